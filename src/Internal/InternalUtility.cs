/*
 * Shared plumbing for the ribbon and menu code: Util loads two XAML resource dictionaries once,
 * splits and joins dotted ids, walks the WPF visual tree, sends command strings to a document,
 * reads system variables and descriptor properties without throwing, and registers dependency
 * properties by the name of the calling field. Win32 holds the P/Invoke declarations these helpers
 * and the icon code use. WndProcHookInfo ties a managed window procedure to a window handle and
 * restores the saved one when finalized. DelegateCommand adapts a delegate to ICommand with one
 * enabled flag.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Input;
using System.ComponentModel;
using SWM = System.Windows.Media;
using WF = System.Windows.Forms;
using System.Windows.Resources;
using System.Windows.Documents;
using System.Reflection;

namespace EvnoTec.ZaldeLix.Internal
{
    internal static class Util
    {
        public static ResourceDictionary Resources { get; set; }
        public static ResourceDictionary RibbonResources { get; set; }
        /// <summary>
        /// Runs on the first use of any Util member. If either pack URI cannot be loaded,
        /// LoadComponent throws, the type initializer fails, and every later access to Util throws
        /// TypeInitializationException.
        /// </summary>
        static Util()
        {
            Uri rd = new Uri("/ZcWindows;component/Resources/resource.xaml", UriKind.Relative);
            Resources = (ResourceDictionary)Application.LoadComponent(rd);

            Uri rdController = new Uri("/ZcWindows;component/ribbonApiXaml/ZcControls.xaml", UriKind.Relative);
            RibbonResources = (ResourceDictionary)Application.LoadComponent(rdController);
        }
        /// <summary>
        /// Splits at the first dot only, and only when it is past index 0. "Grp.Cmd" gives
        /// ("Grp","Cmd"), "A.B.C" gives ("A","B.C"), ".Cmd" and "Cmd" both give (null, the whole
        /// input), and null or "" gives (null, null).
        /// </summary>
        public static void SplitId(string sQualifiedId, out string sMenuGroupName, out string sIdPart)
        {
            sMenuGroupName = null;
            sIdPart = null;
            if (!string.IsNullOrEmpty(sQualifiedId))
            {
                int nPos = sQualifiedId.IndexOf('.');
                if (nPos > 0)
                {
                    sMenuGroupName = sQualifiedId.Substring(0, nPos);
                    sIdPart = sQualifiedId.Substring(nPos + 1);
                }
                else
                {
                    sIdPart = sQualifiedId;
                }
            }
        }

        /// <summary>
        /// Reverses SplitId: a null or empty group returns sId unchanged, otherwise "Grp" and "Cmd"
        /// give "Grp.Cmd".
        /// </summary>
        public static string FormatId(string sMenuGroupName, string sId)
        {
            if (!string.IsNullOrEmpty(sMenuGroupName))
                return sMenuGroupName + "." + sId;
            else
                return sId;
        }
        public static string ExtractId(string sQualifiedId)
        {
            string sMenuGroupName, sIdPart;
            SplitId(sQualifiedId, out sMenuGroupName, out sIdPart);
            return sIdPart;
        }
        /// <summary>
        /// Depth-first, pre-order search that starts at the children of obj and never tests obj
        /// itself. Each child is tested before its own subtree is searched, so the first match in
        /// document order wins. Returns null when obj is not a DependencyObject or nothing matches.
        /// </summary>
        public static T FindVisualChild<T>(object obj, string name = null) where T : DependencyObject
        {
            DependencyObject reference = obj as DependencyObject;
            if (reference != null)
            {
                int visualChildrenCount = SWM.VisualTreeHelper.GetChildrenCount(reference);
                for (int childIndex = 0; childIndex < visualChildrenCount; childIndex++)
                {
                    DependencyObject child = SWM.VisualTreeHelper.GetChild(reference, childIndex);
                    T result = child as T;
                    // A name only matches FrameworkElements; a T that is not a FrameworkElement is
                    // skipped whenever a name is given, though its subtree is still searched.
                    if (result != null && (string.IsNullOrEmpty(name) || name == (result as FrameworkElement)?.Name))
                    {
                        return result;
                    }
                    result = FindVisualChild<T>(child, name);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            return default(T);
        }
        /// <summary>
        /// Walks upward through GetVisualParent, starting with child itself, and returns the first
        /// T whose Name equals name, or the first T at all when name is null or empty. top only
        /// stops the walk when top is itself a T whose name does not match; in every other case the
        /// walk carries on past it to the root and returns null there.
        /// </summary>
        public static T FindVisualParent<T>(object child, string name = null, DependencyObject top = null) where T : DependencyObject
        {
            DependencyObject dependencyObject = child as DependencyObject;
            while (dependencyObject != null)
            {
                T val = dependencyObject as T;
                if (val != null && !string.IsNullOrEmpty(name) && !(name == (val as FrameworkElement)?.Name))
                {
                    if (dependencyObject == top)
                    {
                        break;
                    }
                }
                else
                {
                    if (val != null)
                    {
                        return val;
                    }
                }
                dependencyObject = GetVisualParent(dependencyObject);
            }
            return default(T);
        }
        /// <summary>
        /// Visuals and Visual3Ds use the visual tree parent. A FrameworkContentElement, such as a
        /// Run inside a document, has none, so its logical Parent chain is climbed past further
        /// content elements to the first Visual or Visual3D. Any other DependencyObject, or a chain
        /// that ends without a visual, gives null.
        /// </summary>
        public static DependencyObject GetVisualParent(DependencyObject reference)
        {
            if (!(reference is Visual) && !(reference is Visual3D))
            {
                FrameworkContentElement frameworkContentElement = reference as FrameworkContentElement;
                if (frameworkContentElement != null)
                {
                    DependencyObject parent = frameworkContentElement.Parent;
                    while (true)
                    {
                        Visual visual = parent as Visual;
                        if (visual != null)
                        {
                            return visual;
                        }
                        Visual3D visual3D = parent as Visual3D;
                        if (visual3D != null)
                        {
                            return visual3D;
                        }
                        FrameworkContentElement frameworkContentElement2 = parent as FrameworkContentElement;
                        if (frameworkContentElement2 == null)
                        {
                            return null;
                        }
                        parent = frameworkContentElement2.Parent;
                    }
                }
                return null;
            }
            return SWM.VisualTreeHelper.GetParent(reference);
        }
        /// <summary>
        /// Targets the active document without activating it, with wrapUpInactiveDoc on, echo off
        /// and no cancel prefix.
        /// </summary>
        public static bool SendStringToExecute(string command)
        {
            return Util.SendStringToExecute(null, command, false, true, false, false);
        }
        /// <summary>
        /// Returns true only when doc.SendStringToExecute did not throw. It returns false when no
        /// document is given and none is active, when command is null or empty, or when the call
        /// throws.
        /// </summary>
        public static bool SendStringToExecute(EvnoTec.ZaldeLix.ApplicationServices.Document doc, string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand, bool cancelPrevious)
        {
            if (doc == null)
            {
                doc = EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            }
            bool result;
            if (doc != null && !string.IsNullOrEmpty(command))
            {
                // Ensures the string ends in a space or newline: "LINE" becomes "LINE ", while
                // "LINE\n" and "LINE " stay as they are.
                char c = command[command.Length - 1];
                if (c != ' ' && c != '\n')
                {
                    command += " ";
                }
                if (cancelPrevious)
                {
                    // The two U+0003 characters go ahead of the command, after the trailing space
                    // has been added.
                    command = "\u0003\u0003" + command;
                }
                try
                {
                    doc.SendStringToExecute(command, activate, wrapUpInactiveDoc, echoCommand);
                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Never throws. A null value returns defaultValue. A value already of type T is returned
        /// as is, and any other IConvertible goes through Convert.ChangeType: a stored short 1
        /// requested as int gives 1, and as bool gives true. A failed conversion or lookup also
        /// falls back to defaultValue.
        /// </summary>
        public static T GetSysVarSafely<T>(string name, T defaultValue)
        {
            try
            {
                object systemVariable = EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable(name);
                if (systemVariable != null)
                {
                    if (systemVariable is T)
                    {
                        return (T)systemVariable;
                    }
                    if (systemVariable is IConvertible)
                    {
                        return (T)Convert.ChangeType(systemVariable, typeof(T));
                    }
                }
                return defaultValue;
            }
            catch
            {
                return defaultValue;
            }
        }
        /// <summary>
        /// Reads only from sources that implement ICustomTypeDescriptor. The name lookup ignores
        /// case, and a missing property, a null collection, a getter exception or a failed cast to
        /// T all return fallbackValue.
        /// </summary>
        public static T GetDynamicPropertySafely<T>(object source, string propertyName, T fallbackValue)
        {
            T result;
            try
            {
                ICustomTypeDescriptor customTypeDescriptor = source as ICustomTypeDescriptor;
                if (customTypeDescriptor == null)
                {
                    result = fallbackValue;
                }
                else
                {
                    PropertyDescriptorCollection properties = customTypeDescriptor.GetProperties();
                    if (properties == null)
                    {
                        result = fallbackValue;
                    }
                    else
                    {
                        PropertyDescriptor propertyDescriptor = properties.Find(propertyName, true);
                        if (propertyDescriptor == null)
                        {
                            result = fallbackValue;
                        }
                        else
                        {
                            result = (T)propertyDescriptor.GetValue(source);
                        }
                    }
                }
            }
            catch
            {
                result = fallbackValue;
            }
            return result;
        }
        /// <summary>
        /// Joins the elements with dots, using each string as is and each DependencyProperty's
        /// Name. Any other element becomes an empty segment, so (obj, "Tag") gives ".Tag".
        /// </summary>
        public static string DependencyPropertyCombinePath(params object[] path)
        {
            return string.Join(".", from i in path
                                    select (i as string) ?? (i as DependencyProperty)?.Name);
        }
        public static DelegateCommand CreateDelegateCommand(Action action)
        {
            return new DelegateCommand(action);
        }
        /// <summary>
        /// With no argument, CallerMemberName supplies the name of the calling member; from the
        /// initializer of a field named IsCheckedProperty that is "IsCheckedProperty", which gives
        /// "IsChecked". The last eight characters are cut without checking the suffix, and a name
        /// shorter than eight characters throws ArgumentOutOfRangeException.
        /// </summary>
        public static string DependencyPropertyName([CallerMemberName] string name = null)
        {
            return name.Substring(0, name.Length - "Property".Length);
        }
        /// <summary>
        /// Wraps the default value and the two callbacks in a PropertyMetadata and forwards it with
        /// the caller's name.
        /// </summary>
        public static DependencyProperty DependencyPropertyRegister<TProperty, TOwner>(TProperty defaultValue = default(TProperty), PropertyChangedCallback propertyChangedCallback = null, CoerceValueCallback coerceValueCallback = null, ValidateValueCallback validateValueCallback = null, bool attached = false, [CallerMemberName] string name = null)
        {
            return Util.DependencyPropertyRegister<TProperty, TOwner>(new PropertyMetadata(defaultValue, propertyChangedCallback, coerceValueCallback), validateValueCallback, attached, name);
        }

        public static DependencyProperty DependencyPropertyRegister<TProperty, TOwner>(PropertyMetadata defaultMetadata, ValidateValueCallback validateValueCallback = null, bool attached = false, [CallerMemberName] string name = null)
        {
            // attached false registers an ordinary property on TOwner, and true registers an
            // attached one. Both take the name derived from the calling field.
            string text = DependencyPropertyName(name);
            if (!attached)
            {
                return DependencyProperty.Register(text, typeof(TProperty), typeof(TOwner), defaultMetadata, validateValueCallback);
            }
            return DependencyProperty.RegisterAttached(text, typeof(TProperty), typeof(TOwner), defaultMetadata, validateValueCallback);
        }
        /// <summary>
        /// Strips the extension only when it is in extensionList, compared ignoring case.
        /// "C:\d\Plan.DWG" with {".dwg"} has extension ".DWG"; LastIndexOf finds it at 4 in
        /// "Plan.DWG", so the result is "Plan". A null list or an unlisted extension returns the
        /// file name with its extension.
        /// </summary>
        public static string GetFileNameWithoutExtension(string documentName, List<string> extensionList)
        {
            string result = string.Empty;
            string result2;
            try
            {
                // A null documentName throws here, and the catch turns that into string.Empty, the
                // same result as an empty name.
                if (documentName.Length <= 0)
                {
                    result2 = result;
                }
                else
                {
                    string fileName = Path.GetFileName(documentName);
                    string extension = Path.GetExtension(documentName);
                    if (extensionList == null || !extensionList.Exists((string s) => s.Equals(extension, StringComparison.OrdinalIgnoreCase)))
                    {
                        result2 = fileName;
                    }
                    else
                    {
                        int num = fileName.LastIndexOf(extension);
                        if (num != -1 && extension.Length >= 0)
                        {
                            result2 = fileName.Remove(num);
                        }
                        else
                        {
                            result2 = fileName;
                        }
                    }
                }
            }
            catch (Exception)
            {
                result2 = string.Empty;
            }
            return result2;
        }
        /// <summary>
        /// Holds the state of one window subclass: the handle, the procedure it replaced, and the
        /// managed replacement. The GCHandle keeps NewWndProc reachable, so the delegate is not
        /// collected while native code may still call it.
        /// </summary>
        internal class WndProcHookInfo
        {
            internal IntPtr WinHandle;
            internal IntPtr OldWndProc;
            internal Util.WndProc NewWndProc;
            internal GCHandle PinnedWndProc;
            /// <summary>
            /// OldWndProc stays zero here, so the finalizer restores nothing unless it is assigned
            /// after the new procedure is installed.
            /// </summary>
            public WndProcHookInfo(IntPtr hWnd, Util.WndProc newProc)
            {
                this.WinHandle = hWnd;
                this.NewWndProc = newProc;
                this.PinnedWndProc = GCHandle.Alloc(newProc);
            }
            /// <summary>
            /// Runs on the finalizer thread. It writes OldWndProc back at index -4 and then
            /// releases the GCHandle, after which NewWndProc can be collected.
            /// </summary>
            ~WndProcHookInfo()
            {
                if (this.OldWndProc != IntPtr.Zero)
                {
                    Win32.SetWindowLong(this.WinHandle, -4, this.OldWndProc);
                }
                this.PinnedWndProc.Free();
            }
        }
        /// <summary>
        /// Matches the native window procedure shape, so an instance can be installed through
        /// SetWindowLong and chained with CallWindowProc.
        /// </summary>
        public delegate int WndProc(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// Same as SendStringToExecute with cancelPrevious forced on, so the command is always sent
        /// with the U+0003 prefix.
        /// </summary>
        public static void RunCommand(EvnoTec.ZaldeLix.ApplicationServices.Document doc, string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            SendStringToExecute(doc, command, activate, wrapUpInactiveDoc, echoCommand, true);
        }
        /// <summary>
        /// CanExecute ignores its parameter and reports IsEnabled alone. CanExecuteChanged fires
        /// only when IsEnabled really changes, so setting the same value twice raises it once.
        /// </summary>
        public sealed class DelegateCommand : ICommand
        {
            private bool mIsEnabled = true;
            public bool IsEnabled
            {
                get
                {
                    return this.mIsEnabled;
                }
                set
                {
                    if (this.mIsEnabled != value)
                    {
                        this.mIsEnabled = value;
                        this.CanExecuteChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
            public event EventHandler CanExecuteChanged;
            private readonly Action<object> mAction;
            public DelegateCommand(Action action)
            {
                // Wraps the parameterless action, so the parameter passed to Execute is discarded.
                this.mAction = delegate (object arg)
                {
                    action();
                };
            }
            public DelegateCommand(Action<object> action)
            {
                this.mAction = action;
            }
            public bool CanExecute(object parameter)
            {
                return this.mIsEnabled;
            }
            public void Execute(object parameter)
            {
                this.mAction(parameter);
            }
        }
    }
    /// <summary>
    /// P/Invoke declarations for icons, cursor, window placement and window procedures, plus a
    /// helper that picks the right SetWindowLong entry point.
    /// </summary>
    internal static class Win32
    {
        public struct POINT
        {
            public int X;
            public int Y;
            public POINT(int x, int y)
            {
                this.X = x;
                this.Y = y;
            }
        }
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
        /// <summary>
        /// Passed by ref to SHGetFileInfo, which fills hIcon; GetFileImage converts that icon and
        /// then destroys it.
        /// </summary>
        internal struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public int dwAttributes;
            public string szDisplayName;
            public string szTypeName;
        }
        /// <summary>
        /// Size selectors that GetFileImage ORs with SHGFI_ICON; large is zero, so the large
        /// request is SHGFI_ICON alone.
        /// </summary>
        internal static uint SHGFI_LARGEICON = 0u;
        internal static uint SHGFI_SMALLICON = 1u;
        internal static uint SHGFI_ICON = 256u;
        [DllImport("kernel32.dll", EntryPoint = "GetUserDefaultLCID", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern int GetUserDefaultLCID();
        [DllImport("user32.dll", EntryPoint = "DestroyIcon", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern bool DestroyIcon(IntPtr hIcon);
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern bool DeleteObject(IntPtr hObject);

        [DllImport("shell32.dll", EntryPoint = "SHGetFileInfo", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern int SHGetFileInfo(string szPath, uint dwFileAttibutes, ref Win32.SHFILEINFO psfi, int cbFileInfo, uint uFlags);
        [DllImport("shell32.dll", EntryPoint = "ExtractIconEx", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern uint ExtractIconEx(string lpszFile, int nIconIndex, IntPtr[] phiconLarge, IntPtr[] phiconSmall, uint nIcons);
        [DllImport("user32.dll", EntryPoint = "PostMessage", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern int PostMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetWindowLong", ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        private static extern IntPtr SetWindowLong32(IntPtr hwnd, int index, IntPtr value);
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetWindowLongPtr", ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        private static extern IntPtr SetWindowLongPtr64(IntPtr hwnd, int index, IntPtr value);
        [DllImport("user32.dll", EntryPoint = "CallWindowProc", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern int CallWindowProc(IntPtr lpPrevWndFunc, IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll", EntryPoint = "DefWindowProc", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern int DefWindowProc(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, EntryPoint = "GetCursorPos", ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern bool GetCursorPos(out Win32.POINT pt);
        [DllImport("user32.dll", EntryPoint = "SetCursorPos", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern bool SetCursorPos(Win32.POINT pt);
        [DllImport("user32.dll", EntryPoint = "ShowCursor", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern int ShowCursor(IntPtr bShow);
        [DllImport("user32.dll", EntryPoint = "GetCapture", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern IntPtr GetCapture();
        [DllImport("user32.dll", EntryPoint = "GetDoubleClickTime", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern uint GetDoubleClickTime();
        [DllImport("shlwapi.dll", EntryPoint = "PathFileExistsW", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
        public static extern bool PathFileExists([MarshalAs(UnmanagedType.LPTStr)] string pszPath);

        [DllImport("user32.dll", EntryPoint = "GetClientRect", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern bool GetClientRect(IntPtr hWnd, out Win32.RECT lpRect);
        [DllImport("user32.dll", EntryPoint = "SetWindowPos", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);
        [DllImport("user32.dll", EntryPoint = "GetWindowRect", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = false)]
        public static extern bool GetWindowRect(IntPtr hWnd, out Win32.RECT lpRect);

        /// <summary>
        /// A 32-bit process has IntPtr.Size 4 and calls SetWindowLong, because 32-bit user32 does
        /// not export SetWindowLongPtr; 64-bit processes use SetWindowLongPtr. Both return the
        /// previous value at that index.
        /// </summary>
        public static IntPtr SetWindowLong(IntPtr hWnd, int index, IntPtr value)
        {
            if (IntPtr.Size == 4)
            {
                return Win32.SetWindowLong32(hWnd, index, value);
            }
            return Win32.SetWindowLongPtr64(hWnd, index, value);
        }
        /// <summary>
        /// GetCursorPos reports screen pixels, so the Point is in physical pixels, not WPF
        /// device-independent units, and its success flag is not checked.
        /// </summary>
        public static System.Windows.Point GetCursorPosition()
        {
            Win32.POINT pOINT;
            Win32.GetCursorPos(out pOINT);
            return new System.Windows.Point((double)pOINT.X, (double)pOINT.Y);
        }
    }
}
