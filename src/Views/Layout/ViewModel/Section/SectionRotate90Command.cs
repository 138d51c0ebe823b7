using System;
using System.Windows.Controls;
using System.Windows.Input;
using ZW = EvnoTec.ZaldeLix.Internal;
using ZWMsg = EvnoTec.ZaldeLix.Internal.CyvovelMsg;
using ZWApp = EvnoTec.ZaldeLix.ApplicationServices.Application;
using ZWUtility = EvnoTec.Quantum.DevGroup.AcadBA.AcadBAUtility;
using ZWDbg = EvnoTec.ZaldeLix.Internal.DebugHelper;

namespace EvnoTec.ZaldeLix.ViewModel.Section
{

    public partial class SectionRotate90Command : ICommand
    {
        public event EventHandler CanExecuteChanged;

        public Boolean CanExecute(object parameter) => true;
    }

}
