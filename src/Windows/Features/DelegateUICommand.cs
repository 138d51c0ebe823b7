/*
 * Turns an execute delegate and an update delegate into an ICommand. Each query builds a fresh
 * Args for the parameter and lets the update delegate clear Enabled or Visible before the flags
 * are read. Execute runs the action only when that check passes. Requery notifications come from
 * WPF's CommandManager.
 */
namespace EvnoTec.ZaldeLix.Windows.Features
{
    using System;
    using System.Windows.Input;

    /// <summary>
    /// A command run by a delegate; its update delegate tells whether it is enabled and visible for a parameter
    /// </summary>
    public class DelegateUICommand : ICommand
    {
        public sealed class Args
        {
            internal Args(object parameter)
            {
                Parameter = parameter;
            }
            public object Parameter { get; }
            /// <summary>
            /// Both flags default to true, so without an update delegate the command is enabled and
            /// visible.
            /// </summary>
            public bool Enabled { get; set; } = true;
            public bool Visible { get; set; } = true;
        }

        private readonly Action<object> mExecute;
        private readonly Action<Args> mUpdate;

        public DelegateUICommand(Action<object> execute, Action<Args> update)
        {
            mExecute = execute;
            mUpdate = update;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public Args Update(object parameter)
        {
            var args = new Args(parameter);
            mUpdate?.Invoke(args);
            return args;
        }

        public bool CanExecute(object parameter)
        {
            Args args = Update(parameter);
            // A hidden command also counts as not executable: Enabled true with Visible false
            // gives false.
            return args.Enabled && args.Visible;
        }

        public bool IsVisible(object parameter)
        {
            return Update(parameter).Visible;
        }

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                mExecute(parameter);
            }
        }
    }
}
