/*
 * Exposes a palette theme's colors as typed Color properties backed by a keyed store inherited
 * from ThemeBase. The properties are grouped into regions for a category expander, a list box,
 * tabs and status bar, and a ribbon. Each getter passes a literal key to GetColorFromDic, and each
 * setter passes the new value and the same key to SetColorToDic. That inherited store is therefore
 * the only state the properties share, and this part of the class holds no fields of its own.
 * Properties may be read or written in any order; what a read returns for a key never set depends
 * wholly on GetColorFromDic.
 */
using System.ComponentModel;
using System.Windows.Media;

namespace EvnoTec.Windows.Palettes
{
	/// <summary>
	/// 选项板主题配置类，继承自Themes.ThemeBase
	/// </summary>
	public partial class PaletteTheme : EvnoTec.Windows.Themes.ThemeBase
	{
		#region [--CategoryExpander--]
        /// <summary>
        /// DefaultValue is only descriptive metadata for designers and serializers and assigns
        /// nothing, so the first read of this property returns whatever GetColorFromDic yields for
        /// its key.
        /// </summary>
        [DefaultValue(null)]
		public Color CategoryExpanderColor
		{
			// Every read goes back to GetColorFromDic; nothing is cached in this class, so a later
			// write under the same key, from anywhere, is visible on the next read.
			get
			{
				// This key string must stay identical to the one in the setter below; if the two
				// drifted apart, a value written through the property would go to one entry and
				// reads would come from another.
				return this.GetColorFromDic("CategoryExpanderColor");
			}
			// The setter forwards the value unchanged with no checks, so any Color, including one
			// with alpha 0, is stored like any other.
			set
			{
				SetColorToDic(value, "CategoryExpanderColor");
			}
		}

        /// <summary>
        /// The base, shadow and fill colors of the expander are three independent entries; setting
        /// one leaves the other two untouched, so a theme that changes the base color must set the
        /// shadow and fill itself if they should follow.
        /// </summary>
        [DefaultValue(null)]
		public Color CategoryExpanderShadowColor
		{
			get
			{
				// Calling GetColorFromDic without the this. qualifier binds to the same inherited
				// member as the qualified calls elsewhere, so the two spellings behave
				// identically.
				return GetColorFromDic("CategoryExpanderShadowColor");
			}
			set
			{
				this.SetColorToDic(value, "CategoryExpanderShadowColor");
			}
		}

        [DefaultValue(null)]
		public Color CategoryExpanderFillColor
		{
			get
			{
				return this.GetColorFromDic("CategoryExpanderFillColor");
			}
			set
			{
				this.SetColorToDic(value, "CategoryExpanderFillColor");
			}
		}
		#endregion

		#region ToolPaletteListBox

