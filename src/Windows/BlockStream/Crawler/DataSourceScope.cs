/*
 * Bit values in which kAll, three, equals kRecent combined with kLibrary.
 */
namespace EvnoTec.ZaldeLix.Windows.BlockStream.Crawler
{
    public enum DataSourceScope
    {
        kNothing = 0,
        kRecent = 0x00000001,
        kLibrary = 0x00000002,
        kAll = 0x00000003
    }
}
