/*
 * Mirrors three application system variables, TOOLTIPS, TOOLTIPSHOWDELAY and TOOLTIPSHOWDELAYEXT,
 * into the shared tooltip settings held by ComponentManager.ToolTipSettings. The static
 * constructor subscribes a handler to system variable changes, and the first read of Instance
 * builds the one object, whose constructor copies all three values. After that the handler pushes
 * each later change of a variable into the same settings. Most properties read and write
 * ComponentManager.ToolTipSettings directly, so the object keeps its own state only in
 * ShowCLICommand and ShowUserTag.
 */
using System.IO.IsolatedStorage;
using System.Xml.Serialization;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.ApplicationServices.Core;
using EvnoTec.ZaldeLix.Internal.Windows;
using EvnoTec.Windows;
using Application = EvnoTec.ZaldeLix.ApplicationServices.Core.Application;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
    public class CommandToolTipSetting
    {
        /// <summary>
        /// Created on the first read of Instance and kept for the rest of the process.
        /// </summary>
        private static CommandToolTipSetting mInstance;
        
        /// <summary>
        /// Runs before the class is first used, so the handler is attached exactly once. The
        /// handler reaches the singleton through Instance, which builds it if no change has arrived
        /// yet.
        /// </summary>
        static CommandToolTipSetting()
        {
            Application.SystemVariableChanged += Application_SystemVariableChanged;
        }
        
        /// <summary>
        /// Private, so Instance is the only way to get an object. Each cast below unboxes, and it
        /// throws InvalidCastException unless the variable's value is stored as a short.
        /// </summary>
        private CommandToolTipSetting()
        {
            var showTip = (short)Application.GetSystemVariable("TOOLTIPS");
            // TOOLTIPS 0 turns tooltips off, 1 turns them on, and 2 or more also turns on
            // progressive display. For example, TOOLTIPS 2 gives ShowToolTip true and
            // IsProgressiveDisplayEnabled true.
            ShowToolTip = showTip > 0;
            ComponentManager.ToolTipSettings.IsProgressiveDisplayEnabled = showTip >= 2;
            var nShowDelay = (short)Application.GetSystemVariable("TOOLTIPSHOWDELAY");
            // Copied as it is, without the 1 to 10000 range that the InitialDelay setter enforces.
            ComponentManager.ToolTipSettings.InitialShowDelay = nShowDelay;
            var nShowDelayExt = (short)Application.GetSystemVariable("TOOLTIPSHOWDELAYEXT");
            ComponentManager.ToolTipSettings.ProgressiveDisplayDelay = nShowDelayExt;
        }
        
        /// <summary>
        /// Gets the Singleton instance.
        /// </summary>
        public static CommandToolTipSetting Instance 
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new CommandToolTipSetting();
                }
                return mInstance;
            }    
        }
	
        /// <summary>
        /// Item tool tips on / off setting.
        /// </summary>
        public bool ShowToolTip
        {
            get { return ComponentManager.ToolTipSettings.IsEnabled;}
            set
            {
                ComponentManager.ToolTipSettings.IsEnabled = value;
            }
	    }

        /// <summary>
        /// System Variable Changed Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_SystemVariableChanged(object sender, SystemVariableChangedEventArgs e)
        {
            // Each name is tested on its own, so only the variable that changed is read again. The
            // TOOLTIPS case goes through Instance, which the other two cases do not touch.
            if ("TOOLTIPS" == e.Name)
            {
                var showTip = (short)Application.GetSystemVariable("TOOLTIPS");
                Instance.ShowToolTip = showTip > 0;
                ComponentManager.ToolTipSettings.IsProgressiveDisplayEnabled = showTip >= 2;
            }
            if ("TOOLTIPSHOWDELAY" == e.Name)
            {
                var nShowDelay = (short) Application.GetSystemVariable("TOOLTIPSHOWDELAY");
                ComponentManager.ToolTipSettings.InitialShowDelay = nShowDelay;
            }
            if ("TOOLTIPSHOWDELAYEXT" == e.Name)
            {
                var nShowDelayExt = (short) Application.GetSystemVariable("TOOLTIPSHOWDELAYEXT");
                ComponentManager.ToolTipSettings.ProgressiveDisplayDelay = nShowDelayExt;
            }
        }

	    /// <summary>
        /// Show tool tips shortcut or not.
        /// </summary>
        public bool ShowShortcut
	    {
            get { return ComponentManager.ToolTipSettings.ShowShortcut; }
            // Setters change only the shared tooltip settings. Nothing here writes the system
            // variables back.
            set { ComponentManager.ToolTipSettings.ShowShortcut = value; }
        }

        /// <summary>
        /// Show tool tips command or not.
        /// </summary>
        public bool ShowCLICommand
        { get; set; }

        /// <summary>
        /// Show tool tips user tag or not.
        /// </summary>
        public bool ShowUserTag
        { get; set; }

        /// <summary>
        /// Show tool tips extended content or not.
        /// </summary>
        public bool ShowExtendedContent
	    {
            get { return ComponentManager.ToolTipSettings.IsProgressiveDisplayEnabled; }
            // This is the same flag that a TOOLTIPS value of 2 or more sets, so a later TOOLTIPS
            // change overwrites it.
            set { ComponentManager.ToolTipSettings.IsProgressiveDisplayEnabled = value; }
        }

        /// <summary>
        /// Item tool tips extended delay.
        /// </summary>
        public int ExtendedContentDelay
	    {
            get { return ComponentManager.ToolTipSettings.ProgressiveDisplayDelay; }
            set { ComponentManager.ToolTipSettings.ProgressiveDisplayDelay = value; }            
        }	

        /// <summary>
        /// Item tool tips delay.
        /// </summary>
        public int InitialDelay
	    {
            get { return ComponentManager.ToolTipSettings.InitialShowDelay; }
            set { 
                // Values outside 1 to 10000 become 500. For example, 0 gives 500, 20000 gives 500,
                // and 750 stays 750.
                var nDelay = value <= 0 || value > 10000 ? 500 : value;
                ComponentManager.ToolTipSettings.InitialShowDelay = nDelay; }           
        }
    }
}
