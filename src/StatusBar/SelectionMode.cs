/*
 * Two selection modes; Single is zero and therefore the default.
 */
namespace EvnoTec.ZaldeLix.StatusBar;

public enum SelectionMode
{
    Single, Multiple
}
