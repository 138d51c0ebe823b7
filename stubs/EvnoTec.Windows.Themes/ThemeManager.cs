// Stand-in for the host's ribbon framework: the current theme of the palettes (EvnoTec.Windows.Themes), raising PropertyChanged when it changes.
using System.ComponentModel;

namespace EvnoTec.Windows.Themes
{
    public class PaletteSettings : INotifyPropertyChanged
    {
        private ThemeBase mCurrentTheme;

        public event PropertyChangedEventHandler PropertyChanged;

        public ThemeBase CurrentTheme
        {
            get { return mCurrentTheme; }
            set
            {
                if (mCurrentTheme == value)
                    return;
                mCurrentTheme = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CurrentTheme"));
            }
        }
    }

    public static class ThemeManager
    {
        private static readonly PaletteSettings mPaletteSettings = new PaletteSettings();

        public static PaletteSettings PaletteSettings
        {
            get { return mPaletteSettings; }
        }
    }
}
