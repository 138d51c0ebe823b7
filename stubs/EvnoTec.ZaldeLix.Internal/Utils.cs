// Stand-in for the CAD host's native helpers (EvnoTec.ZaldeLix.Internal): focus to the drawing, numbers from and to text.
using System;
using System.Globalization;

namespace EvnoTec.ZaldeLix.Internal
{
    public static class Utils
    {
        // Hands the focus back to the drawing view: the stand-in host has none.
        public static void SetFocusToDwgView()
        {
        }

        // The real number written in the text, 0 when the text is not one.
        public static double getRealFromText(string text)
        {
            double value;
            if (text != null && double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return value;
            return 0.0;
        }

        // The number rounded to LUPREC decimals (4 by default), as text.
        public static string getStringWithPrecision(double value)
        {
            object prec = EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable("LUPREC");
            int digits = prec == null ? 4 : Convert.ToInt32(prec);
            return value.ToString("F" + digits, CultureInfo.InvariantCulture);
        }
    
        #region Documents and their windows (file tabs)
        private static readonly System.Collections.Generic.Dictionary<EvnoTec.ZaldeLix.ApplicationServices.Document, short> sDbmod = new System.Collections.Generic.Dictionary<EvnoTec.ZaldeLix.ApplicationServices.Document, short>();
        private static int sNewDocumentCount;

        // The modification flags (DBMOD) of the document's database.
        public static short GetDbmodFromDocument(EvnoTec.ZaldeLix.ApplicationServices.Document doc)
        {
            short value;
            return doc != null && sDbmod.TryGetValue(doc, out value) ? value : (short)0;
        }

        // The host sets DBMOD when the drawing changes or is saved; DBMOD the system variable follows the current document.
        public static void SetDbmod(EvnoTec.ZaldeLix.ApplicationServices.Document doc, short value)
        {
            sDbmod[doc] = value;
            if (doc == EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument)
            {
                EvnoTec.ZaldeLix.ApplicationServices.Core.Application.SetSystemVariable("DBMOD", value);
            }
        }

        // Host option flags by number: the stand-in host keeps every flag at its default.
        public static bool IsFlagOn(int flag, bool defaultValue)
        {
            return defaultValue;
        }

        public static void SetFileTabStateVar(int value)
        {
            EvnoTec.ZaldeLix.ApplicationServices.Core.Application.SetSystemVariable("FILETABSTATE", (short)value);
        }

        // A new drawing in its window in the main frame.
        public static void NewDocument()
        {
            sNewDocumentCount++;
            var doc = EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.Add("Drawing" + sNewDocumentCount + ".dwg");
            EvnoTec.ZaldeLix.ApplicationServices.Application.DocumentWindowCollection.Add(new EvnoTec.ZaldeLix.Windows.DrawingDocumentWindow(doc));
        }

        // The host's OPEN command (its file dialog) in the current document.
        public static void OpenDocument()
        {
            SendToCurrentDocument("_open ");
        }

        public static void SaveAllDocs()
        {
            SendToCurrentDocument("_saveall ");
        }

        // Closes every drawing, in the main frame and in the floating frames.
        public static void CloseAll()
        {
            foreach (var doc in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<EvnoTec.ZaldeLix.ApplicationServices.Document>(EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager)))
            {
                if (doc.Window != null)
                {
                    CloseDocumentWindow(doc.Window);
                }
            }
        }

        // Closes the closable windows left of the active drawing window of the main frame.
        public static void CloseLeftAllDocs()
        {
            CloseOthers(true, false);
        }

        public static void CloseRightAllDocs()
        {
            CloseOthers(false, true);
        }

        public static void CloseAllExceptThisDoc()
        {
            CloseOthers(true, true);
        }

        private static void CloseOthers(bool left, bool right)
        {
            var frame = EvnoTec.ZaldeLix.ApplicationServices.Application.DocumentWindowCollection;
            int index = frame.IndexOf(frame.ActiveDocumentWindow);
            if (index < 0)
            {
                return;
            }
            var all = System.Linq.Enumerable.ToList(frame);
            for (int i = 0; i < all.Count; i++)
            {
                if ((i < index && left) || (i > index && right))
                {
                    CloseDocumentWindow(all[i]);
                }
            }
        }

        internal static void CloseDocumentWindow(EvnoTec.ZaldeLix.Windows.DocumentWindow window)
        {
            if (!window.CanClose)
            {
                return;
            }
            var doc = window.Document as EvnoTec.ZaldeLix.ApplicationServices.Document;
            window.Close();
            if (doc != null)
            {
                doc.BeginClose();
                EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.Close(doc);
                sDbmod.Remove(doc);
            }
        }

        private static void SendToCurrentDocument(string command)
        {
            EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument?.SendStringToExecute(command, true, false, false);
        }

        // The window the frame shows on top while it is not the active drawing (the active one floated out), else null.
        public static EvnoTec.ZaldeLix.Windows.DocumentWindow GetVisibleAndInActiveTopFrame(IntPtr parentFrame)
        {
            var frame = EvnoTec.ZaldeLix.ApplicationServices.Application.DocumentWindowCollectionManager.GetDocumentWindowCollection(parentFrame);
            var window = frame?.ActiveDocumentWindow;
            return window != null && window.Document != EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument ? window : null;
        }

        // Floating drawing frames are allowed unless single-document mode (SDI) is on.
        public static bool IsAllowedToFloatDwgFrames()
        {
            object sdi = EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable("SDI");
            return sdi == null || Convert.ToInt32(sdi) == 0;
        }

        // The drawing window with this handle, in whichever frame holds it.
        private static EvnoTec.ZaldeLix.Windows.DocumentWindow FindDocumentWindow(IntPtr docWindowHandle)
        {
            var frame = EvnoTec.ZaldeLix.ApplicationServices.Application.DocumentWindowCollectionManager.FindCollection(docWindowHandle);
            if (frame == null)
            {
                return null;
            }
            foreach (EvnoTec.ZaldeLix.Windows.DocumentWindow window in frame)
            {
                if (window.Handle == docWindowHandle)
                {
                    return window;
                }
            }
            return null;
        }

        // Floats the drawing window out of its frame into a floating frame.
        public static void DragOutDwgFrameWindow(IntPtr docWindowHandle)
        {
            var window = FindDocumentWindow(docWindowHandle);
            if (window != null)
            {
                EvnoTec.ZaldeLix.ApplicationServices.Application.DocumentWindowCollectionManager.FloatWindow(window);
            }
        }

        // Docks the (floating) drawing window back into the frame as one of its child windows.
        public static void DragBackAsMDIChildFrame(IntPtr docWindowHandle, IntPtr parentFrame)
        {
            var window = FindDocumentWindow(docWindowHandle);
            if (window != null)
            {
                EvnoTec.ZaldeLix.ApplicationServices.Application.DocumentWindowCollectionManager.DockWindow(window, parentFrame);
            }
        }

        // The client area (screen coordinates) where a frame docks its drawing windows: the stand-in host's frames have no screen area.
        public static System.Windows.Rect GetDockClientRect(IntPtr frame)
        {
            return System.Windows.Rect.Empty;
        }
        #endregion
    }
}
