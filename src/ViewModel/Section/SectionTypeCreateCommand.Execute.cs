using System;
using ZWApp = EvnoTec.ZaldeLix.ApplicationServices.Application;

namespace EvnoTec.ZaldeLix.ViewModel.Section
{
    public partial class SectionTypeCreateCommand
    {
        /// <summary>
        /// Starts a section plane in the active drawing; the command parameter is its type (Plane, Slice, Boundary, Volume).
        /// </summary>
        public void Execute(object parameter)
        {
            var doc = ZWApp.DocumentManager.MdiActiveDocument;
            if (doc == null)
            {
                return;
            }
            // For example, "Slice" gives "_SECTIONPLANE _Type _Slice ".
            string type = parameter == null ? null : parameter.ToString();
            // A null or empty parameter starts the plain command, which leaves the type to the
            // command's own prompt.
            string cmd = string.IsNullOrEmpty(type) ? "_SECTIONPLANE " : "_SECTIONPLANE _Type _" + type + " ";
            doc.SendStringToExecute(cmd, true, false, true);
        }
    }
}
