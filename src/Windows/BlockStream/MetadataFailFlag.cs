/*
 * Two flag values, one and two, which leaves zero, the default, unnamed.
 */
namespace EvnoTec.ZaldeLix.Windows.BlockStream;

public enum MetadataFailFlag
{
    kBlockStream=1,
    kBlockReplace = 2
}
