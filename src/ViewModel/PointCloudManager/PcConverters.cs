/*
 * Supplies the ConvertBack half of the two point cloud converters. Both throw
 * NotSupportedException, so these converters work in one direction only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using ZW_DB = EvnoTec.ZaldeLix.DatabaseServices;
using ZW = EvnoTec.ZaldeLix.Internal;
using ZW_AppServ = EvnoTec.ZaldeLix.ApplicationServices;

namespace EvnoTec.ZaldeLix.ViewModel.PointCloudManager
{
    public partial class PointCloudIconConverter : IValueConverter
    {
        /// <summary>
        /// A TwoWay or OneWayToSource binding through this converter fails here on its first update
        /// back to the source.
        /// </summary>
        public Object ConvertBack(Object o, Type type, Object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public partial class PointCloudTypeConverter : IValueConverter
    {
        public Object ConvertBack(Object o, Type type, Object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
