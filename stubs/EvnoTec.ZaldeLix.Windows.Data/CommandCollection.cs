// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): the bindable commands, one per macro, each run through RibbonUpdataEngine.
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class CommandCollection
    {
        private readonly Dictionary<string, MacroCommand> mCommands = new Dictionary<string, MacroCommand>();

        public class MacroCommand : ICommand
        {
            public MacroCommand(string macro)
            {
                Macro = macro;
            }

            public string Macro { get; private set; }

            public event EventHandler CanExecuteChanged;

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                RibbonUpdataEngine.Instance().ExecuteCommand(Macro, true, true);
            }
        }

        public ICommand this[string macro]
        {
            get
            {
                if (string.IsNullOrEmpty(macro))
                    return null;
                MacroCommand command;
                if (!mCommands.TryGetValue(macro, out command))
                {
                    command = new MacroCommand(macro);
                    mCommands.Add(macro, command);
                }
                return command;
            }
        }
    }
}
