/*
 * Keeps a variable's monitor status and, on each real change, notifies bindings of Status and of
 * the two properties that depend on it.
 */
using System;
using System.ComponentModel;

namespace EvnoTec.ZaldeLix.ViewModel.SysvarMonitor
{
    public partial class SysVarNode
    {
        private statusValue m_status = statusValue.Empty;

        /// <summary>
        /// Monitor state of the variable; Check and Enabled follow it.
        /// </summary>
        public statusValue Status
        {
            get { return m_status; }
            set
            {
                // Assigning the current value returns early, so no notifications fire.
                if (m_status == value)
                {
                    return;
                }
                m_status = value;
                OnPropertyChanged("Status");
                OnPropertyChanged("Check");
                OnPropertyChanged("Enabled");
            }
        }

        protected void OnPropertyChanged(String propertyName)
        {
            // With no handler attached this raises nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
