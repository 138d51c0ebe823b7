/*
 * Bit-style values: three joins the first two triggers, and kOnAny, seven, equals one, two and
 * four combined.
 */
namespace EvnoTec.ZaldeLix.Windows.BlockStream.Crawler
{
    public enum TriggerEvent
    {
        kOnRecentDataSourceChange = 1, //0x00000001
        kOnLibraryDataSourceChange = 2,
        kOnAllDataSourceChange = 3, //kOnRecentDataSourceChange | kOnLibraryDataSourceChange
        kOnBackgroundEvent = 4,
        kOnAny = 7
    }
}
