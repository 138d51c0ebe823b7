/*
 * Builds ribbon controls from two WPF resource dictionaries that the static constructor loads
 * once, and from customization data held per instance. The static lookup path runs from
 * GetRibbonControl, which rewrites "Ac"/"Zc" ids, to TryGetControlFromResource, which fetches the
 * control from ApiControlResDic and prunes its menus through Subset and SubsetCollection. An
 * instance must be filled by Initialize before GetTab, GetTabElement or GetRibbonPanelElement can
 * find anything. CreateRibbonPanelSource and CreateRibbonCommandButtons pass customization data to
 * ResolveContent for conversion. Quick access toolbar and application menu content are read from
 * CyvovelAppFrameResDic.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Windows;
using EvnoTec.ZaldeLix.Customization;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Collections.Generic;

using EvnoTec.Windows;

using EvnoTec.ZaldeLix.Ribbon;
using ItemCollection = EvnoTec.Windows.RibbonItemCollection;
using RibbonItem = EvnoTec.Windows.RibbonItem;
using RibbonTab = EvnoTec.Windows.RibbonTab;
using RibbonMenuItem = EvnoTec.Windows.RibbonMenuItem;
using RibbonGallery = EvnoTec.Windows.RibbonGallery;
using RibbonCombo = EvnoTec.Windows.RibbonCombo;
using RibbonList = EvnoTec.Windows.RibbonList;
using RibbonSeparator = EvnoTec.Windows.RibbonSeparator;
using RibbonCommandButton = EvnoTec.ZaldeLix.Ribbon.RibbonCommandButton;
using RibbonPanelSource = EvnoTec.ZaldeLix.Customization.RibbonPanelSource;
using Microsoft.Win32;
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.ZaldeLix.Windows.Data;


namespace EvnoTec.ZaldeLix.Internal.Windows
{
    /// <summary>
    /// Context handed to ResolveContent.ResolveDbContent. Preview is true whenever a macro
    /// dictionary was supplied, even if MenuGroupData is also set.
    /// </summary>
    internal class ResolveReferencesData
    {
        public MenuGroupData MenuGroupData;
        public Dictionary<string, MenuMacro> CUIMenuMacros;
        public string MenuGroupName;
        public bool Preview;
        public string FileName;
    }

    public class RibbonContent
    {
        #region IdMapping
        /// <summary>
        /// Filled by the static constructor from IdMappingStrings and read only through IdMapping.
        /// </summary>
        private static Hashtable IdMappingTable = new Hashtable();
        /// <summary>
        /// Each row is a pair: column 0 is the id looked up and column 1 is the id IdMapping
        /// returns. A duplicate key in column 0 would make Hashtable.Add throw inside the static
        /// constructor.
        /// </summary>
        private static string[,] IdMappingStrings = new string[,] {
        {"AcQATNew", "ID_QTNew"},
        {"AcQATOpen", "ID_QTOpen"},
        {"AcQATSave", "ID_QTSave"},
        {"AcQATSaveAs", "ID_QTSaveAs"},
        {"AcQATPlot", "ID_QTPrint"},
        {"AcQATPlotPrev", "ID_PltPrev"},
        {"AcQATUndo", "ID_QTUndo"},
        {"AcQATRedo", "ID_QTRedo"},
        {"AcQATWorkspace", "ID_QTWorkspace"},
        };
        #endregion
        #region Id Mapping
        /// <summary>
        /// Explicit renames that GetRibbonControl checks before it falls back to the generic "Zw"
        /// prefix rewrite. getSpecialControlName returns null for a key that is not listed here.
        /// </summary>
        internal static Hashtable AcadControlToCyvovelControl { get; set; } = new Hashtable();
        #endregion

        #region Properties
        public MenuGroupData MenuGroupData { get; private set; }
        public static EvnoTec.ZaldeLix.Ribbon.ITabEvaluator ContextualTabEvaluator { get; } = new TabEvaluator();
        internal string MenuGroupName { get; private set; }
        internal string FileName { get; private set; }
        /// <summary>
        /// Every control returned by TryGetControlFromResource and GetAllRibbonControls comes from
        /// this dictionary and the dictionaries merged into it.
        /// </summary>
        internal static ResourceDictionary ApiControlResDic { get; private set; } = new ResourceDictionary();
        internal static ResourceDictionary CyvovelAppFrameResDic { get; private set; } = new ResourceDictionary();
        public static Collection<RibbonItem> ZeroDocQAT
        {
            get
            {
                // The ResourceDictionary indexer yields null for a missing key, so the result is
                // null in that case. An entry of another type makes the cast throw.
                return (Collection<RibbonItem>)CyvovelAppFrameResDic["ZeroDocQAT"];
            }
        }
        /// <summary>
        /// Before returning the collection, writes each non-null item's Id into its UID. Returns
        /// null when the key is absent.
        /// </summary>
        public static Collection<RibbonItem> NonZeroDocQAT
        {
            get
            {
                Collection<RibbonItem> items = (Collection<RibbonItem>)CyvovelAppFrameResDic["NonZeroDocQAT"];
                if (items != null)
                {
                    foreach(var item in items)
                    {
                        if (item != null)
                        {
                            item.UID = item.Id;
                        }
                    }
                    return items;
                }
                return null;
            }
        }
        internal static MenuContent NonZeroDocAppMenu
        {
            get
            {
                // Unlike the quick access toolbar getters, there is no null check here, so a
                // missing key throws when Items is read on the next line.
                MenuContent appMenuContent = (MenuContent)CyvovelAppFrameResDic["AppMenuContent"];
                // Prunes emptied submenus and redundant separators in place on every read.
                SubsetCollection(appMenuContent.Items);
                return appMenuContent;
            }
        }
        internal static MenuContent ZeroDocAppMenu
        {
            get
            {
                MenuContent zeroDocAppMenuContent = (MenuContent)CyvovelAppFrameResDic["ZeroDocAppMenuContent"];
                SubsetCollection(zeroDocAppMenuContent.Items);
                return zeroDocAppMenuContent;
            }
        }

        /// <summary>
        /// Performs a linear, ordinal and case-sensitive search. The first match is cloned, so
        /// callers can change the result without touching the shared entry, and the clone's UID is
        /// set from its Id. Returns null for a null or empty id, or when no item matches.
        /// </summary>
        public static RibbonItem GetNonZeroDocQATControl(string sId)
        {
            if (String.IsNullOrEmpty(sId))
            {
                return null;
            }
            RibbonItem control = null;
            foreach (RibbonItem item in NonZeroDocQAT)
            {
                if (item != null && String.CompareOrdinal(sId, item.Id) == 0)
                {
                    control = item.Clone();
                    break;
                }
            }
            if (control != null)
            {
                control.UID = control.Id;
            }
            return control;
        }
        #endregion

        /// <summary>
        /// Runs once, before the first use of any static member or the first instance. It
        /// subscribes the ResolveContent handlers, loads both XAML dictionaries through pack URIs,
        /// and fills both mapping tables.
        /// </summary>
        static RibbonContent()
        {
            ComponentManager.ToolTipOpened += new EventHandler(ResolveContent.CMToolTipOpened);
            ComponentManager.ItemInitialized += new EventHandler<RibbonItemEventArgs>(ResolveContent.ComMgdItemInitialized);
            ApiControlResDic.MergedDictionaries?.Add(new ResourceDictionary { Source = new System.Uri("pack://application:,,,/ZcWindows;component/ribbonApiXaml/ZcControls.xaml") });           

            CyvovelAppFrameResDic.MergedDictionaries?.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/ZcWindows;component/Resources/appframe.xaml") });

            // Clears the table so that the Add calls below start from an empty table.
            IdMappingTable.Clear();
            for (int i = 0; i < IdMappingStrings.GetLength(0); ++i)
            {
                IdMappingTable.Add(IdMappingStrings[i, 0], IdMappingStrings[i, 1]);
            }

            // Names listed here replace the generic rule. For example, "AcTransparencySlider"
            // becomes "ZwTransparencySpinner" rather than "ZwTransparencySlider".
            AcadControlToCyvovelControl["AcTransparencySlider"] = "ZwTransparencySpinner";
            AcadControlToCyvovelControl["AcToolPaletteCommandToggleButton"] = "ZwToolPalettesToggleButton";
            AcadControlToCyvovelControl["AcPropertiesCommandToggleButton"] = "ZwPropertiesToggleButton";
            AcadControlToCyvovelControl["AcSheetSetManagerCommandToggleButton"] = "ZwSheetSetManagerToggleButton";
            AcadControlToCyvovelControl["AcDesignCenterCommandToggleButton"] = "ZwDesignCenterToggleButton";
            AcadControlToCyvovelControl["AcCommandLineCommandToggleButton"] = "ZwCommandLineToggleButton";
            AcadControlToCyvovelControl["AcLayerCommandToggleButton"] = "ZwLayerManagerToggleButton";
            AcadControlToCyvovelControl["AcQuickCalcCommandToggleButton"] = "ZwQuickCalcToggleButton";
            AcadControlToCyvovelControl["AcExternalReferencesCommandToggleButton"] = "ZwExternalReferencesToggleButton";
            AcadControlToCyvovelControl["AcOpenDrawingsList"] = "ZwWinSwitchButton";
            AcadControlToCyvovelControl["AcIPEFontStyleGallery"] = "ZwMtextStyleGallery";
            AcadControlToCyvovelControl["AcAnnotativeIPEToggleButton"] = "ZwMtextAnnotativeToggle";
            AcadControlToCyvovelControl["AcIPEBackgroundMask"] = "ZwMtextBackgroundMaskButton";
            AcadControlToCyvovelControl["AcIPEFontSizeCombo"] = "ZwMtextFontSizeCombo";
            AcadControlToCyvovelControl["AcIPEMatchPropertiesToggleButton"] = "ZwMtextFormatBrushToggle";
            AcadControlToCyvovelControl["AcBoldIPEToggleButton"] = "ZwMtextBoldToggle";
            AcadControlToCyvovelControl["AcItalicIPEToggleButton"] = "ZwMtextObliqueToggle";
            AcadControlToCyvovelControl["AcStrikeThroughIPEToggleButton"] = "ZwMtextStrikethroughToggle";
            AcadControlToCyvovelControl["AcIPERemoveFormatting"] = "ZwMtextDeleteAllFormatDropDown";
            AcadControlToCyvovelControl["AcUnderlineIPEToggleButton"] = "ZwMtextUnderlineToggle";
            AcadControlToCyvovelControl["AcOverlineIPEToggleButton"] = "ZwMtextOverscribeToggle";
            AcadControlToCyvovelControl["AcStackIPEToggleButton"] = "ZwMtextStackingToggle";
            AcadControlToCyvovelControl["AcIPESuperscriptBtn"] = "ZwMtextSuperscriptToggle";
            AcadControlToCyvovelControl["AcIPESubscriptBtn"] = "ZwMtextSubscriptToggle";
            AcadControlToCyvovelControl["AcIPEMakeCase"] = "ZwMtextCaseConversionDropDown";
            AcadControlToCyvovelControl["AcIPEFontNameCombo"] = "ZwMtextFontStyleCombo";
            AcadControlToCyvovelControl["AcIPEFontColorCombo"] = "ZwMtextFontColorCombo";
            AcadControlToCyvovelControl["AcIPEObliqueAngleSpinner"] = "ZwMtextObliqueScaleSpinner";
            AcadControlToCyvovelControl["AcIPETrackingSpinner"] = "ZwMtextTrackingSpinner";
            AcadControlToCyvovelControl["AcIPEWidthFactorSpinner"] = "ZwMtextWidthRatioSpinner";
            AcadControlToCyvovelControl["AcIPEParagraphButton"] = "ZwMtextParagraphDialog";
            AcadControlToCyvovelControl["AcIPEJustificationMenu"] = "ZwMtextAdjustMenu";
            AcadControlToCyvovelControl["AcIPENumberingMenu"] = "ZwMtextNumberMenu";
            AcadControlToCyvovelControl["AcIPELineSpacingMenu"] = "ZwMtextRowSpacingDropDown";
            AcadControlToCyvovelControl["AcIPECombineParagraphs"] = "ZwMtextMergeParagraphButton";
            AcadControlToCyvovelControl["AcIPEColumnsMenu"] = "ZwMtextColumnarMenu";
            AcadControlToCyvovelControl["AcIPESymbolMenu"] = "ZwMtextSymbolMenu";
            AcadControlToCyvovelControl["AcIPEFieldButton"] = "ZwMtextInsertFieldButton";
            AcadControlToCyvovelControl["AcIPESpellCheckSettings"] = "ZwMtextSpellCheckSettingDialog";
            AcadControlToCyvovelControl["AcSpellIPEToggleButton"] = "ZwMtextSpellExamineToggle";
            AcadControlToCyvovelControl["AcIPESpellDictionaries"] = "ZwMtextEditDictionaryButton";
            AcadControlToCyvovelControl["AcIPEFindReplaceMenuButton"] = "ZwMtextFindAndReplaceButton";
            AcadControlToCyvovelControl["AcIPEImportText"] = "ZwMtextInsertTextButton";
            AcadControlToCyvovelControl["AcIPEAutoCaps"] = "ZwMtextAutoCapsToggle";
            AcadControlToCyvovelControl["AcRulerIPEToggleButton"] = "ZwMtextRulerToggle";
            AcadControlToCyvovelControl["AcIPEUndoButton"] = "ZwMtextUndoTextButton";
            AcadControlToCyvovelControl["AcIPERedoButton"] = "ZwMtextRedoTextButton";
            AcadControlToCyvovelControl["AcIPECloseButton"] = "ZwMtextTextOKButton";

            AcadControlToCyvovelControl["AcPointCloudStylizaton"] = "ZwPointCloudStylization";
            AcadControlToCyvovelControl["AcPointCloudCropShowHide"] = "ZwPointCloudCropShowHideToggleButton";
            AcadControlToCyvovelControl["AcPointCloudCropInvertButton"] = "ZwPointCloudCropInverToggleButton";
            AcadControlToCyvovelControl["AcSectionTypeCreateDropDown"] = "ZwPointCloudSectionTypeCreateDropDown";
            AcadControlToCyvovelControl["AcPointCloudManagerButton"] = "ZwPointCloudManagerToggleButton";
            AcadControlToCyvovelControl["AcSectionThicknessDepthSpinner"] = "ZwSectionSliceThicknessSpinner";
        }

        /// <summary>
        /// Keyed by ElementID. Initialize fills it, and the first source seen for a key wins.
        /// </summary>
        internal Dictionary<string, RibbonPanelSource> DbPanelSourceDic { get; private set; } = new Dictionary<string, RibbonPanelSource>();
        internal Dictionary<string, RibbonTabSource> DbTabSourceDic { get; set; } = new Dictionary<string, RibbonTabSource>();

        internal RibbonContent(string sMenuGroupName, string sFileName, MenuGroupData menuGroupData)
        {
            MenuGroupName = sMenuGroupName;
            FileName = sFileName;
            MenuGroupData = menuGroupData;
        }

        /// <summary>
        /// Returns a new RibbonTab built from the indexed tab source, or null when the id is empty
        /// or unknown. The tab's Tag is only set when the source has at least one alias.
        /// </summary>
        internal RibbonTab GetTab(string id)
        {
            if (string.IsNullOrEmpty(id))
                return null;

            RibbonTabSource item = GetTabElement(id);
            if (item == null)
                return null;

            RibbonTab tab = new RibbonTab();
            tab.Title = item.Text;
            tab.Name = item.Name;
            tab.Id = item.Id; //record the original id for convenience, xml resource is not associated to UID so the latter has to do this
            tab.KeyTip = item.KeyTip;
            tab.IsMergedContextualTab = item.DisplayType == ContextualTabDisplayType.Merged;
            if (item.Aliases != null && item.Aliases.Count > 0)
            {
                Collection<string> aliases = new Collection<string>();
                foreach (string s in item.Aliases)
                {
                    aliases.Add(s);
                }
                if (aliases != null)
                {
                    Dictionary<string, object> tagDic = new Dictionary<string, object>();
                    // Aliases are copied into a new Collection, stored under
                    // ExtensionMethod.AliasKey in a dictionary that becomes the tab's Tag.
                    tagDic.Add(ExtensionMethod.AliasKey, aliases);
                    tab.Tag = tagDic;
                }
            }
            return tab;
        }

        internal RibbonTabSource GetTabElement(string id)
        {
            if (this.DbTabSourceDic == null)
                return null;

            RibbonTabSource tabSource;
            // TryGetValue leaves tabSource null for an unknown id. A null id makes Dictionary
            // throw, which is why GetTab screens empty ids before calling this method.
            this.DbTabSourceDic.TryGetValue(id, out tabSource);
            return tabSource;
        }

        /// <summary>
        /// Returns false only for a menu item that had children and lost all of them during
        /// pruning, which tells SubsetCollection to drop that item. Galleries and combos have their
        /// MenuItems pruned but are always kept. Any other item type is kept unchanged.
        /// </summary>
        private static bool Subset(RibbonItem item)
        {
            RibbonMenuItem menuItem = item as RibbonMenuItem;
            if (menuItem != null)
            {
                bool bBeforeHasItems = menuItem.HasItems;
                SubsetCollection(menuItem.Items);
                if (bBeforeHasItems && !menuItem.HasItems)
                    return false;
            }
            else
            {
                RibbonGallery gallery = item as RibbonGallery;
                if (gallery != null)
                {
                    SubsetCollection(gallery.MenuItems);
                }
                else
                {
                    RibbonCombo combo = item as RibbonCombo;
                    if (combo != null)
                    {
                        SubsetCollection(combo.MenuItems);
                    }
                }
            }
            return true;
        }

        private static void SubsetCollection(IList list)
        {
            if (list == null)
                return;

            // Both passes run from back to front, so RemoveAt never shifts an index that has not
            // been visited yet. Each element is cast to RibbonItem, so an element of another type
            // throws.
            for (int index = list.Count - 1; index >= 0; --index)
            {
                if (!Subset((RibbonItem)list[index]))
                    list.RemoveAt(index);
            }

            // Drops separators at either end and any separator that directly follows another
            // separator. Trace for [Sep, A, Sep, Sep, B, Sep]: index 5 is last and is removed,
            // index 3 follows a separator and is removed, index 2 is kept, and index 0 is removed.
            // The result is [A, Sep, B].
            for (int index = list.Count - 1; index >= 0; --index)
            {
                if (list[index] is RibbonSeparator)
                {
                    if (index == 0 || index == list.Count - 1 || list[index - 1] is RibbonSeparator)
                        list.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// Walks merged dictionaries depth first and records each Source in visited, so a
        /// dictionary merged in several places is scanned only once. Because List.Contains matches
        /// null, only the first dictionary without a Source is scanned.
        /// </summary>
        private static void GetAllRibbonControlsWorker(Collection<ResourceDictionary> resourceDic, List<RibbonItem> supportedControls, List<Uri> visited)
        {
            if (resourceDic == null)
                return;

            foreach (ResourceDictionary dic in resourceDic)
            {
                if (dic != null && !visited.Contains(dic.Source))
                {
                    visited.Add(dic.Source);
                    foreach (object key in dic.Keys)
                    {
                        string id = key as string;
                        RibbonItem item;
                        // Each key is resolved through ApiControlResDic rather than through dic
                        // itself. The WPF indexer searches merged dictionaries, so a key defined
                        // more than once resolves to the same entry every time.
                        if (!String.IsNullOrEmpty(id) && TryGetControlFromResource(id, false, out item))
                        {
                            // Collects only named controls and skips menu items. Entries are not
                            // cloned in this path.
                            if (item != null && !String.IsNullOrEmpty(item.Name) && !(item is RibbonMenuItem))
                                supportedControls.Add(item);
                        }
                    }
                    GetAllRibbonControlsWorker(dic.MergedDictionaries, supportedControls, visited);
                }
            }
        }

        public static IEnumerable<RibbonItem> GetAllRibbonControls()
        {
            List<RibbonItem> supportedControls = new List<RibbonItem>();
            // The walk starts at the merged dictionaries, because ApiControlResDic itself holds
            // its content only through merging.
            GetAllRibbonControlsWorker(ApiControlResDic.MergedDictionaries, supportedControls, new List<Uri>());
            return supportedControls;
        }

        /// <summary>
        /// Succeeds only when the key exists, its entry is a RibbonItem, and the entry survives
        /// Subset. Id is written onto the resource entry before any cloning takes place. Any
        /// exception is passed to RibbonServices.NetExceptionProcess, and the method returns false.
        /// </summary>
        private static bool TryGetControlFromResource(string sId, bool bClone, out RibbonItem itemOut)
        {
            itemOut = null;
            try
            {
                if (sId != null && ApiControlResDic != null && ApiControlResDic.Contains(sId))
                {
                    RibbonItem item = ApiControlResDic[sId] as RibbonItem;

                    if (item == null || !Subset(item))
                        return false;

                    item.Id = sId;
                    if (bClone)
                        item = item.Clone();

                    if (item is RibbonList)
                        item.ImageBinding = (ApiControlResDic[sId] as RibbonList)?.ImageBinding;

                    itemOut =  item;
                    return true;
                }
            }
            catch (Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }
            return false;
        }

        internal static string getSpecialControlName(string sName)
        {
            // The Hashtable indexer returns null for an unknown key, and casting null to string
            // yields null, so unknown names produce null.
            return (string)AcadControlToCyvovelControl[sName];
        }

        /// <summary>
        /// Ids starting with "Ac" or "Zc" are renamed before the lookup. "AcBoldIPEToggleButton"
        /// maps to "ZwMtextBoldToggle" through the table, while "ZcRibbonCommandButton" is not
        /// listed and becomes "ZwRibbonCommandButton". Other ids are looked up exactly as given.
        /// </summary>
        public static RibbonItem GetRibbonControl(string sId, bool clone)
        {
            if (String.IsNullOrEmpty(sId))
            {
                return null;
            }

            RibbonItem item = null;
            if (sId.StartsWith("Ac") || sId.StartsWith("Zc"))
            {
                var specialName = getSpecialControlName(sId);
                if (!string.IsNullOrEmpty(specialName))
                    sId = specialName;
                else
                    sId = "Zw" + sId.Substring(2);
            }
            // The return value is ignored because item stays null on failure, which the caller
            // then receives.
            TryGetControlFromResource(sId, clone, out item);
            if (item != null && clone)
            {
                // Store original Id which corresponds to original itemId defined in ribbon file
                item.UID = item.Id;
            }
            return item;
        }

        /// <summary>
        /// Returns the mapped id, or the input unchanged when it is not listed. For example,
        /// "AcQATPlot" gives "ID_QTPrint" and any unlisted id comes back as is. Hashtable.Contains
        /// throws for a null key.
        /// </summary>
        public static string IdMapping(string sId)
        {
            if (IdMappingTable.Contains(sId))
            {
                return IdMappingTable[sId] as string;
            }
            else
                return sId;
        }

        internal RibbonPanelSource GetRibbonPanelElement(string id)
        {
            if (this.DbPanelSourceDic == null)
                return null;

            RibbonPanelSource panelSource;
            // Behaves like GetTabElement: an unknown id yields null, and a null id throws.
            this.DbPanelSourceDic.TryGetValue(id, out panelSource);
            return panelSource;
        }

        /// <summary>
        /// Needs a panel source plus either macros or group data, and returns null otherwise. A
        /// call with exactly four arguments binds to the four-parameter overload below, because C#
        /// prefers the candidate that needs no default arguments.
        /// </summary>
        public static EvnoTec.Windows.RibbonPanelSource CreateRibbonPanelSource(
            RibbonPanelSource dbPanelSource, string menuGroupName, string fileName, Dictionary<string, MenuMacro> menuMacros, MenuGroupData menuGroupData = null)
        {
            if (dbPanelSource == null || (menuMacros == null && menuGroupData == null))
            {
                return null;
            }

            ResolveReferencesData resolveData =
                new ResolveReferencesData()
                {
                    MenuGroupName = menuGroupName,
                    FileName = fileName,
                    CUIMenuMacros = menuMacros,
                    MenuGroupData = menuGroupData,
                    Preview = (menuMacros != null)
                };

            return ResolveContent.ResolveDbContent(dbPanelSource, resolveData);
        }

        /// <summary>
        /// Indexes panel and tab sources by ElementID. If the root or either source collection is
        /// null, nothing is indexed, not even panels. Null entries are skipped, and the first
        /// source for each ElementID wins. Repeated calls add to what is already indexed.
        /// </summary>
        internal void Initialize(RibbonRoot dbRibbonRoot)
        {
            if (dbRibbonRoot == null 
                || dbRibbonRoot.RibbonPanelSources == null
                || dbRibbonRoot.RibbonTabSources == null)
                return;

            foreach (RibbonPanelSource ribbonPanelSource in dbRibbonRoot.RibbonPanelSources)
            {
                if (ribbonPanelSource == null)
                    continue;

                if (!this.DbPanelSourceDic.ContainsKey(ribbonPanelSource.ElementID))
                    this.DbPanelSourceDic.Add(ribbonPanelSource.ElementID, ribbonPanelSource);
            }

            foreach (RibbonTabSource ribbonTabSource in dbRibbonRoot.RibbonTabSources)
            {
                if (ribbonTabSource == null)
                    continue;

                if (this.DbTabSourceDic != null && !this.DbTabSourceDic.ContainsKey(ribbonTabSource.ElementID))
                    this.DbTabSourceDic.Add(ribbonTabSource.ElementID, ribbonTabSource);
            }
        }
        /// <summary>
        /// Always builds in preview mode, passes no group data, and requires a macro dictionary.
        /// </summary>
        public static EvnoTec.Windows.RibbonPanelSource CreateRibbonPanelSource(
            RibbonPanelSource panelSource, string menuGroupName, string fileName, Dictionary<string, MenuMacro> menuMacros)
        {
            if (panelSource == null || menuMacros == null)
            {
                return null;
            }

            ResolveReferencesData resolveData =
                new ResolveReferencesData()
                {
                    MenuGroupName = menuGroupName,
                    FileName = fileName,
                    CUIMenuMacros = menuMacros,
                    Preview = true,
                };

            return ResolveContent.ResolveDbContent(panelSource, resolveData);
        }
        /// <summary>
        /// Returns null for null or empty input, when no menu groups exist, or when the command
        /// button template cannot be obtained. In that last case, any buttons already built are
        /// discarded. Macros without a CustomizationSection are skipped.
        /// </summary>
        public static ItemCollection CreateRibbonCommandButtons(Collection<MenuMacro> dbMenumacros)
        {
            if (dbMenumacros == null || dbMenumacros.Count <= 0)
                return null;

            List<MenuGroupData> menuGroups = RibbonData.GetMenuGroups();
            if (menuGroups == null)
                return null;

            ItemCollection items = new ItemCollection();
            foreach (MenuMacro m in dbMenumacros)
            {
                if (m?.CustomizationSection == null)
                    continue;

                var menuGroupName = m.CustomizationSection.MenuGroupName;
                MenuGroupData menuGroup = null;

                // The loop never breaks, so the last group or partial menu whose name matches
                // wins. string.Compare is culture-sensitive and case-sensitive.
                foreach (var data in menuGroups)
                {
                    if (data == null)
                    {
                        continue;
                    }

                    if (string.Compare(data.Name, menuGroupName) == 0)
                    {
                        menuGroup = data;
                    }

                    if (data.PartialMenus != null)
                    foreach (var partialData in data.PartialMenus)
                    {
                        if (string.Compare(partialData.Name, menuGroupName) == 0)
                        {
                            menuGroup = partialData;
                        }
                    }
                }

                // Prefers the macro registered in the matching group under the same ElementID.
                // Otherwise the macro from the input collection is used.
                object macro = m;
                if (menuGroup != null)
                {
                    var groupMacro = menuGroup.GetMenuMacro(m.ElementID);
                    if (groupMacro != null)
                    {
                        macro = groupMacro;
                    }
                }
                
                // Every button is a fresh clone of the resource resolved as
                // "ZwRibbonCommandButton", so buttons never share state with each other.
                RibbonCommandButton commandButton = GetRibbonControl("ZcRibbonCommandButton", true) as RibbonCommandButton;
                if (commandButton == null)
                    return null;

                ResolveContent.SetRibbonCommandButton(commandButton, macro, m.CustomizationSection.MenuGroupName, false);
                items.Add(commandButton);
            }

            return items;
        }
    }
}
