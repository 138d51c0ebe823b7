using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace EvnoTec.ZaldeLix.ViewModel.PointCloudManager
{
    public class MTreeViewItem : TreeViewItem
    {
        public MTreeViewItem() { }
    }

    public class TreeListView : TreeView
    {
    }
}
