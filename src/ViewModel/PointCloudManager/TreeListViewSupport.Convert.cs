using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ZW_DB = EvnoTec.ZaldeLix.DatabaseServices;
using ZWData = EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.ViewModel.PointCloudManager
{
    public partial class TreeViewRootItemConverter
    {
        // A tree item (its container) to whether it sits at the top of the tree.
        public Object Convert(Object o, Type type, Object parameter, CultureInfo culture)
        {
            TreeViewItem item = o as TreeViewItem;
            if (item == null)
            {
                return Binding.DoNothing;
            }
            // A top-level container's owner is the TreeView itself; a nested container's owner is
            // its parent TreeViewItem, so it gives false.
            return (ItemsControl.ItemsControlFromItemContainer(item) is TreeView).ToTarget(type);
        }
    }

    public partial class TreeViewItemIndexConverter
    {
        // A tree item (its container) to its index among its siblings.
        public Object Convert(Object o, Type type, Object parameter, CultureInfo culture)
        {
            TreeViewItem item = o as TreeViewItem;
            if (item == null)
            {
                return Binding.DoNothing;
            }
            ItemsControl parent = ItemsControl.ItemsControlFromItemContainer(item);
            // -1 when the container has no owner, and also when IndexFromContainer does not find
            // it among its owner's generated containers.
            return parent == null ? -1 : parent.ItemContainerGenerator.IndexFromContainer(item);
        }
    }

    public partial class MenuItemConverter
    {
        // An item's PointCloudItemType to whether the menu item of the command in the parameter applies to it.
        public Object Convert(Object o, Type type, Object parameter, CultureInfo culture)
        {
            PointCloudCommandType command;
            // The parameter must name a PointCloudCommandType member, case-sensitively; numeric
            // text also parses, even for values the enum does not define.
            if (!(o is ZW_DB.PointCloudItemType) || parameter == null || !Enum.TryParse(parameter.ToString(), out command))
            {
                return Binding.DoNothing;
            }
            return ((ZW_DB.PointCloudItemType)o).IsCommandAvailable(command).ToTarget(type);
        }
    }

    public partial class RenameMenuConverter
    {
        // An item's PointCloudItemType to whether it can be renamed.
        public Object Convert(Object o, Type type, Object parameter, CultureInfo culture)
        {
            if (!(o is ZW_DB.PointCloudItemType))
            {
                return Binding.DoNothing;
            }
            // Same result as MenuItemConverter with "Rename" as its parameter.
            return ((ZW_DB.PointCloudItemType)o).IsCommandAvailable(PointCloudCommandType.Rename).ToTarget(type);
        }
    }

    public partial class RestoreMenuConverter
    {
        // The isolated flag to whether Restore applies (only while items are isolated).
        public Object Convert(Object o, Type type, Object parameter, CultureInfo culture)
        {
            if (!(o is bool))
            {
                return Binding.DoNothing;
            }
            // The exact inverse of IsolateMenuConverter, so exactly one of Restore and Isolate is
            // shown.
            return ((bool)o).ToTarget(type);
        }
    }

    public partial class IsolateMenuConverter
    {
        // The isolated flag to whether Isolate applies (only while nothing is isolated).
        public Object Convert(Object o, Type type, Object parameter, CultureInfo culture)
        {
            if (!(o is bool))
            {
                return Binding.DoNothing;
            }
            // Inverted, so Isolate is offered only while the flag is false.
            return (!(bool)o).ToTarget(type);
        }
    }

    public partial class TurnOnOffMenuConverter
    {
        // An item's visibility flag to the menu text that switches it.
        public Object Convert(Object o, Type type, Object parameter, CultureInfo culture)
        {
            if (!(o is bool))
            {
                return Binding.DoNothing;
            }
            // A visible item (true) offers "Turn Off", a hidden one offers "Turn On"; the text is
            // also the resource key.
            return ZWData.SupportResourceUtil.GetString((bool)o ? "Turn Off" : "Turn On");
        }
    }
}
