// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): the root of the bindable host data (system variables, collections, recent documents, commands).
namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class UIBindings
    {
        private readonly SystemVariableCollection mSystemVariables = new SystemVariableCollection();
        private readonly UIBindingCollections mCollections = new UIBindingCollections();
        private readonly RecentDocumentCollection mRecentDocuments = new RecentDocumentCollection();
        private readonly CommandCollection mCommands = new CommandCollection();
        private readonly BindingInfo mBindingInfo = new BindingInfo();

        public BindingInfo BindingInfo
        {
            get { return mBindingInfo; }
        }

        // The localized name of a drawing colour (the use-current text for none).
        public string GetLocalColorName(EvnoTec.ZaldeLix.Colors.Color color)
        {
            return color == null ? ObservableThemedImageSource.Instance.TextStrs["ID_RB4405"] : color.ColorNameForDisplay;
        }

        public RecentDocumentCollection RecentDocuments
        {
            get { return mRecentDocuments; }
        }

        public CommandCollection Commands
        {
            get { return mCommands; }
        }

        public SystemVariableCollection SystemVariables
        {
            get { return mSystemVariables; }
        }

        public UIBindingCollections Collections
        {
            get { return mCollections; }
        }
    }
}
