using System.Windows;
using System.Windows.Controls;
using EvnoTec.Internal.Windows;
using EvnoTec.ZaldeLix.Internal.Windows.SystemVariables;
using EvnoTec.Windows.Adorners;
using EvnoTec.Windows.Features;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using EvnoTec.ZaldeLix.Internal;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Interop;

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
