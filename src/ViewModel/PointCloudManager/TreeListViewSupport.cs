/*
 * Gives the seven tree and context-menu converters their ConvertBack half. Every one of them
 * throws NotSupportedException, so they can only turn source values into display values, such as a
 * root item, an index or a menu item state, and never the other way.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Threading;
using ZW_DB = EvnoTec.ZaldeLix.DatabaseServices;

namespace EvnoTec.ZaldeLix.ViewModel.PointCloudManager
{
    public partial class TreeViewRootItemConverter : IValueConverter
    {
        /// <summary>
        /// Any binding mode that writes back to the source, TwoWay or OneWayToSource, reaches this
        /// throw. Bindings that use these converters must therefore be OneWay or OneTime.
        /// </summary>
        public Object ConvertBack(Object o, Type type, Object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public partial class TreeViewItemIndexConverter : IValueConverter
    {
        public Object ConvertBack(Object o, Type type, Object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public partial class MenuItemConverter : IValueConverter
    {
        /// <summary>
        /// The menu converters below follow the same rule, so a menu binding must not push a value
        /// back through them.
        /// </summary>
        public Object ConvertBack(Object o, Type type, Object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public partial class RenameMenuConverter : IValueConverter
    {
        public Object ConvertBack(Object o, Type type, Object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public partial class RestoreMenuConverter : IValueConverter
    {
        public Object ConvertBack(Object o, Type type, Object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public partial class IsolateMenuConverter : IValueConverter
    {
        public Object ConvertBack(Object o, Type type, Object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public partial class TurnOnOffMenuConverter : IValueConverter
    {
        public Object ConvertBack(Object o, Type type, Object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
