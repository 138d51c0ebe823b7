namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
  using System.Windows;

  /// <summary>
  /// The data of one tab of a tab bar: selection (dragging) state and disposal
  /// </summary>
  public abstract class TabItemData : DependencyObject, System.IDisposable
  {
    public readonly static DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(TabItemData), new PropertyMetadata(false));
    public bool IsSelected { get { return (bool)GetValue(IsSelectedProperty); } set { SetValue(IsSelectedProperty, value); } }

    /// <summary>
    /// Only DoDispose sets this.
    /// </summary>
    public bool IsDisposed { get; private set; }

    /// <summary>
    /// Whether the tab can be dragged to another position
    /// </summary>
    public virtual bool IsDraggable()
    {
      return true;
    }

    /// <summary>
    /// An override of DoDispose must call the base, or IsDisposed never becomes true.
    /// </summary>
    public void Dispose()
    {
      DoDispose();
    }

    protected virtual void DoDispose()
    {
      IsDisposed = true;
    }
  }
}
