/*
 * Supplies two bundled preset themes and a large set of named Color properties on PaletteTheme.
 * Every colour property holds no field of its own: the setter passes the value to SetColorToDic
 * under a string key spelled exactly like the property's name, and the getter reads that same key
 * back through GetColorFromDic. The Dark and Light getters each build a fresh theme on every read
 * and flag it as bundled, with Light also clearing IsDark. The region blocks only group related
 * keys; no property reads, writes or depends on another, so properties can be assigned in any
 * order.
 */
using System.Windows.Media;
using System.ComponentModel;
using EvnoTec.Windows.Themes;
using System.Windows;
using System.Windows.Resources;

namespace EvnoTec.Windows.Palettes
{
    public partial class PaletteTheme : ThemeBase
    {
        /// <summary>
        /// A new PaletteTheme is constructed on every read, not cached, so changing the returned
        /// theme never alters what the next read of Dark produces, and ReferenceEquals on two reads
        /// is false. IsDark is not assigned here, so whether this preset is dark rests on the value
        /// the PaletteTheme constructor leaves in IsDark.
        /// </summary>
        internal static PaletteTheme Dark
        {
            get
            {
                PaletteTheme theme = new PaletteTheme();

                // Light sets this same flag, so IsBundledTheme does not tell the two presets
                // apart. IsDark is the only property the two getters assign differently.
                theme.IsBundledTheme = true;

                return theme;
            }
        }

        /// <summary>
        /// Built the same way as Dark, with one extra assignment, and likewise a new instance per
        /// read. Code that holds on to a preset should keep the returned reference rather than
        /// reading Light again and expecting the same object.
        /// </summary>
        internal static PaletteTheme Light
        {
            get
            {
                PaletteTheme theme = new PaletteTheme();

                theme.IsBundledTheme = true;
                // Forced to false before the instance is returned, so a caller never sees this
                // preset carrying the constructor's IsDark value. Dark has no matching line and
                // keeps that value.
                theme.IsDark = false;

                return theme;
            }
        }

        #region PaletteTile

        /// <summary>
        /// Sets the pattern every property below repeats: setter and getter use the same literal
        /// key. DefaultValue from System.ComponentModel is descriptive metadata only and assigns
        /// nothing, so what a read returns before any set depends entirely on GetColorFromDic.
        /// </summary>
        [DefaultValue(null)]
        public Color FloatPanelTileRectangleColor
        {
            // The setter and getter carry separate copies of the key literal. If one copy is
            // renamed without the other, values written by the setter can no longer be reached
            // through the getter.
            set { SetColorToDic(value, "FloatPanelTileRectangleColor"); }
            get { return GetColorFromDic("FloatPanelTileRectangleColor"); }
        }

        [DefaultValue(null)]
        public Color CheckBoxCheckedBackgroundColor
        {
            set { SetColorToDic(value, "CheckBoxCheckedBackgroundColor"); }
            get { return GetColorFromDic("CheckBoxCheckedBackgroundColor"); }
        }

        /// <summary>
        /// The fill and border keys are stored independently, so setting DropIndicatorFillColor
        /// leaves DropIndicatorBorderColor at whatever it held before, and the reverse.
        /// </summary>
        [DefaultValue(null)]
        public Color DropIndicatorFillColor
        {
            set { SetColorToDic(value, "DropIndicatorFillColor"); }
            get { return GetColorFromDic("DropIndicatorFillColor"); }
        }

        [DefaultValue(null)]
        public Color DropIndicatorBorderColor
        {
            set { SetColorToDic(value, "DropIndicatorBorderColor"); }
            get { return GetColorFromDic("DropIndicatorBorderColor"); }
        }

        /// <summary>
        /// Color is a value type, so each read returns a copy. Changing a channel on the returned
        /// Color, for example its A byte, has no effect on the theme until the changed value is
        /// assigned back through this setter.
        /// </summary>
        [DefaultValue(null)]
        public Color TooltipBackgroundColor
        {
            set { SetColorToDic(value, "TooltipBackgroundColor"); }
            get { return GetColorFromDic("TooltipBackgroundColor"); }
        }

