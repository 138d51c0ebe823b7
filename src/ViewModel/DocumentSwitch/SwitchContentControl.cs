/*
 * Item container for SwitchItemsControl. It takes its content template, background and font weight
 * from the owning list and lets the Return key act like a mouse click. In the vertical list it is
 * focusable, takes focus on mouse entry, and IsEffectMouseOver follows keyboard focus within it.
 * In the horizontal list it is not focusable, and the property follows IsMouseOver instead.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Data;
using System.Windows.Controls;

namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
    internal sealed class SwitchContentControl : ContentControl
    {
        /// <summary>
        /// Read-only dependency property: only this class can set it, through the key, and it
        /// defaults to false.
        /// </summary>
        private static readonly DependencyPropertyKey IsEffectMouseOverPropertyKey = DependencyProperty.RegisterReadOnly(
            "IsEffectiveMouseOver",
            typeof(bool),
            typeof(SwitchContentControl),
            new PropertyMetadata(false));

        public static readonly DependencyProperty IsEffectMouseOverProperty = IsEffectMouseOverPropertyKey.DependencyProperty;

        public bool IsEffectMouseOver
        {
            get
            {
                return (bool)GetValue(IsEffectMouseOverProperty);
            }
            private set
            {
                SetValue(IsEffectMouseOverPropertyKey, value);
            }
        }

        static SwitchContentControl()
        {
            // With OverridesDefaultStyle true no theme style applies, so the look comes only from
            // an explicitly set style.
            OverridesDefaultStyleProperty.OverrideMetadata(typeof(SwitchContentControl), new FrameworkPropertyMetadata(true));
        }

        public SwitchContentControl()
        {
            // Binds ContentTemplate to the ItemTemplate of the nearest SwitchItemsControl
            // ancestor, so each container shows its item with the list's template.
            Binding binding = new Binding(ItemsControl.ItemTemplateProperty.Name)
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(SwitchItemsControl), 1)
            };
            SetBinding(ContentTemplateProperty, binding);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The owning list's bindings are applied once the template is applied; a container
            // outside a SwitchItemsControl keeps its own values.
            SwitchItemsControl switchItemsControl = ItemsControl.ItemsControlFromItemContainer(this) as SwitchItemsControl;
            if (switchItemsControl == null)
            {
                return;
            }
            if (switchItemsControl.BackgroundBinding != null)
            {
                SetBinding(BackgroundProperty, switchItemsControl.BackgroundBinding);
            }
            if (switchItemsControl.FontWeightBinding != null)
            {
                SetBinding(FontWeightProperty, switchItemsControl.FontWeightBinding);
            }
            // Focusable only in the vertical layout. This decides both whether mouse entry grabs
            // focus and which source IsEffectMouseOver follows.
            Focusable = !switchItemsControl.IsHorizontal;
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            if (Focusable)
            {
                Focus();
            }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            e.Handled = Handle(e, PreviewMouseDownEvent);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            e.Handled = Handle(e, MouseDownEvent);
        }

        protected override void OnPreviewKeyUp(KeyEventArgs e)
        {
            base.OnPreviewKeyUp(e);
            e.Handled = Handle(e, PreviewMouseUpEvent);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            e.Handled = Handle(e, MouseUpEvent);
        }

        private bool Handle(KeyEventArgs keyEventArgs, RoutedEvent routedEvent)
        {
            // Only Return on the container that holds keyboard focus itself is converted. Key down
            // raises mouse down and key up raises mouse up, and the raised event's Handled result
            // becomes the key event's.
            if (keyEventArgs.Key == Key.Return && IsKeyboardFocused)
            {
                MouseButtonEventArgs mouseButtonEventArgs = new MouseButtonEventArgs(Mouse.PrimaryDevice, 0, MouseButton.Left)
                {
                    RoutedEvent = routedEvent,
                    Source = this
                };
                RaiseEvent(mouseButtonEventArgs);
                return mouseButtonEventArgs.Handled;
            }
            return false;
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // When focusable, the property follows IsKeyboardFocusWithin and ignores IsMouseOver;
            // when not focusable, it follows IsMouseOver.
            if (e.Property == IsKeyboardFocusWithinProperty)
            {
                if (Focusable)
                {
                    IsEffectMouseOver = IsKeyboardFocusWithin;
                    return;
                }
            }
            else if (e.Property == IsMouseOverProperty && !Focusable)
            {
                IsEffectMouseOver = IsMouseOver;
            }
        }
    }
}
