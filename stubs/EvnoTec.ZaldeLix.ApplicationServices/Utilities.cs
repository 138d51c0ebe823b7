// Stand-in for the CAD host's utilities (EvnoTec.ZaldeLix.ApplicationServices): the product's registry root key, the undo and redo history and its snapshots.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace EvnoTec.ZaldeLix.ApplicationServices
{
    // One entry of the undo or redo history.
    public class UndoCommandName
    {
        public string globalName;
        public int snapshotId;
    }

    public static class Utilities
    {
        private static readonly List<UndoCommandName> mUndoNames = new List<UndoCommandName>();
        private static readonly List<UndoCommandName> mRedoNames = new List<UndoCommandName>();

        // The history, most recent first; the host (or a test) fills it.
        public static List<UndoCommandName> UndoNames
        {
            get { return mUndoNames; }
        }

        public static List<UndoCommandName> RedoNames
        {
            get { return mRedoNames; }
        }

        public static List<UndoCommandName> GetUndoCommandNames(int maxCount)
        {
            return mUndoNames.GetRange(0, Math.Min(maxCount, mUndoNames.Count));
        }

        public static List<UndoCommandName> GetRedoCommandNames(int maxCount)
        {
            return mRedoNames.GetRange(0, Math.Min(maxCount, mRedoNames.Count));
        }

        public static bool IsUndoAvailable()
        {
            return mUndoNames.Count > 0;
        }

        public static bool IsMultiRedoAvailable()
        {
            return mRedoNames.Count > 0;
        }

        // A bitmap (HBITMAP) of the drawing as it was at the given history entry; zero when there is none.
        public static IntPtr CreateUndoCommandSnapshot(int snapshotId, int width, int height)
        {
            if (!OperatingSystem.IsWindows() || !mUndoNames.Exists(n => n.snapshotId == snapshotId) && !mRedoNames.Exists(n => n.snapshotId == snapshotId))
                return IntPtr.Zero;
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(width, height))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
                    g.Clear(System.Drawing.Color.White);
                return bitmap.GetHbitmap();
            }
        }

        public static void ReleaseUndoCommandSnapshot(IntPtr snapshot)
        {
            if (snapshot != IntPtr.Zero)
                DeleteObject(snapshot);
        }

        // Frees a bitmap (HBITMAP) that the host handed out.
        public static void ReleaseBitmap(IntPtr bitmap)
        {
            if (bitmap != IntPtr.Zero)
                DeleteObject(bitmap);
        }

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        // The host's registry root under HKEY_CURRENT_USER; the host may set another.
        public static string RegistryRootKey { get; set; } = "Software\\EvnoTec\\ZaldeLix";

        public static string getRegistryRootKey()
        {
            return RegistryRootKey;
        }
    }
}
