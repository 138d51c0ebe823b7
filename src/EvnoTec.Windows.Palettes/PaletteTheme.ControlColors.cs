/*
 * Exposes a palette theme's per-control colors as typed Color properties, grouped by control into
 * regions for the property inspector, menus, square buttons, combo boxes, check boxes, push
 * buttons, group grips, text inputs, spin controls, tree controls and categories. Each property is
 * a thin wrapper with no field of its own: the getter calls GetColorFromDic with a string key and
 * the setter calls SetColorToDic with the new value and that same key. In each property the key
 * literal is spelled exactly like the property name, so a value written through a property is read
 * back through the same entry. Because all state lives behind those two helpers, the order in
 * which properties are set makes no difference within this code.
 */
using System.Windows.Media;
using EvnoTec.Windows.Themes;

namespace EvnoTec.Windows.Palettes
{
    public partial class PaletteTheme : ThemeBase
    {
        /// <summary>
        /// DefaultValue(null) is only metadata that System.ComponentModel consumers such as
        /// designers and serializers may read; it assigns nothing. The value actually returned
        /// always comes from GetColorFromDic. Every property in this file carries the same
        /// attribute.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color ControlDisabledTextColor
        {
            // The key is a string literal, not nameof, so renaming the property would leave the
            // stored key unchanged; any code that looks up "ControlDisabledTextColor" by string
            // relies on this literal staying exactly as written.
            get { return GetColorFromDic("ControlDisabledTextColor"); }
            // SetColorToDic takes the value first and the key second. Trace: assigning Colors.Gray
            // here calls SetColorToDic(Colors.Gray, "ControlDisabledTextColor"), and the next read
            // of this property calls GetColorFromDic with the same key.
            set { SetColorToDic(value, "ControlDisabledTextColor"); }
        }

        /// <summary>
        /// Active and disabled text colors use two separate keys. Neither accessor derives one from
        /// the other, so setting one leaves the other entry untouched.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color ControlActiveTextColor
        {
            // Color is a value type, so the getter returns a copy. To change one channel, such as
            // A, read the Color into a local, modify it, and assign it back; the stored entry
            // changes only through the setter.
            get { return GetColorFromDic("ControlActiveTextColor"); }
            set { SetColorToDic(value, "ControlActiveTextColor"); }
        }
        #region Property inspector palette
        /// <summary>
        /// Category and sub-category backgrounds in the property inspector are read from two
        /// distinct keys. No shade is computed from one to the other here, so each must be supplied
        /// on its own.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color PropertyInspectorCategoryBackgroundColor
        {
            get { return GetColorFromDic("PropertyInspectorCategoryBackgroundColor"); }
            set { SetColorToDic(value, "PropertyInspectorCategoryBackgroundColor"); }
        }
        
