using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Documents;
using Swo = System.Windows;

namespace EvnoTec.ZaldeLix.ViewModel.SysvarMonitor
{
    public class SetMonitoredSysVarListDialog : Swo.Window
    {
        public void InitializeComponent() { }
        public Collection<SystemVariableItem> OriginalMonitoredSysVar { set; get; }
        public Collection<SystemVariableItem> TobeAddedMonitoredSysVar { set; get; }
        public Collection<SystemVariableItem> TobeRemovedMonitoredSysVar { set; get; }
        public ObservableCollection<SystemVariableItem> SysVarCandidates { set; get; }
        public ObservableCollection<SystemVariableItem> SysVarFilteredCandidates { set; get; }
        public ObservableCollection<SystemVariableItem> SysVarSelected { set; get; }
        public ObservableCollection<SystemVariableItem> SysVarFilteredSelected { set; get; }
    }

    public static class StringExtensions
    {
    }

    public class SystemVariableItem
    {
        public String Name { set; get; }
        public Inline HighlightedName { set; get; }

        public class Sort : IComparer
        {
            public Int32 Compare(Object x, Object y)
            {
                SystemVariableItem a = x as SystemVariableItem;
                SystemVariableItem b = y as SystemVariableItem;
                return a.Name.CompareTo(b.Name);
            }
        }
    }
}
