/*
 * Exposes the array panel's current array and its items as dependency properties for the panel to
 * bind to. The constructor reads the ARRAYCREATION system variable once. If it is nonzero, both
 * properties are bound to paths under Application.UIBindings, the array one-way and its items
 * two-way. Otherwise CurrentArray is set to null and no binding is made.
 */
namespace EvnoTec.ZaldeLix.Ribbon
{
	using System;
	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Data;
	using EvnoTec.ZaldeLix.Internal.Windows;
	using EvnoTec.ZaldeLix.Windows;
	using EvnoTec.ZaldeLix.ApplicationServices;

	/// <summary>
	/// Datasource for Array Panel
	/// </summary>
	public class ArrayDataSource : DependencyObject
	{
		/// <summary>
		/// CurrentArray property
		/// </summary>
		public static readonly DependencyProperty CurrentArrayProperty = DependencyProperty.Register("CurrentArray", typeof(object), typeof(ArrayDataSource), new PropertyMetadata());
		/// <summary>
		/// CurrentArrayItems property
		/// </summary>
		public static readonly DependencyProperty CurrentArrayItemsProperty = DependencyProperty.Register("CurrentArrayItems", typeof(EvnoTec.ZaldeLix.Windows.Data.Expression), typeof(ArrayDataSource), new PropertyMetadata());

		/// <summary>
		/// Current array
		/// </summary>
		public object CurrentArray
		{
			get { return GetValue(CurrentArrayProperty); }
			set { SetValue(CurrentArrayProperty, value); }
		}

		/// <summary>
		/// Current array items
		/// </summary>
		public object CurrentArrayItems
		{
			get { return GetValue(CurrentArrayItemsProperty); }
			set { SetValue(CurrentArrayItemsProperty, value); }
		}

		/// <summary>
		/// Close command
		/// </summary>
		public static ICommand CloseCommand
		{
			get { return null; }
		}

		/// <summary>
		/// Default constructor
		/// </summary>
		public ArrayDataSource()
		{
			this.UpdateBinding();
		}

		/// <summary>
		/// Update the bindings
		/// </summary>
		private void UpdateBinding()
		{
			// The unboxing cast needs the variable's value to be boxed as a short; any other boxed
			// type throws InvalidCastException here.
			short value = (short)EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable("ARRAYCREATION");
			if (value != 0)
			{
				var currentArrayBinding = new Binding("ArrayCreation.CurrentArray");
				currentArrayBinding.Source = EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings;
				currentArrayBinding.Mode = BindingMode.OneWay;
				BindingOperations.SetBinding(this, CurrentArrayProperty, currentArrayBinding);

				var currentArrayItemsBinding = new Binding("ArrayCreation.CurrentArray.Items");
				currentArrayItemsBinding.Source = EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings;
				// TwoWay lets a value written to CurrentArrayItems flow back to
				// ArrayCreation.CurrentArray.Items on the UIBindings source, while CurrentArray
				// only follows the source.
				currentArrayItemsBinding.Mode = BindingMode.TwoWay;
				BindingOperations.SetBinding(this, CurrentArrayItemsProperty, currentArrayItemsBinding);
			}
			else
			{
				// CurrentArrayItems is left at its default in this branch.
				CurrentArray = null;
			}
		}
	}
}
