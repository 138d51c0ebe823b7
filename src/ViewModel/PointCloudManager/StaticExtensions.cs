using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ZW_DB = EvnoTec.ZaldeLix.DatabaseServices;

namespace EvnoTec.ZaldeLix.ViewModel.PointCloudManager
{
    #region Extensions
    public static class StaticExtensions
    {
        /// <summary>
        /// Types that have no children and are the only ones Rename applies to; adding a type here
        /// changes both at once.
        /// </summary>
        public static HashSet<ZW_DB.PointCloudItemType> leaf_node = new HashSet<ZW_DB.PointCloudItemType>(){
                                    ZW_DB.PointCloudItemType.ScanBatch,
                                    ZW_DB.PointCloudItemType.ScanMatchBatch,
                                    ZW_DB.PointCloudItemType.ScanMatchBatchCombination,
                                    ZW_DB.PointCloudItemType.Derivative,
                                    ZW_DB.PointCloudItemType.DerivativeCombination};

        // Whether a context menu command applies to an item of this type: only leaves are renamed.
        public static bool IsCommandAvailable(this ZW_DB.PointCloudItemType type, PointCloudCommandType command)
        {
            // Every command except Rename applies to every type.
            return command != PointCloudCommandType.Rename || leaf_node.Contains(type);
        }

        // A flag as the binding target takes it: a Visibility, or the flag itself.
        public static object ToTarget(this bool value, System.Type targetType)
        {
            // The target type must be exactly Visibility; any other target gets the boxed bool.
            if (targetType == typeof(Visibility))
            {
                // Collapsed rather than Hidden, so a false flag frees the element's layout space.
                return value ? Visibility.Visible : Visibility.Collapsed;
            }
            return value;
        }
    }
    #endregion
}
