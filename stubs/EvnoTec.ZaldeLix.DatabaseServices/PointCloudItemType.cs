// Stand-in for the CAD host's database (EvnoTec.ZaldeLix.DatabaseServices): the kinds of item in a point cloud's tree.
namespace EvnoTec.ZaldeLix.DatabaseServices
{
    public enum PointCloudItemType
    {
        ScanBatch,
        ScanMatchBatch,
        ScanMatchBatchCombination,
        Derivative,
        DerivativeCombination
    }
}
