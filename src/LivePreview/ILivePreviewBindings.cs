/*
 * Four read-only WPF BindingBase properties whose names match the target, value, rule and delay
 * members of ILivePreviewAble.
 */
using System.Windows.Data;
using EvnoTec.ZaldeLix.Internal;
using EvnoTec.ZaldeLix.Internal.Windows;
using EvnoTec.ZaldeLix.LivePreview;

namespace EvnoTec.ZaldeLix.LivePreview;

public interface ILivePreviewBindings
{
    BindingBase PreviewTargetBinding { get; }
    BindingBase PreviewValueBinding { get; }
    BindingBase PreviewRuleBinding { get; }
    BindingBase PreviewDelayBinding { get; }
}
