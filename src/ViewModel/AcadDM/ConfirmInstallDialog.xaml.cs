using System;
using Swo = System.Windows;
using WPF_InputBinding = System.Windows.Input.InputBinding;
using System.Windows.Input;
using System.Windows.Controls;
using ZW = EvnoTec.ZaldeLix.Internal;
using ZWApp = EvnoTec.ZaldeLix.ApplicationServices.Application;

namespace EvnoTec.ZaldeLix.ViewModel.AcadDM
{
    // This is the dialog box for the installtion confirmation that is shown to the
    // user before DM is downloaded and installed.

    public class ConfirmInstallDialog : Swo.Window
    {
        public void InitializeComponent() { }
        /// <summary>
        /// Both flags start false and are set only from outside this class.
        /// </summary>
        public Boolean EulaClicked { set; get; } = false;
        public Boolean LearnMoreClicked { set; get; } = false;
    }
}
