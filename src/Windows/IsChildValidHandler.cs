/*
 * Predicate delegate that reports whether a given UIElement child counts as valid.
 */
using System.Windows;

namespace EvnoTec.ZaldeLix.Windows;

public delegate bool IsChildValidHandler(UIElement child);
