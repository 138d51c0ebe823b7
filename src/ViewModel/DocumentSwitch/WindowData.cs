/*
 * Holds the state of one document window's tab as WPF dependency properties, so a tab bar can bind
 * to it, and wraps the actions on that window. Activate and IsActive go through the DocumentWindow
 * in DocWindow, which only derived classes can set. With no window, Activate does nothing and
 * IsActive reports false. Closing and the thumbnail flag are left abstract. Saving, copying the
 * path and opening the location do nothing unless a derived class overrides them.
 */
namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
  using System.Windows;
  using EvnoTec.ZaldeLix.Windows;

  /// <summary>
  /// The tab data of a document window: its title, tooltip and state, and the actions on the window
  /// </summary>
  public abstract class WindowData : TabItemData
  {
    /// <summary>
    /// Each property is registered with WindowData as its owner. The strings default to null and
    /// the flags to false, except CanClose, which defaults to true, so a tab can be closed unless a
    /// derived class says otherwise.
    /// </summary>
    public readonly static DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(WindowData), new PropertyMetadata(null));
    public string Title { get { return (string)GetValue(TitleProperty); } set { SetValue(TitleProperty, value); } }
    public readonly static DependencyProperty TooltipProperty = DependencyProperty.Register("Tooltip", typeof(string), typeof(WindowData), new PropertyMetadata(null));
    public string Tooltip { get { return (string)GetValue(TooltipProperty); } set { SetValue(TooltipProperty, value); } }
    public readonly static DependencyProperty HasTooltipProperty = DependencyProperty.Register("HasTooltip", typeof(bool), typeof(WindowData), new PropertyMetadata(false));
    public bool HasTooltip { get { return (bool)GetValue(HasTooltipProperty); } set { SetValue(HasTooltipProperty, value); } }
    public readonly static DependencyProperty IsModifiedProperty = DependencyProperty.Register("IsModified", typeof(bool), typeof(WindowData), new PropertyMetadata(false));
    public bool IsModified { get { return (bool)GetValue(IsModifiedProperty); } set { SetValue(IsModifiedProperty, value); } }
    public readonly static DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(WindowData), new PropertyMetadata(false));
    public bool IsReadOnly { get { return (bool)GetValue(IsReadOnlyProperty); } set { SetValue(IsReadOnlyProperty, value); } }
    public readonly static DependencyProperty IsDrawingPartiallyLoadedProperty = DependencyProperty.Register("IsDrawingPartiallyLoaded", typeof(bool), typeof(WindowData), new PropertyMetadata(false));
    public bool IsDrawingPartiallyLoaded { get { return (bool)GetValue(IsDrawingPartiallyLoadedProperty); } set { SetValue(IsDrawingPartiallyLoadedProperty, value); } }
    public readonly static DependencyProperty CanCloseProperty = DependencyProperty.Register("CanClose", typeof(bool), typeof(WindowData), new PropertyMetadata(true));
    public bool CanClose { get { return (bool)GetValue(CanCloseProperty); } set { SetValue(CanCloseProperty, value); } }
    public readonly static DependencyProperty IsPinnedProperty = DependencyProperty.Register("IsPinned", typeof(bool), typeof(WindowData), new PropertyMetadata(false));
    public bool IsPinned { get { return (bool)GetValue(IsPinnedProperty); } set { SetValue(IsPinnedProperty, value); } }

    public DocumentWindow DocWindow { get; protected set; }

    /// <summary>
    /// FileExists, IsFileBased and IsSaveAllowed are plain properties without change notification,
    /// unlike the dependency properties above, so bindings to them do not refresh when they change.
    /// </summary>
    public bool FileExists { get; set; }

    public bool IsFileBased { get; set; }

    public bool IsSaveAllowed { get; set; }

    /// <summary>
    /// True once the window's content is loaded (a non-drawing window is at once)
    /// </summary>
    public bool IsLoaded { get; protected set; } = true;

    public abstract bool HasThumbnail { get; }

    /// <summary>
    /// Whether the window of this tab is the active one of its frame
    /// </summary>
    public bool IsActive()
    {
      // A window counts as active only when it has an Owner whose ActiveDocumentWindow is this
      // same window instance, so a window without an owner is never active.
      return DocWindow != null && DocWindow.Owner != null && DocWindow.Owner.ActiveDocumentWindow == DocWindow;
    }

    public void Activate()
    {
      if (DocWindow != null)
      {
        DocWindow.Activate();
      }
    }

    /// <summary>
    /// Each derived tab decides how its window is closed; CanClose is not checked here.
    /// </summary>
    public abstract void Close();

    // A window without a file (not IsFileBased) has nothing to save, copy or show: the drawing tabs override these.
    public virtual void Save()
    {
    }

    public virtual void SaveAs()
    {
    }

    public virtual void CopyFullPath()
    {
    }

    public virtual void OpenFileLocation()
    {
    }
  }
}
