/*
 * View-model types for the system variable monitor. SysVarNode holds a wrapped monitored variable
 * with its name and help hint, and derives Check and Enabled from Status, so a Green status reads
 * as checked and disabled.
 */
using System;
using System.ComponentModel;
using ZW = EvnoTec.ZaldeLix.Internal;

namespace EvnoTec.ZaldeLix.ViewModel.SysvarMonitor
{
    #region Data and View Model
    public class SysvarMonitorData
    {
        public void cancel() { }
    }

    public partial class SysVarNode : INotifyPropertyChanged
    {
        public enum statusValue
        {
            Yellow = 1,
            Green = 2,
            Empty = 3
        }

        public ZW.MonitoredSysvarWrapper SysVar { set; get; }
        public String Name { set; get; }
        /// <summary>
        /// Only code inside the class can change this value.
        /// </summary>
        public String ExistingValue { private set; get; }
        public String HelpHint { set; get; }
        public Boolean Check
        {
            get { return Status == statusValue.Green; }
        }
        /// <summary>
        /// Always the opposite of Check: Green gives Check true and Enabled false, while Yellow or
        /// Empty give the reverse.
        /// </summary>
        public Boolean Enabled
        {
            get { return Status != statusValue.Green; }
        }

        // events
        public event PropertyChangedEventHandler PropertyChanged;
    }
    #endregion
}
