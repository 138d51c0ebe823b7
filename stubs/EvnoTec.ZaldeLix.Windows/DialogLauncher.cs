// Stand-in for the CAD host's palette framework (EvnoTec.ZaldeLix.Windows): the launcher button in a ribbon panel's title bar, running its command.
using System.Windows.Input;
using EvnoTec.Windows;

namespace EvnoTec.ZaldeLix.Windows
{
    public class DialogLauncher : RibbonCommandItem
    {
        public DialogLauncher(ICommand commandHandler, object commandParameter = null, string id = null)
        {
            CommandHandler = commandHandler;
            CommandParameter = commandParameter;
            Id = id;
        }
    }
}