        [System.ComponentModel.DefaultValue(null)]
        public Color PropertyInspectorSubCategoryBackgroundColor
        {
            // The getter asks only for its own key and applies no fallback itself. Whatever
            // GetColorFromDic returns for this key is passed through unchanged.
            get { return GetColorFromDic("PropertyInspectorSubCategoryBackgroundColor"); }
            set { SetColorToDic(value, "PropertyInspectorSubCategoryBackgroundColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color PropertyInspectorItemBorderColor
        {
            // The item border has its own key, independent of both category backgrounds above.
            // Changing a background does not move the border color.
            get { return GetColorFromDic("PropertyInspectorItemBorderColor"); }
            set { SetColorToDic(value, "PropertyInspectorItemBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color PropertyInspectorTextLabelColor
        {
            // Label text is stored separately from every background in this region. Keeping label
            // text readable against those backgrounds is left to whoever fills in the palette.
            get { return GetColorFromDic("PropertyInspectorTextLabelColor"); }
            set { SetColorToDic(value, "PropertyInspectorTextLabelColor"); }
        }
        #endregion

        #region Menu Palette

        /// <summary>
        /// Menu hover backgrounds are split into Top and Bottom keys. This code never reads one to
        /// produce the other, so setting only Top leaves Bottom at whatever is already stored under
        /// its own key.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color MenuItemHoverBackgroundTopColor
        {
            get { return GetColorFromDic("MenuItemHoverBackgroundTopColor"); }
            // Writes go under "MenuItemHoverBackgroundTopColor" only; the Bottom entry below is a
            // separate call with a separate key.
            set { SetColorToDic(value, "MenuItemHoverBackgroundTopColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color MenuItemHoverBackgroundBottomColor
        {
            get { return GetColorFromDic("MenuItemHoverBackgroundBottomColor"); }
            set { SetColorToDic(value, "MenuItemHoverBackgroundBottomColor"); }
        }

        /// <summary>
        /// The hover border is independent of the two hover background keys, so a palette can pair
        /// any border with any background pair.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color MenuItemHoverBorderColor
        {
            get { return GetColorFromDic("MenuItemHoverBorderColor"); }
            set { SetColorToDic(value, "MenuItemHoverBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color MenuTextColor
        {
            // Menu text and menu background are separate entries. No contrast between them is
            // enforced at this level.
            get { return GetColorFromDic("MenuTextColor"); }
            set { SetColorToDic(value, "MenuTextColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color MenuBackgroundColor
        {
            get { return GetColorFromDic("MenuBackgroundColor"); }
            set { SetColorToDic(value, "MenuBackgroundColor"); }
        }

        /// <summary>
        /// Inner and outer menu borders have two distinct keys, so they can be set to different
        /// colors or to the same one. Nothing here keeps them in step.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color MenuInnerBorderColor
        {
            get { return GetColorFromDic("MenuInnerBorderColor"); }
            set { SetColorToDic(value, "MenuInnerBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color MenuOuterBorderColor
        {
            get { return GetColorFromDic("MenuOuterBorderColor"); }
            set { SetColorToDic(value, "MenuOuterBorderColor"); }
        }

        /// <summary>
        /// Check mark and separator colors are standalone keys in the menu region; neither accessor
        /// reads any other menu color.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color MenuCheckMarkColor
        {
            get { return GetColorFromDic("MenuCheckMarkColor"); }
            set { SetColorToDic(value, "MenuCheckMarkColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color MenuSeparatorColor
        {
            get { return GetColorFromDic("MenuSeparatorColor"); }
            set { SetColorToDic(value, "MenuSeparatorColor"); }
        }
        #endregion

        #region SquareButton

        /// <summary>
        /// Square-button colors come in state families: normal, Disabled, Hover, Click and Toggled,
        /// each with its own keys. The accessors never pick between states; that choice belongs to
        /// whatever code reads these properties.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonBorderColor
        {
            get { return GetColorFromDic("SquareButtonBorderColor"); }
            set { SetColorToDic(value, "SquareButtonBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonBackgroundColor
        {
            get { return GetColorFromDic("SquareButtonBackgroundColor"); }
            set { SetColorToDic(value, "SquareButtonBackgroundColor"); }
        }

        /// <summary>
        /// The disabled border is a separate key from the normal border. Reading it never falls
        /// back to SquareButtonBorderColor in this accessor.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonDisabledBorderColor
        {
            get { return GetColorFromDic("SquareButtonDisabledBorderColor"); }
            set { SetColorToDic(value, "SquareButtonDisabledBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonDisabledBackgroundColor
        {
            get { return GetColorFromDic("SquareButtonDisabledBackgroundColor"); }
            set { SetColorToDic(value, "SquareButtonDisabledBackgroundColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonHoverBorderColor
        {
            get { return GetColorFromDic("SquareButtonHoverBorderColor"); }
            set { SetColorToDic(value, "SquareButtonHoverBorderColor"); }
        }

        /// <summary>
        /// Hover uses a highlight color as well as a Top/Bottom background pair and a border, so
        /// four keys describe the hover look.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonHoverHighlightColor
        {
            get { return GetColorFromDic("SquareButtonHoverHighlightColor"); }
            set { SetColorToDic(value, "SquareButtonHoverHighlightColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonHoverBackgroundTopColor
        {
            // The Top key pairs with SquareButtonHoverBackgroundBottomColor below. The two are
            // stored and read independently, so changing one does not alter the other.
            get { return GetColorFromDic("SquareButtonHoverBackgroundTopColor"); }
            set { SetColorToDic(value, "SquareButtonHoverBackgroundTopColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonHoverBackgroundBottomColor
        {
            get { return GetColorFromDic("SquareButtonHoverBackgroundBottomColor"); }
            set { SetColorToDic(value, "SquareButtonHoverBackgroundBottomColor"); }
        }

        /// <summary>
        /// The click state mirrors the hover state's shape: border, highlight, and a Top/Bottom
        /// background pair, each under its own key.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonClickBorderColor
        {
            get { return GetColorFromDic("SquareButtonClickBorderColor"); }
            set { SetColorToDic(value, "SquareButtonClickBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonClickHighlightColor
        {
            get { return GetColorFromDic("SquareButtonClickHighlightColor"); }
            set { SetColorToDic(value, "SquareButtonClickHighlightColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonClickBackgroundTopColor
        {
            // Click background Top and Bottom are separate entries, just as the hover pair is.
            // Nothing here copies hover values into click entries.
            get { return GetColorFromDic("SquareButtonClickBackgroundTopColor"); }
            set { SetColorToDic(value, "SquareButtonClickBackgroundTopColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonClickBackgroundBottomColor
        {
            get { return GetColorFromDic("SquareButtonClickBackgroundBottomColor"); }
            set { SetColorToDic(value, "SquareButtonClickBackgroundBottomColor"); }
        }

        /// <summary>
        /// Toggled colors form their own family with normal, hover and disabled variants. The
        /// toggled hover key is distinct from the plain hover key, so both exist side by side.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonToggledBorderColor
        {
            get { return GetColorFromDic("SquareButtonToggledBorderColor"); }
            set { SetColorToDic(value, "SquareButtonToggledBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonToggledBackgroundColor
        {
            get { return GetColorFromDic("SquareButtonToggledBackgroundColor"); }
            set { SetColorToDic(value, "SquareButtonToggledBackgroundColor"); }
        }

        /// <summary>
        /// The key combines Toggled and Hover. Setting SquareButtonHoverBorderColor does not affect
        /// this entry, and the reverse is also true.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonToggledHoverBorderColor
        {
            get { return GetColorFromDic("SquareButtonToggledHoverBorderColor"); }
            set { SetColorToDic(value, "SquareButtonToggledHoverBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonToggledHoverBackgroundColor
        {
            get { return GetColorFromDic("SquareButtonToggledHoverBackgroundColor"); }
            set { SetColorToDic(value, "SquareButtonToggledHoverBackgroundColor"); }
        }

        /// <summary>
        /// Toggled-and-disabled has its own border and background keys, separate from both the
        /// plain disabled pair and the toggled pair.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonToggledDisabledBorderColor
        {
            get { return GetColorFromDic("SquareButtonToggledDisabledBorderColor"); }
            set { SetColorToDic(value, "SquareButtonToggledDisabledBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SquareButtonToggledDisabledBackgroundColor
        {
            // Like every other setter here, this one only forwards the value and key. No
            // validation or clamping of the Color happens in this file.
            get { return GetColorFromDic("SquareButtonToggledDisabledBackgroundColor"); }
            set { SetColorToDic(value, "SquareButtonToggledDisabledBackgroundColor"); }
        }
        #endregion

        #region ComboBox Palette

        /// <summary>
        /// Combo-box backgrounds come as Top/Bottom pairs for the normal, Active, Hover and Select
        /// states. Each state uses two keys, so the four states need eight background entries.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxBackgroundTopColor
        {
            get { return GetColorFromDic("ComboBoxBackgroundTopColor"); }
            set { SetColorToDic(value, "ComboBoxBackgroundTopColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxBackgroundBottomColor
        {
            get { return GetColorFromDic("ComboBoxBackgroundBottomColor"); }
            set { SetColorToDic(value, "ComboBoxBackgroundBottomColor"); }
        }

        /// <summary>
        /// The combo box's normal border is independent of the hover border further down. There is
        /// no separate border key for the active or select states.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxBorderColor
        {
            get { return GetColorFromDic("ComboBoxBorderColor"); }
            set { SetColorToDic(value, "ComboBoxBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxActiveBackgroundTopColor
        {
            get { return GetColorFromDic("ComboBoxActiveBackgroundTopColor"); }
            set { SetColorToDic(value, "ComboBoxActiveBackgroundTopColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxActiveBackgroundBottomColor
        {
            get { return GetColorFromDic("ComboBoxActiveBackgroundBottomColor"); }
            set { SetColorToDic(value, "ComboBoxActiveBackgroundBottomColor"); }
        }

        /// <summary>
        /// Arrow and arrow shadow are two keys. Nothing here offsets or darkens one to make the
        /// other.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxArrowColor
        {
            get { return GetColorFromDic("ComboBoxArrowColor"); }
            set { SetColorToDic(value, "ComboBoxArrowColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxArrowShadowColor
        {
            get { return GetColorFromDic("ComboBoxArrowShadowColor"); }
            set { SetColorToDic(value, "ComboBoxArrowShadowColor"); }
        }

        /// <summary>
        /// Hover, normal, select and disabled text colors are four separate keys. The getter for
        /// each returns only its own entry.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxHoverTextColor
        {
            get { return GetColorFromDic("ComboBoxHoverTextColor"); }
            set { SetColorToDic(value, "ComboBoxHoverTextColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxTextColor
        {
            get { return GetColorFromDic("ComboBoxTextColor"); }
            set { SetColorToDic(value, "ComboBoxTextColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxSelectTextColor
        {
            get { return GetColorFromDic("ComboBoxSelectTextColor"); }
            set { SetColorToDic(value, "ComboBoxSelectTextColor"); }
        }

        /// <summary>
        /// The disabled text key here is specific to the combo box and is distinct from
        /// ControlDisabledTextColor at the top of the file. Setting one does not set the other.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxDisabledTextColor
        {
            get { return GetColorFromDic("ComboBoxDisabledTextColor"); }
            set { SetColorToDic(value, "ComboBoxDisabledTextColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxHoverBackgroundTopColor
        {
            // Hover background Top pairs with ComboBoxHoverBackgroundBottomColor. The two are read
            // independently.
            get { return GetColorFromDic("ComboBoxHoverBackgroundTopColor"); }
            set { SetColorToDic(value, "ComboBoxHoverBackgroundTopColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxHoverBackgroundBottomColor
        {
            get { return GetColorFromDic("ComboBoxHoverBackgroundBottomColor"); }
            set { SetColorToDic(value, "ComboBoxHoverBackgroundBottomColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxHoverBorderColor
        {
            // The hover border key is the only state-specific border in this region.
            get { return GetColorFromDic("ComboBoxHoverBorderColor"); }
            set { SetColorToDic(value, "ComboBoxHoverBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxSelectBackgroundTopColor
        {
            // The select background Top/Bottom pair is separate from the active pair above, even
            // though both describe a background in a non-normal state.
            get { return GetColorFromDic("ComboBoxSelectBackgroundTopColor"); }
            set { SetColorToDic(value, "ComboBoxSelectBackgroundTopColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxSelectBackgroundBottomColor
        {
            get { return GetColorFromDic("ComboBoxSelectBackgroundBottomColor"); }
            set { SetColorToDic(value, "ComboBoxSelectBackgroundBottomColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxHoverSelectHighlightColor
        {
            // The highlight key combines Hover and Select in its name and is stored as a single
            // entry, not derived from the hover or select colors.
            get { return GetColorFromDic("ComboBoxHoverSelectHighlightColor"); }
            set { SetColorToDic(value, "ComboBoxHoverSelectHighlightColor"); }
        }
        [System.ComponentModel.DefaultValue(null)]
        public Color ComboBoxSeparatorColor
        {
            // The separator color is a standalone key with no neighbor in this region that it
            // depends on.
            get { return GetColorFromDic("ComboBoxSeparatorColor"); }
            set { SetColorToDic(value, "ComboBoxSeparatorColor"); }
        }
        #endregion

        #region CheckBox Palette

        /// <summary>
        /// Check-box colors cover normal, Hover and Pressed states, each with a background key and
        /// a border key, plus one check color shared across all of those states.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color CheckBoxBackgroundColor
        {
            get { return GetColorFromDic("CheckBoxBackgroundColor"); }
            set { SetColorToDic(value, "CheckBoxBackgroundColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color CheckBoxBorderColor
        {
            get { return GetColorFromDic("CheckBoxBorderColor"); }
            set { SetColorToDic(value, "CheckBoxBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color CheckBoxHoverBackgroundColor
        {
            // Hover background and hover border are separate entries, so a palette can change one
            // without the other.
            get { return GetColorFromDic("CheckBoxHoverBackgroundColor"); }
            set { SetColorToDic(value, "CheckBoxHoverBackgroundColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color CheckBoxHoverBorderColor
        {
            get { return GetColorFromDic("CheckBoxHoverBorderColor"); }
            set { SetColorToDic(value, "CheckBoxHoverBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color CheckBoxPressedBackgroundColor
        {
            // The pressed state has its own background and border keys; it does not reuse the
            // hover entries.
            get { return GetColorFromDic("CheckBoxPressedBackgroundColor"); }
            set { SetColorToDic(value, "CheckBoxPressedBackgroundColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color CheckBoxPressedBorderColor
        {
            get { return GetColorFromDic("CheckBoxPressedBorderColor"); }
            set { SetColorToDic(value, "CheckBoxPressedBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color CheckBoxCheckColor
        {
            // There is only one check color key. It is not split by hover, pressed or disabled
            // state.
            get { return GetColorFromDic("CheckBoxCheckColor"); }
            set { SetColorToDic(value, "CheckBoxCheckColor"); }
        }
        #endregion

        #region PushButton Palette

        /// <summary>
        /// Push buttons have an active text color but no plain text key in this region. Any text
        /// color for the non-active state comes from outside this region.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color PushButtonActiveTextColor
        {
            get { return GetColorFromDic("PushButtonActiveTextColor"); }
            set { SetColorToDic(value, "PushButtonActiveTextColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color PushButtonBackgroundTopColor
        {
            // Normal, Active and Hover backgrounds are each a Top/Bottom pair, stored under six
            // keys in all.
            get { return GetColorFromDic("PushButtonBackgroundTopColor"); }
            set { SetColorToDic(value, "PushButtonBackgroundTopColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color PushButtonBackgroundBottomColor
        {
            get { return GetColorFromDic("PushButtonBackgroundBottomColor"); }
            set { SetColorToDic(value, "PushButtonBackgroundBottomColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color PushButtonBorderColor
        {
            // The normal border and the hover border are separate keys. The active state has a
            // shadow key instead of a border key.
            get { return GetColorFromDic("PushButtonBorderColor"); }
            set { SetColorToDic(value, "PushButtonBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color PushButtonActiveBackgroundTopColor
        {
            get { return GetColorFromDic("PushButtonActiveBackgroundTopColor"); }
            set { SetColorToDic(value, "PushButtonActiveBackgroundTopColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color PushButtonActiveBackgroundBottomColor
        {
            get { return GetColorFromDic("PushButtonActiveBackgroundBottomColor"); }
            set { SetColorToDic(value, "PushButtonActiveBackgroundBottomColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color PushButtonActiveShadowColor
        {
            // The active shadow is its own entry and is not computed from the active background
            // pair.
            get { return GetColorFromDic("PushButtonActiveShadowColor"); }
            set { SetColorToDic(value, "PushButtonActiveShadowColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color PushButtonHoverBorderColor
        {
            get { return GetColorFromDic("PushButtonHoverBorderColor"); }
            set { SetColorToDic(value, "PushButtonHoverBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color PushButtonHoverBackgroundTopColor
        {
            // Hover background Top pairs with PushButtonHoverBackgroundBottomColor. The two are
            // set and read independently.
            get { return GetColorFromDic("PushButtonHoverBackgroundTopColor"); }
            set { SetColorToDic(value, "PushButtonHoverBackgroundTopColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color PushButtonHoverBackgroundBottomColor
        {
            get { return GetColorFromDic("PushButtonHoverBackgroundBottomColor"); }
            set { SetColorToDic(value, "PushButtonHoverBackgroundBottomColor"); }
        }
        #endregion

        #region GroupBox Palette

        /// <summary>
        /// The group region holds only a grip color and its shadow, both as plain keyed entries.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color GroupGripColor
        {
            get { return GetColorFromDic("GroupGripColor"); }
            set { SetColorToDic(value, "GroupGripColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color GroupGripShadowColor
        {
            // The shadow key is independent of GroupGripColor, so changing the grip color leaves
            // the shadow as it was.
            get { return GetColorFromDic("GroupGripShadowColor"); }
            set { SetColorToDic(value, "GroupGripShadowColor"); }
        }
        #endregion

        #region TextInput Palette

        /// <summary>
        /// Text-input colors include a background, a border and an inner shadow, followed by the
        /// active-state and text-state keys.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color TextInputBackgroundColor
        {
            get { return GetColorFromDic("TextInputBackgroundColor"); }
            set { SetColorToDic(value, "TextInputBackgroundColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TextInputBorderColor
        {
            get { return GetColorFromDic("TextInputBorderColor"); }
            set { SetColorToDic(value, "TextInputBorderColor"); }
        }

        /// <summary>
        /// The inner shadow is its own key, separate from the border and the background.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color TextInputInnerShadowColor
        {
            get { return GetColorFromDic("TextInputInnerShadowColor"); }
            set { SetColorToDic(value, "TextInputInnerShadowColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TextInputActiveBackgroundTopColor
        {
            // The active background is a Top/Bottom pair. The normal state has a single
            // TextInputBackgroundColor key instead of a pair.
            get { return GetColorFromDic("TextInputActiveBackgroundTopColor"); }
            set { SetColorToDic(value, "TextInputActiveBackgroundTopColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TextInputActiveBackgroundBottomColor
        {
            get { return GetColorFromDic("TextInputActiveBackgroundBottomColor"); }
            set { SetColorToDic(value, "TextInputActiveBackgroundBottomColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TextInputActiveHighlightColor
        {
            // The active highlight is a separate entry from the active border key at the end of
            // this region.
            get { return GetColorFromDic("TextInputActiveHighlightColor"); }
            set { SetColorToDic(value, "TextInputActiveHighlightColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TextInputActiveTextColor
        {
            // Text color comes in Active, normal, Disabled and Inactive variants, stored under
            // four keys that are read without any fallback between them.
            get { return GetColorFromDic("TextInputActiveTextColor"); }
            set { SetColorToDic(value, "TextInputActiveTextColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TextInputTextColor
        {
            get { return GetColorFromDic("TextInputTextColor"); }
            set { SetColorToDic(value, "TextInputTextColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TextInputDisabledTextColor
        {
            get { return GetColorFromDic("TextInputDisabledTextColor"); }
            set { SetColorToDic(value, "TextInputDisabledTextColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TextInputInactiveTextColor
        {
            // The inactive text key is distinct from the disabled text key; each getter returns
            // only its own entry.
            get { return GetColorFromDic("TextInputInactiveTextColor"); }
            set { SetColorToDic(value, "TextInputInactiveTextColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TextInputActiveBorderColor
        {
            // The active border sits apart from TextInputBorderColor, so the border color does not
            // change between states unless both keys are set.
            get { return GetColorFromDic("TextInputActiveBorderColor"); }
            set { SetColorToDic(value, "TextInputActiveBorderColor"); }
        }
        #endregion

        #region SpinControl Palette

        /// <summary>
        /// Spin-control colors include a highlight, a border and an arrow, plus Top/Bottom
        /// background pairs for the normal, Hover and Click states.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color SpinControlHighlightColor
        {
            get { return GetColorFromDic("SpinControlHighlightColor"); }
            set { SetColorToDic(value, "SpinControlHighlightColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SpinControlBorderColor
        {
            get { return GetColorFromDic("SpinControlBorderColor"); }
            set { SetColorToDic(value, "SpinControlBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SpinControlArrowColor
        {
            // The arrow has a single key with no shadow partner here, unlike the combo-box arrow.
            get { return GetColorFromDic("SpinControlArrowColor"); }
            set { SetColorToDic(value, "SpinControlArrowColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SpinControlHoverBackgroundTopColor
        {
            // Hover background Top pairs with SpinControlHoverBackgroundBottomColor. The two are
            // set and read independently.
            get { return GetColorFromDic("SpinControlHoverBackgroundTopColor"); }
            set { SetColorToDic(value, "SpinControlHoverBackgroundTopColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SpinControlHoverBackgroundBottomColor
        {
            get { return GetColorFromDic("SpinControlHoverBackgroundBottomColor"); }
            set { SetColorToDic(value, "SpinControlHoverBackgroundBottomColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SpinControlClickBackgroundTopColor
        {
            // The click background pair is separate from the hover pair. Nothing here copies one
            // state into the other.
            get { return GetColorFromDic("SpinControlClickBackgroundTopColor"); }
            set { SetColorToDic(value, "SpinControlClickBackgroundTopColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SpinControlClickBackgroundBottomColor
        {
            get { return GetColorFromDic("SpinControlClickBackgroundBottomColor"); }
            set { SetColorToDic(value, "SpinControlClickBackgroundBottomColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SpinControlBackgroundTopColor
        {
            // The normal-state background pair comes after the hover and click pairs in this
            // region. Declaration order has no effect, because each property reads only its own
            // key.
            get { return GetColorFromDic("SpinControlBackgroundTopColor"); }
            set { SetColorToDic(value, "SpinControlBackgroundTopColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color SpinControlBackgroundBottomColor
        {
            get { return GetColorFromDic("SpinControlBackgroundBottomColor"); }
            set { SetColorToDic(value, "SpinControlBackgroundBottomColor"); }
        }
        #endregion

        #region TreeControl Palette

        /// <summary>
        /// Tree-control colors include a border, a line color, three select backgrounds, and text
        /// colors split by selection and by enabled or active state.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color TreeControlBorderColor
        {
            get { return GetColorFromDic("TreeControlBorderColor"); }
            set { SetColorToDic(value, "TreeControlBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TreeControlLineColor
        {
            get { return GetColorFromDic("TreeControlLineColor"); }
            set { SetColorToDic(value, "TreeControlLineColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TreeControlSelectBackgroundColor
        {
            // Select, select-active and select-inactive backgrounds are three independent keys.
            // Which one applies is decided by whatever reads these properties, not here.
            get { return GetColorFromDic("TreeControlSelectBackgroundColor"); }
            set { SetColorToDic(value, "TreeControlSelectBackgroundColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TreeControlSelectActiveBackgroundColor
        {
            get { return GetColorFromDic("TreeControlSelectActiveBackgroundColor"); }
            set { SetColorToDic(value, "TreeControlSelectActiveBackgroundColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TreeControlSelectInactiveBackgroundColor
        {
            get { return GetColorFromDic("TreeControlSelectInactiveBackgroundColor"); }
            set { SetColorToDic(value, "TreeControlSelectInactiveBackgroundColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TreeControlTextColor
        {
            // Text colors for unselected items come in normal, Disabled and Inactive variants. The
            // selected variants below use different keys.
            get { return GetColorFromDic("TreeControlTextColor"); }
            set { SetColorToDic(value, "TreeControlTextColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TreeControlDisabledTextColor
        {
            get { return GetColorFromDic("TreeControlDisabledTextColor"); }
            set { SetColorToDic(value, "TreeControlDisabledTextColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TreeControlInactiveTextColor
        {
            get { return GetColorFromDic("TreeControlInactiveTextColor"); }
            set { SetColorToDic(value, "TreeControlInactiveTextColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TreeControlSelectTextColor
        {
            // Selected text has normal, Inactive and Disabled variants. Each is looked up only by
            // its own literal key.
            get { return GetColorFromDic("TreeControlSelectTextColor"); }
            set { SetColorToDic(value, "TreeControlSelectTextColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TreeControlSelectInactiveTextColor
        {
            get { return GetColorFromDic("TreeControlSelectInactiveTextColor"); }
            set { SetColorToDic(value, "TreeControlSelectInactiveTextColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color TreeControlSelectDisabledTextColor
        {
            // Setting TreeControlDisabledTextColor does not change this selected-and-disabled
            // entry, because the two use different keys.
            get { return GetColorFromDic("TreeControlSelectDisabledTextColor"); }
            set { SetColorToDic(value, "TreeControlSelectDisabledTextColor"); }
        }
        #endregion

        #region Category Palette

        /// <summary>
        /// Category colors hold a border and background, plus hover and click backgrounds for a
        /// category button. All four are plain keyed entries.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Color CategoryBorderColor
        {
            get { return GetColorFromDic("CategoryBorderColor"); }
            set { SetColorToDic(value, "CategoryBorderColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color CategoryBackgroundColor
        {
            get { return GetColorFromDic("CategoryBackgroundColor"); }
            set { SetColorToDic(value, "CategoryBackgroundColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color CategoryButtonHoverBackgroundColor
        {
            // The button hover background is stored apart from CategoryBackgroundColor, so the
            // category background is unaffected by hover settings.
            get { return GetColorFromDic("CategoryButtonHoverBackgroundColor"); }
            set { SetColorToDic(value, "CategoryButtonHoverBackgroundColor"); }
        }

        [System.ComponentModel.DefaultValue(null)]
        public Color CategoryButtonClickBackgroundColor
        {
            // The click background is the last key in this file. As everywhere else, the getter
            // and setter share one literal that matches the property name.
            get { return GetColorFromDic("CategoryButtonClickBackgroundColor"); }
            set { SetColorToDic(value, "CategoryButtonClickBackgroundColor"); }
        }
        #endregion
    }
}
