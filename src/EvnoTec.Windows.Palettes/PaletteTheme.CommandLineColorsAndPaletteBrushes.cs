/*
 * Exposes colors and brushes for buttons, list box items, a command line area, toolbars, tabs,
 * menus, square buttons and combo boxes as public properties of PaletteTheme. Each property is a
 * thin pass-through to a keyed store: a Color property reads with GetColorFromDic and writes with
 * SetColorToDic, and a Brush property uses GetBrushFromDic and SetBrushToDic. The key is a string
 * literal spelled the same as the property name. No property has a backing field, so whatever
 * store those helpers reach is the only state shared across the whole group. Nothing here requires
 * an order of calls, because each getter and setter touches only its own key.
 */
namespace EvnoTec.Windows.Palettes
{
    public partial class PaletteTheme : Windows.Themes.ThemeBase
    {
        #region 新增DIC节点
        /// <summary>
        /// The pressed button panel background is split over two keys ending in 1 and 2, and this
        /// property owns the first. The getter returns what GetColorFromDic yields for the key, and
        /// the setter passes value and key to SetColorToDic. So the string literal, not the
        /// property name, decides which entry is used. If only one of the two literals is edited,
        /// reads and writes go to different entries.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlPressedButtonPanelBackgroundColor1
        {
            get
            {
                // This key must stay identical to the one in the setter below. The two literals
                // are the only link between writing this color and reading it back.
                return this.GetColorFromDic("ColorControlPressedButtonPanelBackgroundColor1");
            }
            set
            {
                // The arguments go value first and key second. Every color setter in this group
                // uses the same order, so a new property can copy it as is.
                this.SetColorToDic(value, "ColorControlPressedButtonPanelBackgroundColor1");
            }
        }
        /// <summary>
        /// Second half of the pressed panel pair. This property never names the Color1 key, so the
        /// two entries can be assigned separately and in either order, and neither is derived from
        /// the other.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlPressedButtonPanelBackgroundColor2
        {
            get
            {
                return this.GetColorFromDic("ColorControlPressedButtonPanelBackgroundColor2");
            }
            set
            {
                // Only the trailing digit tells this key apart from its sibling. A copy-paste slip
                // that leaves 1 here would make both properties write the same entry.
                this.SetColorToDic(value, "ColorControlPressedButtonPanelBackgroundColor2");
            }
        }
        /// <summary>
        /// The checked state keeps its own border key, separate from the pressed entries above.
        /// Restyling checked buttons therefore goes through these properties and not through the
        /// pressed ones.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlCheckedButtonBorderColor
        {
            get
            {
                return this.GetColorFromDic("ColorControlCheckedButtonBorderColor");
            }
            set
            {
                this.SetColorToDic(value, "ColorControlCheckedButtonBorderColor");
            }
        }
        /// <summary>
        /// Checked panel background, first of a numbered pair that mirrors the pressed pair's
        /// layout: one key per number, with nothing computed between them.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlCheckedButtonPanelBackgroundColor1
        {
            get
            {
                return this.GetColorFromDic("ColorControlCheckedButtonPanelBackgroundColor1");
            }
            set
            {
                this.SetColorToDic(value, "ColorControlCheckedButtonPanelBackgroundColor1");
            }
        }
        /// <summary>
        /// Second checked panel color. Like every other numbered entry here, it is read and written
        /// on its own, so a theme that sets only Color1 leaves this key as the store already holds
        /// it.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlCheckedButtonPanelBackgroundColor2
        {
            get
            {
                return this.GetColorFromDic("ColorControlCheckedButtonPanelBackgroundColor2");
            }
            set
            {
                this.SetColorToDic(value, "ColorControlCheckedButtonPanelBackgroundColor2");
            }
        }
        /// <summary>
        /// The disabled arrow and disabled foreground are two independent keys. Greying out a
        /// control's text and its arrow means assigning both, because neither property writes the
        /// other's key.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlDisabledArrowColor
        {
            get
            {
                return this.GetColorFromDic("ColorControlDisabledArrowColor");
            }
            set
            {
                this.SetColorToDic(value, "ColorControlDisabledArrowColor");
            }
        }
        /// <summary>
        /// Disabled foreground color for controls. Its getter does no fallback to an enabled color;
        /// it returns whatever GetColorFromDic gives for this exact key.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlDisabledForegroundColor
        {
            get
            {
                return this.GetColorFromDic("ColorControlDisabledForegroundColor");
            }
            set
            {
                this.SetColorToDic(value, "ColorControlDisabledForegroundColor");
            }
        }
        /// <summary>
        /// List box items come in three states: normal, pressed and select. Each state has one
        /// border key and two numbered background keys. This is the border for the normal state.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlListBoxItemBorderColor
        {
            get
            {
                return this.GetColorFromDic("ColorControlListBoxItemBorderColor");
            }
            set
            {
                this.SetColorToDic(value, "ColorControlListBoxItemBorderColor");
            }
        }
        /// <summary>
        /// First background entry of the normal list box item. Its sibling ending in 2 is a
        /// separate key, so the two are never kept in step by this code.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlListBoxItemBackgroundColor1
        {
            get
            {
                return this.GetColorFromDic("ColorControlListBoxItemBackgroundColor1");
            }
            set
            {
                this.SetColorToDic(value, "ColorControlListBoxItemBackgroundColor1");
            }
        }
        /// <summary>
        /// Second normal background of a list box item, stored under its own literal key.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlListBoxItemBackgroundColor2
        {
            get
            {
                return this.GetColorFromDic("ColorControlListBoxItemBackgroundColor2");
            }
            set
            {
                this.SetColorToDic(value, "ColorControlListBoxItemBackgroundColor2");
            }
        }
        /// <summary>
        /// Pressed list box item border. It follows the same border-plus-two-backgrounds layout as
        /// the normal state above, with the word Pressed inserted after ColorControl in each key.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlPressedListBoxItemBorderColor
        {
            get
            {
                return this.GetColorFromDic("ColorControlPressedListBoxItemBorderColor");
            }
            set
            {
                this.SetColorToDic(value, "ColorControlPressedListBoxItemBorderColor");
            }
        }
        /// <summary>
        /// First pressed background of a list box item. Setting it does not touch the normal-state
        /// keys, so a pressed look has to be configured separately from the resting look.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlPressedListBoxItemBackgroundColor1
        {
            get
            {
                return this.GetColorFromDic("ColorControlPressedListBoxItemBackgroundColor1");
            }
            set
            {
                this.SetColorToDic(value, "ColorControlPressedListBoxItemBackgroundColor1");
            }
        }
        /// <summary>
        /// Second pressed background of a list box item, addressed only by its own key.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlPressedListBoxItemBackgroundColor2
        {
            get
            {
                return this.GetColorFromDic("ColorControlPressedListBoxItemBackgroundColor2");
            }
            set
            {
                this.SetColorToDic(value, "ColorControlPressedListBoxItemBackgroundColor2");
            }
        }
        /// <summary>
        /// The select state uses the word Select, not Selected, in all three of its keys. Code that
        /// builds these key strings elsewhere must spell them exactly this way to reach the same
        /// entries.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlSelectListBoxItemBorderColor
        {
            get
            {
                return this.GetColorFromDic("ColorControlSelectListBoxItemBorderColor");
            }
            set
            {
                this.SetColorToDic(value, "ColorControlSelectListBoxItemBorderColor");
            }
        }
        /// <summary>
        /// First select-state background of a list box item, independent of the pressed and normal
        /// pairs.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlSelectListBoxItemBackgroundColor1
        {
            get
            {
                return this.GetColorFromDic("ColorControlSelectListBoxItemBackgroundColor1");
            }
            set
            {
                this.SetColorToDic(value, "ColorControlSelectListBoxItemBackgroundColor1");
            }
        }
        /// <summary>
        /// Second select-state background. This closes the three-state list box group; every state
        /// ends up with exactly one border key and two background keys.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ColorControlSelectListBoxItemBackgroundColor2
        {
            get
            {
                return this.GetColorFromDic("ColorControlSelectListBoxItemBackgroundColor2");
            }
            set
            {
                this.SetColorToDic(value, "ColorControlSelectListBoxItemBackgroundColor2");
            }
        }
        /// <summary>
        /// The command line colors start here. Every key in this stretch begins with CommandLine,
        /// so the area's entries can be told apart from the ColorControl ones by that prefix alone.
        /// This one is the background of the expanded suggestion list.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineSuggestionListExpandedBackgroundColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineSuggestionListExpandedBackgroundColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineSuggestionListExpandedBackgroundColor");
            }
        }
        /// <summary>
        /// Color for highlighted text in command options. It is a plain color entry; no brush is
        /// built from it in this property.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineCommandOptionsTextHighlightedColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineCommandOptionsTextHighlightedColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineCommandOptionsTextHighlightedColor");
            }
        }
        /// <summary>
        /// History area background. The matching border key, CommandLineHistoryBorderColor, is
        /// declared further down, not next to this one, yet it is still a separate entry.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineHistoryBackgroundColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineHistoryBackgroundColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineHistoryBackgroundColor");
            }
        }
        /// <summary>
        /// The hint area has parallel normal, select and header keys for background, border and
        /// text. This is the normal background.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineHintBackgroundColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineHintBackgroundColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineHintBackgroundColor");
            }
        }
        /// <summary>
        /// Border of the hint area in its normal state. It is distinct from
        /// CommandLineHintSelectBorderColor, which is used once an item is selected.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineHintBorderColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineHintBorderColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineHintBorderColor");
            }
        }
        /// <summary>
        /// Normal hint text color. Each hint text color is stored directly, not derived from the
        /// matching background.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineHintTextColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineHintTextColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineHintTextColor");
            }
        }
        /// <summary>
        /// Background of a selected hint. It is kept apart from the normal hint background, so
        /// changing one leaves the other's key alone.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineHintSelectBackgroundColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineHintSelectBackgroundColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineHintSelectBackgroundColor");
            }
        }
        /// <summary>
        /// Border of a selected hint, the select-state partner of CommandLineHintBorderColor.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineHintSelectBorderColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineHintSelectBorderColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineHintSelectBorderColor");
            }
        }
        /// <summary>
        /// Text color of a selected hint. Together with the two keys above, it completes the select
        /// trio of background, border and text.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineHintSelectTextColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineHintSelectTextColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineHintSelectTextColor");
            }
        }
        /// <summary>
        /// Header background inside the hint area. The header has background and text keys but no
        /// border key of its own.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineHintHeaderBackgroundColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineHintHeaderBackgroundColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineHintHeaderBackgroundColor");
            }
        }
        /// <summary>
        /// Header text color for the hint area, read and written only through this key.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineHintHeaderTextColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineHintHeaderTextColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineHintHeaderTextColor");
            }
        }
        /// <summary>
        /// Thumb color of the hint area's scroll bar. It is a Color entry, unlike
        /// ScrollBarThumbBrush further down, which is a Brush under a different key.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineHintScrollBarThumbColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineHintScrollBarThumbColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineHintScrollBarThumbColor");
            }
        }

        /// <summary>
        /// Color for the command line title path. Like all the colors here, it has no backing
        /// field, so reading it twice goes to the store twice.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineTitlePathColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineTitlePathColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineTitlePathColor");
            }
        }

        /// <summary>
        /// Border color for the command line input area.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineInputAreaBorderColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineInputAreaBorderColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineInputAreaBorderColor");
            }
        }

        /// <summary>
        /// Default foreground for command line text. Other text keys, such as the hint or
        /// highlighted option colors, are separate entries, not variations computed from this one.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineDefaultTextForegroundColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineDefaultTextForegroundColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineDefaultTextForegroundColor");
            }
        }

        /// <summary>
        /// Command line buttons have border and background keys for two states, rollover and
        /// pressed, giving four entries. This is the border in the rollover state.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineButtonBorderRolloverColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineButtonBorderRolloverColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineButtonBorderRolloverColor");
            }
        }


        /// <summary>
        /// Button background during rollover. It is separate from the rollover border above, so the
        /// two can differ.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineButtonBackgroundRolloverColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineButtonBackgroundRolloverColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineButtonBackgroundRolloverColor");
            }
        }


        /// <summary>
        /// Button border in the pressed state.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineButtonBorderPressedColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineButtonBorderPressedColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineButtonBorderPressedColor");
            }
        }


        /// <summary>
        /// Button background in the pressed state. This closes the four rollover and pressed button
        /// keys.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineButtonBackgroundPressedColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineButtonBackgroundPressedColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineButtonBackgroundPressedColor");
            }
        }

        /// <summary>
        /// Command line background, the first of a numbered pair. As with every numbered pair here,
        /// the two entries are independent keys.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineBackgroundColor1
        {
            get
            {
                return this.GetColorFromDic("CommandLineBackgroundColor1");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineBackgroundColor1");
            }
        }


        /// <summary>
        /// Second command line background color.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineBackgroundColor2
        {
            get
            {
                return this.GetColorFromDic("CommandLineBackgroundColor2");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineBackgroundColor2");
            }
        }

        /// <summary>
        /// History border color. It belongs with CommandLineHistoryBackgroundColor higher up, but
        /// that pairing exists only in the names; the code links them in no way.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineHistoryBorderColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineHistoryBorderColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineHistoryBorderColor");
            }
        }


        /// <summary>
        /// Border drawn around the command line background.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineBackgroundBorderColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineBackgroundBorderColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineBackgroundBorderColor");
            }
        }

        /// <summary>
        /// Fill color for path shapes on command line buttons.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineButtonPathFillColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineButtonPathFillColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineButtonPathFillColor");
            }
        }


        /// <summary>
        /// Rollover background for image buttons, split into four keys ending in 1 through 4. This
        /// is the first. None is computed from another, so a theme needs four assignments to change
        /// all of them.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineImageButtonBackgroundRolloverColor1
        {
            get
            {
                return this.GetColorFromDic("CommandLineImageButtonBackgroundRolloverColor1");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineImageButtonBackgroundRolloverColor1");
            }
        }


        /// <summary>
        /// Second of the four image button rollover background colors.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineImageButtonBackgroundRolloverColor2
        {
            get
            {
                return this.GetColorFromDic("CommandLineImageButtonBackgroundRolloverColor2");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineImageButtonBackgroundRolloverColor2");
            }
        }


        /// <summary>
        /// Third of the four image button rollover background colors.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineImageButtonBackgroundRolloverColor3
        {
            get
            {
                return this.GetColorFromDic("CommandLineImageButtonBackgroundRolloverColor3");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineImageButtonBackgroundRolloverColor3");
            }
        }


        /// <summary>
        /// Fourth and last image button rollover background. There is no fifth key, so adding one
        /// means adding a new property with its own literal.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineImageButtonBackgroundRolloverColor4
        {
            get
            {
                return this.GetColorFromDic("CommandLineImageButtonBackgroundRolloverColor4");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineImageButtonBackgroundRolloverColor4");
            }
        }

        /// <summary>
        /// Border for an image button in rollover, a single key beside the four numbered
        /// backgrounds.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color CommandLineImageButtonBorderRolloverColor
        {
            get
            {
                return this.GetColorFromDic("CommandLineImageButtonBorderRolloverColor");
            }
            set
            {
                this.SetColorToDic(value, "CommandLineImageButtonBorderRolloverColor");
            }
        }
        /// <summary>
        /// Toolbar colors start here. The prefix Toolbar separates these keys from the command line
        /// and control groups above.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ToolbarBackgroundColor
        {
            get
            {
                return this.GetColorFromDic("ToolbarBackgroundColor");
            }
            set
            {
                this.SetColorToDic(value, "ToolbarBackgroundColor");
            }
        }
        /// <summary>
        /// Toolbar border color.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ToolbarBorderColor
        {
            get
            {
                return this.GetColorFromDic("ToolbarBorderColor");
            }
            set
            {
                this.SetColorToDic(value, "ToolbarBorderColor");
            }
        }
        /// <summary>
        /// Background of the toolbar grip.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ToolbarGripBackgroundColor
        {
            get
            {
                return this.GetColorFromDic("ToolbarGripBackgroundColor");
            }
            set
            {
                this.SetColorToDic(value, "ToolbarGripBackgroundColor");
            }
        }
        /// <summary>
        /// The toolbar grip uses two dot colors, dark and light, each stored under its own key.
        /// This is the dark one.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ToolbarGripDarkDotColor
        {
            get
            {
                return this.GetColorFromDic("ToolbarGripDarkDotColor");
            }
            set
            {
                this.SetColorToDic(value, "ToolbarGripDarkDotColor");
            }
        }
        /// <summary>
        /// Light dot color of the toolbar grip, the partner of ToolbarGripDarkDotColor.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ToolbarGripLightDotColor
        {
            get
            {
                return this.GetColorFromDic("ToolbarGripLightDotColor");
            }
            set
            {
                this.SetColorToDic(value, "ToolbarGripLightDotColor");
            }
        }
        /// <summary>
        /// Toolbar border color on rollover. It is kept apart from ToolbarBorderColor, so the
        /// resting border does not change when this is set.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ToolbarRolloverBorderColor
        {
            get
            {
                return this.GetColorFromDic("ToolbarRolloverBorderColor");
            }
            set
            {
                this.SetColorToDic(value, "ToolbarRolloverBorderColor");
            }
        }

        /// <summary>
        /// Color of the toolbar close button, the last Color property before the brush group.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Color ToolbarCloseButtonColor
        {
            get
            {
                return this.GetColorFromDic("ToolbarCloseButtonColor");
            }
            set
            {
                this.SetColorToDic(value, "ToolbarCloseButtonColor");
            }
        }
        /// <summary>
        /// From here the properties are Brush-typed and use GetBrushFromDic and SetBrushToDic.
        /// Because Brush is a reference type, DefaultValue(null) is meaningful: PropertyGrid shows
        /// a null brush as the default and treats any other value as changed. These calls leave out
        /// the this. qualifier used by the color properties, and both forms call the same instance
        /// members.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ActiveTextBrush
        {
            get
            {
                return GetBrushFromDic("ActiveTextBrush");
            }
            set
            {
                // A null value is passed straight through to SetBrushToDic. What storing null does
                // is decided by that helper, not by this setter.
                SetBrushToDic(value, "ActiveTextBrush");
            }
        }
        /// <summary>
        /// Text brush for the inactive state, paired with ActiveTextBrush under a different key.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush InactiveTextBrush
        {
            get
            {
                return GetBrushFromDic("InactiveTextBrush");
            }
            set
            {
                SetBrushToDic(value, "InactiveTextBrush");
            }
        }
        /// <summary>
        /// Containers get three brushes: background, border and highlight. Each has its own key.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ContainerBackgroundBrush
        {
            get
            {
                return GetBrushFromDic("ContainerBackgroundBrush");
            }
            set
            {
                SetBrushToDic(value, "ContainerBackgroundBrush");
            }
        }

        /// <summary>
        /// Border brush for containers.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ContainerBorderBrush
        {
            get
            {
                return GetBrushFromDic("ContainerBorderBrush");
            }
            set
            {
                SetBrushToDic(value, "ContainerBorderBrush");
            }
        }

        /// <summary>
        /// Highlight brush for containers, the third of the container keys.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ContainerHighlightBrush
        {
            get
            {
                return GetBrushFromDic("ContainerHighlightBrush");
            }
            set
            {
                SetBrushToDic(value, "ContainerHighlightBrush");
            }
        }
        /// <summary>
        /// Brush for the activity indicator.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ActivityIndicatorBrush
        {
            get
            {
                return GetBrushFromDic("ActivityIndicatorBrush");
            }
            set
            {
                SetBrushToDic(value, "ActivityIndicatorBrush");
            }
        }
        /// <summary>
        /// Tabs mirror the container layout with background, border and highlight brushes, plus
        /// ActiveTabBrush below.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush TabBackgroundBrush
        {
            get
            {
                return GetBrushFromDic("TabBackgroundBrush");
            }
            set
            {
                SetBrushToDic(value, "TabBackgroundBrush");
            }
        }
        /// <summary>
        /// Border brush for tabs.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush TabBorderBrush
        {
            get
            {
                return GetBrushFromDic("TabBorderBrush");
            }
            set
            {
                SetBrushToDic(value, "TabBorderBrush");
            }
        }
        /// <summary>
        /// Highlight brush for tabs.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush TabHighlightBrush
        {
            get
            {
                return GetBrushFromDic("TabHighlightBrush");
            }
            set
            {
                SetBrushToDic(value, "TabHighlightBrush");
            }
        }
        /// <summary>
        /// Brush for the active tab. There is no matching inactive tab key in this group.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ActiveTabBrush
        {
            get
            {
                return GetBrushFromDic("ActiveTabBrush");
            }
            set
            {
                SetBrushToDic(value, "ActiveTabBrush");
            }
        }
        /// <summary>
        /// Brush for the search box in its inactive state.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush InactiveSearchBrush
        {
            get
            {
                return GetBrushFromDic("InactiveSearchBrush");
            }
            set
            {
                SetBrushToDic(value, "InactiveSearchBrush");
            }
        }
        /// <summary>
        /// Brush for the placeholder text in the search box.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SearchTextPlaceholderBrush
        {
            get
            {
                return GetBrushFromDic("SearchTextPlaceholderBrush");
            }
            set
            {
                SetBrushToDic(value, "SearchTextPlaceholderBrush");
            }
        }
        /// <summary>
        /// Background brush shared by the palette's tree or list view through this single key.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush PaletteTreeOrListBackgroundBrush
        {
            get
            {
                return GetBrushFromDic("PaletteTreeOrListBackgroundBrush");
            }
            set
            {
                SetBrushToDic(value, "PaletteTreeOrListBackgroundBrush");
            }
        }
        /// <summary>
        /// Menus have hover background, hover border, text, background, inner and outer border,
        /// check mark and separator brushes, each a separate entry. This one is the hover
        /// background of a menu item.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush MenuItemHoverBackgroundBrush
        {
            get
            {
                return GetBrushFromDic("MenuItemHoverBackgroundBrush");
            }
            set
            {
                SetBrushToDic(value, "MenuItemHoverBackgroundBrush");
            }
        }
        /// <summary>
        /// Border brush for a menu item under hover.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush MenuItemHoverBorderBrush
        {
            get
            {
                return GetBrushFromDic("MenuItemHoverBorderBrush");
            }
            set
            {
                SetBrushToDic(value, "MenuItemHoverBorderBrush");
            }
        }
        /// <summary>
        /// Brush for menu text.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush MenuTextBrush
        {
            get
            {
                return GetBrushFromDic("MenuTextBrush");
            }
            set
            {
                SetBrushToDic(value, "MenuTextBrush");
            }
        }
        /// <summary>
        /// Background brush for menus.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush MenuBackgroundBrush
        {
            get
            {
                return GetBrushFromDic("MenuBackgroundBrush");
            }
            set
            {
                SetBrushToDic(value, "MenuBackgroundBrush");
            }
        }
        /// <summary>
        /// A menu has two border keys, inner and outer, and each is set on its own. This is the
        /// inner border.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush MenuInnerBorderBrush
        {
            get
            {
                return GetBrushFromDic("MenuInnerBorderBrush");
            }
            set
            {
                SetBrushToDic(value, "MenuInnerBorderBrush");
            }
        }
        /// <summary>
        /// Outer border brush for menus.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush MenuOuterBorderBrush
        {
            get
            {
                return GetBrushFromDic("MenuOuterBorderBrush");
            }
            set
            {
                SetBrushToDic(value, "MenuOuterBorderBrush");
            }
        }
        /// <summary>
        /// Brush for the menu check mark.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush MenuCheckMarkBrush
        {
            get
            {
                return GetBrushFromDic("MenuCheckMarkBrush");
            }
            set
            {
                SetBrushToDic(value, "MenuCheckMarkBrush");
            }
        }
        /// <summary>
        /// Brush for menu separators, the last of the menu keys.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush MenuSeparatorBrush
        {
            get
            {
                return GetBrushFromDic("MenuSeparatorBrush");
            }
            set
            {
                SetBrushToDic(value, "MenuSeparatorBrush");
            }
        }
        /// <summary>
        /// Scroll bar thumb as a Brush. It lives under a different key from the hint area's
        /// Color-typed thumb entry above.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ScrollBarThumbBrush
        {
            get
            {
                return GetBrushFromDic("ScrollBarThumbBrush");
            }
            set
            {
                SetBrushToDic(value, "ScrollBarThumbBrush");
            }
        }
        /// <summary>
        /// Square buttons get a border and background brush for each state: normal, disabled,
        /// hover, click, toggled, toggled hover and toggled disabled. Hover and click also have a
        /// highlight brush, which the toggled states lack. This is the normal border.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonBorderBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonBorderBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonBorderBrush");
            }
        }
        /// <summary>
        /// Background brush for a square button in the normal state.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonBackgroundBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonBackgroundBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonBackgroundBrush");
            }
        }
        /// <summary>
        /// Border brush for a disabled square button.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonDisabledBorderBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonDisabledBorderBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonDisabledBorderBrush");
            }
        }
        /// <summary>
        /// Background brush for a disabled square button.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonDisabledBackgroundBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonDisabledBackgroundBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonDisabledBackgroundBrush");
            }
        }
        /// <summary>
        /// Border brush for a square button under hover.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonHoverBorderBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonHoverBorderBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonHoverBorderBrush");
            }
        }
        /// <summary>
        /// Highlight brush for a square button under hover. Only the hover and click states have a
        /// highlight key.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonHoverHighlightBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonHoverHighlightBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonHoverHighlightBrush");
            }
        }
        /// <summary>
        /// Background brush for a square button under hover.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonHoverBackgroundBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonHoverBackgroundBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonHoverBackgroundBrush");
            }
        }
        /// <summary>
        /// Border brush for a square button while it is being clicked.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonClickBorderBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonClickBorderBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonClickBorderBrush");
            }
        }
        /// <summary>
        /// Highlight brush for a square button while it is being clicked.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonClickHighlightBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonClickHighlightBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonClickHighlightBrush");
            }
        }
        /// <summary>
        /// Background brush for a square button while it is being clicked.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonClickBackgroundBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonClickBackgroundBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonClickBackgroundBrush");
            }
        }
        /// <summary>
        /// The toggled states follow. Each is stored separately from the untoggled keys, so a
        /// toggled button's look does not pass through the normal, hover or disabled properties.
        /// This is the toggled border.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonToggledBorderBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonToggledBorderBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonToggledBorderBrush");
            }
        }
        /// <summary>
        /// Background brush for a toggled square button.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonToggledBackgroundBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonToggledBackgroundBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonToggledBackgroundBrush");
            }
        }
        /// <summary>
        /// Border brush for a toggled square button under hover.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonToggledHoverBorderBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonToggledHoverBorderBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonToggledHoverBorderBrush");
            }
        }
        /// <summary>
        /// Background brush for a toggled square button under hover.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonToggledHoverBackgroundBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonToggledHoverBackgroundBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonToggledHoverBackgroundBrush");
            }
        }
        /// <summary>
        /// Border brush for a square button that is toggled and disabled.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonToggledDisabledBorderBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonToggledDisabledBorderBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonToggledDisabledBorderBrush");
            }
        }
        /// <summary>
        /// Background brush for a square button that is toggled and disabled. This is the last
        /// square button key.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush SquareButtonToggledDisabledBackgroundBrush
        {
            get
            {
                return GetBrushFromDic("SquareButtonToggledDisabledBackgroundBrush");
            }
            set
            {
                SetBrushToDic(value, "SquareButtonToggledDisabledBackgroundBrush");
            }
        }
        /// <summary>
        /// Combo boxes have separate brushes for background, border, active background, arrow,
        /// arrow shadow and several text and hover states. This is the base background.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ComboBoxBackgroundBrush
        {
            get
            {
                return GetBrushFromDic("ComboBoxBackgroundBrush");
            }
            set
            {
                SetBrushToDic(value, "ComboBoxBackgroundBrush");
            }
        }
        /// <summary>
        /// Border brush for combo boxes.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ComboBoxBorderBrush
        {
            get
            {
                return GetBrushFromDic("ComboBoxBorderBrush");
            }
            set
            {
                SetBrushToDic(value, "ComboBoxBorderBrush");
            }
        }
        /// <summary>
        /// Background brush for the active combo box, separate from the hover background further
        /// down.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ComboBoxActiveBackgroundBrush
        {
            get
            {
                return GetBrushFromDic("ComboBoxActiveBackgroundBrush");
            }
            set
            {
                SetBrushToDic(value, "ComboBoxActiveBackgroundBrush");
            }
        }
        /// <summary>
        /// Brush for the combo box arrow. Its shadow has its own key just below.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ComboBoxArrowBrush
        {
            get
            {
                return GetBrushFromDic("ComboBoxArrowBrush");
            }
            set
            {
                SetBrushToDic(value, "ComboBoxArrowBrush");
            }
        }
        /// <summary>
        /// Shadow brush drawn with the combo box arrow.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ComboBoxArrowShadowBrush
        {
            get
            {
                return GetBrushFromDic("ComboBoxArrowShadowBrush");
            }
            set
            {
                SetBrushToDic(value, "ComboBoxArrowShadowBrush");
            }
        }
        /// <summary>
        /// Text brush for a combo box under hover.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ComboBoxHoverTextBrush
        {
            get
            {
                return GetBrushFromDic("ComboBoxHoverTextBrush");
            }
            set
            {
                SetBrushToDic(value, "ComboBoxHoverTextBrush");
            }
        }
        /// <summary>
        /// Base text brush for combo boxes.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ComboBoxTextBrush
        {
            get
            {
                return GetBrushFromDic("ComboBoxTextBrush");
            }
            set
            {
                SetBrushToDic(value, "ComboBoxTextBrush");
            }
        }
        /// <summary>
        /// Text brush for the selected combo box entry.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ComboBoxSelectTextBrush
        {
            get
            {
                return GetBrushFromDic("ComboBoxSelectTextBrush");
            }
            set
            {
                SetBrushToDic(value, "ComboBoxSelectTextBrush");
            }
        }
        /// <summary>
        /// Text brush for a disabled combo box.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ComboBoxDisabledTextBrush
        {
            get
            {
                return GetBrushFromDic("ComboBoxDisabledTextBrush");
            }
            set
            {
                SetBrushToDic(value, "ComboBoxDisabledTextBrush");
            }
        }
        /// <summary>
        /// Background brush for a combo box under hover.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ComboBoxHoverBackgroundBrush
        {
            get
            {
                return GetBrushFromDic("ComboBoxHoverBackgroundBrush");
            }
            set
            {
                SetBrushToDic(value, "ComboBoxHoverBackgroundBrush");
            }
        }
        /// <summary>
        /// Border brush for a combo box under hover, the last property in this group. Like every
        /// property above, it works only on its own key and does no checks of its own.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public System.Windows.Media.Brush ComboBoxHoverBorderBrush
        {
            get
            {
                return GetBrushFromDic("ComboBoxHoverBorderBrush");
            }
            set
            {
                SetBrushToDic(value, "ComboBoxHoverBorderBrush");
            }
        }
        #endregion


    }

}
