/*
 * Makes MTreeViewItem the item container at every level of the tree. TreeListView creates one for
 * each top-level item, and each MTreeViewItem creates the same type for its own children. An item
 * that already is an MTreeViewItem is used as its own container.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace EvnoTec.ZaldeLix.ViewModel.PointCloudManager
{
    public class MTreeViewItem : TreeViewItem
    {
        public MTreeViewItem() { }

        /// <summary>
        /// Without this override, nested children would get plain TreeViewItem containers instead
        /// of the derived type.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new MTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is MTreeViewItem;
        }
    }

    public class TreeListView : TreeView
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new MTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is MTreeViewItem;
        }
    }
}
