// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): one bindable system variable, read from and written to the host's store.
using System.ComponentModel;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class SystemVariable : INotifyPropertyChanged
    {
        public SystemVariable(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public object Value
        {
            get { return EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable(Name); }
            set { EvnoTec.ZaldeLix.ApplicationServices.Core.Application.SetSystemVariable(Name, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        internal void RaiseValueChanged()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
        }
    }
}
