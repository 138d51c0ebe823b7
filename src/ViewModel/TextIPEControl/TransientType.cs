/*
 * Two transient kinds, AutoNumbering at zero and AutoStack at one.
 */
namespace EvnoTec.ZaldeLix.ViewModel.TextIPEControl;

public enum TransientType
{
    AutoNumbering,
    AutoStack
}
