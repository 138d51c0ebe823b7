/*
 * Seven close reasons, with NotCreated at zero and therefore the enum's default value.
 */
namespace EvnoTec.ZaldeLix.StatusBar;

public enum BubbleWindowClosedReason
{
    NotCreated,
    NoIcons,
    NoNotifications,
    Close,
    TimeOut,
    HyperlinkClick,
    DocumentDeactivated
}
