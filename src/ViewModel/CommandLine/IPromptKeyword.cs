/*
 * Read-only pair of strings: a keyword and its Highlight text.
 */
namespace EvnoTec.ZaldeLix.ViewModel.CommandLine
{
    public interface IPromptKeyword
    {
        string Keyword { get; }
        string Highlight { get; }
    }
}
