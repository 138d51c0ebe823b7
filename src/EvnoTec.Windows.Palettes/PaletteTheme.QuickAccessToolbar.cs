using System.ComponentModel;
using System.Windows.Media;

namespace EvnoTec.Windows.Palettes
{
    public partial class PaletteTheme
    {
        [DefaultValue((string)null)]
        public Color RibbonRenderProgressBarBorderColor
        {
            get { return GetColorFromDic(nameof(RibbonRenderProgressBarBorderColor)); }
            set { SetColorToDic(value, nameof(RibbonRenderProgressBarBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color RibbonRenderProgressBarForegroundColor
        {
            get { return GetColorFromDic(nameof(RibbonRenderProgressBarForegroundColor)); }
            set { SetColorToDic(value, nameof(RibbonRenderProgressBarForegroundColor)); }
        }

        [DefaultValue((string)null)]
        public Color RibbonRenderBorderColor
        {
            get { return GetColorFromDic(nameof(RibbonRenderBorderColor)); }
            set { SetColorToDic(value, nameof(RibbonRenderBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color RibbonRenderBackgroundColor
        {
            get { return GetColorFromDic(nameof(RibbonRenderBackgroundColor)); }
            set { SetColorToDic(value, nameof(RibbonRenderBackgroundColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATSeparatorColor
        {
            get { return GetColorFromDic(nameof(QATSeparatorColor)); }
            set { SetColorToDic(value, nameof(QATSeparatorColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATToolBarCheckColor
        {
            get { return GetColorFromDic(nameof(QATToolBarCheckColor)); }
            set { SetColorToDic(value, nameof(QATToolBarCheckColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToolBarListBoxBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToolBarListBoxBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToolBarListBoxBackgroundColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToolBarTextBlockColor1
        {
            get { return GetColorFromDic(nameof(QATToolBarTextBlockColor1)); }
            set { SetColorToDic(value, nameof(QATToolBarTextBlockColor1)); }
        }
        [DefaultValue((string)null)]
        public Color QATToolBarTextBlockColor2
        {
            get { return GetColorFromDic(nameof(QATToolBarTextBlockColor2)); }
            set { SetColorToDic(value, nameof(QATToolBarTextBlockColor2)); }
        }


        [DefaultValue((string)null)]
        public Color QATPromptTextForegroundColor
        {
            get { return GetColorFromDic(nameof(QATPromptTextForegroundColor)); }
            set { SetColorToDic(value, nameof(QATPromptTextForegroundColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATDisabledTextForegroundColor
        {
            get { return GetColorFromDic(nameof(QATDisabledTextForegroundColor)); }
            set { SetColorToDic(value, nameof(QATDisabledTextForegroundColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATDisabledTextBoxBackgroundColor
        { get { return GetColorFromDic(nameof(QATDisabledTextBoxBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATDisabledTextBoxBackgroundColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATButtonBorderPressedColor
        {
            get { return GetColorFromDic(nameof(QATButtonBorderPressedColor)); }
            set { SetColorToDic(value, nameof(QATButtonBorderPressedColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATButtonBackgroundPressedColor1
        {
            get { return GetColorFromDic(nameof(QATButtonBackgroundPressedColor1)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundPressedColor1)); }
        }

        [DefaultValue((string)null)]
        public Color QATButtonBackgroundPressedColor2
        {
            get { return GetColorFromDic(nameof(QATButtonBackgroundPressedColor2)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundPressedColor2)); }
        }

        [DefaultValue((string)null)]
        public Color QATButtonBorderRollOverColor
        {
            get { return GetColorFromDic(nameof(QATButtonBorderRollOverColor)); }
            set { SetColorToDic(value, nameof(QATButtonBorderRollOverColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATButtonBackgroundRolloverColor1
        {
            get { return GetColorFromDic(nameof(QATButtonBackgroundRolloverColor1)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundRolloverColor1)); }
        }

        [DefaultValue((string)null)]
        public Color QATButtonBackgroundRolloverColor2
        {
            get { return GetColorFromDic(nameof(QATButtonBackgroundRolloverColor2)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundRolloverColor2)); }
        }

        [DefaultValue((string)null)]
        public Color QATListButtonBackgroundRolloverColor1
        {
            get { return GetColorFromDic(nameof(QATListButtonBackgroundRolloverColor1)); }
            set { SetColorToDic(value, nameof(QATListButtonBackgroundRolloverColor1)); }
        }

        [DefaultValue((string)null)]
        public Color QATListButtonBackgroundRolloverColor2
        {
            get { return GetColorFromDic(nameof(QATListButtonBackgroundRolloverColor2)); }
            set { SetColorToDic(value, nameof(QATListButtonBackgroundRolloverColor2)); }
        }

        [DefaultValue((string)null)]
        public Color QATButtonBorderActiveColor
        {
            get { return GetColorFromDic(nameof(QATButtonBorderActiveColor)); }
            set { SetColorToDic(value, nameof(QATButtonBorderActiveColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATButtonBackgroundActiveColor1
        {
            get { return GetColorFromDic(nameof(QATButtonBackgroundActiveColor1)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundActiveColor1)); }
        }

        [DefaultValue((string)null)]
        public Color QATButtonBackgroundActiveColor2
        {
            get { return GetColorFromDic(nameof(QATButtonBackgroundActiveColor2)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundActiveColor2)); }
        }

        [DefaultValue((string)null)]
        public Color QATButtonBorderActiveRolloverColor
        {
            get { return GetColorFromDic(nameof(QATButtonBorderActiveRolloverColor)); }
            set { SetColorToDic(value, nameof(QATButtonBorderActiveRolloverColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATButtonBackgroundActiveRolloverColor1
        {
            get { return GetColorFromDic(nameof(QATButtonBackgroundActiveRolloverColor1)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundActiveRolloverColor1)); }
        }

        [DefaultValue((string)null)]
        public Color QATButtonBackgroundActiveRolloverColor2
        {
            get { return GetColorFromDic(nameof(QATButtonBackgroundActiveRolloverColor2)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundActiveRolloverColor2)); }
        }

        [DefaultValue((string)null)]
        public Color QATListHeaderBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATListHeaderBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATListHeaderBackgroundColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATComboBoxDropDownBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxDropDownBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxDropDownBackgroundColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATComboBoxDropDownBorderColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxDropDownBorderColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxDropDownBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATComboBoxBackgroundColor1
        {
            get { return GetColorFromDic(nameof(QATComboBoxBackgroundColor1)); }
            set { SetColorToDic(value, nameof(QATComboBoxBackgroundColor1)); }
        }

        [DefaultValue((string)null)]
        public Color QATComboBoxBackgroundColor2
        {
            get { return GetColorFromDic(nameof(QATComboBoxBackgroundColor2)); }
            set { SetColorToDic(value, nameof(QATComboBoxBackgroundColor2)); }
        }

        [DefaultValue((string)null)]
        public Color QATComboBoxBorderColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxBorderColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATComboBoxRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxRollOverBackgroundColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATComboBoxRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxRollOverBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATComboBoxSelectBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxSelectBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxSelectBackgroundColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATComboBoxSelectBorderColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxSelectBorderColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxSelectBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATComboBoxButtonRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxButtonRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxButtonRollOverBackgroundColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATComboBoxButtonRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxButtonRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxButtonRollOverBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATComboBoxButtonPressedBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxButtonPressedBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxButtonPressedBackgroundColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATComboBoxButtonPressedBorderColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxButtonPressedBorderColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxButtonPressedBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATToggleButtonPressedBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonPressedBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonPressedBackgroundColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToggleButtonPressedBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonPressedBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonPressedBorderColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToggleButtonRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonRollOverBackgroundColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToggleButtonRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonRollOverBorderColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToggleButtonCheckedBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonCheckedBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonCheckedBackgroundColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToggleButtonCheckedBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonCheckedBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonCheckedBorderColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToggleButtonCheckedPressedBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonCheckedPressedBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonCheckedPressedBackgroundColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToggleButtonCheckedPressedBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonCheckedPressedBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonCheckedPressedBorderColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToggleButtonCheckedRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonCheckedRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonCheckedRollOverBackgroundColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToggleButtonCheckedRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonCheckedRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonCheckedRollOverBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATToggleButtonIndeterminateBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminateBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminateBackgroundColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToggleButtonIndeterminateBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminateBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminateBorderColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToggleButtonIndeterminatePressedBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminatePressedBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminatePressedBackgroundColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToggleButtonIndeterminatePressedBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminatePressedBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminatePressedBorderColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToggleButtonIndeterminateRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminateRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminateRollOverBackgroundColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToggleButtonIndeterminateRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminateRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminateRollOverBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATToggleButtonIndeterminateInnerBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminateInnerBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminateInnerBorderColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATToggleButtonIndeterminateMiddleBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminateMiddleBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminateMiddleBorderColor)); }
        }


        [DefaultValue((string)null)]
        public Color QATListBoxRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATListBoxRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATListBoxRollOverBackgroundColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATListBoxRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATListBoxRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATListBoxRollOverBorderColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATListBoxSelectBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATListBoxSelectBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATListBoxSelectBackgroundColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATListBoxSelectBorderColor
        {
            get { return GetColorFromDic(nameof(QATListBoxSelectBorderColor)); }
            set { SetColorToDic(value, nameof(QATListBoxSelectBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATListBoxSeparatorColor
        {
            get { return GetColorFromDic(nameof(QATListBoxSeparatorColor)); }
            set { SetColorToDic(value, nameof(QATListBoxSeparatorColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATCheckBoxBorderColor
        {
            get { return GetColorFromDic(nameof(QATCheckBoxBorderColor)); }
            set { SetColorToDic(value, nameof(QATCheckBoxBorderColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATCheckBoxBackgroundColor1
        {
            get { return GetColorFromDic(nameof(QATCheckBoxBackgroundColor1)); }
            set { SetColorToDic(value, nameof(QATCheckBoxBackgroundColor1)); }
        }
        [DefaultValue((string)null)]
        public Color QATCheckBoxBackgroundColor2
        {
            get { return GetColorFromDic(nameof(QATCheckBoxBackgroundColor2)); }
            set { SetColorToDic(value, nameof(QATCheckBoxBackgroundColor2)); }
        }
        [DefaultValue((string)null)]
        public Color QATCheckBoxRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATCheckBoxRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATCheckBoxRollOverBackgroundColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATCheckBoxRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATCheckBoxRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATCheckBoxRollOverBorderColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATCheckBoxPressedBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATCheckBoxPressedBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATCheckBoxPressedBackgroundColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATCheckBoxPressedBorderColor
        {
            get { return GetColorFromDic(nameof(QATCheckBoxPressedBorderColor)); }
            set { SetColorToDic(value, nameof(QATCheckBoxPressedBorderColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATCheckBoxCheckColor
        {
            get { return GetColorFromDic(nameof(QATCheckBoxCheckColor)); }
            set { SetColorToDic(value, nameof(QATCheckBoxCheckColor)); }
        }
        
        [DefaultValue((string)null)]
        public Color QATMenuItemListBoxBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATMenuItemListBoxBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATMenuItemListBoxBackgroundColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATMenuItemListBoxRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATMenuItemListBoxRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATMenuItemListBoxRollOverBackgroundColor)); }
        }
        [DefaultValue((string)null)]
        public Color QATMenuItemListBoxRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATMenuItemListBoxRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATMenuItemListBoxRollOverBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATMenuItemListBoxBorderColor
        {
            get { return GetColorFromDic(nameof(QATMenuItemListBoxBorderColor)); }
            set { SetColorToDic(value, nameof(QATMenuItemListBoxBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATSpinnerBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATSpinnerBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATSpinnerBackgroundColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATDropDownListBoxBorderColor
        {
            get { return GetColorFromDic(nameof(QATDropDownListBoxBorderColor)); }
            set { SetColorToDic(value, nameof(QATDropDownListBoxBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATDropDownListBoxBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATDropDownListBoxBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATDropDownListBoxBackgroundColor)); }
        }


        [DefaultValue((string)null)]
        public Color QATTextBoxForegroundColor
        {
            get { return GetColorFromDic(nameof(QATTextBoxForegroundColor)); }
            set { SetColorToDic(value, nameof(QATTextBoxForegroundColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATTextBoxBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATTextBoxBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATTextBoxBackgroundColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATTextBoxBorderColor
        {
            get { return GetColorFromDic(nameof(QATTextBoxBorderColor)); }
            set { SetColorToDic(value, nameof(QATTextBoxBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color QATTextBoxRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATTextBoxRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATTextBoxRollOverBorderColor)); }
        }

        [DefaultValue((string)null)]
        public Color ColorControlButtonBackgroundColor1
        {
            get { return GetColorFromDic("ColorControlButtonBackgroundColor1"); }
            set { SetColorToDic(value, "ColorControlButtonBackgroundColor1"); }
        }

        [DefaultValue((string)null)]
        public Color ColorControlButtonBackgroundColor2
        {
            get { return GetColorFromDic("ColorControlButtonBackgroundColor2"); }
            set { SetColorToDic(value, "ColorControlButtonBackgroundColor2"); }
        }

        [DefaultValue((string)null)]
        public Color ColorControlButtonBorderColor
        {
            get { return GetColorFromDic("ColorControlButtonBorderColor"); }
            set { SetColorToDic(value, "ColorControlButtonBorderColor"); }
        }

        /// <summary>
        /// ColorPicker控件弹出面板的背景色
        /// </summary>
        [DefaultValue((string)null)]
        public Color ColorControlPopupBackgroundColor
        {
            get { return GetColorFromDic("ColorControlPopupBackgroundColor"); }
            set { SetColorToDic(value, "ColorControlPopupBackgroundColor"); }
        }

        /// <summary>
        /// ColorPicker控件弹出面板的边框色
        /// </summary>
        [DefaultValue((string)null)]
        public Color ColorControlPopupBorderColor
        {
            get { return GetColorFromDic("ColorControlPopupBorderColor"); }
            set { SetColorToDic(value, "ColorControlPopupBorderColor"); }
        }

        [DefaultValue((string)null)]
        public Color ColorControlPopupTextColor
        {
            get { return GetColorFromDic("ColorControlPopupTextColor"); }
            set { SetColorToDic(value, "ColorControlPopupTextColor"); }
        }

        [DefaultValue((string)null)]
        public Color ColorControlPopupSeparatorColor
        {
            get { return GetColorFromDic("ColorControlPopupSeparatorColor"); }
            set { SetColorToDic(value, "ColorControlPopupSeparatorColor"); }
        }

        [DefaultValue((string)null)]
        public Color ColorControlArrowColor
        {
            get { return GetColorFromDic("ColorControlArrowColor"); }
            set { SetColorToDic(value, "ColorControlArrowColor"); }
        }

        [DefaultValue((string)null)]
        public Color ColorControlForegroundColor
        {
            get { return GetColorFromDic("ColorControlForegroundColor"); }
            set { SetColorToDic(value, "ColorControlForegroundColor"); }
        }

        [DefaultValue((string)null)]
        public Color ColorControlNormalButtonBorderColor
        {
            get { return GetColorFromDic("ColorControlNormalButtonBorderColor"); }
            set { SetColorToDic(value, "ColorControlNormalButtonBorderColor"); }
        }

        [DefaultValue((string)null)]
        public Color ColorControlNormalButtonPanelBackgroundColor1
        {
            get { return GetColorFromDic("ColorControlNormalButtonPanelBackgroundColor1"); }
            set { SetColorToDic(value, "ColorControlNormalButtonPanelBackgroundColor1"); }
        }

        [DefaultValue((string)null)]
        public Color ColorControlNormalButtonPanelBackgroundColor2
        {
            get { return GetColorFromDic("ColorControlNormalButtonPanelBackgroundColor2"); }
            set { SetColorToDic(value, "ColorControlNormalButtonPanelBackgroundColor2"); }
        }

        [DefaultValue((string)null)]
        public Color ColorControlMouseOverButtonBorderColor
        {
            get { return GetColorFromDic("ColorControlMouseOverButtonBorderColor"); }
            set { SetColorToDic(value, "ColorControlMouseOverButtonBorderColor"); }
        }

        [DefaultValue((string)null)]
        public Color ColorControlMouseOverButtonPanelBackgroundColor1
        {
            get { return GetColorFromDic("ColorControlMouseOverButtonPanelBackgroundColor1"); }
            set { SetColorToDic(value, "ColorControlMouseOverButtonPanelBackgroundColor1"); }
        }

        [DefaultValue((string)null)]
        public Color ColorControlMouseOverButtonPanelBackgroundColor2
        {
            get { return GetColorFromDic("ColorControlMouseOverButtonPanelBackgroundColor2"); }
            set { SetColorToDic(value, "ColorControlMouseOverButtonPanelBackgroundColor2"); }
        }

        [DefaultValue((string)null)]
        public Color ColorControlPressedButtonBorderColor
        {
            get { return GetColorFromDic("ColorControlPressedButtonBorderColor"); }
            set { SetColorToDic(value, "ColorControlPressedButtonBorderColor"); }
        }
    }
}
