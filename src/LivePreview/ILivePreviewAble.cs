/*
 * Read-only contract giving a preview target and value as plain objects, an ILivePreviewRule, and
 * a delay held in a short.
 */
using EvnoTec.ZaldeLix.Internal;
using EvnoTec.ZaldeLix.Internal.Windows;
using EvnoTec.ZaldeLix.LivePreview;

namespace EvnoTec.ZaldeLix.LivePreview;

public interface ILivePreviewAble
{
    object PreviewTarget { get; }
    object PreviewValue { get; }
    ILivePreviewRule PreviewRule { get; }
    short PreviewDelay { get; }
}
