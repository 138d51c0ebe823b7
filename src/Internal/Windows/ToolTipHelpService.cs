/*
 * Registers two inheritable dependency properties on the tooltip control, a help source Uri and a
 * help topic string, and adds DependencyObject as an owner. Static accessors read and write them.
 * Because the metadata sets Inherits, a value set on an element flows to its descendants in the
 * element tree.
 */
using System;
using System.Windows;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
    public static class ToolTipHelpService
    {
        public static readonly DependencyProperty HelpSourceProperty;

        public static readonly DependencyProperty HelpTopicProperty;

        static ToolTipHelpService()
        {
            // A fresh metadata object is built for each registration and each AddOwner call, since
            // WPF ties a metadata instance to a single property and type once it is used.
            FrameworkPropertyMetadata defaultMetadata() => new FrameworkPropertyMetadata()
            {
                DefaultValue = null,
                AffectsMeasure = false,
                Inherits = true
            };

            HelpSourceProperty =
                DependencyProperty.Register("HelpSource", typeof(Uri),
                                typeof(EvnoTec.Internal.Windows.ToolTip), defaultMetadata());
            HelpSourceProperty.AddOwner(typeof(DependencyObject), defaultMetadata());

            HelpTopicProperty =
                DependencyProperty.Register("HelpTopic", typeof(string),
                                typeof(EvnoTec.Internal.Windows.ToolTip), defaultMetadata());
            HelpTopicProperty.AddOwner(typeof(DependencyObject), defaultMetadata());
        }
        public static void SetHelpSource(DependencyObject el, Uri val)
        {
            el.SetValue(HelpSourceProperty, val);
        }
        public static string GetHelpTopic(DependencyObject el)
        {
            return (string)el.GetValue(HelpTopicProperty);
        }
        public static void SetHelpTopic(DependencyObject el, string val)
        {
            el.SetValue(HelpTopicProperty, val);
        }
    }
}
