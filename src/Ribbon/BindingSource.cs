using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;

namespace EvnoTec.ZaldeLix.Ribbon
{
	/// <summary>
	/// 用于绑定 XAML UI对象 属性 的BindingSource对象
	/// </summary>
	[ContentProperty("BindingValue")]
	public class BindingSource : DependencyObject, IValue, ICustomTypeDescriptor, INotifyPropertyChanged
	{
		/// <summary>
		/// 初始化类的新实例 <see cref="BindingSource"/> 类。.
		/// </summary>
		public BindingSource()
		{
			// The four checkers all read this instance. The second argument inverts the
			// comparison, giving the "Not" variants.
			SelfValidFor		= new VerifyChecker(this, false);
			SelfValidForNot		= new VerifyChecker(this, true);
			EqualTo				= new EqualityChecker(this, false);
			NotEqualTo			= new EqualityChecker(this, true);
			// Created here so the type descriptor always has a collection to return, even before
			// any lookup.
			Properties			= new CustomBindingProperties(this);
		}

		// 定义BindingValue 依赖属性（仍然在dll内部可绑定的属性）

		/// <summary>
		/// 绑定依赖属性的 <see cref="DependencyProperty"/> 标识符.
		/// </summary>
		public static readonly DependencyProperty BindingValueProperty =
			DependencyProperty.Register("BindingValue", typeof(Object), typeof(BindingSource),
			new FrameworkPropertyMetadata(ValuePropertyChangedCallback));

		/// <summary>
		/// Binding值
		/// </summary>
		public object BindingValue
		{
			// Value reads and writes this dependency property, so a write through either one runs
			// ValuePropertyChangedCallback.
			get { return GetValue(BindingValueProperty); }
			set { SetValue(BindingValueProperty, value); }
		}

		#region IValue Members

		/// <summary>
		/// Binding数据
		/// </summary>
		public object Value
		{
			get { return BindingValue; }
			set { BindingValue = value; }
		}

		/// <summary>
		/// Indexed from binding paths, as in SelfValidFor[text]. Each one yields this source when
		/// the check holds and null when it does not.
		/// </summary>
		public VerifyChecker SelfValidFor { get; private set; }

		public VerifyChecker SelfValidForNot { get; private set; }

		/// <summary>
		/// EqualTo[text] is a bool: true when the value matches text, with case ignored.
		/// </summary>
		public EqualityChecker EqualTo { get; private set; }

		public EqualityChecker NotEqualTo { get; private set; }

		#endregion


		#region ICustomTypeDescriptor Members