        /// <summary>
        /// The abbreviated names here and in the AppHeaderSysBtn properties below are also the
        /// stored keys. Each hover and click variant, for background and for border, is a separate
        /// key with no link to the others.
        /// </summary>
        [DefaultValue(null)]
        public Color AppHeaderSysBtnHoverBkgColor
        {
            set { SetColorToDic(value, "AppHeaderSysBtnHoverBkgColor"); }
            get { return GetColorFromDic("AppHeaderSysBtnHoverBkgColor"); }
        }

        /// <summary>
        /// StartupPageBackgroundColor1 and StartupPageBackgroundColor2 are two unrelated keys.
        /// Nothing in this class ties them, orders them or derives one from the other.
        /// </summary>
        [DefaultValue(null)]
        public Color StartupPageBackgroundColor1
        {
            set { SetColorToDic(value, "StartupPageBackgroundColor1"); }
            get { return GetColorFromDic("StartupPageBackgroundColor1"); }
        }

        [DefaultValue(null)]
        public Color StartupPageBackgroundColor2
        {
            set { SetColorToDic(value, "StartupPageBackgroundColor2"); }
            get { return GetColorFromDic("StartupPageBackgroundColor2"); }
        }

        [DefaultValue(null)]
        public Color StartupPageTileLineColor
        {
            set { SetColorToDic(value, "StartupPageTileLineColor"); }
            get { return GetColorFromDic("StartupPageTileLineColor"); }
        }

        [DefaultValue(null)]
        public Color AppHeaderSysBtnHoverBdColor
        {
            set { SetColorToDic(value, "AppHeaderSysBtnHoverBdColor"); }
            get { return GetColorFromDic("AppHeaderSysBtnHoverBdColor"); }
        }

        [DefaultValue(null)]
        public Color AppHeaderSysBtnClickBkgColor
        {
            set { SetColorToDic(value, "AppHeaderSysBtnClickBkgColor"); }
            get { return GetColorFromDic("AppHeaderSysBtnClickBkgColor"); }
        }

        [DefaultValue(null)]
        public Color AppHeaderSysBtnClickBdColor
        {
            set { SetColorToDic(value, "AppHeaderSysBtnClickBdColor"); }
            get { return GetColorFromDic("AppHeaderSysBtnClickBdColor"); }
        }

        /// <summary>
        /// The close-button keys are distinct from the AppHeaderSysBtn keys above. Setting a
        /// system-button hover or click colour does not touch these four, so a theme that wants
        /// them to match must assign both groups.
        /// </summary>
        [DefaultValue(null)]
        public Color AppHeaderCloseBtnHoverBkgColor
        {
            set { SetColorToDic(value, "AppHeaderCloseBtnHoverBkgColor"); }
            get { return GetColorFromDic("AppHeaderCloseBtnHoverBkgColor"); }
        }

        [DefaultValue(null)]
        public Color AppHeaderCloseBtnHoverBdColor
        {
            set { SetColorToDic(value, "AppHeaderCloseBtnHoverBdColor"); }
            get { return GetColorFromDic("AppHeaderCloseBtnHoverBdColor"); }
        }

        [DefaultValue(null)]
        public Color AppHeaderCloseBtnClickBkgColor
        {
            set { SetColorToDic(value, "AppHeaderCloseBtnClickBkgColor"); }
            get { return GetColorFromDic("AppHeaderCloseBtnClickBkgColor"); }
        }

        [DefaultValue(null)]
        public Color AppHeaderCloseBtnClickBdColor
        {
            set { SetColorToDic(value, "AppHeaderCloseBtnClickBdColor"); }
            get { return GetColorFromDic("AppHeaderCloseBtnClickBdColor"); }
        }
        #endregion

        #region Windows 10 Theme

        /// <summary>
        /// OverallColor and OverallTextColor are plain keys like the rest. No setter here copies
        /// them into other properties, so assigning OverallColor does not recolour any
        /// ApplicationFrame or ApplicationMenu key.
        /// </summary>
        [DefaultValue(null)]
        public Color OverallColor
        {
            set { SetColorToDic(value, "OverallColor"); }
            get { return GetColorFromDic("OverallColor"); }
        }

