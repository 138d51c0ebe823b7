// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): the themed resources of the ribbon; TextStrs gives the host's localized strings by id.
namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class ObservableThemedImageSource
    {
        public class StringTable
        {
            public string this[string id]
            {
                get { return SupportResourceUtil.GetString(id); }
                set { SupportResourceUtil.SetString(id, value); }
            }
        }

        private static readonly ObservableThemedImageSource mInstance = new ObservableThemedImageSource();
        private readonly StringTable mTextStrs = new StringTable();

        public static ObservableThemedImageSource Instance
        {
            get { return mInstance; }
        }

        public StringTable TextStrs
        {
            get { return mTextStrs; }
        }
    }
}
