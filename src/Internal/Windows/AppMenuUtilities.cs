/*
 * Produces the icon shown next to a file in the application menu and caches it by extension and
 * size. Known extensions come from named ribbon icons through LoadRibbonIcon. Other files use the
 * shell icon from SHGetFileInfo. A file that does not exist gets the first icon in the system
 * shell32.dll instead, and that icon is rebuilt on every call because it is not cached.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Media;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using EvnoTec.ZaldeLix.Internal;
using EvnoTec.Windows.Common;
using System.Runtime.InteropServices;
using Bitmap = System.Drawing.Bitmap;
using Icon = System.Drawing.Icon;
using Image = System.Drawing.Image;

using System.Windows;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
    /// <summary>
    /// 应用程序菜单的文件图片扩展。
    /// </summary>
    static class AppMenuUtilities
    {

        /// <summary>
        /// Keys look like ".dwg_small" or ".dwg_large", so each extension has at most two entries.
        /// </summary>
        private static Dictionary<string, ImageSource> fileImages = new Dictionary<string, ImageSource>();

        internal static Dictionary<string, ImageSource> FileImages
        {
            get { return fileImages; }
            set { fileImages = value; }
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so ".DWG" yields null, as does any unlisted
        /// extension. A match gets "_16" for small or "_32" for large before the indexer lookup.
        /// </summary>
        private static ImageSource ExtractDefaultFileIcon(string strExt, bool bSmallIcon)
        {
            if (strExt == null)
                return null;

            string strIconName = "";
            if (strExt.Equals(".dwg"))
                strIconName = "ZWRC_DWG";
            else if (strExt.Equals(".dwf"))
                strIconName = "ZWRC_DWF";
            else if (strExt.Equals(".dwt"))
                strIconName = "ZWRC_DWT";
            else if (strExt.Equals(".dxf"))
                strIconName = "ZWRC_DXF";
            else if (strExt.Equals(".dwg"))
                strIconName = "ZWRC_DWG";
            else if (strExt.Equals(".dxt"))
                strIconName = "ZWRC_DXT";
            else if (strExt.Equals(".dwfx"))
                strIconName = "ZWRC_DWF";
            else if (strExt.Equals(".dst"))
                strIconName = "ZWRC_DST";
            
            if (!String.IsNullOrEmpty(strIconName))
            {
                strIconName += bSmallIcon ? "_16" : "_32";
                return LoadRibbonIcon.Instance[strIconName];
            }
            return null;
        }

        /// <summary>
        /// Lookup order is cache, then named ribbon icon, then shell. A ".dwg" small request first
        /// checks the key ".dwg_small".
        /// </summary>
        public static ImageSource GetFileImage(string strExt, bool bSmallIcon, string fullName)
        {
            string strFileSmall = strExt + "_small";
            string strFileLarge = strExt + "_large";
            string fileKey = (bSmallIcon) ? strFileSmall : strFileLarge;
            ImageSource result;
            if (FileImages.TryGetValue(fileKey, out result))
                return result;

            ImageSource icon = ExtractDefaultFileIcon(strExt, bSmallIcon);
            if (icon != null)
            {
                fileImages[fileKey] = icon;
                return icon;
            }
            else
            {
                try
                {
                    Win32.SHFILEINFO shinfo = new Win32.SHFILEINFO();
                    // The shell query runs before the existence check, and its result code is not
                    // inspected; only shinfo.hIcon is used later.
                    int SHGetFileInfoResult = Win32.SHGetFileInfo(fullName,
                                                                  0,
                                                                  ref shinfo,
                                                                  System.Runtime.InteropServices.Marshal.SizeOf(shinfo),
                                                                  Win32.SHGFI_ICON | (bSmallIcon ? Win32.SHGFI_SMALLICON : Win32.SHGFI_LARGEICON));

                    // For a missing file, one icon pair is extracted from index 0 of shell32.dll,
                    // and the requested size is converted through an in-memory icon stream.
                    if (!File.Exists(fullName))
                    {

                        string sdll = System.Environment.SystemDirectory + "//shell32.dll";
                        IntPtr[] large = new IntPtr[1] { IntPtr.Zero };
                        IntPtr[] small = new IntPtr[1] { IntPtr.Zero };
                        uint value = Win32.ExtractIconEx(sdll, 0, large, small, 1);
                        IntPtr largHIcon = large[0];
                        IntPtr smallHIcon = small[0];
                        Icon hIcon;
                        if (bSmallIcon)
                            hIcon = Icon.FromHandle(smallHIcon);
                        else
                            hIcon = Icon.FromHandle(largHIcon);
                        MemoryStream memstream = new MemoryStream();
                        hIcon.Save(memstream);
                        memstream.Position = 0;
                        BitmapImage bm = new BitmapImage();
                        bm.BeginInit();
                        bm.StreamSource = memstream;
                        bm.EndInit();
                        // Both extracted handles are destroyed, including the size that was not
                        // used, because ExtractIconEx filled both arrays.
                        Win32.DestroyIcon(largHIcon);
                        Win32.DestroyIcon(smallHIcon);
                        return bm;
                    }
                    // A zero hIcon means the shell returned no icon; null is returned and nothing
                    // is cached, so the next call asks again.
                    if (shinfo.hIcon != IntPtr.Zero)
                    {
                        System.Windows.Media.ImageSource myImageSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon(shinfo.hIcon, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());

                        Win32.DestroyIcon(shinfo.hIcon);

                        FileImages[fileKey] = myImageSource;
                        return myImageSource;
                    }
                    else
                        return null;
                }
                catch (Exception ex)
                {
                    // Any failure is passed to the ribbon exception handler, and the caller gets
                    // null rather than an exception.
                    EvnoTec.ZaldeLix.Ribbon.RibbonServices.NetExceptionProcess(ex);
                    return null;
                }

            }

        }
    }
}
