/*
 * Gives the partial PaletteTheme class a flat set of Color properties that keep no fields of their
 * own. Each getter calls GetColorFromDic and each setter calls SetColorToDic with one string key,
 * so every value lives in the keyed store those helpers share. The key is the property's own name.
 * The earlier properties take it through nameof, and the ColorControl ones write it as a string
 * literal. Every property therefore maps to exactly one entry, and no two properties here share
 * one. The properties impose no call order of their own, and each carries DefaultValue metadata
 * only.
 */
using System.ComponentModel;
using System.Windows.Media;

namespace EvnoTec.Windows.Palettes
{
    public partial class PaletteTheme
    {
        /// <summary>
        /// Every property below follows this shape. The getter hands its key to GetColorFromDic and
        /// returns the result, and the setter hands the incoming value and the same key to
        /// SetColorToDic. With no backing field, the property's value is whatever the keyed store
        /// yields for that key at the moment of the read.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonRenderProgressBarBorderColor
        {
            // nameof is evaluated at compile time and yields the bare identifier, here
            // "RibbonRenderProgressBarBorderColor". Renaming the property therefore renames the
            // key too, and an entry stored or loaded under the old name is no longer reached
            // through this getter.
            get { return GetColorFromDic(nameof(RibbonRenderProgressBarBorderColor)); }
            // The setter uses the identical nameof key as the getter above. If the two ever
            // differed, a set would land in one entry while the next get read another, and
            // assigned colors would seem to vanish.
            set { SetColorToDic(value, nameof(RibbonRenderProgressBarBorderColor)); }
        }

        /// <summary>
        /// This key is separate from the border key above, so setting the foreground passes only
        /// "RibbonRenderProgressBarForegroundColor" to the store and leaves the border entry out of
        /// the call.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonRenderProgressBarForegroundColor
        {
            get { return GetColorFromDic(nameof(RibbonRenderProgressBarForegroundColor)); }
            set { SetColorToDic(value, nameof(RibbonRenderProgressBarForegroundColor)); }
        }

        /// <summary>
        /// Round trip example: assigning Colors.Gray calls SetColorToDic(Colors.Gray,
        /// "RibbonRenderBorderColor"). A later read calls
        /// GetColorFromDic("RibbonRenderBorderColor"), so both touch one entry and no other
        /// property's.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonRenderBorderColor
        {
            get { return GetColorFromDic(nameof(RibbonRenderBorderColor)); }
            set { SetColorToDic(value, nameof(RibbonRenderBorderColor)); }
        }

        /// <summary>
        /// DefaultValueAttribute from System.ComponentModel is metadata that designers and
        /// serializers may read through reflection. It assigns nothing at run time, so even the
        /// first read of this property is answered by GetColorFromDic.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonRenderBackgroundColor
        {
            get { return GetColorFromDic(nameof(RibbonRenderBackgroundColor)); }
            set { SetColorToDic(value, nameof(RibbonRenderBackgroundColor)); }
        }

        /// <summary>
        /// The QAT-prefixed properties from here on form a group by name only. Nothing in the code
        /// links them, and each is stored and read alone under its own key.
        /// </summary>
        [DefaultValue(null)]
        public Color QATSeparatorColor
        {
            get { return GetColorFromDic(nameof(QATSeparatorColor)); }
            set { SetColorToDic(value, nameof(QATSeparatorColor)); }
        }

