/*
 * Turns customization ribbon definitions into runtime ribbon items from EvnoTec.Windows. The
 * panel-source ResolveDbContent walks rows and panel breaks and sends each row item to the
 * item-level ResolveDbContent, which picks a resolver by type. Fold panels, row panels and split
 * buttons call back into it for their children, so the whole tree is converted recursively. The
 * leaf resolvers do not construct controls: they fetch one from RibbonContent.GetRibbonControl by
 * Id and overwrite its text, style, key tip and behavior. Menu macros found through
 * ButtonFindMenuMacro supply commands, images and tooltip data, and data left in item Tags is read
 * later by ComMgdItemInitialized and CMToolTipOpened.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Ribbon;
using EvnoTec.ZaldeLix.Windows;
using EvnoTec.ZaldeLix.Windows.Data;
using CUIRibbonGalleryDisplayMode = EvnoTec.ZaldeLix.Customization.GalleryDisplayMode;
using CUIRibbonSplitButtonBehavior = EvnoTec.ZaldeLix.Customization.RibbonSplitButtonBehavior;
using CUIRibbonSplitButtonListStyle = EvnoTec.ZaldeLix.Customization.RibbonSplitButtonListStyle;
using CUIRibbonSeparatorStyle = EvnoTec.ZaldeLix.Customization.RibbonSeparatorStyle;
using ZComRibbonSeparatorStyle = EvnoTec.Windows.RibbonSeparatorStyle;
using ZcRibbonFoldPanelResizeStyle = EvnoTec.Windows.RibbonFoldPanelResizeStyle;
using CUIRibbonFoldPanelResizeStyle = EvnoTec.ZaldeLix.Customization.RibbonFoldPanelResizeStyle;
using ZcRibbonRowPanelResizeStyle = EvnoTec.Windows.RibbonRowPanelResizeStyle;
using CUIRibbonRowPanelResizeStyle = EvnoTec.ZaldeLix.Customization.RibbonRowPanelResizeStyle;
using zcBaseWIN = EvnoTec.Windows;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
    /// <summary>
    /// Holds no fields; every method works only on its arguments and on RibbonContent, RibbonUtil,
    /// RibbonData and Application.UIBindings, so results depend on what those return at call time.
    /// </summary>
    internal static class ResolveContent
    {
        #region  Common Event Handlers
        /// <summary>
        /// Handler for an item-initialized event: when the item is a RibbonCommandButton whose Tag
        /// holds a RibbonMenuMacro, the macro's small and large images are copied onto the button.
        /// Any other item, or a null e (through the ?. operator), is left alone.
        /// </summary>
        internal static void ComMgdItemInitialized(object sender, EvnoTec.Windows.RibbonItemEventArgs e)
        {
            var mgdContentItem = e?.Item as RibbonCommandButton;
            if (mgdContentItem != null)
            {
                // The Tag is a RibbonMenuMacro only when SetRibbonCommandButton took its
                // RibbonMenuMacro branch; in preview mode ResolveDbContent replaces the Tag with
                // the source item, so no images are copied then.
                var macroData = mgdContentItem.Tag as RibbonMenuMacro;
                if (macroData != null)
                {
                    mgdContentItem.Image = macroData.SmallImage;
                    mgdContentItem.LargeImage = macroData.LargeImage;
                }
            }

        }

        #endregion

        #region Resolve from file
        /// <summary>
        /// Converts one customization item into a runtime item by picking a type-specific resolver,
        /// then applies shared post-processing. Returns null for null input, for a type that no
        /// branch matches, or when the chosen resolver returns null.
        /// </summary>
        internal static zcBaseWIN.RibbonItem ResolveDbContent(EvnoTec.ZaldeLix.Customization.RibbonItem dbRibbonitem, ResolveReferencesData rRefData)
        {
            if (dbRibbonitem == null)
                return null;

            zcBaseWIN.RibbonItem newitem = null;

            // Branch order matters: RibbonGalleryControl is tested before RibbonControl because
            // ResolveDbGallery passes the gallery to ResolveDbRibbonControl itself and then adds
            // the display mode; with RibbonControl tested first, galleries would lose that
            // mapping. RibbonControlBase is tested last, so it only receives items that no earlier
            // branch took.
            if (dbRibbonitem is EvnoTec.ZaldeLix.Customization.RibbonCommandButton)
            {
                newitem = ResolveDbCommandButton(dbRibbonitem as EvnoTec.ZaldeLix.Customization.RibbonCommandButton, rRefData);
            }
            else if (dbRibbonitem is EvnoTec.ZaldeLix.Customization.RibbonToggleButton)
            {
                newitem = ResolveDbToggleButton(dbRibbonitem as EvnoTec.ZaldeLix.Customization.RibbonToggleButton, rRefData);
            }
            else if (dbRibbonitem is EvnoTec.ZaldeLix.Customization.RibbonGalleryControl)
            {
                newitem = ResolveDbGallery(dbRibbonitem as EvnoTec.ZaldeLix.Customization.RibbonGalleryControl, rRefData);
            }
            else if (dbRibbonitem is EvnoTec.ZaldeLix.Customization.RibbonControl)
            {
                newitem = ResolveDbRibbonControl(dbRibbonitem as EvnoTec.ZaldeLix.Customization.RibbonControl, rRefData);
            }
            else if (dbRibbonitem is EvnoTec.ZaldeLix.Customization.RibbonButton)
            {
                newitem = ResolveDbButton(dbRibbonitem as EvnoTec.ZaldeLix.Customization.RibbonButton, rRefData);
            }
            else if (dbRibbonitem is EvnoTec.ZaldeLix.Customization.RibbonFoldPanel)
            {
                newitem = ResolveDbFoldPanel(dbRibbonitem as EvnoTec.ZaldeLix.Customization.RibbonFoldPanel, rRefData);
            }
            else if (dbRibbonitem is EvnoTec.ZaldeLix.Customization.RibbonRowPanel)
            {
                newitem = ResolveDbRowPanel(dbRibbonitem as EvnoTec.ZaldeLix.Customization.RibbonRowPanel, rRefData);
            }
            else if (dbRibbonitem is EvnoTec.ZaldeLix.Customization.RibbonDataBoundDropDown)
            {
                newitem = ResolveDbDataBoundDropDown(dbRibbonitem as EvnoTec.ZaldeLix.Customization.RibbonDataBoundDropDown, rRefData);
            }
            else if (dbRibbonitem is EvnoTec.ZaldeLix.Customization.RibbonSplitButton)
            {
                newitem = ResolveDbSplitButton(dbRibbonitem as EvnoTec.ZaldeLix.Customization.RibbonSplitButton, rRefData);
            }
            else if (dbRibbonitem is EvnoTec.ZaldeLix.Customization.RibbonSeparator)
            {
                newitem = ResolveDbSeparator(dbRibbonitem as EvnoTec.ZaldeLix.Customization.RibbonSeparator, rRefData);
            }
            else if (dbRibbonitem is EvnoTec.ZaldeLix.Customization.RibbonControlBase)
            {
                newitem = ResolveDbControlBase(dbRibbonitem as EvnoTec.ZaldeLix.Customization.RibbonControlBase, rRefData);
            }
            // Post-processing runs after the resolver, so anything set here overrides what the
            // resolver stored.
            if (newitem != null)
            {
                // In preview mode the runtime item's Tag becomes the source customization item,
                // displacing the RibbonMenuMacro or RibbonSplitButtonData that
                // ComMgdItemInitialized, CMToolTipOpened and the split-button child loop look for.
                // rRefData is read here without a null check, so it must be non-null whenever an
                // item resolves.
                if (rRefData.Preview)
                    newitem.Tag = dbRibbonitem;
                // Id falls back to ElementID only when the resolver left it empty;
                // SetRibbonCommandButton sets it to the macro's ElementID whenever a macro was
                // found.
                if (string.IsNullOrEmpty(newitem.Id))
                    newitem.Id = dbRibbonitem.ElementID;
            }
            return newitem;
        }
        /// <summary>
        /// Finds a menu macro by id and returns it as object: whatever MenuGroupData.GetMenuMacro
        /// returns when a menu group is attached, otherwise a Customization.MenuMacro from the
        /// CUIMenuMacros dictionary. Callers test the result for RibbonMenuMacro or
        /// Customization.MenuMacro. Returns null for an empty id, a null rRefData, or a dictionary
        /// miss.
        /// </summary>
        static object ButtonFindMenuMacro(string macroId, ResolveReferencesData rRefData)
        {
            if (String.IsNullOrEmpty(macroId) || rRefData == null)
                return null;
            // When MenuGroupData is set its answer is final, even if null; CUIMenuMacros is not
            // consulted as a fallback.
            if (rRefData.MenuGroupData != null) // is from existing menu group
                return rRefData.MenuGroupData.GetMenuMacro(macroId);
            EvnoTec.ZaldeLix.Customization.MenuMacro menuMacro;
            // TryGetValue turns an unknown id into a null result instead of a
            // KeyNotFoundException.
            bool bsuccessful = rRefData.CUIMenuMacros.TryGetValue(macroId, out menuMacro);
            if (!bsuccessful)
                return null;
            return menuMacro;
        }
        #region  Resolve Panel Content

        /// <summary>
        /// Builds a new runtime panel source from a customization panel: copies identity and text,
        /// stores aliases in the Tag, optionally builds a dialog launcher, and converts each row
        /// into items separated by row breaks. Items that throw while resolving are reported and
        /// skipped, so one bad item does not lose the whole panel.
        /// </summary>
        internal static zcBaseWIN.RibbonPanelSource ResolveDbContent(EvnoTec.ZaldeLix.Customization.RibbonPanelSource dbPanelSource, ResolveReferencesData rRefData)
        {
            if (dbPanelSource == null)
                return null;

            zcBaseWIN.RibbonPanelSource newMgdPanel = new zcBaseWIN.RibbonPanelSource();

            newMgdPanel.Id = dbPanelSource.ElementID;
            newMgdPanel.Title = dbPanelSource.Text;
            newMgdPanel.KeyTip = dbPanelSource.KeyTip;

            #region Adding Aliases
            // Aliases are copied into a fresh collection and stored in a dictionary under
            // ExtensionMethod.AliasKey, and that dictionary becomes the panel's whole Tag.
            if (dbPanelSource.Aliases != null)
            {
                var aliases = new Collection<string>();
                foreach (string alias in dbPanelSource.Aliases)
                {
                    aliases.Add(alias);
                }
                if (aliases != null)
                {
                    Dictionary<string, object> tagdic = new Dictionary<string, object>();
                    tagdic.Add(ExtensionMethod.AliasKey, aliases);
                    newMgdPanel.Tag = tagdic;
                }
            }
            #endregion

            // The launcher is built only outside preview mode and only when a command id is given.
            // Two sources are tried: a menu macro with that id, and, only if no macro is found at
            // all, an existing ribbon control registered under the same id.
            if (dbPanelSource.DialogBoxLauncher != null && !string.IsNullOrEmpty(dbPanelSource.DialogBoxLauncher.CommandID) && !rRefData.Preview)
            {
                var macro = ButtonFindMenuMacro(dbPanelSource.DialogBoxLauncher.CommandID, rRefData);
                if (macro != null)
                {
                    // A macro that is found but is not a RibbonMenuMacro, or has an empty Command,
                    // produces no launcher, and the control lookup below is not tried in that
                    // case.
                    var macroT = macro as RibbonMenuMacro;
                    if (macroT != null && !String.IsNullOrEmpty(macroT.Command))
                    {
                        // The macro's Command string is the key into
                        // Application.UIBindings.Commands; the handler found there is what the
                        // DialogLauncher is built with.
                        var cmdHandler = Application.UIBindings.Commands[macroT.Command];
                        var dl = new DialogLauncher(cmdHandler, id: macroT.ElementID);
                        dl.Text = macroT.Name;
                        dl.Tag = macroT;
                        dl.ToolTip = ToolTipUtil.CreateUriKey(macroT.ToolTipData);
                        newMgdPanel.DialogLauncher = dl;
                    }
                }
                else
                {
                    // Fallback: reuse the command of a ribbon button known under the launcher's
                    // command id; a control that is not a RibbonButton yields no launcher.
                    var rbntemp = RibbonContent.GetRibbonControl(dbPanelSource.DialogBoxLauncher.CommandID, true);
                    if (rbntemp != null)
                    {
                        var rbn = (rbntemp) as zcBaseWIN.RibbonButton;
                        if (rbn != null)
                        {
                            var cmdHandler = rbn.CommandHandler;
                            // When the button only has a binding for its handler, the value is
                            // resolved by attaching that binding to a temporary
                            // CommandHandlerBindingTarget, reading the property, and then clearing
                            // the binding from the temporary target.
                            if (cmdHandler == null && rbn.CommandHandlerBinding != null)
                            {
                                var fakeBindingTarget = new CommandHandlerBindingTarget();
                                BindingOperations.SetBinding(fakeBindingTarget, CommandHandlerBindingTarget.CommandHandlerProperty, rbn.CommandHandlerBinding);
                                cmdHandler = fakeBindingTarget.CommandHandler;
                                BindingOperations.ClearBinding(fakeBindingTarget, CommandHandlerBindingTarget.CommandHandlerProperty);
                            }
                            // The launcher gets the button's CommandParameter, so it passes the
                            // same parameter the button carries.
                            var dl = new DialogLauncher(cmdHandler, rbn.CommandParameter);
                            dl.ToolTip = rbn.ToolTip;
                            var rbnTooltip = dl.ToolTip as EvnoTec.Windows.RibbonToolTip;
                            // A RibbonToolTip without a title takes the button's text as its
                            // title.
                            if (rbnTooltip != null && String.IsNullOrEmpty(rbnTooltip.Title))
                            {
                                rbnTooltip.Title = rbn.Text;
                            }
                            newMgdPanel.DialogLauncher = dl;
                        }
                    }
                }
                // The key tip is set only when one of the two paths actually created a launcher.
                if (newMgdPanel.DialogLauncher != null)
                    newMgdPanel.DialogLauncher.KeyTip = dbPanelSource.DialogBoxLauncher.KeyTip;
            }

            // The index runs over all panel items, panel breaks included, so the row-break test
            // below counts breaks too. Example: items [Row A, PanelBreak, Row B] give A's items, a
            // RibbonPanelBreak, a RibbonRowBreak, then B's items.
            for (int i = 0; i < dbPanelSource.Items.Count; i++)
            {
                var dbPanelItem = dbPanelSource.Items[i];
                if (dbPanelItem != null)
                {
                    // Only rows and panel breaks are handled at this level; null items and any
                    // other item type are skipped.
                    if (dbPanelItem is EvnoTec.ZaldeLix.Customization.RibbonRow)
                    {
                        var dbRow = dbPanelItem as EvnoTec.ZaldeLix.Customization.RibbonRow;
                        if (dbRow != null && dbRow.Items != null)
                        {
                            // A RibbonRowBreak goes before every row not at index 0, separating
                            // consecutive rows; the first row gets none. A null or item-less row
                            // adds nothing, not even a break.
                            if (i != 0) // not the first row
                                newMgdPanel.Items.Add(new EvnoTec.Windows.RibbonRowBreak());
                            foreach (var item in dbRow.Items)
                            {
                                zcBaseWIN.RibbonItem rbnItem = null;
                                try
                                {
                                    // Each item goes back through the dispatching
                                    // ResolveDbContent, so nested fold and row panels recurse from
                                    // here.
                                    rbnItem = ResolveDbContent(item, rRefData);
                                }
                                catch (Exception ex)
                                {
                                    // An exception from one item is handed to
                                    // RibbonServices.NetExceptionProcess and that item is dropped
                                    // while the loop continues. Nested fold and row panels do not
                                    // catch, so their exceptions arrive here and drop the whole
                                    // nested panel.
                                    RibbonServices.NetExceptionProcess(ex);
                                    rbnItem = null;
                                }

                                if (rbnItem != null)
                                    newMgdPanel.Items.Add(rbnItem);
                            }
                        }
                    }
                    else if (dbPanelItem is EvnoTec.ZaldeLix.Customization.RibbonPanelBreak)
                    {
                        EvnoTec.Windows.RibbonPanelBreak rbnPanelBreak = new EvnoTec.Windows.RibbonPanelBreak();
                        newMgdPanel.Items.Add(rbnPanelBreak);
                    }
                }

            }
            return newMgdPanel;
        }

        #endregion

        #region  Command Button

        /// <summary>
        /// Takes the runtime command button registered under the item's Id, applies vertical
        /// orientation and the stored style, then, when a macro id is present, copies text, key tip
        /// and group name and attaches the macro through SetRibbonCommandButton. Returns null when
        /// no control exists for the Id or it is not a RibbonCommandButton.
        /// </summary>
        static RibbonCommandButton ResolveDbCommandButton(EvnoTec.ZaldeLix.Customization.RibbonCommandButton dbCommandButton, ResolveReferencesData rRefData)
        {
            if (dbCommandButton == null)
                return null;

            var rbnitemtemp = RibbonContent.GetRibbonControl(dbCommandButton.Id, true);
            if (rbnitemtemp == null)
                return null;
            var cButton = rbnitemtemp as RibbonCommandButton;
            if (cButton == null)
                return null;
            cButton.Orientation = Orientation.Vertical;
            RibbonUtil.SetRibbonButtonFromStyle(dbCommandButton.ButtonStyle, cButton);

            // Without a macro id the button keeps only orientation and style; text, key tip and
            // group name stay as the looked-up control had them.
            if (String.IsNullOrEmpty(dbCommandButton.MacroID))
                return cButton;
            cButton.Text = dbCommandButton.Text;
            cButton.KeyTip = dbCommandButton.KeyTip;
            cButton.GroupName = dbCommandButton.GroupName;

            // If the macro cannot be found, the button is returned with the text and key tip set
            // above but no macro data applied.
            var macro = ButtonFindMenuMacro(dbCommandButton.MacroID, rRefData);
            if (macro == null)
                return cButton;
            bool onlyUsePic = false;
            if (macro is RibbonMenuMacro)
            {
                RibbonMenuMacro mcValue = macro as RibbonMenuMacro;
                // For a RibbonMenuMacro, images are copied only for the first image control in the
                // panel; SetRibbonCommandButton's RibbonMenuMacro branch sets no images, so other
                // buttons keep whatever images they already had.
                if (dbCommandButton.IsFirstImageControlInPanel)
                {
                    cButton.LargeImage = mcValue.LargeImage;
                    cButton.Image = mcValue.SmallImage;
                }
            }
            else if (macro is EvnoTec.ZaldeLix.Customization.MenuMacro
            && dbCommandButton.Parent is EvnoTec.ZaldeLix.Customization.RibbonFoldPanel)
            {
                // A Customization.MenuMacro inside a fold panel makes SetRibbonCommandButton set
                // both large and small images instead of only the one matching the button size.
                onlyUsePic = true;
            }
            SetRibbonCommandButton(cButton, macro, rRefData.MenuGroupName, onlyUsePic);

            return cButton;
        }

        /// <summary>
        /// Copies a macro's data onto a command button. Text is filled only when still empty, so
        /// text the caller already set wins; Id and MenuMacroId both become the macro's ElementID.
        /// UID is the menu group name when one is given, otherwise the new Id; example:
        /// menugroupname null and ElementID "M1" give Id "M1" and UID "M1".
        /// </summary>
        internal static void SetRibbonCommandButton(RibbonCommandButton commandbutton, object macro, string menugroupname, bool bCreatePic)
        {
            if (commandbutton == null || macro == null)
                return;

            if (macro is EvnoTec.ZaldeLix.Customization.MenuMacro)
            {
                EvnoTec.ZaldeLix.Customization.MenuMacro menuMacro = macro as EvnoTec.ZaldeLix.Customization.MenuMacro;
                // The ?. operators mean a MenuMacro without an inner macro yields null text,
                // images and command instead of throwing.
                if (string.IsNullOrEmpty(commandbutton.Text))
                    commandbutton.Text = menuMacro.macro?.Name;
                // With bCreatePic false only one image is set, chosen by Size: a Large button gets
                // LargeImage, any other size gets Image. With true, both are set.
                if (!bCreatePic)
                {
                    if (commandbutton.Size == zcBaseWIN.RibbonItemSize.Large)
                        commandbutton.LargeImage = menuMacro.macro?.LargeImageSource;
                    else
                        commandbutton.Image = menuMacro.macro?.SmallImageSource;
                }
                else
                {
                    commandbutton.LargeImage = menuMacro.macro?.LargeImageSource;
                    commandbutton.Image = menuMacro.macro?.SmallImageSource;
                }
                commandbutton.Macro = menuMacro.macro?.Command;
                commandbutton.Id = menuMacro.ElementID;
                commandbutton.MenuMacroId = menuMacro.ElementID;
                commandbutton.MacroUserData = menuMacro.UserData;
            }
            else if (macro is RibbonMenuMacro)
            {
                RibbonMenuMacro menuMacro = macro as RibbonMenuMacro;
                if (string.IsNullOrEmpty(commandbutton.Text))
                    commandbutton.Text = menuMacro.Name;
                commandbutton.Macro = menuMacro.Command;
                // This branch stores the macro in Tag, which ComMgdItemInitialized and
                // CMToolTipOpened read later, and builds the tooltip from its ToolTipData; the
                // MenuMacro branch above sets neither Tag nor tooltip.
                commandbutton.Tag = menuMacro;
                commandbutton.ToolTip = ToolTipUtil.CreateUriKey(menuMacro.ToolTipData);
                commandbutton.Id = menuMacro.ElementID;
                commandbutton.MenuMacroId = menuMacro.ElementID;
                commandbutton.MacroUserData = menuMacro.UserData;
            }
            commandbutton.UID = (!string.IsNullOrEmpty(menugroupname)) ? menugroupname : commandbutton.Id;
        }

        #endregion

        #region Toggle Button

        /// <summary>
        /// Resolves a toggle button from the control registered under its Id, returning null if
        /// none exists or it is not a RibbonToggleButton; copies text and key tip, forces vertical
        /// orientation and applies the stored style. No macro is looked up for toggle buttons.
        /// </summary>
        static zcBaseWIN.RibbonToggleButton ResolveDbToggleButton(EvnoTec.ZaldeLix.Customization.RibbonToggleButton dbToggleButton, ResolveReferencesData rRefData)
        {
            if (dbToggleButton == null)
                return null;

            var rbnitemtemp = RibbonContent.GetRibbonControl(dbToggleButton.Id, true);
            if (rbnitemtemp == null)
                return null;
            var toggleBn = rbnitemtemp as zcBaseWIN.RibbonToggleButton;
            if (toggleBn == null)
                return null;
            toggleBn.Text = dbToggleButton.Text;
            toggleBn.Orientation = Orientation.Vertical;
            RibbonUtil.SetRibbonButtonFromStyle(dbToggleButton.ButtonStyle, toggleBn);
            toggleBn.KeyTip = dbToggleButton.KeyTip;
            return toggleBn;
        }

        #endregion

        #region  Gallery

        /// <summary>
        /// Resolves a gallery through ResolveDbRibbonControl and then maps its display mode. If the
        /// resolved control is not a RibbonGallery it is returned unchanged, with no display mode
        /// set.
        /// </summary>
        internal static zcBaseWIN.RibbonItem ResolveDbGallery(EvnoTec.ZaldeLix.Customization.RibbonGalleryControl dbGallery, ResolveReferencesData rRefData)
        {
            if (dbGallery == null)
                return null;

            zcBaseWIN.RibbonItem newMgdGallery = ResolveDbRibbonControl(dbGallery, rRefData);
            if (newMgdGallery == null)
                return null;

            if (newMgdGallery is EvnoTec.Windows.RibbonGallery)
            {
                EvnoTec.Windows.RibbonGallery rbnGallery = newMgdGallery as EvnoTec.Windows.RibbonGallery;
                // Each customization display mode maps to the runtime value of the same name; any
                // other value falls back to Category.
                switch (dbGallery.DisplayMode)
                {
                    case CUIRibbonGalleryDisplayMode.Category:
                        rbnGallery.DisplayMode = EvnoTec.Windows.GalleryDisplayMode.Category; break;
                    case CUIRibbonGalleryDisplayMode.Inline:
                        rbnGallery.DisplayMode = EvnoTec.Windows.GalleryDisplayMode.Inline; break;
                    case CUIRibbonGalleryDisplayMode.Menu:
                        rbnGallery.DisplayMode = EvnoTec.Windows.GalleryDisplayMode.Menu; break;
                    case CUIRibbonGalleryDisplayMode.HorizontalScroll:
                        rbnGallery.DisplayMode = EvnoTec.Windows.GalleryDisplayMode.HorizontalScroll; break;
                    default:
                        rbnGallery.DisplayMode = EvnoTec.Windows.GalleryDisplayMode.Category; break;
                }
            }
            return newMgdGallery;
        }
        #endregion

        /// <summary>
        /// Takes the runtime control registered under the item's Id and applies Id, text, widths
        /// and key tip. List buttons and lists also get
        /// RibbonControlEventCenter.RibbonListControlDropDownOpened attached to DropDownOpened.
        /// </summary>
        internal static zcBaseWIN.RibbonItem ResolveDbRibbonControl(EvnoTec.ZaldeLix.Customization.RibbonControl dbRibbonControl, ResolveReferencesData rRefData)
        {
            if (dbRibbonControl == null)
                return null;

            zcBaseWIN.RibbonItem newMgdRbnControl = RibbonContent.GetRibbonControl(dbRibbonControl.Id, true);
            if (newMgdRbnControl == null)
                return null;

            var listbn = newMgdRbnControl as zcBaseWIN.RibbonListButton;
            if (listbn != null)
            {
                listbn.DropDownOpened += RibbonControlEventCenter.RibbonListControlDropDownOpened;
            }
            var listRbn = newMgdRbnControl as zcBaseWIN.RibbonList;
            if (listRbn != null)
            {
                listRbn.DropDownOpened += RibbonControlEventCenter.RibbonListControlDropDownOpened;
            }
            newMgdRbnControl.Id = dbRibbonControl.Id;
            // An empty text keeps the control's existing Text and TooltipTitle; a non-empty one
            // sets both, so the tooltip title matches the text.
            if (!String.IsNullOrEmpty(dbRibbonControl.Text))
            {
                newMgdRbnControl.Text = dbRibbonControl.Text;
                newMgdRbnControl.TooltipTitle = dbRibbonControl.Text;
            }
            // NaN marks a width that was not specified, so only given widths are applied.
            if (!double.IsNaN(dbRibbonControl.MinWidth))
                newMgdRbnControl.MinWidth = dbRibbonControl.MinWidth;
            if (!double.IsNaN(dbRibbonControl.MaxWidth))
                newMgdRbnControl.Width = dbRibbonControl.MaxWidth;

            #region Key Tip
            newMgdRbnControl.KeyTip = dbRibbonControl.KeyTip;
            #endregion
            return newMgdRbnControl;
        }

        #region  Normal Button

        /// <summary>
        /// Resolves a plain button from the control registered under its Id, returning null if none
        /// exists or it is not a RibbonButton; sets Id, text, vertical orientation, style and key
        /// tip.
        /// </summary>
        static zcBaseWIN.RibbonButton ResolveDbButton(EvnoTec.ZaldeLix.Customization.RibbonButton dbRibbonButton, ResolveReferencesData rRefData)
        {
            if (dbRibbonButton == null)
                return null;

            var rbnitemtemp = RibbonContent.GetRibbonControl(dbRibbonButton.Id, true);
            if (rbnitemtemp == null)
                return null;
            var rblButton = rbnitemtemp as zcBaseWIN.RibbonButton;
            if (rblButton == null)
                return null;
            rblButton.Id = dbRibbonButton.Id;
            rblButton.Text = dbRibbonButton.Text;
            rblButton.Orientation = Orientation.Vertical;

            #region Style
            RibbonUtil.SetRibbonButtonFromStyle(dbRibbonButton.ButtonStyle, rblButton);
            #endregion

            #region Key Tip
            rblButton.KeyTip = dbRibbonButton.KeyTip;
            #endregion

            return rblButton;
        }

        #endregion

        #region Fold Panel

        /// <summary>
        /// Builds a new fold panel with new, copies its layout settings, and resolves each valid
        /// child through ResolveDbContent. Returns null for a null panel or a null Items
        /// collection; an empty collection gives an empty panel.
        /// </summary>
        static EvnoTec.Windows.RibbonFoldPanel ResolveDbFoldPanel(EvnoTec.ZaldeLix.Customization.RibbonFoldPanel dbFoldPanel, ResolveReferencesData rRefData)
        {
            if (dbFoldPanel == null || dbFoldPanel.Items == null)
                return null;

            EvnoTec.Windows.RibbonFoldPanel newFoldPanel = new EvnoTec.Windows.RibbonFoldPanel();
            newFoldPanel.Id = dbFoldPanel.Id;
            newFoldPanel.Text = dbFoldPanel.Text;
            newFoldPanel.IsTopJustified = dbFoldPanel.TopJustify;
            newFoldPanel.ResizePriority = dbFoldPanel.ResizePriority;

            // Default, minimum and maximum sizes are each converted by
            // RibbonUtil.ConvertRibbonFoldPanelSize.
            newFoldPanel.DefaultSize = RibbonUtil.ConvertRibbonFoldPanelSize(dbFoldPanel.DefaultSize);
            newFoldPanel.MinSize = RibbonUtil.ConvertRibbonFoldPanelSize(dbFoldPanel.MinimumSize);
            newFoldPanel.MaxSize = RibbonUtil.ConvertRibbonFoldPanelSize(dbFoldPanel.MaximumSize);
            // Only ShrinkOneAtATime is mapped explicitly; every other resize style becomes
            // AllAtOnce.
            switch (dbFoldPanel.ResizeStyle)
            {
                case Customization.RibbonFoldPanelResizeStyle.ShrinkOneAtATime:
                    newFoldPanel.SubPanelResizeStyle = zcBaseWIN.RibbonFoldPanelResizeStyle.ShrinkOneAtATime; break;
                default:
                    newFoldPanel.SubPanelResizeStyle = zcBaseWIN.RibbonFoldPanelResizeStyle.AllAtOnce; break;
            }

            for (int i = 0; i < dbFoldPanel.Items.Count; i++)
            {
                var panelItem = dbFoldPanel.Items[i];
                if (panelItem != null)
                {
                    // Children are filtered by RibbonFoldPanel.IsValidChildType, so disallowed
                    // item types are dropped without notice. Resolution is not wrapped in
                    // try/catch here, so an exception leaves this method and is caught by the
                    // panel-source loop when resolution started there.
                    if (EvnoTec.ZaldeLix.Customization.RibbonFoldPanel.IsValidChildType(panelItem))
                    {
                        zcBaseWIN.RibbonItem mRbnItem = ResolveDbContent(panelItem, rRefData);
                        if (mRbnItem != null)
                        {
                            newFoldPanel.Items?.Add(mRbnItem);
                        }
                    }
                }
            }
            return newFoldPanel;
        }

        #endregion

        #region Row Panel

        /// <summary>
        /// Builds a new row panel, maps its resize style, and converts its rows into items with a
        /// RibbonRowBreak between consecutive rows, the same layout the panel-source resolver
        /// produces. Returns null for a null panel or null Items.
        /// </summary>
        static zcBaseWIN.RibbonRowPanel ResolveDbRowPanel(EvnoTec.ZaldeLix.Customization.RibbonRowPanel dbRowpanel, ResolveReferencesData rRefData)
        {
            if (dbRowpanel == null || dbRowpanel.Items == null)
                return null;

            zcBaseWIN.RibbonRowPanel newMgdRowpanel = new zcBaseWIN.RibbonRowPanel();
            newMgdRowpanel.Id = dbRowpanel.Id;
            newMgdRowpanel.Text = dbRowpanel.Text;
            newMgdRowpanel.ResizePriority = dbRowpanel.ResizePriority;
            newMgdRowpanel.IsTopJustified = dbRowpanel.TopJustify;

            // Flow, Mixed, OneRow and TwoRows map to runtime values of the same name; anything
            // else becomes NoResize.
            switch (dbRowpanel.ResizeStyle)
            {
                case CUIRibbonRowPanelResizeStyle.Flow:
                    newMgdRowpanel.SubPanelResizeStyle = ZcRibbonRowPanelResizeStyle.Flow; break;
                case CUIRibbonRowPanelResizeStyle.Mixed:
                    newMgdRowpanel.SubPanelResizeStyle = ZcRibbonRowPanelResizeStyle.Mixed; break;
                case CUIRibbonRowPanelResizeStyle.OneRow:
                    newMgdRowpanel.SubPanelResizeStyle = ZcRibbonRowPanelResizeStyle.OneRow; break;
                case CUIRibbonRowPanelResizeStyle.TwoRows:
                    newMgdRowpanel.SubPanelResizeStyle = ZcRibbonRowPanelResizeStyle.TwoRows; break;
                default:
                    newMgdRowpanel.SubPanelResizeStyle = ZcRibbonRowPanelResizeStyle.NoResize; break;
            }

            for (int i = 0; i < dbRowpanel.Items.Count; i++)
            {
                var panelItem = dbRowpanel.Items[i];
                if (panelItem != null)
                {
                    // Only RibbonRow children are used; other item types are ignored but still
                    // count toward i, so a row after one of them still gets a break.
                    var dbRow = panelItem as EvnoTec.ZaldeLix.Customization.RibbonRow;
                    if (dbRow != null && dbRow.Items != null)
                    {
                        if (i != 0) // not the first row
                            newMgdRowpanel.Items?.Add(new EvnoTec.Windows.RibbonRowBreak());
                        foreach (var item in dbRow.Items)
                        {
                            zcBaseWIN.RibbonItem mRbnItem = ResolveDbContent(item, rRefData);

                            if (mRbnItem != null)
                                newMgdRowpanel.Items?.Add(mRbnItem);
                        }
                    }
                }
            }
            return newMgdRowpanel;

        }

        #endregion

        #region  Data Bound Drop Down

        /// <summary>
        /// Resolves a data-bound drop-down as the RibbonSplitButton registered under its Id,
        /// returning null if none exists or it has another type. The button is always non-split,
        /// and explicit image names, when present, are loaded after the style is applied.
        /// </summary>
        static zcBaseWIN.RibbonSplitButton ResolveDbDataBoundDropDown(EvnoTec.ZaldeLix.Customization.RibbonDataBoundDropDown dbDataBoundDropDown, ResolveReferencesData rRefData)
        {
            if (dbDataBoundDropDown == null)
                return null;

            var rbnitemtemp = RibbonContent.GetRibbonControl(dbDataBoundDropDown.Id, true);
            if (rbnitemtemp == null)
                return null;
            var rsplitbn = rbnitemtemp as zcBaseWIN.RibbonSplitButton;
            if (rsplitbn == null)
                return null;
            rsplitbn.Id = dbDataBoundDropDown.Id;
            rsplitbn.Text = dbDataBoundDropDown.Text;
            rsplitbn.Orientation = Orientation.Vertical;
            rsplitbn.AllowOrientation = true;

            #region Style and Image

            RibbonUtil.SetRibbonButtonFromStyle(dbDataBoundDropDown.ButtonStyle, rsplitbn);

            #endregion

            #region Key Tip
            rsplitbn.KeyTip = dbDataBoundDropDown.KeyTip;
            #endregion

            // Images are loaded through RibbonData.Load with the menu group name; the last
            // argument is true for the small image and false for the large one. They come after
            // SetRibbonButtonFromStyle, so they overwrite any image the style call set.
            if (!String.IsNullOrEmpty(dbDataBoundDropDown.SmallImage))
            {
                rsplitbn.Image = RibbonData.Load(dbDataBoundDropDown.SmallImage, null, rRefData.MenuGroupName, true);
            }
            if (!String.IsNullOrEmpty(dbDataBoundDropDown.LargeImage))
            {
                rsplitbn.LargeImage = RibbonData.Load(dbDataBoundDropDown.LargeImage, null, rRefData.MenuGroupName, false);
            }

            rsplitbn.IsSplit = false;
            // Fancy maps to List, IconsOnly to Icons, and every other style to Default; split
            // buttons use the same mapping.
            switch (dbDataBoundDropDown.ListStyle)
            {
                case CUIRibbonSplitButtonListStyle.Fancy:
                    rsplitbn.ListStyle = zcBaseWIN.RibbonSplitButtonListStyle.List; break;
                case CUIRibbonSplitButtonListStyle.IconsOnly:
                    rsplitbn.ListStyle = zcBaseWIN.RibbonSplitButtonListStyle.Icons; break;
                default:
                    rsplitbn.ListStyle = zcBaseWIN.RibbonSplitButtonListStyle.Default; break;
            }
            return rsplitbn;
        }

        #endregion

        #region  Split Button

        /// <summary>
        /// Resolves the split button registered under its Id, sets behavior flags, style and text,
        /// resolves every child into its Items, then sets the main command and tooltip by behavior.
        /// A RibbonSplitButtonData kept in Tag collects images and tooltip data for SetImage and
        /// CMToolTipOpened. Returns null if the control is missing, is not a RibbonSplitButton, or
        /// has null Items.
        /// </summary>
        static zcBaseWIN.RibbonSplitButton ResolveDbSplitButton(EvnoTec.ZaldeLix.Customization.RibbonSplitButton dbSplitbutton, ResolveReferencesData rRefData)
        {
            if (dbSplitbutton == null)
                return null;

            var rbnitemtemp = RibbonContent.GetRibbonControl(dbSplitbutton.Id, true);
            if (rbnitemtemp == null)
                return null;
            var rsplitbn = rbnitemtemp as zcBaseWIN.RibbonSplitButton;
            if (rsplitbn == null || rsplitbn.Items == null)
                return null;
            rsplitbn.Orientation = Orientation.Vertical;
            rsplitbn.AllowOrientation = true;
            // Behavior sets the pair IsSplit / IsSynchronizedWithCurrentItem: DefaultValue gives
            // false/true, PressAndHold false/false, SplitWithPressAndHold and SplitSetsCurrent
            // true/true, SplitWithIndependentClick true/false. Any unlisted value leaves both as
            // the looked-up control had them.
            switch (dbSplitbutton.Behavior)
            {
                case CUIRibbonSplitButtonBehavior.DefaultValue:
                    rsplitbn.IsSplit = false;
                    rsplitbn.IsSynchronizedWithCurrentItem = true; break;
                case CUIRibbonSplitButtonBehavior.PressAndHold:
                    rsplitbn.IsSplit = false;
                    rsplitbn.IsSynchronizedWithCurrentItem = false; break;
                case CUIRibbonSplitButtonBehavior.SplitWithPressAndHold:
                case CUIRibbonSplitButtonBehavior.SplitSetsCurrent:
                    rsplitbn.IsSplit = true;
                    rsplitbn.IsSynchronizedWithCurrentItem = true; break;
                case CUIRibbonSplitButtonBehavior.SplitWithIndependentClick:
                    rsplitbn.IsSplit = true;
                    rsplitbn.IsSynchronizedWithCurrentItem = false; break;
            }
            rsplitbn.Text = dbSplitbutton.Text;

            #region Style and Image

            RibbonUtil.SetRibbonButtonFromStyle(dbSplitbutton.ButtonStyle, rsplitbn);

            #endregion

            #region Key Tip
            rsplitbn.KeyTip = dbSplitbutton.KeyTip;
            #endregion

            rsplitbn.IsGrouping = dbSplitbutton.Grouping;
            // The Id comes from ElementID here, not from Id as in the other button resolvers.
            rsplitbn.Id = dbSplitbutton.ElementID;

            // Images and menu group name are stored now; MenuMacro, MenuMacroImage and TooltipData
            // are filled below depending on behavior, and SetImage reads them at the end.
            RibbonSplitButtonData subData = new RibbonSplitButtonData { LargeImage = dbSplitbutton.LargeImage, SmallImage = dbSplitbutton.SmallImage,
                MenuGroupName = rRefData != null ? rRefData.MenuGroupName : null };
            rsplitbn.Tag = subData;
            #region Logic for Syncronize data
            foreach (var subItem in dbSplitbutton.Items)
            {
                zcBaseWIN.RibbonItem mRbnItem = ResolveDbContent(subItem, rRefData);
                if (mRbnItem != null)
                {
                    // A child's HelpString becomes its Description only when its Tag is a
                    // RibbonMenuMacro, which holds for command buttons resolved with such a macro
                    // outside preview mode.
                    RibbonMenuMacro tag = mRbnItem.Tag as RibbonMenuMacro;
                    if (tag != null && !String.IsNullOrEmpty(tag.HelpString))
                    {
                        mRbnItem.Description = tag.HelpString;
                    }
                    rsplitbn.Items.Add(mRbnItem);
                    // For SplitSetsCurrent each child keeps its own text in Name and shows the
                    // split button's text. Example: child "Line" under split button "Draw" gets
                    // Name "Line" and Text "Draw".
                    if (dbSplitbutton.Behavior == CUIRibbonSplitButtonBehavior.SplitSetsCurrent)
                    {
                        mRbnItem.Name = mRbnItem.Text;
                        mRbnItem.Text = dbSplitbutton.Text;
                    }
                }
            }
            // With independent click the main part gets its own command: from the split button's
            // Command macro when one is given, otherwise from the first child command button.
            if (dbSplitbutton.Behavior == CUIRibbonSplitButtonBehavior.SplitWithIndependentClick)
            {
                if (dbSplitbutton.Command != null && !String.IsNullOrEmpty(dbSplitbutton.Command.CommandID))
                {
                    var mMacro = ButtonFindMenuMacro(dbSplitbutton.Command.CommandID, rRefData) as RibbonMenuMacro;
                    if (mMacro != null)
                    {
                        rsplitbn.CommandHandler = Application.UIBindings.Commands[mMacro.Command];

                        // A non-empty TooltipTitle is written into the macro's ToolTipData before
                        // the tooltip is built, so it appears both in the tooltip and in
                        // subData.TooltipData.
                        if (mMacro.ToolTipData != null && !String.IsNullOrEmpty(dbSplitbutton.TooltipTitle))
                            mMacro.ToolTipData.Title = dbSplitbutton.TooltipTitle;
                        rsplitbn.ToolTip = ToolTipUtil.CreateUriKey(mMacro.ToolTipData);
                        subData.MenuMacro = mMacro;
                        subData.MenuMacroImage = true;
                        subData.TooltipData = mMacro.ToolTipData;
                    }
                }
                else if (rsplitbn.Items.Count > 0)
                {
                    // Only the first child is considered, and only if it is a RibbonCommandButton
                    // with a non-null Tag; subData.MenuMacro stays null when that Tag is not a
                    // RibbonMenuMacro.
                    RibbonCommandButton mCommandbutton = rsplitbn.Items[0] as RibbonCommandButton;
                    if (mCommandbutton != null && mCommandbutton.Tag != null)
                    {
                        var cmdMacro = mCommandbutton.Macro;
                        #region process macro
                        if (!String.IsNullOrEmpty(cmdMacro))
                        {
                            // Carriage returns and line feeds in the macro text are replaced by
                            // their XML character-reference text before the macro is used as the
                            // key into Application.UIBindings.Commands.
                            cmdMacro = cmdMacro.Replace("\r", "&#x0D;");
                            cmdMacro = cmdMacro.Replace("\n", "&#x0A;");
                        }
                        #endregion
                        rsplitbn.CommandHandler = Application.UIBindings.Commands[cmdMacro];
                        rsplitbn.ToolTip = mCommandbutton.ToolTip;
                        subData.MenuMacro = mCommandbutton.Tag as RibbonMenuMacro;
                        subData.TooltipData = subData.MenuMacro?.ToolTipData;
                    }
                }
            }
            else if (dbSplitbutton.Behavior == CUIRibbonSplitButtonBehavior.PressAndHold)
            {
                // Press-and-hold builds its own tooltip data: an optional title, the split
                // button's Description as content, and help turned off.
                CommandToolTipData tooltipData = new CommandToolTipData();
                if (!String.IsNullOrEmpty(dbSplitbutton.TooltipTitle))
                    tooltipData.Title = dbSplitbutton.TooltipTitle;
                tooltipData.BasicContent = dbSplitbutton.Description;
                tooltipData.EnableHelp = false;
                rsplitbn.ToolTip = ToolTipUtil.CreateUriKey(tooltipData);
                subData.TooltipData = tooltipData;
            }
            // SetImage runs after the behavior branches so it sees whatever MenuMacro and
            // MenuMacroImage they stored.
            subData.SetImage(rsplitbn);
            #endregion
            switch (dbSplitbutton.ListStyle)
            {
                case CUIRibbonSplitButtonListStyle.Fancy:
                    rsplitbn.ListStyle = zcBaseWIN.RibbonSplitButtonListStyle.List; break;
                case CUIRibbonSplitButtonListStyle.IconsOnly:
                    rsplitbn.ListStyle = zcBaseWIN.RibbonSplitButtonListStyle.Icons; break;
                default:
                    rsplitbn.ListStyle = zcBaseWIN.RibbonSplitButtonListStyle.Default; break;
            }
            return rsplitbn;
        }

        #endregion

        #region Separator

        /// <summary>
        /// Resolves the separator registered under its Id, returning null if none exists or it is
        /// not a RibbonSeparator; LabeledLine is kept and any other style becomes Line.
        /// </summary>
        static zcBaseWIN.RibbonSeparator ResolveDbSeparator(EvnoTec.ZaldeLix.Customization.RibbonSeparator dbSeparator, ResolveReferencesData rRefData)
        {
            if (dbSeparator == null)
                return null;

            var rbnitemtemp = RibbonContent.GetRibbonControl(dbSeparator.Id, true);
            if (rbnitemtemp == null)
                return null;
            var rbnSeparator = rbnitemtemp as zcBaseWIN.RibbonSeparator;
            if (rbnSeparator == null)
                return null;
            rbnSeparator.Id = dbSeparator.Id;
            switch (dbSeparator.SeparatorStyle)
            {
                case CUIRibbonSeparatorStyle.LabeledLine:
                    rbnSeparator.SeparatorStyle = ZComRibbonSeparatorStyle.LabeledLine; break;
                default:
                    rbnSeparator.SeparatorStyle = ZComRibbonSeparatorStyle.Line; break;
            }
            return rbnSeparator;
        }

        #endregion

        #region Control Base (place holder)

        /// <summary>
        /// Fallback for RibbonControlBase items that matched no more specific branch: returns the
        /// registered control of any type with only its Id replaced, or null when none is
        /// registered.
        /// </summary>
        static zcBaseWIN.RibbonItem ResolveDbControlBase(EvnoTec.ZaldeLix.Customization.RibbonControlBase dbControlbase, ResolveReferencesData rRefData)
        {
            if (dbControlbase == null)
                return null;

            var rbnitemtemp = RibbonContent.GetRibbonControl(dbControlbase.Id, true);
            if (rbnitemtemp == null)
                return null;
            rbnitemtemp.Id = dbControlbase.Id;
            return rbnitemtemp;
        }

        #endregion

        #endregion

        #region event handler

        /// <summary>
        /// Tooltip-opened handler that refreshes a command item's RibbonToolTip from data kept in a
        /// Tag. For a SearchResult the data comes from the original item stored in its Tag, while
        /// the tooltip updated is the search result's own. A RibbonMenuMacro tag supplies its
        /// ToolTipData, otherwise a RibbonSplitButtonData tag supplies its TooltipData; anything
        /// else changes nothing.
        /// </summary>
        internal static void CMToolTipOpened(object sender, EventArgs e)
        {
            var itemTooltipEvent = e as zcBaseWIN.RibbonItemToolTipEventArgs;
            if (itemTooltipEvent != null && itemTooltipEvent.Item != null)
            {
                var mgdItem = itemTooltipEvent.Item as zcBaseWIN.RibbonCommandItem;
                // SearchResult is tested before the general case; when the item is not a
                // RibbonCommandItem, mgdItem is null and fails both tests.
                if (mgdItem is SearchResult)
                {
                    var origItem = mgdItem.Tag as zcBaseWIN.RibbonCommandItem;
                    if (origItem != null)
                    {
                        var mrMacro = (origItem)?.Tag as RibbonMenuMacro;
                        var tooltip = mgdItem.ToolTip as zcBaseWIN.RibbonToolTip;
                        if (mrMacro == null)
                        {
                            var rbnData = (origItem)?.Tag as RibbonSplitButtonData;
                            if (rbnData != null && rbnData.TooltipData != null)
                            {
                                SetToolTipFromData(tooltip, rbnData.TooltipData);
                            }
                        }
                        else
                        {
                            if (mrMacro?.ToolTipData != null)
                            {
                                SetToolTipFromData(tooltip, mrMacro.ToolTipData);
                            }
                        }
                    }
                }
                else if (mgdItem != null)
                {
                    var mrMacro = (mgdItem)?.Tag as RibbonMenuMacro;
                    var tooltip = (mgdItem).ToolTip as zcBaseWIN.RibbonToolTip;
                    if (mrMacro == null)
                    {
                        var rbnData = (mgdItem)?.Tag as RibbonSplitButtonData;
                        if (rbnData != null && rbnData.TooltipData != null)
                        {
                            SetToolTipFromData(tooltip, rbnData.TooltipData);
                        }
                    }
                    else
                    {
                        if (mrMacro?.ToolTipData != null)
                        {
                            SetToolTipFromData(tooltip, mrMacro.ToolTipData);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Merges tooltip data into an existing tooltip: each string field overwrites only when
        /// non-empty, so empty fields keep the tooltip's current values. IsHelpEnabled is always
        /// overwritten, even with false. Does nothing if either argument is null.
        /// </summary>
        internal static void SetToolTipFromData(zcBaseWIN.RibbonToolTip tooltip, CommandToolTipData toolTipData)
        {
            if (tooltip != null && toolTipData != null)
            {
                tooltip.Title = string.IsNullOrEmpty(toolTipData.Title) ? tooltip.Title : toolTipData.Title;
                tooltip.Command = string.IsNullOrEmpty(toolTipData.CLICommand) ? tooltip.Command : toolTipData.CLICommand;
                tooltip.Content = (string.IsNullOrEmpty(toolTipData.BasicContent)) ? tooltip.Content : toolTipData.BasicContent;
                tooltip.Shortcut = (string.IsNullOrEmpty(toolTipData.Shortcut)) ? tooltip.Shortcut : toolTipData.Shortcut;
                tooltip.CustomContent = (string.IsNullOrEmpty(toolTipData.UserTag)) ? tooltip.CustomContent : toolTipData.UserTag;

                tooltip.IsHelpEnabled = toolTipData.EnableHelp;
                if (!string.IsNullOrEmpty(toolTipData.HelpSource))
                {
                    // HelpSource is parsed with UriKind.RelativeOrAbsolute, so both relative paths
                    // and absolute URIs are accepted; an empty HelpSource keeps the old value.
                    tooltip.HelpSource = new Uri(toolTipData.HelpSource, UriKind.RelativeOrAbsolute);
                }
                // HelpTopic is taken from the data's Macro field when that is non-empty.
                tooltip.HelpTopic = string.IsNullOrEmpty(toolTipData.Macro) ? tooltip.HelpTopic : toolTipData.Macro;
            }
        }

        #endregion
    }
}
