/*
 * Static helpers for document switching: a shared reference to a tab button, a CloseDrawing
 * method, and two enums that name color themes and tab kinds.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Runtime.InteropServices;  // access to Marshal.GetHinstance(...)

using ZW = EvnoTec.ZaldeLix.Internal;
using ZW_WinNav = EvnoTec.ZaldeLix.Windows;
using ZW_DB = EvnoTec.ZaldeLix.DatabaseServices;
using ZW_Mgd = EvnoTec.ZaldeLix.Internal;
using ZWApp = EvnoTec.ZaldeLix.ApplicationServices.Application;

using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;

namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
    public static class DocumentSwitchTestUtility
    {
        /// <summary>
        /// Public and static, so any code can set or read it. Nothing in this class assigns it, so
        /// it starts null.
        /// </summary>
        public static Button mNewTabButton;

        public static Boolean CloseDrawing(string drawingName) => false; // always returns fail.

        public enum ColorTheme { Dark, Light };

        public enum TabType { ReadOnly, PartiallyOpen, Dxf, Dwg, Dws, Unknown };
    }
}
