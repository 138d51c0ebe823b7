namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Linq;
  using System.Windows;

  /// <summary>
  /// Base of a tab bar's model: every item is in the drop-down collection (in order), and the items that fit
  /// the available width, in the same order, are shown as tabs. The current item is always shown.
  /// </summary>
  public abstract class TabsData : DependencyObject, System.IDisposable
  {
    public enum TabAction
    {
      AddShowNew,
      Activate,
      Delete
    }

    public enum TabLocation
    {
      First,
      Last
    }

    public readonly static DependencyProperty IsOverflowButtonVisibleProperty = DependencyProperty.Register("IsOverflowButtonVisible", typeof(bool), typeof(TabsData), new PropertyMetadata(false));
    public bool IsOverflowButtonVisible { get { return (bool)GetValue(IsOverflowButtonVisibleProperty); } protected set { SetValue(IsOverflowButtonVisibleProperty, value); } }

    public bool IsDisposed { get; private set; }

    /// <summary>
    /// The width taken by the items shown as tabs
    /// </summary>
    public double CurrentTabItemsWidth { get; set; }

    /// <summary>
    /// The width the tab bar has for its tabs
    /// </summary>
    public double TabItemsTotalAvailableWidth { get; set; }

    /// <summary>
    /// The tabs shown (or being rebuilt, before they are assigned to the bound tabs collection)
    /// </summary>
    protected ObservableCollection<TabItemData> NewTabCollection { get; set; }

    /// <summary>
    /// A copy of the drop-down collection, in order
    /// </summary>
    protected ObservableCollection<TabItemData> DropDownCollection { get; set; }

    #region Members of the derived tab models
    protected abstract double GetTabItemsTotalAvailableWidth();
    protected abstract double GetTabItemWidth(TabItemData tabItemData);
    protected abstract TabItemData GetCurrentTabItem();
    protected abstract double UpdateTabWidth(TabItemData tabItemData, bool remove);
    protected abstract void CreateNewTabCollection();
    protected abstract void CreateNewDropDownCollection();
    protected abstract void AssignUpdatedTabCollection();
    protected abstract void AddToDropDown(TabItemData tabItemData);
    protected abstract bool IsInDropDown(TabItemData tabItemData);
    protected abstract bool IsInTab(TabItemData tabItemData);
    protected abstract void AddToTab(TabItemData tabItemData);
    protected abstract void RemoveFromTab(TabItemData tabItemData);
    protected abstract int GetTabsCount();
    protected abstract int GetDropDownItemsCount();
    protected abstract void RemoveFromDropDown(TabItemData tabItemData);
    #endregion

    public void Dispose()
    {
      DoDispose();
    }

    protected virtual void DoDispose()
    {
      IsDisposed = true;
    }

    /// <summary>
    /// Adds, activates or deletes an item, then shows the tabs that fit (the item added or activated among them)
    /// </summary>
    public void UpdateTabs(TabAction action, TabItemData tabItemData, bool updateVisibleTabs)
    {
      // A null item leaves the tabs and the overflow button untouched.
      if (tabItemData == null)
      {
        return;
      }

      switch (action)
      {
        case TabAction.AddShowNew:
          if (!IsInDropDown(tabItemData))
          {
            AddToDropDown(tabItemData);
          }
          break;
        case TabAction.Activate:
          if (!IsInDropDown(tabItemData))
          {
            // An item that is not in the drop-down changes nothing, not even the overflow button.
            return;
          }
          break;
        case TabAction.Delete:
          // The item is taken off the tabs before it leaves the drop-down. It is not disposed
          // here.
          if (IsInTab(tabItemData))
          {
            RemoveFromTab(tabItemData);
          }
          RemoveFromDropDown(tabItemData);
          break;
      }

      if (updateVisibleTabs)
      {
        // A deleted item cannot be the one kept visible, so the current item takes that role.
        ShowFittingTabs(action == TabAction.Delete ? null : tabItemData);
      }
      // This runs even without a reflow, so it compares the counts as they now stand. For example,
      // 5 drop-down items and 3 tabs make the button visible.
      UpdateOverflowButtonVisibility();
    }

    /// <summary>
    /// Shows again the tabs that fit the available width (after a resize, a title change or a move)
    /// </summary>
    /// <param name="moreSpace">True when the space grew; the tabs are taken again from the drop-down order either way</param>
    public void UpdateVisibleTabs(bool moreSpace)
    {
      ShowFittingTabs(null);
    }

    public void UpdateOverflowButtonVisibility()
    {
      IsOverflowButtonVisible = GetDropDownItemsCount() > GetTabsCount();
    }

    /// <summary>
    /// A drag of tabs starts: no other tab stays selected
    /// </summary>
    public void DragStarted()
    {
      CreateNewDropDownCollection();
      foreach (TabItemData item in DropDownCollection)
      {
        item.IsSelected = false;
      }
      // DropDownCollection is only filled between CreateNewDropDownCollection and this reset.
      DropDownCollection = null;
    }

    /// <summary>
    /// The drop-down index of the first or last tab shown, -1 when no tab is shown
    /// </summary>
    protected static int GetTabDrawingDropdownIdx<T>(TabLocation location, IList<T> tabs, IList<T> dropDown)
    {
      if (tabs == null || dropDown == null || tabs.Count == 0)
      {
        return -1;
      }

      T tab = location == TabLocation.First ? tabs[0] : tabs[tabs.Count - 1];
      // IndexOf also gives -1 when the tab is missing from the drop-down.
      return dropDown.IndexOf(tab);
    }

    /// <summary>
    /// Takes the items in drop-down order while they fit; the item that must be shown (else the current one)
    /// takes the place of the last ones when it does not fit.
    /// </summary>
    private void ShowFittingTabs(TabItemData mustShow)
    {
      TabItemsTotalAvailableWidth = GetTabItemsTotalAvailableWidth();
      CreateNewDropDownCollection();
      if (mustShow == null)
      {
        mustShow = GetCurrentTabItem();
      }

      var shown = new List<TabItemData>();
      double width = 0;
      foreach (TabItemData item in DropDownCollection)
      {
        double itemWidth = GetTabItemWidth(item);
        // Stops at the first item that does not fit, even if a later one is narrower, so the tabs
        // stay a leading run of the drop-down order. With 300 available and widths 120, 100, 90,
        // only the first two are shown, because the third would reach 310.
        if (width + itemWidth > TabItemsTotalAvailableWidth)
        {
          break;
        }
        shown.Add(item);
        width += itemWidth;
      }

      // An item that is absent from the drop-down is not forced in, even when it is the current
      // one.
      if (mustShow != null && !shown.Contains(mustShow) && DropDownCollection.Contains(mustShow))
      {
        double itemWidth = GetTabItemWidth(mustShow);
        // Drops the last tabs shown until the required item fits. With 300 available, tabs of 120
        // and 100 and a required item of 150, the 100 goes, giving 120 + 150 = 270. When the item
        // alone is wider than the space, it is shown alone and the width exceeds the space.
        while (shown.Count > 0 && width + itemWidth > TabItemsTotalAvailableWidth)
        {
          width -= GetTabItemWidth(shown[shown.Count - 1]);
          shown.RemoveAt(shown.Count - 1);
        }
        // The required item is never in the leading run, so it comes later in the drop-down order
        // and appending it keeps the tabs in that order.
        shown.Add(mustShow);
        width += itemWidth;
      }
      DropDownCollection = null;

      // NewTabCollection stays the tabs shown, the base of the next move (FileTabsData.DocumentWindowMoved)
      CreateNewTabCollection();
      // The bound tabs are reassigned only when the new sequence differs from what
      // CreateNewTabCollection leaves in NewTabCollection, so an unchanged layout leaves the bar
      // alone.
      bool changed = NewTabCollection == null || !NewTabCollection.SequenceEqual(shown);
      NewTabCollection = new ObservableCollection<TabItemData>(shown);
      if (changed)
      {
        AssignUpdatedTabCollection();
      }
      // This is set whether or not the bound tabs were reassigned.
      CurrentTabItemsWidth = width;
    }
  }
}