        /// <summary>
        /// Only GetProperties is supported. Every other descriptor query throws
        /// NotSupportedException, so a caller that needs attributes, converters, events or a
        /// component name fails here.
        /// </summary>
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
        {
            throw new NotSupportedException();
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes()
        {
            throw new NotSupportedException();
        }

        string ICustomTypeDescriptor.GetClassName()
        {
            throw new NotSupportedException();
        }

        string ICustomTypeDescriptor.GetComponentName()
        {
            throw new NotSupportedException();
        }


        TypeConverter ICustomTypeDescriptor.GetConverter()
        {
            throw new NotSupportedException();
        }

        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
        {
            throw new NotSupportedException();
        }

        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
        {
            throw new NotSupportedException();
        }


        object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
        {
            throw new NotSupportedException();
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
        {
            throw new NotSupportedException();
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Both overloads return the same collection. The attribute filter is ignored.
        /// </summary>
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return Properties;
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
        {
            return Properties;
        }
        #endregion

        /// <summary>
        /// 重新规划为子属性的属性描述符:["虚拟"运行时属性]
        /// </summary>
        internal class CustomBindingProperties : PropertyDescriptorCollection
        {
            /// <summary>
            /// Gets or sets the component.
            /// </summary>
            /// <value>The component.</value>
            private BindingSource Component { get; set; }

            /// <summary>
            /// Starts empty. The ExactValue descriptor is only added on the first Find for that
            /// name.
            /// </summary>
            public CustomBindingProperties(BindingSource component)
                : base(null)
            {
                Component = component;
            }

            /// <summary>
            /// 返回属性相应的属性描述符
            /// </summary>
            /// <param name="name">属性名</param>
            /// <param name="ignoreCase">是否区分大小写</param>
            /// <returns>该属性对象的描述符</returns>
            public override PropertyDescriptor Find(string name, bool ignoreCase)
            {
                PropertyDescriptor find = base.Find(name, ignoreCase);
                // ExactValue matches case-insensitively only when ignoreCase is set; otherwise it
                // must match exactly. Other names get only what the base collection already holds,
                // which may be null.
                if (string.Equals(name, ExactValuePropertyDescriptor.PROPERTY_NAME, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                {
                    if (find == null)
                    {
                        // Registered so that later lookups return this same descriptor.
                        find = new ExactValuePropertyDescriptor(Component);
                        Add(find);
                    }
                    else if (!(find is ExactValuePropertyDescriptor))
                    {
                        // 已经注册过同名的属性描述符 但type类型不一样
                        // 这里保留先注册的属性描述符，返回一个新的未注册的属性描述符
                        find = new ExactValuePropertyDescriptor(Component);
                    }
                }
                return find;
            }

            /// <summary>
            /// 类：提取绑定真实值的属性描述符(ExactValue)
            /// </summary>
            internal class ExactValuePropertyDescriptor : PropertyDescriptor
            {
                /// <summary>
                /// Gets or sets the component.
                /// </summary>
                /// <value>The component.</value>
                internal BindingSource Component { get; set; }
                /// <summary>
                /// 属性名称
                /// </summary>
                public const string PROPERTY_NAME = "ExactValue";

                /// <summary>
                /// </summary>
                /// <returns>The type of the property.</returns>
                public override Type PropertyType
                {
                    // The reported type follows the runtime type of the current value, so it can
                    // change each time the value does. Null reports object.
                    get
                    {
                        if (GetValue(Component) != null)
                        {
                            return GetValue(Component).GetType();
                        }
                        else
                        {
                            return typeof(Object);
                        }
                    }
                }

                /// <summary>
                /// 获取 <see cref="T:System.ComponentModel.MemberDescriptor"/> 或派生自 <see cref="T:System.ComponentModel.MemberDescriptor"/> 类型的名称。
                /// </summary>
                /// <returns>Gets the name of the member.</returns>
                public override string Name
                {
                    get { return PROPERTY_NAME; }
                }

                /// <summary>
                /// </summary>
                /// <returns>The type of the component this property is bound 
                /// to.</returns>
                public override Type ComponentType
                {
                    get { return typeof(BindingSource); }
                }


                /// <summary>
                /// 获取一个值，该值指示该属性是否为只读。
                /// </summary>
                /// <returns>如果属性为只读，则为 true；否则为 false。.</returns>
                public override bool IsReadOnly
                {
                    // Writable, so a two-way binding on ExactValue writes straight to Value.
                    get { return false; }
                }

                /// <summary>
                /// 初始化类的新实例 <see cref="ExactValuePropertyDescriptor"/> 类.
                /// </summary>
                /// <param name="component">The component.</param>
                public ExactValuePropertyDescriptor(EvnoTec.ZaldeLix.Ribbon.BindingSource component)
                    : base(PROPERTY_NAME, null)
                {
                    Component = component;
                }

                /// <summary>
                /// 指示是否可以将对象的值重置为默认值。
                /// </summary>
                /// <param name="component">要测试重置功能的组件。</param>
                /// <returns>
                /// 如果可以为此属性重置 <paramref name="component"/> 用于的指定组件，则为 true；否则为 false。
                /// </returns>
                public override bool CanResetValue(object component)
                {
                    // There is no default to go back to, so reset is refused and ResetValue does
                    // nothing.
                    return false;
                }

                /// <summary>
                /// 将 <paramref name="component"/> 用于的组件的值重置为该属性的默认值。
                /// </summary>
                /// <param name="component">要重置默认值的组件。</param>
                public override void ResetValue(object component)
                {
                }
                /// <summary>
                /// 获取一个值，该值指示该属性是否应该使其值在设计周期持久化。
                /// </summary>
                /// <param name="component">与该属性相关联的组件。</param>
                /// <returns>
                /// 如果应该保存属性的值，则为 true；否则为 false。 如果 <paramref name="component"/> 用于的 <see cref="M:System.ComponentModel.PropertyDescriptor.GetValue(System.Object)"/> 方法返回 true，则
                /// <see cref="M:System.ComponentModel.PropertyDescriptor.ShouldSerializeValue(System.Object)"/> 方法也返回 true。 如果 <see cref="M:System.ComponentModel.PropertyDescriptor.ShouldSerializeValue(System.Object)"/> 方法返回 false，<see cref="M:System.ComponentModel.PropertyDescriptor.GetValue(System.Object)"/> 方法不一定为 false。
                /// </returns>
                public override bool ShouldSerializeValue(object component)
                {
                    // Always true, so designers and serializers treat the value as set.
                    return true;
                }
                /// <summary>
                /// 获取该组件上此属性的当前值。
                /// </summary>
                /// <param name="component">带有属性的组件</param>
                /// <returns>
                /// 该组件上的属性的值。
                /// </returns>
                public override object GetValue(object component)
                {
                    // Each descriptor serves only the source it was made for. Any other component
                    // throws.
                    if (component != Component)
                        throw new NotSupportedException();
                    return Component.Value;
                }

                /// <summary>
                /// 在对象上设置一个值。
                /// </summary>
                /// <param name="component">要为其设置值的组件。</param>
                /// <param name="value">新值。</param>
                public override void SetValue(object component, object value)
                {
                    if (component != Component)
                        throw new NotSupportedException();
                    // Writing Value runs the change callback, which raises all the notifications.
                    Component.Value = value;
                }
            }
        }

        #region PropertyChanged Support

        /// <summary>
        /// 当定义绑定属性并绑定的UI对象的依赖属性发生变化时触发
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 值发生变化时触发(包括创建时的绑定)
        /// </summary>
        public event DependencyPropertyChangedEventHandler ValueChanged;

        /// <summary>
        /// Values the property changed callback.
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void ValuePropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as BindingSource)?.ValuePropertyChanged(e);
        }

        /// <summary>
        /// 通知属性变更
        /// </summary>
        /// <param name="name">属性名称</param>
        private void OnNormalPropertyChanged(String name)
        {
            // Listeners are read once, so one that unsubscribes during the call does not cause a
            // null reference.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        private void ValuePropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // ValueChanged fires before any PropertyChanged notification.
            if (ValueChanged != null)
                ValueChanged(this, e);

            OnNormalPropertyChanged("Value");
            OnNormalPropertyChanged(CustomBindingProperties.ExactValuePropertyDescriptor.PROPERTY_NAME);
            // The checker objects never change, but their indexers read the current value. Raising
            // their names makes bindings such as EqualTo[x] read again after a change.
            OnNormalPropertyChanged("EqualTo");
            OnNormalPropertyChanged("NotEqualTo");
            OnNormalPropertyChanged("SelfValidFor");
            OnNormalPropertyChanged("SelfValidForNot");
        }

        #endregion

        #region ICustomTypeDescriptor Members
        /// <summary>
        /// 返回此BindingSource实例的运行时属性描述符
        /// </summary>
        internal CustomBindingProperties Properties
        {
            get;
            set;
        }

        #endregion
    }

    #region VerifyChecker
    /// <summary>
    /// 检查值是否是期望值
    /// </summary>
    public class EqualityChecker : VerifyBase
    {
        /// <summary>
        ///索引器
        /// </summary>
        /// <param name="str">String value to compare or exclude against the Binding Source</param>
        /// <returns>True if str equals the BindingSource's current value ("null" is also supported)</returns>
        public bool this[string str]
        {
            get
            {
                // True exactly when the comparison holds, after the NotEqualTo inversion.
                return (VerifySource(str) != null);
            }
        }

        /// <summary>
        /// 初始化类的新实例 <see cref="EqualityChecker"/> 类.
        /// </summary>
        /// <param name="iv">The iv.</param>
        /// <param name="bVerifyNot">if set to <c>true</c> [b verify not].</param>
        public EqualityChecker(IValue iv, bool bVerifyNot)
            : base(iv, bVerifyNot)
        {
        }
    }

    /// <summary>
    /// Returns the source itself on a match and null otherwise, so a binding on it gets either an
    /// object or null.
    /// </summary>
    public class VerifyChecker : VerifyBase
    {
        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        public object this[string str]
        {
            get { return VerifySource(str); }
        }

        /// <summary>
        /// 初始化类的新实例 <see cref="VerifyChecker"/> 类.
        /// </summary>
        /// <param name="iv">The iv.</param>
        /// <param name="bVerifyNot">if set to <c>true</c> [b verify not].</param>
        public VerifyChecker(IValue iv, bool bVerifyNot)
            : base(iv, bVerifyNot)
        {
        }
    }

    /// <summary>
    /// 属性描述符：具有值校验功能的属性(校验属性本身)
    /// </summary>
    public class VerifyBase
    {
        #region C'Tor

        /// <summary>
        /// 初始化类的新实例 <see cref="VerifyBase"/> 类.
        /// </summary>
        /// <param name="iv">Value　details.</param>
        /// <param name="bVerifyNot">True if the comparison to be done is NOT equal to</param>
        protected VerifyBase(IValue iv, bool bVerifyNot)
        {
            Source = iv;
            VerifyNot = bVerifyNot;
        }

        #endregion

        #region Computed properties

        internal IValue Source { get; set; }

        /// <summary>
        /// 获取 校验属性本身
        /// </summary>
        protected object VerifySource(string str)
        {
            // str must not be null; the comparison calls a method on it.
            bool result = VerifyValue(str);

            // Inversion applies to every case, including null: NotEqualTo["null"] is true whenever
            // a value is set.
            if (VerifyNot)
                result = !(result);

            // A passing check yields the source object rather than true. EqualityChecker turns
            // that back into a bool.
            return result ? Source : null;
        }

        #endregion

        #region Validity Verification
        /// <summary>
        /// 比较Source成员的值与传入的值是否相同
        /// </summary>
        /// <param name="str">The string.</param>
        /// <returns>bool</returns>
        protected bool VerifyValue(string str)
        {
            // Source.Value == null <--> str equal "null"

            if (Source.Value == null)
                return str.Equals("null", StringComparison.CurrentCultureIgnoreCase);

            // 有值时直接和值比较 非string值 ToString后比较
            if (Source.Value is string)
                return str.Equals(Source.Value as string, StringComparison.CurrentCultureIgnoreCase);
            else
                return str.Equals(Source.Value.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// 反向取比较; 构造时确定可读写
        /// </summary>
        internal bool VerifyNot { get; set; }
        #endregion // Verify
    }
    #endregion
}
