/*
 * Handler that takes one untyped object argument and returns nothing.
 */
namespace EvnoTec.ZaldeLix.Windows.BlockStream;

public delegate void DataWasUpdatedHandler(object obj);
