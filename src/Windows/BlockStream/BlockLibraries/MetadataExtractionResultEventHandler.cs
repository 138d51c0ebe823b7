/*
 * Handler signature for metadata extraction results, given a sender and a
 * MetadataExtractionResultEventArgs.
 */
using EvnoTec.ZaldeLix.Windows.BlockStream.BlockLibraries;

namespace EvnoTec.ZaldeLix.Windows.BlockStream.BlockLibraries;

public delegate void MetadataExtractionResultEventHandler(object sender, MetadataExtractionResultEventArgs e);
