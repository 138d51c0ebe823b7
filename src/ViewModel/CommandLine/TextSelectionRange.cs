/*
 * Declares the TextSelectionRange class for the command line; it has no members.
 */
namespace EvnoTec.ZaldeLix.ViewModel.CommandLine;

public class TextSelectionRange
{
}
