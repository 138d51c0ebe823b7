/*
 * CanExecute returns true for any parameter, null included, so a control bound to this command
 * stays enabled.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using ZW = EvnoTec.ZaldeLix.Internal;
using ZWApp = EvnoTec.ZaldeLix.ApplicationServices.Application;

namespace EvnoTec.ZaldeLix.ViewModel.Section
{

    public partial class SectionRotate90Command : ICommand
    {
        public event EventHandler CanExecuteChanged;

        public Boolean CanExecute(object parameter) => true;
    }

}
