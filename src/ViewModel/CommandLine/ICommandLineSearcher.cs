using System.Collections.Generic;
using EvnoTec.ZaldeLix.Internal;
using EvnoTec.ZaldeLix.ViewModel.CommandLine;

namespace EvnoTec.ZaldeLix.ViewModel.CommandLine
{
    /// <summary>
    /// Enum HintCategoryType
    /// </summary>
    public enum HintCategoryType
    {
        /// <summary>
        /// The command
        /// </summary>
        Command,
        /// <summary>
        /// The sys variable
        /// </summary>
        SysVar,
        /// <summary>
        /// The dwg content
        /// </summary>
        DwgContent
    }

    /// <summary>
    /// The interface is named ICmdLineSearcher, not ICommandLineSearcher.
    /// </summary>
    public interface ICmdLineSearcher
    {
        string GetSearcherKey();
        string GetSearcherName();
        string GetCommonMatchString();
        IEnumerable<NameValuePair> GetNameValueCollection();
        /// <summary>
        /// Value arrives as object, so each implementation decides how to read it.
        /// </summary>
        IHintItem CreateHintItem(string name, object value);
    }
}
