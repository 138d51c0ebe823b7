/*
 * Holds the palette theme's default look as static fields: several hundred named colors, two font
 * families and a dark flag. Each field is registered through CreateProperty with a string key, a
 * value type, the owner type and a literal default. A second block registers brush entries, and
 * each one names an earlier color field as its source instead of a literal. Because static
 * initializers run in textual order, those color fields are already set when the brush lines run.
 * At instance level the class builds the relative path of its XAML resource for the base class.
 * ForceReInitResources copies one shared color string onto four brush keys.
 */
using System.Windows;
using System.Resources;
using System.Windows.Media;
using EvnoTec.Windows.Themes;
using System;

namespace EvnoTec.Windows.Palettes
{
    public partial class PaletteTheme : ThemeBase
    {
        /// <summary>
        /// Every color entry follows the same shape. The first argument is the string key, which
        /// later code uses to reach the value, as GetValue and SetValue do in ForceReInitResources.
        /// typeof(Color) is the value type, PaletteTheme the owner, and the last argument the
        /// default. Color.FromRgb takes red, green and blue bytes and fixes alpha at 255, so
        /// 147,147,147 is an opaque gray with all three channels equal.
        /// </summary>
        public static readonly DependencyProperty OverallColorProperty = CreateProperty("Overall-Color",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(147, 147, 147));
        /// <summary>
        /// The overall text default is 255 on every channel, which is opaque white. Each field
        /// carries its own literal, so changing the overall color above does not move this value.
        /// </summary>
        public static readonly DependencyProperty OverallTextColorProperty = CreateProperty("Overall-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The float panel tile rectangle defaults to 220,220,220, a gray 73 steps per channel
        /// lighter than the overall color's 147. No brush entry in the stock block reads this
        /// field.
        /// </summary>
        public static readonly DependencyProperty FloatPanelTileRectangleColorProperty = CreateProperty("FloatPanel-Tile-Rectangle",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(220, 220, 220));

        /// <summary>
        /// This checked-state background sits apart from the other CheckBox keys further down and
        /// defaults to near-white 251,251,251. The stock brush block wraps CheckBox-Background but
        /// has no brush that reads this checked variant.
        /// </summary>
        public static readonly DependencyProperty CheckBoxCheckedBackgroundColorProperty = CreateProperty("CheckBox-Checked-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 251, 251));

        /// <summary>
        /// Color.FromArgb takes alpha first, then red, green and blue, and these bytes are written
        /// in hex. 0xFF,0xFF,0x8a,0x8a is therefore alpha 255, red 255, and green and blue 138
        /// each. With alpha at 255 the color is as opaque as the FromRgb defaults.
        /// </summary>
        public static readonly DependencyProperty DropIndicatorFillColorProperty = CreateProperty("DropIndicator-Fill",
            typeof(Color), typeof(PaletteTheme), Color.FromArgb(0xFF, 0xFF, 0x8a, 0x8a));

        /// <summary>
        /// The drop indicator border keeps red at 255 and lowers green and blue to 0x7c, which is
        /// 124. That is 14 below the fill's 138, so the outline defaults slightly darker than the
        /// fill it surrounds.
        /// </summary>
        public static readonly DependencyProperty DropIndicatorBorderColorProperty = CreateProperty("DropIndicator-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromArgb(0xFF, 0xFF, 0x7c, 0x7c));

        /// <summary>
        /// The tooltip background in hex is alpha 0xFF (255), red 0xFF (255), green 0xFF (255) and
        /// blue 0xCC (204). Only the blue channel is below full.
        /// </summary>
        public static readonly DependencyProperty TooltipBackgroundColorProperty = CreateProperty("Tooltip-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromArgb(0xFF, 0xFF, 0xFF, 0xCC));

        /// <summary>
        /// The non-client inner border defaults to 176,194,217. The same triple is repeated as a
        /// separate literal for Active-Gradient-Top and Inactive-Gradient.
        /// ApplicationFrame-InnerBorder differs from it only in green, with 193 instead of 194.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameNonClientInnerBorderColorProperty = CreateProperty("ApplicationFrame-NonClientInner-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(176, 194, 217));

        /// <summary>
        /// The outer border 28,57,113 is also written out for ApplicationFrame-OuterBorder and
        /// Caption-OuterBorder. These are independent literals, not references, so keeping the
        /// three keys alike means editing each one.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameNonClientOuterBorderColorProperty = CreateProperty("ApplicationFrame-NonClientOuter-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(28, 57, 113));

        /// <summary>
        /// The inactive outer border is 99,126,180. The Inactive-Border and Caption-Inactive-Border
        /// keys further down use 99,126,179, one lower in blue.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameNonClientOuterBorderInactiveColorProperty = CreateProperty("ApplicationFrame-NonClientOuter-Border-Inactive",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(99, 126, 180));

        /// <summary>
        /// The outer border for the menu state defaults to 140,160,200, lighter on every channel
        /// than the plain outer border's 28,57,113.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameNonClientOuterBorderMenuColorProperty = CreateProperty("ApplicationFrame-NonClientOuter-Border-Menu",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(140, 160, 200));

        /// <summary>
        /// The inactive menu outer border 159,176,213 is the same triple as the AppHeader system
        /// button hover background near the end of the file.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameNonClientOuterBorderMenuInactiveColorProperty = CreateProperty("ApplicationFrame-NonClientOuter-Border-Menu-Inactive",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(159, 176, 213));

        /// <summary>
        /// The non-client menu bar text defaults to 225,225,225. The same gray is used for
        /// ApplicationFrame-MenuBar-Menu-Text and for the idle control and close button symbols.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameNonClientMenuBarTextColorProperty = CreateProperty("ApplicationFrame-NonClientMenuBar-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(225, 225, 225));

        /// <summary>
        /// This key and the next form a top and bottom pair, 176,194,217 and 160,175,198. Nothing
        /// in this class joins them into a gradient; that happens only where a consumer reads both
        /// keys.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameActiveGradientTopColorProperty = CreateProperty("ApplicationFrame-Active-Gradient-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(176, 194, 217));

        /// <summary>
        /// The bottom of the active frame pair is 16 lower in red, 19 lower in green and 19 lower
        /// in blue than the top entry, 176,194,217.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameActiveGradientBottomColorProperty = CreateProperty("ApplicationFrame-Active-Gradient-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(160, 175, 198));

        /// <summary>
        /// The frame outer border repeats 28,57,113 from the non-client outer border and the
        /// caption outer border.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameOuterBorderColorProperty = CreateProperty("ApplicationFrame-OuterBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(28, 57, 113));

        /// <summary>
        /// The frame inner border is 176,193,217. This differs by one in green from the 176,194,217
        /// that the non-client inner border and the gradient keys use.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameInnerBorderColorProperty = CreateProperty("ApplicationFrame-InnerBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(176, 193, 217));


        /// <summary>
        /// The inactive gradient is a single key, not a top and bottom pair. Its default equals the
        /// active gradient's top, 176,194,217.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameInactiveGradientColorProperty = CreateProperty("ApplicationFrame-Inactive-Gradient",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(176, 194, 217));

        /// <summary>
        /// The inactive frame border 99,126,179 is repeated for Caption-Inactive-Border. The
        /// non-client inactive outer border has 180 in blue instead.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameInactiveBorderColorProperty = CreateProperty("ApplicationFrame-Inactive-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(99, 126, 179));

        // CaptionBar colors
        public static readonly DependencyProperty ApplicationFrameCaptionActiveGradientTopColorProperty = CreateProperty("ApplicationFrame-Caption-Active-Gradient-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(239, 240, 241));

        /// <summary>
        /// The caption active gradient bottom is 205,222,242, paired with the top key just above at
        /// 239,240,241. The bottom is the darker end, by 34, 18 and the bottom rising 1 in blue.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameCaptionActiveGradientBottomColorProperty = CreateProperty("ApplicationFrame-Caption-Active-Gradient-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(205, 222, 242));

        /// <summary>
        /// The caption outer border is the third separate copy of 28,57,113 in the frame group.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameCaptionOuterBorderColorProperty = CreateProperty("ApplicationFrame-Caption-OuterBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(28, 57, 113));


        /// <summary>
        /// The caption inner border 235,236,238 is the same triple as the inactive caption gradient
        /// top that follows.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameCaptionInnerBorderColorProperty = CreateProperty("ApplicationFrame-Caption-InnerBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(235, 236, 238));


        /// <summary>
        /// The inactive caption gradient runs from 235,236,238 at the top to 204,222,241 at the
        /// bottom. The inactive bottom is one step from the active bottom, 205,222,242, in red and
        /// in blue.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameCaptionInactiveGradientTopColorProperty = CreateProperty("ApplicationFrame-Caption-Inactive-Gradient-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(235, 236, 238));

        /// <summary>
        /// The inactive caption gradient bottom is 204,222,241.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameCaptionInactiveGradientBottomColorProperty = CreateProperty("ApplicationFrame-Caption-Inactive-Gradient-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(204, 222, 241));

        /// <summary>
        /// The inactive caption border repeats 99,126,179 from ApplicationFrame-Inactive-Border.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameCaptionInactiveBorderColorProperty = CreateProperty("ApplicationFrame-Caption-Inactive-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(99, 126, 179));

        /// <summary>
        /// The document file name text defaults to 21,66,139. The inactive key that follows
        /// switches to a neutral gray.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameDocumentNameFileNameTextColorProperty = CreateProperty("ApplicationFrame-DocumentName-FileName-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(21, 66, 139));
        /// <summary>
        /// The inactive file name text 153,153,153 has equal channels, a gray 60 above the overall
        /// color's 147.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameDocumentNameInactiveFileNameTextColorProperty = CreateProperty("ApplicationFrame-DocumentName-Inactive-FileName-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(153, 153, 153));

        /// <summary>
        /// The menu bar menu text is 225,225,225, matching the non-client menu bar text key above.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameMenuBarMenuTextColorProperty = CreateProperty("ApplicationFrame-MenuBar-Menu-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(225, 225, 225));

        /// <summary>
        /// The highlighted menu text defaults to 0,0,0, solid black, against the light 225 gray of
        /// the unhighlighted menu text.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameMenuBarMenuHighlightTextColorProperty = CreateProperty("ApplicationFrame-MenuBar-Menu-Highlight-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 0, 0));


        /// <summary>
        /// The menu bar rollover border 255,204,102 is also the default for
        /// RibbonButton-Border-RollOver, RibbonSlideout-Panel-Border and
        /// CommandLine-Button-PathFill.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameMenuBarRolloverBorderColorProperty = CreateProperty("ApplicationFrame-MenuBar-Rollover-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 204, 102));
        /// <summary>
        /// The rollover fill 255,255,232 keeps red and green at full and lowers only blue.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameMenuBarRolloverFillColorProperty = CreateProperty("ApplicationFrame-MenuBar-Rollover-Fill",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 232));

        // also used for popup menu click
        public static readonly DependencyProperty ApplicationFrameMenuBarClickBorderColorProperty = CreateProperty("ApplicationFrame-MenuBar-Click-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(224, 161, 49));
        // also used for popup menu click
        public static readonly DependencyProperty ApplicationFrameMenuBarClickFillColorProperty = CreateProperty("ApplicationFrame-MenuBar-Click-Fill",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 225, 160));

        /// <summary>
        /// The control buttons' rollover gradient runs from 255,243,208 here to 252,210,135 in the
        /// next key. Blue falls by 73 from top to bottom while red changes by only 3.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlButtonsRolloverGradientFillTopColorProperty = CreateProperty("ApplicationFrame-ControlButtons-Rollover-Gradient-Fill-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 243, 208));

        /// <summary>
        /// This is the bottom of the rollover gradient pair that starts at 255,243,208.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlButtonsRolloverGradientFillBottomColorProperty = CreateProperty("ApplicationFrame-ControlButtons-Rollover-Gradient-Fill-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(252, 210, 135));

        /// <summary>
        /// The rollover border 224,161,49 is the same accent as the menu bar click border and the
        /// ApplicationMenu selected and pressed borders. Each copy is its own literal.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlButtonsRolloverBorderColorProperty = CreateProperty("ApplicationFrame-ControlButtons-Rollover-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(224, 161, 49));


        /// <summary>
        /// The rollover symbol 103,74,33 also serves as the click border for the control buttons
        /// and the close buttons, and as the close button rollover symbol.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlButtonsRolloverSymbolColorProperty = CreateProperty("ApplicationFrame-ControlButtons-Rollover-Symbol",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(103, 74, 33));

        /// <summary>
        /// The click gradient runs from 251,201,127 to 250,175,63. Green drops by 26 and blue by
        /// 64, so the pressed state is more saturated than the rollover state above.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlButtonsClickGradientFillTopColorProperty = CreateProperty("ApplicationFrame-ControlButtons-Click-Gradient-Fill-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 201, 127));

        /// <summary>
        /// This is the bottom of the click gradient pair, 250,175,63.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlButtonsClickGradientFillBottomColorProperty = CreateProperty("ApplicationFrame-ControlButtons-Click-Gradient-Fill-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(250, 175, 63));

        /// <summary>
        /// The click border reuses 103,74,33, the same value as the rollover symbol key.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlButtonsClickBorderColorProperty = CreateProperty("ApplicationFrame-ControlButtons-Click-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(103, 74, 33));


        /// <summary>
        /// The click symbol is 255 on every channel. The idle symbol key that follows is 225 on
        /// every channel, so pressing raises each channel of the glyph by 30.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlButtonsClickSymbolColorProperty = CreateProperty("ApplicationFrame-ControlButtons-Click-Symbol",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The idle symbol for the caption control buttons is 225,225,225, shared with the menu bar
        /// text keys.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlButtonsSymbolColorProperty = CreateProperty("ApplicationFrame-ControlButtons-Symbol",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(225, 225, 225));

        /// <summary>
        /// The close button rollover gradient runs from 255,156,156 to 255,89,89. Red stays at 255
        /// while green and blue each fall by 67.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlCloseButtonsRolloverGradientFillTopColorProperty = CreateProperty("ApplicationFrame-ControlCloseButtons-Rollover-Gradient-Fill-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 156, 156));

        /// <summary>
        /// The bottom of the close rollover gradient is 255,89,89. The rollover border key that
        /// follows uses the same triple.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlCloseButtonsRolloverGradientFillBottomColorProperty = CreateProperty("ApplicationFrame-ControlCloseButtons-Rollover-Gradient-Fill-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 89, 89));

        /// <summary>
        /// The close rollover border equals the bottom of its rollover gradient, 255,89,89, so by
        /// default the border does not stand out from the lower edge of the fill.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlCloseButtonsRolloverBorderColorProperty = CreateProperty("ApplicationFrame-ControlCloseButtons-Rollover-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 89, 89));


        /// <summary>
        /// The close rollover symbol reuses 103,74,33, the regular control buttons' rollover
        /// symbol.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlCloseButtonsRolloverSymbolColorProperty = CreateProperty("ApplicationFrame-ControlCloseButtons-Rollover-Symbol",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(103, 74, 33));

        /// <summary>
        /// The close click gradient starts at 248,112,112 here and ends at 231,2,2 in the next key.
        /// Green and blue fall by 110, to almost zero.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlCloseButtonsClickGradientFillTopColorProperty = CreateProperty("ApplicationFrame-ControlCloseButtons-Click-Gradient-Fill-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(248, 112, 112));

        /// <summary>
        /// The close click gradient bottom is 231,2,2.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlCloseButtonsClickGradientFillBottomColorProperty = CreateProperty("ApplicationFrame-ControlCloseButtons-Click-Gradient-Fill-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(231, 2, 2));

        /// <summary>
        /// The close click border is 103,74,33, the same as the regular click border.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlCloseButtonsClickBorderColorProperty = CreateProperty("ApplicationFrame-ControlCloseButtons-Click-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(103, 74, 33));


        /// <summary>
        /// The close click symbol is white, 255,255,255, like the regular click symbol.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlCloseButtonsClickSymbolColorProperty = CreateProperty("ApplicationFrame-ControlCloseButtons-Click-Symbol",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The idle close symbol is 225,225,225, identical to the idle regular symbol, so the close
        /// button's glyph differs from the others only in its rollover and click states.
        /// </summary>
        public static readonly DependencyProperty ApplicationFrameControlCloseButtonsSymbolColorProperty = CreateProperty("ApplicationFrame-ControlCloseButtons-Symbol",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(225, 225, 225));

        /// <summary>
        /// The application menu arrow defaults to 197,154,229, the triple used most often in this
        /// file. It reappears as Control-Highlight, TextInput-Active-Border, the ComboBox hover
        /// keys, the SquareButton toggled borders and many ApplicationMenu keys. Each is a separate
        /// literal.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuArrowColorProperty = CreateProperty("ApplicationMenu-Arrow",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The application menu foreground uses the same 197,154,229 as the arrow key above.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuForegroundColorProperty = CreateProperty("ApplicationMenu-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The application menu border is 0,0,0. Black is also the default for Document-Border,
        /// DropDown-Border, SecondLevel-Border and NLevel-Border.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuBorderColorProperty = CreateProperty("ApplicationMenu-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 0, 0));

        /// <summary>
        /// The application menu background 31,29,31 is the darkest common triple here. It is
        /// repeated as the palette container background, the TextInput background, the PushButton
        /// background top and the TabControl border, among others.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuBackgroundColorProperty = CreateProperty("ApplicationMenu-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The document pane background 78,75,78 is the same value as the menu's separator keys. A
        /// separator drawn on this background therefore has no contrast by default.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDocumentBackgroundColorProperty = CreateProperty("ApplicationMenu-Document-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(78, 75, 78));

        /// <summary>
        /// The document border is black, matching the ApplicationMenu-Border default.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDocumentBorderColorProperty = CreateProperty("ApplicationMenu-Document-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 0, 0));

        /// <summary>
        /// The main separator is 78,75,78, the same as the Item, Document-Group and
        /// SecondLevel-Title separators that follow.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuMainSeparatorColorProperty = CreateProperty("ApplicationMenu-Main-Separator",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(78, 75, 78));

        /// <summary>
        /// The disabled foreground 175,131,206 equals the Inactive-Foreground and
        /// Accept-Group-Foreground keys. Disabled and inactive menu text therefore share one
        /// default.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDisabledForegroundColorProperty = CreateProperty("ApplicationMenu-Disabled-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(175, 131, 206));

        /// <summary>
        /// The item separator is 78,75,78, like the main separator.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuItemSeparatorColorProperty = CreateProperty("ApplicationMenu-Item-Separator",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(78, 75, 78));

        /// <summary>
        /// The text box border and background are both 53,51,53. The edge becomes visible only in
        /// the rollover and focused states, whose borders are brighter.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuTextBoxBorderColorProperty = CreateProperty("ApplicationMenu-TextBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The text box background is 53,51,53, the same value as its border.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuTextBoxBackgroundColorProperty = CreateProperty("ApplicationMenu-TextBox-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The inactive foreground repeats the disabled foreground, 175,131,206.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuInactiveForegroundColorProperty = CreateProperty("ApplicationMenu-Inactive-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(175, 131, 206));

        /// <summary>
        /// The text box border brightens with interaction: 53,51,53 idle, 88,83,88 on rollover and
        /// 106,101,107 when focused.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuTextBoxBorderRollOverColorProperty = CreateProperty("ApplicationMenu-TextBox-Border-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(88, 83, 88));

        /// <summary>
        /// The focused border 106,101,107 is the brightest of the three text box border states.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuTextBoxBorderFocusedColorProperty = CreateProperty("ApplicationMenu-TextBox-Border-Focused",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(106, 101, 107));

        /// <summary>
        /// The text box button background and its rollover key are both 48,46,50, so rollover shows
        /// no change by default. Only the pressed key, 197,154,229, differs.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuTextBoxButtonBackgroundColorProperty = CreateProperty("ApplicationMenu-TextBox-Button-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(48, 46, 50));

        /// <summary>
        /// The rollover background equals the idle background, 48,46,50.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuTextBoxButtonBackgroundRollOverColorProperty = CreateProperty("ApplicationMenu-TextBox-Button-Background-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(48, 46, 50));

        /// <summary>
        /// The pressed text box button jumps to the 197,154,229 accent, far from the 48,46,50 of
        /// its other two states.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuTextBoxButtonBackgroundPressedColorProperty = CreateProperty("ApplicationMenu-TextBox-Button-Background-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// These fields are named Search but their key strings say Accept. Anything that looks a
        /// value up by string, as GetValue does in ForceReInitResources, must use the
        /// "ApplicationMenu-Accept-…" form, not the field name. The same holds down to the
        /// selected-item background.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuSearchBorderColorProperty = CreateProperty("ApplicationMenu-Accept-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The background for an empty search result is 31,29,31, which equals the general
        /// Accept-Background key two entries below. The empty state is therefore drawn like the
        /// idle background by default.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuSearchEmptyBackgroundColorProperty = CreateProperty("ApplicationMenu-Accept-Background-Empty",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The match background switches to the 197,154,229 accent, so by default only a match
        /// changes the field's fill.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuSearchMatchBackgroundColorProperty = CreateProperty("ApplicationMenu-Accept-Background-Match",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The plain Accept-Background default, 31,29,31, which the Empty key duplicates.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuSearchBackgroundColorProperty = CreateProperty("ApplicationMenu-Accept-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The group foreground is 175,131,206, the same as the menu's disabled and inactive
        /// foregrounds.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuSearchGroupForegroundColorProperty = CreateProperty("ApplicationMenu-Accept-Group-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(175, 131, 206));

        /// <summary>
        /// The group separator is 78,75,78, like the other menu separators.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuSearchGroupSeparatorColorProperty = CreateProperty("ApplicationMenu-Accept-Group-Separator",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(78, 75, 78));

        /// <summary>
        /// The location foreground is white, 255,255,255. The result foreground that follows uses
        /// the 197,154,229 accent.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuSearchLocationForegroundColorProperty = CreateProperty("ApplicationMenu-Accept-Location-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The result text uses 197,154,229, the accent of the menu arrow and foreground.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuSearchResultForegroundColorProperty = CreateProperty("ApplicationMenu-Accept-Result-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The selected-item border and background, 224,161,49 and 253,225,160, repeat the menu bar
        /// click pair. The Document item and Item keys further down repeat them too.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuSearchItemBorderSelectedColorProperty = CreateProperty("ApplicationMenu-Accept-Item-Border-Selected",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(224, 161, 49));

        /// <summary>
        /// The selected-item background 253,225,160 is the light half of the shared selection pair.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuSearchItemBackgroundSelectedColorProperty = CreateProperty("ApplicationMenu-Accept-Item-Background-Selected",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 225, 160));

        /// <summary>
        /// The scroll button is white at rest on a 253,225,160 fill. Its rollover keys both drop to
        /// the dark 53,51,53.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuScrollButtonBorderColorProperty = CreateProperty("ApplicationMenu-Scroll-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The scroll button background reuses 253,225,160, the selection fill value.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuScrollButtonBackgroundColorProperty = CreateProperty("ApplicationMenu-Scroll-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 225, 160));

        /// <summary>
        /// The rollover border is 53,51,53. The background key that follows has the same value, so
        /// on rollover the button appears as one dark block.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuScrollButtonBorderRollOverColorProperty = CreateProperty("ApplicationMenu-Scroll-Border-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The rollover background equals the rollover border, 53,51,53.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuScrollButtonBackgroundRollOverColorProperty = CreateProperty("ApplicationMenu-Scroll-Background-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The idle radio button background and border are both 197,154,229. The rollover and
        /// pressed keys for both drop to 53,51,53.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuRadioButtonBackgroundColorProperty = CreateProperty("ApplicationMenu-RadioButton-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The idle radio border matches the idle radio background, 197,154,229.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuRadioButtonBorderColorProperty = CreateProperty("ApplicationMenu-RadioButton-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The rollover background is 53,51,53, the same as the rollover border that follows.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuRadioButtonBackgroundRollOverColorProperty = CreateProperty("ApplicationMenu-RadioButton-Background-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The rollover border is 53,51,53.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuRadioButtonBorderRollOverColorProperty = CreateProperty("ApplicationMenu-RadioButton-Border-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The pressed background is 53,51,53, the same as rollover. Pressed and rollover radio
        /// buttons are indistinguishable by default.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuRadioButtonBackgroundPressedColorProperty = CreateProperty("ApplicationMenu-RadioButton-Background-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The pressed border is 53,51,53.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuRadioButtonBorderPressedColorProperty = CreateProperty("ApplicationMenu-RadioButton-Border-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// Checked radio buttons use 0,255,255 for the background in all three checked states:
        /// plain, rollover and pressed. Only the border changes among them.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuRadioButtonBackgroundCheckedColorProperty = CreateProperty("ApplicationMenu-RadioButton-Background-Checked",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 255, 255));

        /// <summary>
        /// The plain checked border stays on the 197,154,229 accent. The checked rollover and
        /// checked pressed borders are 53,51,53.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuRadioButtonBorderCheckedColorProperty = CreateProperty("ApplicationMenu-RadioButton-Border-Checked",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The checked rollover background repeats 0,255,255.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuRadioButtonBackgroundCheckedRollOverColorProperty = CreateProperty("ApplicationMenu-RadioButton-Background-Checked-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 255, 255));

        /// <summary>
        /// The checked rollover border is 53,51,53, unlike the plain checked border's 197,154,229.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuRadioButtonBorderCheckedRollOverColorProperty = CreateProperty("ApplicationMenu-RadioButton-Border-Checked-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The checked pressed background is again 0,255,255.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuRadioButtonBackgroundCheckedPressedColorProperty = CreateProperty("ApplicationMenu-RadioButton-Background-Checked-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 255, 255));

        /// <summary>
        /// The checked pressed border is 53,51,53, the same as the checked rollover border.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuRadioButtonBorderCheckedPressedColorProperty = CreateProperty("ApplicationMenu-RadioButton-Border-Checked-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The menu button foreground is white, drawn over the 78,75,78 background and border that
        /// follow.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuButtonForegroundColorProperty = CreateProperty("ApplicationMenu-Button-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The button background 78,75,78 equals its border, so an idle button has no visible
        /// outline by default.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuButtonBackgroundColorProperty = CreateProperty("ApplicationMenu-Button-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(78, 75, 78));

        /// <summary>
        /// The button border is 78,75,78.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuButtonBorderColorProperty = CreateProperty("ApplicationMenu-Button-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(78, 75, 78));

        /// <summary>
        /// The rollover background and border are both 53,51,53, darker than the idle 78,75,78.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuButtonBackgroundRollOverColorProperty = CreateProperty("ApplicationMenu-Button-Background-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The rollover border is 53,51,53.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuButtonBorderRollOverColorProperty = CreateProperty("ApplicationMenu-Button-Border-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The pressed background and border both use the 224,161,49 accent.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuButtonBackgroundPressedColorProperty = CreateProperty("ApplicationMenu-Button-Background-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(224, 161, 49));

        /// <summary>
        /// The pressed border is 224,161,49, the same as the pressed background.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuButtonBorderPressedColorProperty = CreateProperty("ApplicationMenu-Button-Border-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(224, 161, 49));

        /// <summary>
        /// The drop-down checkmark is 224,161,49, the same accent as the selected drop-down entries
        /// below.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDropDownCheckmarkColorProperty = CreateProperty("ApplicationMenu-DropDown-Checkmark",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(224, 161, 49));

        /// <summary>
        /// The drop-down background 27,26,30 is also the default for Palette-Tab-Background,
        /// Palette-Tab-Inactive and both PropertyInspector category backgrounds.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDropDownBackgroundColorProperty = CreateProperty("ApplicationMenu-DropDown-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(27, 26, 30));

        /// <summary>
        /// The drop-down border is black.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDropDownBorderColorProperty = CreateProperty("ApplicationMenu-DropDown-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 0, 0));

        /// <summary>
        /// On rollover the drop-down background becomes 0,255,255 while the border takes the
        /// 197,154,229 accent.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDropDownBackgroundRollOverColorProperty = CreateProperty("ApplicationMenu-DropDown-Background-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 255, 255));

        /// <summary>
        /// The drop-down rollover border is 197,154,229.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDropDownBorderRollOverColorProperty = CreateProperty("ApplicationMenu-DropDown-Border-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// A selected drop-down entry uses 224,161,49 for both background and border.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDropDownBackgroundSelectedColorProperty = CreateProperty("ApplicationMenu-DropDown-Background-Selected",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(224, 161, 49));

        /// <summary>
        /// The selected border is 224,161,49, the same as the selected background.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDropDownBorderSelectedColorProperty = CreateProperty("ApplicationMenu-DropDown-Border-Selected",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(224, 161, 49));

        /// <summary>
        /// The document group foreground 214,186,243 is also used for the SecondLevel title
        /// foreground.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDocumentGroupForegroundColorProperty = CreateProperty("ApplicationMenu-Document-Group-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(214, 186, 243));

        /// <summary>
        /// The document group separator is 78,75,78.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDocumentGroupSeparatorColorProperty = CreateProperty("ApplicationMenu-Document-Group-Separator",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(78, 75, 78));

        /// <summary>
        /// The idle group arrow is 31,29,31, the same as the menu background, so it shows only
        /// against a different fill. The rollover and pressed arrows switch to 0,255,255.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDocumentGroupArrowColorProperty = CreateProperty("ApplicationMenu-Document-Group-Arrow",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The rollover arrow is 0,255,255.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDocumentGroupArrowRollOverColorProperty = CreateProperty("ApplicationMenu-Document-Group-Arrow-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 255, 255));

        /// <summary>
        /// The pressed arrow is 0,255,255, the same as rollover.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDocumentGroupArrowPressedColorProperty = CreateProperty("ApplicationMenu-Document-Group-Arrow-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 255, 255));

        /// <summary>
        /// The rollover border is the 197,154,229 accent, while the rollover background stays at
        /// the menu background 31,29,31.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDocumentGroupBorderRollOverColorProperty = CreateProperty("ApplicationMenu-Document-Group-Border-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The rollover background is 31,29,31.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDocumentGroupBackgroundRollOverColorProperty = CreateProperty("ApplicationMenu-Document-Group-Background-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The pressed border and background are 224,161,49 and 253,225,160, the shared selection
        /// pair.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDocumentGroupBorderPressedColorProperty = CreateProperty("ApplicationMenu-Document-Group-Border-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(224, 161, 49));

        /// <summary>
        /// The pressed background is 253,225,160.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDocumentGroupBackgroundPressedColorProperty = CreateProperty("ApplicationMenu-Document-Group-Background-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 225, 160));

        /// <summary>
        /// The selected document item uses the selection pair, 224,161,49 for the border.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDocumentItemBorderSelectedColorProperty = CreateProperty("ApplicationMenu-Document-Item-Border-Selected",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(224, 161, 49));

        /// <summary>
        /// The selected document item background is 253,225,160.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuDocumentItemBackgroundSelectedColorProperty = CreateProperty("ApplicationMenu-Document-Item-Background-Selected",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 225, 160));

        /// <summary>
        /// The second-level title foreground repeats 214,186,243 from the document group
        /// foreground.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuSecondLevelTitleForegroundColorProperty = CreateProperty("ApplicationMenu-SecondLevel-Title-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(214, 186, 243));

        /// <summary>
        /// The second-level title separator is 78,75,78.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuSecondLevelTitleSeparatorColorProperty = CreateProperty("ApplicationMenu-SecondLevel-Title-Separator",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(78, 75, 78));

        /// <summary>
        /// The second-level background 41,39,43 is one step lighter than the first-level 31,29,31.
        /// The NLevel keys below use the same 41,39,43 and black pair.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuSecondLevelBackgroundColorProperty = CreateProperty("ApplicationMenu-SecondLevel-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(41, 39, 43));

        /// <summary>
        /// The second-level border is black.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuSecondLevelBorderColorProperty = CreateProperty("ApplicationMenu-SecondLevel-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 0, 0));

        /// <summary>
        /// The selected item border is 224,161,49.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuItemBorderSelectedColorProperty = CreateProperty("ApplicationMenu-Item-Border-Selected",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(224, 161, 49));

        /// <summary>
        /// The selected item background is 253,225,160.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuItemBackgroundSelectedColorProperty = CreateProperty("ApplicationMenu-Item-Background-Selected",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 225, 160));

        /// <summary>
        /// The item rollover background is 31,29,31, identical to the menu background, so rollover
        /// is not shown by fill by default.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuItemBackgroundRollOverColorProperty = CreateProperty("ApplicationMenu-Item-Background-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The NLevel background equals the SecondLevel background, 41,39,43.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuNLevelBackgroundColorProperty = CreateProperty("ApplicationMenu-NLevel-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(41, 39, 43));

        /// <summary>
        /// The NLevel border is black, the same as the SecondLevel border.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuNLevelBorderColorProperty = CreateProperty("ApplicationMenu-NLevel-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 0, 0));

        /// <summary>
        /// The idle main button background and border are both 31,29,31. The rollover and pressed
        /// keys raise both to 41,39,43.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuMainButtonBackgroundColorProperty = CreateProperty("ApplicationMenu-Main-Button-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The idle main button border is 31,29,31.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuMainButtonBorderColorProperty = CreateProperty("ApplicationMenu-Main-Button-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The rollover background is 41,39,43.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuMainButtonBackgroundRollOverColorProperty = CreateProperty("ApplicationMenu-Main-Button-Background-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(41, 39, 43));

        /// <summary>
        /// The rollover border is 41,39,43.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuMainButtonBorderRollOverColorProperty = CreateProperty("ApplicationMenu-Main-Button-Border-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(41, 39, 43));

        /// <summary>
        /// The pressed background repeats the rollover 41,39,43, so pressed and rollover look alike
        /// by default.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuMainButtonBackgroundPressedColorProperty = CreateProperty("ApplicationMenu-Main-Button-Background-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(41, 39, 43));

        /// <summary>
        /// The pressed border is 41,39,43.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuMainButtonBorderPressedColorProperty = CreateProperty("ApplicationMenu-Main-Button-Border-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(41, 39, 43));

        /// <summary>
        /// When focused, the background returns to the idle 31,29,31 but the border in the next key
        /// stays at 41,39,43. Focus therefore shows as an outline only.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuMainButtonBackgroundFocusedColorProperty = CreateProperty("ApplicationMenu-Main-Button-Background-Focused",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The focused border is 41,39,43.
        /// </summary>
        public static readonly DependencyProperty ApplicationMenuMainButtonBorderFocusedColorProperty = CreateProperty("ApplicationMenu-Main-Button-Border-Focused",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(41, 39, 43));



        /// <summary>
        /// The palette container background and border are both 31,29,31. Their brush entries,
        /// Palette-Container-Background-Brush and Palette-Container-Border-Brush, are among the
        /// four that ForceReInitResources overwrites with the shared mix color string.
        /// </summary>
        public static readonly DependencyProperty PaletteContainerBackgroundColorProperty = CreateProperty("Palette-Container-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The container border is 31,29,31, the same as the container background.
        /// </summary>
        public static readonly DependencyProperty PaletteContainerBorderColorProperty = CreateProperty("Palette-Container-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The container highlight 54,51,55 is also PushButton-Active-Background-Top,
        /// PushButton-Active-Shadow and StatusBar-Tooltip-Background. Its brush entry is the third
        /// one that ForceReInitResources overwrites.
        /// </summary>
        public static readonly DependencyProperty PaletteContainerHighlightColorProperty = CreateProperty("Palette-Container-Highlight",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(54, 51, 55));

        /// <summary>
        /// The container close color 255,103,103 keeps red at full and lowers green and blue to
        /// 103.
        /// </summary>
        public static readonly DependencyProperty PaletteContainerCloseColorProperty = CreateProperty("Palette-Container-Close",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 103, 103));

        /// <summary>
        /// The tab background and the inactive tab key below are both 27,26,30. An inactive tab
        /// therefore blends into the tab strip background by default.
        /// </summary>
        public static readonly DependencyProperty PaletteTabBackgroundColorProperty = CreateProperty("Palette-Tab-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(27, 26, 30));

        /// <summary>
        /// The active tab has a top 27,25,27 and a bottom 67,64,68. The stock brush
        /// Palette-Tab-Active-Brush reads only this top key.
        /// </summary>
        public static readonly DependencyProperty PaletteTabActiveTopColorProperty = CreateProperty("Palette-Tab-Active-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(27, 25, 27));

        /// <summary>
        /// The active tab bottom is 67,64,68. No brush entry reads it.
        /// </summary>
        public static readonly DependencyProperty PaletteTabActiveBottomColorProperty = CreateProperty("Palette-Tab-Active-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(67, 64, 68));

        /// <summary>
        /// The inactive tab is 27,26,30, the same as the tab background.
        /// </summary>
        public static readonly DependencyProperty PaletteTabInactiveColorProperty = CreateProperty("Palette-Tab-Inactive",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(27, 26, 30));

        /// <summary>
        /// The tab border is black. Palette-Tab-Border-Brush reads it.
        /// </summary>
        public static readonly DependencyProperty PaletteTabBorderColorProperty = CreateProperty("Palette-Tab-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 0, 0));

        /// <summary>
        /// The tab highlight 52,54,55 is the only entry in this group where green exceeds red.
        /// </summary>
        public static readonly DependencyProperty PaletteTabHighlightColorProperty = CreateProperty("Palette-Tab-Highlight",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(52, 54, 55));

        /// <summary>
        /// The tab scroll glyph is white.
        /// </summary>
        public static readonly DependencyProperty PaletteTabScrollColorProperty = CreateProperty("Palette-Tab-Scroll",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The inactive search top and bottom are both 62,59,63, so a gradient between them is
        /// flat. Palette-Search-Inactive-Brush reads only this top key.
        /// </summary>
        public static readonly DependencyProperty PaletteSearchInactiveTopColorProperty = CreateProperty("Palette-Search-Inactive-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(62, 59, 63));

        /// <summary>
        /// The inactive search bottom is 62,59,63.
        /// </summary>
        public static readonly DependencyProperty PaletteSearchInactiveBottomColorProperty = CreateProperty("Palette-Search-Inactive-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(62, 59, 63));

        /// <summary>
        /// The active search field runs from 60,57,61 to 103,99,103. No stock brush reads either
        /// active key.
        /// </summary>
        public static readonly DependencyProperty PaletteSearchActiveTopColorProperty = CreateProperty("Palette-Search-Active-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(60, 57, 61));

        /// <summary>
        /// The active search bottom is 103,99,103.
        /// </summary>
        public static readonly DependencyProperty PaletteSearchActiveBottomColorProperty = CreateProperty("Palette-Search-Active-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(103, 99, 103));

        /// <summary>
        /// The activity indicator outline 175,131,206 is wrapped by the brush whose key is
        /// Palette-ActivityIndicator-Outline-Brush.
        /// </summary>
        public static readonly DependencyProperty PaletteActivityIndicatorOutlineColorProperty = CreateProperty("Palette-ActivityIndicator-Outline",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(175, 131, 206));

        /// <summary>
        /// The palette column header background 81,79,85 is also the default for the SquareButton
        /// border and background and for Category-Border.
        /// </summary>
        public static readonly DependencyProperty PaletteColumnHeaderBackgroundColorProperty = CreateProperty("Palette-ColumnHeader-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(81, 79, 85));

        /// <summary>
        /// The hyperlink text is 0,255,255, the same value as the active control text and the
        /// checked radio buttons.
        /// </summary>
        public static readonly DependencyProperty PaletteHyperlinkTextColorProperty = CreateProperty("Palette-Hyperlink-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 255, 255));

        /// <summary>
        /// The tree or list background is 31,29,31. Palette-TreeOrList-Background-Brush wraps it.
        /// </summary>
        public static readonly DependencyProperty PaletteTreeOrListBackgroundColorProperty = CreateProperty("Palette-TreeOrList-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The anchor bar background is 78,75,78. The outer border, both emboss edges and the inner
        /// highlight that follow are all 53,51,53.
        /// </summary>
        public static readonly DependencyProperty PaletteAnchorBarBackgroundColorProperty = CreateProperty("Palette-AnchorBar-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(78, 75, 78));

        /// <summary>
        /// The anchor bar outer border is 53,51,53.
        /// </summary>
        public static readonly DependencyProperty PaletteAnchorBarOuterBorderColorProperty = CreateProperty("Palette-AnchorBar-Outer-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// Both emboss edges share 53,51,53, so by default the right-bottom and left-top edges draw
        /// the same.
        /// </summary>
        public static readonly DependencyProperty PaletteAnchorBarEmbossRightBottomColorProperty = CreateProperty("Palette-AnchorBar-Emboss-RightBottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The left-top emboss edge is 53,51,53.
        /// </summary>
        public static readonly DependencyProperty PaletteAnchorBarEmbossLeftTopColorProperty = CreateProperty("Palette-AnchorBar-Emboss-LeftTop",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The inner highlight is 53,51,53.
        /// </summary>
        public static readonly DependencyProperty PaletteAnchorBarInnerHighlightColorProperty = CreateProperty("Palette-AnchorBar-Inner-Highlight",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The anchor bar gradient uses numbered stops, not Top and Bottom. Color1 62,59,63 runs to
        /// Color2 31,29,31, darkening by 31 in red.
        /// </summary>
        public static readonly DependencyProperty PaletteAnchorBarGradientColor1Property = CreateProperty("Palette-AnchorBar-Gradient-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(62, 59, 63));

        /// <summary>
        /// Color2 of the anchor bar gradient is 31,29,31.
        /// </summary>
        public static readonly DependencyProperty PaletteAnchorBarGradientColor2Property = CreateProperty("Palette-AnchorBar-Gradient-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The active title background is the 197,154,229 accent.
        /// </summary>
        public static readonly DependencyProperty PaletteAnchorBarActiveTitleBackgroundColorProperty = CreateProperty("Palette-AnchorBar-ActiveTitle-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The anchor bar caption text 57,63,83 does not appear elsewhere in this file.
        /// </summary>
        public static readonly DependencyProperty PaletteAnchorBarCaptionTextColorProperty = CreateProperty("Palette-AnchorBar-Caption-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(57, 63, 83));


        /// <summary>
        /// The control highlight is 197,154,229. No stock brush reads this key;
        /// Control-Border-Brush reads the border key that follows.
        /// </summary>
        public static readonly DependencyProperty ControlHighlightColorProperty = CreateProperty("Control-Highlight",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The control border 175,131,206 is wrapped by Control-Border-Brush.
        /// </summary>
        public static readonly DependencyProperty ControlBorderColorProperty = CreateProperty("Control-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(175, 131, 206));

        // focusing outer control
        public static readonly DependencyProperty ControlActiveOuterBorderColorProperty = CreateProperty("Control-Active-OuterBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 0, 0));

        /// <summary>
        /// The error outer border 239,36,67 has no counterpart value in any other key here.
        /// </summary>
        public static readonly DependencyProperty ControlErrorOuterBorderColorProperty = CreateProperty("Control-Error-OuterBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(239, 36, 67));

        /// <summary>
        /// The caret color 255,127,39 is an orange accent. It recurs for Menu-CheckMark,
        /// CheckBox-Check, Category-Expander-Fill, ListBox-Select-Border, Ribbon-Arrow and others.
        /// </summary>
        public static readonly DependencyProperty ControlCaretColorProperty = CreateProperty("Control-Caret",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));

        /// <summary>
        /// The control text is white. Control-Text-Brush wraps it.
        /// </summary>
        public static readonly DependencyProperty ControlTextColorProperty = CreateProperty("Control-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));
        // active control
        public static readonly DependencyProperty ControlActiveTextColorProperty = CreateProperty("Control-Text-Active",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 255, 255));

        // for TextInput only
        public static readonly DependencyProperty ControlInactiveTextColorProperty = CreateProperty("Control-Text-Inactive",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(153, 156, 160));



        /// <summary>
        /// The disabled control text is 171,131,206, four lower in red than the menu's 175,131,206.
        /// TextInput-Disabled-Text uses the same 171,131,206.
        /// </summary>
        public static readonly DependencyProperty ControlDisabledTextColorProperty = CreateProperty("Control-Text-Disabled",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(171, 131, 206));

        #region Palette-Text Overall (9.0)
        /// <summary>
        /// The active palette text is the dark 31,29,31 and the inactive palette text below is
        /// white. Active text is therefore the darker of the two by default.
        /// </summary>
        public static readonly DependencyProperty PaletteTextActiveColorProperty = CreateProperty("Palette-Text-Active",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The inactive palette text is white.
        /// </summary>
        public static readonly DependencyProperty PaletteTextInactiveColorProperty = CreateProperty("Palette-Text-Inactive",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The search placeholder and autocomplete keys both use 197,154,229. The user's own typed
        /// string is white.
        /// </summary>
        public static readonly DependencyProperty PaletteTextSearchPlaceholderColorProperty = CreateProperty("Palette-Text-Search-Placeholder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The search user string is white.
        /// </summary>
        public static readonly DependencyProperty PaletteTextSearchUserstringColorProperty = CreateProperty("Palette-Text-Search-Userstring",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The search autocomplete text is 197,154,229, the same as the placeholder.
        /// </summary>
        public static readonly DependencyProperty PaletteTextSearchAutocompleteColorProperty = CreateProperty("Palette-Text-Search-Autocomplete",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));
        #endregion

        /// <summary>
        /// The category and subcategory backgrounds are both 27,26,30, so the two header levels
        /// look alike by default.
        /// </summary>
        public static readonly DependencyProperty PropertyInspectorCategoryBackgroundColorProperty = CreateProperty("PropertyInspector-Category-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(27, 26, 30));
        /// <summary>
        /// The subcategory background is 27,26,30.
        /// </summary>
        public static readonly DependencyProperty PropertyInspectorSubCategoryBackgroundColorProperty = CreateProperty("PropertyInspector-SubCategory-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(27, 26, 30));
        /// <summary>
        /// The item border is 78,75,78.
        /// </summary>
        public static readonly DependencyProperty PropertyInspectorItemBorderColorProperty = CreateProperty("PropertyInspector-Item-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(78, 75, 78));


        /// <summary>
        /// The property label text is 175,131,206.
        /// </summary>
        public static readonly DependencyProperty PropertyInspectorTextLabelColorProperty = CreateProperty("PropertyInspector-TextLabel",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(175, 131, 206));



        /// <summary>
        /// The menu item hover runs from 17,16,19 to 35,33,36. Menu-Item-Hover-Background-Brush
        /// reads only this top key.
        /// </summary>
        public static readonly DependencyProperty MenuItemHoverBackgroundTopColorProperty = CreateProperty("Menu-Item-Hover-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(17, 16, 19));

        /// <summary>
        /// The hover background bottom is 35,33,36. No brush entry reads it.
        /// </summary>
        public static readonly DependencyProperty MenuItemHoverBackgroundBottomColorProperty = CreateProperty("Menu-Item-Hover-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(35, 33, 36));

        /// <summary>
        /// The hover border is 52,50,53.
        /// </summary>
        public static readonly DependencyProperty MenuItemHoverBorderColorProperty = CreateProperty("Menu-Item-Hover-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(52, 50, 53));

        /// <summary>
        /// The menu text is 219,219,219.
        /// </summary>
        public static readonly DependencyProperty MenuTextColorProperty = CreateProperty("Menu-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(219, 219, 219));

        /// <summary>
        /// The menu background is 99,95,100, lighter than the inner border 53,51,53 and the outer
        /// border 31,29,31 that follow.
        /// </summary>
        public static readonly DependencyProperty MenuBackgroundColorProperty = CreateProperty("Menu-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(99, 95, 100));

        /// <summary>
        /// The inner border is 53,51,53.
        /// </summary>
        public static readonly DependencyProperty MenuInnerBorderColorProperty = CreateProperty("Menu-Inner-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The outer border is 31,29,31.
        /// </summary>
        public static readonly DependencyProperty MenuOuterBorderColorProperty = CreateProperty("Menu-Outer-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The menu checkmark uses the orange accent 255,127,39.
        /// </summary>
        public static readonly DependencyProperty MenuCheckMarkColorProperty = CreateProperty("Menu-CheckMark",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));

        /// <summary>
        /// The menu separator is 78,75,78.
        /// </summary>
        public static readonly DependencyProperty MenuSeparatorColorProperty = CreateProperty("Menu-Separator",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(78, 75, 78));


        /// <summary>
        /// The square button border and background are both 81,79,85, so an idle square button has
        /// no visible outline by default.
        /// </summary>
        public static readonly DependencyProperty SquareButtonBorderColorProperty = CreateProperty("SquareButton-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(81, 79, 85));

        /// <summary>
        /// The square button background is 81,79,85.
        /// </summary>
        public static readonly DependencyProperty SquareButtonBackgroundColorProperty = CreateProperty("SquareButton-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(81, 79, 85));


        /// <summary>
        /// The disabled border and background are both 53,51,53.
        /// </summary>
        public static readonly DependencyProperty SquareButtonDisabledBorderColorProperty = CreateProperty("SquareButton-Disabled-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));


        /// <summary>
        /// The disabled background is 53,51,53.
        /// </summary>
        public static readonly DependencyProperty SquareButtonDisabledBackgroundColorProperty = CreateProperty("SquareButton-Disabled-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));


        /// <summary>
        /// The hover border is 88,83,88.
        /// </summary>
        public static readonly DependencyProperty SquareButtonHoverBorderColorProperty = CreateProperty("SquareButton-Hover-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(88, 83, 88));


        /// <summary>
        /// The hover highlight is 72,70,73. The click highlight key further down is 72,69,72, one
        /// lower in green and blue.
        /// </summary>
        public static readonly DependencyProperty SquareButtonHoverHighlightColorProperty = CreateProperty("SquareButton-Hover-Highlight",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(72, 70, 73));// the hightlight colors now used as fill, not highlight

        /// <summary>
        /// The hover background runs from 106,101,107 to 88,84,88.
        /// SquareButton-Hover-Background-Brush reads only this top key.
        /// </summary>
        public static readonly DependencyProperty SquareButtonHoverBackgroundTopColorProperty = CreateProperty("SquareButton-Hover-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(106, 101, 107));

        /// <summary>
        /// The hover background bottom is 88,84,88.
        /// </summary>
        public static readonly DependencyProperty SquareButtonHoverBackgroundBottomColorProperty = CreateProperty("SquareButton-Hover-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(88, 84, 88));

        /// <summary>
        /// The click border 106,101,107 equals the hover background top.
        /// </summary>
        public static readonly DependencyProperty SquareButtonClickBorderColorProperty = CreateProperty("SquareButton-Click-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(106, 101, 107));


        /// <summary>
        /// The click highlight is 72,69,72.
        /// </summary>
        public static readonly DependencyProperty SquareButtonClickHighlightColorProperty = CreateProperty("SquareButton-Click-Highlight",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(72, 69, 72));// the hightlight colors now used as fill, not highlight

        /// <summary>
        /// The click background runs from 123,117,123 to 115,111,115, the lightest fill among the
        /// square button states. Its brush reads only the top key.
        /// </summary>
        public static readonly DependencyProperty SquareButtonClickBackgroundTopColorProperty = CreateProperty("SquareButton-Click-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(123, 117, 123));

        /// <summary>
        /// The click background bottom is 115,111,115.
        /// </summary>
        public static readonly DependencyProperty SquareButtonClickBackgroundBottomColorProperty = CreateProperty("SquareButton-Click-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(115, 111, 115));


        /// <summary>
        /// The toggled border keeps the 197,154,229 accent, and the toggled hover border below uses
        /// it too. Hovering a toggled button therefore changes only its background, from 62,59,63
        /// to 88,84,88.
        /// </summary>
        public static readonly DependencyProperty SquareButtonToggledBorderColorProperty = CreateProperty("SquareButton-Toggled-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The toggled background is 62,59,63.
        /// </summary>
        public static readonly DependencyProperty SquareButtonToggledBackgroundColorProperty = CreateProperty("SquareButton-Toggled-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(62, 59, 63));

        /// <summary>
        /// The toggled hover border is 197,154,229.
        /// </summary>
        public static readonly DependencyProperty SquareButtonToggledHoverBorderColorProperty = CreateProperty("SquareButton-Toggled-Hover-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The toggled hover background is 88,84,88.
        /// </summary>
        public static readonly DependencyProperty SquareButtonToggledHoverBackgroundColorProperty = CreateProperty("SquareButton-Toggled-Hover-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(88, 84, 88));

        /// <summary>
        /// The toggled disabled border and background are both 53,51,53, the same as the untoggled
        /// disabled pair. A disabled button therefore looks the same whether or not it is toggled.
        /// </summary>
        public static readonly DependencyProperty SquareButtonToggledDisabledBorderColorProperty = CreateProperty("SquareButton-Toggled-Disabled-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));

        /// <summary>
        /// The toggled disabled background is 53,51,53.
        /// </summary>
        public static readonly DependencyProperty SquareButtonToggledDisabledBackgroundColorProperty = CreateProperty("SquareButton-Toggled-Disabled-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));



        /// <summary>
        /// The combo box background runs from 81,77,81 to 106,102,106, lighter at the bottom.
        /// ComboBox-Background-Brush reads only the top key.
        /// </summary>
        public static readonly DependencyProperty ComboBoxBackgroundTopColorProperty = CreateProperty("ComboBox-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(81, 77, 81));

        /// <summary>
        /// The combo box background bottom is 106,102,106.
        /// </summary>
        public static readonly DependencyProperty ComboBoxBackgroundBottomColorProperty = CreateProperty("ComboBox-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(106, 102, 106));


        /// <summary>
        /// The combo box border is 53,51,53.
        /// </summary>
        public static readonly DependencyProperty ComboBoxBorderColorProperty = CreateProperty("ComboBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));


        /// <summary>
        /// The active combo box runs from 36,35,39 to 72,69,73. Its brush,
        /// ComboBox-Active-Background-Brush, reads the top key.
        /// </summary>
        public static readonly DependencyProperty ComboBoxActiveBackgroundTopColorProperty = CreateProperty("ComboBox-Active-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(36, 35, 39));

        /// <summary>
        /// The active background bottom is 72,69,73.
        /// </summary>
        public static readonly DependencyProperty ComboBoxActiveBackgroundBottomColorProperty = CreateProperty("ComboBox-Active-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(72, 69, 73));


        /// <summary>
        /// The arrow 206,204,207 sits over a shadow of 173,171,173. Group-Grip-Shadow uses the same
        /// shadow value.
        /// </summary>
        public static readonly DependencyProperty ComboBoxArrowColorProperty = CreateProperty("ComboBox-Arrow",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(206, 204, 207));

        /// <summary>
        /// The arrow shadow is 173,171,173.
        /// </summary>
        public static readonly DependencyProperty ComboBoxArrowShadowColorProperty = CreateProperty("ComboBox-Arrow-Shadow",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(173, 171, 173));


        /// <summary>
        /// The hover, plain and selected text keys are all white, so the text color does not change
        /// between these states by default.
        /// </summary>
        public static readonly DependencyProperty ComboBoxHoverTextColorProperty = CreateProperty("ComboBox-Hover-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The combo box text is white.
        /// </summary>
        public static readonly DependencyProperty ComboBoxTextColorProperty = CreateProperty("ComboBox-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));


        /// <summary>
        /// The selected text is white.
        /// </summary>
        public static readonly DependencyProperty ComboBoxSelectTextColorProperty = CreateProperty("ComboBox-Select-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));


        /// <summary>
        /// The disabled text is 175,131,206.
        /// </summary>
        public static readonly DependencyProperty ComboBoxDisabledTextColorProperty = CreateProperty("ComboBox-Disabled-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(175, 131, 206));


        /// <summary>
        /// The hover background top, bottom and border are all 197,154,229, so the hover state is
        /// one flat accent block by default.
        /// </summary>
        public static readonly DependencyProperty ComboBoxHoverBackgroundTopColorProperty = CreateProperty("ComboBox-Hover-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The hover background bottom is 197,154,229.
        /// </summary>
        public static readonly DependencyProperty ComboBoxHoverBackgroundBottomColorProperty = CreateProperty("ComboBox-Hover-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));


        /// <summary>
        /// The hover border is 197,154,229.
        /// </summary>
        public static readonly DependencyProperty ComboBoxHoverBorderColorProperty = CreateProperty("ComboBox-Hover-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));

        /// <summary>
        /// The selected background runs from 253,225,160 to 253,218,155. The top equals the shared
        /// selection fill used in the ApplicationMenu.
        /// </summary>
        public static readonly DependencyProperty ComboBoxSelectBackgroundTopColorProperty = CreateProperty("ComboBox-Select-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 225, 160));

        /// <summary>
        /// The selected background bottom is 253,218,155.
        /// </summary>
        public static readonly DependencyProperty ComboBoxSelectBackgroundBottomColorProperty = CreateProperty("ComboBox-Select-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 218, 155));
        /// <summary>
        /// The highlight for a hovered selection is 255,244,206.
        /// ListBox-Select-Hover-Background-Top and FileTabs-HorizListBox-Hover use the same value.
        /// </summary>
        public static readonly DependencyProperty ComboBoxHoverSelectHighlightColorProperty = CreateProperty("ComboBox-Hover-Select-Highlight",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 244, 206));

        /// <summary>
        /// The combo box separator is 197,154,229. ComboBox-Separator-Brush wraps it, and that
        /// brush is the fourth entry ForceReInitResources overwrites with the mix color, so at run
        /// time the separator may no longer follow this value.
        /// </summary>
        public static readonly DependencyProperty ComboBoxSeparatorColorProperty = CreateProperty("ComboBox-Separator",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));


        /// <summary>
        /// The check box background 196,193,196 is also the Toolbar-Background default.
        /// </summary>
        public static readonly DependencyProperty CheckBoxBackgroundColorProperty = CreateProperty("CheckBox-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(196, 193, 196));


        /// <summary>
        /// The check box border is 52,50,53.
        /// </summary>
        public static readonly DependencyProperty CheckBoxBorderColorProperty = CreateProperty("CheckBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(52, 50, 53));


        /// <summary>
        /// The hover background is 214,212,214 with a black border in the next key.
        /// </summary>
        public static readonly DependencyProperty CheckBoxHoverBackgroundColorProperty = CreateProperty("CheckBox-Hover-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(214, 212, 214));

        /// <summary>
        /// The hover border is black.
        /// </summary>
        public static readonly DependencyProperty CheckBoxHoverBorderColorProperty = CreateProperty("CheckBox-Hover-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 0, 0));


        /// <summary>
        /// The pressed background 255,240,192 and border 241,158,19 switch to warm tones. The
        /// border value is repeated by ListBox-Select-Hover-Border.
        /// </summary>
        public static readonly DependencyProperty CheckBoxPressedBackgroundColorProperty = CreateProperty("CheckBox-Pressed-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 240, 192));

        /// <summary>
        /// The pressed border is 241,158,19.
        /// </summary>
        public static readonly DependencyProperty CheckBoxPressedBorderColorProperty = CreateProperty("CheckBox-Pressed-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(241, 158, 19));


        /// <summary>
        /// The check mark is the orange accent 255,127,39.
        /// </summary>
        public static readonly DependencyProperty CheckBoxCheckColorProperty = CreateProperty("CheckBox-Check",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));



        /// <summary>
        /// The push button active text is 108,74,149, a value not used elsewhere in this file.
        /// </summary>
        public static readonly DependencyProperty PushButtonActiveTextColorProperty = CreateProperty("PushButton-Active-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(108, 74, 149));

        /// <summary>
        /// The push button background runs from 31,29,31 to 62,60,63. PushButton-Background-Brush
        /// reads only the top key.
        /// </summary>
        public static readonly DependencyProperty PushButtonBackgroundTopColorProperty = CreateProperty("PushButton-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The push button background bottom is 62,60,63.
        /// </summary>
        public static readonly DependencyProperty PushButtonBackgroundBottomColorProperty = CreateProperty("PushButton-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(62, 60, 63));


        /// <summary>
        /// The push button border is 31,29,31, the same as the background top, so the upper edge of
        /// a push button has no contrast by default.
        /// </summary>
        public static readonly DependencyProperty PushButtonBorderColorProperty = CreateProperty("PushButton-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));


        /// <summary>
        /// The active background runs from 54,51,55 to 72,70,73. The active shadow key below
        /// repeats the top value.
        /// </summary>
        public static readonly DependencyProperty PushButtonActiveBackgroundTopColorProperty = CreateProperty("PushButton-Active-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(54, 51, 55));

        /// <summary>
        /// The active background bottom is 72,70,73.
        /// </summary>
        public static readonly DependencyProperty PushButtonActiveBackgroundBottomColorProperty = CreateProperty("PushButton-Active-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(72, 70, 73));
        /// <summary>
        /// The active shadow 54,51,55 equals the active background top. No brush entry reads this
        /// shadow key.
        /// </summary>
        public static readonly DependencyProperty PushButtonActiveShadowColorProperty = CreateProperty("PushButton-Active-Shadow",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(54, 51, 55));



        /// <summary>
        /// The hover border is 53,51,54.
        /// </summary>
        public static readonly DependencyProperty PushButtonHoverBorderColorProperty = CreateProperty("PushButton-Hover-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 54));

        /// <summary>
        /// The hover background falls sharply from 206,203,207 to 88,84,88.
        /// PushButton-Hover-Background-Brush reads only the light top key.
        /// </summary>
        public static readonly DependencyProperty PushButtonHoverBackgroundTopColorProperty = CreateProperty("PushButton-Hover-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(206, 203, 207));

        /// <summary>
        /// The hover background bottom is 88,84,88.
        /// </summary>
        public static readonly DependencyProperty PushButtonHoverBackgroundBottomColorProperty = CreateProperty("PushButton-Hover-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(88, 84, 88));



        /// <summary>
        /// The group grip 225,222,225 is paired with a shadow of 173,171,173.
        /// </summary>
        public static readonly DependencyProperty GroupGripColorProperty = CreateProperty("Group-Grip",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(225, 222, 225));
        /// <summary>
        /// The grip shadow is 173,171,173, the same as the ComboBox arrow shadow.
        /// </summary>
        public static readonly DependencyProperty GroupGripShadowColorProperty = CreateProperty("Group-Grip-Shadow",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(173, 171, 173));

        /// <summary>
        /// The category border is 81,79,85 over a background of 62,60,64.
        /// </summary>
        public static readonly DependencyProperty CategoryBorderColorProperty = CreateProperty("Category-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(81, 79, 85));
        /// <summary>
        /// The category background is 62,60,64.
        /// </summary>
        public static readonly DependencyProperty CategoryBackgroundColorProperty = CreateProperty("Category-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(62, 60, 64));
        /// <summary>
        /// The category button hover background 206,203,207 is the same light gray as the
        /// PushButton and SpinControl hover tops.
        /// </summary>
        public static readonly DependencyProperty CategoryButtonHoverBackgroundColorProperty = CreateProperty("Category-Button-Hover-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(206, 203, 207));

        /// <summary>
        /// The category button click background 157,155,158 is darker than its hover value.
        /// </summary>
        public static readonly DependencyProperty CategoryButtonClickBackgroundColorProperty = CreateProperty("Category-Button-Click-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(157, 155, 158));



        /// <summary>
        /// The expander outline 209,205,209 is paired with the orange fill 255,127,39 and a shadow
        /// of 183,177,183.
        /// </summary>
        public static readonly DependencyProperty CategoryExpanderColorProperty = CreateProperty("Category-Expander",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(209, 205, 209));

        /// <summary>
        /// The expander fill is 255,127,39.
        /// </summary>
        public static readonly DependencyProperty CategoryExpanderFillColorProperty = CreateProperty("Category-Expander-Fill",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));

        /// <summary>
        /// The expander shadow is 183,177,183.
        /// </summary>
        public static readonly DependencyProperty CategoryExpanderShadowColorProperty = CreateProperty("Category-Expander-Shadow",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(183, 177, 183));



        /// <summary>
        /// The text input background is 31,29,31.
        /// </summary>
        public static readonly DependencyProperty TextInputBackgroundColorProperty = CreateProperty("TextInput-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The text input border is 106,101,107.
        /// </summary>
        public static readonly DependencyProperty TextInputBorderColorProperty = CreateProperty("TextInput-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(106, 101, 107));

        /// <summary>
        /// The text input inner shadow 175,131,206 has no stock brush entry.
        /// </summary>
        public static readonly DependencyProperty TextInputInnerShadowColorProperty = CreateProperty("TextInput-InnerShadow",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(175, 131, 206));


        /// <summary>
        /// The active text input runs from 31,29,31 to 53,51,53. The top equals the idle
        /// background, so activation shows first at the lower part of the field.
        /// </summary>
        public static readonly DependencyProperty TextInputActiveBackgroundTopColorProperty = CreateProperty("TextInput-Active-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The active background bottom is 53,51,53.
        /// </summary>
        public static readonly DependencyProperty TextInputActiveBackgroundBottomColorProperty = CreateProperty("TextInput-Active-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));


        /// <summary>
        /// The active highlight is 81,79,85.
        /// </summary>
        public static readonly DependencyProperty TextInputActiveHighlightColorProperty = CreateProperty("TextInput-Active-Highlight",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(81, 79, 85));


        /// <summary>
        /// The active text 0,255,255 has no stock brush entry. TextInput-Text-Brush reads the plain
        /// white text key that follows.
        /// </summary>
        public static readonly DependencyProperty TextInputActiveTextColorProperty = CreateProperty("TextInput-Active-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 255, 255));

        /// <summary>
        /// The plain text input text is white.
        /// </summary>
        public static readonly DependencyProperty TextInputTextColorProperty = CreateProperty("TextInput-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));


        /// <summary>
        /// The disabled text 171,131,206 matches Control-Text-Disabled.
        /// </summary>
        public static readonly DependencyProperty TextInputDisabledTextColorProperty = CreateProperty("TextInput-Disabled-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(171, 131, 206));


        /// <summary>
        /// The inactive text 153,156,160 matches Control-Text-Inactive.
        /// </summary>
        public static readonly DependencyProperty TextInputInactiveTextColorProperty = CreateProperty("TextInput-Inactive-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(153, 156, 160));

        /// <summary>
        /// The active border is 197,154,229.
        /// </summary>
        public static readonly DependencyProperty TextInputActiveBorderColorProperty = CreateProperty("TextInput-Active-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));


        /// <summary>
        /// The spin control highlight is 78,75,78. No stock brush reads it.
        /// </summary>
        public static readonly DependencyProperty SpinControlHighlightColorProperty = CreateProperty("SpinControl-Highlight",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(78, 75, 78));

        /// <summary>
        /// The spin control border is 53,51,53.
        /// </summary>
        public static readonly DependencyProperty SpinControlBorderColorProperty = CreateProperty("SpinControl-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(53, 51, 53));


        /// <summary>
        /// The spin arrow 206,203,207 equals the hover background top that follows, so a hovered
        /// arrow has no contrast against the upper part of the fill by default.
        /// </summary>
        public static readonly DependencyProperty SpinControlArrowColorProperty = CreateProperty("SpinControl-Arrow",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(206, 203, 207));


        /// <summary>
        /// The hover background runs from 206,203,207 to 88,84,88.
        /// </summary>
        public static readonly DependencyProperty SpinControlHoverBackgroundTopColorProperty = CreateProperty("SpinControl-Hover-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(206, 203, 207));

        /// <summary>
        /// The hover background bottom is 88,84,88.
        /// </summary>
        public static readonly DependencyProperty SpinControlHoverBackgroundBottomColorProperty = CreateProperty("SpinControl-Hover-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(88, 84, 88));


        /// <summary>
        /// The click background runs from 156,154,157 to 115,111,115.
        /// </summary>
        public static readonly DependencyProperty SpinControlClickBackgroundTopColorProperty = CreateProperty("SpinControl-Click-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(156, 154, 157));

        /// <summary>
        /// The click background bottom is 115,111,115.
        /// </summary>
        public static readonly DependencyProperty SpinControlClickBackgroundBottomColorProperty = CreateProperty("SpinControl-Click-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(115, 111, 115));


        /// <summary>
        /// The idle spin background runs from 81,79,82 to 106,102,106. The bottom equals
        /// ComboBox-Background-Bottom.
        /// </summary>
        public static readonly DependencyProperty SpinControlBackgroundTopColorProperty = CreateProperty("SpinControl-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(81, 79, 82));

        /// <summary>
        /// The idle background bottom is 106,102,106.
        /// </summary>
        public static readonly DependencyProperty SpinControlBackgroundBottomColorProperty = CreateProperty("SpinControl-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(106, 102, 106));


        /// <summary>
        /// The tree control border is 88,83,88.
        /// </summary>
        public static readonly DependencyProperty TreeControlBorderColorProperty = CreateProperty("TreeControl-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(88, 83, 88));


        /// <summary>
        /// The tree connector line is 74,71,75.
        /// </summary>
        public static readonly DependencyProperty TreeControlLineColorProperty = CreateProperty("TreeControl-Line",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(74, 71, 75));

        /// <summary>
        /// The plain, active and inactive selection backgrounds are all 253,225,160, so the focus
        /// state of a selected node does not show in its fill by default.
        /// </summary>
        public static readonly DependencyProperty TreeControlSelectBackgroundColorProperty = CreateProperty("TreeControl-Select-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 225, 160));

        /// <summary>
        /// The active selection background is 253,225,160.
        /// </summary>
        public static readonly DependencyProperty TreeControlSelectActiveBackgroundColorProperty = CreateProperty("TreeControl-Select-Active-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 225, 160));

        /// <summary>
        /// The inactive selection background is 253,225,160.
        /// </summary>
        public static readonly DependencyProperty TreeControlSelectInactiveBackgroundColorProperty = CreateProperty("TreeControl-Select-Inactive-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 225, 160));

        /// <summary>
        /// The tree text is white.
        /// </summary>
        public static readonly DependencyProperty TreeControlTextColorProperty = CreateProperty("TreeControl-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The disabled tree text is 106,106,106.
        /// </summary>
        public static readonly DependencyProperty TreeControlDisabledTextColorProperty = CreateProperty("TreeControl-Disabled-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(106, 106, 106));


        /// <summary>
        /// The inactive tree text is 168,168,168.
        /// </summary>
        public static readonly DependencyProperty TreeControlInactiveTextColorProperty = CreateProperty("TreeControl-Inactive-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(168, 168, 168));

        /// <summary>
        /// The selected text and the selected inactive text are both white.
        /// </summary>
        public static readonly DependencyProperty TreeControlSelectTextColorProperty = CreateProperty("TreeControl-Select-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The selected inactive text is white.
        /// </summary>
        public static readonly DependencyProperty TreeControlSelectInactiveTextColorProperty = CreateProperty("TreeControl-Select-Inactive-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The selected disabled text is 168,168,168, the same as the inactive tree text.
        /// </summary>
        public static readonly DependencyProperty TreeControlSelectDisabledTextColorProperty = CreateProperty("TreeControl-Select-Disabled-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(168, 168, 168));


        /// <summary>
        /// The list box border is 106,102,106 and its grid lines, in the next key, are 88,84,88.
        /// </summary>
        public static readonly DependencyProperty ListBoxBorderColorProperty = CreateProperty("ListBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(106, 102, 106));

        /// <summary>
        /// The list box grid is 88,84,88.
        /// </summary>
        public static readonly DependencyProperty ListBoxGridColorProperty = CreateProperty("ListBox-Grid",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(88, 84, 88));


        /// <summary>
        /// The hover background runs from 72,70,73 to 61,59,63, darker at the bottom.
        /// ListBox-Hover-Background-Brush reads only the top key.
        /// </summary>
        public static readonly DependencyProperty ListBoxHoverBackgroundTopColorProperty = CreateProperty("ListBox-Hover-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(72, 70, 73));

        /// <summary>
        /// The hover background bottom is 61,59,63.
        /// </summary>
        public static readonly DependencyProperty ListBoxHoverBackgroundBottomColorProperty = CreateProperty("ListBox-Hover-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(61, 59, 63));


        /// <summary>
        /// The hover border 144,142,146 is also the ListBox-InnerShadow default.
        /// </summary>
        public static readonly DependencyProperty ListBoxHoverBorderColorProperty = CreateProperty("ListBox-Hover-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(144, 142, 146));


        /// <summary>
        /// The click background runs from 88,84,88 to 81,77,81.
        /// </summary>
        public static readonly DependencyProperty ListBoxClickBackgroundTopColorProperty = CreateProperty("ListBox-Click-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(88, 84, 88));

        /// <summary>
        /// The click background bottom is 81,77,81.
        /// </summary>
        public static readonly DependencyProperty ListBoxClickBackgroundBottomColorProperty = CreateProperty("ListBox-Click-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(81, 77, 81));


        /// <summary>
        /// The click border is 175,131,206.
        /// </summary>
        public static readonly DependencyProperty ListBoxClickBorderColorProperty = CreateProperty("ListBox-Click-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(175, 131, 206));



        /// <summary>
        /// The selected background runs from 253,225,160 to 225,202,126.
        /// ListBox-Select-Background-Brush reads the top key.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectBackgroundTopColorProperty = CreateProperty("ListBox-Select-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 225, 160));

        /// <summary>
        /// The selected background bottom is 225,202,126.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectBackgroundBottomColorProperty = CreateProperty("ListBox-Select-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(225, 202, 126));


        /// <summary>
        /// The selected border is the orange accent 255,127,39.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectBorderColorProperty = CreateProperty("ListBox-Select-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));

        /// <summary>
        /// The inactive selection runs from 158,136,81 to 142,121,71, a dimmer version of the
        /// active selection.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectInactiveBackgroundTopColorProperty = CreateProperty("ListBox-Select-Inactive-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(158, 136, 81));

        /// <summary>
        /// The inactive selection bottom is 142,121,71.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectInactiveBackgroundBottomColorProperty = CreateProperty("ListBox-Select-Inactive-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(142, 121, 71));



        /// <summary>
        /// The hovered selection runs from 255,244,206 to 238,226,187, with a border of 241,158,19
        /// in the key after.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectHoverBackgroundTopColorProperty = CreateProperty("ListBox-Select-Hover-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 244, 206));

        /// <summary>
        /// The hovered selection bottom is 238,226,187.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectHoverBackgroundBottomColorProperty = CreateProperty("ListBox-Select-Hover-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(238, 226, 187));


        /// <summary>
        /// The hovered selection border is 241,158,19, the same as CheckBox-Pressed-Border.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectHoverBorderColorProperty = CreateProperty("ListBox-Select-Hover-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(241, 158, 19));


        /// <summary>
        /// The inner shadow is 144,142,146.
        /// </summary>
        public static readonly DependencyProperty ListBoxInnerShadowColorProperty = CreateProperty("ListBox-InnerShadow",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(144, 142, 146));



        /// <summary>
        /// The list text is white.
        /// </summary>
        public static readonly DependencyProperty ListBoxTextColorProperty = CreateProperty("ListBox-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The disabled list text is 106,106,106, the same as TreeControl-Disabled-Text.
        /// </summary>
        public static readonly DependencyProperty ListBoxDisabledTextColorProperty = CreateProperty("ListBox-Disabled-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(106, 106, 106));


        /// <summary>
        /// The inactive list text is 168,168,168.
        /// </summary>
        public static readonly DependencyProperty ListBoxInactiveTextColorProperty = CreateProperty("ListBox-Inactive-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(168, 168, 168));

        /// <summary>
        /// Selected list text is 64,64,64, dark for the light selection fill, while the tree
        /// control's selected text is white. The selected inactive key that follows has the same
        /// 64,64,64.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectTextColorProperty = CreateProperty("ListBox-Select-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(64, 64, 64));

        /// <summary>
        /// The selected inactive text is 64,64,64.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectInactiveTextColorProperty = CreateProperty("ListBox-Select-Inactive-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(64, 64, 64));

        /// <summary>
        /// The selected disabled text is 168,168,168.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectDisabledTextColorProperty = CreateProperty("ListBox-Select-Disabled-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(168, 168, 168));


        /// <summary>
        /// The column header runs from 88,84,88 to 81,77,81. ListBox-ColumnHeader-Background-Brush
        /// reads the top key.
        /// </summary>
        public static readonly DependencyProperty ListBoxColumnHeaderBackgroundTopColorProperty = CreateProperty("ListBox-ColumnHeader-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(88, 84, 88));

        /// <summary>
        /// The column header background bottom is 81,77,81.
        /// </summary>
        public static readonly DependencyProperty ListBoxColumnHeaderBackgroundBottomColorProperty = CreateProperty("ListBox-ColumnHeader-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(81, 77, 81));

        /// <summary>
        /// The column header border is 106,102,106.
        /// </summary>
        public static readonly DependencyProperty ListBoxColumnHeaderBorderColorProperty = CreateProperty("ListBox-ColumnHeader-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(106, 102, 106));


        /// <summary>
        /// The column header text is white.
        /// </summary>
        public static readonly DependencyProperty ListBoxColumnHeaderTextColorProperty = CreateProperty("ListBox-ColumnHeader-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));


        /// <summary>
        /// The column header sort arrow 206,118,77 is also CommandLine-Hint-Header-Text.
        /// </summary>
        public static readonly DependencyProperty ListBoxColumnHeaderArrowColorProperty = CreateProperty("ListBox-ColumnHeader-Arrow",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(206, 118, 77));

        /// <summary>
        /// The sort cell background runs from 106,102,106 to 115,111,115. Its brush reads the top
        /// key.
        /// </summary>
        public static readonly DependencyProperty ListBoxColumnHeaderSortCellBackgroundTopColorProperty = CreateProperty("ListBox-ColumnHeader-SortCell-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(106, 102, 106));

        /// <summary>
        /// The sort cell background bottom is 115,111,115.
        /// </summary>
        public static readonly DependencyProperty ListBoxColumnHeaderSortCellBackgroundBottomColorProperty = CreateProperty("ListBox-ColumnHeader-SortCell-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(115, 111, 115));


        /// <summary>
        /// The group header text is 255,199,204.
        /// </summary>
        public static readonly DependencyProperty ListBoxGroupHeaderTextColorProperty = CreateProperty("ListBox-GroupHeader-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 199, 204));



        /// <summary>
        /// The tab control border is 31,29,31, the same as the active background in the next key,
        /// so an active tab has no visible border by default.
        /// </summary>
        public static readonly DependencyProperty TabControlBorderColorProperty = CreateProperty("TabControl-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));


        /// <summary>
        /// The active tab control background is 31,29,31.
        /// </summary>
        public static readonly DependencyProperty TabControlActiveBackgroundColorProperty = CreateProperty("TabControl-Active-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));


        /// <summary>
        /// The inactive tab control background is 41,39,43. No stock brush reads any TabControl
        /// key.
        /// </summary>
        public static readonly DependencyProperty TabControlInactiveBackgroundColorProperty = CreateProperty("TabControl-Inactive-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(41, 39, 43));

        public static readonly DependencyProperty StatusBarTooltipBackgroundColorProperty = CreateProperty("StatusBar-Tooltip-Background",
           typeof(Color), typeof(PaletteTheme), Color.FromRgb(54, 51, 55));

        /// <summary>
        /// The status bar tooltip state text is 175,131,206.
        /// </summary>
        public static readonly DependencyProperty StatusBarTooltipStateTextColorProperty = CreateProperty("StatusBar-Tooltip-State-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(175, 131, 206));

        /// <summary>
        /// The key string repeats the prefix as "StatusBar-StatusBar-OuterBorder", unlike the field
        /// name. String lookups must use that doubled form, and its brush key
        /// "StatusBar-StatusBar-OuterBorder-Brush" does the same.
        /// </summary>
        public static readonly DependencyProperty StatusBarOuterBorderColorProperty = CreateProperty("StatusBar-StatusBar-OuterBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(78, 75, 78));

        /// <summary>
        /// The inner border key is also doubled, "StatusBar-StatusBar-InnerBorder". Its default,
        /// 78,75,78, equals the outer border.
        /// </summary>
        public static readonly DependencyProperty StatusBarInnerBorderColorProperty = CreateProperty("StatusBar-StatusBar-InnerBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(78, 75, 78));

        /// <summary>
        /// The status bar background is 41,39,43.
        /// </summary>
        public static readonly DependencyProperty StatusBarBackgroundColorProperty = CreateProperty("StatusBar-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(41, 39, 43));

        /// <summary>
        /// The status bar text is white.
        /// </summary>
        public static readonly DependencyProperty StatusBarTextColorProperty = CreateProperty("StatusBar-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));


        /// <summary>
        /// The status bar separator is 78,75,78, the same as both status bar borders.
        /// </summary>
        public static readonly DependencyProperty StatusBarSeparatorColorProperty = CreateProperty("StatusBar-Separator",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(78, 75, 78));


        /// <summary>
        /// The file tab border is black. No stock brush reads it.
        /// </summary>
        public static readonly DependencyProperty FileTabsBorderColorProperty = CreateProperty("FileTabs-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 0, 0));


        /// <summary>
        /// The active file tab runs from 31,29,31 to 58,56,59. Unlike most gradient pairs, both
        /// ends have a brush: FileTabs-Active-Background-Brush reads the top and
        /// FileTabs-Active-Inverse-Background-Brush reads the bottom.
        /// </summary>
        public static readonly DependencyProperty FileTabsActiveBackgroundTopColorProperty = CreateProperty("FileTabs-Active-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));

        /// <summary>
        /// The active file tab bottom is 58,56,59, read by the Inverse brush.
        /// </summary>
        public static readonly DependencyProperty FileTabsActiveBackgroundBottomColorProperty = CreateProperty("FileTabs-Active-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(58, 56, 59));


        /// <summary>
        /// The inactive file tab runs the other way, from 41,39,43 at the top to the darker
        /// 31,29,31 at the bottom. Both ends again get their own brush, plain and Inverse.
        /// </summary>
        public static readonly DependencyProperty FileTabsInactiveBackgroundTopColorProperty = CreateProperty("FileTabs-Inactive-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(41, 39, 43));

        /// <summary>
        /// The inactive file tab bottom is 31,29,31.
        /// </summary>
        public static readonly DependencyProperty FileTabsInactiveBackgroundBottomColorProperty = CreateProperty("FileTabs-Inactive-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));


        /// <summary>
        /// The tab row background is 31,29,31.
        /// </summary>
        public static readonly DependencyProperty FileTabsRowBackgroundColorProperty = CreateProperty("FileTabs-Row-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));


        /// <summary>
        /// The inner highlight 58,56,59 equals the active tab bottom and the highlight top that
        /// follows.
        /// </summary>
        public static readonly DependencyProperty FileTabsInnerHighlightColorProperty = CreateProperty("FileTabs-Inner-Highlight",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(58, 56, 59));


        /// <summary>
        /// The highlight runs from 58,56,59 to 30,28,30. FileTabs-Highlight-Brush reads the top and
        /// FileTabs-Inverse-Highlight-Brush reads the bottom.
        /// </summary>
        public static readonly DependencyProperty FileTabsHighlightTopColorProperty = CreateProperty("FileTabs-Highlight-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(58, 56, 59));

        /// <summary>
        /// The highlight bottom is 30,28,30.
        /// </summary>
        public static readonly DependencyProperty FileTabsHighlightBottomColorProperty = CreateProperty("FileTabs-Highlight-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(30, 28, 30));


        /// <summary>
        /// The horizontal list box background is 31,29,31.
        /// </summary>
        public static readonly DependencyProperty FileTabsHorizListBoxBackgroundColorProperty = CreateProperty("FileTabs-HorizListBox-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(31, 29, 31));


        /// <summary>
        /// The horizontal list box hover 255,244,206 matches the ComboBox highlight for a hovered
        /// selection.
        /// </summary>
        public static readonly DependencyProperty FileTabsHorizListBoxHoverColorProperty = CreateProperty("FileTabs-HorizListBox-Hover",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 244, 206));


        /// <summary>
        /// The active border of the horizontal list box is 255,127,39.
        /// </summary>
        public static readonly DependencyProperty FileTabsHorizListBoxActiveBorderColorProperty = CreateProperty("FileTabs-HorizListBox-Active-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));
        /// <summary>
        /// The new-tab button foreground is white in its idle, click and hover keys, so its glyph
        /// does not change color between states by default.
        /// </summary>
        public static readonly DependencyProperty FileTabsNewButtonForegroundColorProperty = CreateProperty("FileTabs-NewButton-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The new-tab button click foreground is white.
        /// </summary>
        public static readonly DependencyProperty FileTabsNewButtonForegroundClickColorProperty = CreateProperty("FileTabs-NewButton-Foreground-Click",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The new-tab button hover foreground is white.
        /// </summary>
        public static readonly DependencyProperty FileTabsNewButtonForegroundHoverColorProperty = CreateProperty("FileTabs-NewButton-Foreground-Hover",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The close button foreground is also white in all three states.
        /// </summary>
        public static readonly DependencyProperty FileTabsCloseButtonForegroundColorProperty = CreateProperty("FileTabs-CloseButton-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The close button click foreground is white.
        /// </summary>
        public static readonly DependencyProperty FileTabsCloseButtonForegroundClickColorProperty = CreateProperty("FileTabs-CloseButton-Foreground-Click",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The close button hover foreground is white.
        /// </summary>
        public static readonly DependencyProperty FileTabsCloseButtonForegroundHoverColorProperty = CreateProperty("FileTabs-CloseButton-Foreground-Hover",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));

        /// <summary>
        /// The tab button hover fill is 52,50,53 and its border, in the next key, is 115,111,115.
        /// </summary>
        public static readonly DependencyProperty FileTabsButtonHoverColorProperty = CreateProperty("FileTabs-Button-Hover",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(52, 50, 53));


        /// <summary>
        /// The tab button hover border is 115,111,115.
        /// </summary>
        public static readonly DependencyProperty FileTabsButtonHoverBorderColorProperty = CreateProperty("FileTabs-Button-Hover-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(115, 111, 115));


        /// <summary>
        /// The focus background top and bottom are both 253,225,160, a flat fill.
        /// IPE-Text-Focus-Background-Brush reads the top key.
        /// </summary>
        public static readonly DependencyProperty IPETextFocusBackgroundTopColorProperty = CreateProperty("IPE-Text-Focus-Background-Top",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 225, 160));

        /// <summary>
        /// The focus background bottom is 253,225,160.
        /// </summary>
        public static readonly DependencyProperty IPETextFocusBackgroundBottomColorProperty = CreateProperty("IPE-Text-Focus-Background-Bottom",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 225, 160));



        #region Ribbon
        /// <summary>
        /// The ribbon scroll bar thumb fill 253,212,150 is the source of ScrollBar-Thumb-Brush. In
        /// the stock brush block that is the only brush whose source is a Ribbon key.
        /// QAT-List-Header-Background and CommandLine-Hint-ScrollBar-Thumb use the same value.
        /// </summary>
        public static readonly DependencyProperty RibbonScrollBarThumbFillColorProperty = CreateProperty("RibbonScrollBar-Thumb-Fill",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 212, 150));

        /// <summary>
        /// The thumb rollover border is 175,131,206.
        /// </summary>
        public static readonly DependencyProperty RibbonScrollBarThumbRolloverBorderColorProperty = CreateProperty("RibbonScrollBar-Thumb-Rollover-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(175, 131, 206));

        /// <summary>
        /// The thumb rollover gradient has four numbered stops, from 255,247,216 down to
        /// 255,203,123. Red stays at 255, green falls 247, 231, 224, 203 and blue falls 216, 174,
        /// 156, 123.
        /// </summary>
        public static readonly DependencyProperty RibbonScrollBarThumbRolloverGradientColor1Property = CreateProperty("RibbonScrollBar-Thumb-Rollover-Gradient-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 247, 216));

        /// <summary>
        /// Stop 2 is 255,231,174.
        /// </summary>
        public static readonly DependencyProperty RibbonScrollBarThumbRolloverGradientColor2Property = CreateProperty("RibbonScrollBar-Thumb-Rollover-Gradient-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 231, 174));

        /// <summary>
        /// Stop 3 is 255,224,156. The RibbonGallery-Background-Fill and
        /// RibbonSlider-Track-Decrease-Background keys use the same value.
        /// </summary>
        public static readonly DependencyProperty RibbonScrollBarThumbRolloverGradientColor3Property = CreateProperty("RibbonScrollBar-Thumb-Rollover-Gradient-Color3",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 224, 156));

        /// <summary>
        /// Stop 4, the darkest, is 255,203,123.
        /// </summary>
        public static readonly DependencyProperty RibbonScrollBarThumbRolloverGradientColor4Property = CreateProperty("RibbonScrollBar-Thumb-Rollover-Gradient-Color4",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 203, 123));



        /// <summary>
        /// This key spells "Scrollbar" with a lowercase b, unlike the thumb keys above, so any
        /// lookup by string must copy it exactly. Its default is 255,231,151.
        /// </summary>
        public static readonly DependencyProperty RibbonScrollbarTrackBackgroundColorProperty = CreateProperty("RibbonScrollbar-Track-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 231, 151));

        /// <summary>
        /// The track border is 224,161,49.
        /// </summary>
        public static readonly DependencyProperty RibbonScrollbarTrackBorderColorProperty = CreateProperty("RibbonScrollbar-Track-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(224, 161, 49));



        /// <summary>
        /// The tab item foreground is 25,23,26 in its plain, selected and rollover keys, so tab
        /// text does not change color between states by default.
        /// </summary>
        public static readonly DependencyProperty RibbonTabItemForegroundColorProperty = CreateProperty("RibbonTabItem-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(25, 23, 26));


        /// <summary>
        /// The selected tab foreground is 25,23,26.
        /// </summary>
        public static readonly DependencyProperty RibbonTabItemSelectedForegroundColorProperty = CreateProperty("RibbonTabItem-Selected-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(25, 23, 26));

        /// <summary>
        /// The rollover tab foreground is 25,23,26.
        /// </summary>
        public static readonly DependencyProperty RibbonTabItemRolloverForegroundColorProperty = CreateProperty("RibbonTabItem-Rollover-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(25, 23, 26));



        /// <summary>
        /// The ribbon arrow is the orange accent 255,127,39.
        /// </summary>
        public static readonly DependencyProperty RibbonArrowColorProperty = CreateProperty("Ribbon-Arrow",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));


        /// <summary>
        /// The active button background runs from 255,247,216 to 255,231,175.
        /// </summary>
        public static readonly DependencyProperty RibbonButtonBackgroundActiveColor1Property = CreateProperty("RibbonButton-Background-Active-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 247, 216));

        /// <summary>
        /// The active background Color2 is 255,231,175.
        /// </summary>
        public static readonly DependencyProperty RibbonButtonBackgroundActiveColor2Property = CreateProperty("RibbonButton-Background-Active-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 231, 175));



        /// <summary>
        /// The panel content background runs from 210,216,234 to 77,103,217, a wide spread in red
        /// and green.
        /// </summary>
        public static readonly DependencyProperty RibbonPanelContentBackgroundColor1Property = CreateProperty("RibbonPanel-Content-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(210, 216, 234));

        /// <summary>
        /// Panel content Color2 is 77,103,217.
        /// </summary>
        public static readonly DependencyProperty RibbonPanelContentBackgroundColor2Property = CreateProperty("RibbonPanel-Content-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(77, 103, 217));



        /// <summary>
        /// The active rollover pair, 255,234,123 to 255,214,75, is repeated exactly by the pressed
        /// pair further down, so active rollover and pressed look the same by default.
        /// </summary>
        public static readonly DependencyProperty RibbonButtonBackgroundActiveRolloverColor1Property = CreateProperty("RibbonButton-Background-Active-Rollover-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 234, 123));

        /// <summary>
        /// Active rollover Color2 is 255,214,75.
        /// </summary>
        public static readonly DependencyProperty RibbonButtonBackgroundActiveRolloverColor2Property = CreateProperty("RibbonButton-Background-Active-Rollover-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 214, 75));



        /// <summary>
        /// The active rollover border and the active border are both 156,177,226.
        /// </summary>
        public static readonly DependencyProperty RibbonButtonBorderActiveRolloverColorProperty = CreateProperty("RibbonButton-Border-Active-Rollover",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(156, 177, 226));

        /// <summary>
        /// The active border is 156,177,226.
        /// </summary>
        public static readonly DependencyProperty RibbonButtonBorderActiveColorProperty = CreateProperty("RibbonButton-Border-Active",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(156, 177, 226));


        /// <summary>
        /// The plain rollover runs from 253,250,229 to 255,214,75. The list button rollover keys
        /// that follow use the same pair.
        /// </summary>
        public static readonly DependencyProperty RibbonButtonBackgroundRolloverColor1Property = CreateProperty("RibbonButton-Background-Rollover-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 250, 229));

        /// <summary>
        /// Rollover Color2 is 255,214,75.
        /// </summary>
        public static readonly DependencyProperty RibbonButtonBackgroundRolloverColor2Property = CreateProperty("RibbonButton-Background-Rollover-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 214, 75));


        /// <summary>
        /// The list button rollover starts at 253,250,229, copying the plain button rollover.
        /// </summary>
        public static readonly DependencyProperty RibbonListButtonBackgroundRolloverColor1Property = CreateProperty("RibbonListButton-Background-Rollover-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 250, 229));

        /// <summary>
        /// List button rollover Color2 is 255,214,75.
        /// </summary>
        public static readonly DependencyProperty RibbonListButtonBackgroundRolloverColor2Property = CreateProperty("RibbonListButton-Background-Rollover-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 214, 75));


        /// <summary>
        /// The gallery background fill 255,224,156 equals stop 3 of the thumb rollover gradient.
        /// </summary>
        public static readonly DependencyProperty RibbonGalleryBackgroundFillColorProperty = CreateProperty("RibbonGallery-Background-Fill",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 224, 156));

        /// <summary>
        /// The list header background 253,205,109 recurs as the item-style idle Color1, the combo
        /// box select background, the toggle pressed background, the list box select background and
        /// the slide-out separator.
        /// </summary>
        public static readonly DependencyProperty RibbonListHeaderBackgroundColorProperty = CreateProperty("RibbonList-Header-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 205, 109));



        /// <summary>
        /// The button rollover border 255,204,102 equals the menu bar rollover border.
        /// </summary>
        public static readonly DependencyProperty RibbonButtonBorderRollOverColorProperty = CreateProperty("RibbonButton-Border-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 204, 102));


        /// <summary>
        /// The idle item-style button runs from 253,205,109 to 255,214,144, with a border of
        /// 205,157,21.
        /// </summary>
        public static readonly DependencyProperty RibbonItemStyleButtonBackgroundIdleColor1Property = CreateProperty("RibbonItemStyleButton-Background-Idle-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 205, 109));

        /// <summary>
        /// Item-style idle Color2 is 255,214,144.
        /// </summary>
        public static readonly DependencyProperty RibbonItemStyleButtonBackgroundIdleColor2Property = CreateProperty("RibbonItemStyleButton-Background-Idle-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 214, 144));


        /// <summary>
        /// The item-style border 205,157,21 is shared by the slider border, the combo box border
        /// and the indeterminate toggle middle border.
        /// </summary>
        public static readonly DependencyProperty RibbonItemStyleButtonBorderColorProperty = CreateProperty("RibbonItemStyleButton-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(205, 157, 21));



        /// <summary>
        /// The pressed background Color1 is 255,234,123, a copy of the active rollover start.
        /// </summary>
        public static readonly DependencyProperty RibbonButtonBackgroundPressedColor1Property = CreateProperty("RibbonButton-Background-Pressed-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 234, 123));

        /// <summary>
        /// Pressed Color2 is 255,214,75.
        /// </summary>
        public static readonly DependencyProperty RibbonButtonBackgroundPressedColor2Property = CreateProperty("RibbonButton-Background-Pressed-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 214, 75));



        /// <summary>
        /// The ribbon text 50,46,53 is the common dark text value of the light ribbon, QAT, color
        /// control and command line groups.
        /// </summary>
        public static readonly DependencyProperty RibbonTextForegroundColorProperty = CreateProperty("RibbonText-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(50, 46, 53));


        /// <summary>
        /// The disabled ribbon text 157,155,158 equals QATDisabledText-Foreground.
        /// </summary>
        public static readonly DependencyProperty RibbonDisabledTextForegroundColorProperty = CreateProperty("RibbonDisabledText-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(157, 155, 158));

        /// <summary>
        /// The disabled text box background 254,245,214 equals the enabled
        /// RibbonTextBox-Background, so disabled state does not show in the fill by default.
        /// </summary>
        public static readonly DependencyProperty RibbonDisabledTextBoxBackgroundColorProperty = CreateProperty("RibbonDisabledTextBox-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(254, 245, 214));




        /// <summary>
        /// The pressed border 213,171,97 is also the slider tick color.
        /// </summary>
        public static readonly DependencyProperty RibbonButtonBorderPressedColorProperty = CreateProperty("RibbonButton-Border-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(213, 171, 97));



        /// <summary>
        /// The plain ribbon button border is 245,219,121.
        /// </summary>
        public static readonly DependencyProperty RibbonButtonBorderColorProperty = CreateProperty("RibbonButton-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(245, 219, 121));



        /// <summary>
        /// The tabs list item container border is 255,216,128 on rollover and black when idle.
        /// </summary>
        public static readonly DependencyProperty RibbonTabsListItemContainerBorderRollOverColorProperty = CreateProperty("RibbonTabsList-ItemContainer-Border-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));

        /// <summary>
        /// The idle container border is black.
        /// </summary>
        public static readonly DependencyProperty RibbonTabsListItemContainerBorderColorProperty = CreateProperty("RibbonTabsList-ItemContainer-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 0, 0));


        /// <summary>
        /// The slider tick is 213,171,97.
        /// </summary>
        public static readonly DependencyProperty RibbonSliderTickColorProperty = CreateProperty("RibbonSlider-Tick",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(213, 171, 97));


        /// <summary>
        /// The active slider thumb is 255,203,81. The inactive thumb is the gradient in the next
        /// two keys.
        /// </summary>
        public static readonly DependencyProperty RibbonSliderThumbColorProperty = CreateProperty("RibbonSlider-Thumb",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 203, 81));


        /// <summary>
        /// The inactive thumb runs from 248,212,133 to 243,201,111. The start equals
        /// RibbonComboBox-Background-Color1.
        /// </summary>
        public static readonly DependencyProperty RibbonSliderThumbInactiveColor1Property = CreateProperty("RibbonSlider-Thumb-Inactive-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(248, 212, 133));

        /// <summary>
        /// Inactive thumb Color2 is 243,201,111.
        /// </summary>
        public static readonly DependencyProperty RibbonSliderThumbInactiveColor2Property = CreateProperty("RibbonSlider-Thumb-Inactive-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(243, 201, 111));



        /// <summary>
        /// The slider text is 50,46,53.
        /// </summary>
        public static readonly DependencyProperty RibbonSliderTextForegroundColorProperty = CreateProperty("RibbonSlider-Text-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(50, 46, 53));


        /// <summary>
        /// The slider text box border is 199,150,45 over a background of 254,242,194.
        /// </summary>
        public static readonly DependencyProperty RibbonSliderTextBoxBorderColorProperty = CreateProperty("RibbonSlider-TextBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(199, 150, 45));

        /// <summary>
        /// The slider text box background is 254,242,194.
        /// </summary>
        public static readonly DependencyProperty RibbonSliderTextBoxBackgroundColorProperty = CreateProperty("RibbonSlider-TextBox-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(254, 242, 194));


        /// <summary>
        /// The slider border is 205,157,21.
        /// </summary>
        public static readonly DependencyProperty RibbonSliderBorderColorProperty = CreateProperty("RibbonSlider-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(205, 157, 21));


        /// <summary>
        /// The part of the track on the decrease side of the thumb is 255,224,156.
        /// </summary>
        public static readonly DependencyProperty RibbonSliderTrackDecreaseBackgroundColorProperty = CreateProperty("RibbonSlider-Track-Decrease-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 224, 156));



        /// <summary>
        /// The combo box drop-down is 253,250,229 with a 255,216,128 border.
        /// </summary>
        public static readonly DependencyProperty RibbonComboBoxDropDownBackgroundColorProperty = CreateProperty("RibbonComboBox-DropDown-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 250, 229));

        /// <summary>
        /// The drop-down border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonComboBoxDropDownBorderColorProperty = CreateProperty("RibbonComboBox-DropDown-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));


        /// <summary>
        /// The combo box background runs from 248,212,133 to 242,200,113.
        /// </summary>
        public static readonly DependencyProperty RibbonComboBoxBackgroundColor1Property = CreateProperty("RibbonComboBox-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(248, 212, 133));

        /// <summary>
        /// Combo box background Color2 is 242,200,113.
        /// </summary>
        public static readonly DependencyProperty RibbonComboBoxBackgroundColor2Property = CreateProperty("RibbonComboBox-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(242, 200, 113));


        /// <summary>
        /// The combo box border is 205,157,21.
        /// </summary>
        public static readonly DependencyProperty RibbonComboBoxBorderColorProperty = CreateProperty("RibbonComboBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(205, 157, 21));



        /// <summary>
        /// The combo box rollover is 255,234,123 with a 255,216,128 border.
        /// </summary>
        public static readonly DependencyProperty RibbonComboBoxRollOverBackgroundColorProperty = CreateProperty("RibbonComboBox-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 234, 123));

        /// <summary>
        /// The rollover border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonComboBoxRollOverBorderColorProperty = CreateProperty("RibbonComboBox-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));


        /// <summary>
        /// The combo box select state is 253,205,109 with a 255,216,128 border.
        /// </summary>
        public static readonly DependencyProperty RibbonComboBoxSelectBackgroundColorProperty = CreateProperty("RibbonComboBox-Select-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 205, 109));

        /// <summary>
        /// The select border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonComboBoxSelectBorderColorProperty = CreateProperty("RibbonComboBox-Select-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));



        /// <summary>
        /// The combo box button copies the combo box's own rollover and pressed pairs: 255,234,123
        /// and 253,205,109, each with a 255,216,128 border.
        /// </summary>
        public static readonly DependencyProperty RibbonComboBoxButtonRollOverBackgroundColorProperty = CreateProperty("RibbonComboBoxButton-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 234, 123));

        /// <summary>
        /// The button rollover border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonComboBoxButtonRollOverBorderColorProperty = CreateProperty("RibbonComboBoxButton-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));


        /// <summary>
        /// The button pressed background is 253,205,109.
        /// </summary>
        public static readonly DependencyProperty RibbonComboBoxButtonPressedBackgroundColorProperty = CreateProperty("RibbonComboBoxButton-Pressed-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 205, 109));

        /// <summary>
        /// The button pressed border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonComboBoxButtonPressedBorderColorProperty = CreateProperty("RibbonComboBoxButton-Pressed-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));



        /// <summary>
        /// The toggle button states in this run all use the 255,216,128 border. Pressed is
        /// 253,205,109 and rollover 255,234,123.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonPressedBackgroundColorProperty = CreateProperty("RibbonToggleButton-Pressed-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 205, 109));

        /// <summary>
        /// The toggle pressed border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonPressedBorderColorProperty = CreateProperty("RibbonToggleButton-Pressed-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));


        /// <summary>
        /// The toggle rollover background is 255,234,123.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonRollOverBackgroundColorProperty = CreateProperty("RibbonToggleButton-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 234, 123));

        /// <summary>
        /// The toggle rollover border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonRollOverBorderColorProperty = CreateProperty("RibbonToggleButton-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));

        /// <summary>
        /// The checked background 253,187,41 is the same in the plain, pressed and rollover checked
        /// keys, so interaction does not change a checked toggle by default.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonCheckedBackgroundColorProperty = CreateProperty("RibbonToggleButton-Checked-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 187, 41));

        /// <summary>
        /// The checked border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonCheckedBorderColorProperty = CreateProperty("RibbonToggleButton-Checked-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));


        /// <summary>
        /// The checked pressed background is 253,187,41.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonCheckedPressedBackgroundColorProperty = CreateProperty("RibbonToggleButton-Checked-Pressed-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 187, 41));

        /// <summary>
        /// The checked pressed border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonCheckedPressedBorderColorProperty = CreateProperty("RibbonToggleButton-Checked-Pressed-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));


        /// <summary>
        /// The checked rollover background is 253,187,41.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonCheckedRollOverBackgroundColorProperty = CreateProperty("RibbonToggleButton-Checked-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 187, 41));

        /// <summary>
        /// The checked rollover border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonCheckedRollOverBorderColorProperty = CreateProperty("RibbonToggleButton-Checked-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));



        /// <summary>
        /// The indeterminate background 255,188,83 likewise repeats across the plain, pressed and
        /// rollover keys.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonIndeterminateBackgroundColorProperty = CreateProperty("RibbonToggleButton-Indeterminate-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 188, 83));

        /// <summary>
        /// The indeterminate border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonIndeterminateBorderColorProperty = CreateProperty("RibbonToggleButton-Indeterminate-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));


        /// <summary>
        /// The indeterminate pressed background is 255,188,83.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonIndeterminatePressedBackgroundColorProperty = CreateProperty("RibbonToggleButton-Indeterminate-Pressed-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 188, 83));

        /// <summary>
        /// The indeterminate pressed border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonIndeterminatePressedBorderColorProperty = CreateProperty("RibbonToggleButton-Indeterminate-Pressed-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));


        /// <summary>
        /// The indeterminate rollover background is 255,188,83.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonIndeterminateRollOverBackgroundColorProperty = CreateProperty("RibbonToggleButton-Indeterminate-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 188, 83));

        /// <summary>
        /// The indeterminate rollover border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonIndeterminateRollOverBorderColorProperty = CreateProperty("RibbonToggleButton-Indeterminate-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));

        /// <summary>
        /// The indeterminate state has separate inner and middle borders: the inner is 255,216,128
        /// like the outer, and the middle is the darker 205,157,21.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonIndeterminateInnerBorderColorProperty = CreateProperty("RibbonToggleButton-Indeterminate-Inner-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));

        /// <summary>
        /// The indeterminate middle border is 205,157,21.
        /// </summary>
        public static readonly DependencyProperty RibbonToggleButtonIndeterminateMiddleBorderColorProperty = CreateProperty("RibbonToggleButton-Indeterminate-Middle-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(205, 157, 21));


        /// <summary>
        /// The list box rollover is 255,234,123 with a 255,216,128 border.
        /// </summary>
        public static readonly DependencyProperty RibbonListBoxRollOverBackgroundColorProperty = CreateProperty("RibbonListBox-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 234, 123));


        /// <summary>
        /// The list box rollover border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonListBoxRollOverBorderColorProperty = CreateProperty("RibbonListBox-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));

        /// <summary>
        /// The list box select state is 253,205,109 with a 255,216,128 border.
        /// </summary>
        public static readonly DependencyProperty RibbonListBoxSelectBackgroundColorProperty = CreateProperty("RibbonListBox-Select-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 205, 109));

        /// <summary>
        /// The list box select border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonListBoxSelectBorderColorProperty = CreateProperty("RibbonListBox-Select-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));


        /// <summary>
        /// The list box separator is 255,231,175.
        /// </summary>
        public static readonly DependencyProperty RibbonListBoxSeparatorColorProperty = CreateProperty("RibbonListBox-Separator",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 231, 175));

        /// <summary>
        /// The check box border is 174,131,11 at rest and stays 174,131,11 for rollover and
        /// pressed.
        /// </summary>
        public static readonly DependencyProperty RibbonCheckBoxBorderColorProperty = CreateProperty("RibbonCheckBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(174, 131, 11));


        /// <summary>
        /// The check box background runs from 253,247,218 to 181,189,215, moving from a warm to a
        /// cool tone.
        /// </summary>
        public static readonly DependencyProperty RibbonCheckBoxBackgroundColor1Property = CreateProperty("RibbonCheckBox-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 247, 218));

        /// <summary>
        /// Check box background Color2 is 181,189,215.
        /// </summary>
        public static readonly DependencyProperty RibbonCheckBoxBackgroundColor2Property = CreateProperty("RibbonCheckBox-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(181, 189, 215));


        /// <summary>
        /// The check box rollover background is 253,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonCheckBoxRollOverBackgroundColorProperty = CreateProperty("RibbonCheckBox-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 216, 128));

        /// <summary>
        /// The check box rollover border is 174,131,11.
        /// </summary>
        public static readonly DependencyProperty RibbonCheckBoxRollOverBorderColorProperty = CreateProperty("RibbonCheckBox-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(174, 131, 11));


        /// <summary>
        /// The pressed check box background 253,247,218 equals the idle Color1.
        /// </summary>
        public static readonly DependencyProperty RibbonCheckBoxPressedBackgroundColorProperty = CreateProperty("RibbonCheckBox-Pressed-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 247, 218));

        /// <summary>
        /// The pressed check box border is 174,131,11.
        /// </summary>
        public static readonly DependencyProperty RibbonCheckBoxPressedBorderColorProperty = CreateProperty("RibbonCheckBox-Pressed-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(174, 131, 11));


        /// <summary>
        /// The check mark is the orange accent 255,127,39.
        /// </summary>
        public static readonly DependencyProperty RibbonCheckBoxCheckColorProperty = CreateProperty("RibbonCheckBox-Check",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));


        /// <summary>
        /// The resize control is 255,234,123 with a 255,156,0 border.
        /// </summary>
        public static readonly DependencyProperty RibbonResizeControlBackgroundColorProperty = CreateProperty("RibbonResizeControl-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 234, 123));

        /// <summary>
        /// The resize control border is 255,156,0.
        /// </summary>
        public static readonly DependencyProperty RibbonResizeControlBorderColorProperty = CreateProperty("RibbonResizeControl-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 156, 0));


        /// <summary>
        /// The ribbon text box background is 254,245,214.
        /// </summary>
        public static readonly DependencyProperty RibbonTextBoxBackgroundColorProperty = CreateProperty("RibbonTextBox-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(254, 245, 214));



        /// <summary>
        /// The menu item list box is 253,250,229 with a 255,216,128 border.
        /// </summary>
        public static readonly DependencyProperty RibbonMenuItemListBoxBackgroundColorProperty = CreateProperty("RibbonMenuItem-ListBox-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 250, 229));

        /// <summary>
        /// The menu item list box border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonMenuItemListBoxBorderColorProperty = CreateProperty("RibbonMenuItem-ListBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));


        /// <summary>
        /// The menu item list box rollover is 255,234,123 with a 255,216,128 border.
        /// </summary>
        public static readonly DependencyProperty RibbonMenuItemListBoxRollOverBackgroundColorProperty = CreateProperty("RibbonMenuItem-ListBox-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 234, 123));

        /// <summary>
        /// The menu item list box rollover border is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonMenuItemListBoxRollOverBorderColorProperty = CreateProperty("RibbonMenuItem-ListBox-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));



        /// <summary>
        /// The drop-down list box copies the menu item list box values, a 255,216,128 border over
        /// 253,250,229.
        /// </summary>
        public static readonly DependencyProperty RibbonDropDownListBoxBorderColorProperty = CreateProperty("RibbonDropDown-ListBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));


        /// <summary>
        /// The drop-down list box background is 253,250,229.
        /// </summary>
        public static readonly DependencyProperty RibbonDropDownListBoxBackgroundColorProperty = CreateProperty("RibbonDropDown-ListBox-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 250, 229));


        /// <summary>
        /// The invisible border defaults to opaque white 255,255,255, not to a transparent color.
        /// </summary>
        public static readonly DependencyProperty RibbonButtonBorderInvisibleColorProperty = CreateProperty("RibbonButton-Border-Invisible",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));


        /// <summary>
        /// The ribbon tab background and the floating frame background are both 255,231,174.
        /// </summary>
        public static readonly DependencyProperty RibbonTabBackgroundColorProperty = CreateProperty("RibbonTab-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 231, 174));




        /// <summary>
        /// The floating frame background is 255,231,174.
        /// </summary>
        public static readonly DependencyProperty RibbonFloatingFrameBackgroundColorProperty = CreateProperty("RibbonFloating-Frame-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 231, 174));



        /// <summary>
        /// The tab item rollover runs from 255,250,228 to 253,205,113.
        /// </summary>
        public static readonly DependencyProperty RibbonTabItemRolloverColor1Property = CreateProperty("RibbonTabItem-Rollover-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 228));

        /// <summary>
        /// Tab item rollover Color2 is 253,205,113.
        /// </summary>
        public static readonly DependencyProperty RibbonTabItemRolloverColor2Property = CreateProperty("RibbonTabItem-Rollover-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 205, 113));



        /// <summary>
        /// The slide-out separator is 253,205,109.
        /// </summary>
        public static readonly DependencyProperty RibbonPanelSlideoutSeparatorColorProperty = CreateProperty("RibbonPanel-Slideout-Separator",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 205, 109));


        /// <summary>
        /// The slide-out button border is 164,185,233, and the slide-out panel border that follows
        /// is 255,204,102.
        /// </summary>
        public static readonly DependencyProperty RibbonSlideoutButtonBorderColorProperty = CreateProperty("RibbonSlideout-Button-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(164, 185, 233));

        /// <summary>
        /// The slide-out panel border is 255,204,102.
        /// </summary>
        public static readonly DependencyProperty RibbonSlideoutPanelBorderColorProperty = CreateProperty("RibbonSlideout-Panel-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 204, 102));



        /// <summary>
        /// The text box foreground is 50,46,53.
        /// </summary>
        public static readonly DependencyProperty RibbonTextBoxForegroundColorProperty = CreateProperty("RibbonTextBox-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(50, 46, 53));


        /// <summary>
        /// The text box border is 168,193,231 at rest and 166,161,127 on rollover.
        /// </summary>
        public static readonly DependencyProperty RibbonTextBoxBorderColorProperty = CreateProperty("RibbonTextBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(168, 193, 231));


        /// <summary>
        /// The text box rollover border is 166,161,127.
        /// </summary>
        public static readonly DependencyProperty RibbonTextBoxRollOverBorderColorProperty = CreateProperty("RibbonTextBox-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(166, 161, 127));


        /// <summary>
        /// The spinner arrow is the orange accent.
        /// </summary>
        public static readonly DependencyProperty RibbonSpinnerButtonArrowColorProperty = CreateProperty("RibbonSpinnerButton-Arrow",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));


        /// <summary>
        /// The spinner background is 255,241,200.
        /// </summary>
        public static readonly DependencyProperty RibbonSpinnerBackgroundColorProperty = CreateProperty("RibbonSpinner-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 241, 200));


        /// <summary>
        /// The ribbon panel border is 198,189,178.
        /// </summary>
        public static readonly DependencyProperty RibbonPanelBorderColorProperty = CreateProperty("RibbonPanel-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(198, 189, 178));


        /// <summary>
        /// The key for this field is "RibbonSeparator-Color", so it ends in "-Color", a suffix the
        /// other keys here do not carry. Its default is 255,216,128.
        /// </summary>
        public static readonly DependencyProperty RibbonSeparatorColorProperty = CreateProperty("RibbonSeparator-Color",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 216, 128));



        /// <summary>
        /// The selected tab runs from 255,250,228 to 253,185,106. The Blue, Yellow and Purple
        /// selected pairs repeat this exact pair, while Green and Cyan use other values.
        /// </summary>
        public static readonly DependencyProperty RibbonTabItemSelectedColor1Property = CreateProperty("RibbonTabItem-Selected-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 228));

        /// <summary>
        /// Selected tab Color2 is 253,185,106.
        /// </summary>
        public static readonly DependencyProperty RibbonTabItemSelectedColor2Property = CreateProperty("RibbonTabItem-Selected-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 185, 106));



        /// <summary>
        /// The panel background runs from 234,246,254 to 200,217,239.
        /// </summary>
        public static readonly DependencyProperty RibbonPanelBackgroundColor1Property = CreateProperty("RibbonPanel-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(234, 246, 254));

        /// <summary>
        /// Panel background Color2 is 200,217,239.
        /// </summary>
        public static readonly DependencyProperty RibbonPanelBackgroundColor2Property = CreateProperty("RibbonPanel-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(200, 217, 239));



        /// <summary>
        /// The panel bar runs from 253,225,180 to 253,214,177.
        /// </summary>
        public static readonly DependencyProperty RibbonPanelBarBackgroundColor1Property = CreateProperty("RibbonPanelBar-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 225, 180));

        /// <summary>
        /// Panel bar Color2 is 253,214,177.
        /// </summary>
        public static readonly DependencyProperty RibbonPanelBarBackgroundColor2Property = CreateProperty("RibbonPanelBar-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 214, 177));



        /// <summary>
        /// The default slide-out area runs from 255,234,123 to 255,212,144.
        /// </summary>
        public static readonly DependencyProperty RibbonPanelSlideoutAreaDefaultColor1Property = CreateProperty("RibbonPanel-Slideout-Area-Default-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 234, 123));

        /// <summary>
        /// Slide-out area Color2 is 255,212,144.
        /// </summary>
        public static readonly DependencyProperty RibbonPanelSlideoutAreaDefaultColor2Property = CreateProperty("RibbonPanel-Slideout-Area-Default-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 212, 144));



        /// <summary>
        /// The tab list box border is 100,124,212.
        /// </summary>
        public static readonly DependencyProperty RibbonTabListBoxBorderColorProperty = CreateProperty("RibbonTabListBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(100, 124, 212));


        /// <summary>
        /// The overflow arrow is black when idle and 255,127,39 when highlighted.
        /// </summary>
        public static readonly DependencyProperty RibbonTabOverflowArrowIdleColorProperty = CreateProperty("RibbonTab-Overflow-Arrow-Idle",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 0, 0));

        /// <summary>
        /// The overflow arrow highlight is 255,127,39.
        /// </summary>
        public static readonly DependencyProperty RibbonTabOverflowArrowHighlightColorProperty = CreateProperty("RibbonTab-Overflow-Arrow-Highlight",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));


        /// <summary>
        /// The overflow panel has black text on 255,247,203 with a 127,147,228 border.
        /// </summary>
        public static readonly DependencyProperty RibbonOverflowTabPanelForegroundColorProperty = CreateProperty("RibbonOverflowTab-Panel-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(0, 0, 0));


        /// <summary>
        /// The overflow panel background is 255,247,203.
        /// </summary>
        public static readonly DependencyProperty RibbonOverflowTabPanelBackgroundColorProperty = CreateProperty("RibbonOverflowTab-Panel-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 247, 203));


        /// <summary>
        /// The overflow panel border is 127,147,228.
        /// </summary>
        public static readonly DependencyProperty RibbonOverflowTabPanelBorderColorProperty = CreateProperty("RibbonOverflowTab-Panel-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(127, 147, 228));



        /// <summary>
        /// The panel title text is 50,46,53.
        /// </summary>
        public static readonly DependencyProperty RibbonPanelTitleForegroundColorProperty = CreateProperty("RibbonPanel-Title-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(50, 46, 53));


        /// <summary>
        /// The dialog box launcher glyph is 255,127,39.
        /// </summary>
        public static readonly DependencyProperty RibbonPanelDialogBoxLauncherColorProperty = CreateProperty("RibbonPanel-DialogBoxLauncher",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));




        /// <summary>
        /// This starts the first of five named color sets: Green, Blue, Cyan, Yellow and Purple.
        /// Each set has the same list of keys: a default tab pair, a selected tab pair, three title
        /// bar stops, outer and inner borders, a panel border, three panel background stops, and
        /// left and right vertical pairs. Green's default tab pair is 255,231,175 to 255,231,174,
        /// one apart in blue.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenTabItemBackgroundDefaultColor1Property = CreateProperty("RibbonGreen-TabItem-Background-Default-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 231, 175));

        /// <summary>
        /// Green default tab Color2 is 255,231,174.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenTabItemBackgroundDefaultColor2Property = CreateProperty("RibbonGreen-TabItem-Background-Default-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 231, 174));



        /// <summary>
        /// Green's selected tab runs from 255,248,165 to 255,242,100. QATToolBar-TextBlock-Color1
        /// and Color2 use the same pair.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenTabItemBackgroundSelectedColor1Property = CreateProperty("RibbonGreen-TabItem-Background-Selected-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 248, 165));

        /// <summary>
        /// Green selected Color2 is 255,242,100.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenTabItemBackgroundSelectedColor2Property = CreateProperty("RibbonGreen-TabItem-Background-Selected-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 242, 100));



        /// <summary>
        /// The three title bar stops go 253,212,151, then 253,224,160, then back to 253,212,151, so
        /// the first and last stops are equal.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenPanelTitleBarBackgroundColor1Property = CreateProperty("RibbonGreen-PanelTitleBar-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 212, 151));

        /// <summary>
        /// Green title bar stop 2 is 253,224,160.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenPanelTitleBarBackgroundColor2Property = CreateProperty("RibbonGreen-PanelTitleBar-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 224, 160));

        /// <summary>
        /// Green title bar stop 3 repeats stop 1, 253,212,151.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenPanelTitleBarBackgroundColor3Property = CreateProperty("RibbonGreen-PanelTitleBar-Background-Color3",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 212, 151));


        /// <summary>
        /// Green's outer border is 219,228,171.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenOuterBorderColorProperty = CreateProperty("RibbonGreen-OuterBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(219, 228, 171));


        /// <summary>
        /// Green's inner border is 218,216,182.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenInnerBorderColorProperty = CreateProperty("RibbonGreen-InnerBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(218, 216, 182));


        /// <summary>
        /// The panel border 255,228,196 is identical in all five color sets.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenPanelBorderColorProperty = CreateProperty("RibbonGreen-Panel-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 228, 196));



        /// <summary>
        /// Green's panel background stops are 255,222,180, 253,214,158 and 253,224,160.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenPanelBackgroundColor1Property = CreateProperty("RibbonGreen-Panel-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 222, 180));

        /// <summary>
        /// Green panel stop 2 is 253,214,158.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenPanelBackgroundColor2Property = CreateProperty("RibbonGreen-Panel-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 214, 158));

        /// <summary>
        /// Green panel stop 3 is 253,224,160.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenPanelBackgroundColor3Property = CreateProperty("RibbonGreen-Panel-Background-Color3",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 224, 160));



        /// <summary>
        /// Green's left vertical pair runs from 253,224,160 to 253,210,150.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenPanelBackgroundVerticalLeftColor1Property = CreateProperty("RibbonGreen-Panel-Background-VerticalLeft-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 224, 160));

        /// <summary>
        /// Green left Color2 is 253,210,150.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenPanelBackgroundVerticalLeftColor2Property = CreateProperty("RibbonGreen-Panel-Background-VerticalLeft-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 210, 150));



        /// <summary>
        /// Green's right vertical pair, 253,235,181 to 254,241,196, is repeated exactly by Blue and
        /// Cyan.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenPanelBackgroundVerticalRightColor1Property = CreateProperty("RibbonGreen-Panel-Background-VerticalRight-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 235, 181));

        /// <summary>
        /// Green right Color2 is 254,241,196.
        /// </summary>
        public static readonly DependencyProperty RibbonGreenPanelBackgroundVerticalRightColor2Property = CreateProperty("RibbonGreen-Panel-Background-VerticalRight-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(254, 241, 196));



        /// <summary>
        /// Blue's default tab pair runs from 240,240,248 to 224,227,243.
        /// </summary>
        public static readonly DependencyProperty RibbonBlueTabItemBackgroundDefaultColor1Property = CreateProperty("RibbonBlue-TabItem-Background-Default-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(240, 240, 248));

        /// <summary>
        /// Blue default tab Color2 is 224,227,243.
        /// </summary>
        public static readonly DependencyProperty RibbonBlueTabItemBackgroundDefaultColor2Property = CreateProperty("RibbonBlue-TabItem-Background-Default-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(224, 227, 243));



        /// <summary>
        /// Blue's selected pair copies the base RibbonTabItem selected pair, 255,250,228 to
        /// 253,185,106.
        /// </summary>
        public static readonly DependencyProperty RibbonBlueTabItemBackgroundSelectedColor1Property = CreateProperty("RibbonBlue-TabItem-Background-Selected-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 228));

        /// <summary>
        /// Blue selected Color2 is 253,185,106.
        /// </summary>
        public static readonly DependencyProperty RibbonBlueTabItemBackgroundSelectedColor2Property = CreateProperty("RibbonBlue-TabItem-Background-Selected-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 185, 106));



        /// <summary>
        /// Blue's title bar stops are 253,220,169, 253,226,174 and 255,214,154.
        /// </summary>
        public static readonly DependencyProperty RibbonBluePanelTitleBarBackgroundColor1Property = CreateProperty("RibbonBlue-PanelTitleBar-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 220, 169));

        /// <summary>
        /// Blue title bar stop 2 is 253,226,174.
        /// </summary>
        public static readonly DependencyProperty RibbonBluePanelTitleBarBackgroundColor2Property = CreateProperty("RibbonBlue-PanelTitleBar-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 226, 174));

        /// <summary>
        /// Blue title bar stop 3 is 255,214,154.
        /// </summary>
        public static readonly DependencyProperty RibbonBluePanelTitleBarBackgroundColor3Property = CreateProperty("RibbonBlue-PanelTitleBar-Background-Color3",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 214, 154));


        /// <summary>
        /// Blue's outer border is 201,227,251.
        /// </summary>
        public static readonly DependencyProperty RibbonBlueOuterBorderColorProperty = CreateProperty("RibbonBlue-OuterBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(201, 227, 251));


        /// <summary>
        /// Blue's inner border is 190,216,248.
        /// </summary>
        public static readonly DependencyProperty RibbonBlueInnerBorderColorProperty = CreateProperty("RibbonBlue-InnerBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(190, 216, 248));


        /// <summary>
        /// Blue's panel border is 255,228,196, shared with every set.
        /// </summary>
        public static readonly DependencyProperty RibbonBluePanelBorderColorProperty = CreateProperty("RibbonBlue-Panel-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 228, 196));



        /// <summary>
        /// Blue's panel background stops are 255,222,180, 253,215,161 and 253,226,174.
        /// </summary>
        public static readonly DependencyProperty RibbonBluePanelBackgroundColor1Property = CreateProperty("RibbonBlue-Panel-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 222, 180));

        /// <summary>
        /// Blue panel stop 2 is 253,215,161.
        /// </summary>
        public static readonly DependencyProperty RibbonBluePanelBackgroundColor2Property = CreateProperty("RibbonBlue-Panel-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 215, 161));

        /// <summary>
        /// Blue panel stop 3 is 253,226,174.
        /// </summary>
        public static readonly DependencyProperty RibbonBluePanelBackgroundColor3Property = CreateProperty("RibbonBlue-Panel-Background-Color3",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 226, 174));



        /// <summary>
        /// Blue's left vertical pair runs from 253,226,174 to 253,211,150. Cyan repeats it exactly.
        /// </summary>
        public static readonly DependencyProperty RibbonBluePanelBackgroundVerticalLeftColor1Property = CreateProperty("RibbonBlue-Panel-Background-VerticalLeft-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 226, 174));

        /// <summary>
        /// Blue left Color2 is 253,211,150.
        /// </summary>
        public static readonly DependencyProperty RibbonBluePanelBackgroundVerticalLeftColor2Property = CreateProperty("RibbonBlue-Panel-Background-VerticalLeft-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 211, 150));



        /// <summary>
        /// Blue's right vertical pair starts at 253,235,181, the same as Green's.
        /// </summary>
        public static readonly DependencyProperty RibbonBluePanelBackgroundVerticalRightColor1Property = CreateProperty("RibbonBlue-Panel-Background-VerticalRight-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 235, 181));

        /// <summary>
        /// Blue right Color2 is 254,241,196.
        /// </summary>
        public static readonly DependencyProperty RibbonBluePanelBackgroundVerticalRightColor2Property = CreateProperty("RibbonBlue-Panel-Background-VerticalRight-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(254, 241, 196));



        /// <summary>
        /// Cyan's default tab pair runs from 221,253,253 to 196,243,243.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanTabItemBackgroundDefaultColor1Property = CreateProperty("RibbonCyan-TabItem-Background-Default-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(221, 253, 253));

        /// <summary>
        /// Cyan default tab Color2 is 196,243,243.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanTabItemBackgroundDefaultColor2Property = CreateProperty("RibbonCyan-TabItem-Background-Default-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(196, 243, 243));



        /// <summary>
        /// Cyan's selected pair is its own, 255,253,246 to 253,201,117.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanTabItemBackgroundSelectedColor1Property = CreateProperty("RibbonCyan-TabItem-Background-Selected-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 253, 246));

        /// <summary>
        /// Cyan selected Color2 is 253,201,117.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanTabItemBackgroundSelectedColor2Property = CreateProperty("RibbonCyan-TabItem-Background-Selected-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 201, 117));



        /// <summary>
        /// Cyan's first two title bar stops are both 253,226,174, and the third is 255,214,154.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanPanelTitleBarBackgroundColor1Property = CreateProperty("RibbonCyan-PanelTitleBar-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 226, 174));

        /// <summary>
        /// Cyan title bar stop 2 is 253,226,174, the same as stop 1.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanPanelTitleBarBackgroundColor2Property = CreateProperty("RibbonCyan-PanelTitleBar-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 226, 174));

        /// <summary>
        /// Cyan title bar stop 3 is 255,214,154.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanPanelTitleBarBackgroundColor3Property = CreateProperty("RibbonCyan-PanelTitleBar-Background-Color3",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 214, 154));


        /// <summary>
        /// Cyan's outer border is 199,238,240.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanOuterBorderColorProperty = CreateProperty("RibbonCyan-OuterBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(199, 238, 240));


        /// <summary>
        /// Cyan's inner border is 197,223,231.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanInnerBorderColorProperty = CreateProperty("RibbonCyan-InnerBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 223, 231));


        /// <summary>
        /// Cyan's panel border is 255,228,196.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanPanelBorderColorProperty = CreateProperty("RibbonCyan-Panel-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 228, 196));



        /// <summary>
        /// Cyan's panel background stops are 253,222,182, 253,214,158 and 253,226,174.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanPanelBackgroundColor1Property = CreateProperty("RibbonCyan-Panel-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 222, 182));

        /// <summary>
        /// Cyan panel stop 2 is 253,214,158.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanPanelBackgroundColor2Property = CreateProperty("RibbonCyan-Panel-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 214, 158));

        /// <summary>
        /// Cyan panel stop 3 is 253,226,174.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanPanelBackgroundColor3Property = CreateProperty("RibbonCyan-Panel-Background-Color3",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 226, 174));



        /// <summary>
        /// Cyan's left vertical pair copies Blue's, 253,226,174 to 253,211,150.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanPanelBackgroundVerticalLeftColor1Property = CreateProperty("RibbonCyan-Panel-Background-VerticalLeft-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 226, 174));

        /// <summary>
        /// Cyan left Color2 is 253,211,150.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanPanelBackgroundVerticalLeftColor2Property = CreateProperty("RibbonCyan-Panel-Background-VerticalLeft-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 211, 150));



        /// <summary>
        /// Cyan's right vertical pair copies Green's and Blue's, 253,235,181 to 254,241,196.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanPanelBackgroundVerticalRightColor1Property = CreateProperty("RibbonCyan-Panel-Background-VerticalRight-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 235, 181));

        /// <summary>
        /// Cyan right Color2 is 254,241,196.
        /// </summary>
        public static readonly DependencyProperty RibbonCyanPanelBackgroundVerticalRightColor2Property = CreateProperty("RibbonCyan-Panel-Background-VerticalRight-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(254, 241, 196));



        /// <summary>
        /// Yellow's default tab pair runs from 253,241,220 to 253,225,170.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowTabItemBackgroundDefaultColor1Property = CreateProperty("RibbonYellow-TabItem-Background-Default-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 241, 220));

        /// <summary>
        /// Yellow default tab Color2 is 253,225,170.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowTabItemBackgroundDefaultColor2Property = CreateProperty("RibbonYellow-TabItem-Background-Default-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 225, 170));



        /// <summary>
        /// Yellow's selected pair repeats 255,250,228 to 253,185,106.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowTabItemBackgroundSelectedColor1Property = CreateProperty("RibbonYellow-TabItem-Background-Selected-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 228));

        /// <summary>
        /// Yellow selected Color2 is 253,185,106.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowTabItemBackgroundSelectedColor2Property = CreateProperty("RibbonYellow-TabItem-Background-Selected-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 185, 106));



        /// <summary>
        /// Yellow's title bar stops are 253,214,161, 253,240,190 and 253,232,174.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowPanelTitleBarBackgroundColor1Property = CreateProperty("RibbonYellow-PanelTitleBar-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 214, 161));

        /// <summary>
        /// Yellow title bar stop 2 is 253,240,190.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowPanelTitleBarBackgroundColor2Property = CreateProperty("RibbonYellow-PanelTitleBar-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 240, 190));

        /// <summary>
        /// Yellow title bar stop 3 is 253,232,174.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowPanelTitleBarBackgroundColor3Property = CreateProperty("RibbonYellow-PanelTitleBar-Background-Color3",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 232, 174));


        /// <summary>
        /// Yellow's outer border is 228,226,173.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowOuterBorderColorProperty = CreateProperty("RibbonYellow-OuterBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(228, 226, 173));


        /// <summary>
        /// Yellow's inner border is 216,217,182.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowInnerBorderColorProperty = CreateProperty("RibbonYellow-InnerBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(216, 217, 182));


        /// <summary>
        /// Yellow's panel border is 255,228,196.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowPanelBorderColorProperty = CreateProperty("RibbonYellow-Panel-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 228, 196));



        /// <summary>
        /// Yellow's panel background stops are 253,221,175, 253,218,164 and 253,231,171.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowPanelBackgroundColor1Property = CreateProperty("RibbonYellow-Panel-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 221, 175));

        /// <summary>
        /// Yellow panel stop 2 is 253,218,164.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowPanelBackgroundColor2Property = CreateProperty("RibbonYellow-Panel-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 218, 164));

        /// <summary>
        /// Yellow panel stop 3 is 253,231,171, which is also the start of Yellow's left vertical
        /// pair.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowPanelBackgroundColor3Property = CreateProperty("RibbonYellow-Panel-Background-Color3",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 231, 171));



        /// <summary>
        /// Yellow's left vertical pair runs from 253,231,171 to 253,214,155.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowPanelBackgroundVerticalLeftColor1Property = CreateProperty("RibbonYellow-Panel-Background-VerticalLeft-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 231, 171));

        /// <summary>
        /// Yellow left Color2 is 253,214,155.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowPanelBackgroundVerticalLeftColor2Property = CreateProperty("RibbonYellow-Panel-Background-VerticalLeft-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 214, 155));



        /// <summary>
        /// Yellow's right vertical pair, 253,241,190 to 253,248,200, differs from the pair that
        /// Green, Blue and Cyan share.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowPanelBackgroundVerticalRightColor1Property = CreateProperty("RibbonYellow-Panel-Background-VerticalRight-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 241, 190));

        /// <summary>
        /// Yellow right Color2 is 253,248,200.
        /// </summary>
        public static readonly DependencyProperty RibbonYellowPanelBackgroundVerticalRightColor2Property = CreateProperty("RibbonYellow-Panel-Background-VerticalRight-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 248, 200));



        /// <summary>
        /// Purple's default tab pair runs from 251,241,251 to 247,229,247.
        /// </summary>
        public static readonly DependencyProperty RibbonPurpleTabItemBackgroundDefaultColor1Property = CreateProperty("RibbonPurple-TabItem-Background-Default-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 241, 251));

        /// <summary>
        /// Purple default tab Color2 is 247,229,247.
        /// </summary>
        public static readonly DependencyProperty RibbonPurpleTabItemBackgroundDefaultColor2Property = CreateProperty("RibbonPurple-TabItem-Background-Default-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(247, 229, 247));



        /// <summary>
        /// Purple's selected pair repeats 255,250,228 to 253,185,106.
        /// </summary>
        public static readonly DependencyProperty RibbonPurpleTabItemBackgroundSelectedColor1Property = CreateProperty("RibbonPurple-TabItem-Background-Selected-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 228));

        /// <summary>
        /// Purple selected Color2 is 253,185,106.
        /// </summary>
        public static readonly DependencyProperty RibbonPurpleTabItemBackgroundSelectedColor2Property = CreateProperty("RibbonPurple-TabItem-Background-Selected-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 185, 106));



        /// <summary>
        /// Purple's title bar stops are 251,232,183, 250,238,199 and 252,238,204.
        /// </summary>
        public static readonly DependencyProperty RibbonPurplePanelTitleBarBackgroundColor1Property = CreateProperty("RibbonPurple-PanelTitleBar-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 232, 183));

        /// <summary>
        /// Purple title bar stop 2 is 250,238,199.
        /// </summary>
        public static readonly DependencyProperty RibbonPurplePanelTitleBarBackgroundColor2Property = CreateProperty("RibbonPurple-PanelTitleBar-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(250, 238, 199));

        /// <summary>
        /// Purple title bar stop 3 is 252,238,204.
        /// </summary>
        public static readonly DependencyProperty RibbonPurplePanelTitleBarBackgroundColor3Property = CreateProperty("RibbonPurple-PanelTitleBar-Background-Color3",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(252, 238, 204));


        /// <summary>
        /// Purple's outer border is 249,224,243.
        /// </summary>
        public static readonly DependencyProperty RibbonPurpleOuterBorderColorProperty = CreateProperty("RibbonPurple-OuterBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(249, 224, 243));


        /// <summary>
        /// Purple's inner border is 243,213,243.
        /// </summary>
        public static readonly DependencyProperty RibbonPurpleInnerBorderColorProperty = CreateProperty("RibbonPurple-InnerBorder",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(243, 213, 243));


        /// <summary>
        /// Purple's panel border is 255,228,196, the same as in every other set.
        /// </summary>
        public static readonly DependencyProperty RibbonPurplePanelBorderColorProperty = CreateProperty("RibbonPurple-Panel-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 228, 196));



        /// <summary>
        /// Purple's panel background stops are 251,225,171, 253,216,161 and 252,234,166.
        /// </summary>
        public static readonly DependencyProperty RibbonPurplePanelBackgroundColor1Property = CreateProperty("RibbonPurple-Panel-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 225, 171));

        /// <summary>
        /// Purple panel stop 2 is 253,216,161.
        /// </summary>
        public static readonly DependencyProperty RibbonPurplePanelBackgroundColor2Property = CreateProperty("RibbonPurple-Panel-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 216, 161));

        /// <summary>
        /// Purple panel stop 3 is 252,234,166.
        /// </summary>
        public static readonly DependencyProperty RibbonPurplePanelBackgroundColor3Property = CreateProperty("RibbonPurple-Panel-Background-Color3",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(252, 234, 166));



        /// <summary>
        /// Purple's left vertical pair runs from 252,238,165 to 253,213,150.
        /// </summary>
        public static readonly DependencyProperty RibbonPurplePanelBackgroundVerticalLeftColor1Property = CreateProperty("RibbonPurple-Panel-Background-VerticalLeft-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(252, 238, 165));

        /// <summary>
        /// Purple left Color2 is 253,213,150.
        /// </summary>
        public static readonly DependencyProperty RibbonPurplePanelBackgroundVerticalLeftColor2Property = CreateProperty("RibbonPurple-Panel-Background-VerticalLeft-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 213, 150));



        /// <summary>
        /// Purple's right vertical pair starts at 251,232,183, which equals Purple's title bar stop
        /// 1.
        /// </summary>
        public static readonly DependencyProperty RibbonPurplePanelBackgroundVerticalRightColor1Property = CreateProperty("RibbonPurple-Panel-Background-VerticalRight-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 232, 183));

        /// <summary>
        /// Purple right Color2 is 253,244,202.
        /// </summary>
        public static readonly DependencyProperty RibbonPurplePanelBackgroundVerticalRightColor2Property = CreateProperty("RibbonPurple-Panel-Background-VerticalRight-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 244, 202));



        /// <summary>
        /// The render progress bar uses a background of 192,186,180, a border of 158,153,146 and an
        /// orange foreground of 255,127,39.
        /// </summary>
        public static readonly DependencyProperty RibbonRenderProgressBarBackgroundColorProperty = CreateProperty("RibbonRender-ProgressBar-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(192, 186, 180));


        /// <summary>
        /// The progress bar border is 158,153,146.
        /// </summary>
        public static readonly DependencyProperty RibbonRenderProgressBarBorderColorProperty = CreateProperty("RibbonRender-ProgressBar-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(158, 153, 146));


        /// <summary>
        /// The progress bar foreground is 255,127,39.
        /// </summary>
        public static readonly DependencyProperty RibbonRenderProgressBarForegroundColorProperty = CreateProperty("RibbonRender-ProgressBar-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));


        /// <summary>
        /// The render border is 32,32,32 around a background of 160,158,156.
        /// </summary>
        public static readonly DependencyProperty RibbonRenderBorderColorProperty = CreateProperty("RibbonRender-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(32, 32, 32));


        /// <summary>
        /// The render background is 160,158,156.
        /// </summary>
        public static readonly DependencyProperty RibbonRenderBackgroundColorProperty = CreateProperty("RibbonRender-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(160, 158, 156));

        #endregion

        #region QAT 
        /// <summary>
        /// The QAT separator and the QAT toolbar list box background are both 35,33,36. The toolbar
        /// check key between them is 37,35,38, two higher on each channel.
        /// </summary>
        public static readonly DependencyProperty QATSeparatorColorProperty = CreateProperty("QAT-Separator",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(35, 33, 36));


        /// <summary>
        /// The QAT toolbar check is 37,35,38.
        /// </summary>
        public static readonly DependencyProperty QATToolBarCheckColorProperty = CreateProperty("QATToolBar-Check",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(37, 35, 38));


        /// <summary>
        /// The QAT toolbar list box background is 35,33,36.
        /// </summary>
        public static readonly DependencyProperty QATToolBarListBoxBackgroundColorProperty = CreateProperty("QATToolBar-ListBox-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(35, 33, 36));
        /// <summary>
        /// The text block pair 255,248,165 and 255,242,100 copies RibbonGreen's selected tab pair.
        /// Color1 also equals CommandLine-SuggestionList-Expanded-Background.
        /// </summary>
        public static readonly DependencyProperty QATToolBarTextBlockColor1Property = CreateProperty("QATToolBar-TextBlock-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 248, 165));

        /// <summary>
        /// Text block Color2 is 255,242,100.
        /// </summary>
        public static readonly DependencyProperty QATToolBarTextBlockColor2Property = CreateProperty("QATToolBar-TextBlock-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 242, 100));


        /// <summary>
        /// The QAT prompt text 163,163,163 equals CommandLine-DefaultText-Foreground.
        /// </summary>
        public static readonly DependencyProperty QATPromptTextForegroundColorProperty = CreateProperty("QATPromptText-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(163, 163, 163));


        /// <summary>
        /// The QAT disabled text 157,155,158 equals RibbonDisabledText-Foreground.
        /// </summary>
        public static readonly DependencyProperty QATDisabledTextForegroundColorProperty = CreateProperty("QATDisabledText-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(157, 155, 158));

        /// <summary>
        /// The disabled QAT text box background 147,147,147 is the same gray as Overall-Color at
        /// the top of the file.
        /// </summary>
        public static readonly DependencyProperty QATDisabledTextBoxBackgroundColorProperty = CreateProperty("QATDisabledTextBox-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(147, 147, 147));



        /// <summary>
        /// The pressed QAT button border is 255,255,127, the same as
        /// CommandLine-Button-Border-Pressed.
        /// </summary>
        public static readonly DependencyProperty QATButtonBorderPressedColorProperty = CreateProperty("QATButton-Border-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 127));
        /// <summary>
        /// The pressed background runs from 251,247,198 to 255,247,198, differing only by 4 in red.
        /// The rollover pair below uses the same two values.
        /// </summary>
        public static readonly DependencyProperty QATButtonBackgroundPressedColor1Property = CreateProperty("QATButton-Background-Pressed-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 247, 198));

        /// <summary>
        /// Pressed Color2 is 255,247,198.
        /// </summary>
        public static readonly DependencyProperty QATButtonBackgroundPressedColor2Property = CreateProperty("QATButton-Background-Pressed-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 247, 198));



        /// <summary>
        /// The rollover border is the orange accent 255,127,39.
        /// </summary>
        public static readonly DependencyProperty QATButtonBorderRollOverColorProperty = CreateProperty("QATButton-Border-RollOver",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));
        /// <summary>
        /// The rollover background repeats the pressed pair, so pressed and rollover fills match by
        /// default and only the border tells them apart.
        /// </summary>
        public static readonly DependencyProperty QATButtonBackgroundRolloverColor1Property = CreateProperty("QATButton-Background-Rollover-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 247, 198));

        /// <summary>
        /// Rollover Color2 is 255,247,198.
        /// </summary>
        public static readonly DependencyProperty QATButtonBackgroundRolloverColor2Property = CreateProperty("QATButton-Background-Rollover-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 247, 198));



        /// <summary>
        /// The list button rollover copies the button rollover pair.
        /// </summary>
        public static readonly DependencyProperty QATListButtonBackgroundRolloverColor1Property = CreateProperty("QATListButton-Background-Rollover-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 247, 198));

        /// <summary>
        /// List button rollover Color2 is 255,247,198.
        /// </summary>
        public static readonly DependencyProperty QATListButtonBackgroundRolloverColor2Property = CreateProperty("QATListButton-Background-Rollover-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 247, 198));



        /// <summary>
        /// The active border is 253,183,103. Most QAT borders from here on use this value.
        /// </summary>
        public static readonly DependencyProperty QATButtonBorderActiveColorProperty = CreateProperty("QATButton-Border-Active",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));

        /// <summary>
        /// The active background runs from 255,253,226 to 255,250,196.
        /// </summary>
        public static readonly DependencyProperty QATButtonBackgroundActiveColor1Property = CreateProperty("QATButton-Background-Active-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 253, 226));

        /// <summary>
        /// Active Color2 is 255,250,196.
        /// </summary>
        public static readonly DependencyProperty QATButtonBackgroundActiveColor2Property = CreateProperty("QATButton-Background-Active-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 196));



        /// <summary>
        /// The active rollover border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATButtonBorderActiveRolloverColorProperty = CreateProperty("QATButton-Border-Active-Rollover",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));

        /// <summary>
        /// The active rollover background runs from 255,250,196 to 255,245,176. It starts where the
        /// active pair ends.
        /// </summary>
        public static readonly DependencyProperty QATButtonBackgroundActiveRolloverColor1Property = CreateProperty("QATButton-Background-Active-Rollover-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 196));
        /// <summary>
        /// Active rollover Color2 is 255,245,176.
        /// </summary>
        public static readonly DependencyProperty QATButtonBackgroundActiveRolloverColor2Property = CreateProperty("QATButton-Background-Active-Rollover-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 245, 176));



        /// <summary>
        /// The QAT list header is 253,212,150, the ribbon thumb fill value.
        /// </summary>
        public static readonly DependencyProperty QATListHeaderBackgroundColorProperty = CreateProperty("QATList-Header-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 212, 150));




        /// <summary>
        /// The QAT combo box drop-down is 253,247,198 with a 253,183,103 border.
        /// </summary>
        public static readonly DependencyProperty QATComboBoxDropDownBackgroundColorProperty = CreateProperty("QATComboBox-DropDown-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 247, 198));

        /// <summary>
        /// The drop-down border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATComboBoxDropDownBorderColorProperty = CreateProperty("QATComboBox-DropDown-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The QAT combo box background runs from 254,251,237 to 253,236,190.
        /// </summary>
        public static readonly DependencyProperty QATComboBoxBackgroundColor1Property = CreateProperty("QATComboBox-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(254, 251, 237));

        /// <summary>
        /// Combo box background Color2 is 253,236,190.
        /// </summary>
        public static readonly DependencyProperty QATComboBoxBackgroundColor2Property = CreateProperty("QATComboBox-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 236, 190));


        /// <summary>
        /// The combo box border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATComboBoxBorderColorProperty = CreateProperty("QATComboBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The combo box rollover is 255,250,196.
        /// </summary>
        public static readonly DependencyProperty QATComboBoxRollOverBackgroundColorProperty = CreateProperty("QATComboBox-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 196));

        /// <summary>
        /// The combo box rollover border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATComboBoxRollOverBorderColorProperty = CreateProperty("QATComboBox-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The combo box select background is 255,253,226.
        /// </summary>
        public static readonly DependencyProperty QATComboBoxSelectBackgroundColorProperty = CreateProperty("QATComboBox-Select-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 253, 226));

        /// <summary>
        /// The combo box select border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATComboBoxSelectBorderColorProperty = CreateProperty("QATComboBox-Select-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The combo box button copies the combo box's rollover and select values: rollover
        /// 255,250,196, pressed 255,253,226, each with a 253,183,103 border.
        /// </summary>
        public static readonly DependencyProperty QATComboBoxButtonRollOverBackgroundColorProperty = CreateProperty("QATComboBoxButton-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 196));

        /// <summary>
        /// The button rollover border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATComboBoxButtonRollOverBorderColorProperty = CreateProperty("QATComboBoxButton-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));

        /// <summary>
        /// The button pressed background is 255,253,226.
        /// </summary>
        public static readonly DependencyProperty QATComboBoxButtonPressedBackgroundColorProperty = CreateProperty("QATComboBoxButton-Pressed-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 253, 226));

        /// <summary>
        /// The button pressed border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATComboBoxButtonPressedBorderColorProperty = CreateProperty("QATComboBoxButton-Pressed-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The QAT toggle pressed background is 255,253,226 and its rollover background
        /// 255,250,196. Every toggle border in this run is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonPressedBackgroundColorProperty = CreateProperty("QATToggleButton-Pressed-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 253, 226));

        /// <summary>
        /// The toggle pressed border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonPressedBorderColorProperty = CreateProperty("QATToggleButton-Pressed-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The toggle rollover background is 255,250,196.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonRollOverBackgroundColorProperty = CreateProperty("QATToggleButton-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 196));

        /// <summary>
        /// The toggle rollover border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonRollOverBorderColorProperty = CreateProperty("QATToggleButton-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));

        /// <summary>
        /// The checked background 251,247,198 is the same for the plain, pressed and rollover
        /// checked keys.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonCheckedBackgroundColorProperty = CreateProperty("QATToggleButton-Checked-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 247, 198));

        /// <summary>
        /// The checked border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonCheckedBorderColorProperty = CreateProperty("QATToggleButton-Checked-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The checked pressed background is 251,247,198.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonCheckedPressedBackgroundColorProperty = CreateProperty("QATToggleButton-Checked-Pressed-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 247, 198));

        /// <summary>
        /// The checked pressed border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonCheckedPressedBorderColorProperty = CreateProperty("QATToggleButton-Checked-Pressed-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The checked rollover background is 251,247,198.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonCheckedRollOverBackgroundColorProperty = CreateProperty("QATToggleButton-Checked-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 247, 198));

        /// <summary>
        /// The checked rollover border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonCheckedRollOverBorderColorProperty = CreateProperty("QATToggleButton-Checked-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));



        /// <summary>
        /// Unlike the ribbon toggles, the indeterminate pressed background here, 255,245,176,
        /// differs from the plain and rollover value of 255,234,123.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonIndeterminateBackgroundColorProperty = CreateProperty("QATToggleButton-Indeterminate-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 234, 123));

        /// <summary>
        /// The indeterminate border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonIndeterminateBorderColorProperty = CreateProperty("QATToggleButton-Indeterminate-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The indeterminate pressed background is 255,245,176.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonIndeterminatePressedBackgroundColorProperty = CreateProperty("QATToggleButton-Indeterminate-Pressed-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 245, 176));

        /// <summary>
        /// The indeterminate pressed border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonIndeterminatePressedBorderColorProperty = CreateProperty("QATToggleButton-Indeterminate-Pressed-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The indeterminate rollover background is 255,234,123.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonIndeterminateRollOverBackgroundColorProperty = CreateProperty("QATToggleButton-Indeterminate-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 234, 123));

        /// <summary>
        /// The indeterminate rollover border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonIndeterminateRollOverBorderColorProperty = CreateProperty("QATToggleButton-Indeterminate-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));

        /// <summary>
        /// The indeterminate inner border is 253,183,103 and the middle border 255,234,123. This is
        /// the reverse of the ribbon toggle, where the middle border is the darker one.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonIndeterminateInnerBorderColorProperty = CreateProperty("QATToggleButton-Indeterminate-Inner-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));

        /// <summary>
        /// The indeterminate middle border is 255,234,123.
        /// </summary>
        public static readonly DependencyProperty QATToggleButtonIndeterminateMiddleBorderColorProperty = CreateProperty("QATToggleButton-Indeterminate-Middle-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 234, 123));



        /// <summary>
        /// The QAT list box rollover is 255,250,196.
        /// </summary>
        public static readonly DependencyProperty QATListBoxRollOverBackgroundColorProperty = CreateProperty("QATListBox-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 196));

        /// <summary>
        /// The list box rollover border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATListBoxRollOverBorderColorProperty = CreateProperty("QATListBox-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The list box select background is 255,253,226.
        /// </summary>
        public static readonly DependencyProperty QATListBoxSelectBackgroundColorProperty = CreateProperty("QATListBox-Select-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 253, 226));

        /// <summary>
        /// The list box select border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATListBoxSelectBorderColorProperty = CreateProperty("QATListBox-Select-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The QAT list box separator 253,206,158 equals ColorControlPopup-Separator.
        /// </summary>
        public static readonly DependencyProperty QATListBoxSeparatorColorProperty = CreateProperty("QATListBox-Separator",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 206, 158));

        /// <summary>
        /// The QAT check box border is 253,183,103 in the idle, rollover and pressed keys.
        /// </summary>
        public static readonly DependencyProperty QATCheckBoxBorderColorProperty = CreateProperty("QATCheckBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The check box background runs from 251,247,198 to 255,247,198.
        /// </summary>
        public static readonly DependencyProperty QATCheckBoxBackgroundColor1Property = CreateProperty("QATCheckBox-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 247, 198));

        /// <summary>
        /// Check box background Color2 is 255,247,198.
        /// </summary>
        public static readonly DependencyProperty QATCheckBoxBackgroundColor2Property = CreateProperty("QATCheckBox-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 247, 198));


        /// <summary>
        /// The check box rollover background is 253,196,134.
        /// </summary>
        public static readonly DependencyProperty QATCheckBoxRollOverBackgroundColorProperty = CreateProperty("QATCheckBox-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 196, 134));

        /// <summary>
        /// The check box rollover border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATCheckBoxRollOverBorderColorProperty = CreateProperty("QATCheckBox-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The pressed check box background 251,247,198 equals the idle Color1.
        /// </summary>
        public static readonly DependencyProperty QATCheckBoxPressedBackgroundColorProperty = CreateProperty("QATCheckBox-Pressed-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 247, 198));

        /// <summary>
        /// The pressed check box border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATCheckBoxPressedBorderColorProperty = CreateProperty("QATCheckBox-Pressed-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The QAT check mark is 255,127,39.
        /// </summary>
        public static readonly DependencyProperty QATCheckBoxCheckColorProperty = CreateProperty("QATCheckBox-Check",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));

        /// <summary>
        /// The QAT menu item list box is 253,247,198.
        /// </summary>
        public static readonly DependencyProperty QATMenuItemListBoxBackgroundColorProperty = CreateProperty("QATMenuItem-ListBox-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 247, 198));


        /// <summary>
        /// The menu item list box rollover is 255,250,196.
        /// </summary>
        public static readonly DependencyProperty QATMenuItemListBoxRollOverBackgroundColorProperty = CreateProperty("QATMenuItem-ListBox-RollOver-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 196));

        /// <summary>
        /// The menu item list box rollover border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATMenuItemListBoxRollOverBorderColorProperty = CreateProperty("QATMenuItem-ListBox-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));

        /// <summary>
        /// The menu item list box border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty QATMenuItemListBoxBorderColorProperty = CreateProperty("QATMenuItem-ListBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));
        /// <summary>
        /// The QAT spinner background is 255,248,162.
        /// </summary>
        public static readonly DependencyProperty QATSpinnerBackgroundColorProperty = CreateProperty("QATSpinner-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 248, 162));




        /// <summary>
        /// The QAT drop-down list box is 253,247,198 with a 253,183,103 border.
        /// </summary>
        public static readonly DependencyProperty QATDropDownListBoxBorderColorProperty = CreateProperty("QATDropDown-ListBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The drop-down list box background is 253,247,198.
        /// </summary>
        public static readonly DependencyProperty QATDropDownListBoxBackgroundColorProperty = CreateProperty("QATDropDown-ListBox-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 247, 198));


        /// <summary>
        /// The QAT text box foreground is 50,46,53.
        /// </summary>
        public static readonly DependencyProperty QATTextBoxForegroundColorProperty = CreateProperty("QATTextBox-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(50, 46, 53));


        /// <summary>
        /// The QAT text box background 255,247,203 equals RibbonOverflowTab-Panel-Background.
        /// </summary>
        public static readonly DependencyProperty QATTextBoxBackgroundColorProperty = CreateProperty("QATTextBox-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 247, 203));


        /// <summary>
        /// The QAT text box border is 253,183,103 at rest and 255,127,39 on rollover.
        /// </summary>
        public static readonly DependencyProperty QATTextBoxBorderColorProperty = CreateProperty("QATTextBox-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The QAT text box rollover border is 255,127,39.
        /// </summary>
        public static readonly DependencyProperty QATTextBoxRollOverBorderColorProperty = CreateProperty("QATTextBox-RollOver-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));
        #endregion


        #region ColorControl
        /// <summary>
        /// The color control button background runs from 255,247,198 to 255,248,165, with a
        /// 255,127,39 border.
        /// </summary>
        public static readonly DependencyProperty ColorControlButtonBackgroundColor1Property = CreateProperty("ColorControlButton-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 247, 198));

        /// <summary>
        /// Color control button Color2 is 255,248,165.
        /// </summary>
        public static readonly DependencyProperty ColorControlButtonBackgroundColor2Property = CreateProperty("ColorControlButton-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 248, 165));


        /// <summary>
        /// The color control button border is 255,127,39.
        /// </summary>
        public static readonly DependencyProperty ColorControlButtonBorderColorProperty = CreateProperty("ColorControlButton-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));
        /// <summary>
        /// The color popup is 253,247,198. Its border and text, in the next two keys, are both
        /// 255,127,39.
        /// </summary>
        public static readonly DependencyProperty ColorControlPopupBackgroundColorProperty = CreateProperty("ColorControlPopup-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 247, 198));


        /// <summary>
        /// The popup border is 255,127,39.
        /// </summary>
        public static readonly DependencyProperty ColorControlPopupBorderColorProperty = CreateProperty("ColorControlPopup-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));


        /// <summary>
        /// The popup text is 255,127,39, the same as the popup border.
        /// </summary>
        public static readonly DependencyProperty ColorControlPopupTextColorProperty = CreateProperty("ColorControlPopup-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));


        /// <summary>
        /// The popup separator is 253,206,158.
        /// </summary>
        public static readonly DependencyProperty ColorControlPopupSeparatorColorProperty = CreateProperty("ColorControlPopup-Separator",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 206, 158));


        /// <summary>
        /// The color control arrow is 255,127,39 and the foreground 50,46,53. The disabled keys
        /// further down set both to 168,168,168.
        /// </summary>
        public static readonly DependencyProperty ColorControlArrowColorProperty = CreateProperty("ColorControl-Arrow",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));


        /// <summary>
        /// The color control foreground is 50,46,53.
        /// </summary>
        public static readonly DependencyProperty ColorControlForegroundColorProperty = CreateProperty("ColorControl-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(50, 46, 53));


        /// <summary>
        /// The normal, mouse-over, pressed and checked button states all use a 253,183,103 border.
        /// Normal runs from 251,247,198 to 255,247,198.
        /// </summary>
        public static readonly DependencyProperty ColorControlNormalButtonBorderColorProperty = CreateProperty("ColorControlNormalButton-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));

        /// <summary>
        /// Normal panel Color1 is 251,247,198.
        /// </summary>
        public static readonly DependencyProperty ColorControlNormalButtonPanelBackgroundColor1Property = CreateProperty("ColorControlNormalButton-Panel-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 247, 198));

        /// <summary>
        /// Normal panel Color2 is 255,247,198.
        /// </summary>
        public static readonly DependencyProperty ColorControlNormalButtonPanelBackgroundColor2Property = CreateProperty("ColorControlNormalButton-Panel-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 247, 198));



        /// <summary>
        /// The mouse-over border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty ColorControlMouseOverButtonBorderColorProperty = CreateProperty("ColorControlMouseOverButton-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));

        /// <summary>
        /// The mouse-over background is flat, with both stops 255,250,196.
        /// </summary>
        public static readonly DependencyProperty ColorControlMouseOverButtonPanelBackgroundColor1Property = CreateProperty("ColorControlMouseOverButton-Panel-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 196));

        /// <summary>
        /// Mouse-over Color2 is 255,250,196.
        /// </summary>
        public static readonly DependencyProperty ColorControlMouseOverButtonPanelBackgroundColor2Property = CreateProperty("ColorControlMouseOverButton-Panel-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 196));



        /// <summary>
        /// The pressed border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty ColorControlPressedButtonBorderColorProperty = CreateProperty("ColorControlPressedButton-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));

        /// <summary>
        /// The pressed background runs from 255,253,226 to 255,250,196.
        /// </summary>
        public static readonly DependencyProperty ColorControlPressedButtonPanelBackgroundColor1Property = CreateProperty("ColorControlPressedButton-Panel-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 253, 226));

        /// <summary>
        /// Pressed Color2 is 255,250,196.
        /// </summary>
        public static readonly DependencyProperty ColorControlPressedButtonPanelBackgroundColor2Property = CreateProperty("ColorControlPressedButton-Panel-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 196));



        /// <summary>
        /// The checked state copies the normal state's values exactly, so by default a checked
        /// color control button looks like an unchecked one.
        /// </summary>
        public static readonly DependencyProperty ColorControlCheckedButtonBorderColorProperty = CreateProperty("ColorControlCheckedButton-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));

        /// <summary>
        /// Checked panel Color1 is 251,247,198.
        /// </summary>
        public static readonly DependencyProperty ColorControlCheckedButtonPanelBackgroundColor1Property = CreateProperty("ColorControlCheckedButton-Panel-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 247, 198));

        /// <summary>
        /// Checked panel Color2 is 255,247,198.
        /// </summary>
        public static readonly DependencyProperty ColorControlCheckedButtonPanelBackgroundColor2Property = CreateProperty("ColorControlCheckedButton-Panel-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 247, 198));


        /// <summary>
        /// The disabled arrow and the disabled foreground are both 168,168,168.
        /// </summary>
        public static readonly DependencyProperty ColorControlDisabledArrowColorProperty = CreateProperty("ColorControlDisabled-Arrow",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(168, 168, 168));


        /// <summary>
        /// The disabled foreground is 168,168,168.
        /// </summary>
        public static readonly DependencyProperty ColorControlDisabledForegroundColorProperty = CreateProperty("ColorControlDisabled-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(168, 168, 168));


        /// <summary>
        /// List items in the plain and pressed states share the 251,247,198 to 255,247,198 pair and
        /// the 253,183,103 border.
        /// </summary>
        public static readonly DependencyProperty ColorControlListBoxItemBorderColorProperty = CreateProperty("ColorControlListBoxItem-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));

        /// <summary>
        /// List item Color1 is 251,247,198.
        /// </summary>
        public static readonly DependencyProperty ColorControlListBoxItemBackgroundColor1Property = CreateProperty("ColorControlListBoxItem-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 247, 198));

        /// <summary>
        /// List item Color2 is 255,247,198.
        /// </summary>
        public static readonly DependencyProperty ColorControlListBoxItemBackgroundColor2Property = CreateProperty("ColorControlListBoxItem-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 247, 198));



        /// <summary>
        /// The pressed list item border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty ColorControlPressedListBoxItemBorderColorProperty = CreateProperty("ColorControlPressedListBoxItem-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));

        /// <summary>
        /// The pressed list item copies the plain item's Color1, 251,247,198.
        /// </summary>
        public static readonly DependencyProperty ColorControlPressedListBoxItemBackgroundColor1Property = CreateProperty("ColorControlPressedListBoxItem-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 247, 198));

        /// <summary>
        /// Pressed list item Color2 is 255,247,198.
        /// </summary>
        public static readonly DependencyProperty ColorControlPressedListBoxItemBackgroundColor2Property = CreateProperty("ColorControlPressedListBoxItem-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 247, 198));



        /// <summary>
        /// Only the selected list item differs from the plain and pressed items, running from
        /// 255,253,226 to 255,250,196.
        /// </summary>
        public static readonly DependencyProperty ColorControlSelectListBoxItemBorderColorProperty = CreateProperty("ColorControlSelectListBoxItem-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));

        /// <summary>
        /// Selected list item Color1 is 255,253,226.
        /// </summary>
        public static readonly DependencyProperty ColorControlSelectListBoxItemBackgroundColor1Property = CreateProperty("ColorControlSelectListBoxItem-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 253, 226));

        /// <summary>
        /// Selected list item Color2 is 255,250,196.
        /// </summary>
        public static readonly DependencyProperty ColorControlSelectListBoxItemBackgroundColor2Property = CreateProperty("ColorControlSelectListBoxItem-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 250, 196));

        #endregion

        #region CmdLine
        /// <summary>
        /// The expanded suggestion list background 255,248,165 is wrapped by
        /// CommandLine-SuggestionList-Expanded-Background-Brush in the stock block.
        /// </summary>
        public static readonly DependencyProperty CommandLineSuggestionListExpandedBackgroundColorProperty = CreateProperty("CommandLine-SuggestionList-Expanded-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 248, 165));


        /// <summary>
        /// Highlighted command options text is 197,154,229. It has its own brush entry as well.
        /// </summary>
        public static readonly DependencyProperty CommandLineCommandOptionsTextHighlightedColorProperty = CreateProperty("CommandLine-CommandOptions-Text-Highlighted",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(197, 154, 229));


        /// <summary>
        /// The history background 218,245,253 is the third CommandLine key with a stock brush.
        /// </summary>
        public static readonly DependencyProperty CommandLineHistoryBackgroundColorProperty = CreateProperty("CommandLine-History-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(218, 245, 253));


        /// <summary>
        /// The hint popup is 253,247,198 with a 253,183,103 border and 50,46,53 text.
        /// </summary>
        public static readonly DependencyProperty CommandLineHintBackgroundColorProperty = CreateProperty("CommandLine-Hint-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 247, 198));


        /// <summary>
        /// The hint border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty CommandLineHintBorderColorProperty = CreateProperty("CommandLine-Hint-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The hint text is 50,46,53.
        /// </summary>
        public static readonly DependencyProperty CommandLineHintTextColorProperty = CreateProperty("CommandLine-Hint-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(50, 46, 53));


        /// <summary>
        /// The selected hint is 255,247,198 with a 253,183,103 border and 173,104,59 text.
        /// </summary>
        public static readonly DependencyProperty CommandLineHintSelectBackgroundColorProperty = CreateProperty("CommandLine-Hint-Select-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 247, 198));


        /// <summary>
        /// The selected hint border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty CommandLineHintSelectBorderColorProperty = CreateProperty("CommandLine-Hint-Select-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The selected hint text is 173,104,59.
        /// </summary>
        public static readonly DependencyProperty CommandLineHintSelectTextColorProperty = CreateProperty("CommandLine-Hint-Select-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(173, 104, 59));


        /// <summary>
        /// The hint header background 216,216,216 is also the CommandLine-TitlePath default, and
        /// its text is 206,118,77.
        /// </summary>
        public static readonly DependencyProperty CommandLineHintHeaderBackgroundColorProperty = CreateProperty("CommandLine-Hint-Header-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(216, 216, 216));


        /// <summary>
        /// The hint header text is 206,118,77.
        /// </summary>
        public static readonly DependencyProperty CommandLineHintHeaderTextColorProperty = CreateProperty("CommandLine-Hint-Header-Text",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(206, 118, 77));


        /// <summary>
        /// The hint scroll bar thumb is 253,212,150, the same as the ribbon thumb fill.
        /// </summary>
        public static readonly DependencyProperty CommandLineHintScrollBarThumbColorProperty = CreateProperty("CommandLine-Hint-ScrollBar-Thumb",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 212, 150));


        /// <summary>
        /// The title path is 216,216,216.
        /// </summary>
        public static readonly DependencyProperty CommandLineTitlePathColorProperty = CreateProperty("CommandLine-TitlePath",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(216, 216, 216));


        /// <summary>
        /// The input area border is 255,127,39.
        /// </summary>
        public static readonly DependencyProperty CommandLineInputAreaBorderColorProperty = CreateProperty("CommandLine-InputArea-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));


        /// <summary>
        /// The default command line text is 163,163,163.
        /// </summary>
        public static readonly DependencyProperty CommandLineDefaultTextForegroundColorProperty = CreateProperty("CommandLine-DefaultText-Foreground",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(163, 163, 163));


        /// <summary>
        /// The command line button rollover is 251,247,198 with a 255,127,39 border.
        /// </summary>
        public static readonly DependencyProperty CommandLineButtonBorderRolloverColorProperty = CreateProperty("CommandLine-Button-Border-Rollover",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 127, 39));

        /// <summary>
        /// The button rollover background is 251,247,198.
        /// </summary>
        public static readonly DependencyProperty CommandLineButtonBackgroundRolloverColorProperty = CreateProperty("CommandLine-Button-Background-Rollover",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 247, 198));


        /// <summary>
        /// The pressed border 255,255,127 differs from the rollover border, but the pressed
        /// background that follows is 251,247,198, the same as rollover.
        /// </summary>
        public static readonly DependencyProperty CommandLineButtonBorderPressedColorProperty = CreateProperty("CommandLine-Button-Border-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 127));

        /// <summary>
        /// The button pressed background is 251,247,198.
        /// </summary>
        public static readonly DependencyProperty CommandLineButtonBackgroundPressedColorProperty = CreateProperty("CommandLine-Button-Background-Pressed",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(251, 247, 198));


        /// <summary>
        /// The command line background runs from 255,253,241 to 255,251,219.
        /// </summary>
        public static readonly DependencyProperty CommandLineBackgroundColor1Property = CreateProperty("CommandLine-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 253, 241));

        /// <summary>
        /// Command line background Color2 is 255,251,219.
        /// </summary>
        public static readonly DependencyProperty CommandLineBackgroundColor2Property = CreateProperty("CommandLine-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 251, 219));

        /// <summary>
        /// The history border is 255,246,195.
        /// </summary>
        public static readonly DependencyProperty CommandLineHistoryBorderColorProperty = CreateProperty("CommandLine-History-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 246, 195));


        /// <summary>
        /// The command line background border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty CommandLineBackgroundBorderColorProperty = CreateProperty("CommandLine-Background-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));


        /// <summary>
        /// The button path fill 255,204,102 equals the menu bar rollover border.
        /// </summary>
        public static readonly DependencyProperty CommandLineButtonPathFillColorProperty = CreateProperty("CommandLine-Button-PathFill",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 204, 102));


        /// <summary>
        /// The image button rollover has four stops: 255,245,171, 255,240,122, 255,251,219 and
        /// 253,236,190. Green and blue fall, rise and fall again, so the stops are not in one
        /// direction.
        /// </summary>
        public static readonly DependencyProperty CommandLineImageButtonBackgroundRolloverColor1Property = CreateProperty("CommandLineImageButton-Background-Rollover-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 245, 171));

        /// <summary>
        /// Image button stop 2 is 255,240,122.
        /// </summary>
        public static readonly DependencyProperty CommandLineImageButtonBackgroundRolloverColor2Property = CreateProperty("CommandLineImageButton-Background-Rollover-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 240, 122));
        /// <summary>
        /// Image button stop 3 is 255,251,219, the same as command line background Color2.
        /// </summary>
        public static readonly DependencyProperty CommandLineImageButtonBackgroundRolloverColor3Property = CreateProperty("CommandLineImageButton-Background-Rollover-Color3",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 251, 219));

        /// <summary>
        /// Image button stop 4 is 253,236,190.
        /// </summary>
        public static readonly DependencyProperty CommandLineImageButtonBackgroundRolloverColor4Property = CreateProperty("CommandLineImageButton-Background-Rollover-Color4",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 236, 190));


        /// <summary>
        /// The image button rollover border is 253,183,103.
        /// </summary>
        public static readonly DependencyProperty CommandLineImageButtonBorderRolloverColorProperty = CreateProperty("CommandLineImageButton-Border-Rollover",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(253, 183, 103));
        #endregion

        #region Toolbars
        /// <summary>
        /// The toolbar background 196,193,196 equals CheckBox-Background.
        /// </summary>
        public static readonly DependencyProperty ToolbarBackgroundColorProperty = CreateProperty("Toolbar-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(196, 193, 196));


        /// <summary>
        /// The toolbar border is 170,168,170. Toolbar-CloseButton uses the same value.
        /// </summary>
        public static readonly DependencyProperty ToolbarBorderColorProperty = CreateProperty("Toolbar-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(170, 168, 170));


        /// <summary>
        /// The grip background is 171,168,172, and its dots alternate dark 134,132,133 and light
        /// white in the next two keys.
        /// </summary>
        public static readonly DependencyProperty ToolbarGripBackgroundColorProperty = CreateProperty("Toolbar-Grip-Background",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(171, 168, 172));


        /// <summary>
        /// The dark grip dot is 134,132,133.
        /// </summary>
        public static readonly DependencyProperty ToolbarGripDarkDotColorProperty = CreateProperty("Toolbar-Grip-DarkDot",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(134, 132, 133));


        /// <summary>
        /// The light grip dot is white.
        /// </summary>
        public static readonly DependencyProperty ToolbarGripLightDotColorProperty = CreateProperty("Toolbar-Grip-LightDot",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(255, 255, 255));


        /// <summary>
        /// The toolbar rollover border is 110,108,113.
        /// </summary>
        public static readonly DependencyProperty ToolbarRolloverBorderColorProperty = CreateProperty("Toolbar-Rollover-Border",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(110, 108, 113));


        /// <summary>
        /// The toolbar close button is 170,168,170, the same as the toolbar border.
        /// </summary>
        public static readonly DependencyProperty ToolbarCloseButtonColorProperty = CreateProperty("Toolbar-CloseButton",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(170, 168, 170));

        #endregion

        #region Stock Brushes
        /// <summary>
        /// From here each entry uses the other CreateProperty overload: a key, an already declared
        /// color field and typeof(Brush), with no literal default. Static initializers in one type
        /// declaration run top to bottom, so every source field above is already set. Moving a
        /// brush line above its color field would pass null instead.
        /// </summary>
        public static readonly DependencyProperty ActiveTextBrushProperty = CreateProperty("Palette-Text-Active-Brush", PaletteTextActiveColorProperty, typeof(Brush)); // Palette-Text-Active-Brush
        /// <summary>
        /// The inactive text brush reads PaletteTextInactiveColorProperty, the white key, while the
        /// active brush above reads the dark 31,29,31 key.
        /// </summary>
        public static readonly DependencyProperty InactiveTextBrushProperty = CreateProperty("Palette-Text-Inactive-Brush", PaletteTextInactiveColorProperty, typeof(Brush)); // Palette-Text-Inactive-Brush
        /// <summary>
        /// This brush and the next two are listed in ArrMixColor, so ForceReInitResources writes
        /// the mix color string onto their keys. After that call they no longer follow their source
        /// color fields.
        /// </summary>
        public static readonly DependencyProperty ContainerBackgroundBrushProperty = CreateProperty("Palette-Container-Background-Brush", PaletteContainerBackgroundColorProperty, typeof(Brush)); // Palette-Container-Background-Brush
        /// <summary>
        /// The container border brush is also overwritten by ForceReInitResources.
        /// </summary>
        public static readonly DependencyProperty ContainerBorderBrushProperty = CreateProperty("Palette-Container-Border-Brush", PaletteContainerBorderColorProperty, typeof(Brush)); // Palette-Container-Border-Brush
        /// <summary>
        /// The container highlight brush is the third ArrMixColor target.
        /// </summary>
        public static readonly DependencyProperty ContainerHighlightBrushProperty = CreateProperty("Palette-Container-Highlight-Brush", PaletteContainerHighlightColorProperty, typeof(Brush)); // Palette-Container-Highlight-Brush
        /// <summary>
        /// The key is Palette-ActivityIndicator-Outline-Brush, while the field name drops
        /// "Outline". Use the key string when looking the brush up by name.
        /// </summary>
        public static readonly DependencyProperty ActivityIndicatorBrushProperty = CreateProperty("Palette-ActivityIndicator-Outline-Brush", PaletteActivityIndicatorOutlineColorProperty, typeof(Brush)); // Palette-ActivityIndicator-Outline-Brush
        /// <summary>
        /// The tab background brush reads 27,26,30 from PaletteTabBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty TabBackgroundBrushProperty = CreateProperty("Palette-Tab-Background-Brush", PaletteTabBackgroundColorProperty, typeof(Brush)); // Palette-Tab-Background-Brush
        /// <summary>
        /// The tab border brush reads the black PaletteTabBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty TabBorderBrushProperty = CreateProperty("Palette-Tab-Border-Brush", PaletteTabBorderColorProperty, typeof(Brush)); // Palette-Tab-Border-Brush
        /// <summary>
        /// The tab highlight brush reads PaletteTabHighlightColorProperty, 52,54,55.
        /// </summary>
        public static readonly DependencyProperty TabHighlightBrushProperty = CreateProperty("Palette-Tab-Highlight-Brush", PaletteTabHighlightColorProperty, typeof(Brush)); // Palette-Tab-Highlight-Brush
        /// <summary>
        /// For a Top/Bottom pair, only the Top key is passed here. The active tab brush therefore
        /// takes 27,25,27 and ignores the 67,64,68 bottom.
        /// </summary>
        public static readonly DependencyProperty ActiveTabBrushProperty = CreateProperty("Palette-Tab-Active-Brush", PaletteTabActiveTopColorProperty, typeof(Brush)); // Palette-Tab-Active-Brush
        /// <summary>
        /// The inactive search brush reads only the top of its pair. Both ends are 62,59,63 by
        /// default, so nothing is lost.
        /// </summary>
        public static readonly DependencyProperty InactiveSearchBrushProperty = CreateProperty("Palette-Search-Inactive-Brush", PaletteSearchInactiveTopColorProperty, typeof(Brush)); // Palette-Search-Inactive-Brush
        /// <summary>
        /// The brush key orders its words as Palette-Search-Text-Placeholder, but its source key is
        /// Palette-Text-Search-Placeholder. The two strings are not interchangeable.
        /// </summary>
        public static readonly DependencyProperty SearchTextPlaceholderBrushProperty = CreateProperty("Palette-Search-Text-Placeholder-Brush", PaletteTextSearchPlaceholderColorProperty, typeof(Brush)); // Palette-Search-Text-Placeholder-Brush
        /// <summary>
        /// The tree or list background brush reads PaletteTreeOrListBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty PaletteTreeOrListBackgroundBrushProperty = CreateProperty("Palette-TreeOrList-Background-Brush", PaletteTreeOrListBackgroundColorProperty, typeof(Brush)); // Palette-TreeOrList-Background-Brush
        /// <summary>
        /// The menu hover brush takes the 17,16,19 top of the hover pair.
        /// </summary>
        public static readonly DependencyProperty MenuItemHoverBackgroundBrushProperty = CreateProperty("Menu-Item-Hover-Background-Brush", MenuItemHoverBackgroundTopColorProperty, typeof(Brush)); // Menu-Item-Hover-Background-Brush
        /// <summary>
        /// The menu hover border brush reads MenuItemHoverBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty MenuItemHoverBorderBrushProperty = CreateProperty("Menu-Item-Hover-Border-Brush", MenuItemHoverBorderColorProperty, typeof(Brush)); // Menu-Item-Hover-Border-Brush
        /// <summary>
        /// The menu text brush reads MenuTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty MenuTextBrushProperty = CreateProperty("Menu-Text-Brush", MenuTextColorProperty, typeof(Brush)); // Menu-Text-Brush
        /// <summary>
        /// The menu background brush reads MenuBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty MenuBackgroundBrushProperty = CreateProperty("Menu-Background-Brush", MenuBackgroundColorProperty, typeof(Brush)); // Menu-Background-Brush
        /// <summary>
        /// The menu inner border brush reads MenuInnerBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty MenuInnerBorderBrushProperty = CreateProperty("Menu-Inner-Border-Brush", MenuInnerBorderColorProperty, typeof(Brush)); // Menu-Inner-Border-Brush
        /// <summary>
        /// The menu outer border brush reads MenuOuterBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty MenuOuterBorderBrushProperty = CreateProperty("Menu-Outer-Border-Brush", MenuOuterBorderColorProperty, typeof(Brush)); // Menu-Outer-Border-Brush
        /// <summary>
        /// The menu checkmark brush reads MenuCheckMarkColorProperty.
        /// </summary>
        public static readonly DependencyProperty MenuCheckMarkBrushProperty = CreateProperty("Menu-CheckMark-Brush", MenuCheckMarkColorProperty, typeof(Brush)); // Menu-CheckMark-Brush
        /// <summary>
        /// The menu separator brush reads MenuSeparatorColorProperty.
        /// </summary>
        public static readonly DependencyProperty MenuSeparatorBrushProperty = CreateProperty("Menu-Separator-Brush", MenuSeparatorColorProperty, typeof(Brush)); // Menu-Separator-Brush
        /// <summary>
        /// Square button brushes follow. Each has a matching color field above, except that the
        /// hover and click backgrounds read only their Top keys.
        /// </summary>
        public static readonly DependencyProperty SquareButtonBorderBrushProperty = CreateProperty("SquareButton-Border-Brush", SquareButtonBorderColorProperty, typeof(Brush)); // SquareButton-Border-Brush
        /// <summary>
        /// The square button background brush reads SquareButtonBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty SquareButtonBackgroundBrushProperty = CreateProperty("SquareButton-Background-Brush", SquareButtonBackgroundColorProperty, typeof(Brush)); // SquareButton-Background-Brush
        /// <summary>
        /// The disabled border brush reads SquareButtonDisabledBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty SquareButtonDisabledBorderBrushProperty = CreateProperty("SquareButton-Disabled-Border-Brush", SquareButtonDisabledBorderColorProperty, typeof(Brush)); // SquareButton-Disabled-Border-Brush
        /// <summary>
        /// The disabled background brush reads SquareButtonDisabledBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty SquareButtonDisabledBackgroundBrushProperty = CreateProperty("SquareButton-Disabled-Background-Brush", SquareButtonDisabledBackgroundColorProperty, typeof(Brush)); // SquareButton-Disabled-Background-Brush
        /// <summary>
        /// The hover background brush reads SquareButtonHoverBackgroundTopColorProperty,
        /// 106,101,107.
        /// </summary>
        public static readonly DependencyProperty SquareButtonHoverBackgroundBrushProperty = CreateProperty("SquareButton-Hover-Background-Brush", SquareButtonHoverBackgroundTopColorProperty, typeof(Brush)); // SquareButton-Hover-Background-Brush
        /// <summary>
        /// The hover border brush reads SquareButtonHoverBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty SquareButtonHoverBorderBrushProperty = CreateProperty("SquareButton-Hover-Border-Brush", SquareButtonHoverBorderColorProperty, typeof(Brush)); // SquareButton-Hover-Border-Brush
        /// <summary>
        /// The hover highlight brush reads SquareButtonHoverHighlightColorProperty.
        /// </summary>
        public static readonly DependencyProperty SquareButtonHoverHighlightBrushProperty = CreateProperty("SquareButton-Hover-Highlight-Brush", SquareButtonHoverHighlightColorProperty, typeof(Brush)); // SquareButton-Hover-Highlight-Brush
        /// <summary>
        /// The click background brush reads SquareButtonClickBackgroundTopColorProperty,
        /// 123,117,123.
        /// </summary>
        public static readonly DependencyProperty SquareButtonClickBackgroundBrushProperty = CreateProperty("SquareButton-Click-Background-Brush", SquareButtonClickBackgroundTopColorProperty, typeof(Brush)); // SquareButton-Click-Background-Brush
        /// <summary>
        /// The click border brush reads SquareButtonClickBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty SquareButtonClickBorderBrushProperty = CreateProperty("SquareButton-Click-Border-Brush", SquareButtonClickBorderColorProperty, typeof(Brush)); // SquareButton-Click-Border-Brush
        /// <summary>
        /// The click highlight brush reads SquareButtonClickHighlightColorProperty.
        /// </summary>
        public static readonly DependencyProperty SquareButtonClickHighlightBrushProperty = CreateProperty("SquareButton-Click-Highlight-Brush", SquareButtonClickHighlightColorProperty, typeof(Brush)); // SquareButton-Click-Highlight-Brush
        /// <summary>
        /// The toggled border brush reads SquareButtonToggledBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty SquareButtonToggledBorderBrushProperty = CreateProperty("SquareButton-Toggled-Border-Brush", SquareButtonToggledBorderColorProperty, typeof(Brush)); // SquareButton-Toggled-Border-Brush
        /// <summary>
        /// The toggled background brush reads SquareButtonToggledBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty SquareButtonToggledBackgroundBrushProperty = CreateProperty("SquareButton-Toggled-Background-Brush", SquareButtonToggledBackgroundColorProperty, typeof(Brush)); // SquareButton-Toggled-Background-Brush
        /// <summary>
        /// The toggled hover border brush reads SquareButtonToggledHoverBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty SquareButtonToggledHoverBorderBrushProperty = CreateProperty("SquareButton-Toggled-Hover-Border-Brush", SquareButtonToggledHoverBorderColorProperty, typeof(Brush)); // SquareButton-Toggled-Hover-Border-Brush
        /// <summary>
        /// The toggled hover background brush reads
        /// SquareButtonToggledHoverBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty SquareButtonToggledHoverBackgroundBrushProperty = CreateProperty("SquareButton-Toggled-Hover-Background-Brush", SquareButtonToggledHoverBackgroundColorProperty, typeof(Brush)); // SquareButton-Toggled-Hover-Background-Brush
        /// <summary>
        /// The toggled disabled border brush reads SquareButtonToggledDisabledBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty SquareButtonToggledDisabledBorderBrushProperty = CreateProperty("SquareButton-Toggled-Disabled-Border-Brush", SquareButtonToggledDisabledBorderColorProperty, typeof(Brush)); // SquareButton-Toggled-Disabled-Border-Brush
        /// <summary>
        /// The toggled disabled background brush reads
        /// SquareButtonToggledDisabledBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty SquareButtonToggledDisabledBackgroundBrushProperty = CreateProperty("SquareButton-Toggled-Disabled-Background-Brush", SquareButtonToggledDisabledBackgroundColorProperty, typeof(Brush)); // SquareButton-Toggled-Disabled-Background-Brush
        /// <summary>
        /// The combo box background brush takes the 81,77,81 top of its pair.
        /// </summary>
        public static readonly DependencyProperty ComboBoxBackgroundBrushProperty = CreateProperty("ComboBox-Background-Brush", ComboBoxBackgroundTopColorProperty, typeof(Brush)); // ComboBox-Background-Brush
        /// <summary>
        /// The combo box border brush reads ComboBoxBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty ComboBoxBorderBrushProperty = CreateProperty("ComboBox-Border-Brush", ComboBoxBorderColorProperty, typeof(Brush)); // ComboBox-Border-Brush
        /// <summary>
        /// The active combo box brush reads ComboBoxActiveBackgroundTopColorProperty, 36,35,39.
        /// </summary>
        public static readonly DependencyProperty ComboBoxActiveBackgroundBrushProperty = CreateProperty("ComboBox-Active-Background-Brush", ComboBoxActiveBackgroundTopColorProperty, typeof(Brush)); // ComboBox-Active-Background-Brush
        /// <summary>
        /// The combo box arrow brush reads ComboBoxArrowColorProperty.
        /// </summary>
        public static readonly DependencyProperty ComboBoxArrowBrushProperty = CreateProperty("ComboBox-Arrow-Brush", ComboBoxArrowColorProperty, typeof(Brush)); // ComboBox-Arrow-Brush
        /// <summary>
        /// The arrow shadow brush reads ComboBoxArrowShadowColorProperty.
        /// </summary>
        public static readonly DependencyProperty ComboBoxArrowShadowBrushProperty = CreateProperty("ComboBox-Arrow-Shadow-Brush", ComboBoxArrowShadowColorProperty, typeof(Brush)); // ComboBox-Arrow-Shadow-Brush
        /// <summary>
        /// The hover text brush reads ComboBoxHoverTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty ComboBoxHoverTextBrushProperty = CreateProperty("ComboBox-Hover-Text-Brush", ComboBoxHoverTextColorProperty, typeof(Brush)); // ComboBox-Hover-Text-Brush
        /// <summary>
        /// The combo box text brush reads ComboBoxTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty ComboBoxTextBrushProperty = CreateProperty("ComboBox-Text-Brush", ComboBoxTextColorProperty, typeof(Brush)); // ComboBox-Text-Brush
        /// <summary>
        /// The select text brush reads ComboBoxSelectTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty ComboBoxSelectTextBrushProperty = CreateProperty("ComboBox-Select-Text-Brush", ComboBoxSelectTextColorProperty, typeof(Brush)); // ComboBox-Select-Text-Brush
        /// <summary>
        /// The disabled text brush reads ComboBoxDisabledTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty ComboBoxDisabledTextBrushProperty = CreateProperty("ComboBox-Disabled-Text-Brush", ComboBoxDisabledTextColorProperty, typeof(Brush)); // ComboBox-Disabled-Text-Brush
        /// <summary>
        /// The hover background brush reads the top hover key. Top and bottom are both 197,154,229
        /// by default.
        /// </summary>
        public static readonly DependencyProperty ComboBoxHoverBackgroundBrushProperty = CreateProperty("ComboBox-Hover-Background-Brush", ComboBoxHoverBackgroundTopColorProperty, typeof(Brush)); // ComboBox-Hover-Background-Brush
        /// <summary>
        /// The hover border brush reads ComboBoxHoverBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty ComboBoxHoverBorderBrushProperty = CreateProperty("ComboBox-Hover-Border-Brush", ComboBoxHoverBorderColorProperty, typeof(Brush)); // ComboBox-Hover-Border-Brush
        /// <summary>
        /// The select background brush reads 253,225,160, the top of the select pair.
        /// </summary>
        public static readonly DependencyProperty ComboBoxSelectBackgroundBrushProperty = CreateProperty("ComboBox-Select-Background-Brush", ComboBoxSelectBackgroundTopColorProperty, typeof(Brush)); // ComboBox-Select-Background-Brush
        /// <summary>
        /// The hover select highlight brush reads ComboBoxHoverSelectHighlightColorProperty.
        /// </summary>
        public static readonly DependencyProperty ComboBoxHoverSelectHighlightBrushProperty = CreateProperty("ComboBox-Hover-Select-Highlight-Brush", ComboBoxHoverSelectHighlightColorProperty, typeof(Brush)); // ComboBox-Hover-Select-Highlight-Brush
        /// <summary>
        /// This is the fourth ArrMixColor target, so ForceReInitResources replaces it with the mix
        /// color.
        /// </summary>
        public static readonly DependencyProperty ComboBoxSeparatorBrushProperty = CreateProperty("ComboBox-Separator-Brush", ComboBoxSeparatorColorProperty, typeof(Brush)); // ComboBox-Separator-Brush
        /// <summary>
        /// The check box brushes that follow map one to one onto the CheckBox color fields.
        /// CheckBox-Checked-Background, near the top of the file, has no brush.
        /// </summary>
        public static readonly DependencyProperty CheckBoxBackgroundBrushProperty = CreateProperty("CheckBox-Background-Brush", CheckBoxBackgroundColorProperty, typeof(Brush)); // CheckBox-Background-Brush
        /// <summary>
        /// The check box border brush reads CheckBoxBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty CheckBoxBorderBrushProperty = CreateProperty("CheckBox-Border-Brush", CheckBoxBorderColorProperty, typeof(Brush)); // CheckBox-Border-Brush
        /// <summary>
        /// The hover background brush reads CheckBoxHoverBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty CheckBoxHoverBackgroundBrushProperty = CreateProperty("CheckBox-Hover-Background-Brush", CheckBoxHoverBackgroundColorProperty, typeof(Brush)); // CheckBox-Hover-Background-Brush
        /// <summary>
        /// The hover border brush reads CheckBoxHoverBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty CheckBoxHoverBorderBrushProperty = CreateProperty("CheckBox-Hover-Border-Brush", CheckBoxHoverBorderColorProperty, typeof(Brush)); // CheckBox-Hover-Border-Brush
        /// <summary>
        /// The pressed background brush reads CheckBoxPressedBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty CheckBoxPressedBackgroundBrushProperty = CreateProperty("CheckBox-Pressed-Background-Brush", CheckBoxPressedBackgroundColorProperty, typeof(Brush)); // CheckBox-Pressed-Background-Brush
        /// <summary>
        /// The pressed border brush reads CheckBoxPressedBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty CheckBoxPressedBorderBrushProperty = CreateProperty("CheckBox-Pressed-Border-Brush", CheckBoxPressedBorderColorProperty, typeof(Brush)); // CheckBox-Pressed-Border-Brush
        /// <summary>
        /// The check brush reads CheckBoxCheckColorProperty.
        /// </summary>
        public static readonly DependencyProperty CheckBoxCheckBrushProperty = CreateProperty("CheckBox-Check-Brush", CheckBoxCheckColorProperty, typeof(Brush)); // CheckBox-Check-Brush
        /// <summary>
        /// The push button active text brush reads PushButtonActiveTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty PushButtonActiveTextBrushProperty = CreateProperty("PushButton-Active-Text-Brush", PushButtonActiveTextColorProperty, typeof(Brush)); // PushButton-Active-Text-Brush
        /// <summary>
        /// The push button background brush takes the 31,29,31 top of its pair.
        /// </summary>
        public static readonly DependencyProperty PushButtonBackgroundBrushProperty = CreateProperty("PushButton-Background-Brush", PushButtonBackgroundTopColorProperty, typeof(Brush)); // PushButton-Background-Brush
        /// <summary>
        /// The push button border brush reads PushButtonBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty PushButtonBorderBrushProperty = CreateProperty("PushButton-Border-Brush", PushButtonBorderColorProperty, typeof(Brush)); // PushButton-Border-Brush
        /// <summary>
        /// The active background brush reads PushButtonActiveBackgroundTopColorProperty, 54,51,55.
        /// </summary>
        public static readonly DependencyProperty PushButtonActiveBackgroundBrushProperty = CreateProperty("PushButton-Active-Background-Brush", PushButtonActiveBackgroundTopColorProperty, typeof(Brush)); // PushButton-Active-Background-Brush
        /// <summary>
        /// The hover border brush reads PushButtonHoverBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty PushButtonHoverBorderBrushProperty = CreateProperty("PushButton-Hover-Border-Brush", PushButtonHoverBorderColorProperty, typeof(Brush)); // PushButton-Hover-Border-Brush
        /// <summary>
        /// The hover background brush takes the light 206,203,207 top, not the dark 88,84,88
        /// bottom.
        /// </summary>
        public static readonly DependencyProperty PushButtonHoverBackgroundBrushProperty = CreateProperty("PushButton-Hover-Background-Brush", PushButtonHoverBackgroundTopColorProperty, typeof(Brush)); // PushButton-Hover-Background-Brush
        /// <summary>
        /// The text input background brush reads TextInputBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty TextInputBackgroundBrushProperty = CreateProperty("TextInput-Background-Brush", TextInputBackgroundColorProperty, typeof(Brush)); // TextInput-Background-Brush
        /// <summary>
        /// The text input border brush reads TextInputBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty TextInputBorderBrushProperty = CreateProperty("TextInput-Border-Brush", TextInputBorderColorProperty, typeof(Brush)); // TextInput-Border-Brush
        /// <summary>
        /// The active background brush reads the 31,29,31 top of the active pair.
        /// </summary>
        public static readonly DependencyProperty TextInputActiveBackgroundBrushProperty = CreateProperty("TextInput-Active-Background-Brush", TextInputActiveBackgroundTopColorProperty, typeof(Brush)); // TextInput-Active-Background-Brush
        /// <summary>
        /// The active highlight brush reads TextInputActiveHighlightColorProperty.
        /// </summary>
        public static readonly DependencyProperty TextInputActiveHighlightBrushProperty = CreateProperty("TextInput-Active-Highlight-Brush", TextInputActiveHighlightColorProperty, typeof(Brush)); // TextInput-Active-Highlight-Brush
        /// <summary>
        /// The text brush reads the white TextInput-Text key, not the 0,255,255 active text key.
        /// </summary>
        public static readonly DependencyProperty TextInputTextBrushProperty = CreateProperty("TextInput-Text-Brush", TextInputTextColorProperty, typeof(Brush)); // TextInput-Text-Brush
        /// <summary>
        /// The disabled text brush reads TextInputDisabledTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty TextInputDisabledTextBrushProperty = CreateProperty("TextInput-Disabled-Text-Brush", TextInputDisabledTextColorProperty, typeof(Brush)); // TextInput-Disabled-Text-Brush
        /// <summary>
        /// The inactive text brush reads TextInputInactiveTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty TextInputInactiveTextBrushProperty = CreateProperty("TextInput-Inactive-Text-Brush", TextInputInactiveTextColorProperty, typeof(Brush)); // TextInput-Inactive-Text-Brush
        /// <summary>
        /// The active border brush reads TextInputActiveBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty TextInputActiveBorderBrushProperty = CreateProperty("TextInput-Active-Border-Brush", TextInputActiveBorderColorProperty, typeof(Brush)); // TextInput-Active-Border-Brush
        /// <summary>
        /// The spin control border brush reads SpinControlBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty SpinControlBorderBrushProperty = CreateProperty("SpinControl-Border-Brush", SpinControlBorderColorProperty, typeof(Brush)); // SpinControl-Border-Brush
        /// <summary>
        /// The spin arrow brush reads SpinControlArrowColorProperty.
        /// </summary>
        public static readonly DependencyProperty SpinControlArrowBrushProperty = CreateProperty("SpinControl-Arrow-Brush", SpinControlArrowColorProperty, typeof(Brush)); // SpinControl-Arrow-Brush
        /// <summary>
        /// The spin hover brush reads 206,203,207, the hover top.
        /// </summary>
        public static readonly DependencyProperty SpinControlHoverBackgroundBrushProperty = CreateProperty("SpinControl-Hover-Background-Brush", SpinControlHoverBackgroundTopColorProperty, typeof(Brush)); // SpinControl-Hover-Background-Brush
        /// <summary>
        /// The spin click brush reads 156,154,157, the click top.
        /// </summary>
        public static readonly DependencyProperty SpinControlClickBackgroundBrushProperty = CreateProperty("SpinControl-Click-Background-Brush", SpinControlClickBackgroundTopColorProperty, typeof(Brush)); // SpinControl-Click-Background-Brush
        /// <summary>
        /// The spin background brush reads 81,79,82, the idle top.
        /// </summary>
        public static readonly DependencyProperty SpinControlBackgroundBrushProperty = CreateProperty("SpinControl-Background-Brush", SpinControlBackgroundTopColorProperty, typeof(Brush)); // SpinControl-Background-Brush
        /// <summary>
        /// The list box border brush reads ListBoxBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxBorderBrushProperty = CreateProperty("ListBox-Border-Brush", ListBoxBorderColorProperty, typeof(Brush)); // ListBox-Border-Brush
        /// <summary>
        /// The list box grid brush reads ListBoxGridColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxGridBrushProperty = CreateProperty("ListBox-Grid-Brush", ListBoxGridColorProperty, typeof(Brush)); // ListBox-Grid-Brush
        /// <summary>
        /// The list box hover brush reads 72,70,73, the hover top.
        /// </summary>
        public static readonly DependencyProperty ListBoxHoverBackgroundBrushProperty = CreateProperty("ListBox-Hover-Background-Brush", ListBoxHoverBackgroundTopColorProperty, typeof(Brush)); // ListBox-Hover-Background-Brush
        /// <summary>
        /// The hover border brush reads ListBoxHoverBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxHoverBorderBrushProperty = CreateProperty("ListBox-Hover-Border-Brush", ListBoxHoverBorderColorProperty, typeof(Brush)); // ListBox-Hover-Border-Brush
        /// <summary>
        /// The click brush reads 88,84,88, the click top.
        /// </summary>
        public static readonly DependencyProperty ListBoxClickBackgroundBrushProperty = CreateProperty("ListBox-Click-Background-Brush", ListBoxClickBackgroundTopColorProperty, typeof(Brush)); // ListBox-Click-Background-Brush
        /// <summary>
        /// The click border brush reads ListBoxClickBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxClickBorderBrushProperty = CreateProperty("ListBox-Click-Border-Brush", ListBoxClickBorderColorProperty, typeof(Brush)); // ListBox-Click-Border-Brush
        /// <summary>
        /// The select brush reads 253,225,160, the select top.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectBackgroundBrushProperty = CreateProperty("ListBox-Select-Background-Brush", ListBoxSelectBackgroundTopColorProperty, typeof(Brush)); // ListBox-Select-Background-Brush
        /// <summary>
        /// The select border brush reads ListBoxSelectBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectBorderBrushProperty = CreateProperty("ListBox-Select-Border-Brush", ListBoxSelectBorderColorProperty, typeof(Brush)); // ListBox-Select-Border-Brush
        /// <summary>
        /// The inactive select brush reads 158,136,81, the inactive top.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectInactiveBackgroundBrushProperty = CreateProperty("ListBox-Select-Inactive-Background-Brush", ListBoxSelectInactiveBackgroundTopColorProperty, typeof(Brush)); // ListBox-Select-Inactive-Background-Brush
        /// <summary>
        /// The select hover brush reads 255,244,206, the select hover top.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectHoverBackgroundBrushProperty = CreateProperty("ListBox-Select-Hover-Background-Brush", ListBoxSelectHoverBackgroundTopColorProperty, typeof(Brush)); // ListBox-Select-Hover-Background-Brush
        /// <summary>
        /// The select hover border brush reads ListBoxSelectHoverBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectHoverBorderBrushProperty = CreateProperty("ListBox-Select-Hover-Border-Brush", ListBoxSelectHoverBorderColorProperty, typeof(Brush)); // ListBox-Select-Hover-Border-Brush
        /// <summary>
        /// The inner shadow brush reads ListBoxInnerShadowColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxInnerShadowBrushProperty = CreateProperty("ListBox-InnerShadow-Brush", ListBoxInnerShadowColorProperty, typeof(Brush)); // ListBox-InnerShadow-Brush
        /// <summary>
        /// The list text brush reads ListBoxTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxTextBrushProperty = CreateProperty("ListBox-Text-Brush", ListBoxTextColorProperty, typeof(Brush)); // ListBox-Text-Brush
        /// <summary>
        /// The disabled text brush reads ListBoxDisabledTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxDisabledTextBrushProperty = CreateProperty("ListBox-Disabled-Text-Brush", ListBoxDisabledTextColorProperty, typeof(Brush)); // ListBox-Disabled-Text-Brush
        /// <summary>
        /// The inactive text brush reads ListBoxInactiveTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxInactiveTextBrushProperty = CreateProperty("ListBox-Inactive-Text-Brush", ListBoxInactiveTextColorProperty, typeof(Brush)); // ListBox-Inactive-Text-Brush
        /// <summary>
        /// The select text brush reads ListBoxSelectTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectTextBrushProperty = CreateProperty("ListBox-Select-Text-Brush", ListBoxSelectTextColorProperty, typeof(Brush)); // ListBox-Select-Text-Brush
        /// <summary>
        /// The select inactive text brush reads ListBoxSelectInactiveTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectInactiveTextBrushProperty = CreateProperty("ListBox-Select-Inactive-Text-Brush", ListBoxSelectInactiveTextColorProperty, typeof(Brush)); // ListBox-Select-Inactive-Text-Brush
        /// <summary>
        /// The select disabled text brush reads ListBoxSelectDisabledTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxSelectDisabledTextBrushProperty = CreateProperty("ListBox-Select-Disabled-Text-Brush", ListBoxSelectDisabledTextColorProperty, typeof(Brush)); // ListBox-Select-Disabled-Text-Brush
        /// <summary>
        /// The column header text brush reads ListBoxColumnHeaderTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxColumnHeaderTextBrushProperty = CreateProperty("ListBox-ColumnHeader-Text-Brush", ListBoxColumnHeaderTextColorProperty, typeof(Brush)); // ListBox-ColumnHeader-Text-Brush
        /// <summary>
        /// The column header arrow brush reads ListBoxColumnHeaderArrowColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxColumnHeaderArrowBrushProperty = CreateProperty("ListBox-ColumnHeader-Arrow-Brush", ListBoxColumnHeaderArrowColorProperty, typeof(Brush)); // ListBox-ColumnHeader-Arrow-Brush
        /// <summary>
        /// The column header background brush reads 88,84,88, the top.
        /// </summary>
        public static readonly DependencyProperty ListBoxColumnHeaderBackgroundBrushProperty = CreateProperty("ListBox-ColumnHeader-Background-Brush", ListBoxColumnHeaderBackgroundTopColorProperty, typeof(Brush)); // ListBox-ColumnHeader-Background-Brush
        /// <summary>
        /// The column header border brush reads ListBoxColumnHeaderBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxColumnHeaderBorderBrushProperty = CreateProperty("ListBox-ColumnHeader-Border-Brush", ListBoxColumnHeaderBorderColorProperty, typeof(Brush)); // ListBox-ColumnHeader-Border-Brush
        /// <summary>
        /// The sort cell brush reads 106,102,106, the top.
        /// </summary>
        public static readonly DependencyProperty ListBoxColumnHeaderSortCellBackgroundBrushProperty = CreateProperty("ListBox-ColumnHeader-SortCell-Background-Brush", ListBoxColumnHeaderSortCellBackgroundTopColorProperty, typeof(Brush)); // ListBox-ColumnHeader-SortCell-Background-Brush
        /// <summary>
        /// The group header text brush reads ListBoxGroupHeaderTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty ListBoxGroupHeaderTextBrushProperty = CreateProperty("ListBox-GroupHeader-Text-Brush", ListBoxGroupHeaderTextColorProperty, typeof(Brush)); // ListBox-GroupHeader-Text-Brush
        /// <summary>
        /// The control border brush reads ControlBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty ControlBorderBrushProperty = CreateProperty("Control-Border-Brush", ControlBorderColorProperty, typeof(Brush)); // Control-Border-Brush
        /// <summary>
        /// The active outer border brush reads ControlActiveOuterBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty ControlActiveOuterBorderBrushProperty = CreateProperty("Control-Active-OuterBorder-Brush", ControlActiveOuterBorderColorProperty, typeof(Brush)); // Control-Active-OuterBorder-Brush
        /// <summary>
        /// The error outer border brush reads ControlErrorOuterBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty ControlErrorOuterBorderBrushProperty = CreateProperty("Control-Error-OuterBorder-Brush", ControlErrorOuterBorderColorProperty, typeof(Brush)); // Control-Error-OuterBorder-Brush
        /// <summary>
        /// The caret brush reads ControlCaretColorProperty.
        /// </summary>
        public static readonly DependencyProperty ControlCaretBrushProperty = CreateProperty("Control-Caret-Brush", ControlCaretColorProperty, typeof(Brush)); // Control-Caret-Brush
        /// <summary>
        /// The control text brush reads ControlTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty ControlTextBrushProperty = CreateProperty("Control-Text-Brush", ControlTextColorProperty, typeof(Brush)); // Control-Text-Brush
        /// <summary>
        /// The key "Control-Text-Inactive-Brush" follows the color key's word order rather than the
        /// field name's.
        /// </summary>
        public static readonly DependencyProperty ControlInactiveTextBrushProperty = CreateProperty("Control-Text-Inactive-Brush", ControlInactiveTextColorProperty, typeof(Brush)); // Control-Text-Inactive-Brush
        /// <summary>
        /// The disabled text brush reads ControlDisabledTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty ControlDisabledTextBrushProperty = CreateProperty("Control-Text-Disabled-Brush", ControlDisabledTextColorProperty, typeof(Brush)); // Control-Text-Disabled-Brush
        /// <summary>
        /// The only stock brush fed by a Ribbon color. Changing the ribbon thumb fill also changes
        /// this general scroll bar thumb brush.
        /// </summary>
        public static readonly DependencyProperty ScrollBarThumbBrushProperty = CreateProperty("ScrollBar-Thumb-Brush", RibbonScrollBarThumbFillColorProperty, typeof(Brush)); // ScrollBar-Thumb-Brush
        /// <summary>
        /// The status bar tooltip background brush reads StatusBarTooltipBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty StatusBarTooltipBackgroundBrushProperty = CreateProperty("StatusBar-Tooltip-Background-Brush", StatusBarTooltipBackgroundColorProperty, typeof(Brush)); // StatusBar-Tooltip-Background-Brush
        /// <summary>
        /// The tooltip state text brush reads StatusBarTooltipStateTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty StatusBarTooltipStateTextBrushProperty = CreateProperty("StatusBar-Tooltip-State-Text-Brush", StatusBarTooltipStateTextColorProperty, typeof(Brush)); // StatusBar-Tooltip-State-Text-Brush
        /// <summary>
        /// The outer border brush key keeps the doubled StatusBar-StatusBar prefix of its source
        /// key.
        /// </summary>
        public static readonly DependencyProperty StatusBarOuterBorderBrushProperty = CreateProperty("StatusBar-StatusBar-OuterBorder-Brush", StatusBarOuterBorderColorProperty, typeof(Brush)); // StatusBar-StatusBar-OuterBorder-Brush
        /// <summary>
        /// The inner border brush key also keeps the doubled prefix.
        /// </summary>
        public static readonly DependencyProperty StatusBarInnerBorderBrushProperty = CreateProperty("StatusBar-StatusBar-InnerBorder-Brush", StatusBarInnerBorderColorProperty, typeof(Brush)); // StatusBar-StatusBar-InnerBorder-Brush
        /// <summary>
        /// The status bar background brush reads StatusBarBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty StatusBarBackgroundBrushProperty = CreateProperty("StatusBar-Background-Brush", StatusBarBackgroundColorProperty, typeof(Brush)); // StatusBar-Background-Brush
        /// <summary>
        /// The status bar text brush reads StatusBarTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty StatusBarTextBrushProperty = CreateProperty("StatusBar-Text-Brush", StatusBarTextColorProperty, typeof(Brush)); // StatusBar-Text-Brush
        /// <summary>
        /// The status bar separator brush reads StatusBarSeparatorColorProperty.
        /// </summary>
        public static readonly DependencyProperty StatusBarSeparatorBrushProperty = CreateProperty("StatusBar-Separator-Brush", StatusBarSeparatorColorProperty, typeof(Brush)); // StatusBar-Separator-Brush
        /// <summary>
        /// The file tab row background brush reads FileTabsRowBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty FileTabsRowBackgroundBrushProperty = CreateProperty("FileTabs-Row-Background-Brush", FileTabsRowBackgroundColorProperty, typeof(Brush)); // FileTabs-Row-Background-Brush
        /// <summary>
        /// File tab pairs get two brushes. This plain one reads the inactive top, 41,39,43, and the
        /// Inverse one on the next line reads the bottom, 31,29,31.
        /// </summary>
        public static readonly DependencyProperty FileTabsInactiveBackgroundBrushProperty = CreateProperty("FileTabs-Inactive-Background-Brush", FileTabsInactiveBackgroundTopColorProperty, typeof(Brush)); // FileTabs-Inactive-Background-Brush
        /// <summary>
        /// The Inverse brush reads the inactive Bottom key.
        /// </summary>
        public static readonly DependencyProperty FileTabsInactiveInverseBackgroundBrushProperty = CreateProperty("FileTabs-Inactive-Inverse-Background-Brush", FileTabsInactiveBackgroundBottomColorProperty, typeof(Brush)); // FileTabs-Inactive-Inverse-Background-Brush
        /// <summary>
        /// The inner highlight brush reads FileTabsInnerHighlightColorProperty.
        /// </summary>
        public static readonly DependencyProperty FileTabsInnerHighlightBrushProperty = CreateProperty("FileTabs-Inner-Highlight-Brush", FileTabsInnerHighlightColorProperty, typeof(Brush)); // FileTabs-Inner-Highlight-Brush
        /// <summary>
        /// The highlight brush reads the highlight top, 58,56,59.
        /// </summary>
        public static readonly DependencyProperty FileTabsHighlightBrushProperty = CreateProperty("FileTabs-Highlight-Brush", FileTabsHighlightTopColorProperty, typeof(Brush)); // FileTabs-Highlight-Brush
        /// <summary>
        /// The inverse highlight brush reads the highlight bottom, 30,28,30.
        /// </summary>
        public static readonly DependencyProperty FileTabsInverseHighlightBrushProperty = CreateProperty("FileTabs-Inverse-Highlight-Brush", FileTabsHighlightBottomColorProperty, typeof(Brush)); // FileTabs-Inverse-Highlight-Brush
        /// <summary>
        /// The active background brush reads the active top, 31,29,31.
        /// </summary>
        public static readonly DependencyProperty FileTabsActiveBackgroundBrushProperty = CreateProperty("FileTabs-Active-Background-Brush", FileTabsActiveBackgroundTopColorProperty, typeof(Brush)); // FileTabs-Active-Background-Brush
        /// <summary>
        /// The active Inverse brush reads the active bottom, 58,56,59.
        /// </summary>
        public static readonly DependencyProperty FileTabsActiveInverseBackgroundBrushProperty = CreateProperty("FileTabs-Active-Inverse-Background-Brush", FileTabsActiveBackgroundBottomColorProperty, typeof(Brush)); // FileTabs-Active-Inverse-Background-Brush
        /// <summary>
        /// The horizontal list box background brush reads
        /// FileTabsHorizListBoxBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty FileTabsHorizListBoxBackgroundBrushProperty = CreateProperty("FileTabs-HorizListBox-Background-Brush", FileTabsHorizListBoxBackgroundColorProperty, typeof(Brush)); // FileTabs-HorizListBox-Background-Brush
        /// <summary>
        /// The focus background brush reads the IPE focus top. Top and bottom are equal by default.
        /// </summary>
        public static readonly DependencyProperty IPETextFocusBackgroundBrushProperty = CreateProperty("IPE-Text-Focus-Background-Brush", IPETextFocusBackgroundTopColorProperty, typeof(Brush)); // IPE-Text-Focus-Background-Brush
        /// <summary>
        /// The category border brush reads CategoryBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty CategoryBorderBrushProperty = CreateProperty("Category-Border-Brush", CategoryBorderColorProperty, typeof(Brush)); // Category-Border-Brush
        /// <summary>
        /// The category background brush reads CategoryBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty CategoryBackgroundBrushProperty = CreateProperty("Category-Background-Brush", CategoryBackgroundColorProperty, typeof(Brush)); // Category-Background-Brush
        /// <summary>
        /// The category button hover brush reads CategoryButtonHoverBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty CategoryButtonHoverBackgroundBrushProperty = CreateProperty("Category-Button-Hover-Background-Brush", CategoryButtonHoverBackgroundColorProperty, typeof(Brush)); // Category-Button-Hover-Background-Brush
        /// <summary>
        /// The category button click brush reads CategoryButtonClickBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty CategoryButtonClickBackgroundBrushProperty = CreateProperty("Category-Button-Click-Background-Brush", CategoryButtonClickBackgroundColorProperty, typeof(Brush)); // Category-Button-Click-Background-Brush
        /// <summary>
        /// The expander brush reads CategoryExpanderColorProperty.
        /// </summary>
        public static readonly DependencyProperty CategoryExpanderBrushProperty = CreateProperty("Category-Expander-Brush", CategoryExpanderColorProperty, typeof(Brush)); // Category-Expander-Brush
        /// <summary>
        /// The expander fill brush reads CategoryExpanderFillColorProperty.
        /// </summary>
        public static readonly DependencyProperty CategoryExpanderFillBrushProperty = CreateProperty("Category-Expander-Fill-Brush", CategoryExpanderFillColorProperty, typeof(Brush)); // Category-Expander-Fill-Brush
        /// <summary>
        /// The expander shadow brush reads CategoryExpanderShadowColorProperty.
        /// </summary>
        public static readonly DependencyProperty CategoryExpanderShadowBrushProperty = CreateProperty("Category-Expander-Shadow-Brush", CategoryExpanderShadowColorProperty, typeof(Brush)); // Category-Expander-Shadow-Brush
        /// <summary>
        /// The tree control border brush reads TreeControlBorderColorProperty.
        /// </summary>
        public static readonly DependencyProperty TreeControlBorderBrushProperty = CreateProperty("TreeControl-Border-Brush", TreeControlBorderColorProperty, typeof(Brush)); // TreeControl-Border-Brush
        /// <summary>
        /// The tree line brush reads TreeControlLineColorProperty.
        /// </summary>
        public static readonly DependencyProperty TreeControlLineBrushProperty = CreateProperty("TreeControl-Line-Brush", TreeControlLineColorProperty, typeof(Brush)); // TreeControl-Line-Brush
        /// <summary>
        /// The tree select background brush reads TreeControlSelectBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty TreeControlSelectBackgroundBrushProperty = CreateProperty("TreeControl-Select-Background-Brush", TreeControlSelectBackgroundColorProperty, typeof(Brush)); // TreeControl-Select-Background-Brush
        /// <summary>
        /// The select active background brush reads TreeControlSelectActiveBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty TreeControlSelectActiveBackgroundBrushProperty = CreateProperty("TreeControl-Select-Active-Background-Brush", TreeControlSelectActiveBackgroundColorProperty, typeof(Brush)); // TreeControl-Select-Active-Background-Brush
        /// <summary>
        /// The select inactive background brush reads
        /// TreeControlSelectInactiveBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty TreeControlSelectInactiveBackgroundBrushProperty = CreateProperty("TreeControl-Select-Inactive-Background-Brush", TreeControlSelectInactiveBackgroundColorProperty, typeof(Brush)); // TreeControl-Select-Inactive-Background-Brush
        /// <summary>
        /// The tree text brush reads TreeControlTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty TreeControlTextBrushProperty = CreateProperty("TreeControl-Text-Brush", TreeControlTextColorProperty, typeof(Brush)); // TreeControl-Text-Brush
        /// <summary>
        /// The tree disabled text brush reads TreeControlDisabledTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty TreeControlDisabledTextBrushProperty = CreateProperty("TreeControl-Disabled-Text-Brush", TreeControlDisabledTextColorProperty, typeof(Brush)); // TreeControl-Disabled-Text-Brush
        /// <summary>
        /// The tree inactive text brush reads TreeControlInactiveTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty TreeControlInactiveTextBrushProperty = CreateProperty("TreeControl-Inactive-Text-Brush", TreeControlInactiveTextColorProperty, typeof(Brush)); // TreeControl-Inactive-Text-Brush
        /// <summary>
        /// The tree select text brush reads TreeControlSelectTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty TreeControlSelectTextBrushProperty = CreateProperty("TreeControl-Select-Text-Brush", TreeControlSelectTextColorProperty, typeof(Brush)); // TreeControl-Select-Text-Brush
        /// <summary>
        /// The select inactive text brush reads TreeControlSelectInactiveTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty TreeControlSelectInactiveTextBrushProperty = CreateProperty("TreeControl-Select-Inactive-Text-Brush", TreeControlSelectInactiveTextColorProperty, typeof(Brush)); // TreeControl-Select-Inactive-Text-Brush
        /// <summary>
        /// The select disabled text brush reads TreeControlSelectDisabledTextColorProperty.
        /// </summary>
        public static readonly DependencyProperty TreeControlSelectDisabledTextBrushProperty = CreateProperty("TreeControl-Select-Disabled-Text-Brush", TreeControlSelectDisabledTextColorProperty, typeof(Brush)); // TreeControl-Select-Disabled-Text-Brush
        /// <summary>
        /// The suggestion list brush reads
        /// CommandLineSuggestionListExpandedBackgroundColorProperty.
        /// </summary>
        public static readonly DependencyProperty CommandLineSuggestionListExpandedBackgroundBrushProperty = CreateProperty("CommandLine-SuggestionList-Expanded-Background-Brush", CommandLineSuggestionListExpandedBackgroundColorProperty, typeof(Brush)); // CommandLine-SuggestionList-Expanded-Background-Brush
        /// <summary>
        /// The command options highlight brush reads
        /// CommandLineCommandOptionsTextHighlightedColorProperty.
        /// </summary>
        public static readonly DependencyProperty CommandLineCommandOptionsTextHighlightedBrushProperty = CreateProperty("CommandLine-CommandOptions-Text-Highlighted-Brush", CommandLineCommandOptionsTextHighlightedColorProperty, typeof(Brush)); // CommandLine-CommandOptions-Text-Highlighted-Brush
        /// <summary>
        /// The last stock brush reads CommandLineHistoryBackgroundColorProperty. Only three
        /// CommandLine colors have brushes here.
        /// </summary>
        public static readonly DependencyProperty CommandLineHistoryBackgroundBrushProperty = CreateProperty("CommandLine-History-Background-Brush", CommandLineHistoryBackgroundColorProperty, typeof(Brush)); // CommandLine-History-Background-Brush
        #endregion

        #region StartupPage
        /// <summary>
        /// The startup page background runs from 117,102,164 to 244,245,249.
        /// </summary>
        public static readonly DependencyProperty StartupPageBackgroundColor1Property = CreateProperty("StartupPage-Background-Color1",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(117, 102, 164));
        /// <summary>
        /// Startup page Color2 is 244,245,249.
        /// </summary>
        public static readonly DependencyProperty StartupPageBackgroundColor2Property = CreateProperty("StartupPage-Background-Color2",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(244, 245, 249));

        /// <summary>
        /// The startup page tile line is 214,210,227.
        /// </summary>
        public static readonly DependencyProperty StartupPageTileLineColorProperty = CreateProperty("StartupPage-Tile-Line",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(214, 210, 227));
        #endregion

        #region DocumentName
        /// <summary>
        /// In these AppHeader keys, Bkg marks a background and Bd a border. The system button hover
        /// pair is 159,176,213 and 55,86,151.
        /// </summary>
        public static readonly DependencyProperty AppHeaderSysBtnHoverBkgColorProperty = CreateProperty("AppHeader-SysBtn-Hover-Bkg",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(159, 176, 213));

        /// <summary>
        /// The system button hover border is 55,86,151.
        /// </summary>
        public static readonly DependencyProperty AppHeaderSysBtnHoverBdColorProperty = CreateProperty("AppHeader-SysBtn-Hover-Bd",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(55, 86, 151));

        /// <summary>
        /// The system button click pair is 225,230,239 for the background and 47,61,92 for the
        /// border.
        /// </summary>
        public static readonly DependencyProperty AppHeaderSysBtnClickBkgColorProperty = CreateProperty("AppHeader-SysBtn-Click-Bkg",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(225, 230, 239));

        /// <summary>
        /// The system button click border is 47,61,92.
        /// </summary>
        public static readonly DependencyProperty AppHeaderSysBtnClickBdColorProperty = CreateProperty("AppHeader-SysBtn-Click-Bd",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(47, 61, 92));

        /// <summary>
        /// The close button hover pair is 250,187,187 and 232,17,35. The click pair that follows
        /// darkens the background to 153,93,95.
        /// </summary>
        public static readonly DependencyProperty AppHeaderCloseBtnHoverBkgColorProperty = CreateProperty("AppHeader-CloseBtn-Hover-Bkg",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(250, 187, 187));
        /// <summary>
        /// The close button hover border is 232,17,35.
        /// </summary>
        public static readonly DependencyProperty AppHeaderCloseBtnHoverBdColorProperty = CreateProperty("AppHeader-CloseBtn-Hover-Bd",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(232, 17, 35));

        /// <summary>
        /// The close button click background is 153,93,95.
        /// </summary>
        public static readonly DependencyProperty AppHeaderCloseBtnClickBkgColorProperty = CreateProperty("AppHeader-CloseBtn-Click-Bkg",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(153, 93, 95));

        /// <summary>
        /// The close button click border is 139,34,52.
        /// </summary>
        public static readonly DependencyProperty AppHeaderCloseBtnClickBdColorProperty = CreateProperty("AppHeader-CloseBtn-Click-Bd",
            typeof(Color), typeof(PaletteTheme), Color.FromRgb(139, 34, 52));


        /// <summary>
        /// This uses CreateProperty with a FontFamily default, showing that the helper accepts
        /// value types other than Color. The family name string goes straight into the FontFamily
        /// constructor.
        /// </summary>
        public static readonly DependencyProperty NormalFontProperty = CreateProperty("NormalFont",
            typeof(FontFamily), typeof(PaletteTheme), new FontFamily("微软雅黑"));
        /// <summary>
        /// The bold font default is built from the same family name as NormalFont with " Bold"
        /// appended, as a second FontFamily.
        /// </summary>
        public static readonly DependencyProperty BoldFontProperty = CreateProperty("BoldFont",
            typeof(FontFamily), typeof(PaletteTheme), new FontFamily("微软雅黑 Bold"));

        /// <summary>
        /// This bool flag defaults to true. Unlike every other entry in this file, it passes
        /// typeof(ThemeBase), not typeof(PaletteTheme), as the owner type.
        /// </summary>
        public static readonly DependencyProperty IsDarkProperty = CreateProperty("IsDark", typeof(bool), typeof(ThemeBase), true);

        #endregion
        /// <summary>
        /// The resource manager is optional and defaults to null; it is passed to the base
        /// constructor unchanged. The body is empty because all values come from the static
        /// defaults above.
        /// </summary>
        public PaletteTheme(ResourceManager resourceManager = null) : base(resourceManager)
        {

        }

        #region Methods
        /// <summary>
        /// Builds the relative pack-style path of the XAML resource dictionary for this theme, for
        /// the base class to consume.
        /// </summary>
        protected override Uri GetThemeAssemblyUri()
        {
            // Reads the inherited Uri member once into a local before formatting.
            var uri = Uri;
            // The "/{0};component/path" form puts an assembly name before ";component". For
            // example, if Uri prints as "Sample", the result is
            // "/Sample;component/Palettes/Default_Color.xaml". UriKind.Relative makes the Uri
            // constructor reject a string that is not a valid relative URI.
            return new Uri(String.Format("/{0};component/Palettes/Default_Color.xaml", uri.ToString()), UriKind.Relative);
        }

        /// <summary>
        /// Maps four brush keys to one source key. The interpolated strings contain no holes, so
        /// each key is a plain literal and must match the brush key strings registered above
        /// character for character. Every entry pairs with the same Palette.MixColorStrKey.
        /// </summary>
        private static readonly (string, string)[] ArrMixColor = new[]
        {
            ($"Palette-Container-Background-Brush", Palette.MixColorStrKey),
            ($"Palette-Container-Border-Brush", Palette.MixColorStrKey),
            ($"Palette-Container-Highlight-Brush", Palette.MixColorStrKey),
            ($"ComboBox-Separator-Brush", Palette.MixColorStrKey),
        };

        /// <summary>
        /// Re-applies the mix color to the four brush keys listed in ArrMixColor. It reads one
        /// stored color string per entry and writes its parsed value under the brush key.
        /// </summary>
        public override void ForceReInitResources()
        {
            // Walks ArrMixColor in order. Every entry reads the same source key, so the order does
            // not change which value each brush key receives.
            foreach (var item in ArrMixColor)
            {
                // The value stored under the source key is cast to string. A stored value of
                // another type makes the cast throw InvalidCastException, and a null stays null.
                var colorStr = (string)GetValue(this, item.Item2);
                // ColorConverter.ConvertFromString parses the string into a color object, for
                // example "#FF1F1D1F" into alpha 255 and 31,29,31, and throws on text it cannot
                // parse. The result is written under the brush key, replacing whatever the brush
                // had taken from its source color field.
                SetValue(this, item.Item1, System.Windows.Media.ColorConverter.ConvertFromString(colorStr));
            }
        }

        #endregion
    }
}
