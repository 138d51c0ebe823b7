using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using EvnoTec.Windows.Themes;

namespace EvnoTec.Windows.Palettes
{
    public partial class PaletteTheme : ThemeBase
    {
        //
        // Summary:
        //     Color used to render text for a disabled button. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonDisabledTextForegroundBrush..
        [DefaultValue(null)]
        public Color RibbonDisabledTextForegroundColor
        {
            // The dictionary key is the property name written out as a string literal, not taken
            // from nameof. Renaming this property leaves the key as it was, so a lookup by the new
            // name will not find this entry. Keep the key and the property name identical, and
            // follow the same rule for every property in this file.
            get
            {
                // Nothing is cached here, and each read goes back to the dictionary. A value
                // stored under this key by other code through SetColorToDic is seen on the next
                // read.
                return GetColorFromDic("RibbonDisabledTextForegroundColor");
            }
            // Color is a value type, so a read hands the caller a copy. To change one channel,
            // read the color, edit the local copy and assign it back, because this setter is the
            // only write path the property offers.
            set
            {
                // SetColorToDic takes the value first and the key second. The key must be the same
                // string the getter looks up, or a set value is never read back.
                SetColorToDic(value, "RibbonDisabledTextForegroundColor");
            }
        }
        //
        // Summary:
        //     Background color for disabled RibbonTextBox. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonDisabledTextBoxBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonDisabledTextBoxBackgroundColor
        {
            // Disabled text-box background is its own entry, separate from
            // RibbonTextBoxBackgroundColor. Setting one leaves the other unchanged.
            get
            {
                return GetColorFromDic("RibbonDisabledTextBoxBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonDisabledTextBoxBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonButton's border when pressed. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonButtonBorderPressedBrush.
        [DefaultValue(null)]
        public Color RibbonButtonBorderPressedColor
        {
            // The pressed border is its own entry next to RibbonButtonBorderColor below. A theme
            // that sets only the plain border does not change the pressed look.
            get
            {
                return GetColorFromDic("RibbonButtonBorderPressedColor");
            }
            set
            {
                SetColorToDic(value, "RibbonButtonBorderPressedColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonButton's border. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonButtonBorderBrush.
        [DefaultValue(null)]
        public Color RibbonButtonBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonButtonBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonButtonBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for an border for a sellected RibbonTabsListbox item. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonTabsListItemContainerBorderRollOverBrush.
        [DefaultValue(null)]
        public Color RibbonTabsListItemContainerBorderRollOverColor
        {
            // The rollover and plain border of a tabs-list item are two keys. Setting one never
            // changes the other.
            get
            {
                return GetColorFromDic("RibbonTabsListItemContainerBorderRollOverColor");
            }
            set
            {
                SetColorToDic(value, "RibbonTabsListItemContainerBorderRollOverColor");
            }
        }
        //
        // Summary:
        //     Color used for an border for a RibbonTabsListbox item. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonTabsListItemContainerBorderBrush.
        [DefaultValue(null)]
        public Color RibbonTabsListItemContainerBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonTabsListItemContainerBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonTabsListItemContainerBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for color of slider ticks. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonSliderTickBrush.
        [DefaultValue(null)]
        public Color RibbonSliderTickColor
        {
            get
            {
                return GetColorFromDic("RibbonSliderTickColor");
            }
            set
            {
                SetColorToDic(value, "RibbonSliderTickColor");
            }
        }
        //
        // Summary:
        //     Color used for color of slider thumb. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonSliderThumbBrush.
        [DefaultValue(null)]
        public Color RibbonSliderThumbColor
        {
            get
            {
                return GetColorFromDic("RibbonSliderThumbColor");
            }
            set
            {
                SetColorToDic(value, "RibbonSliderThumbColor");
            }
        }
        //
        // Summary:
        //     Color used for color of slider inactive thumb. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonSliderThumbInactiveBrush1.
        [DefaultValue(null)]
        public Color RibbonSliderThumbInactiveColor1
        {
            // The inactive thumb is stored as two entries, suffixed 1 and 2. Writing one never
            // touches the other, so a theme must set both to change the whole thumb.
            get
            {
                return GetColorFromDic("RibbonSliderThumbInactiveColor1");
            }
            set
            {
                SetColorToDic(value, "RibbonSliderThumbInactiveColor1");
            }
        }
        //
        // Summary:
        //     Color used for color of slider inactive thumb. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonSliderThumbInactiveBrush2.
        [DefaultValue(null)]
        public Color RibbonSliderThumbInactiveColor2
        {
            get
            {
                return GetColorFromDic("RibbonSliderThumbInactiveColor2");
            }
            set
            {
                SetColorToDic(value, "RibbonSliderThumbInactiveColor2");
            }
        }
        //
        // Summary:
        //     Color used for slider text value. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonSliderTextForegroundBrush.
        [DefaultValue(null)]
        public Color RibbonSliderTextForegroundColor
        {
            get
            {
                return GetColorFromDic("RibbonSliderTextForegroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonSliderTextForegroundColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonControls's slider border. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonSliderTextBoxBorderBrush.
        [DefaultValue(null)]
        public Color RibbonSliderTextBoxBorderColor
        {
            // This entry and RibbonSliderBorderColor carry the same summary text but use different
            // keys, so each holds its own value.
            get
            {
                return GetColorFromDic("RibbonSliderTextBoxBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonSliderTextBoxBorderColor");
            }
        }
        //
        // Summary:
        //     Background color for RibbonSlider textbox value. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonSliderTextBoxBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonSliderTextBoxBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonSliderTextBoxBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonSliderTextBoxBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonControls's slider border. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonSliderBorderBrush.
        [DefaultValue(null)]
        public Color RibbonSliderBorderColor
        {
            // This key differs from RibbonSliderTextBoxBorderColor above, so changing one leaves
            // the other as it was.
            get
            {
                return GetColorFromDic("RibbonSliderBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonSliderBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for background of RibbonSlider's track decrease. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonSliderTrackDecreaseBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonSliderTrackDecreaseBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonSliderTrackDecreaseBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonSliderTrackDecreaseBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for ComboBox item drop down. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonComboBoxDropDownBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonComboBoxDropDownBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonComboBoxDropDownBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonComboBoxDropDownBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonControls's DropDownListBoxBorder border. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonComboBoxDropDownBorderBrush.
        [DefaultValue(null)]
        public Color RibbonComboBoxDropDownBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonComboBoxDropDownBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonComboBoxDropDownBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for the first color of background for RibbonComboBox item. Render
        //     as System.Windows.Media.Brush, instead of System.Windows.Media.Color, by using
        //     this.RibbonComboBoxBackgroundBrush1.
        [DefaultValue(null)]
        public Color RibbonComboBoxBackgroundColor1
        {
            // The combo-box background uses a pair of keys, suffixed 1 and 2, with no entry for
            // the background without a suffix. Each of the two is read and written on its own.
            get
            {
                return GetColorFromDic("RibbonComboBoxBackgroundColor1");
            }
            set
            {
                SetColorToDic(value, "RibbonComboBoxBackgroundColor1");
            }
        }
        //
        // Summary:
        //     Color used for the second color of background for RibbonComboBox item. Render
        //     as System.Windows.Media.Brush, instead of System.Windows.Media.Color, by using
        //     this.RibbonComboBoxBackgroundBrush2.
        [DefaultValue(null)]
        public Color RibbonComboBoxBackgroundColor2
        {
            get
            {
                return GetColorFromDic("RibbonComboBoxBackgroundColor2");
            }
            set
            {
                SetColorToDic(value, "RibbonComboBoxBackgroundColor2");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonControls's border when active. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonComboBoxBorderBrush.
        [DefaultValue(null)]
        public Color RibbonComboBoxBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonComboBoxBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonComboBoxBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for a background for RibbonComboBox item. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonComboBoxRollOverBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonComboBoxRollOverBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonComboBoxRollOverBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonComboBoxRollOverBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for the rollover border. Render as System.Windows.Media.Brush, instead
        //     of System.Windows.Media.Color, by using this.RibbonComboBoxRollOverBorderBrush.
        [DefaultValue(null)]
        public Color RibbonComboBoxRollOverBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonComboBoxRollOverBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonComboBoxRollOverBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for a background of active RibbonComboBox item. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonComboBoxBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonComboBoxSelectBackgroundColor
        {
            // The selected-state background is stored under its own key. It is separate from the
            // RibbonComboBoxBackgroundColor1 and RibbonComboBoxBackgroundColor2 entries.
            get
            {
                return GetColorFromDic("RibbonComboBoxSelectBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonComboBoxSelectBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for the active border. Render as System.Windows.Media.Brush, instead
        //     of System.Windows.Media.Color, by using this.RibbonComboBoxBorderActiveBrush.
        [DefaultValue(null)]
        public Color RibbonComboBoxSelectBorderColor
        {
            // The key names the selected border "Select". It is a separate entry from
            // RibbonComboBoxBorderColor, and the two do not share a value.
            get
            {
                return GetColorFromDic("RibbonComboBoxSelectBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonComboBoxSelectBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for background of ComboBox's drop down button. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonComboBoxButtonRollOverBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonComboBoxButtonRollOverBackgroundColor
        {
            // The drop-down button has its own rollover and pressed entries, distinct from the
            // combo box's own rollover keys above. Setting the box colors does not restyle its
            // button.
            get
            {
                return GetColorFromDic("RibbonComboBoxButtonRollOverBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonComboBoxButtonRollOverBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for border of ComboBox's drop down button. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonComboBoxButtonRollOverBorderBrush.
        [DefaultValue(null)]
        public Color RibbonComboBoxButtonRollOverBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonComboBoxButtonRollOverBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonComboBoxButtonRollOverBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for background of ComboBox's drop down button when it's pressed.
        //     Render as System.Windows.Media.Brush, instead of System.Windows.Media.Color,
        //     by using this.RibbonComboBoxButtonPressedBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonComboBoxButtonPressedBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonComboBoxButtonPressedBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonComboBoxButtonPressedBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for border of ComboBox's drop down button when it's pressed. Render
        //     as System.Windows.Media.Brush, instead of System.Windows.Media.Color, by using
        //     this.RibbonComboBoxButtonPressedBorderBrush.
        [DefaultValue(null)]
        public Color RibbonComboBoxButtonPressedBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonComboBoxButtonPressedBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonComboBoxButtonPressedBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbongButton's background when pressed. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonToggleButtonPressedBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonPressedBackgroundColor
        {
            // Each state of the toggle button is a separate key: pressed, rollover, checked,
            // checked-pressed, checked-rollover, indeterminate and the indeterminate variants.
            // Setting one state never fills in another.
            get
            {
                return GetColorFromDic("RibbonToggleButtonPressedBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonPressedBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for border of RibbonButton when pressed. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonToggleButtonPressedBorderBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonPressedBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonToggleButtonPressedBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonPressedBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for RibbonButton's background when mouse is over it. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonToggleButtonRollOverBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonRollOverBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonToggleButtonRollOverBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonRollOverBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonButton's border with mouse rolls over it. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonToggleButtonRollOverBorderBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonRollOverBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonToggleButtonRollOverBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonRollOverBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for background checked RibbonButton. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonToggleButtonCheckedBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonCheckedBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonToggleButtonCheckedBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonCheckedBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonButton's border with mouse rolls over it. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonToggleButtonCheckedBorderBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonCheckedBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonToggleButtonCheckedBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonCheckedBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for the background for a pressed checked RibbonButton control. Render
        //     as System.Windows.Media.Brush, instead of System.Windows.Media.Color, by using
        //     this.RibbonToggleButtonCheckedPressedBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonCheckedPressedBackgroundColor
        {
            // Checked-and-pressed is its own key, not a mix of the checked and pressed entries. It
            // needs its own value.
            get
            {
                return GetColorFromDic("RibbonToggleButtonCheckedPressedBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonCheckedPressedBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for the background for a RibbonButton prssed and checked. Render
        //     as System.Windows.Media.Brush, instead of System.Windows.Media.Color, by using
        //     this.RibbonToggleButtonCheckedPressedBorderBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonCheckedPressedBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonToggleButtonCheckedPressedBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonCheckedPressedBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for background checked RibbonButton when it roll over. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonToggleButtonCheckedRollOverBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonCheckedRollOverBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonToggleButtonCheckedRollOverBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonCheckedRollOverBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for a checked RibbonButton's border with mouse rolls over it. Render
        //     as System.Windows.Media.Brush, instead of System.Windows.Media.Color, by using
        //     this.RibbonToggleButtonCheckedRollOverBorderBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonCheckedRollOverBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonToggleButtonCheckedRollOverBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonCheckedRollOverBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for background indeterminate RibbonButton. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonToggleButtonIndeterminateBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonIndeterminateBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonToggleButtonIndeterminateBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonIndeterminateBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonButton's border with mouse rolls over it. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonToggleButtonIndeterminateBorderBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonIndeterminateBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonToggleButtonIndeterminateBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonIndeterminateBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for background for a pressed indeterminate RibbonButton control. Render
        //     as System.Windows.Media.Brush, instead of System.Windows.Media.Color, by using
        //     this.RibbonToggleButtonIndeterminatePressedBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonIndeterminatePressedBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonToggleButtonIndeterminatePressedBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonIndeterminatePressedBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonButton's border with mouse rolls over it. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonToggleButtonIndeterminatePressedBorderBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonIndeterminatePressedBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonToggleButtonIndeterminatePressedBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonIndeterminatePressedBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for background indeterminate RibbonButton when it roll over. Render
        //     as System.Windows.Media.Brush, instead of System.Windows.Media.Color, by using
        //     this.RibbonToggleButtonIndeterminateRollOverBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonIndeterminateRollOverBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonToggleButtonIndeterminateRollOverBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonIndeterminateRollOverBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for a indeterminate RibbonButton's border with mouse rolls over it.
        //     Render as System.Windows.Media.Brush, instead of System.Windows.Media.Color,
        //     by using this.RibbonToggleButtonIndeterminateRollOverBorderBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonIndeterminateRollOverBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonToggleButtonIndeterminateRollOverBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonIndeterminateRollOverBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for background a indeterminate RibbonButton's border with mouse rolls
        //     over it. Render as System.Windows.Media.Brush, instead of System.Windows.Media.Color,
        //     by using this.RibbonToggleButtonIndeterminateRollOverBorderInnerBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonIndeterminateInnerBorderColor
        {
            // This key uses "InnerBorder" and the next uses "MiddleBorder". Both are separate from
            // RibbonToggleButtonIndeterminateRollOverBorderColor and from each other.
            get
            {
                return GetColorFromDic("RibbonToggleButtonIndeterminateInnerBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonIndeterminateInnerBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for background an indeterminate RibbonButton's border with mouse rolls
        //     over it. Render as System.Windows.Media.Brush, instead of System.Windows.Media.Color,
        //     by using this.RibbonToggleButtonIndeterminateRollOverBorderMiddleBrush.
        [DefaultValue(null)]
        public Color RibbonToggleButtonIndeterminateMiddleBorderColor
        {
            // Like the inner border above, this entry is read and written only under its own key.
            get
            {
                return GetColorFromDic("RibbonToggleButtonIndeterminateMiddleBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonToggleButtonIndeterminateMiddleBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for pointer for mouse is over it Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonListBoxRollOverBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonListBoxRollOverBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonListBoxRollOverBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonListBoxRollOverBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonListBox's border with mouse rolls over it. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonListBoxRollOverBorderBrush.
        [DefaultValue(null)]
        public Color RibbonListBoxRollOverBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonListBoxRollOverBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonListBoxRollOverBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for background item in select state in RibbonListBox. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonListBoxSelectBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonListBoxSelectBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonListBoxSelectBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonListBoxSelectBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for border item in select state in RibbonListBox. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonListBoxSelectBorderBrush.
        [DefaultValue(null)]
        public Color RibbonListBoxSelectBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonListBoxSelectBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonListBoxSelectBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for strip in RibbonListBox. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonListBoxSeparatorBrush.
        [DefaultValue(null)]
        public Color RibbonListBoxSeparatorColor
        {
            get
            {
                return GetColorFromDic("RibbonListBoxSeparatorColor");
            }
            set
            {
                SetColorToDic(value, "RibbonListBoxSeparatorColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonControls's CheckBox border when checked pressed (checked
        //     than mouse press it). Render as System.Windows.Media.Brush, instead of System.Windows.Media.Color,
        //     by using this.RibbonCheckBoxBorderBrush.
        [DefaultValue(null)]
        public Color RibbonCheckBoxBorderColor
        {
            // The check box keeps its border, pressed border and rollover border under three
            // distinct keys.
            get
            {
                return GetColorFromDic("RibbonCheckBoxBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonCheckBoxBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for the first color of background in RibbonCheckBox when it checked.
        //     Render as System.Windows.Media.Brush, instead of System.Windows.Media.Color,
        //     by using this.RibbonCheckBoxBackgroundBrush1.
        [DefaultValue(null)]
        public Color RibbonCheckBoxBackgroundColor1
        {
            // The checked background is stored as two entries, suffixed 1 and 2, which are written
            // independently.
            get
            {
                return GetColorFromDic("RibbonCheckBoxBackgroundColor1");
            }
            set
            {
                SetColorToDic(value, "RibbonCheckBoxBackgroundColor1");
            }
        }
        //
        // Summary:
        //     Color used for the second color of background in RibbonCheckBox when it checked.
        //     Render as System.Windows.Media.Brush, instead of System.Windows.Media.Color,
        //     by using this.RibbonCheckBoxBackgroundBrush2.
        [DefaultValue(null)]
        public Color RibbonCheckBoxBackgroundColor2
        {
            get
            {
                return GetColorFromDic("RibbonCheckBoxBackgroundColor2");
            }
            set
            {
                SetColorToDic(value, "RibbonCheckBoxBackgroundColor2");
            }
        }
        //
        // Summary:
        //     Color used for the first color of background in RibbonCheckBox when it's over.
        [DefaultValue(null)]
        public Color RibbonCheckBoxRollOverBackgroundColor
        {
            // The rollover background is a single entry, unlike the checked background, which is
            // split over two keys.
            get
            {
                return GetColorFromDic("RibbonCheckBoxRollOverBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonCheckBoxRollOverBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonControls's border when mouse rolls over it. Render as
        //     System.Windows.Media.Brush, instead of System.Windows.Media.Color, by using
        //     this.RibbonCheckBoxRollOverBorderBrush.
        [DefaultValue(null)]
        public Color RibbonCheckBoxRollOverBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonCheckBoxRollOverBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonCheckBoxRollOverBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for the first color of background in RibbonCheckBox when it's pressed.
        //     Render as System.Windows.Media.Brush, instead of System.Windows.Media.Color,
        //     by using this.RibbonCheckBoxPressedBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonCheckBoxPressedBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonCheckBoxPressedBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonCheckBoxPressedBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonControls's border when mouse is pressed on it. Render
        //     as System.Windows.Media.Brush, instead of System.Windows.Media.Color, by using
        //     this.RibbonCheckBoxPressedBorderBrush.
        [DefaultValue(null)]
        public Color RibbonCheckBoxPressedBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonCheckBoxPressedBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonCheckBoxPressedBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for checkmark color in checked RibbonCheckBox. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonCheckBoxCheckBrush.
        [DefaultValue(null)]
        public Color RibbonCheckBoxCheckColor
        {
            // The checkmark color is separate from every check box background and border key, so a
            // theme can change it alone.
            get
            {
                return GetColorFromDic("RibbonCheckBoxCheckColor");
            }
            set
            {
                SetColorToDic(value, "RibbonCheckBoxCheckColor");
            }
        }
        //
        // Summary:
        //     Background color for a ribbon resize control. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonResizeControlBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonResizeControlBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonResizeControlBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonResizeControlBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for border color of a resize control. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonResizeControlBorderBrush.
        [DefaultValue(null)]
        public Color RibbonResizeControlBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonResizeControlBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonResizeControlBorderColor");
            }
        }
        //
        // Summary:
        //     Background color for RibbonTextBoxes. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonTextBoxBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonTextBoxBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonTextBoxBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonTextBoxBackgroundColor");
            }
        }
        //
        // Summary:
        //     Background color for MenuItem's list box. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonMenuItemListBoxBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonMenuItemListBoxBackgroundColor
        {
            // The menu-item list box keeps background, border, rollover background and rollover
            // border as four separate keys.
            get
            {
                return GetColorFromDic("RibbonMenuItemListBoxBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonMenuItemListBoxBackgroundColor");
            }
        }
        //
        // Summary:
        //     Border color for MenuItem's list box. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonMenuItemListBoxBorderBrush.
        [DefaultValue(null)]
        public Color RibbonMenuItemListBoxBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonMenuItemListBoxBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonMenuItemListBoxBorderColor");
            }
        }
        //
        // Summary:
        //     Background color for MenuItem's list box in rollover state. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonMenuItemListBoxRollOverBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonMenuItemListBoxRollOverBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonMenuItemListBoxRollOverBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonMenuItemListBoxRollOverBackgroundColor");
            }
        }
        //
        // Summary:
        //     Border color for MenuItem's list box in rollover state. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonMenuItemListBoxRollOverBorderBrush.
        [DefaultValue(null)]
        public Color RibbonMenuItemListBoxRollOverBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonMenuItemListBoxRollOverBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonMenuItemListBoxRollOverBorderColor");
            }
        }
        //
        // Summary:
        //     Border color for DropDown control window. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonDropDownListBoxBorderBrush.
        [DefaultValue(null)]
        public Color RibbonDropDownListBoxBorderColor
        {
            // The drop-down list box keys are distinct from the RibbonComboBoxDropDown keys above.
            // Setting one pair leaves the other unchanged.
            get
            {
                return GetColorFromDic("RibbonDropDownListBoxBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonDropDownListBoxBorderColor");
            }
        }
        //
        // Summary:
        //     Background color for DropDown control window. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonDropDownListBoxBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonDropDownListBoxBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonDropDownListBoxBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonDropDownListBoxBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonButton's border invisible. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonButtonBorderInvisibleBrush.
        [DefaultValue(null)]
        public Color RibbonButtonBorderInvisibleColor
        {
            // This entry is read and written like every other color here. Nothing in this getter
            // or setter alters the value under this key.
            get
            {
                return GetColorFromDic("RibbonButtonBorderInvisibleColor");
            }
            set
            {
                SetColorToDic(value, "RibbonButtonBorderInvisibleColor");
            }
        }
        //
        // Summary:
        //     Color used for background of the RibbonTab (inside area). Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonTabBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonTabBackgroundColor
        {
            // The tab background and the floating-frame background are separate keys, even though
            // both summaries refer to the tab area.
            get
            {
                return GetColorFromDic("RibbonTabBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonTabBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color of the background for Ribbon's tab. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonFloatingFrameBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonFloatingFrameBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonFloatingFrameBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonFloatingFrameBackgroundColor");
            }
        }
        //
        // Summary:
        //     The first color used to draw two gradient on the tab item when mouse is over
        //     it. Render as System.Windows.Media.Brush, instead of System.Windows.Media.Color,
        //     by using this.RibbonTabItemRolloverBorderBrush1.
        [DefaultValue(null)]
        public Color RibbonTabItemRolloverColor1
        {
            // This key spells "Rollover" with a lower-case o, unlike the "RollOver" keys elsewhere
            // in this file. A lookup written with the other spelling matches only if the
            // dictionary compares keys without regard to case.
            get
            {
                return GetColorFromDic("RibbonTabItemRolloverColor1");
            }
            set
            {
                SetColorToDic(value, "RibbonTabItemRolloverColor1");
            }
        }
        //
        // Summary:
        //     The second color used to draw two gradient on the tab item when mouse is over
        //     it. Render as System.Windows.Media.Brush, instead of System.Windows.Media.Color,
        //     by using this.RibbonTabItemRolloverBorderBrush2.
        [DefaultValue(null)]
        public Color RibbonTabItemRolloverColor2
        {
            // This key has the same lower-case "Rollover" spelling as the first gradient color
            // above. The two must be spelled alike to be found as a pair.
            get
            {
                return GetColorFromDic("RibbonTabItemRolloverColor2");
            }
            set
            {
                SetColorToDic(value, "RibbonTabItemRolloverColor2");
            }
        }
        //
        // Summary:
        //     Color used to draw separator between Panels in Slideout state. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonPanelSlideoutSeparatorBrush.
        [DefaultValue(null)]
        public Color RibbonPanelSlideoutSeparatorColor
        {
            // The slide-out separator is a different key from RibbonSeparatorColor, so each is
            // themed separately.
            get
            {
                return GetColorFromDic("RibbonPanelSlideoutSeparatorColor");
            }
            set
            {
                SetColorToDic(value, "RibbonPanelSlideoutSeparatorColor");
            }
        }
        //
        // Summary:
        //     Color used for a button's border during slideout state. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonSlideoutButtonBorderBrush.
        [DefaultValue(null)]
        public Color RibbonSlideoutButtonBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonSlideoutButtonBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonSlideoutButtonBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for the border around the Panel during Slideout mode. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonSlideoutPanelBorderBrush.
        [DefaultValue(null)]
        public Color RibbonSlideoutPanelBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonSlideoutPanelBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonSlideoutPanelBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for textbox text color. Render as System.Windows.Media.Brush, instead
        //     of System.Windows.Media.Color, by using this.RibbonTextBoxForegroundBrush.
        [DefaultValue(null)]
        public Color RibbonTextBoxForegroundColor
        {
            get
            {
                return GetColorFromDic("RibbonTextBoxForegroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonTextBoxForegroundColor");
            }
        }
        //
        // Summary:
        //     Color used for a RibbonTextBox border. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonTextBoxBorderBrush.
        [DefaultValue(null)]
        public Color RibbonTextBoxBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonTextBoxBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonTextBoxBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for border of RibbonCheckBox textbox value when it roll over. Render
        //     as System.Windows.Media.Brush, instead of System.Windows.Media.Color, by using
        //     this.RibbonTextBoxRollOverBorderBrush.
        [DefaultValue(null)]
        public Color RibbonTextBoxRollOverBorderColor
        {
            // The rollover border of the text box is its own key, next to
            // RibbonTextBoxBorderColor. Setting the plain border does not change the rollover
            // look.
            get
            {
                return GetColorFromDic("RibbonTextBoxRollOverBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonTextBoxRollOverBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for spin up/down button arraw. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonSpinnerButtonArrowBrush.
        [DefaultValue(null)]
        public Color RibbonSpinnerButtonArrowColor
        {
            get
            {
                return GetColorFromDic("RibbonSpinnerButtonArrowColor");
            }
            set
            {
                SetColorToDic(value, "RibbonSpinnerButtonArrowColor");
            }
        }
        //
        // Summary:
        //     Background color for the RibbonSpinner. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonSpinnerBackgroundBrush.
        [DefaultValue(null)]
        public Color RibbonSpinnerBackgroundColor
        {
            get
            {
                return GetColorFromDic("RibbonSpinnerBackgroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonSpinnerBackgroundColor");
            }
        }
        //
        // Summary:
        //     Color used for the border color around a Panel. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonPanelBorderBrush.
        [DefaultValue(null)]
        public Color RibbonPanelBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonPanelBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonPanelBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for the lines onm the formatted Panels. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonSeparatorBrush.
        [DefaultValue(null)]
        public Color RibbonSeparatorColor
        {
            get
            {
                return GetColorFromDic("RibbonSeparatorColor");
            }
            set
            {
                SetColorToDic(value, "RibbonSeparatorColor");
            }
        }
        //
        // Summary:
        //     The first color used to draw two gradients on the selected tab item. Render
        //     as System.Windows.Media.Brush, instead of System.Windows.Media.Color, by using
        //     this.RibbonTabItemSelectedBrush1.
        [DefaultValue(null)]
        public Color RibbonTabItemSelectedColor1
        {
            // The selected tab is drawn from two keys, suffixed 1 and 2. Each is read and written
            // on its own.
            get
            {
                return GetColorFromDic("RibbonTabItemSelectedColor1");
            }
            set
            {
                SetColorToDic(value, "RibbonTabItemSelectedColor1");
            }
        }
        //
        // Summary:
        //     The second color used to draw two gradients on the selected tab item. Render
        //     as System.Windows.Media.Brush, instead of System.Windows.Media.Color, by using
        //     this.RibbonTabItemSelectedBrush2.
        [DefaultValue(null)]
        public Color RibbonTabItemSelectedColor2
        {
            get
            {
                return GetColorFromDic("RibbonTabItemSelectedColor2");
            }
            set
            {
                SetColorToDic(value, "RibbonTabItemSelectedColor2");
            }
        }
        //
        // Summary:
        //     The first color of the background of the Panel. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonPanelBackgroundBrush1.
        [DefaultValue(null)]
        public Color RibbonPanelBackgroundColor1
        {
            // The panel background is stored as two keys and the panel bar as another two. None of
            // the four shares a value with the others.
            get
            {
                return GetColorFromDic("RibbonPanelBackgroundColor1");
            }
            set
            {
                SetColorToDic(value, "RibbonPanelBackgroundColor1");
            }
        }
        //
        // Summary:
        //     The second color of the background of the Panel. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonPanelBackgroundBrush2.
        [DefaultValue(null)]
        public Color RibbonPanelBackgroundColor2
        {
            get
            {
                return GetColorFromDic("RibbonPanelBackgroundColor2");
            }
            set
            {
                SetColorToDic(value, "RibbonPanelBackgroundColor2");
            }
        }
        //
        // Summary:
        //     The first color of the background of the Panel bar. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonPanelBarBackgroundBrush1.
        [DefaultValue(null)]
        public Color RibbonPanelBarBackgroundColor1
        {
            get
            {
                return GetColorFromDic("RibbonPanelBarBackgroundColor1");
            }
            set
            {
                SetColorToDic(value, "RibbonPanelBarBackgroundColor1");
            }
        }
        //
        // Summary:
        //     The second color of the background of the Panel bar. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonPanelBarBackgroundBrush2.
        [DefaultValue(null)]
        public Color RibbonPanelBarBackgroundColor2
        {
            get
            {
                return GetColorFromDic("RibbonPanelBarBackgroundColor2");
            }
            set
            {
                SetColorToDic(value, "RibbonPanelBarBackgroundColor2");
            }
        }
        //
        // Summary:
        //     The first color of the Slideout area. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonPanelSlideoutAreaDefaultBrush1.
        [DefaultValue(null)]
        public Color RibbonPanelSlideoutAreaDefaultColor1
        {
            // The slide-out area uses its own pair of keys, suffixed 1 and 2. They are separate
            // from the panel background pair.
            get
            {
                return GetColorFromDic("RibbonPanelSlideoutAreaDefaultColor1");
            }
            set
            {
                SetColorToDic(value, "RibbonPanelSlideoutAreaDefaultColor1");
            }
        }
        //
        // Summary:
        //     The second color of the Slideout area. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonPanelSlideoutAreaDefaultBrush2.
        [DefaultValue(null)]
        public Color RibbonPanelSlideoutAreaDefaultColor2
        {
            get
            {
                return GetColorFromDic("RibbonPanelSlideoutAreaDefaultColor2");
            }
            set
            {
                SetColorToDic(value, "RibbonPanelSlideoutAreaDefaultColor2");
            }
        }
        //
        // Summary:
        //     Color used for border around the selectable tabs. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonTabListBoxBorderBrush.
        [DefaultValue(null)]
        public Color RibbonTabListBoxBorderColor
        {
            get
            {
                return GetColorFromDic("RibbonTabListBoxBorderColor");
            }
            set
            {
                SetColorToDic(value, "RibbonTabListBoxBorderColor");
            }
        }
        //
        // Summary:
        //     Color used for arrow in Tab when it is idle. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonTabOverflowArrowIdleBrush.
        [DefaultValue(null)]
        public Color RibbonTabOverflowArrowIdleColor
        {
            // The overflow arrow has an idle key and a highlight key. Setting one does not change
            // the other.
            get
            {
                return GetColorFromDic("RibbonTabOverflowArrowIdleColor");
            }
            set
            {
                SetColorToDic(value, "RibbonTabOverflowArrowIdleColor");
            }
        }
        //
        // Summary:
        //     Color used for arrow in Tab when it is highlighted. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonTabOverflowArrowHighlightBrush.
        [DefaultValue(null)]
        public Color RibbonTabOverflowArrowHighlightColor
        {
            get
            {
                return GetColorFromDic("RibbonTabOverflowArrowHighlightColor");
            }
            set
            {
                SetColorToDic(value, "RibbonTabOverflowArrowHighlightColor");
            }
        }
        //
        // Summary:
        //     The color used for text in the overflow Popup. Render as System.Windows.Media.Brush,
        //     instead of System.Windows.Media.Color, by using this.RibbonOverflowTabPanelForegroundBrush.
        [DefaultValue(null)]
        public Color RibbonOverflowTabPanelForegroundColor
        {
            // The overflow popup text color is its own entry. It is not derived from any other
            // foreground key in this file.
            get
            {
                return GetColorFromDic("RibbonOverflowTabPanelForegroundColor");
            }
            set
            {
                SetColorToDic(value, "RibbonOverflowTabPanelForegroundColor");
            }
        }
    }
}
