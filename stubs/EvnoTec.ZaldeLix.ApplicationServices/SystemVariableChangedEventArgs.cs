// Stand-in for the CAD host's system-variable change event (EvnoTec.ZaldeLix.ApplicationServices).
using System;

namespace EvnoTec.ZaldeLix.ApplicationServices
{
    public delegate void SystemVariableChangedEventHandler(object sender, SystemVariableChangedEventArgs e);

    public class SystemVariableChangedEventArgs : EventArgs
    {
        public SystemVariableChangedEventArgs(string name, bool changed)
        {
            Name = name;
            Changed = changed;
        }
        public string Name { get; private set; }
        public bool Changed { get; private set; }
    }
}
