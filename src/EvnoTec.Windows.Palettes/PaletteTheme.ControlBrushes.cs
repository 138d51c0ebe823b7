/*
 * Exposes the theme's per-control brushes, plus a dark-mode flag and two font families, as public
 * properties of PaletteTheme. Nearly every brush property keeps no field of its own: its getter
 * and setter pass a string key, spelled exactly like the property, to GetBrushFromDic and
 * SetBrushToDic, so that key text is what ties a stored brush to its property. Two command-line
 * brushes, IsDark, NormalFont and BoldFont instead read and write through GetValue and SetValue
 * with identifier fields such as IsDarkProperty. Every property carries a DefaultValue attribute,
 * which only tells designers and serializers what counts as the default and does not itself set
 * any starting value.
 */
#region //<using statements>
using System.Windows;
using System.Windows.Media;
using System.ComponentModel;
using EvnoTec.Windows.Themes;

#endregion // <using statements>

namespace EvnoTec.Windows.Palettes
{
    #region <declarations>

    public partial class PaletteTheme : ThemeBase
    {
        #region //<property definitions>
        /// <summary>
        /// The getter and setter of each dictionary-backed brush must use the identical key
        /// literal; if the two drifted apart, a brush assigned through the setter would be stored
        /// under one key while reads looked up another.
        /// </summary>
        [DefaultValue(null)]
        public Brush ComboBoxSelectBackgroundBrush
        {
            // GetBrushFromDic receives only the key, so a read of a key that was never set returns
            // whatever that helper yields for a missing entry.
            get { return GetBrushFromDic("ComboBoxSelectBackgroundBrush"); }
            // SetBrushToDic takes the brush first and the key second, the reverse of the order a
            // reader might carry over from the getter's single key argument.
            set { SetBrushToDic(value, "ComboBoxSelectBackgroundBrush"); }
        }

        /// <summary>
        /// ComboBoxHoverSelectHighlightBrush is its own key, separate from
        /// ComboBoxSelectBackgroundBrush above, so each has to be set on its own.
        /// </summary>
        [DefaultValue(null)]
        public Brush ComboBoxHoverSelectHighlightBrush
        {
            get { return GetBrushFromDic("ComboBoxHoverSelectHighlightBrush"); }
            set { SetBrushToDic(value, "ComboBoxHoverSelectHighlightBrush"); }
        }

        /// <summary>
        /// The separator brush completes the three ComboBox keys; like the others, it round-trips
        /// only through its own name string.
        /// </summary>
        [DefaultValue(null)]
        public Brush ComboBoxSeparatorBrush
        {
            get { return GetBrushFromDic("ComboBoxSeparatorBrush"); }
            set { SetBrushToDic(value, "ComboBoxSeparatorBrush"); }
        }

        /// <summary>
        /// The CheckBox keys are split by state: plain, Hover and Pressed each have a Background
        /// key and a Border key, and CheckBoxCheckBrush stands alone after them.
        /// </summary>
        [DefaultValue(null)]
        public Brush CheckBoxBackgroundBrush
        {
            get { return GetBrushFromDic("CheckBoxBackgroundBrush"); }
            set { SetBrushToDic(value, "CheckBoxBackgroundBrush"); }
        }

        /// <summary>
        /// The border key for the plain state is distinct from the background key, so assigning one
        /// of them never changes what the other returns.
        /// </summary>
        [DefaultValue(null)]
        public Brush CheckBoxBorderBrush
        {
            get { return GetBrushFromDic("CheckBoxBorderBrush"); }
            set { SetBrushToDic(value, "CheckBoxBorderBrush"); }
        }