        /// <summary>
        /// Keys are literal strings, not derived from the property name, so renaming the property
        /// changes its public name but not the dictionary entry it uses; both accessors' strings
        /// must be edited together to move it.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxBorderColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxBorderColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxBorderColor");
			}
		}

        /// <summary>
        /// Grid and border colors are separate keys with no relation enforced here; giving them the
        /// same Color is a caller's choice, not something this property does.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxGridColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxGridColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxGridColor");
			}
		}

        /// <summary>
        /// Top and Bottom variants are stored as two unrelated keys, so nothing keeps them
        /// consistent; setting both to the same value is the only way to make them match.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxHoverBackgroundTopColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxHoverBackgroundTopColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxHoverBackgroundTopColor");
			}
		}

        /// <summary>
        /// Pairs with ListBoxHoverBackgroundTopColor only by name; writing one of the two never
        /// alters the other.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxHoverBackgroundBottomColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxHoverBackgroundBottomColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxHoverBackgroundBottomColor");
			}
		}

        /// <summary>
        /// The hover border is its own entry, apart from the two hover background keys above, so a
        /// hover style needs up to three writes.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxHoverBorderColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxHoverBorderColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxHoverBorderColor");
			}
		}

        /// <summary>
        /// Click colors follow the same Top, Bottom and Border triple as the hover colors, each
        /// under its own key, so changing one state never spills into another.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxClickBackgroundTopColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxClickBackgroundTopColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxClickBackgroundTopColor");
			}
		}

        [DefaultValue(null)]
		public Color ListBoxClickBackgroundBottomColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxClickBackgroundBottomColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxClickBackgroundBottomColor");
			}
		}

        [DefaultValue(null)]
		public Color ListBoxClickBorderColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxClickBorderColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxClickBorderColor");
			}
		}

        /// <summary>
        /// Select, SelectInactive and SelectHover each carry their own entries; for example,
        /// setting ListBoxSelectBackgroundTopColor does not change
        /// ListBoxSelectInactiveBackgroundTopColor, so each state must be set to differ from the
        /// rest.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxSelectBackgroundTopColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxSelectBackgroundTopColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxSelectBackgroundTopColor");
			}
		}

        [DefaultValue(null)]
		public Color ListBoxSelectBackgroundBottomColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxSelectBackgroundBottomColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxSelectBackgroundBottomColor");
			}
		}

        [DefaultValue(null)]
		public Color ListBoxSelectBorderColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxSelectBorderColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxSelectBorderColor");
			}
		}

        /// <summary>
        /// The inactive selection state has Top and Bottom background keys but, unlike the active
        /// and hover selection states, no border key in this file.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxSelectInactiveBackgroundTopColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxSelectInactiveBackgroundTopColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxSelectInactiveBackgroundTopColor");
			}
		}

        [DefaultValue(null)]
		public Color ListBoxSelectInactiveBackgroundBottomColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxSelectInactiveBackgroundBottomColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxSelectInactiveBackgroundBottomColor");
			}
		}

        /// <summary>
        /// The hover-on-selected state uses three keys of its own, separate from both the plain
        /// hover keys and the select keys above.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxSelectHoverBackgroundTopColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxSelectHoverBackgroundTopColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxSelectHoverBackgroundTopColor");
			}
		}

        [DefaultValue(null)]
		public Color ListBoxSelectHoverBackgroundBottomColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxSelectHoverBackgroundBottomColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxSelectHoverBackgroundBottomColor");
			}
		}

        [DefaultValue(null)]
		public Color ListBoxSelectHoverBorderColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxSelectHoverBorderColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxSelectHoverBorderColor");
			}
		}

        /// <summary>
        /// The inner shadow is a single color key; it has no Top or Bottom variant.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxInnerShadowColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxInnerShadowColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxInnerShadowColor");
			}
		}

        /// <summary>
        /// Color is a value type, so the getter returns a copy; changing a channel such as A on
        /// that copy alters only the local variable. To change one channel, read into a variable,
        /// change it, then assign it back through this setter.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxTextColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxTextColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxTextColor");
			}
		}

        /// <summary>
        /// Text colors for normal, disabled and inactive items are three separate keys; this class
        /// does not derive one from another, such as by fading the normal color.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxDisabledTextColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxDisabledTextColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxDisabledTextColor");
			}
		}

        [DefaultValue(null)]
		public Color ListBoxInactiveTextColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxInactiveTextColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxInactiveTextColor");
			}
		}

        /// <summary>
        /// Selected-text colors mirror the plain text set with Select in each key, and are stored
        /// apart from it.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxSelectTextColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxSelectTextColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxSelectTextColor");
			}
		}

        [DefaultValue(null)]
		public Color ListBoxSelectInactiveTextColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxSelectInactiveTextColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxSelectInactiveTextColor");
			}
		}

        [DefaultValue(null)]
		public Color ListBoxSelectDisabledTextColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxSelectDisabledTextColor");
			}
			set
			{
				// Same value-then-key call as the other setters; the missing space after the comma
				// does not change the call.
				this.SetColorToDic(value,"ListBoxSelectDisabledTextColor");
			}
		}

        /// <summary>
        /// Column header colors follow the Top, Bottom and Border pattern used by the list item
        /// states, again as independent keys.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxColumnHeaderBackgroundTopColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxColumnHeaderBackgroundTopColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxColumnHeaderBackgroundTopColor");
			}
		}

        [DefaultValue(null)]
		public Color ListBoxColumnHeaderBackgroundBottomColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxColumnHeaderBackgroundBottomColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxColumnHeaderBackgroundBottomColor");
			}
		}

        [DefaultValue(null)]
		public Color ListBoxColumnHeaderBorderColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxColumnHeaderBorderColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxColumnHeaderBorderColor");
			}
		}

        [DefaultValue(null)]
		public Color ListBoxColumnHeaderTextColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxColumnHeaderTextColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxColumnHeaderTextColor");
			}
		}

        /// <summary>
        /// The arrow color is read and written on its own key, like every other property here.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxColumnHeaderArrowColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxColumnHeaderArrowColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxColumnHeaderArrowColor");
			}
		}

        /// <summary>
        /// The sort cell background has its own Top and Bottom keys apart from the general column
        /// header background keys above, so both pairs must be set for a header to look uniform.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxColumnHeaderSortCellBackgroundTopColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxColumnHeaderSortCellBackgroundTopColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxColumnHeaderSortCellBackgroundTopColor");
			}
		}

        [DefaultValue(null)]
		public Color ListBoxColumnHeaderSortCellBackgroundBottomColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxColumnHeaderSortCellBackgroundBottomColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxColumnHeaderSortCellBackgroundBottomColor");
			}
		}

        /// <summary>
        /// Last property in the list box region; the region boundary only groups code and has no
        /// effect on keys.
        /// </summary>
        [DefaultValue(null)]
		public Color ListBoxGroupHeaderTextColor
		{
			get
			{
				return this.GetColorFromDic("ListBoxGroupHeaderTextColor");
			}
			set
			{
				this.SetColorToDic(value, "ListBoxGroupHeaderTextColor");
			}
		}
		#endregion

		#region Procedural

        /// <summary>
        /// Tab control, status bar, file tab and IPE colors share this region; grouping is for
        /// reading only and every property still maps to one key of the same name.
        /// </summary>
        [DefaultValue(null)]
		public Color TabControlBorderColor
		{
			get
			{
				return this.GetColorFromDic("TabControlBorderColor");
			}
			set
			{
				this.SetColorToDic(value, "TabControlBorderColor");
			}
		}

        /// <summary>
        /// Active and inactive tab backgrounds are two keys; nothing here checks that they differ.
        /// </summary>
        [DefaultValue(null)]
		public Color TabControlActiveBackgroundColor
		{
			get
			{
				return this.GetColorFromDic("TabControlActiveBackgroundColor");
			}
			set
			{
				this.SetColorToDic(value, "TabControlActiveBackgroundColor");
			}
		}

        [DefaultValue(null)]
		public Color TabControlInactiveBackgroundColor
		{
			get
			{
				return this.GetColorFromDic("TabControlInactiveBackgroundColor");
			}
			set
			{
				this.SetColorToDic(value, "TabControlInactiveBackgroundColor");
			}
		}

        /// <summary>
        /// Status bar tooltip colors are stored apart from the other status bar colors below, under
        /// their own keys.
        /// </summary>
        [DefaultValue(null)]
		public Color StatusBarTooltipBackgroundColor
		{
			get
			{
				return this.GetColorFromDic("StatusBarTooltipBackgroundColor");
			}
			set
			{
				this.SetColorToDic(value, "StatusBarTooltipBackgroundColor");
			}
		}

        [DefaultValue(null)]
		public Color StatusBarTooltipStateTextColor
		{
			get
			{
				return this.GetColorFromDic("StatusBarTooltipStateTextColor");
			}
			set
			{
				this.SetColorToDic(value, "StatusBarTooltipStateTextColor");
			}
		}

        /// <summary>
        /// Outer and inner borders are independent entries; changing one never touches the other.
        /// </summary>
        [DefaultValue(null)]
		public Color StatusBarOuterBorderColor
		{
			get
			{
				return this.GetColorFromDic("StatusBarOuterBorderColor");
			}
			set
			{
				this.SetColorToDic(value, "StatusBarOuterBorderColor");
			}
		}

        [DefaultValue(null)]
		public Color StatusBarInnerBorderColor
		{
			get
			{
				return this.GetColorFromDic("StatusBarInnerBorderColor");
			}
			set
			{
				this.SetColorToDic(value, "StatusBarInnerBorderColor");
			}
		}

        [DefaultValue(null)]
		public Color StatusBarBackgroundColor
		{
			get
			{
				return this.GetColorFromDic("StatusBarBackgroundColor");
			}
			set
			{
				this.SetColorToDic(value, "StatusBarBackgroundColor");
			}
		}

        /// <summary>
        /// A single text color key; the status bar has no Top or Bottom text variants.
        /// </summary>
        [DefaultValue(null)]
		public Color StatusBarTextColor
		{
			get
			{
				return this.GetColorFromDic("StatusBarTextColor");
			}
			set
			{
				this.SetColorToDic(value, "StatusBarTextColor");
			}
		}

        [DefaultValue(null)]
		public Color StatusBarSeparatorColor
		{
			get
			{
				return this.GetColorFromDic("StatusBarSeparatorColor");
			}
			set
			{
				this.SetColorToDic(value, "StatusBarSeparatorColor");
			}
		}

        /// <summary>
        /// The file tab properties begin here and continue to the IPE colors; each is a separate
        /// key.
        /// </summary>
        [DefaultValue(null)]
		public Color FileTabsBorderColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsBorderColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsBorderColor");
			}
		}

        [DefaultValue(null)]
		public Color FileTabsRowBackgroundColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsRowBackgroundColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsRowBackgroundColor");
			}
		}

        /// <summary>
        /// Active tab background Top and Bottom are two keys with no link between them in this
        /// class.
        /// </summary>
        [DefaultValue(null)]
		public Color FileTabsActiveBackgroundTopColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsActiveBackgroundTopColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsActiveBackgroundTopColor");
			}
		}

        [DefaultValue(null)]
		public Color FileTabsActiveBackgroundBottomColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsActiveBackgroundBottomColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsActiveBackgroundBottomColor");
			}
		}

        [DefaultValue(null)]
		public Color FileTabsInactiveBackgroundTopColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsInactiveBackgroundTopColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsInactiveBackgroundTopColor");
			}
		}

        [DefaultValue(null)]
		public Color FileTabsInactiveBackgroundBottomColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsInactiveBackgroundBottomColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsInactiveBackgroundBottomColor");
			}
		}

        /// <summary>
        /// The inner highlight is one key, apart from the Top and Bottom highlight pair that
        /// follows.
        /// </summary>
        [DefaultValue(null)]
		public Color FileTabsInnerHighlightColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsInnerHighlightColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsInnerHighlightColor");
			}
		}

        [DefaultValue(null)]
		public Color FileTabsHighlightTopColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsHighlightTopColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsHighlightTopColor");
			}
		}

        [DefaultValue(null)]
		public Color FileTabsHighlightBottomColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsHighlightBottomColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsHighlightBottomColor");
			}
		}

        /// <summary>
        /// The HorizListBox keys keep that abbreviation exactly; any code building key strings by
        /// hand must copy it as written.
        /// </summary>
        [DefaultValue(null)]
		public Color FileTabsHorizListBoxBackgroundColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsHorizListBoxBackgroundColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsHorizListBoxBackgroundColor");
			}
		}

        [DefaultValue(null)]
		public Color FileTabsHorizListBoxHoverColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsHorizListBoxHoverColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsHorizListBoxHoverColor");
			}
		}

        [DefaultValue(null)]
		public Color FileTabsHorizListBoxActiveBorderColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsHorizListBoxActiveBorderColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsHorizListBoxActiveBorderColor");
			}
		}

        /// <summary>
        /// New-button foreground has normal, click and hover keys, each read and written
        /// independently.
        /// </summary>
        [DefaultValue(null)]
		public Color FileTabsNewButtonForegroundColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsNewButtonForegroundColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsNewButtonForegroundColor");
			}
		}

        [DefaultValue(null)]
		public Color FileTabsNewButtonForegroundClickColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsNewButtonForegroundClickColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsNewButtonForegroundClickColor");
			}
		}

        [DefaultValue(null)]
		public Color FileTabsNewButtonForegroundHoverColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsNewButtonForegroundHoverColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsNewButtonForegroundHoverColor");
			}
		}

        /// <summary>
        /// Close-button foreground uses the same normal, click and hover triple as the new button,
        /// under separate keys.
        /// </summary>
        [DefaultValue(null)]
		public Color FileTabsCloseButtonForegroundColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsCloseButtonForegroundColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsCloseButtonForegroundColor");
			}
		}

        [DefaultValue(null)]
		public Color FileTabsCloseButtonForegroundClickColor
		{
			get
			{
				// The unqualified call resolves to the same inherited GetColorFromDic as the
				// this.-qualified calls.
				return GetColorFromDic("FileTabsCloseButtonForegroundClickColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsCloseButtonForegroundClickColor");
			}
		}

        [DefaultValue(null)]
		public Color FileTabsCloseButtonForegroundHoverColor
		{
			get
			{
				return GetColorFromDic("FileTabsCloseButtonForegroundHoverColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsCloseButtonForegroundHoverColor");
			}
		}

        /// <summary>
        /// The shared button hover fill and border are two keys, separate from the per-button
        /// foreground colors above.
        /// </summary>
        [DefaultValue(null)]
		public Color FileTabsButtonHoverColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsButtonHoverColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsButtonHoverColor");
			}
		}

        [DefaultValue(null)]
		public Color FileTabsButtonHoverBorderColor
		{
			get
			{
				return this.GetColorFromDic("FileTabsButtonHoverBorderColor");
			}
			set
			{
				this.SetColorToDic(value, "FileTabsButtonHoverBorderColor");
			}
		}

        /// <summary>
        /// The IPE prefix is part of the key string and is kept as written; the Top and Bottom
        /// focus backgrounds are two independent entries.
        /// </summary>
        [DefaultValue(null)]
		public Color IPETextFocusBackgroundTopColor
		{
			get
			{
				return this.GetColorFromDic("IPETextFocusBackgroundTopColor");
			}
			set
			{
				this.SetColorToDic(value, "IPETextFocusBackgroundTopColor");
			}
		}

        [DefaultValue(null)]
		public Color IPETextFocusBackgroundBottomColor
		{
			get
			{
				return this.GetColorFromDic("IPETextFocusBackgroundBottomColor");
			}
			set
			{
				this.SetColorToDic(value, "IPETextFocusBackgroundBottomColor");
			}
		}
        #endregion

		#region Ribbon

        /// <summary>
        /// The ribbon region starts here; its properties use the same get and set pattern as the
        /// rest of the class.
        /// </summary>
        [DefaultValue(null)]
		public Color RibbonScrollBarThumbFillColor
		{
			get
			{
				return this.GetColorFromDic("RibbonScrollBarThumbFillColor");
			}
			set
			{
				this.SetColorToDic(value, "RibbonScrollBarThumbFillColor");
			}
		}

        [DefaultValue(null)]
		public Color RibbonScrollBarThumbRolloverBorderColor
		{
			get
			{
				return this.GetColorFromDic("RibbonScrollBarThumbRolloverBorderColor");
			}
			set
			{
				this.SetColorToDic(value, "RibbonScrollBarThumbRolloverBorderColor");
			}
		}

        /// <summary>
        /// The trailing number belongs to the key string and is not an index, so GradientColor3
        /// reads the entry named RibbonScrollBarThumbRolloverGradientColor3; there is no array and
        /// no bounds check.
        /// </summary>
        [DefaultValue(null)]
		public Color RibbonScrollBarThumbRolloverGradientColor1
		{
			get
			{
				return this.GetColorFromDic("RibbonScrollBarThumbRolloverGradientColor1");
			}
			set
			{
				this.SetColorToDic(value, "RibbonScrollBarThumbRolloverGradientColor1");
			}
		}

        [DefaultValue(null)]
		public Color RibbonScrollBarThumbRolloverGradientColor2
		{
			get
			{
				return this.GetColorFromDic("RibbonScrollBarThumbRolloverGradientColor2");
			}
			set
			{
				this.SetColorToDic(value, "RibbonScrollBarThumbRolloverGradientColor2");
			}
		}

        [DefaultValue(null)]
		public Color RibbonScrollBarThumbRolloverGradientColor3
		{
			get
			{
				return this.GetColorFromDic("RibbonScrollBarThumbRolloverGradientColor3");
			}
			set
			{
				this.SetColorToDic(value, "RibbonScrollBarThumbRolloverGradientColor3");
			}
		}

        /// <summary>
        /// The fourth numbered key; a fifth color would need a new property with its own key, since
        /// nothing enumerates these.
        /// </summary>
        [DefaultValue(null)]
		public Color RibbonScrollBarThumbRolloverGradientColor4
		{
			get
			{
				return this.GetColorFromDic("RibbonScrollBarThumbRolloverGradientColor4");
			}
			set
			{
				this.SetColorToDic(value, "RibbonScrollBarThumbRolloverGradientColor4");
			}
		}

        /// <summary>
        /// This key spells Scrollbar with a lowercase b, unlike the ScrollBar thumb keys above;
        /// code that writes key strings directly must copy each spelling exactly.
        /// </summary>
        [DefaultValue(null)]
		public Color RibbonScrollbarTrackBackgroundColor
		{
			get
			{
				return this.GetColorFromDic("RibbonScrollbarTrackBackgroundColor");
			}
			set
			{
				this.SetColorToDic(value, "RibbonScrollbarTrackBackgroundColor");
			}
		}

        [DefaultValue(null)]
		public Color RibbonScrollbarTrackBorderColor
		{
			get
			{
				return this.GetColorFromDic("RibbonScrollbarTrackBorderColor");
			}
			set
			{
				this.SetColorToDic(value, "RibbonScrollbarTrackBorderColor");
			}
		}

        /// <summary>
        /// Normal, selected and rollover tab foregrounds are three separate keys with no fallback
        /// among them here.
        /// </summary>
        [DefaultValue(null)]
		public Color RibbonTabItemForegroundColor
		{
			get
			{
				return this.GetColorFromDic("RibbonTabItemForegroundColor");	
			}
			set
			{
				this.SetColorToDic(value, "RibbonTabItemForegroundColor");
			}
		}

        [DefaultValue(null)]
		public Color RibbonTabItemSelectedForegroundColor
		{
			get
			{
				return this.GetColorFromDic("RibbonTabItemSelectedForegroundColor");
			}
			set
			{
				this.SetColorToDic(value, "RibbonTabItemSelectedForegroundColor");
			}
		}

        [DefaultValue(null)]
		public Color RibbonTabItemRolloverForegroundColor
		{
			get
			{
				return this.GetColorFromDic("RibbonTabItemRolloverForegroundColor");
			}
			set
			{
				this.SetColorToDic(value, "RibbonTabItemRolloverForegroundColor");
			}
		}

        [DefaultValue(null)]
		public Color RibbonArrowColor
		{
			get
			{
				return this.GetColorFromDic("RibbonArrowColor");
			}
			set
			{
				this.SetColorToDic(value, "RibbonArrowColor");
			}
		}

        /// <summary>
        /// The numbered Color1 and Color2 keys form pairs only by name; each is stored and read on
        /// its own.
        /// </summary>
        [DefaultValue(null)]
		public Color RibbonButtonBackgroundActiveColor1
		{
			get
			{
				return this.GetColorFromDic("RibbonButtonBackgroundActiveColor1");
			}
			set
			{
				this.SetColorToDic(value, "RibbonButtonBackgroundActiveColor1");
			}
		}

        [DefaultValue(null)]
		public Color RibbonButtonBackgroundActiveColor2
		{
			get
			{
				return this.GetColorFromDic("RibbonButtonBackgroundActiveColor2");
			}
			set
			{
				this.SetColorToDic(value, "RibbonButtonBackgroundActiveColor2");
			}
		}

        [DefaultValue(null)]
		public Color RibbonPanelContentBackgroundColor1
		{
			get
			{
				return this.GetColorFromDic("RibbonPanelContentBackgroundColor1");
			}
			set
			{
				this.SetColorToDic(value, "RibbonPanelContentBackgroundColor1");
			}
		}

        [DefaultValue(null)]
		public Color RibbonPanelContentBackgroundColor2
		{
			get
			{
				return this.GetColorFromDic("RibbonPanelContentBackgroundColor2");
			}
			set
			{
				this.SetColorToDic(value, "RibbonPanelContentBackgroundColor2");
			}
		}

        /// <summary>
        /// Active-rollover colors are kept apart from both the plain active and the plain rollover
        /// keys, so all three pairs need their own values.
        /// </summary>
        [DefaultValue(null)]
		public Color RibbonButtonBackgroundActiveRolloverColor1
		{
			get
			{
				return this.GetColorFromDic("RibbonButtonBackgroundActiveRolloverColor1");
			}
			set
			{
				this.SetColorToDic(value, "RibbonButtonBackgroundActiveRolloverColor1");
			}
		}

        [DefaultValue(null)]
		public Color RibbonButtonBackgroundActiveRolloverColor2
		{
			get
			{
				return this.GetColorFromDic("RibbonButtonBackgroundActiveRolloverColor2");
			}
			set
			{
				this.SetColorToDic(value, "RibbonButtonBackgroundActiveRolloverColor2");
			}
		}

        [DefaultValue(null)]
		public Color RibbonButtonBorderActiveRolloverColor
		{
			get
			{
				return this.GetColorFromDic("RibbonButtonBorderActiveRolloverColor");
			}
			set
			{
				this.SetColorToDic(value, "RibbonButtonBorderActiveRolloverColor");
			}
		}

        [DefaultValue(null)]
		public Color RibbonButtonBorderActiveColor
		{
			get
			{
				return this.GetColorFromDic("RibbonButtonBorderActiveColor");
			}
			set
			{
				this.SetColorToDic(value, "RibbonButtonBorderActiveColor");
			}
		}

        [DefaultValue(null)]
		public Color RibbonButtonBackgroundRolloverColor1
		{
			get
			{
				return this.GetColorFromDic("RibbonButtonBackgroundRolloverColor1");
			}
			set
			{
				this.SetColorToDic(value, "RibbonButtonBackgroundRolloverColor1");
			}
		}

        [DefaultValue(null)]
		public Color RibbonButtonBackgroundRolloverColor2
		{
			get
			{
				return this.GetColorFromDic("RibbonButtonBackgroundRolloverColor2");
			}
			set
			{
				this.SetColorToDic(value, "RibbonButtonBackgroundRolloverColor2");
			}
		}

        [DefaultValue(null)]
		public Color RibbonListButtonBackgroundRolloverColor1
		{
			get
			{
				return this.GetColorFromDic("RibbonListButtonBackgroundRolloverColor1");
			}
			set
			{
				this.SetColorToDic(value, "RibbonListButtonBackgroundRolloverColor1");
			}
		}

        [DefaultValue(null)]
		public Color RibbonListButtonBackgroundRolloverColor2
		{
			get
			{
				return this.GetColorFromDic("RibbonListButtonBackgroundRolloverColor2");
			}
			set
			{
				this.SetColorToDic(value, "RibbonListButtonBackgroundRolloverColor2");
			}
		}

        [DefaultValue(null)]
		public Color RibbonGalleryBackgroundFillColor
		{
			get
			{
				return this.GetColorFromDic("RibbonGalleryBackgroundFillColor");
			}
			set
			{
				this.SetColorToDic(value, "RibbonGalleryBackgroundFillColor");
			}
		}

        [DefaultValue(null)]
		public Color RibbonListHeaderBackgroundColor
		{
			get
			{
				return this.GetColorFromDic("RibbonListHeaderBackgroundColor");
			}
			set
			{
				this.SetColorToDic(value, "RibbonListHeaderBackgroundColor");
			}
		}

        /// <summary>
        /// This key writes RollOver with a capital O, unlike the Rollover keys elsewhere; it is
        /// matched exactly as written.
        /// </summary>
        [DefaultValue(null)]
		public Color RibbonButtonBorderRollOverColor
		{
			get
			{
				return this.GetColorFromDic("RibbonButtonBorderRollOverColor");
			}
			set
			{
				this.SetColorToDic(value, "RibbonButtonBorderRollOverColor");
			}
		}

        /// <summary>
        /// Idle colors for item-style buttons are their own pair, apart from the other ribbon
        /// button backgrounds.
        /// </summary>
        [DefaultValue(null)]
		public Color RibbonItemStyleButtonBackgroundIdleColor1
		{
			get
			{
				return this.GetColorFromDic("RibbonItemStyleButtonBackgroundIdleColor1");
			}
			set
			{
				this.SetColorToDic(value, "RibbonItemStyleButtonBackgroundIdleColor1");
			}
		}

        [DefaultValue(null)]
		public Color RibbonItemStyleButtonBackgroundIdleColor2
		{
			get
			{
				return this.GetColorFromDic("RibbonItemStyleButtonBackgroundIdleColor2");
			}
			set
			{
				this.SetColorToDic(value, "RibbonItemStyleButtonBackgroundIdleColor2");
			}
		}

        [DefaultValue(null)]
		public Color RibbonItemStyleButtonBorderColor
		{
			get
			{
				return this.GetColorFromDic("RibbonItemStyleButtonBorderColor");
			}
			set
			{
				this.SetColorToDic(value, "RibbonItemStyleButtonBorderColor");
			}
		}

        /// <summary>
        /// Pressed colors add a third numbered pair beside the active and rollover pairs; as with
        /// those, writing Color1 leaves Color2 unchanged.
        /// </summary>
        [DefaultValue(null)]
		public Color RibbonButtonBackgroundPressedColor1
		{
			get
			{
				return this.GetColorFromDic("RibbonButtonBackgroundPressedColor1");
			}
			set
			{
				this.SetColorToDic(value, "RibbonButtonBackgroundPressedColor1");
			}
		}

        [DefaultValue(null)]
		public Color RibbonButtonBackgroundPressedColor2
		{
			get
			{
				return this.GetColorFromDic("RibbonButtonBackgroundPressedColor2");
			}
			set
			{
				this.SetColorToDic(value, "RibbonButtonBackgroundPressedColor2");
			}
		}
     
        /// <summary>
        /// Last property in the class part; like the others it stores nothing locally and simply
        /// routes through the inherited store under its own name.
        /// </summary>
        [DefaultValue(null)]
		public Color RibbonTextForegroundColor
		{
			get
			{
				return this.GetColorFromDic("RibbonTextForegroundColor");
			}
			set
			{
				this.SetColorToDic(value, "RibbonTextForegroundColor");
			}
		}

		#endregion

    }
}
