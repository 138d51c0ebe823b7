/*
 * Handler signature that pairs a sender with CommandLineDragEventArgs and returns nothing.
 */
namespace EvnoTec.ZaldeLix.ViewModel.CommandLine;

public delegate void CommandLineDragEventHandler(object sender, CommandLineDragEventArgs e);
