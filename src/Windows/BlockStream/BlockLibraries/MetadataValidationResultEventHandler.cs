/*
 * Handler signature for metadata validation results, given a sender and a
 * MetadataValidationResultEventArgs.
 */
using EvnoTec.ZaldeLix.Windows.BlockStream.BlockLibraries;

namespace EvnoTec.ZaldeLix.Windows.BlockStream.BlockLibraries;

public delegate void MetadataValidationResultEventHandler(object sender, MetadataValidationResultEventArgs e);
