using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ZW_DB = EvnoTec.ZaldeLix.DatabaseServices;

namespace EvnoTec.ZaldeLix.ViewModel.PointCloudManager
{
    #region Extensions
    public static class StaticExtensions
    {
        public static HashSet<ZW_DB.PointCloudItemType> leaf_node = new HashSet<ZW_DB.PointCloudItemType>(){
                                    ZW_DB.PointCloudItemType.ScanBatch,
                                    ZW_DB.PointCloudItemType.ScanMatchBatch,
                                    ZW_DB.PointCloudItemType.ScanMatchBatchCombination,
                                    ZW_DB.PointCloudItemType.Derivative,
                                    ZW_DB.PointCloudItemType.DerivativeCombination};
    }
    #endregion
}
