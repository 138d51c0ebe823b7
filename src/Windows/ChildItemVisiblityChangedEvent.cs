/*
 * Handler signature that takes a sender and a ChildItemVisiblityChangedEventArgs and returns
 * nothing.
 */
namespace EvnoTec.ZaldeLix.Windows;

public delegate void ChildItemVisiblityChangedEvent(object sender, ChildItemVisiblityChangedEventArgs args);
