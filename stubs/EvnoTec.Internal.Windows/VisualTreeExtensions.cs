// Stand-in for the host's ribbon framework: visual-tree helpers as extension methods (EvnoTec.Internal.Windows).
using System.Windows;
using System.Windows.Media;

namespace EvnoTec.Internal.Windows
{
    public static class VisualTreeExtensions
    {
        // The nearest visual (or logical) ancestor of type T, null when there is none.
        public static T FindVisualParent<T>(this DependencyObject element) where T : DependencyObject
        {
            DependencyObject parent = GetParent(element);
            while (parent != null)
            {
                if (parent is T found)
                    return found;
                parent = GetParent(parent);
            }
            return null;
        }

        private static DependencyObject GetParent(DependencyObject element)
        {
            if (element is Visual || element is System.Windows.Media.Media3D.Visual3D)
            {
                DependencyObject parent = VisualTreeHelper.GetParent(element);
                if (parent != null)
                    return parent;
            }
            return LogicalTreeHelper.GetParent(element);
        }
    }
}
