/*
 * Keeps one process-wide RibbonPaletteSet in a static property and routes ribbon operations to it,
 * with each forwarding method doing nothing while the set is absent. CreateRibbonPaletteSet builds
 * the set once, raises RibbonPaletteSetCreated, initializes it and subscribes to contextual-tab
 * changes. GetRibbonDynamicHelpData walks visible tabs, their panels and nested items and writes
 * one RibbonItem XML element per command, whose text is a path like "Home tab : Draw panel :
 * Line". While the mtext tab is shown, other tabs' panels are disabled and recorded in
 * DisabledTabCollection, so hiding it re-enables exactly those.
 */
using System;
using System.IO;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Xml;
using Zrx = EvnoTec.ZaldeLix.Runtime;
using Zcwnd = EvnoTec.ZaldeLix.Windows;
using ZrtWindows = EvnoTec.Windows;
using Zcuw = EvnoTec.ZaldeLix.Windows.Data;
using Zcuid = EvnoTec.ZaldeLix.Internal.Windows;
using Zcuc = EvnoTec.ZaldeLix.Customization;
using Zc = EvnoTec.ZaldeLix;

namespace EvnoTec.ZaldeLix.Ribbon
{
  public static class RibbonServices
  {
    #region "Write readable ribbon items"

    /// <summary>
    /// Suffix words joined after the tab and panel titles in each entry's text. msDropDown is also
    /// the suffix that split-button labels have stripped and re-added.
    /// </summary>
    private static string msTab = "tab";
    private static string msPanel = "panel";
    private static string msDropDown = "drop-down";

    /// <summary>
    /// Both hold the last instance made by the matching create method and stay null until that
    /// method is called.
    /// </summary>
    public static CyvovelAppHeadControl AppHeadControl { get; set; }
    public static StartupPageControl ZeroDocPageCtrl { get; set; }
    
    #endregion

