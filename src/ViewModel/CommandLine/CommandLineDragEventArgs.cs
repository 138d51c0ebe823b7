/*
 * EventArgs subclass that declares no members, so handlers learn nothing beyond the fact that the
 * event fired.
 */
using System;

namespace EvnoTec.ZaldeLix.ViewModel.CommandLine;

public class CommandLineDragEventArgs : EventArgs
{
}
