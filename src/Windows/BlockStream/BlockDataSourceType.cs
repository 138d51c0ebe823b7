/*
 * kUnknown is minus one, so kCurrent is zero and therefore the default.
 */
namespace EvnoTec.ZaldeLix.Windows.BlockStream;

public enum BlockDataSourceType
{
    kUnknown=-1,

    kCurrent,
    kRecent,
    kFavorite,
    kLibrary
}
