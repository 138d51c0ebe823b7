/*
 * Resolves document-switcher brushes from two theme-keyed color tables and builds WPF
 * multi-bindings for each tab's background, border, close-button visibility and font weight.
 * GetBrush adds the Dark or Light flag from the current palette when neither is given, strips it,
 * and looks up the remaining flags in the matching lazily built table. Every Type<T> binding
 * starts with the element itself and the switcher's current window; item converters then fold
 * theme flags into Result before a final converter turns them into a brush, visibility or weight.
 * The background converters also set the container's BorderBrush and the leading separator's
 * stroke.
 */
namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
#nullable enable
#pragma warning disable CA1208
    using EvnoTec.ZaldeLix.Internal;
    using EvnoTec.ZaldeLix.Windows.Features;
    using EvnoTec.Windows.Palettes;
    using EvnoTec.Windows.Themes;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Media;
    using System.Windows.Shapes;

    internal sealed partial class SwitchResource : ResourceDictionary
    {
        /// <summary>
        /// Name looked up by the code elsewhere in this file set; kept as a constant so XAML and
        /// code agree.
        /// </summary>
        public const string ItemsPanel = "ItemsPanel";
        /// <summary>
        /// Template part name of the Path drawn before the first tab; the background converters set
        /// its stroke when converting the container at index 0.
        /// </summary>
        public const string LeadingSeparator = "LeadingSeparator";
        /// <summary>
        /// Marker for a fully transparent brush. A literal zero-alpha color can't be written in the
        /// tables, because ToDictionary turns a zero top byte into alpha 255.
        /// </summary>
        private const uint Transparent = 0x1000000;

        /// <summary>
        /// Only Type&lt;FileTabsData&gt; creates a close binding; for other T that property stays
        /// null.
        /// </summary>
        public static MultiBinding CloseBinding => Type<FileTabsData>.CloseBinding;

        /// <summary>
        /// Builds one theme table. Zero maps to a null brush (GetBrush then returns null),
        /// Transparent maps to Brushes.Transparent, and any other value is read as 0xAARRGGBB.
        /// Duplicate theme keys make ToDictionary throw.
        /// </summary>
        private static Dictionary<Theme, SolidColorBrush?> ToDictionary(params (Theme, uint)[] value)
        {
            return value.ToDictionary<(Theme, uint), Theme, SolidColorBrush?>(static entry => entry.Item1, static entry =>
            {
                switch (entry.Item2)
                {
                    case 0:
                        return null;
                    case Transparent:
                        return Brushes.Transparent;
                    default:
                        // On a little-endian machine bytes[0] is the lowest byte. For example,
                        // 0x80112233 gives A=0x80, R=0x11, G=0x22, B=0x33.
                        var bytes = BitConverter.GetBytes(entry.Item2);
                        // A zero alpha byte means the entry was written as plain RGB, so it
                        // becomes opaque. For example, 0x00112233 turns into A=255, R=0x11,
                        // G=0x22, B=0x33.
                        if (bytes[3] == 0)
                        {
                            bytes[3] = 255;
                        }
                        return SolidColorBrushConverter.Convert(Color.FromArgb(bytes[3], bytes[2], bytes[1], bytes[0]));
                }
            });
        }

        /// <summary>
        /// Returns the brush for a flag combination, or null when the table has no such key.
        /// Callers may pass Dark or Light explicitly to bypass the current palette.
        /// </summary>
        public static Brush? GetBrush(Theme theme)
        {
            // Neither Dark nor Light was given, so the current palette theme decides which table
            // is used.
            if ((theme & (Theme.Dark | Theme.Light)) == 0)
            {
                theme |= ThemeManager.PaletteSettings.CurrentTheme.IsDark ? Theme.Dark : Theme.Light;
            }
            var brushes = (theme.HasFlag(Theme.Dark) ? DarkDictionary : LightDictionary).Value;
            // The tables are keyed without Dark/Light, so those bits are removed before the
            // lookup. For example, Dark|Item|Border|Current looks up Item|Border|Current, whose
            // value is Transparent.
            if (brushes.TryGetValue(theme & ~(Theme.Dark | Theme.Light), out var brush))
            {
                return brush;
            }
            return null;
        }

        public SwitchResource()
        {
            InitializeComponent();
        }

        // The close button of a tab shows as CloseBinding says (current or hovered tab that can close)
        private void CloseButton_Loaded(object sender, RoutedEventArgs e)
        {
            ((FrameworkElement)sender).SetBinding(UIElement.VisibilityProperty, CloseBinding);
        }

        /// <summary>
        /// Built on first use with thread safety off (the false argument), so it is meant to be
        /// read from a single thread.
        /// </summary>
        private static Lazy<Dictionary<Theme, SolidColorBrush?>> DarkDictionary { get; } = new(() => ToDictionary(
            (Theme.Item | Theme.Background, 0x313841),
            (Theme.Item | Theme.Background | Theme.MouseOver, 0x3A455A),
            (Theme.Item | Theme.Background | Theme.MouseOver | Theme.ControlKey, 0x4D38ADEF),
            (Theme.Item | Theme.Background | Theme.Current, 0x4D617F),
            (Theme.Item | Theme.Background | Theme.MouseOver | Theme.Current, 0x343D4C),
            (Theme.Item | Theme.Background | Theme.MouseOver | Theme.ControlKey | Theme.Current, 0x4D38ADEF),
            (Theme.Item | Theme.Background | Theme.Selected, 0x4D617F),
            (Theme.Item | Theme.Background | Theme.MouseOver | Theme.Selected, 0x4D617F),
            (Theme.Item | Theme.Background | Theme.Current | Theme.Selected, 0x4D617F),
            (Theme.Item | Theme.Background | Theme.MouseOver | Theme.Current | Theme.Selected, 0x4D617F),
            (Theme.Item | Theme.Background | Theme.Dragging, 0x006EC3),
            (Theme.Item | Theme.Background | Theme.Editing, 0x4D617F),
            (Theme.Item | Theme.Border, 0xFF677688),
            (Theme.Item | Theme.Border | Theme.Current, Transparent),
            (Theme.Button | Theme.Background, Transparent),
            (Theme.Button | Theme.Background | Theme.MouseOver, 0x80454F61),
            (Theme.Button | Theme.Background | Theme.Pressed, 0x343D4C),
            (Theme.Button | Theme.Border, 0xD9D9D9),
            (Theme.Button | Theme.Border | Theme.MouseOver, 0x6AC0E7),
            (Theme.Button | Theme.Border | Theme.Pressed, 0x38ABDF),
            (Theme.Menu | Theme.Background, Transparent),
            (Theme.Menu | Theme.Background | Theme.MouseOver, 0xFF2191EC),
            (Theme.Menu | Theme.Background | Theme.MouseOver | Theme.ControlKey, 0xCC2191EC),
            (Theme.Menu | Theme.Background | Theme.Current, 0xCC2191EC),
            (Theme.Menu | Theme.Background | Theme.MouseOver | Theme.Current, 0xFF2191EC),
            (Theme.Menu | Theme.Background | Theme.MouseOver | Theme.ControlKey | Theme.Current, 0xCC2191EC),
            (Theme.Menu | Theme.Background | Theme.Selected, 0x7338ABDF),
            (Theme.Menu | Theme.Background | Theme.MouseOver | Theme.Selected, 0x7338ABDF),
            (Theme.Menu | Theme.Background | Theme.Current | Theme.Selected, 0x7338ABDF),
            (Theme.Menu | Theme.Background | Theme.MouseOver | Theme.Current | Theme.Selected, 0x7338ABDF),
            (Theme.Menu | Theme.Border | Theme.Selected, 0xD0D2D7),
            (Theme.Menu | Theme.Border | Theme.Current, 0x38ABDF),
            (Theme.Menu | Theme.Border | Theme.Current | Theme.Editing, 0x5938ABDF),
            (Theme.DragCaret | Theme.Background, 0x0696D7),
            (Theme.DragCaret | Theme.Border, 0xFFFFFF),
            (Theme.DragWindow | Theme.Background, 0x33006EAF),
            (Theme.DragWindow | Theme.Border, 0x006EC3),
            (Theme.TextBox | Theme.Background, 0x99222933)), false);

        /// <summary>
        /// Light-theme counterpart of DarkDictionary, with the same keys; a key missing here makes
        /// GetBrush return null only for light palettes.
        /// </summary>
        private static Lazy<Dictionary<Theme, SolidColorBrush?>> LightDictionary { get; } = new(() => ToDictionary(
            (Theme.Item | Theme.Background, 0xE4E7EA),
            (Theme.Item | Theme.Background | Theme.MouseOver, 0xC8DEF3),
            (Theme.Item | Theme.Background | Theme.MouseOver | Theme.ControlKey, 0xB29BD5EF),
            (Theme.Item | Theme.Background | Theme.Current, 0xA5C0DA),
            (Theme.Item | Theme.Background | Theme.MouseOver | Theme.Current, 0xA5C0DA),
            (Theme.Item | Theme.Background | Theme.MouseOver | Theme.ControlKey | Theme.Current, 0xB29BD5EF),
            (Theme.Item | Theme.Background | Theme.Selected, 0xB26AC0E7),
            (Theme.Item | Theme.Background | Theme.MouseOver | Theme.Selected, 0xA5C0DA),
            (Theme.Item | Theme.Background | Theme.Current | Theme.Selected, 0xA5C0DA),
            (Theme.Item | Theme.Background | Theme.MouseOver | Theme.Current | Theme.Selected, 0xA5C0DA),
            (Theme.Item | Theme.Background | Theme.Dragging, 0x6AC0E7),
            (Theme.Item | Theme.Background | Theme.Editing, 0xB26AC0E7),
            (Theme.Item | Theme.Border, 0xFFBBC3CE),
            (Theme.Item | Theme.Border | Theme.Current, Transparent),
            (Theme.Button | Theme.Background, Transparent),
            (Theme.Button | Theme.Background | Theme.MouseOver, 0x80FFFFFF),
            (Theme.Button | Theme.Background | Theme.Pressed, 0xF5F5F5),
            (Theme.Button | Theme.Border, 0x666666),
            (Theme.Button | Theme.Border | Theme.MouseOver, 0x006EC3),
            (Theme.Button | Theme.Border | Theme.Pressed, 0x0696D7),
            (Theme.Menu | Theme.Background, Transparent),
            (Theme.Menu | Theme.Background | Theme.MouseOver, 0xFFD3EDFA),
            (Theme.Menu | Theme.Background | Theme.MouseOver | Theme.ControlKey, 0xFFBDD2ED),
            (Theme.Menu | Theme.Background | Theme.Current, 0xFFBDD2ED),
            (Theme.Menu | Theme.Background | Theme.MouseOver | Theme.Current, 0xFFD3EDFA),
            (Theme.Menu | Theme.Background | Theme.MouseOver | Theme.ControlKey | Theme.Current, 0xB29BD5EF),
            (Theme.Menu | Theme.Background | Theme.Selected, 0xB26AC0E7),
            (Theme.Menu | Theme.Background | Theme.MouseOver | Theme.Selected, 0xB26AC0E7),
            (Theme.Menu | Theme.Background | Theme.Current | Theme.Selected, 0xB26AC0E7),
            (Theme.Menu | Theme.Background | Theme.MouseOver | Theme.Current | Theme.Selected, 0xB26AC0E7),
            (Theme.Menu | Theme.Border | Theme.Selected, 0x3C3C3C),
            (Theme.Menu | Theme.Border | Theme.Current, 0x0696D7),
            (Theme.Menu | Theme.Border | Theme.Current | Theme.Editing, 0x590696D7),
            (Theme.DragCaret | Theme.Background, 0x0696D7),
            (Theme.DragCaret | Theme.Border, 0xFFFFFF),
            (Theme.DragWindow | Theme.Background, 0x336AC0E7),
            (Theme.DragWindow | Theme.Border, 0x6AC0E7),
            (Theme.TextBox | Theme.Background, 0xFFFFFF)), false);

        /// <summary>
        /// Shared instance created when the class is first used; the constructor loads the
        /// XAML-defined resources.
        /// </summary>
        public static SwitchResource Instance { get; } = new SwitchResource();

        /// <summary>
        /// Multi-binding whose inputs begin with Values[0], the target element, and Values[1], the
        /// switcher's current window. The static constructor runs once per closed T, and each
        /// static binding property is filled only for the T that creates it.
        /// </summary>
        public sealed class Type<T> : DelegateMultiBinding where T : TabsData
        {
            static Type()
            {
                // The same current-window property is used for every T, so Current always compares
                // against FileTabsData's current window.
                CurrentProperty = FileTabsData.CurrentWindowProperty;
                // Border and close bindings exist only for FileTabsData; for other T,
                // BorderBinding and CloseBinding remain null.
                if (typeof(T) == typeof(FileTabsData))
                {
                    BackgroundBinding = CreateFileTabsDataBackgroundBinding();
                    BorderBinding = CreateBorderBinding();
                    CloseBinding = CreateCloseBinding();
                }
                else
                {
                    BackgroundBinding = CreateBackgroundBinding();
                }
                FontWeightBinding = new Type<T>(FontWeightBindingConvert);
            }
            /// <summary>
            /// The two inputs added here come before any items from a collection initializer, so
            /// later items start at index 2.
            /// </summary>
            private Type(Action<Args> convert) : base(convert)
            {
                Add(new SelfItem());
                // Reads the ancestor SwitchItemsControl's DataContext and then its current-window
                // property, giving Values[1].
                Add(new AncestorItem<SwitchItemsControl>(ItemsControl.DataContextProperty, CurrentProperty));
            }
            /// <summary>
            /// Returns null when the element's DataContext isn't of the current-window property's
            /// type, meaning the tab state is unknown. Otherwise it returns whether that
            /// DataContext is the same object as the current window, since == on object compares
            /// references.
            /// </summary>
            private static bool? Current(Args a)
            {
                object? dataContext = (a.Values[0] as FrameworkElement)?.DataContext;
                if (!CurrentProperty.PropertyType.IsInstanceOfType(dataContext))
                {
                    return null;
                }
                return dataContext == a.Values[1];
            }
            /// <summary>
            /// Input bound to PaletteSettings.CurrentTheme that seeds Result with Dark or Light
            /// plus the flags stored as its ConverterParameter.
            /// </summary>
            private sealed class ThemeItem : Item
            {
                public ThemeItem(Theme themeFlags) : base(new object[] { nameof(PaletteSettings.CurrentTheme) })
                {
                    Source = ThemeManager.PaletteSettings;
                    ConverterParameter = themeFlags;
                    Convert = static a =>
                    {
                        if (a.Values[a.Index] is PaletteTheme theme)
                        {
                            // The flags are read back from this item's own Binding, because the
                            // static lambda can't capture themeFlags.
                            a.Result = (theme.IsDark ? Theme.Dark : Theme.Light) | (Theme)((Binding)a.Self.Bindings[a.Index]).ConverterParameter!;
                        }
                        else
                        {
                            // Without a PaletteTheme, Result holds no Theme, so later `is Theme`
                            // checks fail and no brush is produced.
                            a.Result = Action.ReturnNoFinal;
                        }
                    };
                }
            }
            #region FileTabsData
            private static DependencyProperty CurrentProperty { get; }
            /// <summary>
            /// Border brush for FileTabsData: the Item|Border brush for the current palette, but
            /// only when the ancestor SwitchItemsControl reports HasItems false. Otherwise the
            /// value is UnsetValue.
            /// </summary>
            private static MultiBinding CreateBorderBinding()
            {
                var themeItem = new ThemeItem(Theme.Item | Theme.Border);
                var hasItemsItem = new AncestorItem<SwitchItemsControl>(ItemsControl.HasItemsProperty)
                {
                    Convert = static a =>
                    {
                        object value = a.Values[a.Index];
                        object? brush = default;
                        var unset = true;
                        // Only an exact false counts; true or a missing value leaves the brush
                        // unset.
                        if (value is false)
                        {
                            value = a.Result;
                            if (value is Theme t)
                            {
                                brush = GetBrush(t);
                                unset = false;
                            }
                        }
                        if (unset)
                        {
                            brush = DependencyProperty.UnsetValue;
                        }
                        a.Result = brush;
                    }
                };
                // No final converter is passed; the hasItems item's Convert already leaves the
                // brush in Result.
                return new DelegateMultiBinding(default) { themeItem, hasItemsItem };
            }
            /// <summary>
            /// Background converter for FileTabsData. Its selected item adds Dragging rather than
            /// Selected. It also writes the container's border and, for the first tab, the leading
            /// separator stroke.
            /// </summary>
            private static void FileTabsDataBackgroundBindingConvert(Args args)
            {
                // Result is set to UnsetValue first, so every early return below leaves the
                // background unset.
                if (args.Result is Theme theme)
                {
                    args.Result = DependencyProperty.UnsetValue;
                    var current = Current(args);
                    // The current-window state is unknown, so nothing is drawn rather than
                    // guessing.
                    if (current is not { })
                    {
                        return;
                    }
                    if (current.GetValueOrDefault())
                    {
                        theme |= Theme.Current;
                    }
                    if (args.Values[0] is not SwitchContentControl container)
                    {
                        return;
                    }
                    if (ItemsControl.ItemsControlFromItemContainer(container) is not SwitchItemsControl itemsControl)
                    {
                        return;
                    }
                    // Orientation comes from the owning switcher control and is added to the
                    // background flags only; borderTheme below keeps just the listed bits.
                    theme |= (itemsControl.IsHorizontal ? Theme.Horizontal : Theme.Vertical);
                    Theme borderTheme;
                    // Menus have no per-tab border, so borderTheme stays None and the border step
                    // below is skipped.
                    if (theme.HasFlag(Theme.Menu))
                    {
                        theme &= ~Theme.Dragging;
                        borderTheme = Theme.None;
                    }
                    else
                    {
                        borderTheme = theme & (Theme.Dark | Theme.Light | Theme.Current | Theme.Dragging) | Theme.Item | Theme.Border;
                    }
                    // Precedence runs Dragging, then Current, then MouseOver. For example,
                    // MouseOver|Current|Dragging becomes Dragging, and MouseOver|Current becomes
                    // Current.
                    if (theme.HasFlag(Theme.Dragging))
                    {
                        theme &= ~(Theme.MouseOver | Theme.Current);
                    }
                    else if (theme.HasFlag(Theme.Current))
                    {
                        theme &= ~Theme.MouseOver;
                    }
                    args.Result = GetBrush(theme);
                    if (borderTheme != 0)
                    {
                        // A dragged item's border uses the Current entry.
                        if (borderTheme.HasFlag(Theme.Dragging))
                        {
                            borderTheme &= ~Theme.Dragging;
                            borderTheme |= Theme.Current;
                        }
                        // The separator before the first tab follows that tab's border brush.
                        if (itemsControl.ItemContainerGenerator.IndexFromContainer(container) == 0)
                        {
                            (itemsControl.Template.FindName(LeadingSeparator, itemsControl) as Path)?.SetCurrentValue(Shape.StrokeProperty, GetBrush(borderTheme));
                        }
                        // When the next item is the current window, this tab's trailing border
                        // takes the Current variant. For example, Item|Border becomes
                        // Item|Border|Current, which maps to Transparent in both tables.
                        if (!borderTheme.HasFlag(Theme.Current) && (itemsControl.ItemContainerGenerator.IndexFromContainer(container) + 1) is var nextIndex && nextIndex < itemsControl.Items.Count)
                        {
                            if (itemsControl.Items[nextIndex] is TabItemData nextItem && ReferenceEquals(nextItem, args.Values[1]))
                            {
                                borderTheme |= Theme.Current;
                            }
                        }
                        // Set directly on the container, not through a binding, so it updates only
                        // when this converter runs.
                        container.BorderBrush = GetBrush(borderTheme);
                    }
                }
            }
            /// <summary>
            /// Input order is theme, then the container's effect mouse-over, then the item's
            /// IsSelected. Each converter ORs its flag into the Theme accumulated so far.
            /// </summary>
            private static MultiBinding CreateFileTabsDataBackgroundBinding()
            {
                var themeItem = new ThemeItem(Theme.Background);
                var mouseOverItem = new SelfItem(SwitchContentControl.IsEffectMouseOverProperty)
                {
                    Convert = static args =>
                    {
                        var b = args.Values[args.Index];
                        if (b is true)
                        {
                            args.Result = Theme.MouseOver | (Theme)args.Result;
                        }
                    }
                };
                // IsSelected is read from the item (TabItemData), not from the container.
                var selectedItem = new Item(TabItemData.IsSelectedProperty)
                {
                    Convert = static args =>
                    {
                        var b = args.Values[args.Index];
                        if (b is true)
                        {
                            args.Result = Theme.Dragging | (Theme)args.Result;
                        }
                    }
                };
                return new Type<T>(FileTabsDataBackgroundBindingConvert) { themeItem, mouseOverItem, selectedItem };
            }
            /// <summary>
            /// Values[2] is the ancestor container's IsMouseOver and Values[3] is CanClose,
            /// following the item order in CreateCloseBinding.
            /// </summary>
            private static void CloseBindingConvert(Args args)
            {
                // Without a SwitchItemsControl ancestor, no visibility is set.
                if (Util.FindVisualParent<SwitchItemsControl>(args.Values[0])?.IsHorizontal is not { } isHorizontal)
                {
                    return;
                }
                if (isHorizontal)
                {
                    var canClose = args.Values[3];
                    // A CanClose value that isn't bool leaves the visibility unset.
                    if (canClose is not bool)
                    {
                        return;
                    }
                    // Horizontal and closable: the current tab always shows its button; other tabs
                    // show it on hover and are Hidden otherwise, which keeps the button's layout
                    // space.
                    if ((bool)canClose)
                    {
                        var current = Current(args);
                        if (current is not { })
                        {
                            return;
                        }
                        if (current.GetValueOrDefault())
                        {
                            args.Result = Visibility.Visible;
                        }
                        else if (args.Values[2] is bool isMouseOver)
                        {
                            if (isMouseOver)
                            {
                                args.Result = Visibility.Visible;
                            }
                            else
                            {
                                args.Result = Visibility.Hidden;
                            }
                        }
                    }
                    else
                    {
                        // Tabs that can't close, and all vertical lists, use Collapsed, so the
                        // button takes no space.
                        args.Result = Visibility.Collapsed;
                    }
                }
                else
                {
                    args.Result = Visibility.Collapsed;
                }
            }
            private static MultiBinding CreateCloseBinding()
            {
                var mouseOverItem = new AncestorItem<SwitchContentControl>(UIElement.IsMouseOverProperty);
                var canCloseItem = new Item(WindowData.CanCloseProperty);
                return new Type<T>(CloseBindingConvert) { mouseOverItem, canCloseItem };
            }
            #endregion
            /// <summary>
            /// General background converter. It works like the FileTabsData version but uses
            /// Selected and Editing, a ControlKey modifier, and the boolean input at Values[8],
            /// named t here.
            /// </summary>
            private static void BackgroundBindingConvert(Args args)
            {
                if (args.Result is not Theme theme)
                {
                    return;
                }
                args.Result = DependencyProperty.UnsetValue;
                var current = Current(args);
                if (current is not { })
                {
                    return;
                }
                if (current.GetValueOrDefault())
                {
                    theme |= Theme.Current;
                }
                if (args.Values[0] is not SwitchContentControl container)
                {
                    return;
                }
                if (ItemsControl.ItemsControlFromItemContainer(container) is not SwitchItemsControl itemsControl)
                {
                    return;
                }
                theme |= (itemsControl.IsHorizontal ? Theme.Horizontal : Theme.Vertical);
                // When Values[8] isn't a bool, Result stays UnsetValue and the border is left
                // untouched.
                if (args.Values[8] is not bool t)
                {
                    return;
                }
                Theme borderTheme;
                if (theme.HasFlag(Theme.Menu))
                {
                    // Menus ignore Dragging and Editing and get no border.
                    theme &= ~(Theme.Dragging | Theme.Editing);
                    borderTheme = Theme.None;
                }
                else
                {
                    borderTheme = theme & (Theme.Dark | Theme.Light | Theme.Current | Theme.Selected) | Theme.Item | Theme.Border;
                }
                // When t is false and ControlKey is absent, a tab that is both current and
                // selected is drawn as current only. For example, Current|Selected becomes
                // Current.
                if (!t && !theme.HasFlag(Theme.ControlKey) && theme.HasFlag(Theme.Current | Theme.Selected))
                {
                    theme &= ~Theme.Selected;
                    borderTheme &= ~Theme.Selected;
                }
                // Dragging or Editing overrides every hover, selection and current state.
                if ((theme & (Theme.Dragging | Theme.Editing)) != 0)
                {
                    theme &= ~(Theme.ControlKey | Theme.MouseOver | Theme.Selected | Theme.Current);
                }
                // ControlKey only changes the brush while hovering. For example, ControlKey alone
                // is dropped, while MouseOver|ControlKey is kept.
                if (theme.HasFlag(Theme.ControlKey) && !theme.HasFlag(Theme.MouseOver))
                {
                    theme &= ~Theme.ControlKey;
                }
                // Selection outranks ControlKey. For example, MouseOver|ControlKey|Selected
                // becomes MouseOver|Selected.
                if (theme.HasFlag(Theme.ControlKey | Theme.Selected))
                {
                    theme &= ~Theme.ControlKey;
                }
                args.Result = GetBrush(theme);
                if (borderTheme == 0)
                {
                    return;
                }
                // A selected tab's border uses the plain Item|Border entry, even when that tab is
                // current.
                if (borderTheme.HasFlag(Theme.Selected))
                {
                    borderTheme &= ~(Theme.Selected | Theme.Current);
                }
                if (itemsControl.ItemContainerGenerator.IndexFromContainer(container) == 0 && itemsControl.Template.FindName(LeadingSeparator, itemsControl) is Path separator)
                {
                    separator.Stroke = GetBrush(borderTheme);
                }
                var markCurrent = false;
                // The next-item check runs only when this border isn't already Current.
                if (!borderTheme.HasFlag(Theme.Current))
                {
                    var nextIndex = itemsControl.ItemContainerGenerator.IndexFromContainer(container) + 1;
                    if (nextIndex < itemsControl.Items.Count)
                    {
                        if (itemsControl.Items[nextIndex] is TabItemData nextItem && ReferenceEquals(nextItem, args.Values[1]))
                        {
                            // An unselected current next item always marks this border Current. A
                            // selected one does so only when t is false and Values[4] isn't true.
                            if (!nextItem.IsSelected)
                            {
                                markCurrent = true;
                            }
                            else if (!t)
                            {
                                if (args.Values[4] is not bool r || !r)
                                {
                                    markCurrent = true;
                                }
                            }
                        }
                    }
                }
                if (markCurrent)
                {
                    borderTheme |= Theme.Current;
                }
                container.BorderBrush = GetBrush(borderTheme);
            }
            /// <summary>
            /// Inputs after the two base ones are theme, effect mouse-over, item IsSelected, and
            /// the current window's IsSelected taken through the ancestor.
            /// </summary>
            private static MultiBinding CreateBackgroundBinding()
            {
                var themeItem = new ThemeItem(Theme.Background);
                var mouseOverItem = new SelfItem(SwitchContentControl.IsEffectMouseOverProperty)
                {
                    Convert = static args =>
                    {
                        var b = args.Values[args.Index];
                        if (b is true)
                        {
                            args.Result = Theme.MouseOver | (Theme)args.Result;
                        }
                    }
                };
                var selectedItem = new Item(TabItemData.IsSelectedProperty)
                {
                    Convert = static args =>
                    {
                        var b = args.Values[args.Index];
                        if (b is true)
                        {
                            args.Result = Theme.Selected | (Theme)args.Result;
                        }
                    }
                };
                var currentSelectedItem = new AncestorItem<SwitchItemsControl>(FrameworkElement.DataContextProperty, CurrentProperty, TabItemData.IsSelectedProperty);
                return new Type<T>(BackgroundBindingConvert) { themeItem, mouseOverItem, selectedItem, currentSelectedItem };
            }
            #region Background Binding
            public static MultiBinding BackgroundBinding { get; }
            #endregion
            #region Border Binding
            public static MultiBinding BorderBinding { get; }
            #endregion
            #region FontWeight Binding
            /// <summary>
            /// Bold for the current window's tab and Normal for others. An unknown state leaves the
            /// weight unset.
            /// </summary>
            private static void FontWeightBindingConvert(Args args)
            {
                if (Current(args) is { } c)
                {
                    if (c)
                    {
                        args.Result = FontWeights.Bold;
                    }
                    else
                    {
                        args.Result = FontWeights.Normal;
                    }
                }
            }
            public static MultiBinding FontWeightBinding { get; }
            #endregion
            #region Close Binding
            public static MultiBinding CloseBinding { get; }
            #endregion
        }
    }
    /// <summary>
    /// Single-value binding to the palette's CurrentTheme that returns the brush for the flags
    /// given in ThemeParameter.
    /// </summary>
    public sealed class ThemeBinding : DelegateBinding
    {
        public Theme ThemeParameter
        {
            // Only the setter exists; assigning it sets the source, the parameter and the
            // converter together, so it must be set before the binding is used.
            set
            {
                Source = ThemeManager.PaletteSettings;
                ConverterParameter = value;
                Convert = static args =>
                {
                    if (args.Value is PaletteTheme theme)
                    {
                        // Dark or Light is always passed here, so GetBrush uses the bound palette
                        // theme rather than reading the current one itself.
                        args.Value = SwitchResource.GetBrush((theme.IsDark ? Theme.Dark : Theme.Light) | (Theme)args.Parameter!);
                    }
                    else
                    {
                        args.Value = DependencyProperty.UnsetValue;
                    }
                };
            }
        }
        /// <summary>
        /// The path is CurrentTheme, so the brush is recomputed from whatever palette theme the
        /// binding delivers.
        /// </summary>
        public ThemeBinding() : base(nameof(PaletteSettings.CurrentTheme))
        {
        }
    }
#pragma warning restore CA1208
}
