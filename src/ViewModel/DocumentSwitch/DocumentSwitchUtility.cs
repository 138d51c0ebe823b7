/*
 * Measures and shortens document names for the drawing tab strip and its drop-down list.
 * CalculateFormattedTextWidth lays out text in the system message font and returns its width
 * rounded up. Truncate calls it repeatedly, removing characters from the middle of a name until
 * the result fits a given width. The fixed sizes give the widths callers pass in, and
 * ExtensionsToRemoveList supplies the extensions stripped when drawing titles are built.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.Windows;

namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
    public static class DocumentSwitchUtility
    {
        /// <summary>
        /// Shared by every caller. ExtensionsToRemoveList fills it lazily and hands out this same
        /// instance.
        /// </summary>
        private static List<string> extensionList = new List<string>();

        public static ThemeBinding Binding { get; set; }

        public static int LockIconWidthPlusMargin { get; } = 13;

        public static int TabitemMaxWidthWithoutLock { get; } = 240;

        public static int TabitemMinWidthWithoutLock { get; } = 83;

        public static int ComboboxItemMaxWidth { get; } = 270;

        /// <summary>
        /// Width left for the title when a lock icon is shown: 240 - 13 = 227. The minimum below
        /// works out to 83 - 13 = 70.
        /// </summary>
        public static int TabitemMaxWidthWithLock
        {
            get { return TabitemMaxWidthWithoutLock - LockIconWidthPlusMargin; }
        }

        public static int TabitemMinWidthWithLock
        {
            get { return TabitemMinWidthWithoutLock - LockIconWidthPlusMargin; }
        }

        public static List<string> ExtensionsToRemoveList()
        {
            // Refills only when empty, so the first call adds ".dwg" and later calls return the
            // list as it is. A caller that clears it gets ".dwg" back on the next call.
            if (extensionList.Count == 0)
            {
                extensionList.Add(".dwg");
            }

            return extensionList;
        }

        public static double CalculateFormattedTextWidth(string text)
        {
            return CalculateFormattedTextWidth(text, FontWeights.Normal);
        }

        internal static double CalculateFormattedTextWidth(string text, FontWeight weight)
        {
            // Null or empty text measures 0 without building a layout, so in Truncate a name that
            // is not partially loaded adds no space width.
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }

            // Flow direction follows the current culture, and the weight parameter lets bold
            // titles measure wider than normal ones.
            var formattedText = new FormattedText(
                text,
                CultureInfo.CurrentCulture,
                CultureInfo.CurrentCulture.TextInfo.IsRightToLeft ?
                    FlowDirection.RightToLeft : FlowDirection.LeftToRight,
                new Typeface(
                    SystemFonts.MessageFontFamily,
                    SystemFonts.MessageFontStyle,
                    weight,
                    FontStretches.Normal),
                SystemFonts.MessageFontSize,
                Brushes.White, ScaleFactor.System
                );
            // Rounded up to whole units (57.2 becomes 58), so the int casts in Truncate lose
            // nothing.
            return System.Math.Ceiling(formattedText.Width);
        }

        public static string Truncate(string original, bool isModified, int maxWidth, bool isPartial)
        {
            return Truncate(original, isModified, maxWidth, isPartial, FontWeights.Normal);
        }

        internal static string Truncate(
            string original,
            bool isModified,
            int maxWidth,
            bool isPartial,
            FontWeight weight)
        {
            if (string.IsNullOrEmpty(original))
            {
                return "";
            }
            // A negative width turns truncation off and returns the name unchanged, without the
            // "*" and without the trailing space.
            if (maxWidth < 0)
            {
                return original;
            }

            var suffix = original;
            if (isModified)
            {
                suffix += "*";
            }

            var PartialSpace = "";
            if (isPartial)
            {
                PartialSpace = " ";
            }

            // The "*" for a modified drawing and the trailing space for a partially loaded one are
            // part of the measured text, so a name that fits with both is returned whole.
            var partialSpaceWidth = CalculateFormattedTextWidth(PartialSpace, weight);
            var suffixWidth = CalculateFormattedTextWidth(suffix + PartialSpace, weight);

            if (suffixWidth < maxWidth)
            {
                return suffix + PartialSpace;
            }

            var dots = "...";
            var dotsWidth = CalculateFormattedTextWidth(dots, weight);
            // Budget for the kept characters: the widths of the dots and the space are subtracted,
            // plus a further 16.
            var myMaxWidth = maxWidth - (int)dotsWidth - (int)partialSpaceWidth - 16;

            // Both cut points start at the middle. Each pass then drops one more character,
            // alternately from the start of the tail and the end of the head. For "abcdefgh" this
            // gives "abcd"+"fgh", then "abc"+"fgh", then "abc"+"gh".
            var trunc1 = suffix.Length / 2;
            var trunc2 = trunc1;

            var oddEven = true;
            var prefix = suffix.Substring(0, trunc1);
            var suffixSubstring = suffix.Substring(trunc2, suffix.Length - trunc2);

            // There is at most one pass per character. trunc1 stays at 1 or more and trunc2 at the
            // last index or less, so the first and last characters are kept. If nothing fits, the
            // last attempt is returned anyway.
            for (var loopCount = suffix.Length; loopCount > 0; loopCount--)
            {
                if (oddEven)
                {
                    if (trunc2 < suffix.Length - 1)
                    {
                        trunc2++;
                    }

                    oddEven = false;
                }
                else
                {
                    if (trunc1 > 1)
                    {
                        trunc1--;
                    }

                    oddEven = true;
                }

                prefix = suffix.Substring(0, trunc1);
                suffixSubstring = suffix.Substring(trunc2, suffix.Length - trunc2);
                suffixWidth = CalculateFormattedTextWidth(prefix + suffixSubstring, weight);
                if (suffixWidth < myMaxWidth)
                {
                    break;
                }
            }

            // Because the last character is kept, a modified name still ends in "*", followed by
            // the space when the drawing is partially loaded.
            return prefix + dots + suffixSubstring + PartialSpace;
        }

        public static string Truncate(string original, int maxWidth, FontWeight weight)
        {
            return Truncate(original, false, maxWidth, false, weight);
        }
    }
}
