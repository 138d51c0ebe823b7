/*
 * Standalone dependency object with one bool IsChecked property whose metadata binds two-way by
 * default, so a binding on it pushes changes back to its source without an explicit Mode.
 */
using System;

using System.Windows;
using System.Windows.Controls;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
    internal class BindingForCheckResult : DependencyObject
    {
        public static readonly DependencyProperty IsCheckedProperty;

        public bool IsChecked
        {
            get
            {
                return (bool)GetValue(IsCheckedProperty);
            }
            set
            {
                SetValue(IsCheckedProperty, value);
            }
        }

        static BindingForCheckResult()
        {
            FrameworkPropertyMetadata metadata = new FrameworkPropertyMetadata();
            metadata.BindsTwoWayByDefault = true;
            // The registered name "IsChecked" must stay equal to the CLR wrapper's name so XAML
            // bindings resolve it.
            IsCheckedProperty = DependencyProperty.Register("IsChecked", // Name of the Dependency Property  
                                                             typeof(Boolean), // Kind of object  
                                                             typeof(BindingForCheckResult),   // Class of Dependency Property owner
                                                             metadata);
        }
    }
}
