/*
 * Static class holding an internal AdornerType enum with three values; Default is zero, so an
 * unset field of that type reads as Default.
 */
using System.Windows;
using System.Windows.Controls;
using EvnoTec.Internal.Windows;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using EvnoTec.ZaldeLix.Internal;
using EvnoTec.ZaldeLix.ApplicationServices;

namespace EvnoTec.ZaldeLix.Windows.Features;

public static class UIHighlighter
{
    internal enum AdornerType
    {
        Default,
        HighlightBadge,
        Custom
    };
}
