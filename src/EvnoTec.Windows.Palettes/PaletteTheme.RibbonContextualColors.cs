/*
 * Provides ninety Color properties on PaletteTheme, none of which stores a value in a field of its
 * own: every getter passes a string key to GetColorFromDic and returns its result, and every
 * setter passes the new Color and the same key to SetColorToDic. In every property here the key
 * literal spells the property's own name, so a read and a write of one property always go through
 * one key. Apart from four leading entries and one trailing entry, the properties form five blocks
 * of seventeen, for Green, Blue, Cyan, Yellow and Purple, and each block lists the same roles in
 * the same order. Because all state sits behind the two helper calls, properties can be read or
 * written in any order and setting one never touches another's key.
 */
using System.ComponentModel;
using System.Windows.Media;
using EvnoTec.Windows.Themes;

namespace EvnoTec.Windows.Palettes
{
    public partial class PaletteTheme : ThemeBase
    {
        #region 【Properties】
        /// <summary>
        /// DefaultValueAttribute comes from System.ComponentModel, which is why that namespace is
        /// imported; the attribute only adds metadata that tools can read through reflection and
        /// does not change what the getter returns. Every property in this file carries the same
        /// DefaultValue(null) marking, so one that is added without it would be reported
        /// differently by any tool that reads this metadata.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonOverflowTabPanelBackgroundColor
        {
            // The getter keeps no cache. Each read calls GetColorFromDic again, so two reads
            // return whatever the helper yields for this key at the time of each call. Because
            // Color is a struct, the caller gets a copy:
            // theme.RibbonOverflowTabPanelBackgroundColor.A = 128 does not compile. The caller
            // must copy the value into a local, change the local and assign it back through the
            // setter.
            get { return GetColorFromDic("RibbonOverflowTabPanelBackgroundColor"); }
            // The setter's argument order is value first and key second, the reverse of how the
            // key appears alone in the getter. Swapping them would not compile, because Color and
            // string do not convert into each other, so that mistake is caught at build time
            // rather than at run time.
            set { SetColorToDic(value, "RibbonOverflowTabPanelBackgroundColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonOverflowTabPanelBorderColor
        {
            // The compiler does not link this literal to the property name. Renaming the property
            // leaves the key as it is, and editing the key without the property moves reads and
            // writes to a different entry. The getter and setter literal must always be changed
            // together, or a value written here would be looked up under another key.
            get { return GetColorFromDic("RibbonOverflowTabPanelBorderColor"); }
            set { SetColorToDic(value, "RibbonOverflowTabPanelBorderColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonPanelTitleForegroundColor
        {
            // Like the other entries before the first colour block, this key has no colour word
            // after "Ribbon", so it is shared rather than repeated per block. It is read and
            // written exactly like the block properties below, with nothing in the code giving it
            // any different handling.
            get { return GetColorFromDic("RibbonPanelTitleForegroundColor"); }
            set { SetColorToDic(value, "RibbonPanelTitleForegroundColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonPanelDialogBoxLauncherColor
        {
            // These four ungrouped properties are independent keys. Writing
            // RibbonPanelDialogBoxLauncherColor does not change RibbonPanelTitleForegroundColor or
            // the overflow tab panel colours, even though their names suggest related parts of one
            // panel.
            get { return GetColorFromDic("RibbonPanelDialogBoxLauncherColor"); }
            set { SetColorToDic(value, "RibbonPanelDialogBoxLauncherColor"); }
        }

        /// <summary>
        /// The Green block starts here and runs through
        /// RibbonGreenPanelBackgroundVerticalRightColor2: seventeen keys, each built as "Ribbon" +
        /// "Green" + a role name. For example, "Ribbon" + "Green" + "OuterBorderColor" gives
        /// RibbonGreenOuterBorderColor. The Blue, Cyan, Yellow and Purple blocks repeat the same
        /// seventeen roles in the same order, so a role added to one block has to be added to all
        /// five to keep them aligned.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonGreenTabItemBackgroundDefaultColor1
        {
            get { return GetColorFromDic("RibbonGreenTabItemBackgroundDefaultColor1"); }
            set { SetColorToDic(value, "RibbonGreenTabItemBackgroundDefaultColor1"); }
        }

        /// <summary>
        /// The numeric suffix only makes the keys distinct.
        /// RibbonGreenTabItemBackgroundDefaultColor1 and ...Color2 are stored and read separately,
        /// and nothing in this file combines them, orders them or copies one into the other when
        /// only one is set.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonGreenTabItemBackgroundDefaultColor2
        {
            get { return GetColorFromDic("RibbonGreenTabItemBackgroundDefaultColor2"); }
            set { SetColorToDic(value, "RibbonGreenTabItemBackgroundDefaultColor2"); }
        }

        /// <summary>
        /// The Default pair above and this Selected pair are four separate keys. Changing a Default
        /// colour leaves the Selected colours untouched, and the reverse holds as well.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonGreenTabItemBackgroundSelectedColor1
        {
            get { return GetColorFromDic("RibbonGreenTabItemBackgroundSelectedColor1"); }
            set { SetColorToDic(value, "RibbonGreenTabItemBackgroundSelectedColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonGreenTabItemBackgroundSelectedColor2
        {
            get { return GetColorFromDic("RibbonGreenTabItemBackgroundSelectedColor2"); }
            set { SetColorToDic(value, "RibbonGreenTabItemBackgroundSelectedColor2"); }
        }

        /// <summary>
        /// The title bar role has three numbered keys, while the tab item roles have two each. A
        /// block's seventeen properties therefore break down as 4 tab item keys, 3 title bar keys,
        /// 3 border keys, 3 panel background keys and 4 vertical left or right keys.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonGreenPanelTitleBarBackgroundColor1
        {
            get { return GetColorFromDic("RibbonGreenPanelTitleBarBackgroundColor1"); }
            set { SetColorToDic(value, "RibbonGreenPanelTitleBarBackgroundColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonGreenPanelTitleBarBackgroundColor2
        {
            get { return GetColorFromDic("RibbonGreenPanelTitleBarBackgroundColor2"); }
            set { SetColorToDic(value, "RibbonGreenPanelTitleBarBackgroundColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonGreenPanelTitleBarBackgroundColor3
        {
            get { return GetColorFromDic("RibbonGreenPanelTitleBarBackgroundColor3"); }
            set { SetColorToDic(value, "RibbonGreenPanelTitleBarBackgroundColor3"); }
        }

        /// <summary>
        /// Outer, inner and panel border are three distinct keys with their own getters and
        /// setters. No property here falls back from one border key to another.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonGreenOuterBorderColor
        {
            get { return GetColorFromDic("RibbonGreenOuterBorderColor"); }
            set { SetColorToDic(value, "RibbonGreenOuterBorderColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonGreenInnerBorderColor
        {
            get { return GetColorFromDic("RibbonGreenInnerBorderColor"); }
            set { SetColorToDic(value, "RibbonGreenInnerBorderColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonGreenPanelBorderColor
        {
            get { return GetColorFromDic("RibbonGreenPanelBorderColor"); }
            set { SetColorToDic(value, "RibbonGreenPanelBorderColor"); }
        }

        /// <summary>
        /// The panel background role mirrors the title bar role with three numbered keys. As
        /// elsewhere, each number is its own entry reached only through this property's literal.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonGreenPanelBackgroundColor1
        {
            get { return GetColorFromDic("RibbonGreenPanelBackgroundColor1"); }
            set { SetColorToDic(value, "RibbonGreenPanelBackgroundColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonGreenPanelBackgroundColor2
        {
            get { return GetColorFromDic("RibbonGreenPanelBackgroundColor2"); }
            set { SetColorToDic(value, "RibbonGreenPanelBackgroundColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonGreenPanelBackgroundColor3
        {
            get { return GetColorFromDic("RibbonGreenPanelBackgroundColor3"); }
            set { SetColorToDic(value, "RibbonGreenPanelBackgroundColor3"); }
        }

        /// <summary>
        /// The vertical left and vertical right roles contribute two keys each, closing the block.
        /// This is the last group of the seventeen roles, so
        /// RibbonGreenPanelBackgroundVerticalRightColor2 below is the final Green entry.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonGreenPanelBackgroundVerticalLeftColor1
        {
            get { return GetColorFromDic("RibbonGreenPanelBackgroundVerticalLeftColor1"); }
            set { SetColorToDic(value, "RibbonGreenPanelBackgroundVerticalLeftColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonGreenPanelBackgroundVerticalLeftColor2
        {
            get { return GetColorFromDic("RibbonGreenPanelBackgroundVerticalLeftColor2"); }
            set { SetColorToDic(value, "RibbonGreenPanelBackgroundVerticalLeftColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonGreenPanelBackgroundVerticalRightColor1
        {
            get { return GetColorFromDic("RibbonGreenPanelBackgroundVerticalRightColor1"); }
            set { SetColorToDic(value, "RibbonGreenPanelBackgroundVerticalRightColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonGreenPanelBackgroundVerticalRightColor2
        {
            get { return GetColorFromDic("RibbonGreenPanelBackgroundVerticalRightColor2"); }
            set { SetColorToDic(value, "RibbonGreenPanelBackgroundVerticalRightColor2"); }
        }

        /// <summary>
        /// The Blue block starts here with the same seventeen roles in the same order as Green.
        /// Only the colour word in each key changes, for example RibbonGreenInnerBorderColor
        /// becomes RibbonBlueInnerBorderColor, so comparing two blocks line by line is a quick
        /// check that none of the roles has been dropped.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonBlueTabItemBackgroundDefaultColor1
        {
            get { return GetColorFromDic("RibbonBlueTabItemBackgroundDefaultColor1"); }
            set { SetColorToDic(value, "RibbonBlueTabItemBackgroundDefaultColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonBlueTabItemBackgroundDefaultColor2
        {
            get { return GetColorFromDic("RibbonBlueTabItemBackgroundDefaultColor2"); }
            set { SetColorToDic(value, "RibbonBlueTabItemBackgroundDefaultColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonBlueTabItemBackgroundSelectedColor1
        {
            get { return GetColorFromDic("RibbonBlueTabItemBackgroundSelectedColor1"); }
            set { SetColorToDic(value, "RibbonBlueTabItemBackgroundSelectedColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonBlueTabItemBackgroundSelectedColor2
        {
            get { return GetColorFromDic("RibbonBlueTabItemBackgroundSelectedColor2"); }
            set { SetColorToDic(value, "RibbonBlueTabItemBackgroundSelectedColor2"); }
        }

        /// <summary>
        /// The three Blue title bar keys line up with the three Green ones above. Copying a Green
        /// property to make a Blue one means changing the colour word in four places: the property
        /// name and the literal in the getter, the setter and the attribute's neighbour. The getter
        /// and setter literals are the ones that decide storage.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonBluePanelTitleBarBackgroundColor1
        {
            get { return GetColorFromDic("RibbonBluePanelTitleBarBackgroundColor1"); }
            set { SetColorToDic(value, "RibbonBluePanelTitleBarBackgroundColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonBluePanelTitleBarBackgroundColor2
        {
            get { return GetColorFromDic("RibbonBluePanelTitleBarBackgroundColor2"); }
            set { SetColorToDic(value, "RibbonBluePanelTitleBarBackgroundColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonBluePanelTitleBarBackgroundColor3
        {
            get { return GetColorFromDic("RibbonBluePanelTitleBarBackgroundColor3"); }
            set { SetColorToDic(value, "RibbonBluePanelTitleBarBackgroundColor3"); }
        }

        /// <summary>
        /// Blue border keys follow the same outer, inner, panel order as the Green block. Setting
        /// RibbonBlueOuterBorderColor leaves RibbonGreenOuterBorderColor as it was, because the two
        /// names differ in the key string.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonBlueOuterBorderColor
        {
            get { return GetColorFromDic("RibbonBlueOuterBorderColor"); }
            set { SetColorToDic(value, "RibbonBlueOuterBorderColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonBlueInnerBorderColor
        {
            get { return GetColorFromDic("RibbonBlueInnerBorderColor"); }
            set { SetColorToDic(value, "RibbonBlueInnerBorderColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonBluePanelBorderColor
        {
            get { return GetColorFromDic("RibbonBluePanelBorderColor"); }
            set { SetColorToDic(value, "RibbonBluePanelBorderColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonBluePanelBackgroundColor1
        {
            get { return GetColorFromDic("RibbonBluePanelBackgroundColor1"); }
            set { SetColorToDic(value, "RibbonBluePanelBackgroundColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonBluePanelBackgroundColor2
        {
            get { return GetColorFromDic("RibbonBluePanelBackgroundColor2"); }
            set { SetColorToDic(value, "RibbonBluePanelBackgroundColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonBluePanelBackgroundColor3
        {
            get { return GetColorFromDic("RibbonBluePanelBackgroundColor3"); }
            set { SetColorToDic(value, "RibbonBluePanelBackgroundColor3"); }
        }

        /// <summary>
        /// The Blue vertical left and right keys mirror Green's. The block ends at
        /// RibbonBluePanelBackgroundVerticalRightColor2, which makes seventeen Blue properties in
        /// all.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonBluePanelBackgroundVerticalLeftColor1
        {
            get { return GetColorFromDic("RibbonBluePanelBackgroundVerticalLeftColor1"); }
            set { SetColorToDic(value, "RibbonBluePanelBackgroundVerticalLeftColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonBluePanelBackgroundVerticalLeftColor2
        {
            get { return GetColorFromDic("RibbonBluePanelBackgroundVerticalLeftColor2"); }
            set { SetColorToDic(value, "RibbonBluePanelBackgroundVerticalLeftColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonBluePanelBackgroundVerticalRightColor1
        {
            get { return GetColorFromDic("RibbonBluePanelBackgroundVerticalRightColor1"); }
            set { SetColorToDic(value, "RibbonBluePanelBackgroundVerticalRightColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonBluePanelBackgroundVerticalRightColor2
        {
            get { return GetColorFromDic("RibbonBluePanelBackgroundVerticalRightColor2"); }
            set { SetColorToDic(value, "RibbonBluePanelBackgroundVerticalRightColor2"); }
        }

        /// <summary>
        /// The Cyan block starts here and is the third of five. As in the first two blocks, each of
        /// its seventeen getter and setter pairs repeats its own property name as the key literal.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonCyanTabItemBackgroundDefaultColor1
        {
            get { return GetColorFromDic("RibbonCyanTabItemBackgroundDefaultColor1"); }
            set { SetColorToDic(value, "RibbonCyanTabItemBackgroundDefaultColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonCyanTabItemBackgroundDefaultColor2
        {
            get { return GetColorFromDic("RibbonCyanTabItemBackgroundDefaultColor2"); }
            set { SetColorToDic(value, "RibbonCyanTabItemBackgroundDefaultColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonCyanTabItemBackgroundSelectedColor1
        {
            get { return GetColorFromDic("RibbonCyanTabItemBackgroundSelectedColor1"); }
            set { SetColorToDic(value, "RibbonCyanTabItemBackgroundSelectedColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonCyanTabItemBackgroundSelectedColor2
        {
            get { return GetColorFromDic("RibbonCyanTabItemBackgroundSelectedColor2"); }
            set { SetColorToDic(value, "RibbonCyanTabItemBackgroundSelectedColor2"); }
        }

        /// <summary>
        /// The Cyan title bar uses three keys, numbered 1 to 3, matching the other blocks. A fourth
        /// number added only here would leave Cyan with eighteen roles while the other blocks keep
        /// seventeen.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonCyanPanelTitleBarBackgroundColor1
        {
            get { return GetColorFromDic("RibbonCyanPanelTitleBarBackgroundColor1"); }
            set { SetColorToDic(value, "RibbonCyanPanelTitleBarBackgroundColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonCyanPanelTitleBarBackgroundColor2
        {
            get { return GetColorFromDic("RibbonCyanPanelTitleBarBackgroundColor2"); }
            set { SetColorToDic(value, "RibbonCyanPanelTitleBarBackgroundColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonCyanPanelTitleBarBackgroundColor3
        {
            get { return GetColorFromDic("RibbonCyanPanelTitleBarBackgroundColor3"); }
            set { SetColorToDic(value, "RibbonCyanPanelTitleBarBackgroundColor3"); }
        }

        [DefaultValue(null)]
        public Color RibbonCyanOuterBorderColor
        {
            get { return GetColorFromDic("RibbonCyanOuterBorderColor"); }
            set { SetColorToDic(value, "RibbonCyanOuterBorderColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonCyanInnerBorderColor
        {
            get { return GetColorFromDic("RibbonCyanInnerBorderColor"); }
            set { SetColorToDic(value, "RibbonCyanInnerBorderColor"); }
        }

        /// <summary>
        /// RibbonCyanPanelBorderColor is the third of the Cyan border keys. It is stored separately
        /// from the inner and outer borders above.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonCyanPanelBorderColor
        {
            get { return GetColorFromDic("RibbonCyanPanelBorderColor"); }
            set { SetColorToDic(value, "RibbonCyanPanelBorderColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonCyanPanelBackgroundColor1
        {
            get { return GetColorFromDic("RibbonCyanPanelBackgroundColor1"); }
            set { SetColorToDic(value, "RibbonCyanPanelBackgroundColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonCyanPanelBackgroundColor2
        {
            get { return GetColorFromDic("RibbonCyanPanelBackgroundColor2"); }
            set { SetColorToDic(value, "RibbonCyanPanelBackgroundColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonCyanPanelBackgroundColor3
        {
            get { return GetColorFromDic("RibbonCyanPanelBackgroundColor3"); }
            set { SetColorToDic(value, "RibbonCyanPanelBackgroundColor3"); }
        }

        /// <summary>
        /// The four Cyan vertical keys close the third block. The next property switches the colour
        /// word to Yellow.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonCyanPanelBackgroundVerticalLeftColor1
        {
            get { return GetColorFromDic("RibbonCyanPanelBackgroundVerticalLeftColor1"); }
            set { SetColorToDic(value, "RibbonCyanPanelBackgroundVerticalLeftColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonCyanPanelBackgroundVerticalLeftColor2
        {
            get { return GetColorFromDic("RibbonCyanPanelBackgroundVerticalLeftColor2"); }
            set { SetColorToDic(value, "RibbonCyanPanelBackgroundVerticalLeftColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonCyanPanelBackgroundVerticalRightColor1
        {
            get { return GetColorFromDic("RibbonCyanPanelBackgroundVerticalRightColor1"); }
            set { SetColorToDic(value, "RibbonCyanPanelBackgroundVerticalRightColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonCyanPanelBackgroundVerticalRightColor2
        {
            get { return GetColorFromDic("RibbonCyanPanelBackgroundVerticalRightColor2"); }
            set { SetColorToDic(value, "RibbonCyanPanelBackgroundVerticalRightColor2"); }
        }

        /// <summary>
        /// The Yellow block starts here, fourth of five, with the roles in the same order as Green,
        /// Blue and Cyan.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonYellowTabItemBackgroundDefaultColor1
        {
            get { return GetColorFromDic("RibbonYellowTabItemBackgroundDefaultColor1"); }
            set { SetColorToDic(value, "RibbonYellowTabItemBackgroundDefaultColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonYellowTabItemBackgroundDefaultColor2
        {
            get { return GetColorFromDic("RibbonYellowTabItemBackgroundDefaultColor2"); }
            set { SetColorToDic(value, "RibbonYellowTabItemBackgroundDefaultColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonYellowTabItemBackgroundSelectedColor1
        {
            get { return GetColorFromDic("RibbonYellowTabItemBackgroundSelectedColor1"); }
            set { SetColorToDic(value, "RibbonYellowTabItemBackgroundSelectedColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonYellowTabItemBackgroundSelectedColor2
        {
            get { return GetColorFromDic("RibbonYellowTabItemBackgroundSelectedColor2"); }
            set { SetColorToDic(value, "RibbonYellowTabItemBackgroundSelectedColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonYellowPanelTitleBarBackgroundColor1
        {
            get { return GetColorFromDic("RibbonYellowPanelTitleBarBackgroundColor1"); }
            set { SetColorToDic(value, "RibbonYellowPanelTitleBarBackgroundColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonYellowPanelTitleBarBackgroundColor2
        {
            get { return GetColorFromDic("RibbonYellowPanelTitleBarBackgroundColor2"); }
            set { SetColorToDic(value, "RibbonYellowPanelTitleBarBackgroundColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonYellowPanelTitleBarBackgroundColor3
        {
            get { return GetColorFromDic("RibbonYellowPanelTitleBarBackgroundColor3"); }
            set { SetColorToDic(value, "RibbonYellowPanelTitleBarBackgroundColor3"); }
        }

        /// <summary>
        /// The Yellow outer border key is written and read only through this property. No Yellow
        /// property reads another Yellow key.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonYellowOuterBorderColor
        {
            get { return GetColorFromDic("RibbonYellowOuterBorderColor"); }
            set { SetColorToDic(value, "RibbonYellowOuterBorderColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonYellowInnerBorderColor
        {
            get { return GetColorFromDic("RibbonYellowInnerBorderColor"); }
            set { SetColorToDic(value, "RibbonYellowInnerBorderColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonYellowPanelBorderColor
        {
            get { return GetColorFromDic("RibbonYellowPanelBorderColor"); }
            set { SetColorToDic(value, "RibbonYellowPanelBorderColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonYellowPanelBackgroundColor1
        {
            get { return GetColorFromDic("RibbonYellowPanelBackgroundColor1"); }
            set { SetColorToDic(value, "RibbonYellowPanelBackgroundColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonYellowPanelBackgroundColor2
        {
            get { return GetColorFromDic("RibbonYellowPanelBackgroundColor2"); }
            set { SetColorToDic(value, "RibbonYellowPanelBackgroundColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonYellowPanelBackgroundColor3
        {
            get { return GetColorFromDic("RibbonYellowPanelBackgroundColor3"); }
            set { SetColorToDic(value, "RibbonYellowPanelBackgroundColor3"); }
        }

        /// <summary>
        /// The Yellow vertical left and right keys end the fourth block at
        /// RibbonYellowPanelBackgroundVerticalRightColor2.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonYellowPanelBackgroundVerticalLeftColor1
        {
            get { return GetColorFromDic("RibbonYellowPanelBackgroundVerticalLeftColor1"); }
            set { SetColorToDic(value, "RibbonYellowPanelBackgroundVerticalLeftColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonYellowPanelBackgroundVerticalLeftColor2
        {
            get { return GetColorFromDic("RibbonYellowPanelBackgroundVerticalLeftColor2"); }
            set { SetColorToDic(value, "RibbonYellowPanelBackgroundVerticalLeftColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonYellowPanelBackgroundVerticalRightColor1
        {
            get { return GetColorFromDic("RibbonYellowPanelBackgroundVerticalRightColor1"); }
            set { SetColorToDic(value, "RibbonYellowPanelBackgroundVerticalRightColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonYellowPanelBackgroundVerticalRightColor2
        {
            get { return GetColorFromDic("RibbonYellowPanelBackgroundVerticalRightColor2"); }
            set { SetColorToDic(value, "RibbonYellowPanelBackgroundVerticalRightColor2"); }
        }

        /// <summary>
        /// The Purple block starts here and is the last of the five, again seventeen properties in
        /// the shared role order. After it, 4 + 5 × 17 + 1 gives the ninety properties in this
        /// file.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonPurpleTabItemBackgroundDefaultColor1
        {
            get { return GetColorFromDic("RibbonPurpleTabItemBackgroundDefaultColor1"); }
            set { SetColorToDic(value, "RibbonPurpleTabItemBackgroundDefaultColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonPurpleTabItemBackgroundDefaultColor2
        {
            get { return GetColorFromDic("RibbonPurpleTabItemBackgroundDefaultColor2"); }
            set { SetColorToDic(value, "RibbonPurpleTabItemBackgroundDefaultColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonPurpleTabItemBackgroundSelectedColor1
        {
            get { return GetColorFromDic("RibbonPurpleTabItemBackgroundSelectedColor1"); }
            set { SetColorToDic(value, "RibbonPurpleTabItemBackgroundSelectedColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonPurpleTabItemBackgroundSelectedColor2
        {
            get { return GetColorFromDic("RibbonPurpleTabItemBackgroundSelectedColor2"); }
            set { SetColorToDic(value, "RibbonPurpleTabItemBackgroundSelectedColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonPurplePanelTitleBarBackgroundColor1
        {
            get { return GetColorFromDic("RibbonPurplePanelTitleBarBackgroundColor1"); }
            set { SetColorToDic(value, "RibbonPurplePanelTitleBarBackgroundColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonPurplePanelTitleBarBackgroundColor2
        {
            get { return GetColorFromDic("RibbonPurplePanelTitleBarBackgroundColor2"); }
            set { SetColorToDic(value, "RibbonPurplePanelTitleBarBackgroundColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonPurplePanelTitleBarBackgroundColor3
        {
            get { return GetColorFromDic("RibbonPurplePanelTitleBarBackgroundColor3"); }
            set { SetColorToDic(value, "RibbonPurplePanelTitleBarBackgroundColor3"); }
        }

        /// <summary>
        /// The Purple border keys keep the outer, inner, panel order. Every literal in this block
        /// contains "Purple", so none of them collides with a key in the other four blocks.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonPurpleOuterBorderColor
        {
            get { return GetColorFromDic("RibbonPurpleOuterBorderColor"); }
            set { SetColorToDic(value, "RibbonPurpleOuterBorderColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonPurpleInnerBorderColor
        {
            get { return GetColorFromDic("RibbonPurpleInnerBorderColor"); }
            set { SetColorToDic(value, "RibbonPurpleInnerBorderColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonPurplePanelBorderColor
        {
            get { return GetColorFromDic("RibbonPurplePanelBorderColor"); }
            set { SetColorToDic(value, "RibbonPurplePanelBorderColor"); }
        }

        [DefaultValue(null)]
        public Color RibbonPurplePanelBackgroundColor1
        {
            get { return GetColorFromDic("RibbonPurplePanelBackgroundColor1"); }
            set { SetColorToDic(value, "RibbonPurplePanelBackgroundColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonPurplePanelBackgroundColor2
        {
            get { return GetColorFromDic("RibbonPurplePanelBackgroundColor2"); }
            set { SetColorToDic(value, "RibbonPurplePanelBackgroundColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonPurplePanelBackgroundColor3
        {
            get { return GetColorFromDic("RibbonPurplePanelBackgroundColor3"); }
            set { SetColorToDic(value, "RibbonPurplePanelBackgroundColor3"); }
        }

        /// <summary>
        /// The Purple vertical keys close the final block. The property after them has no colour
        /// word and sits outside the five-block pattern.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonPurplePanelBackgroundVerticalLeftColor1
        {
            get { return GetColorFromDic("RibbonPurplePanelBackgroundVerticalLeftColor1"); }
            set { SetColorToDic(value, "RibbonPurplePanelBackgroundVerticalLeftColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonPurplePanelBackgroundVerticalLeftColor2
        {
            get { return GetColorFromDic("RibbonPurplePanelBackgroundVerticalLeftColor2"); }
            set { SetColorToDic(value, "RibbonPurplePanelBackgroundVerticalLeftColor2"); }
        }

        [DefaultValue(null)]
        public Color RibbonPurplePanelBackgroundVerticalRightColor1
        {
            get { return GetColorFromDic("RibbonPurplePanelBackgroundVerticalRightColor1"); }
            set { SetColorToDic(value, "RibbonPurplePanelBackgroundVerticalRightColor1"); }
        }

        [DefaultValue(null)]
        public Color RibbonPurplePanelBackgroundVerticalRightColor2
        {
            get { return GetColorFromDic("RibbonPurplePanelBackgroundVerticalRightColor2"); }
            set { SetColorToDic(value, "RibbonPurplePanelBackgroundVerticalRightColor2"); }
        }

        /// <summary>
        /// RibbonRenderProgressBarBackgroundColor is the only property after the blocks. Like the
        /// four at the top, it has a single key and no numbered companions, and it reads and writes
        /// through the same two helper calls as every other property here.
        /// </summary>
        [DefaultValue(null)]
        public Color RibbonRenderProgressBarBackgroundColor
        {
            get { return GetColorFromDic("RibbonRenderProgressBarBackgroundColor"); }
            set { SetColorToDic(value, "RibbonRenderProgressBarBackgroundColor"); }
        }
        #endregion
    }
}
