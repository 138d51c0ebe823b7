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

        private static readonly EvnoTec.ZaldeLix.Windows.Window mMainWindow = new EvnoTec.ZaldeLix.Windows.Window();
        private static readonly EvnoTec.ZaldeLix.Windows.MultiDocWindowCollection mDocumentWindowCollection = new EvnoTec.ZaldeLix.Windows.MultiDocWindowCollection(mMainWindow.Handle);
        private static readonly EvnoTec.ZaldeLix.Windows.DocumentWindowCollectionManager mDocumentWindowCollectionManager = new EvnoTec.ZaldeLix.Windows.DocumentWindowCollectionManager(mDocumentWindowCollection);

        // The main frame of the host (not an in-place editor's frame).
        public static EvnoTec.ZaldeLix.Windows.Window NonInPlaceMainWindow
        {
            get { return mMainWindow; }
        }

        // The document windows of the main frame, in tab order.
        public static EvnoTec.ZaldeLix.Windows.MultiDocWindowCollection DocumentWindowCollection
        {
            get { return mDocumentWindowCollection; }
        }

        // Every frame (main and floating) with its document windows.
        public static EvnoTec.ZaldeLix.Windows.DocumentWindowCollectionManager DocumentWindowCollectionManager
        {
            get { return mDocumentWindowCollectionManager; }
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
