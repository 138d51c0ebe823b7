// Stand-in for the CAD host's application object (EvnoTec.ZaldeLix.ApplicationServices): the bindable host data and the documents of Core.Application.
namespace EvnoTec.ZaldeLix.ApplicationServices
{
    public static class Application
    {
        private static readonly EvnoTec.ZaldeLix.Windows.Data.UIBindings mUIBindings = new EvnoTec.ZaldeLix.Windows.Data.UIBindings();

        public static EvnoTec.ZaldeLix.Windows.Data.UIBindings UIBindings
        {
            get { return mUIBindings; }
        }

        // made on first use, so that the data above loads without the window framework
        private static EvnoTec.ZaldeLix.Windows.Window mMainWindow;
        private static EvnoTec.ZaldeLix.Windows.MultiDocWindowCollection mDocumentWindowCollection;
        private static EvnoTec.ZaldeLix.Windows.DocumentWindowCollectionManager mDocumentWindowCollectionManager;

        // The main frame of the host (not an in-place editor's frame).
        public static EvnoTec.ZaldeLix.Windows.Window NonInPlaceMainWindow
        {
            get { return mMainWindow ?? (mMainWindow = new EvnoTec.ZaldeLix.Windows.Window()); }
        }

        // The document windows of the main frame, in tab order.
        public static EvnoTec.ZaldeLix.Windows.MultiDocWindowCollection DocumentWindowCollection
        {
            get { return mDocumentWindowCollection ?? (mDocumentWindowCollection = new EvnoTec.ZaldeLix.Windows.MultiDocWindowCollection(NonInPlaceMainWindow.Handle)); }
        }

        // Every frame (main and floating) with its document windows.
        public static EvnoTec.ZaldeLix.Windows.DocumentWindowCollectionManager DocumentWindowCollectionManager
        {
            get { return mDocumentWindowCollectionManager ?? (mDocumentWindowCollectionManager = new EvnoTec.ZaldeLix.Windows.DocumentWindowCollectionManager(DocumentWindowCollection)); }
        }

        public static DocumentCollection DocumentManager
        {
            get { return EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager; }
        }

        // The same system variables as Core.Application.
        public static object GetSystemVariable(string name)
        {
            return EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable(name);
        }
    }
}
