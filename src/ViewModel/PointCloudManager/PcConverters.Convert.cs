using System;
using System.Globalization;
using System.Windows.Data;
using ZW_DB = EvnoTec.ZaldeLix.DatabaseServices;
using ZWData = EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.ViewModel.PointCloudManager
{
    public partial class PointCloudIconConverter
    {
        // An item's PointCloudItemType to its icon (the host image of that name); the parameter is the size, 16 by default.
        public Object Convert(Object o, Type type, Object parameter, CultureInfo culture)
        {
            // A non-enum value gives null, so the bound image shows nothing; the enum's member
            // name is the icon's resource key.
            if (!(o is ZW_DB.PointCloudItemType))
            {
                return null;
            }
            // Read as a double and truncated, so "24" and "24.5" both give 24; text that is not a
            // number throws FormatException.
            int size = (parameter == null) ? 16 : (int)Double.Parse(parameter.ToString(), CultureInfo.InvariantCulture);
            return ZWData.SupportResourceUtil.GetIcon(o.ToString(), new System.Drawing.Size(size, size));
        }
    }

    public partial class PointCloudTypeConverter
    {
        // An item's PointCloudItemType to the text shown for it.
        public Object Convert(Object o, Type type, Object parameter, CultureInfo culture)
        {
            if (!(o is ZW_DB.PointCloudItemType))
            {
                return Binding.DoNothing;
            }
            return ZWData.SupportResourceUtil.GetString(o.ToString());
        }
    }
}
