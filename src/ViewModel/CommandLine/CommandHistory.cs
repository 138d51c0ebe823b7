/*
 * Declares the CommandHistory class for the command line; it has no members.
 */
namespace EvnoTec.ZaldeLix.ViewModel.CommandLine;

public class CommandHistory
{
}