        [DefaultValue(null)]
        public Color QATToolBarCheckColor
        {
            // The getter asks only for "QATToolBarCheckColor"; the check box check color further
            // down is a different key and is not consulted here.
            get { return GetColorFromDic(nameof(QATToolBarCheckColor)); }
            set { SetColorToDic(value, nameof(QATToolBarCheckColor)); }
        }
        [DefaultValue(null)]
        public Color QATToolBarListBoxBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToolBarListBoxBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToolBarListBoxBackgroundColor)); }
        }
        /// <summary>
        /// TextBlockColor1 and TextBlockColor2 are two distinct keys. The numeric suffix is part of
        /// the identifier and so part of the stored key, so writing one never passes the other's
        /// key to the store.
        /// </summary>
        [DefaultValue(null)]
        public Color QATToolBarTextBlockColor1
        {
            get { return GetColorFromDic(nameof(QATToolBarTextBlockColor1)); }
            set { SetColorToDic(value, nameof(QATToolBarTextBlockColor1)); }
        }
        [DefaultValue(null)]
        public Color QATToolBarTextBlockColor2
        {
            get { return GetColorFromDic(nameof(QATToolBarTextBlockColor2)); }
            set { SetColorToDic(value, nameof(QATToolBarTextBlockColor2)); }
        }


        [DefaultValue(null)]
        public Color QATPromptTextForegroundColor
        {
            get { return GetColorFromDic(nameof(QATPromptTextForegroundColor)); }
            set { SetColorToDic(value, nameof(QATPromptTextForegroundColor)); }
        }

        [DefaultValue(null)]
        public Color QATDisabledTextForegroundColor
        {
            get { return GetColorFromDic(nameof(QATDisabledTextForegroundColor)); }
            set { SetColorToDic(value, nameof(QATDisabledTextForegroundColor)); }
        }

        /// <summary>
        /// The getter sits on the brace line, but it behaves like every other getter here and reads
        /// the key "QATDisabledTextBoxBackgroundColor".
        /// </summary>
        [DefaultValue(null)]
        public Color QATDisabledTextBoxBackgroundColor
        { get { return GetColorFromDic(nameof(QATDisabledTextBoxBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATDisabledTextBoxBackgroundColor)); }
        }

        /// <summary>
        /// Each QATButton state name (Pressed, RollOver, Active, ActiveRollover) has one border key
        /// plus a numbered pair of background keys. Every member of a set is a separate entry, so
        /// changing one state's colors sends nothing to the other states' keys.
        /// </summary>
        [DefaultValue(null)]
        public Color QATButtonBorderPressedColor
        {
            get { return GetColorFromDic(nameof(QATButtonBorderPressedColor)); }
            set { SetColorToDic(value, nameof(QATButtonBorderPressedColor)); }
        }

        [DefaultValue(null)]
        public Color QATButtonBackgroundPressedColor1
        {
            // Background1 and Background2 of the pressed state are read independently; a caller
            // that wants both must read both properties.
            get { return GetColorFromDic(nameof(QATButtonBackgroundPressedColor1)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundPressedColor1)); }
        }

        [DefaultValue(null)]
        public Color QATButtonBackgroundPressedColor2
        {
            get { return GetColorFromDic(nameof(QATButtonBackgroundPressedColor2)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundPressedColor2)); }
        }

        /// <summary>
        /// This border key spells RollOver with a capital O, while the two background keys below
        /// spell Rollover. Since the key is the exact identifier text, any code that reaches these
        /// entries by string must copy each spelling as written.
        /// </summary>
        [DefaultValue(null)]
        public Color QATButtonBorderRollOverColor
        {
            get { return GetColorFromDic(nameof(QATButtonBorderRollOverColor)); }
            set { SetColorToDic(value, nameof(QATButtonBorderRollOverColor)); }
        }

        [DefaultValue(null)]
        public Color QATButtonBackgroundRolloverColor1
        {
            get { return GetColorFromDic(nameof(QATButtonBackgroundRolloverColor1)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundRolloverColor1)); }
        }

        [DefaultValue(null)]
        public Color QATButtonBackgroundRolloverColor2
        {
            get { return GetColorFromDic(nameof(QATButtonBackgroundRolloverColor2)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundRolloverColor2)); }
        }

        /// <summary>
        /// The list button has only these two background keys, with no matching border property, so
        /// its rollover state has no border color of its own in this set.
        /// </summary>
        [DefaultValue(null)]
        public Color QATListButtonBackgroundRolloverColor1
        {
            get { return GetColorFromDic(nameof(QATListButtonBackgroundRolloverColor1)); }
            set { SetColorToDic(value, nameof(QATListButtonBackgroundRolloverColor1)); }
        }

        [DefaultValue(null)]
        public Color QATListButtonBackgroundRolloverColor2
        {
            get { return GetColorFromDic(nameof(QATListButtonBackgroundRolloverColor2)); }
            set { SetColorToDic(value, nameof(QATListButtonBackgroundRolloverColor2)); }
        }

        /// <summary>
        /// Active and ActiveRollover are separate key sets. A read in the combined state asks only
        /// for the ActiveRollover keys, with no fallback in these properties to the plain Active
        /// ones.
        /// </summary>
        [DefaultValue(null)]
        public Color QATButtonBorderActiveColor
        {
            get { return GetColorFromDic(nameof(QATButtonBorderActiveColor)); }
            set { SetColorToDic(value, nameof(QATButtonBorderActiveColor)); }
        }

        [DefaultValue(null)]
        public Color QATButtonBackgroundActiveColor1
        {
            get { return GetColorFromDic(nameof(QATButtonBackgroundActiveColor1)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundActiveColor1)); }
        }

        [DefaultValue(null)]
        public Color QATButtonBackgroundActiveColor2
        {
            get { return GetColorFromDic(nameof(QATButtonBackgroundActiveColor2)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundActiveColor2)); }
        }

        /// <summary>
        /// This border key and the two backgrounds below all spell Rollover in lowercase, unlike
        /// the plain rollover border key earlier.
        /// </summary>
        [DefaultValue(null)]
        public Color QATButtonBorderActiveRolloverColor
        {
            get { return GetColorFromDic(nameof(QATButtonBorderActiveRolloverColor)); }
            set { SetColorToDic(value, nameof(QATButtonBorderActiveRolloverColor)); }
        }

        [DefaultValue(null)]
        public Color QATButtonBackgroundActiveRolloverColor1
        {
            get { return GetColorFromDic(nameof(QATButtonBackgroundActiveRolloverColor1)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundActiveRolloverColor1)); }
        }

        [DefaultValue(null)]
        public Color QATButtonBackgroundActiveRolloverColor2
        {
            get { return GetColorFromDic(nameof(QATButtonBackgroundActiveRolloverColor2)); }
            set { SetColorToDic(value, nameof(QATButtonBackgroundActiveRolloverColor2)); }
        }

        [DefaultValue(null)]
        public Color QATListHeaderBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATListHeaderBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATListHeaderBackgroundColor)); }
        }

        /// <summary>
        /// The QATComboBox properties split by part and state. There are drop-down background and
        /// border keys, a numbered background pair and a plain border, and RollOver and Select
        /// pairs for the box. The button has its own RollOver and Pressed pairs, and since each
        /// name is its own key, the box and its button can be themed apart.
        /// </summary>
        [DefaultValue(null)]
        public Color QATComboBoxDropDownBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxDropDownBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxDropDownBackgroundColor)); }
        }

        [DefaultValue(null)]
        public Color QATComboBoxDropDownBorderColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxDropDownBorderColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxDropDownBorderColor)); }
        }

        [DefaultValue(null)]
        public Color QATComboBoxBackgroundColor1
        {
            // This setter passes only the Background1 key; Background2 is written solely through
            // its own property.
            get { return GetColorFromDic(nameof(QATComboBoxBackgroundColor1)); }
            set { SetColorToDic(value, nameof(QATComboBoxBackgroundColor1)); }
        }

        [DefaultValue(null)]
        public Color QATComboBoxBackgroundColor2
        {
            get { return GetColorFromDic(nameof(QATComboBoxBackgroundColor2)); }
            set { SetColorToDic(value, nameof(QATComboBoxBackgroundColor2)); }
        }

        [DefaultValue(null)]
        public Color QATComboBoxBorderColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxBorderColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxBorderColor)); }
        }

        [DefaultValue(null)]
        public Color QATComboBoxRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxRollOverBackgroundColor)); }
        }

        [DefaultValue(null)]
        public Color QATComboBoxRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxRollOverBorderColor)); }
        }

        [DefaultValue(null)]
        public Color QATComboBoxSelectBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxSelectBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxSelectBackgroundColor)); }
        }

        [DefaultValue(null)]
        public Color QATComboBoxSelectBorderColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxSelectBorderColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxSelectBorderColor)); }
        }

        /// <summary>
        /// The Button keys here differ from the box's RollOver keys above only by the word Button.
        /// They are still distinct entries, so hovering colors for the box and its button do not
        /// overwrite each other.
        /// </summary>
        [DefaultValue(null)]
        public Color QATComboBoxButtonRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxButtonRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxButtonRollOverBackgroundColor)); }
        }

        [DefaultValue(null)]
        public Color QATComboBoxButtonRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxButtonRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxButtonRollOverBorderColor)); }
        }

        [DefaultValue(null)]
        public Color QATComboBoxButtonPressedBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxButtonPressedBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxButtonPressedBackgroundColor)); }
        }

        [DefaultValue(null)]
        public Color QATComboBoxButtonPressedBorderColor
        {
            get { return GetColorFromDic(nameof(QATComboBoxButtonPressedBorderColor)); }
            set { SetColorToDic(value, nameof(QATComboBoxButtonPressedBorderColor)); }
        }

        /// <summary>
        /// Toggle button colors are keyed by state and part. Pressed, RollOver, Checked,
        /// CheckedPressed, CheckedRollOver, Indeterminate, IndeterminatePressed and
        /// IndeterminateRollOver each get one background key and one border key. Two extra border
        /// keys for the Indeterminate state follow further down.
        /// </summary>
        [DefaultValue(null)]
        public Color QATToggleButtonPressedBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonPressedBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonPressedBackgroundColor)); }
        }
        [DefaultValue(null)]
        public Color QATToggleButtonPressedBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonPressedBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonPressedBorderColor)); }
        }
        [DefaultValue(null)]
        public Color QATToggleButtonRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonRollOverBackgroundColor)); }
        }
        [DefaultValue(null)]
        public Color QATToggleButtonRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonRollOverBorderColor)); }
        }
        /// <summary>
        /// Checked, CheckedPressed and CheckedRollOver are three separate key pairs. Each getter
        /// asks for its own key alone, so a combined state shows its own colors only once those
        /// keys hold values in the store.
        /// </summary>
        [DefaultValue(null)]
        public Color QATToggleButtonCheckedBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonCheckedBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonCheckedBackgroundColor)); }
        }
        [DefaultValue(null)]
        public Color QATToggleButtonCheckedBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonCheckedBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonCheckedBorderColor)); }
        }
        [DefaultValue(null)]
        public Color QATToggleButtonCheckedPressedBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonCheckedPressedBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonCheckedPressedBackgroundColor)); }
        }
        [DefaultValue(null)]
        public Color QATToggleButtonCheckedPressedBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonCheckedPressedBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonCheckedPressedBorderColor)); }
        }
        [DefaultValue(null)]
        public Color QATToggleButtonCheckedRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonCheckedRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonCheckedRollOverBackgroundColor)); }
        }
        [DefaultValue(null)]
        public Color QATToggleButtonCheckedRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonCheckedRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonCheckedRollOverBorderColor)); }
        }

        /// <summary>
        /// The Indeterminate pairs mirror the Checked pairs above one for one, each under a key
        /// built from its own full name.
        /// </summary>
        [DefaultValue(null)]
        public Color QATToggleButtonIndeterminateBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminateBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminateBackgroundColor)); }
        }
        [DefaultValue(null)]
        public Color QATToggleButtonIndeterminateBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminateBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminateBorderColor)); }
        }
        [DefaultValue(null)]
        public Color QATToggleButtonIndeterminatePressedBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminatePressedBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminatePressedBackgroundColor)); }
        }
        [DefaultValue(null)]
        public Color QATToggleButtonIndeterminatePressedBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminatePressedBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminatePressedBorderColor)); }
        }
        [DefaultValue(null)]
        public Color QATToggleButtonIndeterminateRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminateRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminateRollOverBackgroundColor)); }
        }
        [DefaultValue(null)]
        public Color QATToggleButtonIndeterminateRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminateRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminateRollOverBorderColor)); }
        }

        /// <summary>
        /// These two add border keys for the Indeterminate state only; no other toggle state has
        /// inner or middle border properties in this set.
        /// </summary>
        [DefaultValue(null)]
        public Color QATToggleButtonIndeterminateInnerBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminateInnerBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminateInnerBorderColor)); }
        }
        [DefaultValue(null)]
        public Color QATToggleButtonIndeterminateMiddleBorderColor
        {
            get { return GetColorFromDic(nameof(QATToggleButtonIndeterminateMiddleBorderColor)); }
            set { SetColorToDic(value, nameof(QATToggleButtonIndeterminateMiddleBorderColor)); }
        }


        /// <summary>
        /// The list box RollOver and Select states each have a background and border key, plus a
        /// separator key below. These stay apart from the QATMenuItemListBox and QATDropDownListBox
        /// keys despite the shared wording, because every key is the full identifier.
        /// </summary>
        [DefaultValue(null)]
        public Color QATListBoxRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATListBoxRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATListBoxRollOverBackgroundColor)); }
        }
        [DefaultValue(null)]
        public Color QATListBoxRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATListBoxRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATListBoxRollOverBorderColor)); }
        }
        [DefaultValue(null)]
        public Color QATListBoxSelectBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATListBoxSelectBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATListBoxSelectBackgroundColor)); }
        }
        [DefaultValue(null)]
        public Color QATListBoxSelectBorderColor
        {
            get { return GetColorFromDic(nameof(QATListBoxSelectBorderColor)); }
            set { SetColorToDic(value, nameof(QATListBoxSelectBorderColor)); }
        }

        [DefaultValue(null)]
        public Color QATListBoxSeparatorColor
        {
            get { return GetColorFromDic(nameof(QATListBoxSeparatorColor)); }
            set { SetColorToDic(value, nameof(QATListBoxSeparatorColor)); }
        }

        /// <summary>
        /// The check box set has a plain border, a numbered background pair, RollOver and Pressed
        /// background and border pairs, and its own check color key. That check color is a
        /// different entry from QATToolBarCheckColor.
        /// </summary>
        [DefaultValue(null)]
        public Color QATCheckBoxBorderColor
        {
            get { return GetColorFromDic(nameof(QATCheckBoxBorderColor)); }
            set { SetColorToDic(value, nameof(QATCheckBoxBorderColor)); }
        }
        [DefaultValue(null)]
        public Color QATCheckBoxBackgroundColor1
        {
            get { return GetColorFromDic(nameof(QATCheckBoxBackgroundColor1)); }
            set { SetColorToDic(value, nameof(QATCheckBoxBackgroundColor1)); }
        }
        [DefaultValue(null)]
        public Color QATCheckBoxBackgroundColor2
        {
            get { return GetColorFromDic(nameof(QATCheckBoxBackgroundColor2)); }
            set { SetColorToDic(value, nameof(QATCheckBoxBackgroundColor2)); }
        }
        [DefaultValue(null)]
        public Color QATCheckBoxRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATCheckBoxRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATCheckBoxRollOverBackgroundColor)); }
        }
        [DefaultValue(null)]
        public Color QATCheckBoxRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATCheckBoxRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATCheckBoxRollOverBorderColor)); }
        }
        [DefaultValue(null)]
        public Color QATCheckBoxPressedBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATCheckBoxPressedBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATCheckBoxPressedBackgroundColor)); }
        }
        [DefaultValue(null)]
        public Color QATCheckBoxPressedBorderColor
        {
            get { return GetColorFromDic(nameof(QATCheckBoxPressedBorderColor)); }
            set { SetColorToDic(value, nameof(QATCheckBoxPressedBorderColor)); }
        }
        [DefaultValue(null)]
        public Color QATCheckBoxCheckColor
        {
            get { return GetColorFromDic(nameof(QATCheckBoxCheckColor)); }
            set { SetColorToDic(value, nameof(QATCheckBoxCheckColor)); }
        }
        
        /// <summary>
        /// The menu item list box has a base background and border plus a rollover background and
        /// border, four keys in all, with no select or pressed keys in this set.
        /// </summary>
        [DefaultValue(null)]
        public Color QATMenuItemListBoxBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATMenuItemListBoxBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATMenuItemListBoxBackgroundColor)); }
        }

        [DefaultValue(null)]
        public Color QATMenuItemListBoxRollOverBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATMenuItemListBoxRollOverBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATMenuItemListBoxRollOverBackgroundColor)); }
        }
        [DefaultValue(null)]
        public Color QATMenuItemListBoxRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATMenuItemListBoxRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATMenuItemListBoxRollOverBorderColor)); }
        }

        [DefaultValue(null)]
        public Color QATMenuItemListBoxBorderColor
        {
            get { return GetColorFromDic(nameof(QATMenuItemListBoxBorderColor)); }
            set { SetColorToDic(value, nameof(QATMenuItemListBoxBorderColor)); }
        }

        /// <summary>
        /// A single key covers the spinner; no state variants of it exist among these properties.
        /// </summary>
        [DefaultValue(null)]
        public Color QATSpinnerBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATSpinnerBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATSpinnerBackgroundColor)); }
        }

        /// <summary>
        /// Drop-down list box border and background are a separate pair from the combo box's
        /// DropDown keys, since their names and so their keys differ.
        /// </summary>
        [DefaultValue(null)]
        public Color QATDropDownListBoxBorderColor
        {
            get { return GetColorFromDic(nameof(QATDropDownListBoxBorderColor)); }
            set { SetColorToDic(value, nameof(QATDropDownListBoxBorderColor)); }
        }

        [DefaultValue(null)]
        public Color QATDropDownListBoxBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATDropDownListBoxBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATDropDownListBoxBackgroundColor)); }
        }


        /// <summary>
        /// The text box has foreground, background and border keys plus a RollOver border; it has
        /// no RollOver background key among these properties.
        /// </summary>
        [DefaultValue(null)]
        public Color QATTextBoxForegroundColor
        {
            get { return GetColorFromDic(nameof(QATTextBoxForegroundColor)); }
            set { SetColorToDic(value, nameof(QATTextBoxForegroundColor)); }
        }

        [DefaultValue(null)]
        public Color QATTextBoxBackgroundColor
        {
            get { return GetColorFromDic(nameof(QATTextBoxBackgroundColor)); }
            set { SetColorToDic(value, nameof(QATTextBoxBackgroundColor)); }
        }

        [DefaultValue(null)]
        public Color QATTextBoxBorderColor
        {
            get { return GetColorFromDic(nameof(QATTextBoxBorderColor)); }
            set { SetColorToDic(value, nameof(QATTextBoxBorderColor)); }
        }

        [DefaultValue(null)]
        public Color QATTextBoxRollOverBorderColor
        {
            get { return GetColorFromDic(nameof(QATTextBoxRollOverBorderColor)); }
            set { SetColorToDic(value, nameof(QATTextBoxRollOverBorderColor)); }
        }

        /// <summary>
        /// From here the key is a string literal rather than nameof. Each literal matches its
        /// property name today, but renaming the property would leave the key unchanged. A rename
        /// must edit both the identifier and the literal if the key is meant to follow the name.
        /// </summary>
        [DefaultValue(null)]
        public Color ColorControlButtonBackgroundColor1
        {
            // A typo in this literal would still compile, and the accessors would then use
            // whatever text is written. The getter's literal must equal the setter's for a value
            // written here to be read back through this property.
            get { return GetColorFromDic("ColorControlButtonBackgroundColor1"); }
            set { SetColorToDic(value, "ColorControlButtonBackgroundColor1"); }
        }

        [DefaultValue(null)]
        public Color ColorControlButtonBackgroundColor2
        {
            get { return GetColorFromDic("ColorControlButtonBackgroundColor2"); }
            set { SetColorToDic(value, "ColorControlButtonBackgroundColor2"); }
        }

        [DefaultValue(null)]
        public Color ColorControlButtonBorderColor
        {
            get { return GetColorFromDic("ColorControlButtonBorderColor"); }
            set { SetColorToDic(value, "ColorControlButtonBorderColor"); }
        }

        /// <summary>
        /// ColorPicker控件弹出面板的背景色
        /// </summary>
        [DefaultValue(null)]
        public Color ColorControlPopupBackgroundColor
        {
            // Both accessors spell the same literal, so the popup background written through this
            // property is read back from the same entry.
            get { return GetColorFromDic("ColorControlPopupBackgroundColor"); }
            set { SetColorToDic(value, "ColorControlPopupBackgroundColor"); }
        }

        /// <summary>
        /// ColorPicker控件弹出面板的边框色
        /// </summary>
        [DefaultValue(null)]
        public Color ColorControlPopupBorderColor
        {
            get { return GetColorFromDic("ColorControlPopupBorderColor"); }
            set { SetColorToDic(value, "ColorControlPopupBorderColor"); }
        }

        /// <summary>
        /// The popup text and separator colors are keyed apart from ColorControlForegroundColor
        /// below, so text inside the popup and the control's own foreground are set independently.
        /// </summary>
        [DefaultValue(null)]
        public Color ColorControlPopupTextColor
        {
            get { return GetColorFromDic("ColorControlPopupTextColor"); }
            set { SetColorToDic(value, "ColorControlPopupTextColor"); }
        }

        [DefaultValue(null)]
        public Color ColorControlPopupSeparatorColor
        {
            get { return GetColorFromDic("ColorControlPopupSeparatorColor"); }
            set { SetColorToDic(value, "ColorControlPopupSeparatorColor"); }
        }

        [DefaultValue(null)]
        public Color ColorControlArrowColor
        {
            // A single literal key for the arrow color; the getter and setter must keep it spelled
            // identically.
            get { return GetColorFromDic("ColorControlArrowColor"); }
            set { SetColorToDic(value, "ColorControlArrowColor"); }
        }

        [DefaultValue(null)]
        public Color ColorControlForegroundColor
        {
            get { return GetColorFromDic("ColorControlForegroundColor"); }
            set { SetColorToDic(value, "ColorControlForegroundColor"); }
        }

        /// <summary>
        /// For the Normal and MouseOver states, the color control's buttons use a border key plus a
        /// numbered panel background pair. Pressed has only a border key, with no panel background
        /// pair.
        /// </summary>
        [DefaultValue(null)]
        public Color ColorControlNormalButtonBorderColor
        {
            get { return GetColorFromDic("ColorControlNormalButtonBorderColor"); }
            set { SetColorToDic(value, "ColorControlNormalButtonBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ColorControlNormalButtonPanelBackgroundColor1
        {
            get { return GetColorFromDic("ColorControlNormalButtonPanelBackgroundColor1"); }
            set { SetColorToDic(value, "ColorControlNormalButtonPanelBackgroundColor1"); }
        }

        [DefaultValue(null)]
        public Color ColorControlNormalButtonPanelBackgroundColor2
        {
            // Panel background 1 and 2 are separate literals that differ only in the final digit,
            // so a wrong digit would silently pair this property with its sibling's entry.
            get { return GetColorFromDic("ColorControlNormalButtonPanelBackgroundColor2"); }
            set { SetColorToDic(value, "ColorControlNormalButtonPanelBackgroundColor2"); }
        }

        [DefaultValue(null)]
        public Color ColorControlMouseOverButtonBorderColor
        {
            get { return GetColorFromDic("ColorControlMouseOverButtonBorderColor"); }
            set { SetColorToDic(value, "ColorControlMouseOverButtonBorderColor"); }
        }

        [DefaultValue(null)]
        public Color ColorControlMouseOverButtonPanelBackgroundColor1
        {
            get { return GetColorFromDic("ColorControlMouseOverButtonPanelBackgroundColor1"); }
            set { SetColorToDic(value, "ColorControlMouseOverButtonPanelBackgroundColor1"); }
        }

        [DefaultValue(null)]
        public Color ColorControlMouseOverButtonPanelBackgroundColor2
        {
            get { return GetColorFromDic("ColorControlMouseOverButtonPanelBackgroundColor2"); }
            set { SetColorToDic(value, "ColorControlMouseOverButtonPanelBackgroundColor2"); }
        }

        /// <summary>
        /// Adding a new theme color means repeating this shape with a fresh key that no other
        /// property uses. Two properties sharing a key would read and overwrite the same entry.
        /// </summary>
        [DefaultValue(null)]
        public Color ColorControlPressedButtonBorderColor
        {
            get { return GetColorFromDic("ColorControlPressedButtonBorderColor"); }
            set { SetColorToDic(value, "ColorControlPressedButtonBorderColor"); }
        }
    }
}
