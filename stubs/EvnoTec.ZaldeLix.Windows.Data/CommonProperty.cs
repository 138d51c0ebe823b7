// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): common drawing state shown by the ribbon
// (colour of the current layer, current entity colour, whether the layers combo is open), kept in memory and notified.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using EvnoTec.ZaldeLix.Colors;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class CommonProperty : INotifyPropertyChanged
    {
        private Color mLayerColor = Color.FromColorIndex(ColorMethod.ByAci, 7);
        private Color mUseCurrentColor = Color.FromColorIndex(ColorMethod.ByLayer, 256);
        private bool mLayersComboOpen;

        public event PropertyChangedEventHandler PropertyChanged;

        public Color LayerColor
        {
            get { return mLayerColor; }
            set { Set(ref mLayerColor, value); }
        }

        public Color UseCurrentColor
        {
            get { return mUseCurrentColor; }
            set { Set(ref mUseCurrentColor, value); }
        }

        public bool LayersComboOpen
        {
            get { return mLayersComboOpen; }
            set { Set(ref mLayersComboOpen, value); }
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (Equals(field, value))
                return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