        [DefaultValue(null)]
        public Color OverallTextColor
        {
            set { SetColorToDic(value, "OverallTextColor"); }
            get { return GetColorFromDic("OverallTextColor"); }
        }

        #region AppFrame
        /// <summary>
        /// The NonClient keys form their own set, separate from ApplicationFrameOuterBorderColor
        /// and ApplicationFrameInnerBorderColor further down. The similar names share no storage:
        /// each literal is its own entry.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationFrameNonClientInnerBorderColor
        {
            set { SetColorToDic(value, "ApplicationFrameNonClientInnerBorderColor"); }
            get { return GetColorFromDic("ApplicationFrameNonClientInnerBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameNonClientOuterBorderColor
        {
            set { SetColorToDic(value, "ApplicationFrameNonClientOuterBorderColor"); }
            get { return GetColorFromDic("ApplicationFrameNonClientOuterBorderColor"); }
        }

        /// <summary>
        /// Active and inactive variants are paired by name only. Setting
        /// ApplicationFrameNonClientOuterBorderColor leaves this inactive key unchanged, and the
        /// same holds for the Menu pair that follows.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationFrameNonClientOuterBorderInactiveColor
        {
            set { SetColorToDic(value, "ApplicationFrameNonClientOuterBorderInactiveColor"); }
            get { return GetColorFromDic("ApplicationFrameNonClientOuterBorderInactiveColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameNonClientOuterBorderMenuColor
        {
            set { SetColorToDic(value, "ApplicationFrameNonClientOuterBorderMenuColor"); }
            get { return GetColorFromDic("ApplicationFrameNonClientOuterBorderMenuColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameNonClientOuterBorderMenuInactiveColor
        {
            set { SetColorToDic(value, "ApplicationFrameNonClientOuterBorderMenuInactiveColor"); }
            get { return GetColorFromDic("ApplicationFrameNonClientOuterBorderMenuInactiveColor"); }
        }

        /// <summary>
        /// The Top and Bottom colours of each gradient pair in this region are stored under
        /// separate keys. A theme that assigns only one of a pair leaves the other at its previous
        /// or default value.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationFrameActiveGradientTopColor
        {
            set { SetColorToDic(value, "ApplicationFrameActiveGradientTopColor"); }
            get { return GetColorFromDic("ApplicationFrameActiveGradientTopColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameActiveGradientBottomColor
        {
            set { SetColorToDic(value, "ApplicationFrameActiveGradientBottomColor"); }
            get { return GetColorFromDic("ApplicationFrameActiveGradientBottomColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameOuterBorderColor
        {
            set { SetColorToDic(value, "ApplicationFrameOuterBorderColor"); }
            get { return GetColorFromDic("ApplicationFrameOuterBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameInnerBorderColor
        {
            set { SetColorToDic(value, "ApplicationFrameInnerBorderColor"); }
            get { return GetColorFromDic("ApplicationFrameInnerBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameInactiveGradientColor
        {
            set { SetColorToDic(value, "ApplicationFrameInactiveGradientColor"); }
            get { return GetColorFromDic("ApplicationFrameInactiveGradientColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameInactiveBorderColor
        {
            set { SetColorToDic(value, "ApplicationFrameInactiveBorderColor"); }
            get { return GetColorFromDic("ApplicationFrameInactiveBorderColor"); }
        }

        /// <summary>
        /// The Caption keys repeat the frame's active, outer, inner and inactive structure under
        /// their own names. None of them reads the ApplicationFrameActiveGradient or border keys
        /// above.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationFrameCaptionActiveGradientTopColor
        {
            set { SetColorToDic(value, "ApplicationFrameCaptionActiveGradientTopColor"); }
            get { return GetColorFromDic("ApplicationFrameCaptionActiveGradientTopColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameCaptionActiveGradientBottomColor
        {
            set { SetColorToDic(value, "ApplicationFrameCaptionActiveGradientBottomColor"); }
            get { return GetColorFromDic("ApplicationFrameCaptionActiveGradientBottomColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameCaptionOuterBorderColor
        {
            set { SetColorToDic(value, "ApplicationFrameCaptionOuterBorderColor"); }
            get { return GetColorFromDic("ApplicationFrameCaptionOuterBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameCaptionInnerBorderColor
        {
            set { SetColorToDic(value, "ApplicationFrameCaptionInnerBorderColor"); }
            get { return GetColorFromDic("ApplicationFrameCaptionInnerBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameCaptionInactiveGradientTopColor
        {
            set { SetColorToDic(value, "ApplicationFrameCaptionInactiveGradientTopColor"); }
            get { return GetColorFromDic("ApplicationFrameCaptionInactiveGradientTopColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameCaptionInactiveGradientBottomColor
        {
            set { SetColorToDic(value, "ApplicationFrameCaptionInactiveGradientBottomColor"); }
            get { return GetColorFromDic("ApplicationFrameCaptionInactiveGradientBottomColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameCaptionInactiveBorderColor
        {
            set { SetColorToDic(value, "ApplicationFrameCaptionInactiveBorderColor"); }
            get { return GetColorFromDic("ApplicationFrameCaptionInactiveBorderColor"); }
        }

        /// <summary>
        /// The file-name text colour and its inactive counterpart below are independent keys.
        /// Neither is derived from OverallTextColor.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationFrameDocumentNameFileNameTextColor
        {
            set { SetColorToDic(value, "ApplicationFrameDocumentNameFileNameTextColor"); }
            get { return GetColorFromDic("ApplicationFrameDocumentNameFileNameTextColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameDocumentNameInactiveFileNameTextColor
        {
            set { SetColorToDic(value, "ApplicationFrameDocumentNameInactiveFileNameTextColor"); }
            get { return GetColorFromDic("ApplicationFrameDocumentNameInactiveFileNameTextColor"); }
        }

        /// <summary>
        /// The MenuBar text, highlight text, rollover and click keys are each set and read on their
        /// own. There is no fallback from the highlight or click keys to the plain text or fill
        /// keys.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationFrameMenuBarMenuTextColor
        {
            set { SetColorToDic(value, "ApplicationFrameMenuBarMenuTextColor"); }
            get { return GetColorFromDic("ApplicationFrameMenuBarMenuTextColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameMenuBarMenuHighlightTextColor
        {
            set { SetColorToDic(value, "ApplicationFrameMenuBarMenuHighlightTextColor"); }
            get { return GetColorFromDic("ApplicationFrameMenuBarMenuHighlightTextColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameMenuBarRolloverBorderColor
        {
            set { SetColorToDic(value, "ApplicationFrameMenuBarRolloverBorderColor"); }
            get { return GetColorFromDic("ApplicationFrameMenuBarRolloverBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameMenuBarRolloverFillColor
        {
            set { SetColorToDic(value, "ApplicationFrameMenuBarRolloverFillColor"); }
            get { return GetColorFromDic("ApplicationFrameMenuBarRolloverFillColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameMenuBarClickBorderColor
        {
            set { SetColorToDic(value, "ApplicationFrameMenuBarClickBorderColor"); }
            get { return GetColorFromDic("ApplicationFrameMenuBarClickBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameMenuBarClickFillColor
        {
            set { SetColorToDic(value, "ApplicationFrameMenuBarClickFillColor"); }
            get { return GetColorFromDic("ApplicationFrameMenuBarClickFillColor"); }
        }

        /// <summary>
        /// The ControlButtons rollover state uses four keys: gradient top, gradient bottom, border
        /// and symbol. The click state that follows uses the same four-part layout under Click
        /// names.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationFrameControlButtonsRolloverGradientFillTopColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlButtonsRolloverGradientFillTopColor"); }
            get { return GetColorFromDic("ApplicationFrameControlButtonsRolloverGradientFillTopColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameControlButtonsRolloverGradientFillBottomColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlButtonsRolloverGradientFillBottomColor"); }
            get { return GetColorFromDic("ApplicationFrameControlButtonsRolloverGradientFillBottomColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameControlButtonsRolloverBorderColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlButtonsRolloverBorderColor"); }
            get { return GetColorFromDic("ApplicationFrameControlButtonsRolloverBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameControlButtonsRolloverSymbolColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlButtonsRolloverSymbolColor"); }
            get { return GetColorFromDic("ApplicationFrameControlButtonsRolloverSymbolColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameControlButtonsClickGradientFillTopColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlButtonsClickGradientFillTopColor"); }
            get { return GetColorFromDic("ApplicationFrameControlButtonsClickGradientFillTopColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameControlButtonsClickGradientFillBottomColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlButtonsClickGradientFillBottomColor"); }
            get { return GetColorFromDic("ApplicationFrameControlButtonsClickGradientFillBottomColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameControlButtonsClickBorderColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlButtonsClickBorderColor"); }
            get { return GetColorFromDic("ApplicationFrameControlButtonsClickBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameControlButtonsClickSymbolColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlButtonsClickSymbolColor"); }
            get { return GetColorFromDic("ApplicationFrameControlButtonsClickSymbolColor"); }
        }

        /// <summary>
        /// The plain symbol key sits beside the Rollover and Click symbol keys. All three are
        /// separate entries, so changing this one does not alter either state-specific symbol
        /// colour.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationFrameControlButtonsSymbolColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlButtonsSymbolColor"); }
            get { return GetColorFromDic("ApplicationFrameControlButtonsSymbolColor"); }
        }

        /// <summary>
        /// The ControlCloseButtons keys mirror the ControlButtons set one for one under different
        /// names: four Rollover, four Click and one plain Symbol. Assigning a ControlButtons colour
        /// never assigns its CloseButtons counterpart.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationFrameControlCloseButtonsRolloverGradientFillTopColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlCloseButtonsRolloverGradientFillTopColor"); }
            get { return GetColorFromDic("ApplicationFrameControlCloseButtonsRolloverGradientFillTopColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameControlCloseButtonsRolloverGradientFillBottomColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlCloseButtonsRolloverGradientFillBottomColor"); }
            get { return GetColorFromDic("ApplicationFrameControlCloseButtonsRolloverGradientFillBottomColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameControlCloseButtonsRolloverBorderColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlCloseButtonsRolloverBorderColor"); }
            get { return GetColorFromDic("ApplicationFrameControlCloseButtonsRolloverBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameControlCloseButtonsRolloverSymbolColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlCloseButtonsRolloverSymbolColor"); }
            get { return GetColorFromDic("ApplicationFrameControlCloseButtonsRolloverSymbolColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameControlCloseButtonsClickGradientFillTopColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlCloseButtonsClickGradientFillTopColor"); }
            get { return GetColorFromDic("ApplicationFrameControlCloseButtonsClickGradientFillTopColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameControlCloseButtonsClickGradientFillBottomColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlCloseButtonsClickGradientFillBottomColor"); }
            get { return GetColorFromDic("ApplicationFrameControlCloseButtonsClickGradientFillBottomColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameControlCloseButtonsClickBorderColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlCloseButtonsClickBorderColor"); }
            get { return GetColorFromDic("ApplicationFrameControlCloseButtonsClickBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationFrameControlCloseButtonsClickSymbolColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlCloseButtonsClickSymbolColor"); }
            get { return GetColorFromDic("ApplicationFrameControlCloseButtonsClickSymbolColor"); }
        }

        /// <summary>
        /// This is the last key of the AppFrame region. Like every other property, it reads back
        /// whatever was last stored under its literal name.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationFrameControlCloseButtonsSymbolColor
        {
            set { SetColorToDic(value, "ApplicationFrameControlCloseButtonsSymbolColor"); }
            get { return GetColorFromDic("ApplicationFrameControlCloseButtonsSymbolColor"); }
        }
        #endregion

        #region Application Menu
        /// <summary>
        /// Begins the application-menu keys. Like the frame keys, each one is standalone, with no
        /// link to OverallColor or to the ApplicationFrame colours.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationMenuForegroundColor
        {
            set { SetColorToDic(value, "ApplicationMenuForegroundColor"); }
            get { return GetColorFromDic("ApplicationMenuForegroundColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuArrowColor
        {
            set { SetColorToDic(value, "ApplicationMenuArrowColor"); }
            get { return GetColorFromDic("ApplicationMenuArrowColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuBorderColor
        {
            set { SetColorToDic(value, "ApplicationMenuBorderColor"); }
            get { return GetColorFromDic("ApplicationMenuBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuBackgroundColor
        {
            set { SetColorToDic(value, "ApplicationMenuBackgroundColor"); }
            get { return GetColorFromDic("ApplicationMenuBackgroundColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuDocumentBackgroundColor
        {
            set { SetColorToDic(value, "ApplicationMenuDocumentBackgroundColor"); }
            get { return GetColorFromDic("ApplicationMenuDocumentBackgroundColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuDocumentBorderColor
        {
            set { SetColorToDic(value, "ApplicationMenuDocumentBorderColor"); }
            get { return GetColorFromDic("ApplicationMenuDocumentBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuMainSeparatorColor
        {
            set { SetColorToDic(value, "ApplicationMenuMainSeparatorColor"); }
            get { return GetColorFromDic("ApplicationMenuMainSeparatorColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuDisabledForegroundColor
        {
            set { SetColorToDic(value, "ApplicationMenuDisabledForegroundColor"); }
            get { return GetColorFromDic("ApplicationMenuDisabledForegroundColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuItemSeparatorColor
        {
            set { SetColorToDic(value, "ApplicationMenuItemSeparatorColor"); }
            get { return GetColorFromDic("ApplicationMenuItemSeparatorColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuTextBoxBorderColor
        {
            set { SetColorToDic(value, "ApplicationMenuTextBoxBorderColor"); }
            get { return GetColorFromDic("ApplicationMenuTextBoxBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuTextBoxBackgroundColor
        {
            set { SetColorToDic(value, "ApplicationMenuTextBoxBackgroundColor"); }
            get { return GetColorFromDic("ApplicationMenuTextBoxBackgroundColor"); }
        }

        /// <summary>
        /// The inactive and disabled foreground keys are separate from
        /// ApplicationMenuForegroundColor. Nothing here computes one from another.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationMenuInactiveForegroundColor
        {
            set { SetColorToDic(value, "ApplicationMenuInactiveForegroundColor"); }
            get { return GetColorFromDic("ApplicationMenuInactiveForegroundColor"); }
        }

        /// <summary>
        /// These menu keys are spelled RollOver, while the frame keys are spelled Rollover. Because
        /// each literal is the stored key, code that refers to a colour by its string must use the
        /// spelling exactly as written.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationMenuTextBoxBorderRollOverColor
        {
            set { SetColorToDic(value, "ApplicationMenuTextBoxBorderRollOverColor"); }
            get { return GetColorFromDic("ApplicationMenuTextBoxBorderRollOverColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuTextBoxBorderFocusedColor
        {
            set { SetColorToDic(value, "ApplicationMenuTextBoxBorderFocusedColor"); }
            get { return GetColorFromDic("ApplicationMenuTextBoxBorderFocusedColor"); }
        }

        /// <summary>
        /// The text-box button background has three keys: plain, RollOver and Pressed. Each is
        /// assigned independently, so a theme must set all three to give every state a defined
        /// colour.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationMenuTextBoxButtonBackgroundColor
        {
            set { SetColorToDic(value, "ApplicationMenuTextBoxButtonBackgroundColor"); }
            get { return GetColorFromDic("ApplicationMenuTextBoxButtonBackgroundColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuTextBoxButtonBackgroundRollOverColor
        {
            set { SetColorToDic(value, "ApplicationMenuTextBoxButtonBackgroundRollOverColor"); }
            get { return GetColorFromDic("ApplicationMenuTextBoxButtonBackgroundRollOverColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuTextBoxButtonBackgroundPressedColor
        {
            set { SetColorToDic(value, "ApplicationMenuTextBoxButtonBackgroundPressedColor"); }
            get { return GetColorFromDic("ApplicationMenuTextBoxButtonBackgroundPressedColor"); }
        }

        /// <summary>
        /// The search keys cover the border plus the empty, match and normal backgrounds as
        /// separate entries. Setting ApplicationMenuSearchBackgroundColor does not fill in the
        /// empty or match variants.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationMenuSearchBorderColor
        {
            set { SetColorToDic(value, "ApplicationMenuSearchBorderColor"); }
            get { return GetColorFromDic("ApplicationMenuSearchBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuSearchEmptyBackgroundColor
        {
            set { SetColorToDic(value, "ApplicationMenuSearchEmptyBackgroundColor"); }
            get { return GetColorFromDic("ApplicationMenuSearchEmptyBackgroundColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuSearchMatchBackgroundColor
        {
            set { SetColorToDic(value, "ApplicationMenuSearchMatchBackgroundColor"); }
            get { return GetColorFromDic("ApplicationMenuSearchMatchBackgroundColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuSearchBackgroundColor
        {
            set { SetColorToDic(value, "ApplicationMenuSearchBackgroundColor"); }
            get { return GetColorFromDic("ApplicationMenuSearchBackgroundColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuSearchGroupForegroundColor
        {
            set { SetColorToDic(value, "ApplicationMenuSearchGroupForegroundColor"); }
            get { return GetColorFromDic("ApplicationMenuSearchGroupForegroundColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuSearchGroupSeparatorColor
        {
            set { SetColorToDic(value, "ApplicationMenuSearchGroupSeparatorColor"); }
            get { return GetColorFromDic("ApplicationMenuSearchGroupSeparatorColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuSearchLocationForegroundColor
        {
            set { SetColorToDic(value, "ApplicationMenuSearchLocationForegroundColor"); }
            get { return GetColorFromDic("ApplicationMenuSearchLocationForegroundColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuSearchResultForegroundColor
        {
            set { SetColorToDic(value, "ApplicationMenuSearchResultForegroundColor"); }
            get { return GetColorFromDic("ApplicationMenuSearchResultForegroundColor"); }
        }

        /// <summary>
        /// The border and background keys for a selected search item are kept apart, so either can
        /// change without the other.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationMenuSearchItemBorderSelectedColor
        {
            set { SetColorToDic(value, "ApplicationMenuSearchItemBorderSelectedColor"); }
            get { return GetColorFromDic("ApplicationMenuSearchItemBorderSelectedColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuSearchItemBackgroundSelectedColor
        {
            set { SetColorToDic(value, "ApplicationMenuSearchItemBackgroundSelectedColor"); }
            get { return GetColorFromDic("ApplicationMenuSearchItemBackgroundSelectedColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuScrollButtonBorderColor
        {
            set { SetColorToDic(value, "ApplicationMenuScrollButtonBorderColor"); }
            get { return GetColorFromDic("ApplicationMenuScrollButtonBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ApplicationMenuScrollButtonBackgroundColor
        {
            set { SetColorToDic(value, "ApplicationMenuScrollButtonBackgroundColor"); }
            get { return GetColorFromDic("ApplicationMenuScrollButtonBackgroundColor"); }
        }

        /// <summary>
        /// This is the final key of the menu group. A new colour is added the same way: a property
        /// whose setter and getter pass an identical literal matching the property name.
        /// </summary>
        [DefaultValue(null)]
        public Color ApplicationMenuScrollButtonBorderRollOverColor
        {
            set { SetColorToDic(value, "ApplicationMenuScrollButtonBorderRollOverColor"); }
            get { return GetColorFromDic("ApplicationMenuScrollButtonBorderRollOverColor"); }
        }
        #endregion

        #endregion
    }
}
