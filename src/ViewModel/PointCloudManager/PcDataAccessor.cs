using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ZW_DB = EvnoTec.ZaldeLix.DatabaseServices;
using ZW = EvnoTec.ZaldeLix.Internal;

namespace EvnoTec.ZaldeLix.ViewModel.PointCloudManager
{
    public partial class PcDataAccessor : DataTemplateSelector, IValueConverter
    {
    }
}
