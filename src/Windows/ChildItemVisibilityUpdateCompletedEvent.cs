/*
 * Completion handler signature that takes a sender and plain EventArgs.
 */
using System;

namespace EvnoTec.ZaldeLix.Windows;

public delegate void ChildItemVisibilityUpdateCompletedEvent(object sender, EventArgs args);
