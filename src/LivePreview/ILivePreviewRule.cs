/*
 * Declares a memberless interface; implementing it requires no members.
 */
namespace EvnoTec.ZaldeLix.LivePreview;

public interface ILivePreviewRule
{
}
