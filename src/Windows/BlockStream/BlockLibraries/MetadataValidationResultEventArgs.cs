/*
 * An EventArgs subclass with no members, so handlers get no extra data.
 */
using System;

namespace EvnoTec.ZaldeLix.Windows.BlockStream.BlockLibraries;

public class MetadataValidationResultEventArgs : EventArgs
{
}
