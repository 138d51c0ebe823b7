/*
 * Data shapes for the hardware tuning dialog. DialogDisplayModeStatus is a plain record whose
 * constructor copies its seven arguments into settable properties. DialogEffectStatus extends the
 * graphics-system EffectStatus: it can be built as a copy of an existing status, adds dialog
 * fields such as display name, sysvar name and ordering, and shows the inherited integer Enabled
 * as a checkbox flag that can be inverted for each effect.
 */
using System;
using ZW = EvnoTec.ZaldeLix.Internal;
using ZWApp = EvnoTec.ZaldeLix.ApplicationServices.Application;
using ZWGS = EvnoTec.ZaldeLix.GraphicsSystem;
using ZWMgd = EvnoTec.ZaldeLix.Runtime;
using ZW_Frame = EvnoTec.ZaldeLix.Windows;

namespace EvnoTec.ZaldeLix.ViewModel.HWTuner
{
    public class DialogDisplayModeStatus
    {
        public Int32 Value { set; get; }
        public Int32 ModeValue { set; get; }
        public String DisplayName { set; get; }
        public String Description { set; get; }
        public String ModeType { set; get; }
        public Int32 DisplayOrder { set; get; }
        public Boolean Enabled { set; get; }
        
        public DialogDisplayModeStatus(Int32 _value, Int32 _modeValue, String _displayName, String _description, String _modeType, Int32 _displayOrder, Boolean _enabled)
        {
            Value = _value;
            ModeValue = _modeValue;
            DisplayName = _displayName;
            Description = _description;
            ModeType = _modeType;
            DisplayOrder = _displayOrder;
            Enabled = _enabled;
        }
    }

    public class DialogEffectStatus : ZWGS.EffectStatus
    {
        public Boolean Visible { set; get; }
        public String DisplayName { set; get; }
        public String SysvarName { set; get; }
        public String Description { set; get; }
        public String Type { set; get; }
        public Boolean ReverseValue { set; get; }
        public Int32 DisplayOrder { set; get; }
        /// <summary>
        /// Maps the checkbox state onto the inherited Enabled integer, inverted when ReverseValue
        /// is set. With ReverseValue true, checking stores 0, and the getter then reads Enabled ==
        /// 0 as true. Without it, checking stores 1, and any nonzero Enabled, say 2, also reads as
        /// checked.
        /// </summary>
        public Boolean DisplayedEnabled
        {
            set
            {
                if (ReverseValue)
                {
                    Enabled = (value == true) ? 0 : 1;
                }
                else
                {
                    Enabled = (value == true) ? 1 : 0;
                }
                return;
            }
            get
            {
                return (ReverseValue) ? (Enabled == 0) : (Enabled != 0);
            }
        }

        /// <summary>
        /// A null source leaves every inherited field at its default. Visible, DisplayName and the
        /// other dialog fields are not copied in either case and start unset.
        /// </summary>
        public DialogEffectStatus(ZWGS.EffectStatus origEffect)
        {
            if (origEffect != null)
            {
                Available = origEffect.Available;
                EffectName = origEffect.EffectName;
                EffectUniqueString = origEffect.EffectUniqueString;
                Enabled = origEffect.Enabled;
                FeatureLevel = origEffect.FeatureLevel;
                Recommended = origEffect.Recommended;
            }
        }

        public DialogEffectStatus() { }
    }

    public static class Dialogs
    {
    }
}
