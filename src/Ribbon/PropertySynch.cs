using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Threading;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// Dependency属性重设置器
    /// 用于XAML绑定MarkupExtension的子实例，使用Binding作为依赖属性
    /// </summary>
    public class DependencyPropertySynch : PropertySynchBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DependencyPropertySynch"/> class.
        /// </summary>
        /// <param name="targetObj">The target OBJ.</param>
        /// <param name="targetProperty">The target property.</param>
        /// <param name="binding">The binding.</param>
        public DependencyPropertySynch(DependencyObject targetObj, DependencyProperty targetProperty, BindingBase binding)
            : base(targetObj, targetProperty, binding)
        { }

        #region 继承接口实现
        /// <summary>
        /// When implemented in a derived class, returns an object that is provided as the value of the target property for this markup extension.
        /// </summary>
        /// <param name="serviceProvider">A service provider helper that can provide services for the markup extension.</param>
        /// <returns>The object value to set on the property where the extension is applied.</returns>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // A dependency target can hold the binding itself, so WPF attaches the binding's own
            // expression.
            return this.Binding.ProvideValue(serviceProvider);
        }

        public override void OnObjectCloned(ObjectClonedEventArgs e)
        {
            if (e != null)
            {
                DependencyObject depObj = e.Target as DependencyObject;
                if (depObj != null)
                {
                    // Each clone gets the same binding applied. Property must be a
                    // DependencyProperty here.
                    BindingOperations.SetBinding(depObj, (Property as DependencyProperty), Binding);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// 通用属性重设置器
    /// 用于XAML绑定MarkupExtension的子实例，使用BindingSource管理属性改变时的生命周期
    /// </summary>
    public class NormalPropertySynch : PropertySynchBase
    {
        /// <summary>
        /// Gets or sets the setting flags.
        /// </summary>
        /// <value>
        /// The setting flags.
        /// </value>
        internal SettingFlag SettingFlags { get; set; }
        /// <summary>
        /// A plain CLR property cannot be a binding target, so the binding lives on this
        /// BindingSource and its changes arrive through ValueChanged.
        /// </summary>
        internal BindingSource CustomBinding { get; set; }

        #region Builders
        /// <summary>
        /// Initializes a new instance of the <see cref="NormalPropertySynch"/> class.
        /// </summary>
        /// <param name="targetObj">属性所在对象</param>
        /// <param name="targetProperty">属性</param>
        /// <param name="binding">属性绑定对象</param>
        public NormalPropertySynch(object targetObj, PropertyInfo targetProperty, BindingBase binding)
            : base(targetObj, targetProperty, binding)
        { }
        #endregion

        /// <summary>
        /// When implemented in a derived class, returns an object that is provided as the value of the target property for this markup extension.
        /// </summary>
        /// <param name="serviceProvider">A service provider helper that can provide services for the markup extension.</param>
        /// <returns>
        /// The object value to set on the property where the extension is applied.
        /// </returns>
        public override Object ProvideValue(IServiceProvider serviceProvider)
        {
            IProvideValueTarget provideValueTarget = (IProvideValueTarget)serviceProvider.GetService(typeof(IProvideValueTarget));
            // XAML load时回调，而运行时的绑定操作本身路由是不会通过此方法的：若此property可为绑定的运行时属性则必须绑定基本公共属性以反射设定底层对象
            if (provideValueTarget == null)
            {
                return null;
            }
            //// 建立BindingSource 并设置绑定
            if (CustomBinding == null)
            {
                // Reused once created; only the binding is set on it again.
                CustomBinding = new BindingSource();
            }
            BindingOperations.SetBinding(CustomBinding, BindingSource.BindingValueProperty, Binding);
            CustomBinding.ValueChanged += CustomBindingValueChanged;

            // 绑定ProvideValue的属性对象 用于TargetObject的双向绑定
            // 只接收INotifyPropertyChanged接口的实现类（纯Object无法变更属性 不需要通知）
            // 该操作在UI线程的消息循环中以DataBind优先级进行，并在HookPropertyChanged中使用弱引用

            Dispatcher uiDispatcher = Dispatcher.CurrentDispatcher;
            if (uiDispatcher != null)
            {
                // Hooking is deferred to DataBind priority. The weak reference keeps the queued
                // call from holding the target alive; if the target is collected first, nothing is
                // hooked.
                uiDispatcher.BeginInvoke(new Action<WeakReference>(HookPropertyChanged), DispatcherPriority.DataBind, new WeakReference(provideValueTarget.TargetObject));
            }
            else
            {
                HookPropertyChanged(provideValueTarget.TargetObject as INotifyPropertyChanged);
            }
            // 用于XAML初始化
            return CustomBinding.Value;
        }

        /// <summary>
        /// 消息循环中将绑定属性的变更通知挂接到目标对象
        /// </summary>
        /// <param name="refINotify">INPC支持的变更通知弱引用</param>
        private void HookPropertyChanged(WeakReference refINotify)
        {
            if (refINotify != null && refINotify.IsAlive)
            {
                HookPropertyChanged(refINotify.Target as INotifyPropertyChanged);
            }
        }

        /// <summary>
        /// 设定属性变更通知
        /// </summary>
        /// <param name="iNotify">INPC支持的变更通知对象</param>
        private void HookPropertyChanged(INotifyPropertyChanged iNotify)
        {
            if (iNotify != null)
            {
                iNotify.PropertyChanged += NormalPropertyChanged;
            }
        }

        /// <summary>
        /// Called when [object cloned].
        /// </summary>
        /// <param name="e">The <see cref="ObjectClonedEventArgs"/> instance containing the event data.</param>
        public override void OnObjectCloned(ObjectClonedEventArgs e)
        {
            if (e != null && e.Target != null)
            {
                HookPropertyChanged(e.Target as INotifyPropertyChanged);
            }
        }

        /// <summary>
        /// 运行时绑定绑定源发生变更(属性,依赖),回调被设定了定义了绑定属性的对象的通知属性
        /// </summary>
        /// <param name="sender">Binding的UI对象.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void CustomBindingValueChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Skips a change that this instance caused itself in NormalPropertyChanged. Otherwise
            // the value would bounce back and forth between the binding and the objects.
            if (!IsOnSetting(SettingFlag.DependencyProperty))
            {
                PropertyInfo normalPropertyInfo = Property as PropertyInfo;
                if (normalPropertyInfo != null && normalPropertyInfo.CanWrite)
                {
                    // Set around the write so that the PropertyChanged events raised by the
                    // objects are ignored.
                    SettingFlags |= SettingFlag.NormalProperty;
                    // Writes to every live hooked object: the original target and all its clones.
                    TraverseHookedObjects(OnValueChangedTraversing, e.NewValue);
                    SettingFlags &= ~SettingFlag.NormalProperty;
                }
            }
        }

        /// <summary>
        /// 用于遍历绑定源对象，设置新建绑定源的属性
        /// </summary>
        /// <param name="targetObject">The target object.</param>
        /// <param name="newValue">The new value.</param>
        private void OnValueChangedTraversing(object targetObject, object newValue)
        {
            //// 从目标源对象的属性值取值，只有新值与源属性值不一样的时候才进行设定
            PropertyInfo normalProperty = Property as PropertyInfo;
            // `!=` on object compares references, so a boxed value type read back counts as
            // different and is written again.
            if (normalProperty.GetValue(targetObject, null) != newValue)
            {
                normalProperty.SetValue(targetObject, newValue, null);
            }
        }

        /// <summary>
        /// 绑定源对象的属性发生变更的回调并设置为新建对象的属性值(OneWay: TwoWay:)
        /// </summary>
        /// <param name="sender">绑定源 bound对象.</param>
        /// <param name="e">绑定源的属性名(NULL表示多个属性变更).</param>
        private void NormalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // 非BindingSource发起的属性变更或是属性有效性检查变更
            PropertyInfo normalProperty = Property as PropertyInfo;
            // Ignores changes to other properties. A null or empty PropertyName means several
            // changed and passes through.
            if (IsOnSetting(SettingFlag.NormalProperty) || (e != null && !string.IsNullOrEmpty(e.PropertyName) && !string.Equals(e.PropertyName, normalProperty.Name)))
            {
                return;
            }

            // 从绑定源中读取依赖属性值 ReadOnly为写方式绑定的结果
            DependencyProperty depProperty = BindingSource.BindingValueProperty;
            // Only bindings that write toward the source (TwoWay, OneWayToSource, or Default that
            // binds two-way) get the object's value pushed back.
            if ((!depProperty.ReadOnly) && IsToSourceBinding() && sender != null)
            {
                Object newValue = normalProperty.GetValue(sender, null);
                // Value equality here, unlike the reference test when writing to the objects.
                if (!object.Equals(newValue, CustomBinding.GetValue(depProperty)))
                {
                    // Set around the write so that the resulting ValueChanged is not pushed back
                    // to the objects.
                    SettingFlags |= SettingFlag.DependencyProperty;
                    CustomBinding.SetValue(depProperty, newValue);
                    SettingFlags &= ~SettingFlag.DependencyProperty;
                }
            }
        }

        #region 依赖属性的绑定方式影响通用属性

        /// <summary>
        /// Determines whether this instance is to source binding.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is to source binding; otherwise, <c>false</c>.
        /// </returns>
        private bool IsToSourceBinding()
        {
            DependencyProperty bindingDependencyProperty = BindingSource.BindingValueProperty;
            BindingMode mode = GetBindingMode();
            switch (mode)
            {
                case System.Windows.Data.BindingMode.TwoWay:
                case System.Windows.Data.BindingMode.OneWayToSource:
                    return true;
                case System.Windows.Data.BindingMode.Default:
                    // 默认取值决定: 依赖属性元数据的BindsTwoWayByDefault
                    FrameworkPropertyMetadata metadata = bindingDependencyProperty.GetMetadata(CustomBinding) as FrameworkPropertyMetadata;
                    // Default follows BindingValueProperty's metadata; without
                    // FrameworkPropertyMetadata it counts as one-way.
                    return metadata != null ? metadata.BindsTwoWayByDefault : false;
                default:
                    break;
            }
            return false;
        }
        /// <summary>
        /// 获取混合了Binging与MultiBinding对象的绑定方式
        /// </summary>
        private BindingMode GetBindingMode()
        {
            // Checks in order: Binding, then MultiBinding, then the first active child of a
            // PriorityBinding (plain Binding children only). With none found, the mode is OneWay.
            DependencyProperty bindingDependencyProperty = BindingSource.BindingValueProperty;
            Binding binding = BindingOperations.GetBinding(CustomBinding, bindingDependencyProperty);
            MultiBinding multiBinding = BindingOperations.GetMultiBinding(CustomBinding, bindingDependencyProperty);
            PriorityBindingExpression prioritybinding = BindingOperations.GetPriorityBindingExpression(CustomBinding, bindingDependencyProperty);
            var mode = BindingMode.OneWay;
            if (binding != null)
            {
                mode = binding.Mode;
            }
            else if (multiBinding != null)
            {
                mode = multiBinding.Mode;
            }
            else if (prioritybinding != null)
            {
                foreach (BindingExpressionBase be in prioritybinding.BindingExpressions)
                {
                    if (be.Status == BindingStatus.Active)
                    {
                        Binding beBinding = be.ParentBindingBase as Binding;
                        mode = (beBinding == null) ? mode : beBinding.Mode;
                        return mode;
                    }
                }
                return mode;
            }
            return mode;
        }
        #endregion

        private bool IsOnSetting(SettingFlag flags)
        {
            // True only when every bit in flags is set.
            return (SettingFlags & flags) == flags;
        }

        #region Internal 状态处理

        /// <summary>
        /// 设定标志，控制属性变更时的递归调用
        /// </summary>
        [Flags]
        internal enum SettingFlag
        {
            /// <summary>
            /// 作为通知方：没有属性变更时的标志
            /// </summary>
            None = 0x0,

            /// <summary>
            /// 作为通知方：已经将DependencyProperty同步到NormalProperty
            /// 由于NormalProperty得Set引起的Property Changed事件
            /// </summary>
            NormalProperty = 0x1,

            /// <summary>
            /// 作为通知方：已经将NormalProperty同步到DependencyProperty
            /// 由于DependencyProperty得Set发起的Property Changed事件
            /// </summary>
            DependencyProperty = 0x2,
        }

        #endregion
    }

    /// <summary>
    /// 属性重设置器基类
    /// </summary>
    public abstract class PropertySynchBase
    {
        /// <summary>
        /// 在派生类中重写时，返回作为此标记扩展的目标属性值提供的对象。
        /// </summary>
        /// <param name="serviceProvider">可以提供标记扩展服务的服务提供程序帮助器。</param>
        /// <returns>要在应用该扩展的属性上设置的对象值。</returns>
        public abstract object ProvideValue(IServiceProvider serviceProvider);

        /// <summary>
        /// PropertySynchBase对象所挂接的对象(弱引用):
        /// 构造时的目标对象以及其后克隆出的对象
        /// </summary>
        internal List<WeakReference> HookedObjects { get; set; } = new List<WeakReference>();

        /// <summary>
        /// Gets the binding.
        /// </summary>
        /// <value>
        /// The binding.
        /// </value>
        protected BindingBase Binding { get; private set; }

        /// <summary>
        /// Gets the property.
        /// </summary>
        /// <value>
        /// The property.
        /// </value>
        protected object Property { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertySynchBase" /> class.
        /// </summary>
        /// <param name="targetObj">The target OBJ.</param>
        /// <param name="targetProperty">The target property.</param>
        /// <param name="binding">The binding.</param>
        protected PropertySynchBase(object targetObj, object targetProperty, BindingBase binding)
        {
            Binding = binding;
            Property = targetProperty;
            // Held weakly, so neither the target nor later clones are kept alive by this object.
            AddHookedTarget(targetObj);
            // Listens for clones only if the target implements INotifyObjectCloned.
            SetForClonableObject(targetObj as INotifyObjectCloned);
        }

        /// <summary>
        /// 添加一个可挂接的对象
        /// </summary>
        /// <param name="targetObj">The target object.</param>
        private bool AddHookedTarget(Object targetObj)
        {
            if (targetObj == null)
            {
                return false;
            }
            HookedObjects.Add(new WeakReference(targetObj));
            return true;
        }

        #region internal
        /// <summary>
        /// Traverses the hooked objects.
        /// </summary>
        /// <typeparam name="TArgs">The type of the T args.</typeparam>
        /// <param name="onTraversingCallBack">The on traversing call back.</param>
        /// <param name="args">The args.</param>
        protected void TraverseHookedObjects<TArgs>(OnTraversingActive<TArgs> onTraversingCallBack, TArgs args)
        {
            // 已失效的弱引用以及重复的对象将从列表中移除
            HashSet<object> hashCodeDic = new HashSet<object>(ReferenceEqualityComparer.Instance);
            // Walks backwards so that RemoveAt(i) shifts no entry still to be visited. The most
            // recently added object is visited first.
            int copyCount = HookedObjects.Count;
            for (int i = copyCount - 1; i >= 0; i--)
            {
                WeakReference weakref = HookedObjects[i];
                object target = weakref.Target;
                if (target != null)
                {
                    // Dead references and repeats of an already visited object are removed; each
                    // live object gets one callback.
                    if (!hashCodeDic.Contains(target))
                    {
                        hashCodeDic.Add(target);
                        onTraversingCallBack(target, args);
                        continue;
                    }
                }
                HookedObjects.RemoveAt(i);
            }
        }
        #endregion

        #region IsSharedOrShareable Support

        /// <summary>
        /// 遍历HookedObjects时使用的处理函数
        /// </summary>
        /// <typeparam name="TArgs">The type of the t args.</typeparam>
        /// <param name="targetObject">The target object.</param>
        /// <param name="args">The args.</param>
        protected delegate void OnTraversingActive<TArgs>(object targetObject, TArgs args);

        /// <summary>
        /// Called when [object cloned].
        /// </summary>
        /// <param name="e">The <see cref="ObjectClonedEventArgs"/> instance containing the event data.</param>
        public virtual void OnObjectCloned(ObjectClonedEventArgs e)
        {
        }

        /// <summary>
        /// 设置为克隆事件支持
        /// </summary>
        /// <param name="iNOC">The i noc.</param>
        private void SetForClonableObject(INotifyObjectCloned iNOC)
        {
            if (iNOC != null)
            {
                iNOC.ObjectCloned += ObjectCloned;
            }
        }

        /// <summary>
        /// 对象克隆事件处理：将克隆出的对象加入挂接对象并继续监听其克隆事件
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ObjectClonedEventArgs"/> instance containing the event data.</param>
        private void ObjectCloned(object sender, ObjectClonedEventArgs e)
        {
            // Runs before the clone joins HookedObjects.
            OnObjectCloned(e);

            if (e != null && e.Target != null)
            {
                if (AddHookedTarget(e.Target))
                {
                    // Listening on the clone too means clones of clones are also hooked.
                    SetForClonableObject(e.Target as INotifyObjectCloned);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// 对象克隆事件参数信息
    /// </summary>
    public class ObjectClonedEventArgs : EventArgs
    {
        #region Compution data

        private object mObjFrom;
        private object mObjTo;
        /// <summary>
        /// Gets the object from.
        /// </summary>
        /// <value>The object from.</value>
        public object Source
        {
            get { return mObjFrom; }
        }

        /// <summary>
        /// Gets the object to.
        /// </summary>
        /// <value>The object to.</value>
        public object Target
        {
            get { return mObjTo; }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ObjectClonedEventArgs"/> class.
        /// </summary>
        /// <param name="objFrom">The object from.</param>
        /// <param name="objTo">The object to.</param>
        public ObjectClonedEventArgs(object objFrom, object objTo)
        {
            // Source is the object cloned; Target is the new copy.
            mObjFrom = objFrom;
            mObjTo = objTo;
        }
    }
}