        /// <summary>
        /// The hover pair starts here and mirrors the plain pair, with Hover inserted into both key
        /// strings.
        /// </summary>
        [DefaultValue(null)]
        public Brush CheckBoxHoverBackgroundBrush
        {
            get { return GetBrushFromDic("CheckBoxHoverBackgroundBrush"); }
            set { SetBrushToDic(value, "CheckBoxHoverBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush CheckBoxHoverBorderBrush
        {
            get { return GetBrushFromDic("CheckBoxHoverBorderBrush"); }
            set { SetBrushToDic(value, "CheckBoxHoverBorderBrush"); }
        }

        /// <summary>
        /// The pressed pair follows the same shape, with Pressed inserted into the key text.
        /// </summary>
        [DefaultValue(null)]
        public Brush CheckBoxPressedBackgroundBrush
        {
            get { return GetBrushFromDic("CheckBoxPressedBackgroundBrush"); }
            set { SetBrushToDic(value, "CheckBoxPressedBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush CheckBoxPressedBorderBrush
        {
            get { return GetBrushFromDic("CheckBoxPressedBorderBrush"); }
            set { SetBrushToDic(value, "CheckBoxPressedBorderBrush"); }
        }

        /// <summary>
        /// The CheckBox check brush has no per-state variants among these keys.
        /// </summary>
        [DefaultValue(null)]
        public Brush CheckBoxCheckBrush
        {
            // For example, assigning Brushes.Green to CheckBoxCheckBrush calls
            // SetBrushToDic(Brushes.Green, "CheckBoxCheckBrush"), and a later read calls
            // GetBrushFromDic("CheckBoxCheckBrush"), so both ends meet at the same key.
            get { return GetBrushFromDic("CheckBoxCheckBrush"); }
            set { SetBrushToDic(value, "CheckBoxCheckBrush"); }
        }

        /// <summary>
        /// The PushButton keys do not follow state order in source: ActiveText, Background, Border,
        /// ActiveBackground, HoverBorder, HoverBackground. Lookups go by key alone, so reordering
        /// the declarations changes nothing.
        /// </summary>
        [DefaultValue(null)]
        public Brush PushButtonActiveTextBrush
        {
            get { return GetBrushFromDic("PushButtonActiveTextBrush"); }
            set { SetBrushToDic(value, "PushButtonActiveTextBrush"); }
        }

        /// <summary>
        /// The plain background and border keys sit between the two Active keys; only
        /// PushButtonActiveTextBrush covers button text here.
        /// </summary>
        [DefaultValue(null)]
        public Brush PushButtonBackgroundBrush
        {
            get { return GetBrushFromDic("PushButtonBackgroundBrush"); }
            set { SetBrushToDic(value, "PushButtonBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush PushButtonBorderBrush
        {
            get { return GetBrushFromDic("PushButtonBorderBrush"); }
            set { SetBrushToDic(value, "PushButtonBorderBrush"); }
        }
        /// <summary>
        /// With no blank line before it, the attribute still binds to the declaration that follows
        /// it, PushButtonActiveBackgroundBrush.
        /// </summary>
        [DefaultValue(null)]
        public Brush PushButtonActiveBackgroundBrush
        {
            get { return GetBrushFromDic("PushButtonActiveBackgroundBrush"); }
            set { SetBrushToDic(value, "PushButtonActiveBackgroundBrush"); }
        }

        /// <summary>
        /// Hover has border and background keys but no hover text key among these properties.
        /// </summary>
        [DefaultValue(null)]
        public Brush PushButtonHoverBorderBrush
        {
            get { return GetBrushFromDic("PushButtonHoverBorderBrush"); }
            set { SetBrushToDic(value, "PushButtonHoverBorderBrush"); }
        }

        [DefaultValue(null)]
        public Brush PushButtonHoverBackgroundBrush
        {
            get { return GetBrushFromDic("PushButtonHoverBackgroundBrush"); }
            set { SetBrushToDic(value, "PushButtonHoverBackgroundBrush"); }
        }
        /// <summary>
        /// TextInput keys cover background, border and text, each with state variants: Active for
        /// background, highlight and border, and Disabled and Inactive for text.
        /// </summary>
        [DefaultValue(null)]
        public Brush TextInputBackgroundBrush
        {
            get { return GetBrushFromDic("TextInputBackgroundBrush"); }
            set { SetBrushToDic(value, "TextInputBackgroundBrush"); }
        }

        /// <summary>
        /// TextInputBorderBrush is the resting border; TextInputActiveBorderBrush further down is a
        /// separate key.
        /// </summary>
        [DefaultValue(null)]
        public Brush TextInputBorderBrush
        {
            get { return GetBrushFromDic("TextInputBorderBrush"); }
            set { SetBrushToDic(value, "TextInputBorderBrush"); }
        }

        /// <summary>
        /// TextInputActiveBackgroundBrush and TextInputActiveHighlightBrush are two different keys,
        /// so setting the background does not set the highlight.
        /// </summary>
        [DefaultValue(null)]
        public Brush TextInputActiveBackgroundBrush
        {
            get { return GetBrushFromDic("TextInputActiveBackgroundBrush"); }
            set { SetBrushToDic(value, "TextInputActiveBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush TextInputActiveHighlightBrush
        {
            get { return GetBrushFromDic("TextInputActiveHighlightBrush"); }
            set { SetBrushToDic(value, "TextInputActiveHighlightBrush"); }
        }

        /// <summary>
        /// TextInputTextBrush is the plain text key; the disabled and inactive text keys below are
        /// independent of it.
        /// </summary>
        [DefaultValue(null)]
        public Brush TextInputTextBrush
        {
            get { return GetBrushFromDic("TextInputTextBrush"); }
            set { SetBrushToDic(value, "TextInputTextBrush"); }
        }

        [DefaultValue(null)]
        public Brush TextInputDisabledTextBrush
        {
            get { return GetBrushFromDic("TextInputDisabledTextBrush"); }
            set { SetBrushToDic(value, "TextInputDisabledTextBrush"); }
        }

        /// <summary>
        /// TextInputInactiveTextBrush and TextInputDisabledTextBrush are kept apart, so a theme can
        /// give the two states different text colors.
        /// </summary>
        [DefaultValue(null)]
        public Brush TextInputInactiveTextBrush
        {
            get { return GetBrushFromDic("TextInputInactiveTextBrush"); }
            set { SetBrushToDic(value, "TextInputInactiveTextBrush"); }
        }
        /// <summary>
        /// The active border key comes after the text keys in source, away from the other Active
        /// keys; lookups are unaffected by position.
        /// </summary>
        [DefaultValue(null)]
        public Brush TextInputActiveBorderBrush
        {
            get { return GetBrushFromDic("TextInputActiveBorderBrush"); }
            set { SetBrushToDic(value, "TextInputActiveBorderBrush"); }
        }

        /// <summary>
        /// SpinControl keys cover a border, the arrow and three backgrounds: plain, Hover and
        /// Click.
        /// </summary>
        [DefaultValue(null)]
        public Brush SpinControlBorderBrush
        {
            get { return GetBrushFromDic("SpinControlBorderBrush"); }
            set { SetBrushToDic(value, "SpinControlBorderBrush"); }
        }

        [DefaultValue(null)]
        public Brush SpinControlArrowBrush
        {
            get { return GetBrushFromDic("SpinControlArrowBrush"); }
            set { SetBrushToDic(value, "SpinControlArrowBrush"); }
        }

        /// <summary>
        /// SpinControl names the hover and click states Hover and Click, while CheckBox uses
        /// Pressed, so key strings cannot be built by swapping control prefixes alone.
        /// </summary>
        [DefaultValue(null)]
        public Brush SpinControlHoverBackgroundBrush
        {
            get { return GetBrushFromDic("SpinControlHoverBackgroundBrush"); }
            set { SetBrushToDic(value, "SpinControlHoverBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush SpinControlClickBackgroundBrush
        {
            get { return GetBrushFromDic("SpinControlClickBackgroundBrush"); }
            set { SetBrushToDic(value, "SpinControlClickBackgroundBrush"); }
        }

        /// <summary>
        /// The plain spin background is declared after its Hover and Click variants; each is still
        /// reached only by its own name.
        /// </summary>
        [DefaultValue(null)]
        public Brush SpinControlBackgroundBrush
        {
            get { return GetBrushFromDic("SpinControlBackgroundBrush"); }
            set { SetBrushToDic(value, "SpinControlBackgroundBrush"); }
        }
        /// <summary>
        /// The ListBox group is the largest, and each Select key has its own Inactive or Hover
        /// variant as a separate key rather than a value computed from the base key.
        /// </summary>
        [DefaultValue(null)]
        public Brush ListBoxBorderBrush
        {
            get { return GetBrushFromDic("ListBoxBorderBrush"); }
            set { SetBrushToDic(value, "ListBoxBorderBrush"); }
        }

        /// <summary>
        /// ListBoxGridBrush stands apart from the border and background keys.
        /// </summary>
        [DefaultValue(null)]
        public Brush ListBoxGridBrush
        {
            get { return GetBrushFromDic("ListBoxGridBrush"); }
            set { SetBrushToDic(value, "ListBoxGridBrush"); }
        }

        /// <summary>
        /// Hover and Click each have a background and a border key, the same pairing the Select
        /// state uses below.
        /// </summary>
        [DefaultValue(null)]
        public Brush ListBoxHoverBackgroundBrush
        {
            get { return GetBrushFromDic("ListBoxHoverBackgroundBrush"); }
            set { SetBrushToDic(value, "ListBoxHoverBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush ListBoxHoverBorderBrush
        {
            get { return GetBrushFromDic("ListBoxHoverBorderBrush"); }
            set { SetBrushToDic(value, "ListBoxHoverBorderBrush"); }
        }

        [DefaultValue(null)]
        public Brush ListBoxClickBackgroundBrush
        {
            get { return GetBrushFromDic("ListBoxClickBackgroundBrush"); }
            set { SetBrushToDic(value, "ListBoxClickBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush ListBoxClickBorderBrush
        {
            get { return GetBrushFromDic("ListBoxClickBorderBrush"); }
            set { SetBrushToDic(value, "ListBoxClickBorderBrush"); }
        }

        /// <summary>
        /// Select has background and border keys, plus ListBoxSelectInactiveBackgroundBrush and a
        /// hover pair; these five Select keys are independent entries.
        /// </summary>
        [DefaultValue(null)]
        public Brush ListBoxSelectBackgroundBrush
        {
            get { return GetBrushFromDic("ListBoxSelectBackgroundBrush"); }
            set { SetBrushToDic(value, "ListBoxSelectBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush ListBoxSelectBorderBrush
        {
            get { return GetBrushFromDic("ListBoxSelectBorderBrush"); }
            set { SetBrushToDic(value, "ListBoxSelectBorderBrush"); }
        }

        [DefaultValue(null)]
        public Brush ListBoxSelectInactiveBackgroundBrush
        {
            get { return GetBrushFromDic("ListBoxSelectInactiveBackgroundBrush"); }
            set { SetBrushToDic(value, "ListBoxSelectInactiveBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush ListBoxSelectHoverBackgroundBrush
        {
            get { return GetBrushFromDic("ListBoxSelectHoverBackgroundBrush"); }
            set { SetBrushToDic(value, "ListBoxSelectHoverBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush ListBoxSelectHoverBorderBrush
        {
            get { return GetBrushFromDic("ListBoxSelectHoverBorderBrush"); }
            set { SetBrushToDic(value, "ListBoxSelectHoverBorderBrush"); }
        }

        /// <summary>
        /// ListBoxInnerShadowBrush is a lone key with no state variants.
        /// </summary>
        [DefaultValue(null)]
        public Brush ListBoxInnerShadowBrush
        {
            get { return GetBrushFromDic("ListBoxInnerShadowBrush"); }
            set { SetBrushToDic(value, "ListBoxInnerShadowBrush"); }
        }

        /// <summary>
        /// The ListBox text keys mirror the TreeControl ones further down: plain, Disabled,
        /// Inactive, Select, SelectInactive and SelectDisabled.
        /// </summary>
        [DefaultValue(null)]
        public Brush ListBoxTextBrush
        {
            get { return GetBrushFromDic("ListBoxTextBrush"); }
            set { SetBrushToDic(value, "ListBoxTextBrush"); }
        }

        [DefaultValue(null)]
        public Brush ListBoxDisabledTextBrush
        {
            get { return GetBrushFromDic("ListBoxDisabledTextBrush"); }
            set { SetBrushToDic(value, "ListBoxDisabledTextBrush"); }
        }
        [DefaultValue(null)]
        public Brush ListBoxInactiveTextBrush
        {
            get { return GetBrushFromDic("ListBoxInactiveTextBrush"); }
            set { SetBrushToDic(value, "ListBoxInactiveTextBrush"); }
        }

        /// <summary>
        /// The Select text keys form a second set of three, parallel to the plain, disabled and
        /// inactive text keys above.
        /// </summary>
        [DefaultValue(null)]
        public Brush ListBoxSelectTextBrush
        {
            get { return GetBrushFromDic("ListBoxSelectTextBrush"); }
            set { SetBrushToDic(value, "ListBoxSelectTextBrush"); }
        }

        [DefaultValue(null)]
        public Brush ListBoxSelectInactiveTextBrush
        {
            get { return GetBrushFromDic("ListBoxSelectInactiveTextBrush"); }
            set { SetBrushToDic(value, "ListBoxSelectInactiveTextBrush"); }
        }

        [DefaultValue(null)]
        public Brush ListBoxSelectDisabledTextBrush
        {
            get { return GetBrushFromDic("ListBoxSelectDisabledTextBrush"); }
            set { SetBrushToDic(value, "ListBoxSelectDisabledTextBrush"); }
        }

        /// <summary>
        /// The ListBoxColumnHeader keys are a subgroup for the header: text, arrow, background,
        /// border and a separate background for the sort cell.
        /// </summary>
        [DefaultValue(null)]
        public Brush ListBoxColumnHeaderTextBrush
        {
            get { return GetBrushFromDic("ListBoxColumnHeaderTextBrush"); }
            set { SetBrushToDic(value, "ListBoxColumnHeaderTextBrush"); }
        }

        [DefaultValue(null)]
        public Brush ListBoxColumnHeaderArrowBrush
        {
            get { return GetBrushFromDic("ListBoxColumnHeaderArrowBrush"); }
            set { SetBrushToDic(value, "ListBoxColumnHeaderArrowBrush"); }
        }

        [DefaultValue(null)]
        public Brush ListBoxColumnHeaderBackgroundBrush
        {
            get { return GetBrushFromDic("ListBoxColumnHeaderBackgroundBrush"); }
            set { SetBrushToDic(value, "ListBoxColumnHeaderBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush ListBoxColumnHeaderBorderBrush
        {
            get { return GetBrushFromDic("ListBoxColumnHeaderBorderBrush"); }
            set { SetBrushToDic(value, "ListBoxColumnHeaderBorderBrush"); }
        }

        /// <summary>
        /// The sort cell background is its own key, so it is not read from
        /// ListBoxColumnHeaderBackgroundBrush.
        /// </summary>
        [DefaultValue(null)]
        public Brush ListBoxColumnHeaderSortCellBackgroundBrush
        {
            get { return GetBrushFromDic("ListBoxColumnHeaderSortCellBackgroundBrush"); }
            set { SetBrushToDic(value, "ListBoxColumnHeaderSortCellBackgroundBrush"); }
        }

        /// <summary>
        /// ListBoxGroupHeaderTextBrush closes the ListBox keys and is distinct from the column
        /// header text key.
        /// </summary>
        [DefaultValue(null)]
        public Brush ListBoxGroupHeaderTextBrush
        {
            get { return GetBrushFromDic("ListBoxGroupHeaderTextBrush"); }
            set { SetBrushToDic(value, "ListBoxGroupHeaderTextBrush"); }
        }
        /// <summary>
        /// The Control keys carry no control type in their names: a border, two outer borders, the
        /// caret and three text states.
        /// </summary>
        [DefaultValue(null)]
        public Brush ControlBorderBrush
        {
            get { return GetBrushFromDic("ControlBorderBrush"); }
            set { SetBrushToDic(value, "ControlBorderBrush"); }
        }

        /// <summary>
        /// The Active and Error outer border keys are separate from ControlBorderBrush, so one
        /// theme can hold all three borders at once.
        /// </summary>
        [DefaultValue(null)]
        public Brush ControlActiveOuterBorderBrush
        {
            get { return GetBrushFromDic("ControlActiveOuterBorderBrush"); }
            set { SetBrushToDic(value, "ControlActiveOuterBorderBrush"); }
        }

        [DefaultValue(null)]
        public Brush ControlErrorOuterBorderBrush
        {
            get { return GetBrushFromDic("ControlErrorOuterBorderBrush"); }
            set { SetBrushToDic(value, "ControlErrorOuterBorderBrush"); }
        }

        /// <summary>
        /// ControlCaretBrush is its own key, apart from ControlTextBrush, so caret and text colors
        /// can differ.
        /// </summary>
        [DefaultValue(null)]
        public Brush ControlCaretBrush
        {
            get { return GetBrushFromDic("ControlCaretBrush"); }
            set { SetBrushToDic(value, "ControlCaretBrush"); }
        }

        [DefaultValue(null)]
        public Brush ControlTextBrush
        {
            get { return GetBrushFromDic("ControlTextBrush"); }
            set { SetBrushToDic(value, "ControlTextBrush"); }
        }

        [DefaultValue(null)]
        public Brush ControlInactiveTextBrush
        {
            get { return GetBrushFromDic("ControlInactiveTextBrush"); }
            set { SetBrushToDic(value, "ControlInactiveTextBrush"); }
        }
        /// <summary>
        /// ControlDisabledTextBrush ends the Control keys; with no blank line before it, the
        /// attribute still binds to this declaration.
        /// </summary>
        [DefaultValue(null)]
        public Brush ControlDisabledTextBrush
        {
            get { return GetBrushFromDic("ControlDisabledTextBrush"); }
            set { SetBrushToDic(value, "ControlDisabledTextBrush"); }
        }
        /// <summary>
        /// StatusBar keys cover a tooltip background and state text, outer and inner borders, a
        /// background, text and a separator.
        /// </summary>
        [DefaultValue(null)]
        public Brush StatusBarTooltipBackgroundBrush
        {
            get { return GetBrushFromDic("StatusBarTooltipBackgroundBrush"); }
            set { SetBrushToDic(value, "StatusBarTooltipBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush StatusBarTooltipStateTextBrush
        {
            get { return GetBrushFromDic("StatusBarTooltipStateTextBrush"); }
            set { SetBrushToDic(value, "StatusBarTooltipStateTextBrush"); }
        }

        /// <summary>
        /// The outer and inner borders are two keys, so both must be assigned if both are to come
        /// back non-default.
        /// </summary>
        [DefaultValue(null)]
        public Brush StatusBarOuterBorderBrush
        {
            get { return GetBrushFromDic("StatusBarOuterBorderBrush"); }
            set { SetBrushToDic(value, "StatusBarOuterBorderBrush"); }
        }

        [DefaultValue(null)]
        public Brush StatusBarInnerBorderBrush
        {
            get { return GetBrushFromDic("StatusBarInnerBorderBrush"); }
            set { SetBrushToDic(value, "StatusBarInnerBorderBrush"); }
        }

        [DefaultValue(null)]
        public Brush StatusBarBackgroundBrush
        {
            get { return GetBrushFromDic("StatusBarBackgroundBrush"); }
            set { SetBrushToDic(value, "StatusBarBackgroundBrush"); }
        }

        /// <summary>
        /// StatusBarTextBrush and StatusBarTooltipStateTextBrush are different keys; setting one
        /// leaves what the other returns as it was.
        /// </summary>
        [DefaultValue(null)]
        public Brush StatusBarTextBrush
        {
            get { return GetBrushFromDic("StatusBarTextBrush"); }
            set { SetBrushToDic(value, "StatusBarTextBrush"); }
        }

        [DefaultValue(null)]
        public Brush StatusBarSeparatorBrush
        {
            get { return GetBrushFromDic("StatusBarSeparatorBrush"); }
            set { SetBrushToDic(value, "StatusBarSeparatorBrush"); }
        }
        /// <summary>
        /// FileTabs keys include normal and Inverse variants; for example,
        /// FileTabsActiveBackgroundBrush and FileTabsActiveInverseBackgroundBrush are distinct
        /// entries.
        /// </summary>
        [DefaultValue(null)]
        public Brush FileTabsRowBackgroundBrush
        {
            get { return GetBrushFromDic("FileTabsRowBackgroundBrush"); }
            set { SetBrushToDic(value, "FileTabsRowBackgroundBrush"); }
        }

        /// <summary>
        /// Three highlight keys follow: inner, plain and inverse, each its own string.
        /// </summary>
        [DefaultValue(null)]
        public Brush FileTabsInnerHighlightBrush
        {
            get { return GetBrushFromDic("FileTabsInnerHighlightBrush"); }
            set { SetBrushToDic(value, "FileTabsInnerHighlightBrush"); }
        }

        [DefaultValue(null)]
        public Brush FileTabsHighlightBrush
        {
            get { return GetBrushFromDic("FileTabsHighlightBrush"); }
            set { SetBrushToDic(value, "FileTabsHighlightBrush"); }
        }

        [DefaultValue(null)]
        public Brush FileTabsInverseHighlightBrush
        {
            get { return GetBrushFromDic("FileTabsInverseHighlightBrush"); }
            set { SetBrushToDic(value, "FileTabsInverseHighlightBrush"); }
        }

        /// <summary>
        /// Active and inactive backgrounds each come in a normal and an Inverse key, four entries
        /// in all, declared across this and the next three properties.
        /// </summary>
        [DefaultValue(null)]
        public Brush FileTabsActiveBackgroundBrush
        {
            get { return GetBrushFromDic("FileTabsActiveBackgroundBrush"); }
            set { SetBrushToDic(value, "FileTabsActiveBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush FileTabsInactiveBackgroundBrush
        {
            get { return GetBrushFromDic("FileTabsInactiveBackgroundBrush"); }
            set { SetBrushToDic(value, "FileTabsInactiveBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush FileTabsInactiveInverseBackgroundBrush
        {
            get { return GetBrushFromDic("FileTabsInactiveInverseBackgroundBrush"); }
            set { SetBrushToDic(value, "FileTabsInactiveInverseBackgroundBrush"); }
        }
        [DefaultValue(null)]
        public Brush FileTabsActiveInverseBackgroundBrush
        {
            get { return GetBrushFromDic("FileTabsActiveInverseBackgroundBrush"); }
            set { SetBrushToDic(value, "FileTabsActiveInverseBackgroundBrush"); }
        }
        /// <summary>
        /// FileTabsHorizListBoxBackgroundBrush belongs to the FileTabs prefix and not to the
        /// ListBox group above, so it is looked up under this full name.
        /// </summary>
        [DefaultValue(null)]
        public Brush FileTabsHorizListBoxBackgroundBrush
        {
            get { return GetBrushFromDic("FileTabsHorizListBoxBackgroundBrush"); }
            set { SetBrushToDic(value, "FileTabsHorizListBoxBackgroundBrush"); }
        }
        /// <summary>
        /// IPETextFocusBackgroundBrush follows the same keyed pattern, and its key keeps the IPE
        /// prefix as written.
        /// </summary>
        [DefaultValue(null)]
        public Brush IPETextFocusBackgroundBrush
        {
            get { return GetBrushFromDic("IPETextFocusBackgroundBrush"); }
            set { SetBrushToDic(value, "IPETextFocusBackgroundBrush"); }
        }
        /// <summary>
        /// The blank line below does not detach this attribute; it still applies to
        /// CategoryBackgroundBrush.
        /// </summary>
        [DefaultValue(null)]

        public Brush CategoryBackgroundBrush
        {
            get { return GetBrushFromDic("CategoryBackgroundBrush"); }
            set { SetBrushToDic(value, "CategoryBackgroundBrush"); }
        }

        /// <summary>
        /// Category button hover and click backgrounds are separate keys from
        /// CategoryBackgroundBrush.
        /// </summary>
        [DefaultValue(null)]
        public Brush CategoryButtonHoverBackgroundBrush
        {
            get { return GetBrushFromDic("CategoryButtonHoverBackgroundBrush"); }
            set { SetBrushToDic(value, "CategoryButtonHoverBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush CategoryButtonClickBackgroundBrush
        {
            get { return GetBrushFromDic("CategoryButtonClickBackgroundBrush"); }
            set { SetBrushToDic(value, "CategoryButtonClickBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush CategoryBorderBrush
        {
            get { return GetBrushFromDic("CategoryBorderBrush"); }
            set { SetBrushToDic(value, "CategoryBorderBrush"); }
        }

        /// <summary>
        /// The expander has three keys: a stroke, a fill and a shadow.
        /// </summary>
        [DefaultValue(null)]
        public Brush CategoryExpanderBrush
        {
            get { return GetBrushFromDic("CategoryExpanderBrush"); }
            set { SetBrushToDic(value, "CategoryExpanderBrush"); }
        }

        [DefaultValue(null)]
        public Brush CategoryExpanderFillBrush
        {
            get { return GetBrushFromDic("CategoryExpanderFillBrush"); }
            set { SetBrushToDic(value, "CategoryExpanderFillBrush"); }
        }

        [DefaultValue(null)]
        public Brush CategoryExpanderShadowBrush
        {
            get { return GetBrushFromDic("CategoryExpanderShadowBrush"); }
            set { SetBrushToDic(value, "CategoryExpanderShadowBrush"); }
        }
        /// <summary>
        /// TreeControl keys cover a border, lines, three selected backgrounds and six text states
        /// that mirror the ListBox text keys.
        /// </summary>
        [DefaultValue(null)]
        public Brush TreeControlBorderBrush
        {
            get { return GetBrushFromDic("TreeControlBorderBrush"); }
            set { SetBrushToDic(value, "TreeControlBorderBrush"); }
        }

        [DefaultValue(null)]
        public Brush TreeControlLineBrush
        {
            get { return GetBrushFromDic("TreeControlLineBrush"); }
            set { SetBrushToDic(value, "TreeControlLineBrush"); }
        }

        /// <summary>
        /// The three Select backgrounds (plain, Active, Inactive) are independent keys, so each
        /// must be assigned to take effect.
        /// </summary>
        [DefaultValue(null)]
        public Brush TreeControlSelectBackgroundBrush
        {
            get { return GetBrushFromDic("TreeControlSelectBackgroundBrush"); }
            set { SetBrushToDic(value, "TreeControlSelectBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush TreeControlSelectActiveBackgroundBrush
        {
            get { return GetBrushFromDic("TreeControlSelectActiveBackgroundBrush"); }
            set { SetBrushToDic(value, "TreeControlSelectActiveBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush TreeControlSelectInactiveBackgroundBrush
        {
            get { return GetBrushFromDic("TreeControlSelectInactiveBackgroundBrush"); }
            set { SetBrushToDic(value, "TreeControlSelectInactiveBackgroundBrush"); }
        }

        [DefaultValue(null)]
        public Brush TreeControlTextBrush
        {
            get { return GetBrushFromDic("TreeControlTextBrush"); }
            set { SetBrushToDic(value, "TreeControlTextBrush"); }
        }

        [DefaultValue(null)]
        public Brush TreeControlDisabledTextBrush
        {
            get { return GetBrushFromDic("TreeControlDisabledTextBrush"); }
            set { SetBrushToDic(value, "TreeControlDisabledTextBrush"); }
        }
        /// <summary>
        /// TreeControlInactiveTextBrush directly follows the disabled key and, like it, is separate
        /// from TreeControlTextBrush.
        /// </summary>
        [DefaultValue(null)]
        public Brush TreeControlInactiveTextBrush
        {
            get { return GetBrushFromDic("TreeControlInactiveTextBrush"); }
            set { SetBrushToDic(value, "TreeControlInactiveTextBrush"); }
        }

        [DefaultValue(null)]
        public Brush TreeControlSelectTextBrush
        {
            get { return GetBrushFromDic("TreeControlSelectTextBrush"); }
            set { SetBrushToDic(value, "TreeControlSelectTextBrush"); }
        }

        [DefaultValue(null)]
        public Brush TreeControlSelectInactiveTextBrush
        {
            get { return GetBrushFromDic("TreeControlSelectInactiveTextBrush"); }
            set { SetBrushToDic(value, "TreeControlSelectInactiveTextBrush"); }
        }

        /// <summary>
        /// TreeControlSelectDisabledTextBrush is the last TreeControl key.
        /// </summary>
        [DefaultValue(null)]
        public Brush TreeControlSelectDisabledTextBrush
        {
            get { return GetBrushFromDic("TreeControlSelectDisabledTextBrush"); }
            set { SetBrushToDic(value, "TreeControlSelectDisabledTextBrush"); }
        }
        /// <summary>
        /// CommandLineSuggestionListExpandedBackgroundBrush is the last brush kept by string key;
        /// the two command-line brushes after it go through GetValue and SetValue.
        /// </summary>
        [DefaultValue(null)]
        public Brush CommandLineSuggestionListExpandedBackgroundBrush
        {
            get { return GetBrushFromDic("CommandLineSuggestionListExpandedBackgroundBrush"); }
            set { SetBrushToDic(value, "CommandLineSuggestionListExpandedBackgroundBrush"); }
        }
        
        /// <summary>
        /// This property is named with ColorBrush while its identifier field,
        /// CommandLineCommandOptionsTextHighlightedBrushProperty, lacks Color, so a search for one
        /// name does not find the other.
        /// </summary>
        [DefaultValue(null)]
        public Brush CommandLineCommandOptionsTextHighlightedColorBrush
        {
            // The reference cast lets a null value pass through unchanged; a stored value that is
            // not a Brush would throw InvalidCastException.
            get { return (Brush)GetValue(CommandLineCommandOptionsTextHighlightedBrushProperty); }
            set { SetValue(CommandLineCommandOptionsTextHighlightedBrushProperty, value); }
        }

        /// <summary>
        /// Like the property above, this one reads CommandLineHistoryBackgroundBrushProperty, whose
        /// name lacks the Color in the property name.
        /// </summary>
        [DefaultValue(null)]
        public Brush CommandLineHistoryBackgroundColorBrush
        {
            get { return (Brush)GetValue(CommandLineHistoryBackgroundBrushProperty); }
            // SetValue here writes through the identifier field and not through SetBrushToDic, so
            // GetBrushFromDic with this property's name is not the way to read it back.
            set { SetValue(CommandLineHistoryBackgroundBrushProperty, value); }
        }
    #endregion //<property definitions>       

        ///<value>This property determines if the current rendering theme is a dark theme.</value>
        [DefaultValue(false)]
        public bool IsDark
        {
            get
            {
                // The cast to bool is an unboxing cast, so the stored value must be a boxed bool;
                // a null would throw NullReferenceException instead of yielding false.
                return (bool)GetValue(IsDarkProperty);
            }
            set
            {
                // Assigning a bool stores it boxed, which keeps the unboxing cast in the getter
                // valid.
                SetValue(IsDarkProperty, value);
            }
        }

        /// <summary>
        /// The two font properties hold FontFamily rather than Brush but use the same GetValue and
        /// SetValue path as IsDark.
        /// </summary>
        [DefaultValue(null)]
        public FontFamily NormalFont
        {
            get
            {
                // This is a reference cast, so a null family passes through as null instead of
                // throwing.
                return (FontFamily)GetValue(NormalFontProperty);
            }
            set
            {
                SetValue(NormalFontProperty, value);
            }
        }

        /// <summary>
        /// BoldFont is a separate value from NormalFont; these accessors do not derive one from the
        /// other, so each is assigned on its own.
        /// </summary>
        [DefaultValue(null)]
        public FontFamily BoldFont
        {
            get
            {
                // As in NormalFont, a null stored value reads back as null.
                return (FontFamily)GetValue(BoldFontProperty);
            }
            set
            {
                SetValue(BoldFontProperty, value);
            }
        }
    }
    #endregion // <declarations> 

}
