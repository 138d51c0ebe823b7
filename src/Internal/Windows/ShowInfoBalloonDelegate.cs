/*
 * Delegate for handlers that receive a sender and an InfoBalloonEventArgs and return nothing.
 */
namespace EvnoTec.ZaldeLix.Internal.Windows;

public delegate void ShowInfoBalloonDelegate(object sender, InfoBalloonEventArgs args);
