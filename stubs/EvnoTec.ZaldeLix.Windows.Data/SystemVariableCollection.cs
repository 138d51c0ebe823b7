// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): the bindable system variables, raising PropertyChanged (name of the variable) when the host changes one.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class SystemVariableCollection : INotifyPropertyChanged
    {
        private readonly Dictionary<string, SystemVariable> mVariables = new Dictionary<string, SystemVariable>(StringComparer.OrdinalIgnoreCase);

        public SystemVariableCollection()
        {
            EvnoTec.ZaldeLix.ApplicationServices.Core.Application.SystemVariableChanged += OnSystemVariableChanged;
        }

        public SystemVariable this[string name]
        {
            get
            {
                SystemVariable variable;
                if (!mVariables.TryGetValue(name, out variable))
                {
                    variable = new SystemVariable(name);
                    mVariables.Add(name, variable);
                }
                return variable;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnSystemVariableChanged(object sender, EvnoTec.ZaldeLix.ApplicationServices.SystemVariableChangedEventArgs e)
        {
            SystemVariable variable;
            if (mVariables.TryGetValue(e.Name, out variable))
            {
                variable.RaiseValueChanged();
            }
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(e.Name));
        }
    }
}
