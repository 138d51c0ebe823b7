/*
 * Three URL kinds, with kUnknown at zero and so the default value.
 */
namespace EvnoTec.ZaldeLix.Windows.BlockStream.BlockLibraries;

public enum DataSourceUrlTypeEnum
{
    kUnknown,
    kFile, //dwg||dws
    kFolder,
}
