/*
 * Drives the internal static ResolveDbContent through reflection, because neither it nor its data
 * type is public. Resolve fills a ResolveReferencesData with a menu group name and a preview flag,
 * invokes the method on one customization element and returns the ribbon item it produces. Row
 * wraps given items in a customization RibbonRow. Each test builds an element tree, resolves it
 * once or twice, and checks the result's type, child order, mapped properties and Tag.
 */
using System;
using System.Reflection;
using EvnoTec.ZaldeLix.Ribbon;
using Xunit;
using Cui = EvnoTec.ZaldeLix.Customization;
using Zw = EvnoTec.Windows;

namespace ZcWindows.Tests
{
    // How ResolveContent turns the elements of a customization file into ribbon items (a tab's panels
    // are loaded when it is activated). Only the element kinds that need no template from ZcControls.xaml
    // resolve without WPF: row panels and fold panels.
    public class RibbonStartTests
    {
        /// <summary>
        /// Passing true makes GetType throw if the type name no longer exists, so the whole class
        /// fails at type initialization instead of with a null later.
        /// </summary>
        private static readonly Type ResolveContentType = typeof(Rule).Assembly.GetType("EvnoTec.ZaldeLix.Internal.Windows.ResolveContent", true);
        private static readonly Type ResolveDataType = typeof(Rule).Assembly.GetType("EvnoTec.ZaldeLix.Internal.Windows.ResolveReferencesData", true);

        private static Zw.RibbonItem Resolve(Cui.RibbonItem element, bool preview)
        {
            // The true argument lets CreateInstance use a non-public parameterless constructor.
            object data = Activator.CreateInstance(ResolveDataType, true);
            // GetField with only a name finds public fields, so MenuGroupName and Preview must
            // stay public fields for this to work.
            ResolveDataType.GetField("MenuGroupName").SetValue(data, "EXAMPLE");
            ResolveDataType.GetField("Preview").SetValue(data, preview);
            // The parameter type array selects the overload taking exactly a customization
            // RibbonItem and the data object; exceptions thrown inside it reach the test wrapped
            // in TargetInvocationException.
            MethodInfo resolve = ResolveContentType.GetMethod("ResolveDbContent", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(Cui.RibbonItem), ResolveDataType }, null);
            return (Zw.RibbonItem)resolve.Invoke(null, new[] { element, data });
        }

        private static Cui.RibbonRow Row(params Cui.RibbonItem[] items)
        {
            Cui.RibbonRow row = new Cui.RibbonRow();
            foreach (Cui.RibbonItem item in items)
                row.Items.Add(item);
            return row;
        }

        [Fact]
        public void RowPanel_RowsAreSeparatedByRowBreaks_AndSizesAndStylesAreMapped()
        {
            Cui.RibbonFoldPanel fold = new Cui.RibbonFoldPanel
            {
                Id = "Fold1",
                TopJustify = true,
                ResizePriority = 3,
                DefaultSize = Cui.RibbonFoldPanelItemSize.Medium,
                MinimumSize = Cui.RibbonFoldPanelItemSize.Small,
                MaximumSize = Cui.RibbonFoldPanelItemSize.Large,
                ResizeStyle = Cui.RibbonFoldPanelResizeStyle.ShrinkOneAtATime,
            };
            Cui.RibbonRowPanel rowPanel = new Cui.RibbonRowPanel { Id = "RowPanel1", Text = "Rows", ResizeStyle = Cui.RibbonRowPanelResizeStyle.TwoRows };
            // The first row holds one fold panel and the second holds two, so the expected flat
            // list is Fold1, one row break, Fold2, Fold3: one break between the two rows and none
            // after the last.
            rowPanel.Items.Add(Row(fold));
            rowPanel.Items.Add(Row(new Cui.RibbonFoldPanel { Id = "Fold2" }, new Cui.RibbonFoldPanel { Id = "Fold3" }));

            Zw.RibbonRowPanel result = Assert.IsType<Zw.RibbonRowPanel>(Resolve(rowPanel, false));

            Assert.Equal("RowPanel1", result.Id);
            Assert.Equal("Rows", result.Text);
            Assert.Equal(Zw.RibbonRowPanelResizeStyle.TwoRows, result.SubPanelResizeStyle);
            Assert.Collection(result.Items,
                item => Assert.Equal("Fold1", item.Id),
                item => Assert.IsType<Zw.RibbonRowBreak>(item),
                item => Assert.Equal("Fold2", item.Id),
                item => Assert.Equal("Fold3", item.Id));
            // Each customization size and resize-style value is expected to map to the same-named
            // value in the Windows enums.
            Zw.RibbonFoldPanel first = Assert.IsType<Zw.RibbonFoldPanel>(result.Items[0]);
            Assert.True(first.IsTopJustified);
            Assert.Equal(3, first.ResizePriority);
            Assert.Equal(Zw.RibbonFoldPanelSize.Medium, first.DefaultSize);
            Assert.Equal(Zw.RibbonFoldPanelSize.Small, first.MinSize);
            Assert.Equal(Zw.RibbonFoldPanelSize.Large, first.MaxSize);
            Assert.Equal(Zw.RibbonFoldPanelResizeStyle.ShrinkOneAtATime, first.SubPanelResizeStyle);
        }

        [Fact]
        public void FoldPanel_SkipsChildrenItCannotHold()
        {
            // A row, a row panel and a nested fold panel are all added, and none of them may
            // survive in the resolved fold panel.
            Cui.RibbonFoldPanel fold = new Cui.RibbonFoldPanel { Id = "Outer" };
            fold.Items.Add(Row(new Cui.RibbonFoldPanel { Id = "InRow" }));
            fold.Items.Add(new Cui.RibbonRowPanel { Id = "RowPanel" });
            fold.Items.Add(new Cui.RibbonFoldPanel { Id = "Nested" });

            Zw.RibbonFoldPanel result = Assert.IsType<Zw.RibbonFoldPanel>(Resolve(fold, false));

            Assert.Empty(result.Items);
        }

        [Fact]
        public void Preview_KeepsTheElementInTheTag_AndAnItemWithoutIdTakesTheElementId()
        {
            // Only ElementID is set and Id is left unset, so the resolved Id must come from
            // ElementID.
            Cui.RibbonRowPanel element = new Cui.RibbonRowPanel { ElementID = "ID_RowPanel_7" };

            Zw.RibbonItem preview = Resolve(element, true);
            Zw.RibbonItem loaded = Resolve(element, false);

            // With preview on, the source element is kept as the Tag; with preview off the Tag is
            // null. Only the preview result's Id is checked.
            Assert.Same(element, preview.Tag);
            Assert.Equal("ID_RowPanel_7", preview.Id);
            Assert.Null(loaded.Tag);
        }
    }
}
