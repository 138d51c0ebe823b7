/*
 * Same shape as DataWasUpdatedHandler: one untyped object in, nothing out.
 */
namespace EvnoTec.ZaldeLix.Windows.BlockStream;

public delegate void DataWouldBeUpdatedHandler(object obj);
