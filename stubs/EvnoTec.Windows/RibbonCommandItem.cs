// Stand-in for the host's ribbon framework: a ribbon item that runs a command through its handler (EvnoTec.Windows).
using System.Windows.Data;
using System.Windows.Input;

namespace EvnoTec.Windows
{
    public class RibbonCommandItem : RibbonItem
    {
        private ICommand mCommandHandler;
        private BindingBase mCommandHandlerBinding;
        private object mCommandParameter;

        public ICommand CommandHandler { get { return mCommandHandler; } set { Set(ref mCommandHandler, value); } }
        public BindingBase CommandHandlerBinding { get { return mCommandHandlerBinding; } set { Set(ref mCommandHandlerBinding, value); } }
        public object CommandParameter { get { return mCommandParameter; } set { Set(ref mCommandParameter, value); } }
    }
}
