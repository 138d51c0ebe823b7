using System.Windows;
using System.Windows.Input;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
    /// <summary>
    /// A target for a ribbon item's CommandHandlerBinding, to read the command the binding gives.
    /// </summary>
    internal class CommandHandlerBindingTarget : DependencyObject
    {
        public static readonly DependencyProperty CommandHandlerProperty =
            DependencyProperty.Register("CommandHandler", typeof(ICommand), typeof(CommandHandlerBindingTarget));

        public ICommand CommandHandler
        {
            get { return (ICommand)GetValue(CommandHandlerProperty); }
            set { SetValue(CommandHandlerProperty, value); }
        }
    }
}
