/*
 * Internal delegate that takes one ThumbnailActionData argument and returns nothing.
 */
namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch;

internal delegate void ThumbnailActionDelegate(ThumbnailActionData data);
