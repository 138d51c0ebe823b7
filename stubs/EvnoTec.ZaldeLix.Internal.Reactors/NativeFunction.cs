// Stand-in for the CAD host's native helpers (EvnoTec.ZaldeLix.Internal.Reactors): a command that runs the host's native new-drawing function.
using System;
using System.Windows.Input;

namespace EvnoTec.ZaldeLix.Internal.Reactors
{
    public class NativeFunction : ICommand
    {
        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            EvnoTec.ZaldeLix.Internal.Utils.NewDocument();
        }
    }
}