    /// <summary>
    /// Read the content of the ribbon elements that are currently enabled
    /// and put them in an XML string.
    /// </summary>
    /// <returns>Null if error, the XML ribbon content otherwise</returns>
    public static string GetRibbonDynamicHelpData()
    {
      // Null, not an empty string, means the palette set was never created or is hidden.
      if (RibbonPaletteSet == null || RibbonPaletteSet.Visible == false)
        return null;

      // Only an initial capacity; the builder grows past it as needed.
      StringBuilder builder = new StringBuilder(100000);
      // Fragment conformance lets the writer emit many top-level RibbonItem elements without an
      // enclosing root element.
      XmlWriterSettings settings = new XmlWriterSettings() { OmitXmlDeclaration = false,
                                                             ConformanceLevel = ConformanceLevel.Fragment,
                                                             Indent = true };
      XmlWriter writer = XmlWriter.Create(builder, settings);

      try
      {
        foreach (ZrtWindows.RibbonTab ribbonTab in RibbonPaletteSet.RibbonControl.Tabs)
        {
          // Invisible tabs are left out, so the output lists only tabs currently on screen.
          if (ribbonTab == null || ribbonTab.IsVisible == false)
            continue;

          string tabSourceGuid;
          string rTabElementGuid;

          // The first part of the tab Id is the key into RibbonContentDic and the second selects
          // the tab element inside that content.
          Zcuc.RibbonUtil.SplitId(ribbonTab.Id, out tabSourceGuid, out rTabElementGuid);

            Zcuid.RibbonContent ribbonContent;
            // When the key is missing, TryGetValue leaves ribbonContent null, the null-conditional
            // call then yields null, and the tab is skipped below.
            RibbonPaletteSet.RibbonContentDic.TryGetValue(tabSourceGuid, out ribbonContent);
            Zcuc.RibbonTabSource rrbonTabElement = ribbonContent?.GetTabElement(rTabElementGuid);

          if (rrbonTabElement == null)
            continue;

          foreach (Zcuc.RibbonPanelSourceReference rPanelSourceReference in rrbonTabElement.Items)
          {
            if (rPanelSourceReference == null)
              continue;

            // ribbonContent cannot be null here, because a non-null tab element could only have
            // come from it.
            var rPanelSource = ribbonContent.GetRibbonPanelElement(rPanelSourceReference.PanelId);

            if (rPanelSource == null)
              continue;

            // Set at the first panel break and never reset within the panel, so every later item
            // counts as in the slide-out; for items A, break, B, C, only A is written without
            // "expander".
            bool rPanelIsInSlideOutPanel = false;

            foreach (Zcuc.RibbonItem rRowItem in rPanelSource.Items)
            {

              if ((rRowItem as Zcuc.RibbonPanelBreak) != null)
              {
                //skip the logic for the next item, the next item
                //will appear in a slideout panel.
                rPanelIsInSlideOutPanel = true;
                continue;
              }

              // Containers recurse inside WriteRibbonItem, so every nested command carries the
              // same tab, panel and slide-out context.
              WriteRibbonItem(ref writer, rRowItem,
                 ribbonTab.Title,
                 rPanelSource.Text,
                 rPanelIsInSlideOutPanel);
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Any exception during the walk discards the partly written text and reports failure as
        // null.
        return null;
      }

      // Close flushes buffered output into the builder; reading the builder before this could miss
      // the last elements.
      writer.Close();
      return builder.ToString();
    }

    /// <summary>
    /// Matched through CompareTabNames, so an Id with a dotted prefix before this name also
    /// matches.
    /// </summary>
    private static readonly string MTextTabID = "ID_MtextCreate";

    /// <summary>
    /// Each call replaces the stored control, so getAppHeader afterwards returns the newest one.
    /// </summary>
    public static CyvovelAppHeadControl createAppHeader()
    {
      AppHeadControl = new CyvovelAppHeadControl();
      return AppHeadControl;
    }

    public static StartupPageControl createZeroDocPage()
    {
      ZeroDocPageCtrl = new StartupPageControl();
      return ZeroDocPageCtrl;
    }
    public static StartupPageControl getZeroDocPageCtrl()
    {
      return ZeroDocPageCtrl;
    }

    public static CyvovelAppHeadControl getAppHeader()
    {
      return AppHeadControl;
    }

    /// <summary>
    /// Displayed tabs are handled before hidden ones; only the mtext tab causes any change.
    /// </summary>
    private static void RibbonPaletteSet_ContextualTabDisplayed(object sender, ContextualTabEventArgs e)
    {
      foreach (ZrtWindows.RibbonTab t in e.DisplayedTabs)
      {
        InitializeTabs(t, true);
      }
      foreach (ZrtWindows.RibbonTab t in e.HiddenTabs)
      {
        InitializeTabs(t, false);
      }
    }
    private static void InitializeTabs(ZrtWindows.RibbonTab tab, bool bShow)
    {
      if (CompareTabNames(tab.Id, MTextTabID))
      {
        ShowMTextRibbonTab(tab, bShow);
      }
    }
    /// <summary>
    /// Drops everything up to and including the first dot of each name, then compares
    /// case-insensitively with the invariant culture. "Pre.ID_MTEXTCREATE" equals "ID_MtextCreate",
    /// while a dot at index 0 is kept. A null name throws.
    /// </summary>
    private static bool CompareTabNames(string a, string b)
    {
      int posIndex = a.IndexOf('.');
      if (posIndex > 0)
        a = a.Substring(posIndex + 1);
      posIndex = b.IndexOf('.');
      if (posIndex > 0)
        b = b.Substring(posIndex + 1);
      return string.Compare(a, b, true, CultureInfo.InvariantCulture) == 0;
    }
    /// <summary>
    /// Showing disables the panels of each other tab that is still enabled and records that tab.
    /// Hiding re-enables only recorded tabs, so tabs that were already disabled stay disabled. A
    /// second show adds no duplicates, because those tabs are no longer enabled.
    /// </summary>
    private static void ShowMTextRibbonTab(ZrtWindows.RibbonTab mTextTab, bool bShow)
    {
      if (null == mTextTab)
        return;

      if (DisabledTabCollection == null)
        DisabledTabCollection = new Collection<ZrtWindows.RibbonTab>();

      if (bShow)
      {
        // RibbonPaletteSet is set here, because this path is reached only through the handler
        // subscribed after creation.
        ZrtWindows.RibbonTabCollection tabCollection = RibbonPaletteSet.RibbonControl.Tabs;
        if (null == tabCollection)
          return;
        foreach (ZrtWindows.RibbonTab t in tabCollection)
        {
          // if the tab is NOT the one for mtext then do this
          if (!CompareTabNames(t.Id, MTextTabID) && t.IsPanelEnabled)
          {
            t.IsPanelEnabled = false;
            DisabledTabCollection.Add(t);
          }
        }
      }
      else
      {
        foreach (ZrtWindows.RibbonTab t in DisabledTabCollection)
        {
          t.IsPanelEnabled = true;
        }
        // Emptied so the next show starts a fresh record and the next hide restores only tabs
        // disabled then.
        DisabledTabCollection.Clear();
      }
    }
    /// <summary>
    /// Created lazily by ShowMTextRibbonTab; holds the tabs it disabled until the mtext tab is
    /// hidden.
    /// </summary>
    internal static Collection<ZrtWindows.RibbonTab> DisabledTabCollection { get; set; }
    public static RibbonPaletteSet RibbonPaletteSet { get; private set; }

    /// <summary>
    /// Raised before Initialize runs, so handlers receive the new set before it is initialized.
    /// </summary>
    public static event EventHandler RibbonPaletteSetCreated;

    /// <summary>
    /// Initialize
    /// </summary>
    public static void Initialize()
    {
      Zcwnd.ComponentHostService.Init();
    }

    /// <summary>
    /// Net exception
    /// </summary>
    /// <param name="e"></param>
    public static void NetExceptionProcess(Exception e)
    {
      Zcwnd.Data.RibbonUpdataEngine.NetExceptionProcess(e);
    }

    /// <summary>
    /// Creates a RibbonPaletteSet.
    /// </summary>
    public static RibbonPaletteSet CreateRibbonPaletteSet()
    {
      // Later calls return the existing instance, so the event fires and the handler is subscribed
      // only once.
      if (RibbonPaletteSet == null)
      {
        RibbonPaletteSet = new RibbonPaletteSet();

        if (RibbonPaletteSetCreated != null)
          RibbonPaletteSetCreated(RibbonPaletteSet, new EventArgs());

        RibbonPaletteSet.Initialize();
        RibbonPaletteSet.ContextualTabDisplayed += RibbonPaletteSet_ContextualTabDisplayed;
      }

      return RibbonPaletteSet;
    }
    /// <summary>
    /// Dispatches on the item's runtime type, and the first match wins. Rows, fold panels and row
    /// panels recurse into their children, split buttons go to WriteRibbonSplitButton and command
    /// buttons are written directly; any other item type writes nothing.
    /// </summary>
    private static void WriteRibbonItem(ref XmlWriter writer, Zcuc.RibbonItem rItem,
                                              string rTabTitle, string rPanelSourceTitle,
                                              bool bSlideOutPanel)
    {
      if (writer == null || rItem == null)
        return;

      if (rItem as Zcuc.RibbonRow != null)
      {
        Zcuc.RibbonRow rRowItem = rItem as Zcuc.RibbonRow;
        if (rRowItem.Items.Count > 0)
        {
            foreach (Zcuc.RibbonItem child in rRowItem.Items)
            {
              if (child == null)
                continue;
              WriteRibbonItem(ref writer, child,
                 rTabTitle, rPanelSourceTitle, bSlideOutPanel);
            }
        }
      }
      else if (rItem as Zcuc.RibbonFoldPanel != null)
      {
        Zcuc.RibbonFoldPanel rFoldPanel = rItem as Zcuc.RibbonFoldPanel;

        if (rFoldPanel.Items.Count > 0)
        {
            foreach (Zcuc.RibbonItem child in rFoldPanel.Items)
            {
              if (rItem == null)
                continue;
              WriteRibbonItem(ref writer, child,
                 rTabTitle, rPanelSourceTitle, bSlideOutPanel);
            }
        }
      }
      else if (rItem as Zcuc.RibbonRowPanel != null)
      {
        Zcuc.RibbonRowPanel rRowPanel = rItem as Zcuc.RibbonRowPanel;
        if (rRowPanel.Items.Count > 0)
        {
            foreach (Zcuc.RibbonItem child in rRowPanel.Items)
            {
              if (child == null)
                continue;
              WriteRibbonItem(ref writer, child,
                 rTabTitle, rPanelSourceTitle, bSlideOutPanel);
            }
        }
      }
      else if (rItem as Zcuc.RibbonSplitButton != null)
      {
        Zcuc.RibbonSplitButton rDropDownButton = rItem as Zcuc.RibbonSplitButton;
        WriteRibbonSplitButton(ref writer, rDropDownButton,
           rTabTitle, rPanelSourceTitle,
           bSlideOutPanel);
      }
      else if (rItem as Zcuc.RibbonCommandButton != null)
      {
        Zcuc.RibbonCommandButton rButton = rItem as Zcuc.RibbonCommandButton;
        // Falls back to the macro name when the button has no text; a null label adds nothing
        // after the last colon.
        string rButtonLabel = !string.IsNullOrEmpty(rButton.Text) ? rButton.Text : rButton.GetMenuMacro()?.macro?.Name;
        WriteRibbonItem(ref writer, rTabTitle, rPanelSourceTitle, rButtonLabel, rButton.MacroID, bSlideOutPanel);
      }
    }

    /// <summary>
    /// Writes one element whose ID attribute is the upper-cased command Id, or empty if null, and
    /// whose text is the path. Tab "Home", panel "Draw" and command "Line" give "Home tab : Draw
    /// panel : Line", or "Home tab : Draw panel : expander : Line" in the slide-out.
    /// </summary>
    private static void WriteRibbonItem(
      ref XmlWriter writer,
      string tab,
      string panel,
      string command,
      string commandId,
      bool isInSlideout)
    {
      writer.WriteStartElement("RibbonItem");
      writer.WriteAttributeString("ID", commandId != null ? commandId.ToUpper() : "");
      if (isInSlideout)
        writer.WriteString(tab + " " + msTab + " : " + panel + " " + msPanel + " : expander : " + command);
      else
        writer.WriteString(tab + " " + msTab + " : " + panel + " " + msPanel + " : " + command);
      writer.WriteEndElement();
    }

    private static void WriteRibbonSplitButton(ref XmlWriter writer,
                                               Zcuc.RibbonSplitButton rDropDownButton,
                                               string rTabTitle, string rPanelSourceTitle,
                                               bool rRowIsInSlideOutPanel)
    {
      // Exceptions are swallowed here, so elements written before a failure stay in the output and
      // the caller keeps walking other items.
      try
      {
        if (rDropDownButton != null)
        {
          // The drop-down label is the button's own text, else its first item's text.
          // Command-button children are nested under it when it is non-empty and written as plain
          // items otherwise; other children are skipped.
          string dropDownLabel = string.Empty;

          if (!string.IsNullOrEmpty(rDropDownButton.Text))
          {
            dropDownLabel = rDropDownButton.Text;
          }
          else if (rDropDownButton.Items.Count > 0 &&
             !string.IsNullOrEmpty(rDropDownButton.Items[0].Text))
          {
            dropDownLabel = rDropDownButton.Items[0].Text;
          }
            foreach (Zcuc.RibbonItem rItem in rDropDownButton.Items)
            {
              if (rItem == null)
                continue;
              if (rItem is Zcuc.RibbonCommandButton rButton)
              {
                string rButtonLabel = rButton.Text;
                // Icon-only buttons use the tooltip title, then the macro name, in place of their
                // own text.
                if (rButton.ButtonStyle == Zcuc.RibbonButtonStyle.SmallWithoutText)
                {
                  if (!string.IsNullOrEmpty(rButton.TooltipTitle))
                  {
                    rButtonLabel = rButton.TooltipTitle;
                  }
                  else
                  {
                    var fullCommand = rButton.GetMenuMacro();
                    if (fullCommand != null && fullCommand.macro != null && !string.IsNullOrEmpty(fullCommand.macro.Name))
                    {
                      rButtonLabel = fullCommand.macro.Name;
                    }
                  }
                }

                if (string.IsNullOrEmpty(dropDownLabel))
                {
                  WriteRibbonItem(ref writer, rTabTitle, rPanelSourceTitle, rButtonLabel, rButton.MacroID, rRowIsInSlideOutPanel);
                }
                else
                {
                  WriteRibbonSplitButtonChild(ref writer, rTabTitle, rPanelSourceTitle, dropDownLabel, rButtonLabel, rButton.MacroID, rRowIsInSlideOutPanel);
                }
              }
            }
        }
      }
      catch (Exception ex)
      {
      }
    }

    private static void WriteRibbonSplitButtonChild(
      ref XmlWriter writer,
      string tab,
      string panel,
      string dropDown,
      string command,
      string commandId,
      bool isInSlideout)
    {
        writer.WriteStartElement("RibbonItem");
        writer.WriteAttributeString("ID", commandId != null ? commandId.ToUpper() : "");
        // The label must be longer than the suffix, so a label of just "drop-down" is not stripped
        // and ends up as "drop-down drop-down". The match ignores case under the current UI
        // culture.
        if (!string.IsNullOrEmpty(msDropDown) && dropDown.Length > msDropDown.Length &&
            dropDown.EndsWith(msDropDown, true, CultureInfo.CurrentUICulture))
        {
          // Also removes the one character before the suffix, whatever it is. With "Circle
          // drop-down" (16 chars), Remove(6, 10) leaves "Circle", and the next step restores "
          // drop-down", so labels with or without the suffix end alike.
          dropDown = dropDown.Remove(dropDown.Length - 1 - msDropDown.Length, msDropDown.Length + 1);
        }
        //add a space between DropDown and Command to provide a better collection entry,
        //so each dropdown button item doesn't have to add a space for ending dropdown button text.
        dropDown += " " + msDropDown;
        if (isInSlideout)
          writer.WriteString(tab + " " + msTab + " : " + panel + " " + msPanel + " : expander : " + dropDown + " : " + command);
        else
          writer.WriteString(tab + " " + msTab + " : " + panel + " " + msPanel + " : " + dropDown + " : " + command);
        writer.WriteEndElement();
    }

    #region Ribbon state functionality
    /// <summary>
    /// Save the current SDK ribbon as ribbon operations can be lost during workspace save.
    /// </summary>
    /// <param name="workspaceName">The workspace name to restore to</param>
    public static void RibbonApplyWorkspace(string workspaceName)
    {
      // Forwards to the palette set; does nothing before CreateRibbonPaletteSet has run.
      if (null != RibbonPaletteSet)
        RibbonPaletteSet.RibbonApplyWorkspace(workspaceName);
    }

    /// <summary>
    /// Notification that the work is about to be saved.
    /// This allows the SDK to save its customized ribbon during a workspace save operation.
    /// </summary>
    /// <param name="workspace">The workspace just prior to saveing</param>
    /// <param name="workspaceName">The workspace name</param>
    public static void WorkspaceRibbonSave(Zcuc.Workspace workspace, string workspaceName)
    {
      if (null != RibbonPaletteSet)
        RibbonPaletteSet.WorkspaceRibbonSave(workspace, workspaceName);
    }

    #endregion
    /// <summary>
    /// Force Ribbon LoadRibbon
    /// </summary>
    public static void LoadRibbon(string currentWorkspaceName)
    {
      if (null != RibbonPaletteSet)
      {
        RibbonPaletteSet.LoadRibbon(currentWorkspaceName);
      }
    }

    /// <summary>
    /// Reload ribbon
    /// </summary>
    public static void ReloadRibbon(bool async)
    {
      if (RibbonPaletteSet != null)
      {
        // The async path only sets a flag on the palette set to load on idle; the sync path loads
        // at once without a workspace name.
        if (async)
        {
          RibbonPaletteSet.LoadRibbonOnIdle = true;
        }
        else
        {
          RibbonPaletteSet.LoadRibbon();
        }
      }
    }

    /// <summary>
    /// Enables or disables the ribbon
    /// </summary>
    public static void EnableRibbon(bool enable)
    {
      if (RibbonPaletteSet?.RibbonControl != null)
      {
        RibbonPaletteSet.RibbonControl.IsEnabled = enable;
      }
    }

    /// <summary>
    /// Returns the ribbon palette set window handle.
    /// </summary>
    public static System.IntPtr GetRibbonPaletteSetWnd()
    {
      // IntPtr.Zero means no palette set exists yet.
      if (null != RibbonPaletteSet)
        return RibbonPaletteSet.Handle;
      return System.IntPtr.Zero;
    }
    /// <summary>
    /// Returns a list of floating panel windows pointers which allows 
    /// AppsMDIFrame to call RemoveObstacles to let modaless dialog box 
    /// shows on top of floating panels while the floating panels are 
    /// active window(). To avoid ALT+TAB problem for modaless dialog box.
    /// </summary>
    public static System.Collections.ObjectModel.Collection<System.IntPtr> getRibbonFloatPanelList()
    {
      // Always returns a collection, empty when the set, its control or its floating frames are
      // missing.
      System.Collections.ObjectModel.Collection<System.IntPtr> list = new System.Collections.ObjectModel.Collection<System.IntPtr>();
      if (null != RibbonPaletteSet)
      {
        ZrtWindows.RibbonControl ribbonControl = RibbonPaletteSet.RibbonControl;
        if (null != ribbonControl)
        {
          EvnoTec.Private.Windows.RibbonObservableCollection<EvnoTec.Internal.Windows.RibbonPanelFrame> rpfcollection = ribbonControl.FloatingPanelFrames;
          if (null != rpfcollection)
          {
            foreach (EvnoTec.Internal.Windows.RibbonPanelFrame rpf in rpfcollection)
            {
              // WindowInteropHelper.Handle is IntPtr.Zero for a frame whose native window has not
              // been created, so entries can be zero.
              System.Windows.Interop.WindowInteropHelper wih = new System.Windows.Interop.WindowInteropHelper(rpf);
              list.Add(wih.Handle);
            }
          }
        }
      }
      return list;
    }

    /// <summary>
    /// Notification the MainFrame window moved.  This allows the SDK to reposition ribbon window if needed.
    /// </summary>
    public static void RibbonPaletteSet_Moved()
    {
      // Forwards the main-frame move so the palette set can reposition itself; ignored before
      // creation.
      if (RibbonPaletteSet != null)
      {
        RibbonPaletteSet.AppEvent_MainFrameWndMoved();
      }
    }
  }
}
