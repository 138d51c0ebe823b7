/*
 * Static helpers for the ribbon: reading system variables and integer settings from the current
 * profile's registry Config key, converting images between WPF ImageSource and GDI+ Bitmap,
 * sending command macros to the active document, and turning runtime ribbon items into
 * customization elements. CreateDbRibbonitem handles that last task by picking a private CreateDb
 * builder from the item's runtime type, and CreateDbSplitButton calls CreateDbCommandButton for
 * each child with the new split button as parent. GetConfigIntValue and the two image conversions
 * report failures through RibbonServices.NetExceptionProcess and return 0 or null instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Interop;
using Microsoft.Win32;
using EvnoTec.Windows;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Internal.Windows;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.Ribbon
{
	public static class RibbonUtil
	{
		/// <summary>
		/// GetImageSource passes the theme on as its int value, so the order here matters: Generic
		/// is 0, Dark 1, Light 2.
		/// </summary>
		public enum ImageColorTheme
		{
			Generic,
			Dark,
			Light
		}
		/// <summary>
		/// Keys compare with OrdinalIgnoreCase, so "Icon" and "ICON" address the same entry; it
		/// starts as an empty dictionary.
		/// </summary>
		internal static Dictionary<string, IResource> CustomResDict { get; set; } = new Dictionary<string, IResource>(StringComparer.OrdinalIgnoreCase);

		public static object GetSysVar(string vname)
		{
			return EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable(vname);
		}

		/// <summary>
		/// On .NET Framework this attribute lets the catch block below receive corrupted-state
		/// exceptions such as access violations, which otherwise bypass it.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		public static int GetConfigIntValue(string sID)
		{
			try
			{
				string subKey = EvnoTec.ZaldeLix.ApplicationServices.Utilities.getRegistryRootKey() + "\\\\Profiles";
				RegistryKey currentUser = Registry.CurrentUser;
				if (currentUser == null)
				{
					return 0;
				}
				using RegistryKey profilesKey = currentUser.OpenSubKey(subKey);
				// Convert.ToString turns a null CPROFILE into an empty string, so both null and
				// empty fall back to Default; with CPROFILE set to Work the value is read from the
				// Profiles, Work, Config key.
				string sProfileName = "Default";
				string currentProfile = Convert.ToString(RibbonUtil.GetSysVar("CPROFILE"));
				if (!string.IsNullOrEmpty(currentProfile))
				{
					sProfileName = currentProfile;
				}
				string configSubKey = subKey + "\\" + sProfileName + "\\Config";
				using RegistryKey regKey_Config = currentUser.OpenSubKey(configSubKey);
				// A missing Config key and a missing value both give 0, so callers cannot tell
				// them apart from a stored 0.
				if (regKey_Config == null)
				{
					return 0;
				}
				object value = regKey_Config.GetValue(sID);
				int result = 0;
				if (value != null)
				{
					// Convert.ToInt32 accepts a DWORD value and also a numeric string value such
					// as "12"; a non-numeric string throws FormatException, which the catch below
					// turns into 0.
					result = Convert.ToInt32(value);
				}
				return result;
			}
			catch (System.Exception ex)
			{
				RibbonServices.NetExceptionProcess(ex);
				return 0;
			}
		}

		public static ImageSource GetImageSourceNoDefault(string sID, SupportResourceUtil.EnumResourceType eResType, System.Drawing.Size sSize)
		{
			return ZwResourceCenter.GetImageSourceNoDefault(sID, eResType, sSize);
		}

		public static ImageSource GetImageSource(EvnoTec.ZaldeLix.Customization.CustomizationSection customizationSection, string strCuixFileName, string strImage, bool bLargeImage, ImageColorTheme colorTheme = ImageColorTheme.Generic, bool returnNull = false)
		{
			return ZwResourceCenter.GetImageSource(customizationSection, strCuixFileName, strImage, bLargeImage, (int)colorTheme, returnNull);
		}

		/// <summary>
		/// Returns a new Bitmap that the caller owns and should dispose; null input gives null.
		/// </summary>
		public static System.Drawing.Bitmap ImageSourceToBitmap(ImageSource imageSource)
		{
			if (imageSource == null)
			{
				return null;
			}
			try
			{
				// Casting to BitmapSource throws InvalidCastException for other ImageSource kinds
				// such as a DrawingImage, which the catch turns into null. Converting to Bgra32
				// gives the same byte order in memory as GDI+ Format32bppArgb, so the pixels can
				// be copied raw.
				BitmapSource bitmapSource = new FormatConvertedBitmap((BitmapSource)imageSource, PixelFormats.Bgra32, null, 0);
				System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(bitmapSource.PixelWidth, bitmapSource.PixelHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				System.Drawing.Imaging.BitmapData bitmapdata = bitmap.LockBits(new System.Drawing.Rectangle(System.Drawing.Point.Empty, bitmap.Size), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				// Int32Rect.Empty copies the whole image into the locked buffer, sized Height
				// times Stride; a 16 by 16 image has a stride of 64 bytes, giving 1024 bytes.
				bitmapSource.CopyPixels(Int32Rect.Empty, bitmapdata.Scan0, bitmapdata.Height * bitmapdata.Stride, bitmapdata.Stride);
				bitmap.UnlockBits(bitmapdata);
				return bitmap;
			}
			catch (System.Exception ex)
			{
				RibbonServices.NetExceptionProcess(ex);
			}
			return null;
		}

		public static ImageSource BitmapToImageSource(System.Drawing.Bitmap bitmap)
		{
			if (bitmap == null)
			{
				return null;
			}
			try
			{
				// GetHbitmap allocates a GDI bitmap handle that the garbage collector does not
				// free, so it is released with DeleteObject once the BitmapSource has been made
				// from it.
				IntPtr hbitmap = bitmap.GetHbitmap();
				ImageSource imageSource = Imaging.CreateBitmapSourceFromHBitmap(hbitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
				EvnoTec.ZaldeLix.Internal.Win32.DeleteObject(hbitmap);
				return imageSource;
			}
			catch (System.Exception ex)
			{
				RibbonServices.NetExceptionProcess(ex);
			}
			return null;
		}

		/// <summary>
		/// Shortcut with echo on, the current command cancelled, selection not restored, menu-macro
		/// mode on and asynchronous; since bMenuMacro is true, the call always goes through
		/// RibbonUpdataEngine rather than straight to the document.
		/// </summary>
		public static void SendStringToExecute(string sMacro, string id, EvnoTec.Internal.Windows.RibbonItemHost sender, bool logCIP)
        {
			RibbonUtil.SendStringToExecute(sMacro, true, true, false, true, null, id, sender, false, logCIP);
		}
		public static void SendStringToExecute(string sMacro, bool echoCommand, bool bCancelCurrentCmd, bool bRestoreSelection, bool bMenuMacro, string sPanelName, string id, EvnoTec.Internal.Windows.RibbonItemHost sender, bool bSynchronous, bool logCIP)
		{
			// A null or empty macro, or no active document, does nothing; the empty check also
			// makes reading macro[0] below safe.
			if (string.IsNullOrEmpty(sMacro))
			{
				return;
			}
			Document mdiActiveDocument = EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
			if (mdiActiveDocument == null)
			{
				return;
			}
			string macro = sMacro;
			// With bCancelCurrentCmd set, two character-3 (Ctrl+C) codes are prepended unless the
			// macro already starts with an apostrophe, an asterisk or character 3, or contains the
			// text ^C; LINE thus becomes two code-3 characters followed by LINE.
			if (bCancelCurrentCmd && macro[0] != '\'' && macro[0] != '*' && macro[0] != '\u0003')
			{
				if (sMacro.IndexOf("^C") < 0)
				{
					macro = string.Format("{0}{1}{2}", Convert.ToChar(3), Convert.ToChar(3), macro);
				}
			}
			// Only EvnoTec.ZaldeLix.Runtime.Exception is caught and ignored, so such a failed send
			// is silent; any other exception type reaches the caller.
			try
			{
				// The document is called directly only when menu-macro mode, selection restore and
				// synchronous mode are all off; every other combination goes through
				// RibbonUpdataEngine, which receives the inverse of echoCommand, so echo on passes
				// false.
				if (!bMenuMacro && !bRestoreSelection && !bSynchronous)
				{
					mdiActiveDocument.SendStringToExecute(macro, false, false, echoCommand);
				}
				else
				{
					RibbonUpdataEngine.Instance().ExecuteCommand(macro, bRestoreSelection, bMenuMacro, !echoCommand, bSynchronous);
				}
			}
			catch (EvnoTec.ZaldeLix.Runtime.Exception)
			{
			}
		}
		/// <summary>
		/// Every button starts as Standard with no text; each listed style then sets size, text and
		/// orientation, while an unlisted style keeps those defaults and leaves Orientation as it
		/// was.
		/// </summary>
		internal static void SetRibbonButtonFromStyle(EvnoTec.ZaldeLix.Customization.RibbonButtonStyle buttonStyle, RibbonButton ribbonbutton)
		{
			ribbonbutton.Size = EvnoTec.Windows.RibbonItemSize.Standard;
			ribbonbutton.ShowText = false;
			switch (buttonStyle)
			{
			case EvnoTec.ZaldeLix.Customization.RibbonButtonStyle.LargeIconOnly:
				ribbonbutton.Size = EvnoTec.Windows.RibbonItemSize.Large;
				ribbonbutton.ShowText = true;
				ribbonbutton.Orientation = System.Windows.Controls.Orientation.Vertical;
				break;
			case EvnoTec.ZaldeLix.Customization.RibbonButtonStyle.LargeIconWithText:
				ribbonbutton.Size = EvnoTec.Windows.RibbonItemSize.Large;
				ribbonbutton.ShowText = true;
				ribbonbutton.Orientation = System.Windows.Controls.Orientation.Horizontal;
				break;
			case EvnoTec.ZaldeLix.Customization.RibbonButtonStyle.SmallImage:
				ribbonbutton.Size = EvnoTec.Windows.RibbonItemSize.Standard;
				ribbonbutton.ShowText = false;
				ribbonbutton.Orientation = System.Windows.Controls.Orientation.Horizontal;
				break;
			case EvnoTec.ZaldeLix.Customization.RibbonButtonStyle.TextAndSmallImage:
				ribbonbutton.Size = EvnoTec.Windows.RibbonItemSize.Standard;
				ribbonbutton.ShowText = true;
				ribbonbutton.Orientation = System.Windows.Controls.Orientation.Horizontal;
				break;
			case EvnoTec.ZaldeLix.Customization.RibbonButtonStyle.Text:
				ribbonbutton.Size = EvnoTec.Windows.RibbonItemSize.Large;
				ribbonbutton.ShowText = false;
				ribbonbutton.Orientation = System.Windows.Controls.Orientation.Horizontal;
				break;
			}
		}
		/// <summary>
		/// Small and Medium map by name; Large and any other value map to Large.
		/// </summary>
		internal static RibbonFoldPanelSize ConvertRibbonFoldPanelSize(EvnoTec.ZaldeLix.Customization.RibbonFoldPanelItemSize size)
		{
			switch (size)
			{
			case EvnoTec.ZaldeLix.Customization.RibbonFoldPanelItemSize.Small:
				return RibbonFoldPanelSize.Small;
			case EvnoTec.ZaldeLix.Customization.RibbonFoldPanelItemSize.Medium:
				return RibbonFoldPanelSize.Medium;
			default:
				return RibbonFoldPanelSize.Large;
			}
		}
		/// <summary>
		/// Copies the panel's floating layout into the customization reference; the int cast
		/// truncates the location, so an X of 12.7 is stored as 12, and a non-floating panel is
		/// recorded as Vertical.
		/// </summary>
		internal static void SetDbRibbonPanel(RibbonPanel ribbonpanel, EvnoTec.ZaldeLix.Customization.WSRibbonPanelSourceReference dbPanelRef)
		{
			dbPanelRef.XCoordinate = (int)ribbonpanel.InitialFloatingLocation.X;
			dbPanelRef.YCoordinate = (int)ribbonpanel.InitialFloatingLocation.Y;
			dbPanelRef.Show = ribbonpanel.IsVisible;
			dbPanelRef.Orientation = (ribbonpanel.IsFloating ? EvnoTec.ZaldeLix.Customization.RibbonPanelOrient.Floating : EvnoTec.ZaldeLix.Customization.RibbonPanelOrient.Vertical);
			dbPanelRef.FloatingGroup = ribbonpanel.FloatingGroup;
			dbPanelRef.FloatingOrder = ribbonpanel.FloatingOrder;
			dbPanelRef.FloatingOrientation = ((ribbonpanel.FloatingOrientation == System.Windows.Controls.Orientation.Horizontal) ? EvnoTec.ZaldeLix.Customization.Orientation.Horizontal : EvnoTec.ZaldeLix.Customization.Orientation.Vertical);
			EvnoTec.Internal.Windows.RibbonAutoHideMode floatingPanelCollapsedMode = ribbonpanel.FloatingPanelCollapsedMode;
			// Never and Always keep their names, Once is stored as AutoHide, and any other mode is
			// stored as Maximized.
			if (floatingPanelCollapsedMode != EvnoTec.Internal.Windows.RibbonAutoHideMode.Never)
			{
				if (floatingPanelCollapsedMode != EvnoTec.Internal.Windows.RibbonAutoHideMode.Always)
				{
					if (floatingPanelCollapsedMode != EvnoTec.Internal.Windows.RibbonAutoHideMode.Once)
					{
						dbPanelRef.FloatingAutoHideMode = EvnoTec.ZaldeLix.Customization.RibbonAutoHideMode.Maximized;
					}
					else
					{
						dbPanelRef.FloatingAutoHideMode = EvnoTec.ZaldeLix.Customization.RibbonAutoHideMode.AutoHide;
					}
				}
				else
				{
					dbPanelRef.FloatingAutoHideMode = EvnoTec.ZaldeLix.Customization.RibbonAutoHideMode.Always;
				}
			}
			else
			{
				dbPanelRef.FloatingAutoHideMode = EvnoTec.ZaldeLix.Customization.RibbonAutoHideMode.Never;
			}
		}
		internal static EvnoTec.ZaldeLix.Customization.RibbonItem CreateDbRibbonitem(EvnoTec.ZaldeLix.Customization.CustomizationElement parent, RibbonItem ribbonitem)
		{
			if (ribbonitem == null)
			{
				return null;
			}
			// Items with no UID are skipped, except a separator whose Cookie is exactly Item=__.
			if (string.IsNullOrEmpty(ribbonitem.UID) && !(ribbonitem is RibbonSeparator && ribbonitem.Cookie == "Item=__"))
			{
				return null;
			}
			EvnoTec.ZaldeLix.Customization.RibbonItem dbRibbonItem = null;
			// Default quick access toolbar items are stored by Id only: combos become
			// RibbonControl elements and everything else a QuickAccessToolbarStandardItem,
			// returned before the Id write-back below.
			if (QuickAccessToolbarService.IsDefaultItem(ribbonitem.Id))
			{
				if (ribbonitem is RibbonCombo)
				{
					dbRibbonItem = RibbonUtil.CreateDbRibbonControl(parent, ribbonitem as RibbonCombo);
				}
				else
				{
					dbRibbonItem = new EvnoTec.ZaldeLix.Customization.QuickAccessToolbarStandardItem(parent);
				}
				if (dbRibbonItem != null)
				{
					dbRibbonItem.Id = ribbonitem.Id;
				}
				return dbRibbonItem;
			}
			// Branches are tested in order, so an item matching more than one type is built by the
			// first match; RibbonButton comes after the split, command and toggle buttons.
			// Unmatched types give null.
			if (ribbonitem is RibbonSeparator)
			{
				dbRibbonItem = new EvnoTec.ZaldeLix.Customization.RibbonSeparator(parent);
				(dbRibbonItem as EvnoTec.ZaldeLix.Customization.RibbonSeparator).SeparatorStyle = ((ribbonitem as RibbonSeparator).SeparatorStyle == RibbonSeparatorStyle.Line) ? EvnoTec.ZaldeLix.Customization.RibbonSeparatorStyle.Line : EvnoTec.ZaldeLix.Customization.RibbonSeparatorStyle.Space;
			}
			else if (ribbonitem is RibbonDataBoundDropDown)
			{
				dbRibbonItem = RibbonUtil.CreateDbDataBoundDropDown(parent, ribbonitem as RibbonDataBoundDropDown);
			}
			else if (ribbonitem is RibbonSplitButton)
			{
				dbRibbonItem = RibbonUtil.CreateDbSplitButton(parent, ribbonitem as RibbonSplitButton);
			}
			else if (ribbonitem is RibbonCommandButton)
			{
				dbRibbonItem = RibbonUtil.CreateDbCommandButton(parent, ribbonitem as RibbonCommandButton);
			}
			else if (ribbonitem is RibbonToggleButton)
			{
				dbRibbonItem = RibbonUtil.CreateDbToggleButton(parent, ribbonitem as RibbonToggleButton);
			}
			else if (ribbonitem is RibbonButton)
			{
				dbRibbonItem = RibbonUtil.CreateDbRibbonButton(parent, ribbonitem as RibbonButton);
			}
			else if (ribbonitem is RibbonCombo)
			{
				dbRibbonItem = RibbonUtil.CreateDbRibbonControl(parent, ribbonitem as RibbonCombo);
			}
			if (dbRibbonItem != null)
			{
				// Writing ElementID back as the runtime item's Id ties it to the new customization
				// element; when nothing was built the Id is left unchanged.
				ribbonitem.Id = dbRibbonItem.ElementID;
			}
			return dbRibbonItem;
		}

		private static EvnoTec.ZaldeLix.Customization.RibbonCommandButton CreateDbCommandButton(EvnoTec.ZaldeLix.Customization.CustomizationElement dbBtnParent, RibbonCommandButton button)
		{
			if (button == null)
			{
				return null;
			}
			EvnoTec.ZaldeLix.Customization.RibbonCommandButton ribbonCommandButton = new EvnoTec.ZaldeLix.Customization.RibbonCommandButton(dbBtnParent);
			ribbonCommandButton.Text = button.Text;
			ribbonCommandButton.MacroID = button.MenuMacroId;
			// When the Id equals MenuMacroId ignoring case, the fixed Id ZcRibbonCommandButton is
			// stored instead.
			if (string.Compare(button.Id, button.MenuMacroId, true, CultureInfo.InvariantCulture) == 0)
			{
				ribbonCommandButton.Id = "ZcRibbonCommandButton";
			}
			else
			{
				ribbonCommandButton.Id = button.Id;
			}
			EvnoTec.ZaldeLix.Customization.CustomizationSection customizationSection = dbBtnParent?.CustomizationSection;
			string uID = button.UID;
			// The macro is cloned only when the target section has a menu group name and the
			// button's UID names a different group, searched case-insensitively in
			// RibbonData.GetMenuGroups() and then in each group's partial menus; the first match
			// wins.
			if (customizationSection != null && !string.IsNullOrEmpty(customizationSection.MenuGroupName) && !string.IsNullOrEmpty(uID) && string.Compare(uID, customizationSection.MenuGroupName, true, CultureInfo.InvariantCulture) != 0)
			{
				MenuGroupData menuGroupData = null;
				List<MenuGroupData> list = RibbonData.GetMenuGroups();
				if (list?.Count > 0)
				{
					foreach (MenuGroupData menuGroup in list)
					{
						if (string.Compare(menuGroup.Name, uID, true, CultureInfo.InvariantCulture) == 0)
						{
							menuGroupData = menuGroup;
							break;
						}
						if (menuGroup.PartialMenus != null)
						foreach (MenuGroupData partialMenu in menuGroup.PartialMenus)
						{
							if (string.Compare(partialMenu.Name, uID, true, CultureInfo.InvariantCulture) == 0)
							{
								menuGroupData = partialMenu;
								break;
							}
						}
						if (menuGroupData != null)
						{
							break;
						}
					}
				}
				if (menuGroupData != null)
				{
					// The macro is looked up in a section built from the matched group's file and
					// cloned into the target section.
					EvnoTec.ZaldeLix.Customization.CustomizationSection sourceSection = new EvnoTec.ZaldeLix.Customization.CustomizationSection(menuGroupData.FileName, menuGroupData.Name);
					customizationSection.CloneMenuMacro(sourceSection.FindMenuMacro(button.MenuMacroId), true);
				}
			}
			return ribbonCommandButton;
		}
		private static EvnoTec.ZaldeLix.Customization.RibbonToggleButton CreateDbToggleButton(EvnoTec.ZaldeLix.Customization.CustomizationElement dbBtnParent, RibbonToggleButton button)
		{
			if (button == null)
			{
				return null;
			}
			EvnoTec.ZaldeLix.Customization.RibbonToggleButton ribbonToggleButton = new EvnoTec.ZaldeLix.Customization.RibbonToggleButton(dbBtnParent);
			ribbonToggleButton.Id = button.Id;
			ribbonToggleButton.Text = button.Text;
			// An empty Text falls back to the Id, so the stored element has a label unless the Id
			// is empty too.
			if (string.IsNullOrEmpty(ribbonToggleButton.Text))
			{
				ribbonToggleButton.Text = button.Id;
			}
			return ribbonToggleButton;
		}
		private static EvnoTec.ZaldeLix.Customization.RibbonButton CreateDbRibbonButton(EvnoTec.ZaldeLix.Customization.CustomizationElement dbBtnParent, RibbonButton button)
		{
			if (button == null)
			{
				return null;
			}
			EvnoTec.ZaldeLix.Customization.RibbonButton ribbonButton = new EvnoTec.ZaldeLix.Customization.RibbonButton(dbBtnParent);
			ribbonButton.Id = button.Id;
			ribbonButton.Text = button.Text;
			if (string.IsNullOrEmpty(ribbonButton.Text))
			{
				ribbonButton.Text = button.Id;
			}
			return ribbonButton;
		}
		private static EvnoTec.ZaldeLix.Customization.RibbonDataBoundDropDown CreateDbDataBoundDropDown(EvnoTec.ZaldeLix.Customization.CustomizationElement dbBtnParent, RibbonDataBoundDropDown dropdown)
		{
			if (dropdown == null)
			{
				return null;
			}
			EvnoTec.ZaldeLix.Customization.RibbonDataBoundDropDown ribbonDataBoundDropDown = new EvnoTec.ZaldeLix.Customization.RibbonDataBoundDropDown(dbBtnParent);
			ribbonDataBoundDropDown.Id = dropdown.Id;
			ribbonDataBoundDropDown.Text = dropdown.Text;
			if (string.IsNullOrEmpty(ribbonDataBoundDropDown.Text))
			{
				ribbonDataBoundDropDown.Text = dropdown.Id;
			}
			// ListWithLargeImages and List map by name; any other style is stored as
			// ListWithSmallImages.
			RibbonSplitButtonListStyle listStyle = dropdown.ListStyle;
			if (listStyle != RibbonSplitButtonListStyle.ListWithLargeImages)
			{
				if (listStyle != RibbonSplitButtonListStyle.List)
				{
					ribbonDataBoundDropDown.ListStyle = EvnoTec.ZaldeLix.Customization.RibbonSplitButtonListStyle.ListWithSmallImages;
				}
				else
				{
					ribbonDataBoundDropDown.ListStyle = EvnoTec.ZaldeLix.Customization.RibbonSplitButtonListStyle.List;
				}
			}
			else
			{
				ribbonDataBoundDropDown.ListStyle = EvnoTec.ZaldeLix.Customization.RibbonSplitButtonListStyle.ListWithLargeImages;
			}
			return ribbonDataBoundDropDown;
		}
		private static EvnoTec.ZaldeLix.Customization.RibbonSplitButton CreateDbSplitButton(EvnoTec.ZaldeLix.Customization.CustomizationElement dbBtnParent, RibbonSplitButton splitbutton)
		{
			if (splitbutton == null)
			{
				return null;
			}
			EvnoTec.ZaldeLix.Customization.RibbonSplitButton ribbonSplitButton = new EvnoTec.ZaldeLix.Customization.RibbonSplitButton(dbBtnParent);
			// The split button always gets the fixed Id ZcRibbonSplitButton, and its Text is
			// copied as is with no Id fallback.
			ribbonSplitButton.Id = "ZcRibbonSplitButton";
			ribbonSplitButton.Text = splitbutton.Text;
			RibbonSplitButtonListStyle listStyle = splitbutton.ListStyle;
			if (listStyle != RibbonSplitButtonListStyle.ListWithLargeImages)
			{
				if (listStyle != RibbonSplitButtonListStyle.List)
				{
					ribbonSplitButton.ListStyle = EvnoTec.ZaldeLix.Customization.RibbonSplitButtonListStyle.ListWithSmallImages;
				}
				else
				{
					ribbonSplitButton.ListStyle = EvnoTec.ZaldeLix.Customization.RibbonSplitButtonListStyle.List;
				}
			}
			else
			{
				ribbonSplitButton.ListStyle = EvnoTec.ZaldeLix.Customization.RibbonSplitButtonListStyle.ListWithLargeImages;
			}
			// Only RibbonCommandButton children are kept and other items are dropped; each child
			// is built with the split button as parent, and a non-null Name replaces its Text.
			foreach (RibbonItem current in splitbutton.Items)
			{
				RibbonCommandButton ribbonCommandButton = current as RibbonCommandButton;
				if (ribbonCommandButton != null)
				{
					EvnoTec.ZaldeLix.Customization.RibbonCommandButton dbCommandButton = RibbonUtil.CreateDbCommandButton(ribbonSplitButton, ribbonCommandButton);
					if (dbCommandButton != null)
					{
						if (ribbonCommandButton.Name != null)
						{
							dbCommandButton.Text = ribbonCommandButton.Name;
						}
						ribbonSplitButton.Items.Add(dbCommandButton);
					}
				}
			}
			return ribbonSplitButton;
		}
		private static EvnoTec.ZaldeLix.Customization.RibbonControl CreateDbRibbonControl(EvnoTec.ZaldeLix.Customization.CustomizationElement dbControlparent, RibbonItem ribboncontrol)
		{
			if (ribboncontrol == null)
			{
				return null;
			}
			EvnoTec.ZaldeLix.Customization.RibbonControl dbRibbonControl = new EvnoTec.ZaldeLix.Customization.RibbonControl(dbControlparent);
			dbRibbonControl.Id = ribboncontrol.Id;
			// Only set values are copied: empty Text and NaN widths leave the element's defaults,
			// and Width is stored as MaxWidth, so a Width of 120 gives MaxWidth 120.
			if (!string.IsNullOrEmpty(ribboncontrol.Text))
			{
				dbRibbonControl.Text = ribboncontrol.Text;
			}
			if (!double.IsNaN(ribboncontrol.MinWidth))
			{
				dbRibbonControl.MinWidth = ribboncontrol.MinWidth;
			}
			if (!double.IsNaN(ribboncontrol.Width))
			{
				dbRibbonControl.MaxWidth = ribboncontrol.Width;
			}
			return dbRibbonControl;
		}
	}
}
