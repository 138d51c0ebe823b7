// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): the engine that runs menu macros in the active document (each call kept in memory, then sent to the document).
using System.Collections.Generic;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class RibbonUpdataEngine
    {
        public class ExecutedCommand
        {
            public string Command;
            public bool RestoreSelection;
            public bool MenuMacro;
            public bool NoEcho;
            public bool Synchronous;
        }

        private static readonly RibbonUpdataEngine mInstance = new RibbonUpdataEngine();
        private readonly List<ExecutedCommand> mExecutedCommands = new List<ExecutedCommand>();

        private static readonly List<System.Exception> mReportedExceptions = new List<System.Exception>();

        // Every exception the managed ribbon code reported to the host, in order (the host logs them).
        public static IList<System.Exception> ReportedExceptions
        {
            get { return mReportedExceptions; }
        }

        public static void NetExceptionProcess(System.Exception e)
        {
            mReportedExceptions.Add(e);
        }

        public static RibbonUpdataEngine Instance()
        {
            return mInstance;
        }

        // The ribbon the host updates (set by the ribbon palette when it makes its control).
        public static EvnoTec.Windows.RibbonControl RibbonControl { get; set; }

        // 1 when the ribbon is shown, 0 when hidden.
        // The host keeps the ribbon palette's state in the system variable RIBBONSTATE.
        public void SetRibbonState(int state)
        {
            EvnoTec.ZaldeLix.ApplicationServices.Core.Application.SetSystemVariable("RIBBONSTATE", (short)state);
        }

        // True while the host has no drawing open (the zero-document state).
        public bool getZeroDocState()
        {
            return EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.Count == 0;
        }

        // F1 on the ribbon: the stand-in host has no help to show.
        public static void InvokeHelp()
        {
        }

        // Every macro run through the engine, in order.
        public IList<ExecutedCommand> ExecutedCommands
        {
            get { return mExecutedCommands; }
        }

        // The window of the active drawing frame: the stand-in host's drawings have no frame window of their own.
        public System.IntPtr GetActiveMDIFrame()
        {
            return System.IntPtr.Zero;
        }

        public void ExecuteCommand(string command, bool restoreSelection, bool menuMacro = false, bool noEcho = false, bool synchronous = false)
        {
            mExecutedCommands.Add(new ExecutedCommand { Command = command, RestoreSelection = restoreSelection, MenuMacro = menuMacro, NoEcho = noEcho, Synchronous = synchronous });
            EvnoTec.ZaldeLix.ApplicationServices.Document doc = EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            if (doc != null)
            {
                doc.SendStringToExecute(command, true, false, !noEcho);
            }
        }
    
        // The floating frame of the dialog bar: the stand-in host's floating frames have no dialog bar.
        public System.IntPtr GetFloatingFrameHWND(System.IntPtr dialogBar)
        {
            return System.IntPtr.Zero;
        }

        // Opacity of the floating frame in percent (100: opaque): the stand-in host's floating frames have no window to fade.
        public void SetFloatingFrameTransparence(System.IntPtr dialogBar, int opacityPercent)
        {
        }
    }
}
