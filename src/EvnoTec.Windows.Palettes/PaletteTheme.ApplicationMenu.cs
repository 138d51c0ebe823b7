/*
 * Provides the theme colors for the application menu, its submenu levels, the palette parts and
 * the controls, as public System.Windows.Media.Color properties on the partial PaletteTheme class.
 * No property keeps a field of its own. Each getter asks GetColorFromDic for the entry under a
 * string key, and each setter passes the new value and that same key to SetColorToDic. The keyed
 * store behind those two helpers is the only state, and every property here shares it, as does any
 * other code that reads or writes the same keys. Each key is written as a literal equal to its
 * property's name, so each property maps to exactly one entry.
 */
using System.Windows;
using System.ComponentModel;
using EvnoTec.Windows.Themes;

namespace EvnoTec.Windows.Palettes
{
    public partial class PaletteTheme : ThemeBase
    {
        #region ApplicationMenu_ScrollButton Color
        /// <summary>
        /// Reads and writes the single entry keyed
        /// "ApplicationMenuScrollButtonBackgroundRollOverColor" and, like every property below,
        /// stores nothing itself. DefaultValue(null) is System.ComponentModel metadata only. It
        /// does not feed the getter, so the value returned is whatever GetColorFromDic gives back
        /// for this key.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuScrollButtonBackgroundRollOverColor
        {
            // Color is a struct, so the getter returns a copy. Changing a channel such as A on a
            // local copy leaves the stored entry as it was until the copy is assigned back through
            // the setter.
            get { return GetColorFromDic("ApplicationMenuScrollButtonBackgroundRollOverColor"); }
            // The setter passes the value first and the key second, while the getter takes only
            // the key. This literal must stay identical to the getter's, or writes would go to one
            // entry and reads would come from another.
            set { SetColorToDic(value, "ApplicationMenuScrollButtonBackgroundRollOverColor"); }
        }

        #endregion

        #region ApplicationMenu_RadioButton Color

