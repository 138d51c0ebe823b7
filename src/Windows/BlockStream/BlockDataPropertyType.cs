/*
 * Property keys numbered zero to six, with kInvalid set to minus one, outside that range.
 */
namespace EvnoTec.ZaldeLix.Windows.BlockStream;

public enum BlockDataPropertyType
{
    kInvalid = -1,

    kName = 0,
    kThumbnailLabel = 1,
    kURL = 2,

    kInsertTime = 3,
    kModifyTime = 4,

    kDynamicAnnotative = 5,

    kFavoriteTime = 6
}
