using System;
using ZWApp = EvnoTec.ZaldeLix.ApplicationServices.Application;

namespace EvnoTec.ZaldeLix.ViewModel.Section
{
    public partial class SectionRotate90Command
    {
        /// <summary>
        /// Rotates the selected section objects of the active drawing by 90 degrees.
        /// </summary>
        public void Execute(object parameter)
        {
            // With no open drawing the command does nothing.
            var doc = ZWApp.DocumentManager.MdiActiveDocument;
            if (doc == null)
            {
                return;
            }
            // The trailing space ends the command string as Enter would.
            doc.SendStringToExecute("_SectionRotate90 ", true, false, true);
        }
    }
}
