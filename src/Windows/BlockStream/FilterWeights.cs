/*
 * Three weight levels, with kNone at zero and so the default.
 */
namespace EvnoTec.ZaldeLix.Windows.BlockStream;

public enum FilterWeights
{
    kNone,
    kFuzz,
    kContain
}
