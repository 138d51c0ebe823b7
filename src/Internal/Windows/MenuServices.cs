/*
 * Connects the application menu to the state of the open documents. Init hooks the menu window's
 * Loaded event, which routes clicks and the Return key in the document list to
 * ActivateDocumentItem. It also hooks document activation and destruction, and the menu's Opening
 * and Closing. The shared static IsZeroDoc and MenuContent record which of two menu contents is
 * loaded, and document events switch between them only when the state flips. Each opening refills
 * the open and recent document lists and rebuilds the search source, and each closing empties both
 * lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.ApplicationServices.Core;
using EvnoTec.ZaldeLix.Colors;
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.ZaldeLix.EditorInput;
using EvnoTec.Windows;
using EvnoTec.ZaldeLix.Ribbon;
using EvnoTec.ZaldeLix.Runtime;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
	internal static class MenuServices
	{
		/// <summary>
		/// True while the no-document menu content is loaded. The event handlers compare against
		/// it, so they reload the content only on a change.
		/// </summary>
		internal static bool IsZeroDoc { get; set; }
		internal static MenuContent MenuContent { get; set; }

        /// <summary>
        /// Loaded by SetSearchEnvir on first use and kept afterwards. Nothing here resets it.
        /// </summary>
        internal static List<Dictionary<string, RibbonMenuMacro>> Macros { get; set; }
		
		/// <summary>
		/// Marks an entry as a currently open document. ActivateDocumentItem switches to
		/// MdiDocument for these items and reopens the file by path for any other DocumentItem.
		/// </summary>
		private sealed class OpenItem : DocumentItem
		{
			public EvnoTec.ZaldeLix.ApplicationServices.Document MdiDocument { get; set; }
		}

        private static void ActivateDocumentItem(FrameworkElement element)
        {
            // The pin toggle is tested first because its DataContext is also a DocumentItem, and
            // the branch below would otherwise open the file.
            if (null != element && element is System.Windows.Controls.Primitives.ToggleButton && element.Name == "mPinButton")
            {
                var di = element.DataContext as DocumentItem;
                if (null == di) return;
                var recentFileListPath = EvnoTec.ZaldeLix.ApplicationServices.Utilities.getRegistryRootKey() + "\\Recent File List";
                using var appRegKey = Microsoft.Win32.Registry.CurrentUser?.OpenSubKey(recentFileListPath, true);
                if (null == appRegKey) return;
                // The registry value names are built from RegIndex. For example, RegIndex 3 gives
                // "File3" and "FilePinned3".
                var filePinned = "FilePinned" + Convert.ToString(di.RegIndex);
                var file = "File" + Convert.ToString(di.RegIndex);
                var kRecentFile = Convert.ToString(appRegKey.GetValue(file));
                // Writes only if the entry at that index still names this file, so a list that has
                // shifted is left unchanged.
                if (!di.FullName.Equals(kRecentFile)) return;
                appRegKey.SetValue(filePinned, di.IsPinned ? 0 : 1);           
            }
            else
            if (element?.DataContext is DocumentItem)
            {
                // Any DocumentItem that is not an OpenItem is a recent file and is opened from its
                // path.
                var item = element.DataContext as OpenItem;
                if (item == null)
                {
                    var documentItem = element.DataContext as DocumentItem;
                    if (documentItem != null)
                    {
                        try
                        {
                            if (ComponentManager.ApplicationMenu != null)
                                ComponentManager.ApplicationMenu.IsOpen = false;
                            RecentDocumentCollection.OpenRecentFile(documentItem.FullName);
                        }
                        catch (System.Exception ex)
                        {
                            // Failures are reported through NetExceptionProcess rather than thrown
                            // out of the input event.
                            RibbonServices.NetExceptionProcess(ex);
                        }
                    }
                    return;
                }

                try
                {
                    EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument = item.MdiDocument;
                }
                catch (System.Exception ex)
                {
                    RibbonServices.NetExceptionProcess(ex);
                }

                if (ComponentManager.ApplicationMenu != null)
                    ComponentManager.ApplicationMenu.IsOpen = false;
            }
        }

		
		public static void PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Only the Return key activates an item. Other keys pass through untouched.
			if (e.Key != Key.Return)
			{
				return;
			}
			var fw = e.OriginalSource as FrameworkElement;
            ActivateDocumentItem(fw);
		}

		public static void PreviewMouseLeftButtonUp(object s, MouseButtonEventArgs e)
		{
			var fw = e.OriginalSource as FrameworkElement;
            ActivateDocumentItem(fw);
		}


		/// <summary>
		/// Reloads only on a transition. A document arriving while the no-document content is
		/// loaded switches to the document menu, and a null document while that menu is loaded
		/// switches back. Repeated events in the same state do nothing.
		/// </summary>
		private static void OnDocumentActivated(object sender, EvnoTec.ZaldeLix.ApplicationServices.DocumentCollectionEventArgs e)
		{
			if (e.Document != null && IsZeroDoc)
			{
				LoadMenuContent(false);
				IsZeroDoc = false;
				return;
			}

			if (e.Document == null && !IsZeroDoc)
			{
				LoadMenuContent(true);
				IsZeroDoc = true;
			}
		}
		#region AppMenu Bind Commmands
		/// <summary>
		/// Stores the chosen content in MenuContent even when there is no menu, because
		/// OnAppMenuOpening and SetSearchEnvir read it later.
		/// </summary>
		private static void LoadMenuContent(bool bZeroDoc)
		{
			if (bZeroDoc)
			{
                MenuContent = RibbonContent.ZeroDocAppMenu;             
			}
			else
			{
                MenuContent = RibbonContent.NonZeroDocAppMenu;   
			}
			var appMenu = ComponentManager.ApplicationMenu;
            if (null == appMenu) return;
            appMenu.MenuContent = MenuContent;
            appMenu.IsSearchEnabled = true;
            appMenu.CommandHandler = ComponentManager.CommandHandler;
            if (null != appMenu.ExitButton)
            {
                // The Exit and Options buttons are bound to entries of UIBindings.Commands by key,
                // so each button runs whatever command that entry holds.
                var bd = new Binding("Commands[^^C^^C_QUIT]")
                { Source = EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings };
                appMenu.ExitButton.CommandHandlerBinding = bd;
            }
            if (null != appMenu.OptionsButton)
            {
                var bd = new Binding("Commands[_Options]")
                { Source = EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings };
                appMenu.OptionsButton.CommandHandlerBinding = bd;
            }	
		}
		#endregion

		private static void OnDocumentToBeDestroyed(object sender, EvnoTec.ZaldeLix.ApplicationServices.DocumentCollectionEventArgs e)
		{
			// Count still includes the document about to be destroyed, so 1 means the last
			// document is closing.
			if (EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.Count == 1)
			{
				LoadMenuContent(true);
				IsZeroDoc = true;
			}
		}

		private static void OnAppMenuClosing(object sender, EventArgs e)
		{
			// Emptying the lists on close is harmless, because OnAppMenuOpening fills them again
			// on every opening.
			var menuContent = ((ApplicationMenu)sender).MenuContent;
			if (menuContent != null)
			{
				menuContent.RecentDocuments.Clear();
				menuContent.OpenDocuments.Clear();
			}
		}

        /// <summary>
        /// Replaces the single FindContent search source on every opening, so search sees the
        /// current menu content, quick access toolbar and ribbon tabs. Macros are loaded only once.
        /// </summary>
        private static void SetSearchEnvir()
        {
            if (null == ComponentManager.ApplicationMenu) return;

            if (null == Macros)
                Macros = LoadMenuMacros();
                
            ComponentManager.ApplicationMenu.SearchableContents.Clear();
                       
            RibbonTabCollection tabs = null;
            if(null != RibbonServices.RibbonPaletteSet)
                tabs = RibbonServices.RibbonPaletteSet.RibbonControl?.Tabs;

            FindContent finder = new FindContent
            {
                QatSource = ComponentManager.QuickAccessToolBar,
                MenuContent = MenuContent,
                Tabs = tabs,
                Macros = Macros
            };
                
            ComponentManager.ApplicationMenu.SearchableContents.Add(finder);
        }

        /// <summary>
        /// Adds one dictionary per menu group and one per partial menu, skipping any that are null
        /// or empty. For example, group A with 2 macros and an empty partial, plus group B with 1
        /// macro, gives a list of 2 dictionaries.
        /// </summary>
        private static List<Dictionary<string, RibbonMenuMacro>> LoadMenuMacros()
        {
            var macroDictList = new List<Dictionary<string, RibbonMenuMacro>>();
            var groups = RibbonData.GetMenuGroups();
            if (null == groups) return macroDictList;

            foreach (var g in groups)
            {
                var macroDict = g.GetMenuMacro();
                if (null != macroDict && macroDict.Count != 0)
                    macroDictList.Add(macroDict);

                if (g.PartialMenus != null)
                foreach (var partial in g.PartialMenus)
                {
                    var partialMacroDict = partial.GetMenuMacro();
                    if (null != partialMacroDict && partialMacroDict.Count != 0)
                        macroDictList.Add(partialMacroDict);
                }
            }
            return macroDictList;
        }

        private static void OnAppMenuOpening(object sender, EventArgs e)
		{
            // Covers an opening before any document event has set the state: the state is taken
            // from whether a document is active.
            if (null == MenuContent)
            {
                IsZeroDoc = null == EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                LoadMenuContent(IsZeroDoc);
            }

            SetSearchEnvir();

            var appMenu = (ApplicationMenu)sender;
            // The Options button is hidden while no document is open.
            if (null != appMenu && null != appMenu.OptionsButton)
                appMenu.OptionsButton.IsVisible = !IsZeroDoc;

            if (null != EvnoTec.ZaldeLix.ApplicationServices.Core.Application.MainWindow)
            {
                // Makes the menu window owned by the active MDI frame, or by the main window when
                // there is no frame. The owner is assigned only when it differs.
                IntPtr ptr = RibbonUpdataEngine.Instance().GetActiveMDIFrame();
                IntPtr hdlOwner = (ptr == IntPtr.Zero) ? EvnoTec.ZaldeLix.ApplicationServices.Core.Application.MainWindow.Handle : ptr;
                System.Windows.Interop.WindowInteropHelper wih = new System.Windows.Interop.WindowInteropHelper((System.Windows.Window)appMenu.MenuWindow);
                if (IntPtr.Zero != hdlOwner && hdlOwner != wih.Owner)
                {
                    wih.Owner = hdlOwner;                
                }
            }         

            var docs = EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.RecentDocuments;
            if (MenuContent == null) return;
            FillOpenDocs(MenuContent.OpenDocuments, docs);
            // Shows at most 9 recent documents.
            FillRecentDocs(MenuContent.RecentDocuments, 9, docs);
		}

		private static void FillOpenDocs(RibbonItemCollection openDocs, EvnoTec.ZaldeLix.Windows.Data.RecentDocumentCollection recentDocuments)
		{
			// Rebuilt from scratch, with one OpenItem per document in DocumentManager.
			openDocs.Clear();
			foreach (EvnoTec.ZaldeLix.ApplicationServices.Document value in EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager)
			{
				OpenItem item = new OpenItem
				{
					MdiDocument = value,
					FullName = value.Name,
					Text = Path.GetFileName(value.Name)
                };

				EvnoTec.ZaldeLix.Windows.Data.RecentDocument rd = null;
				// Looks up the recent entry with exactly the same path to copy its preview and
				// last opened time. With no match, both stay unset.
				foreach (var doc in recentDocuments)
				{
					if (doc.Path == item.FullName)
					{
						rd = doc;
						break;
					}
				}
				if (rd != null)
				{
					item.PreviewImage = rd.Preview;
					item.LastAccessTime = rd.LastOpenedTime;
				}

				// Any failure in these file lookups is reported, and the item is still added with
				// the fields set so far.
				try
				{
					item.LastWriteTime = File.GetLastWriteTime(item.FullName);
					item.Image = AppMenuUtilities.GetFileImage(Path.GetExtension(item.FullName), true, item.FullName);
					item.LargeImage = AppMenuUtilities.GetFileImage(Path.GetExtension(item.FullName), false, item.FullName);
					if (File.Exists(item.FullName))
					{
						var fs = File.OpenRead(item.FullName);
						if (fs != null)
						{
							item.FileSize = (ulong)fs.Length;
							fs.Close();
						}
					}
				}
				catch (System.Exception e)
				{
                    RibbonServices.NetExceptionProcess(e);
                }
				openDocs.Add(item);
			}
		}

		private static void FillRecentDocs(RibbonItemCollection recentDocs, int maxCount, EvnoTec.ZaldeLix.Windows.Data.RecentDocumentCollection recentDocuments)
		{
			if (recentDocs == null || recentDocuments == null)
			{
				return;
			}
			recentDocs.Clear();
            List<EvnoTec.ZaldeLix.Windows.Data.RecentDocument> remoteDocs = new List<EvnoTec.ZaldeLix.Windows.Data.RecentDocument>();
            int nIndex = 0;
			foreach (EvnoTec.ZaldeLix.Windows.Data.RecentDocument recentDocument in recentDocuments)
			{
                // Null entries are skipped and do not count toward maxCount.
                if (recentDocument == null)
                    continue;
				// The counter is increased before the test, so with maxCount 9 the tenth non-null
				// entry stops the loop.
				if (++nIndex > maxCount)
				{
					break;
				}
                DocumentItem item = new DocumentItem();
                item.FullName = recentDocument.Path;
				item.Text = Path.GetFileName(recentDocument.Path);
                item.IsPinned = recentDocument.IsPinned;
				item.Image = AppMenuUtilities.GetFileImage(Path.GetExtension(item.FullName), true, item.FullName);
				item.LargeImage = AppMenuUtilities.GetFileImage(Path.GetExtension(item.FullName), false, item.FullName);
				item.RegIndex = recentDocument.RegIndex;

                // A path that does not parse as a URI still gets an item, but no preview, times or
                // size.
                if (Uri.TryCreate(recentDocument.Path, UriKind.RelativeOrAbsolute, out var uri))
                {
                    try
                    {
                        try
                        {
                            item.PreviewImage = recentDocument.Preview;
                        }
                        catch (System.Exception e)
                        {
                            RibbonServices.NetExceptionProcess(e);
                        }

                        // A local drive path parses as a loopback file URI, and a UNC path does
                        // not. A relative path gives a relative Uri, whose IsLoopback throws, and
                        // the outer catch then skips adding that entry at all.
                        if (uri.IsLoopback)
                        {
                            try
                            {
                                item.LastWriteTime = File.GetLastWriteTime(recentDocument.Path);
                                item.LastAccessTime = recentDocument.LastOpenedTime;
                                // FileShare.ReadWrite lets the size be read while the file is open
                                // for writing elsewhere.
                                var fileStream = new FileStream(recentDocument.Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                                item.FileSize = (ulong)fileStream.Length;
                                fileStream.Close();
                            }
                            catch (System.Exception e)
                            {
                                RibbonServices.NetExceptionProcess(e);
                            }
                        }
                        else
                        {
                            // Non-loopback entries, such as network paths, get no write time,
                            // access time or size.
                            remoteDocs.Add(recentDocument);
                        }
                    }
                    catch (System.Exception e)
                    {							
                        continue;
                    }
                }
                recentDocs.Add(item);
			}
		}

        /// <summary>
        /// If ComponentManager.ApplicationMenu is not yet set, the menu window and Opening/Closing
        /// hooks are skipped while the document hooks still attach. Each call adds the handlers
        /// again.
        /// </summary>
        public static void Init()
				{
					if (ComponentManager.ApplicationMenu?.MenuWindow is System.Windows.Window appWeindow)
					{
						appWeindow.Loaded += (s, e) =>
						{
                            System.Windows.Controls.Control rootLayout = (appWeindow).Content as System.Windows.Controls.Control;
							// Looked up after Loaded because template parts can be found only once
							// the template has been applied.
							System.Windows.Controls.ListBox docList = rootLayout?.Template.FindName("ZWDocListBox", rootLayout) as System.Windows.Controls.ListBox;
							if (docList != null)
							{
								docList.PreviewMouseLeftButtonUp += PreviewMouseLeftButtonUp;
								// The key handler goes on the list's visual parent rather than on
								// the list itself.
								if (System.Windows.Media.VisualTreeHelper.GetParent(docList) is UIElement parent) parent.PreviewKeyDown += PreviewKeyDown;
                            }
                        };
					}
					EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.DocumentActivated += OnDocumentActivated;
					EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.DocumentToBeDestroyed += OnDocumentToBeDestroyed;
					if (ComponentManager.ApplicationMenu != null)
					{
						ComponentManager.ApplicationMenu.Closing += OnAppMenuClosing;
						ComponentManager.ApplicationMenu.Opening += OnAppMenuOpening;
					}
				}
	}
}
