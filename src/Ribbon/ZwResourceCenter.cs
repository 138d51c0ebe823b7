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
			// A null or empty id gives null without asking the host.
			if (string.IsNullOrEmpty(sID))
			{
				return null;
			}
			return SupportResourceUtil.GetIcon(sID, sSize);
		}

		/// <summary>
		/// The image named in a customization file (a file beside it, or a resource of the host), or null when there is none
		/// (no default image is named anywhere here, so returnNull changes nothing)
		/// </summary>
		public static ImageSource GetImageSource(EvnoTec.ZaldeLix.Customization.CustomizationSection customizationSection, string strCuixFileName, string strImage, bool bLargeImage, int colorTheme, bool returnNull)
		{
			if (string.IsNullOrEmpty(strImage))
			{
				return null;
			}
			// Large images are 32 by 32 pixels and small ones 16 by 16.
			int size = bLargeImage ? 32 : 16;
			// The customization file's own image wins. The host resource of that name is tried
			// only when Load gives null.
			return RibbonData.Load(strImage, strCuixFileName, customizationSection?.MenuGroupName, !bLargeImage)
				?? SupportResourceUtil.GetIcon(strImage, new System.Drawing.Size(size, size));
		}
	}
}
