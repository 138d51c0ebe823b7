/*
 * Error callback that receives the error kind, an untyped object and the BlockDataSource involved.
 */
namespace EvnoTec.ZaldeLix.Windows.BlockStream;

public delegate void ErrorHandler(BlockDataSourceErrorEnum err, object obj, BlockDataSource src);
