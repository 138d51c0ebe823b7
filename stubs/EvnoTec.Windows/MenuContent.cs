// Stand-in for the host's ribbon framework: the content of the application menu (EvnoTec.Windows).
namespace EvnoTec.Windows
{
    /// <summary>
    /// Three collections, each made once; each property returns that same instance.
    /// </summary>
    public class MenuContent
    {
        private readonly RibbonItemCollection mItems = new RibbonItemCollection();
        private readonly RibbonItemCollection mOpenDocuments = new RibbonItemCollection();
        private readonly RibbonItemCollection mRecentDocuments = new RibbonItemCollection();

        public RibbonItemCollection Items
        {
            get { return mItems; }
        }

        public RibbonItemCollection OpenDocuments
        {
            get { return mOpenDocuments; }
        }

        public RibbonItemCollection RecentDocuments
        {
            get { return mRecentDocuments; }
        }
    }
}
