using System.Windows.Media;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.Ribbon
{
	/// <summary>
	/// Finds the images of the ribbon: the host's named resources and the images of the customization files
	/// </summary>
	internal static class ZwResourceCenter
	{
		/// <summary>
		/// The host's resource image of that id at that size, or null when there is none
		/// </summary>
		public static ImageSource GetImageSourceNoDefault(string sID, SupportResourceUtil.EnumResourceType eResType, System.Drawing.Size sSize)
		{
			if (string.IsNullOrEmpty(sID))
			{
				return null;
			}
			return SupportResourceUtil.GetIcon(sID, sSize);
		}

		/// <summary>
		/// The image named in a customization file (a file beside it, or a resource of the host);
		/// when there is none, the host's default image unless returnNull is set
		/// </summary>
		public static ImageSource GetImageSource(EvnoTec.ZaldeLix.Customization.CustomizationSection customizationSection, string strCuixFileName, string strImage, bool bLargeImage, int colorTheme, bool returnNull)
		{
			int size = bLargeImage ? 32 : 16;
			ImageSource image = null;
			if (!string.IsNullOrEmpty(strImage))
			{
				image = RibbonData.Load(strImage, strCuixFileName, customizationSection?.MenuGroupName, !bLargeImage)
					?? SupportResourceUtil.GetIcon(strImage, new System.Drawing.Size(size, size));
			}
			if (image == null && !returnNull)
			{
				image = SupportResourceUtil.GetIcon("RCDATA_16_NOTFOUND", new System.Drawing.Size(size, size));
			}
			return image;
		}
	}
}
