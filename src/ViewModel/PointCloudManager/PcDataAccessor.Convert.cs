/*
 * Converts a point cloud item's type into whether that item can have children, for use in
 * bindings; only this one-way direction is supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ZW_DB = EvnoTec.ZaldeLix.DatabaseServices;

namespace EvnoTec.ZaldeLix.ViewModel.PointCloudManager
{
    public partial class PcDataAccessor
    {
        // Whether an item of this PointCloudItemType has children (a leaf node has none).
        public Object Convert(Object o, Type type, Object parameter, CultureInfo culture)
        {
            if (!(o is ZW_DB.PointCloudItemType))
            {
                return Binding.DoNothing;
            }
            // Types listed in StaticExtensions.leaf_node give false and every other type gives
            // true; the result goes through ToTarget with the binding's target type.
            return (!StaticExtensions.leaf_node.Contains((ZW_DB.PointCloudItemType)o)).ToTarget(type);
        }

        public Object ConvertBack(Object o, Type type, Object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
