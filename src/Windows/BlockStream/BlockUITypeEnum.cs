namespace EvnoTec.ZaldeLix.Windows.BlockStream;

public enum BlockUITypeEnum
{
    /// <summary>
    /// kUnknown is -1; values 0 to 3 match BlockDataSourceType member for member.
    /// </summary>
    kUnknown = -1,
    kCurrent, //current drawing, inserted block
    kRecent, //recently accessed block from block libraries/drawings, tracks user access
    kFavorites, //favorite blocks from previously inserted, recent blocks
    kLibraries //configured file system folder locations directly populated from .SCR or .DWG files
}
