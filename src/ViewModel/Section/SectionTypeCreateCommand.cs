/*
 * Command availability: CanExecute returns true for any parameter, null included, so every control
 * bound to this command stays enabled.
 */
using System;
using System.Windows.Input;
using ZW = EvnoTec.ZaldeLix.Internal;
using ZW_DB = EvnoTec.ZaldeLix.DatabaseServices;
using ZW_AppServices = EvnoTec.ZaldeLix.ApplicationServices;
using ZWGS = EvnoTec.ZaldeLix.GraphicsSystem;
using ZWApp = EvnoTec.ZaldeLix.ApplicationServices.Application;
using ZW_Frame = EvnoTec.ZaldeLix.Windows;

namespace EvnoTec.ZaldeLix.ViewModel.Section
{
    public partial class SectionTypeCreateCommand : ICommand
    {
        /// <summary>
        /// ICommand requires this event. WPF command sources subscribe to it to query CanExecute
        /// again.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public Boolean CanExecute(object parameter) => true;
    }
}