        /// <summary>
        /// The radio button colors come as background and border pairs for six states: plain,
        /// roll-over, pressed, checked, checked roll-over and checked pressed, which makes twelve
        /// keys in this region.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuRadioButtonBackgroundColor
        {
            // For example, setting this property to a color and reading it back goes to
            // SetColorToDic and then to GetColorFromDic, both with
            // "ApplicationMenuRadioButtonBackgroundColor", so the read sees the stored value.
            get { return GetColorFromDic("ApplicationMenuRadioButtonBackgroundColor"); }
            set { SetColorToDic(value, "ApplicationMenuRadioButtonBackgroundColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuRadioButtonBorderColor
        {
            get { return GetColorFromDic("ApplicationMenuRadioButtonBorderColor"); }
            set { SetColorToDic(value, "ApplicationMenuRadioButtonBorderColor"); }
        }

        /// <summary>
        /// The roll-over key is separate from the plain background key. This getter never falls
        /// back to ApplicationMenuRadioButtonBackgroundColor, so a theme that sets only the plain
        /// color leaves this entry as the store already holds it.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuRadioButtonBackgroundRollOverColor
        {
            get { return GetColorFromDic("ApplicationMenuRadioButtonBackgroundRollOverColor"); }
            set { SetColorToDic(value, "ApplicationMenuRadioButtonBackgroundRollOverColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuRadioButtonBorderRollOverColor
        {
            get { return GetColorFromDic("ApplicationMenuRadioButtonBorderRollOverColor"); }
            set { SetColorToDic(value, "ApplicationMenuRadioButtonBorderRollOverColor"); }
        }

        /// <summary>
        /// The pressed pair follows the same background-then-border layout as the roll-over pair
        /// above. Each key is read on its own, and nothing here derives one state from another.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuRadioButtonBackgroundPressedColor
        {
            get { return GetColorFromDic("ApplicationMenuRadioButtonBackgroundPressedColor"); }
            set { SetColorToDic(value, "ApplicationMenuRadioButtonBackgroundPressedColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuRadioButtonBorderPressedColor
        {
            get { return GetColorFromDic("ApplicationMenuRadioButtonBorderPressedColor"); }
            set { SetColorToDic(value, "ApplicationMenuRadioButtonBorderPressedColor"); }
        }

        /// <summary>
        /// The checked colors have their own keys rather than being computed from the unchecked
        /// ones. The checked roll-over and checked pressed combinations further down are also
        /// separate keys, not a mix worked out here.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuRadioButtonBackgroundCheckedColor
        {
            get { return GetColorFromDic("ApplicationMenuRadioButtonBackgroundCheckedColor"); }
            set { SetColorToDic(value, "ApplicationMenuRadioButtonBackgroundCheckedColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuRadioButtonBorderCheckedColor
        {
            get { return GetColorFromDic("ApplicationMenuRadioButtonBorderCheckedColor"); }
            set { SetColorToDic(value, "ApplicationMenuRadioButtonBorderCheckedColor"); }
        }

        /// <summary>
        /// The combined checked and roll-over state is its own entry. Setting both
        /// ApplicationMenuRadioButtonBackgroundCheckedColor and
        /// ApplicationMenuRadioButtonBackgroundRollOverColor leaves this key unchanged.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuRadioButtonBackgroundCheckedRollOverColor
        {
            get { return GetColorFromDic("ApplicationMenuRadioButtonBackgroundCheckedRollOverColor"); }
            set { SetColorToDic(value, "ApplicationMenuRadioButtonBackgroundCheckedRollOverColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuRadioButtonBorderCheckedRollOverColor
        {
            get { return GetColorFromDic("ApplicationMenuRadioButtonBorderCheckedRollOverColor"); }
            set { SetColorToDic(value, "ApplicationMenuRadioButtonBorderCheckedRollOverColor"); }
        }

        /// <summary>
        /// This is the last state pair for radio buttons. With the border key below, the region's
        /// twelve entries are complete.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuRadioButtonBackgroundCheckedPressedColor
        {
            get { return GetColorFromDic("ApplicationMenuRadioButtonBackgroundCheckedPressedColor"); }
            set { SetColorToDic(value, "ApplicationMenuRadioButtonBackgroundCheckedPressedColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuRadioButtonBorderCheckedPressedColor
        {
            get { return GetColorFromDic("ApplicationMenuRadioButtonBorderCheckedPressedColor"); }
            set { SetColorToDic(value, "ApplicationMenuRadioButtonBorderCheckedPressedColor"); }
        }
        #endregion

        #region ApplicationMenu_Button 
        /// <summary>
        /// The plain application menu buttons use seven keys: foreground, plus background and
        /// border for the normal, roll-over and pressed states. Unlike the radio buttons above,
        /// this group has no checked set.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuButtonForegroundColor
        {
            // This is the only foreground key among the menu button colors. The background and
            // border keys below do not affect it.
            get { return GetColorFromDic("ApplicationMenuButtonForegroundColor"); }
            set { SetColorToDic(value, "ApplicationMenuButtonForegroundColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuButtonBackgroundColor
        {
            get { return GetColorFromDic("ApplicationMenuButtonBackgroundColor"); }
            set { SetColorToDic(value, "ApplicationMenuButtonBackgroundColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuButtonBorderColor
        {
            get { return GetColorFromDic("ApplicationMenuButtonBorderColor"); }
            set { SetColorToDic(value, "ApplicationMenuButtonBorderColor"); }
        }

        /// <summary>
        /// Roll-over background and border are two entries, so changing one leaves the other at its
        /// stored value.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuButtonBackgroundRollOverColor
        {
            get { return GetColorFromDic("ApplicationMenuButtonBackgroundRollOverColor"); }
            set { SetColorToDic(value, "ApplicationMenuButtonBackgroundRollOverColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuButtonBorderRollOverColor
        {
            get { return GetColorFromDic("ApplicationMenuButtonBorderRollOverColor"); }
            set { SetColorToDic(value, "ApplicationMenuButtonBorderRollOverColor"); }
        }

        /// <summary>
        /// The pressed pair closes the menu button group. Its keys differ from the radio button
        /// pressed keys only by "RadioButton", so the two groups never share an entry.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuButtonBackgroundPressedColor
        {
            get { return GetColorFromDic("ApplicationMenuButtonBackgroundPressedColor"); }
            set { SetColorToDic(value, "ApplicationMenuButtonBackgroundPressedColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuButtonBorderPressedColor
        {
            get { return GetColorFromDic("ApplicationMenuButtonBorderPressedColor"); }
            set { SetColorToDic(value, "ApplicationMenuButtonBorderPressedColor"); }
        }
        #endregion

        #region ApplicationMenu_Content Color

        /// <summary>
        /// The drop-down content uses seven keys: a checkmark color, then background and border
        /// pairs for the normal, roll-over and selected states.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDropDownCheckmarkColor
        {
            get { return GetColorFromDic("ApplicationMenuDropDownCheckmarkColor"); }
            set { SetColorToDic(value, "ApplicationMenuDropDownCheckmarkColor"); }
        }

        /// <summary>
        /// The drop-down background and border are plain-state keys. The roll-over and selected
        /// variants below are read separately and are not derived from these.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDropDownBackgroundColor
        {
            get { return GetColorFromDic("ApplicationMenuDropDownBackgroundColor"); }
            set { SetColorToDic(value, "ApplicationMenuDropDownBackgroundColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDropDownBorderColor
        {
            get { return GetColorFromDic("ApplicationMenuDropDownBorderColor"); }
            set { SetColorToDic(value, "ApplicationMenuDropDownBorderColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDropDownBackgroundRollOverColor
        {
            get { return GetColorFromDic("ApplicationMenuDropDownBackgroundRollOverColor"); }
            set { SetColorToDic(value, "ApplicationMenuDropDownBackgroundRollOverColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDropDownBorderRollOverColor
        {
            get { return GetColorFromDic("ApplicationMenuDropDownBorderRollOverColor"); }
            set { SetColorToDic(value, "ApplicationMenuDropDownBorderRollOverColor"); }
        }

        /// <summary>
        /// The drop-down group uses a selected state where the buttons use pressed. These are
        /// different key strings, so the drop-down has no pressed entry.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDropDownBackgroundSelectedColor
        {
            get { return GetColorFromDic("ApplicationMenuDropDownBackgroundSelectedColor"); }
            set { SetColorToDic(value, "ApplicationMenuDropDownBackgroundSelectedColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDropDownBorderSelectedColor
        {
            get { return GetColorFromDic("ApplicationMenuDropDownBorderSelectedColor"); }
            set { SetColorToDic(value, "ApplicationMenuDropDownBorderSelectedColor"); }
        }
        #endregion

        #region ApplicationMenu_Hover && Item

        /// <summary>
        /// The document group keys in this region are a foreground, a separator, three arrow keys
        /// (plain, roll-over and pressed), and border and background pairs for the roll-over and
        /// pressed states. There is no plain-state border or background for the group. The last two
        /// entries belong to document items and cover only the selected state.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDocumentGroupForegroundColor
        {
            get { return GetColorFromDic("ApplicationMenuDocumentGroupForegroundColor"); }
            set { SetColorToDic(value, "ApplicationMenuDocumentGroupForegroundColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDocumentGroupSeparatorColor
        {
            get { return GetColorFromDic("ApplicationMenuDocumentGroupSeparatorColor"); }
            set { SetColorToDic(value, "ApplicationMenuDocumentGroupSeparatorColor"); }
        }

        /// <summary>
        /// The arrow has its own plain, roll-over and pressed keys, separate from the group's
        /// border and background keys that follow.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDocumentGroupArrowColor
        {
            get { return GetColorFromDic("ApplicationMenuDocumentGroupArrowColor"); }
            set { SetColorToDic(value, "ApplicationMenuDocumentGroupArrowColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDocumentGroupArrowRollOverColor
        {
            get { return GetColorFromDic("ApplicationMenuDocumentGroupArrowRollOverColor"); }
            set { SetColorToDic(value, "ApplicationMenuDocumentGroupArrowRollOverColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDocumentGroupArrowPressedColor
        {
            get { return GetColorFromDic("ApplicationMenuDocumentGroupArrowPressedColor"); }
            set { SetColorToDic(value, "ApplicationMenuDocumentGroupArrowPressedColor"); }
        }

        /// <summary>
        /// From here the pairs list border before background. The order has no effect, since each
        /// property reads only its own key.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDocumentGroupBorderRollOverColor
        {
            get { return GetColorFromDic("ApplicationMenuDocumentGroupBorderRollOverColor"); }
            set { SetColorToDic(value, "ApplicationMenuDocumentGroupBorderRollOverColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDocumentGroupBackgroundRollOverColor
        {
            get { return GetColorFromDic("ApplicationMenuDocumentGroupBackgroundRollOverColor"); }
            set { SetColorToDic(value, "ApplicationMenuDocumentGroupBackgroundRollOverColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDocumentGroupBorderPressedColor
        {
            get { return GetColorFromDic("ApplicationMenuDocumentGroupBorderPressedColor"); }
            set { SetColorToDic(value, "ApplicationMenuDocumentGroupBorderPressedColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDocumentGroupBackgroundPressedColor
        {
            get { return GetColorFromDic("ApplicationMenuDocumentGroupBackgroundPressedColor"); }
            set { SetColorToDic(value, "ApplicationMenuDocumentGroupBackgroundPressedColor"); }
        }

        /// <summary>
        /// These item keys contain "DocumentItem" and are distinct from
        /// ApplicationMenuItemBorderSelectedColor in the second-level region, so the two never
        /// share an entry.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDocumentItemBorderSelectedColor
        {
            get { return GetColorFromDic("ApplicationMenuDocumentItemBorderSelectedColor"); }
            set { SetColorToDic(value, "ApplicationMenuDocumentItemBorderSelectedColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuDocumentItemBackgroundSelectedColor
        {
            get { return GetColorFromDic("ApplicationMenuDocumentItemBackgroundSelectedColor"); }
            set { SetColorToDic(value, "ApplicationMenuDocumentItemBackgroundSelectedColor"); }
        }
        #endregion

        #region ApplicationMenu_Second_Level
        /// <summary>
        /// The second-level region holds the title foreground and separator keys and the
        /// second-level background and border. It then holds three ApplicationMenuItem keys whose
        /// names carry no level marker.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuSecondLevelTitleForegroundColor
        {
            get { return GetColorFromDic("ApplicationMenuSecondLevelTitleForegroundColor"); }
            set { SetColorToDic(value, "ApplicationMenuSecondLevelTitleForegroundColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuSecondLevelTitleSeparatorColor
        {
            get { return GetColorFromDic("ApplicationMenuSecondLevelTitleSeparatorColor"); }
            set { SetColorToDic(value, "ApplicationMenuSecondLevelTitleSeparatorColor"); }
        }

        /// <summary>
        /// The second-level background and border are plain-state keys only. No roll-over or
        /// pressed variants exist for them in this file.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuSecondLevelBackgroundColor
        {
            get { return GetColorFromDic("ApplicationMenuSecondLevelBackgroundColor"); }
            set { SetColorToDic(value, "ApplicationMenuSecondLevelBackgroundColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuSecondLevelBorderColor
        {
            get { return GetColorFromDic("ApplicationMenuSecondLevelBorderColor"); }
            set { SetColorToDic(value, "ApplicationMenuSecondLevelBorderColor"); }
        }

        /// <summary>
        /// This key sits in the second-level region, but its string contains no level marker, so
        /// there is one entry for it rather than one per menu level.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuItemBorderSelectedColor
        {
            get { return GetColorFromDic("ApplicationMenuItemBorderSelectedColor"); }
            set { SetColorToDic(value, "ApplicationMenuItemBorderSelectedColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuItemBackgroundSelectedColor
        {
            get { return GetColorFromDic("ApplicationMenuItemBackgroundSelectedColor"); }
            set { SetColorToDic(value, "ApplicationMenuItemBackgroundSelectedColor"); }
        }

        /// <summary>
        /// Items have a roll-over key only for the background. No roll-over border key is defined
        /// alongside it.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuItemBackgroundRollOverColor
        {
            get { return GetColorFromDic("ApplicationMenuItemBackgroundRollOverColor"); }
            set { SetColorToDic(value, "ApplicationMenuItemBackgroundRollOverColor"); }
        }
        #endregion

        #region ApplicationMenu_NLevel
        /// <summary>
        /// The N-level group holds just a background and a border key, with no state variants. Each
        /// key is again the property name itself.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuNLevelBackgroundColor
        {
            get { return GetColorFromDic("ApplicationMenuNLevelBackgroundColor"); }
            set { SetColorToDic(value, "ApplicationMenuNLevelBackgroundColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuNLevelBorderColor
        {
            get { return GetColorFromDic("ApplicationMenuNLevelBorderColor"); }
            set { SetColorToDic(value, "ApplicationMenuNLevelBorderColor"); }
        }
        #endregion

        #region ApplicationMenu_Main
        /// <summary>
        /// The main button uses eight keys: background and border pairs for the plain, roll-over,
        /// pressed and focused states.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuMainButtonBackgroundColor
        {
            get { return GetColorFromDic("ApplicationMenuMainButtonBackgroundColor"); }
            set { SetColorToDic(value, "ApplicationMenuMainButtonBackgroundColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuMainButtonBorderColor
        {
            get { return GetColorFromDic("ApplicationMenuMainButtonBorderColor"); }
            set { SetColorToDic(value, "ApplicationMenuMainButtonBorderColor"); }
        }

        /// <summary>
        /// The roll-over entries for the main button are separate from those of
        /// ApplicationMenuButton, because the key strings differ by "Main".
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuMainButtonBackgroundRollOverColor
        {
            get { return GetColorFromDic("ApplicationMenuMainButtonBackgroundRollOverColor"); }
            set { SetColorToDic(value, "ApplicationMenuMainButtonBackgroundRollOverColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuMainButtonBorderRollOverColor
        {
            get { return GetColorFromDic("ApplicationMenuMainButtonBorderRollOverColor"); }
            set { SetColorToDic(value, "ApplicationMenuMainButtonBorderRollOverColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuMainButtonBackgroundPressedColor
        {
            get { return GetColorFromDic("ApplicationMenuMainButtonBackgroundPressedColor"); }
            set { SetColorToDic(value, "ApplicationMenuMainButtonBackgroundPressedColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuMainButtonBorderPressedColor
        {
            get { return GetColorFromDic("ApplicationMenuMainButtonBorderPressedColor"); }
            set { SetColorToDic(value, "ApplicationMenuMainButtonBorderPressedColor"); }
        }

        /// <summary>
        /// Focused is a state used only by the main button among the menu groups. Its background
        /// and border are two independent entries.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuMainButtonBackgroundFocusedColor
        {
            get { return GetColorFromDic("ApplicationMenuMainButtonBackgroundFocusedColor"); }
            set { SetColorToDic(value, "ApplicationMenuMainButtonBackgroundFocusedColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ApplicationMenuMainButtonBorderFocusedColor
        {
            get { return GetColorFromDic("ApplicationMenuMainButtonBorderFocusedColor"); }
            set { SetColorToDic(value, "ApplicationMenuMainButtonBorderFocusedColor"); }
        }


        #endregion

        #region Palette_Color
        /// <summary>
        /// The Palette_Color region covers the container, tabs, search box, activity indicator,
        /// column header, hyperlink text, tree or list background, anchor bar, control and text
        /// keys. All are reached through the same get and set helpers as the menu colors.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteContainerBackgroundColor
        {
            get { return GetColorFromDic("PaletteContainerBackgroundColor"); }
            set { SetColorToDic(value, "PaletteContainerBackgroundColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteContainerBorderColor
        {
            get { return GetColorFromDic("PaletteContainerBorderColor"); }
            set { SetColorToDic(value, "PaletteContainerBorderColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteContainerHighlightColor
        {
            get { return GetColorFromDic("PaletteContainerHighlightColor"); }
            set { SetColorToDic(value, "PaletteContainerHighlightColor"); }
        }

        /// <summary>
        /// The container's close color is a single key with no roll-over or pressed variant in this
        /// file.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteContainerCloseColor
        {
            get { return GetColorFromDic("PaletteContainerCloseColor"); }
            set { SetColorToDic(value, "PaletteContainerCloseColor"); }
        }

        /// <summary>
        /// Tabs use seven keys: background, active top and active bottom, inactive, border,
        /// highlight and scroll.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteTabBackgroundColor
        {
            get { return GetColorFromDic("PaletteTabBackgroundColor"); }
            set { SetColorToDic(value, "PaletteTabBackgroundColor"); }
        }

        /// <summary>
        /// Active top and active bottom are two independent keys, so setting one does not change
        /// the other. The inactive tab has a single key instead of a pair.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteTabActiveTopColor
        {
            get { return GetColorFromDic("PaletteTabActiveTopColor"); }
            set { SetColorToDic(value, "PaletteTabActiveTopColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteTabActiveBottomColor
        {
            get { return GetColorFromDic("PaletteTabActiveBottomColor"); }
            set { SetColorToDic(value, "PaletteTabActiveBottomColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteTabInactiveColor
        {
            get { return GetColorFromDic("PaletteTabInactiveColor"); }
            set { SetColorToDic(value, "PaletteTabInactiveColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteTabBorderColor
        {
            get { return GetColorFromDic("PaletteTabBorderColor"); }
            set { SetColorToDic(value, "PaletteTabBorderColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteTabHighlightColor
        {
            get { return GetColorFromDic("PaletteTabHighlightColor"); }
            set { SetColorToDic(value, "PaletteTabHighlightColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteTabScrollColor
        {
            get { return GetColorFromDic("PaletteTabScrollColor"); }
            set { SetColorToDic(value, "PaletteTabScrollColor"); }
        }

        /// <summary>
        /// The search colors use four keys: top and bottom for the inactive state and top and
        /// bottom for the active state. Each is stored and read separately.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteSearchInactiveTopColor
        {
            get { return GetColorFromDic("PaletteSearchInactiveTopColor"); }
            set { SetColorToDic(value, "PaletteSearchInactiveTopColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteSearchInactiveBottomColor
        {
            get { return GetColorFromDic("PaletteSearchInactiveBottomColor"); }
            set { SetColorToDic(value, "PaletteSearchInactiveBottomColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteSearchActiveTopColor
        {
            get { return GetColorFromDic("PaletteSearchActiveTopColor"); }
            set { SetColorToDic(value, "PaletteSearchActiveTopColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteSearchActiveBottomColor
        {
            get { return GetColorFromDic("PaletteSearchActiveBottomColor"); }
            set { SetColorToDic(value, "PaletteSearchActiveBottomColor"); }
        }

        /// <summary>
        /// The activity indicator has only an outline key here.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteActivityIndicatorOutlineColor
        {
            get { return GetColorFromDic("PaletteActivityIndicatorOutlineColor"); }
            set { SetColorToDic(value, "PaletteActivityIndicatorOutlineColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteColumnHeaderBackgroundColor
        {
            get { return GetColorFromDic("PaletteColumnHeaderBackgroundColor"); }
            set { SetColorToDic(value, "PaletteColumnHeaderBackgroundColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteHyperlinkTextColor
        {
            get { return GetColorFromDic("PaletteHyperlinkTextColor"); }
            set { SetColorToDic(value, "PaletteHyperlinkTextColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteTreeOrListBackgroundColor
        {
            get { return GetColorFromDic("PaletteTreeOrListBackgroundColor"); }
            set { SetColorToDic(value, "PaletteTreeOrListBackgroundColor"); }
        }

        /// <summary>
        /// The anchor bar keys run from here through PaletteAnchorBarCaptionTextColor: background,
        /// outer border, two emboss edges, inner highlight, two numbered gradient colors, the
        /// active title background and the caption text.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteAnchorBarBackgroundColor
        {
            get { return GetColorFromDic("PaletteAnchorBarBackgroundColor"); }
            set { SetColorToDic(value, "PaletteAnchorBarBackgroundColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteAnchorBarOuterBorderColor
        {
            get { return GetColorFromDic("PaletteAnchorBarOuterBorderColor"); }
            set { SetColorToDic(value, "PaletteAnchorBarOuterBorderColor"); }
        }

        /// <summary>
        /// The emboss colors are split by edge: right-bottom here and left-top next. Each edge has
        /// its own entry.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteAnchorBarEmbossRightBottomColor
        {
            get { return GetColorFromDic("PaletteAnchorBarEmbossRightBottomColor"); }
            set { SetColorToDic(value, "PaletteAnchorBarEmbossRightBottomColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteAnchorBarEmbossLeftTopColor
        {
            get { return GetColorFromDic("PaletteAnchorBarEmbossLeftTopColor"); }
            set { SetColorToDic(value, "PaletteAnchorBarEmbossLeftTopColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteAnchorBarInnerHighlightColor
        {
            get { return GetColorFromDic("PaletteAnchorBarInnerHighlightColor"); }
            set { SetColorToDic(value, "PaletteAnchorBarInnerHighlightColor"); }
        }

        /// <summary>
        /// The gradient colors are told apart only by a trailing digit in the key. Keep "1" and "2"
        /// matched between the getter and setter of each property.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteAnchorBarGradientColor1
        {
            get { return GetColorFromDic("PaletteAnchorBarGradientColor1"); }
            set { SetColorToDic(value, "PaletteAnchorBarGradientColor1"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteAnchorBarGradientColor2
        {
            get { return GetColorFromDic("PaletteAnchorBarGradientColor2"); }
            set { SetColorToDic(value, "PaletteAnchorBarGradientColor2"); }
        }

        /// <summary>
        /// The active title background is the only state-specific key in the anchor bar group.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteAnchorBarActiveTitleBackgroundColor
        {
            get { return GetColorFromDic("PaletteAnchorBarActiveTitleBackgroundColor"); }
            set { SetColorToDic(value, "PaletteAnchorBarActiveTitleBackgroundColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteAnchorBarCaptionTextColor
        {
            get { return GetColorFromDic("PaletteAnchorBarCaptionTextColor"); }
            set { SetColorToDic(value, "PaletteAnchorBarCaptionTextColor"); }
        }

        /// <summary>
        /// The Control keys carry no Palette prefix, but each string still equals its property
        /// name, so this property reads and writes the "ControlHighlightColor" entry.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ControlHighlightColor
        {
            get { return GetColorFromDic("ControlHighlightColor"); }
            set { SetColorToDic(value, "ControlHighlightColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ControlBorderColor
        {
            get { return GetColorFromDic("ControlBorderColor"); }
            set { SetColorToDic(value, "ControlBorderColor"); }
        }

        /// <summary>
        /// The active and error outer borders are separate entries. The plain ControlBorderColor
        /// above does not supply either of them.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ControlActiveOuterBorderColor
        {
            get { return GetColorFromDic("ControlActiveOuterBorderColor"); }
            set { SetColorToDic(value, "ControlActiveOuterBorderColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ControlErrorOuterBorderColor
        {
            get { return GetColorFromDic("ControlErrorOuterBorderColor"); }
            set { SetColorToDic(value, "ControlErrorOuterBorderColor"); }
        }

        /// <summary>
        /// The caret color has its own key, independent of ControlTextColor below.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ControlCaretColor
        {
            get { return GetColorFromDic("ControlCaretColor"); }
            set { SetColorToDic(value, "ControlCaretColor"); }
        }

        /// <summary>
        /// The text keys mix prefixes: PaletteTextActive and PaletteTextInactive, three search text
        /// keys (placeholder, user string and autocomplete), then ControlTextColor and
        /// ControlInactiveTextColor.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteTextActiveColor
        {
            get { return GetColorFromDic("PaletteTextActiveColor"); }
            set { SetColorToDic(value, "PaletteTextActiveColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteTextInactiveColor
        {
            get { return GetColorFromDic("PaletteTextInactiveColor"); }
            set { SetColorToDic(value, "PaletteTextInactiveColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteTextSearchPlaceholderColor
        {
            get { return GetColorFromDic("PaletteTextSearchPlaceholderColor"); }
            set { SetColorToDic(value, "PaletteTextSearchPlaceholderColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteTextSearchUserstringColor
        {
            // Keep the spelling "Userstring" exactly as written, because this literal is the key
            // both the getter and the setter address.
            get { return GetColorFromDic("PaletteTextSearchUserstringColor"); }
            set { SetColorToDic(value, "PaletteTextSearchUserstringColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color PaletteTextSearchAutocompleteColor
        {
            get { return GetColorFromDic("PaletteTextSearchAutocompleteColor"); }
            set { SetColorToDic(value, "PaletteTextSearchAutocompleteColor"); }
        }

        /// <summary>
        /// The control text keys close the region. Like every property in this class, each one maps
        /// to one entry and adds no logic of its own.
        /// </summary>
        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ControlTextColor
        {
            get { return GetColorFromDic("ControlTextColor"); }
            set { SetColorToDic(value, "ControlTextColor"); }
        }

        [
        DefaultValue(null)
        ]
        public System.Windows.Media.Color ControlInactiveTextColor
        {
            get { return GetColorFromDic("ControlInactiveTextColor"); }
            set { SetColorToDic(value, "ControlInactiveTextColor"); }
        }

        #endregion
    }    
}
