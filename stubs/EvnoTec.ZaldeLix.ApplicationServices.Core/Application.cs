// Stand-in for the CAD host's application object (EvnoTec.ZaldeLix.ApplicationServices.Core): system variables kept in memory, documents, idle.
using System;
using System.Collections.Generic;

namespace EvnoTec.ZaldeLix.ApplicationServices.Core
{
    public static class Application
    {
        private static readonly Dictionary<string, object> mSysVars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private static readonly DocumentCollection mDocumentManager = new DocumentCollection();

        public static DocumentCollection DocumentManager
        {
            get { return mDocumentManager; }
        }

        // The host's main frame window, owner of the application menu; null until the host gives one.
        public static EvnoTec.ZaldeLix.Windows.Window MainWindow { get; set; }

        public static event SystemVariableChangedEventHandler SystemVariableChanged;
        public static event EventHandler Idle;
        public static event EventHandler EnterModal;
        public static event EventHandler LeaveModal;

        public static object GetSystemVariable(string name)
        {
            object value;
            return mSysVars.TryGetValue(name, out value) ? value : null;
        }

        public static void SetSystemVariable(string name, object value)
        {
            mSysVars[name] = value;
            SystemVariableChanged?.Invoke(null, new SystemVariableChangedEventArgs(name, true));
        }

        // The host raises Idle when its message queue is empty; the example calls this from its dispatcher.
        public static void RaiseIdle()
        {
            Idle?.Invoke(null, EventArgs.Empty);
        }
    }
}
