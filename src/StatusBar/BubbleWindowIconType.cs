/*
 * Icon kinds with explicit values zero to three, so None is the default.
 */
namespace EvnoTec.ZaldeLix.StatusBar;

public enum BubbleWindowIconType
{
    None = 0,
    Information = 1,
    Critical = 2,
    Warning = 3
}
