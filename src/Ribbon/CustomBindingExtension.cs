/*
 * Lets a binding be attached, from XAML, to either a dependency property or a plain CLR property.
 * ProvideValue asks the service provider which object and property are being set, wraps them with
 * the binding in a matching synchronizer, and returns that synchronizer's own ProvideValue result.
 */
using System;
using System.Windows.Markup;
using System.Windows.Data;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// Markup extension that synchronizes a target property with a binding.
    /// </summary>
    [ContentProperty("Binding")]
    public class CustomBindingExtension : MarkupExtension
    {
        public CustomBindingExtension() : base()
        {
        }

        /// <summary>
        /// An argument that is not a BindingBase leaves Binding null, so ProvideValue will later
        /// throw NotSupportedException.
        /// </summary>
        public CustomBindingExtension(object binding) : base()
        {
            this.Binding = binding as BindingBase;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            IProvideValueTarget provideService = (IProvideValueTarget)serviceProvider.GetService(typeof(IProvideValueTarget));

            // Without a target service there is nothing to attach to, so null is returned rather
            // than an error.
            if (provideService == null)
            {
                return null;
            }

            if (Binding == null)
            {
                throw new NotSupportedException("CustomBindingExtension is not in correct usage.");
            }

            if (provideService.TargetProperty is System.Windows.DependencyProperty)
            {
                mPropertySynch = new DependencyPropertySynch(provideService.TargetObject as System.Windows.DependencyObject,
                    provideService.TargetProperty as System.Windows.DependencyProperty, Binding);
            }
            else if (provideService.TargetProperty is System.Reflection.PropertyInfo)
            {
                mPropertySynch = new NormalPropertySynch(provideService.TargetObject,
                    provideService.TargetProperty as System.Reflection.PropertyInfo, Binding);
            }
            else
            {
                throw new NotSupportedException("CustomBindingExtension is not in correct usage.");
            }
            // Each call replaces the stored synchronizer, so a reused extension instance keeps
            // only the last one.
            return mPropertySynch.ProvideValue(serviceProvider);
        }

        public BindingBase Binding { get; set; }

        private PropertySynchBase mPropertySynch = null;

    }
}
