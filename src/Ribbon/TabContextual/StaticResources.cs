/*
 * Holds display strings for contextual ribbon tab controls in public static string fields. Each
 * field is filled once from SupportResourceUtil.GetString with its own resource key. The class has
 * no methods or instance state, so callers only read the fields by name, grouped under the tab and
 * panel headings in the comments.
 */
using ZrtWindows = EvnoTec.Windows;
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.Design;
using s = System.Reflection;
using System.Windows.Interop;
using System.Windows.Ink;

using EvnoTec.ZaldeLix.Windows;
using cm = EvnoTec.ZaldeLix.Customization;
using zcwd = EvnoTec.ZaldeLix.Windows.Data;
using Zrx = EvnoTec.ZaldeLix.Runtime;

namespace EvnoTec.ZaldeLix.Ribbon.TabContextual
{
  /// <summary>
  /// With no static constructor, all field initializers run together in textual order, at the
  /// latest on first access to any field. An exception from one lookup fails the whole type
  /// initializer, and every later access to any field of this class then throws.
  /// </summary>
  internal class StaticResources
  {
    //Basic Tab > Markup panel
    public static string LockLockedLayerFading = zcwd.SupportResourceUtil.GetString("ID_RB5800");
    /// <summary>
    /// The fields are not readonly, so code in the same assembly can reassign them, and later
    /// readers see the assigned value instead of the looked-up one.
    /// </summary>
    public static string LockLockedLayerFadingToggle = zcwd.SupportResourceUtil.GetString("ID_RB5801");
    /// <summary>
    /// This Markup-panel transparency string and the hatch, mtext editor and point cloud
    /// transparency strings below each have separate keys, so changing one does not change the
    /// others.
    /// </summary>
    public static string Transparency = zcwd.SupportResourceUtil.GetString("ID_RB5802");
    //Basic Tab > Viewports panel
    public static string ViewportsTypeDropDown = zcwd.SupportResourceUtil.GetString("ID_RB5803");
    public static string Annotative = zcwd.SupportResourceUtil.GetString("ID_RB5804");
    //Hatch tab
    public static string GradientColorOneGallery = zcwd.SupportResourceUtil.GetString("ID_RB5805");
    /// <summary>
    /// The two gradient color gallery strings use distinct keys even though they belong to the same
    /// gallery pair.
    /// </summary>
    public static string GradientColorTwoGallery = zcwd.SupportResourceUtil.GetString("ID_RB5806");
    public static string Angle = zcwd.SupportResourceUtil.GetString("ID_RB5807");
    public static string HatchPatternColorGallery = zcwd.SupportResourceUtil.GetString("ID_RB5808");
    public static string Associative = zcwd.SupportResourceUtil.GetString("ID_RB5809");
    public static string TransparencyMethodDropDown = zcwd.SupportResourceUtil.GetString("ID_RB5810");
    public static string HatchPatternBGColorGallery = zcwd.SupportResourceUtil.GetString("ID_RB5811");
    public static string HatchDrawOrderDropDown = zcwd.SupportResourceUtil.GetString("ID_RB5812");
    public static string Tint = zcwd.SupportResourceUtil.GetString("ID_RB5813");
    /// <summary>
    /// A distinct key from the Markup panel's Transparency, so hatch wording can differ from the
    /// general transparency label.
    /// </summary>
    public static string HatchTransparency = zcwd.SupportResourceUtil.GetString("ID_RB5814");
    public static string GradientColorState = zcwd.SupportResourceUtil.GetString("ID_RB5815");
    public static string RelativeToPaperSpaceBtn = zcwd.SupportResourceUtil.GetString("ID_RB5816");
    public static string GradientColorStateReverse = zcwd.SupportResourceUtil.GetString("ID_RB5817");
    public static string HatchTypeCombo = zcwd.SupportResourceUtil.GetString("ID_RB5818");
    public static string Double = zcwd.SupportResourceUtil.GetString("ID_RB5819");
    public static string GradientColorShiftState = zcwd.SupportResourceUtil.GetString("ID_RB5820");
    /// <summary>
    /// The paper-space button and toggle are separate fields with separate keys, so each control
    /// can have its own text.
    /// </summary>
    public static string RelativeToPaperSpaceToggle = zcwd.SupportResourceUtil.GetString("ID_RB5821");
    public static string HatchLayerGallery = zcwd.SupportResourceUtil.GetString("ID_RB5822");
    public static string HatchIslandDetectionDropDown = zcwd.SupportResourceUtil.GetString("ID_RB5823");
    public static string CreateSeparateHatches = zcwd.SupportResourceUtil.GetString("ID_RB5824");
    //pdf without underlay tab
    public static string DGNOsnapToggle = zcwd.SupportResourceUtil.GetString("ID_RB5825");
    public static string DWFOsnapToggle = zcwd.SupportResourceUtil.GetString("ID_RB5826");
    /// <summary>
    /// The three snap toggles differ only in their keys; each underlay type reads its own field.
    /// </summary>
    public static string PDFOsnapToggle = zcwd.SupportResourceUtil.GetString("ID_RB5827");
    //mtext editor tab
    public static string MultilineTextEditorColorGallery = zcwd.SupportResourceUtil.GetString("ID_RB5828");
    public static string TextHeight = zcwd.SupportResourceUtil.GetString("ID_RB5829");
    public static string Font = zcwd.SupportResourceUtil.GetString("ID_RB5830");
    /// <summary>
    /// Separate from both Transparency and HatchTransparency, as each field is resolved on its own.
    /// </summary>
    public static string MultilineTextEditorTransparency = zcwd.SupportResourceUtil.GetString("ID_RB5831");
    //Blocks tab
    public static string BlockVisibilityStatesCombo = zcwd.SupportResourceUtil.GetString("ID_RB5832");
    public static string BlockVisibilityStatesCmdBtn = zcwd.SupportResourceUtil.GetString("ID_RB5833");
    //PointCloud tab
    //Clipping
    public static string PointCloudCroppingSplitBtn = zcwd.SupportResourceUtil.GetString("ID_RB5834");
    public static string PointCloudCroppingStateCombo = zcwd.SupportResourceUtil.GetString("ID_RB5835");
    /// <summary>
    /// Also has its own key, which keeps point cloud wording independent from the other
    /// transparency strings.
    /// </summary>
    public static string PointCloudTransparency = zcwd.SupportResourceUtil.GetString("ID_RB5836");
    //Section
    public static string PointCloudSectionPlaneTypeSplitBtn =
      zcwd.SupportResourceUtil.GetString("ID_RB5837");
    //Stylization
    public static string PointCloudStylizationSplitBtn =
      zcwd.SupportResourceUtil.GetString("ID_RB5838");
    public static string LevelOfDetail = zcwd.SupportResourceUtil.GetString("ID_RB5839");
    public static string PointSize = zcwd.SupportResourceUtil.GetString("ID_RB5840");
    public static string PointCloudBoundary = zcwd.SupportResourceUtil.GetString("ID_RB5841");
    /// <summary>
    /// As with the split-button fields above, any change to a label goes through its key, not
    /// through the field name.
    /// </summary>
    public static string PointCloudUncropSplitBtn = zcwd.SupportResourceUtil.GetString("ID_RB5842");
    //Xref Tab
    public static string ExternalReferenceToggle = zcwd.SupportResourceUtil.GetString("ID_RB5843");
    public static string UnderlayDisplayMonochromeToggle = zcwd.SupportResourceUtil.GetString("ID_RB5844");
    public static string Fade = zcwd.SupportResourceUtil.GetString("ID_RB5845");
    public static string ShowUnderlayToggle = zcwd.SupportResourceUtil.GetString("ID_RB5846");
    /// <summary>
    /// Fade and Contrast are plain word fields; their names carry no tab prefix, so the group
    /// comment above is the only sign of where they are used.
    /// </summary>
    public static string Contrast = zcwd.SupportResourceUtil.GetString("ID_RB5847");
    //DWF,PDF,DGN Xref Tab
    public static string BackgroundColorGallery = zcwd.SupportResourceUtil.GetString("ID_RB5848");
    //Table Tab
    public static string TableStyleCombo = zcwd.SupportResourceUtil.GetString("ID_RB5849");
    //RevisionClouds Tab
    public static string CloudColor = zcwd.SupportResourceUtil.GetString("ID_RB5850");
    public static string RevisionCloudShapeCombo = zcwd.SupportResourceUtil.GetString("ID_RB5851");
    public static string OpenFile = zcwd.SupportResourceUtil.GetString("ID_RB5852");
    /// <summary>
    /// The last of the revision cloud group; OpenFile sits among these fields under the same
    /// heading.
    /// </summary>
    public static string RevisionCloudMargin = zcwd.SupportResourceUtil.GetString("ID_RB5853");
    //Section Tab
    public static string CommonColor = zcwd.SupportResourceUtil.GetString("ID_RB5854");
    public static string DatumColor = zcwd.SupportResourceUtil.GetString("ID_RB5855");
    public static string ReferenceColor = zcwd.SupportResourceUtil.GetString("ID_RB5856");
    public static string LiveSectionToggle = zcwd.SupportResourceUtil.GetString("ID_RB5857");
    public static string SectionTypeSplitBtn = zcwd.SupportResourceUtil.GetString("ID_RB5858");
    /// <summary>
    /// Ends the Section tab group; the color strings above it each resolve separately.
    /// </summary>
    public static string SectionRotate90 = zcwd.SupportResourceUtil.GetString("ID_RB5859");
    //Image Tab
    public static string HideImageBoundSplitBtn = zcwd.SupportResourceUtil.GetString("ID_RB5860");
    //UCS
    public static string BattManSplitBtn = zcwd.SupportResourceUtil.GetString("ID_RB5861");
    public static string UcsIconSplitBtn = zcwd.SupportResourceUtil.GetString("ID_RB5862");
    //FindText Tab
    public static string FindText = zcwd.SupportResourceUtil.GetString("ID_RB3701");
    //UnderlayDataBoundDraftingTab
    public static string FrameDataBoundDropDown = zcwd.SupportResourceUtil.GetString("ID_RB6374");
    /// <summary>
    /// Keys here come from a different numeric run than the group fields above; keys need not be
    /// sequential, and each is only a literal argument to GetString.
    /// </summary>
    public static string UOSNAPDataBoundDropDown = zcwd.SupportResourceUtil.GetString("ID_RB6375");
    public static string XrefDwgFadingSlider = zcwd.SupportResourceUtil.GetString("ID_RB6376");
    /// <summary>
    /// Named for point clouds but listed after the underlay fields, with a key outside the
    /// neighbouring run; its value depends only on that key.
    /// </summary>
    public static string PointCloudColorScheme = zcwd.SupportResourceUtil.GetString("ID_RB5015");
    public static string PlotStyleCombo = zcwd.SupportResourceUtil.GetString("ID_RB6377");
    public static string ViewCubeToggle = zcwd.SupportResourceUtil.GetString("ID_RB6384");
    //For AC Tab
    public static string DepthTypeCombo = zcwd.SupportResourceUtil.GetString("ID_RB6012");
    public static string IdentifierTextBox = zcwd.SupportResourceUtil.GetString("ID_RB6016");
    public static string ViewStyleSplitBtn = zcwd.SupportResourceUtil.GetString("ID_RB6017");
    public static string ViewObjectVisibilitySplitBtn = zcwd.SupportResourceUtil.GetString("ID_RB6018");
    public static string ViewBaseScaleCombo = zcwd.SupportResourceUtil.GetString("ID_RB6019");
    public static string ViewProjectionCombo = zcwd.SupportResourceUtil.GetString("ID_RB6020");
    public static string ViewUpdateCmdBtn = zcwd.SupportResourceUtil.GetString("ID_RB6021");
    /// <summary>
    /// Its key falls outside the run used by the fields around it; order in this list has no effect
    /// on which string is returned.
    /// </summary>
    public static string ViewLabelBtn = zcwd.SupportResourceUtil.GetString("ID_RB5022");
    /// <summary>
    /// A new field follows the same pattern, a public static string initialized with GetString and
    /// its own key.
    /// </summary>
    public static string ZwForAcSynergyObjControl1 = zcwd.SupportResourceUtil.GetString("ID_RB5180");
  }
}
