/*
 * Holds a single error value, kDataSourceUrlNotExisted, which is zero and therefore the default.
 */
namespace EvnoTec.ZaldeLix.Windows.BlockStream;

public enum BlockDataSourceErrorEnum
{
    kDataSourceUrlNotExisted
}
