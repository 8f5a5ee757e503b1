/*
 * Extends the WPF TreeView with multi-selection of ISourcersTreeItem entries, mirrored in the
 * bindable SelectedSourcers collection, and with on-demand scrolling to the selected item. Mouse
 * presses arrive through event setters in an item container style built in code. Each handler
 * resolves the innermost TreeViewItem under the press, and plain, Ctrl and Shift clicks then
 * replace, toggle or extend the selection. Each change sets IsSelected on both the model item and
 * its container and keeps the collection in step. Keyboard navigation goes through
 * OnSelectedItemChanged instead, and a nested helper blocks automatic bring-into-view requests
 * unless focus is outside the tree or a key is held.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Catel.IoC;
using CoreCli.Log;
using CoreCs.Containers;
using CoreCs.MethodExt;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTree;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using LibCsBaseControls.Helpers.VisualTreeHelper.impl;

namespace GkLogView.Views
{
    internal class SourcersTreeView : TreeView
    {
        /// <summary>
        /// Used only to find a ToggleButton ancestor of the element under a left mouse press.
        /// </summary>
        private readonly IVisualTreeHelper m_VisualTreeHelper = new WpfVisualTreeHelper();
        /// <summary>
        /// When this collection is null, most handlers return early, and the add and remove helpers
        /// only set the IsSelected flags without recording anything.
        /// </summary>
        public static readonly DependencyProperty SelectedSourcersProperty = DependencyProperty.Register("SelectedSourcers", typeof (ObservableCollection<ISourcersTreeItem>), typeof (SourcersTreeView), new PropertyMetadata(null));


        /// <summary>
        /// The bool value is never read; the coerce callback acts as a trigger. WPF runs coercion
        /// on every SetValue, so each assignment, even of an unchanged value, scrolls to the
        /// selected item.
        /// </summary>
        public static readonly DependencyProperty ScrollToSelectedProperty = DependencyProperty.Register("ScrollToSelected", typeof(bool), typeof(SourcersTreeView), new PropertyMetadata(false, null, ScrollToSelectedCoerceValueCallback));
        /// <summary>
        /// Original source of the last recorded mouse press, compared by reference in
        /// IsMouseLocked.
        /// </summary>
        private object m_MouseButtonPressedOriginalSourcer;

        /// <summary>
        /// Stays null when the IoC container has no ILog registered.
        /// </summary>
        private readonly ILog m_Log;
        /// <summary>
        /// Container scrolled to last time, reused while the selected item has the same sourcer
        /// name.
        /// </summary>
        private TreeViewItem m_LastScrolledTreeItem;
        private readonly AutoScrollIssueFixer m_AutoScrollIssueFixer = new AutoScrollIssueFixer();

        public SourcersTreeView()
        {
            m_Log = IoC.Instance.TryResolveType<ILog>();
            if (m_Log != null)
            {
                m_Log = m_Log.DuplicateAdd("Controls.SourcersTreeView");
            }

            // Registered on the tree, these catch the routed events that bubble up from items at
            // any depth, so handlers must use OriginalSource to find the item concerned.
            AddHandler(TreeViewItem.ExpandedEvent, new RoutedEventHandler(OnTreeViewItemExpanded));
            AddHandler(TreeViewItem.CollapsedEvent, new RoutedEventHandler(OnTreeViewItemCollapsed));
            AddHandler(TreeViewItem.SelectedEvent, new RoutedEventHandler(OnTreeViewItemSelected));

            // Built in code and assigned to ItemContainerStyle; a style assigned later, for
            // example from XAML, replaces it together with all these handlers and bindings.
            var style = new Style(typeof (TreeViewItem));
            // In these setter handlers, Sender is the TreeViewItem the style is applied to.
            // Preview events tunnel through every ancestor item, so each handler checks that it is
            // the innermost item before acting.
            var setter = new EventSetter(PreviewMouseLeftButtonDownEvent, new MouseButtonEventHandler(OnTreeItemLeftMouseButtonDownHandler));
            style.Setters.Add(setter);

            var setter2 = new EventSetter(RequestBringIntoViewEvent, new RequestBringIntoViewEventHandler(OnTreeItemRequestBringIntoView));
            style.Setters.Add(setter2);

            var setter3 = new EventSetter(PreviewMouseLeftButtonUpEvent, new MouseButtonEventHandler(OnTreeItemLeftMouseButtonUpHandler));
            style.Setters.Add(setter3);

            var setter4 = new EventSetter(PreviewMouseRightButtonDownEvent, new MouseButtonEventHandler(OnTreeItemMouseRightMouseButtonDownHandler));
            style.Setters.Add(setter4);

            var setter5 = new EventSetter(PreviewMouseRightButtonUpEvent, new MouseButtonEventHandler(OnTreeItemMouseRightMouseButtonUpHandler));
            style.Setters.Add(setter5);

            // Paths are resolved against each container's DataContext, the ISourcersTreeItem it
            // displays.
            var setter6 = new Setter(TreeViewItem.IsExpandedProperty, new Binding {Path = new PropertyPath("Sourcer.Value.IsExpanded.Value")});
            style.Setters.Add(setter6);

            // TwoWay so that selection made by the TreeView itself, such as keyboard moves, is
            // written back to the model flag.
            var setter7 = new Setter(TreeViewItem.IsSelectedProperty, new Binding
                                                                        {
                                                                            Path=new PropertyPath("Sourcer.Value.IsSelected.Value"),
                                                                            Mode=BindingMode.TwoWay                                                                
                                                                        });
            style.Setters.Add(setter7);

            ItemContainerStyle = style;

            // Keyboard-driven selection changes are collected into SelectedSourcers here.
            SelectedItemChanged += OnSelectedItemChanged;
        }

        private void OnTreeItemRequestBringIntoView(object Sender, RequestBringIntoViewEventArgs E)
        {
            // Marking the request handled stops the surrounding ScrollViewer from scrolling the
            // item into view.
            if (!m_AutoScrollIssueFixer.IsRequestBringIntoViewAllowed(IsKeyboardFocusWithin))
            {
                E.Handled = true;
            }

            Trace.Write($"{DateTime.Now} - ");
            Trace.WriteLine($"OnTreeItemRequestBringIntoView()");
        }

        public ObservableCollection<ISourcersTreeItem> SelectedSourcers
        {
            get { return (ObservableCollection<ISourcersTreeItem>) GetValue(SelectedSourcersProperty); }
            set { SetValue(SelectedSourcersProperty, value); }
        }

        private static object ScrollToSelectedCoerceValueCallback(DependencyObject O, object BaseValue)
        {
            // Always returns BaseValue, so coercion never alters the value and only runs the
            // scroll as a side effect.
            var sourcersTreeView = O as SourcersTreeView;
            if (sourcersTreeView == null)
            {
                return BaseValue;
            }

            sourcersTreeView.DoScrollToSelected();

            return BaseValue;
        }

        private void DoScrollToSelected()
        {
            if (SelectedItem == null)
            {
                m_Log.TraceNullSafe("DoScrollToSelected() - SelectedItem is null");
                return;
            }

            var selectedSourcerTreeItem = SelectedItem as ISourcersTreeItem;
            if (selectedSourcerTreeItem == null)
            {
                m_Log.TraceNullSafe("DoScrollToSelected() - SelectedItem is not ISourcersTreeItem");
                return;
            }

            // Fast path that skips the full visual-tree scan when the cached container matches the
            // selection.
            if (IsLastScrolledItem(selectedSourcerTreeItem))
            {
                m_LastScrolledTreeItem.BringIntoView();
                m_Log.TraceNullSafe("DoScrollToSelected() - Scroll to cached TreeItem");

                return;
            }

            // Only containers that currently exist in the visual tree are found, so an item inside
            // an ungenerated branch ends with "Item not found".
            var treeViewItems = FindTreeViewItems(this);
            foreach (var treeViewItem in treeViewItems)
            {
                // Matches by reference against the DataContext, not by name, unlike the cache
                // check.
                if (ReferenceEquals(treeViewItem.DataContext, SelectedItem))
                {
                    m_LastScrolledTreeItem = treeViewItem;

                    treeViewItem.BringIntoView();
                    m_Log.TraceNullSafe("DoScrollToSelected() - Scroll to new TreeItem");

                    return;
                }
            }

            m_Log.TraceNullSafe("DoScrollToSelected() - Item not found");
        }

        /// <summary>
        /// Returns true only when both items have a non-null Sourcer.Value and the names are equal.
        /// </summary>
        private bool IsLastScrolledItem(ISourcersTreeItem SourcersTreeItem)
        {
            if (m_LastScrolledTreeItem == null)
            {
                return false;
            }

            var sourcersTreeItem = m_LastScrolledTreeItem.DataContext as ISourcersTreeItem;
            if (sourcersTreeItem == null || sourcersTreeItem.Sourcer.Value == null)
            {
                return false;
            }

            if (SourcersTreeItem == null || SourcersTreeItem.Sourcer.Value == null)
            {
                return false;
            }

            // Compares by name, not identity: if the cached container shows sourcer "A" and a
            // different item also named "A" is selected, the cached container is the one scrolled
            // into view.
            return (sourcersTreeItem.Sourcer.Value.Name == SourcersTreeItem.Sourcer.Value.Name);
        }

        public bool ScrollToSelected
        {
            get { return (bool) GetValue(ScrollToSelectedProperty); }
            set { SetValue(ScrollToSelectedProperty, value); }
        }

        private void OnTreeViewItemSelected(object Sender, RoutedEventArgs E)
        {
            // The Selected event is raised by the item being selected, so OriginalSource is always
            // a TreeViewItem here.
            var treeViewItem = (TreeViewItem) E.OriginalSource;
            treeViewItem.BringIntoView();
        }

        private void OnTreeViewItemCollapsed(object Sender, RoutedEventArgs E)
        {
            // Sender is the tree itself, so the collapsing item comes from OriginalSource; its
            // state is pushed to the model to match the IsExpanded binding.
            var element = (FrameworkElement) E.OriginalSource;
            var item = (ISourcersTreeItem) element.DataContext;
            item.Sourcer.Value.SetIsExpanded(false);
        }

        private void OnTreeViewItemExpanded(object Sender, RoutedEventArgs Args)
        {
            var element = (FrameworkElement) Args.OriginalSource;
            var item = (ISourcersTreeItem) element.DataContext;
            item.Sourcer.Value.SetIsExpanded(true);
        }

        private void OnTreeItemMouseRightMouseButtonUpHandler(object Sender, MouseButtonEventArgs E)
        {
            ProcessMouseRightButtonClick(Sender, E);
        }

        private void OnTreeItemMouseRightMouseButtonDownHandler(object Sender, MouseButtonEventArgs E)
        {
            // Records the press source; the button-up handler then does the selecting.
            LockMouseDown(E.OriginalSource);
        }

        /// <summary>
        /// Selects the clicked item alone only when it is not already part of the selection, so a
        /// right click inside an existing multi-selection keeps it. For example, with A and B
        /// selected, right-clicking B keeps both, while right-clicking C leaves only C.
        /// </summary>
        private void ProcessMouseRightButtonClick(object Sender, MouseButtonEventArgs E)
        {
            if (Sender == null)
            {
                return;
            }

            var treeViewItem = Sender as TreeViewItem;
            if (treeViewItem == null)
            {
                return;
            }

            // Skips ancestor items reached by the tunneling event and presses on an expander
            // button, for which GetTreeViewItemClicked returns null.
            if (!ReferenceEquals(treeViewItem, GetTreeViewItemClicked((FrameworkElement) E.OriginalSource, this)))
            {
                return;
            }

            var item = (ISourcersTreeItem) treeViewItem.DataContext;

            if (SelectedSourcers == null || SelectedSourcers.Count == 0)
            {
                SelectSingleItem(treeViewItem, item);
                return;
            }

            if (!SelectedSourcers_Contains(item))
            {
                SelectSingleItem(treeViewItem, item);
            }
        }

        private void OnTreeItemLeftMouseButtonUpHandler(object Sender, MouseButtonEventArgs E)
        {
            // The matching press was already processed by the left button-down handler.
            if (IsMouseLocked(E.OriginalSource))
            {
                ReleaseMouseDown();
                return;
            }

            // Releasing the button on the expander toggle changes no selection.
            if (E.OriginalSource is ToggleButton)
            {
                return;
            }

            var treeViewItem = Sender as TreeViewItem;
            if (treeViewItem == null)
            {
                return;
            }

            var item = (ISourcersTreeItem) treeViewItem.DataContext;
            if(item == null)
            {
                return;
            }

            // Same rule as the right-click path: keep an existing multi-selection that contains
            // the item, otherwise select it alone.
            if (SelectedSourcers == null || SelectedSourcers.Count == 0)
            {
                SelectSingleItem(treeViewItem, item);
                return;
            }

            if (!SelectedSourcers_Contains(item))
            {
                SelectSingleItem(treeViewItem, item);
            }
        }

        private void OnSelectedItemChanged(object Sender, RoutedPropertyChangedEventArgs<object> PropertyChangedEventArgs)
        {
            if (SelectedSourcers == null)
            {
                return;
            }

            // Skips the change when its source is the element recorded by the last mouse press.
            if (IsMouseLocked(PropertyChangedEventArgs.OriginalSource))
            {
                return;
            }

            // Key.Next and Key.Prior are PageDown and PageUp; these jumps always discard the
            // multi-selection.
            if(Keyboard.IsKeyDown(Key.Next) || Keyboard.IsKeyDown(Key.Prior) || Keyboard.IsKeyDown(Key.End) || Keyboard.IsKeyDown(Key.Home))
            {
                SelectedSourcers_DeselectAllAndClear();
            }

            // Arrow moves without Shift replace the selection; with Shift the old entries stay and
            // the newly reached item is added below, extending the set.
            if (Keyboard.IsKeyDown(Key.Up) || Keyboard.IsKeyDown(Key.Down) || Keyboard.IsKeyDown(Key.Left) || Keyboard.IsKeyDown(Key.Right))
            {
                if (!Keyboard.IsKeyDown(Key.LeftShift) && !Keyboard.IsKeyDown(Key.RightShift))
                {
                    SelectedSourcers_DeselectAllAndClear();
                }
            }

            var item = SelectedItem as ISourcersTreeItem;
            if (item == null)
            {
                return;
            }

            // Avoids duplicates when the item was already added by a mouse handler.
            if (SelectedSourcers_Contains(item))
            {
                return;
            }
            item.SetIsSelected(true);
            SelectedSourcers_Add(item);
        }

        private void OnTreeItemLeftMouseButtonDownHandler(object Sender, MouseButtonEventArgs ButtonEventArgs)
        {
            if (SelectedSourcers == null)
            {
                return;
            }

            if (IsMouseLocked(ButtonEventArgs.OriginalSource))
            {
                return;
            }

            // Presses on or inside the expander ToggleButton only expand or collapse.
            if (m_VisualTreeHelper.FindVisualParent<ToggleButton>(ButtonEventArgs.OriginalSource as DependencyObject) != null)
            {
                return;
            }

            if (Sender == null)
            {
                return;
            }

            var item = Sender as TreeViewItem;
            if (item == null)
            {
                return;
            }

            var treeViewItemClicked = GetTreeViewItemClicked((FrameworkElement) ButtonEventArgs.OriginalSource, this);
            // Acts only for the innermost item under the press, not for the ancestors the preview
            // event tunnels through.
            if (treeViewItemClicked != item)
            {
                return;
            }

            // Records the source so the button-up handler and OnSelectedItemChanged skip this same
            // press.
            LockMouseDown(ButtonEventArgs.OriginalSource);
            ProcessTreeViewItemClick(item);

            // Marking a Ctrl press handled stops the bubbling mouse-down from reaching the item's
            // own selection handling, which would otherwise reselect an item just toggled off.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                ButtonEventArgs.Handled = true;
            }
        }

        private void ProcessTreeViewItemClick(TreeViewItem Item)
        {
            if (Item.DataContext == null)
            {
                return;
            }

            var selectedSourcerTreeItem = Item.DataContext as ISourcersTreeItem;
            if (selectedSourcerTreeItem == null)
            {
                return;
            }
            // Ctrl is checked first, so Ctrl+Shift behaves as Ctrl.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                ProcessClickWithControl(Item, selectedSourcerTreeItem);
                return;
            }
            if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
            {
                ProcessClickWithShift(Item, selectedSourcerTreeItem);
                return;
            }
            SelectSingleItem(Item, selectedSourcerTreeItem);
        }

        /// <summary>
        /// Extends the selection from the anchor, the last entry in SelectedSourcers, to the
        /// clicked item, keeping all earlier entries.
        /// </summary>
        private void ProcessClickWithShift(TreeViewItem Item, ISourcersTreeItem SelectedSourcerTreeItem)
        {
            if (SelectedSourcers == null)
            {
                return;
            }

            var previouslySelectedSourcer = SelectedSourcers.LastOrDefault();
            if (previouslySelectedSourcer == null)
            {
                SelectedSourcers_Add(Item, SelectedSourcerTreeItem);
                return;
            }

            var treeViewItems = FindTreeViewItems(this);
            // DataContext is typed object, so == compares references here.
            var previouslySelectedSourcersTreeViewItem = treeViewItems.FirstOrDefault(TreeViewItem => TreeViewItem.DataContext == previouslySelectedSourcer);           

            // An anchor with no generated container cannot bound a range, so only the clicked item
            // is added.
            if (previouslySelectedSourcersTreeViewItem == null)
            {
                SelectedSourcers_Add(Item, SelectedSourcerTreeItem);
                return;
            }

            // Clicking the anchor itself changes nothing.
            if (ReferenceEquals(previouslySelectedSourcersTreeViewItem, Item))
            {
                return;
            }

            SelectedSourcers_Add(Item, SelectedSourcerTreeItem);

            // The flag flips at each end of the range, so only items strictly between the ends are
            // added, in visual-tree order whichever way the range runs. With items A, B, C, D, E,
            // anchor B and a click on E, E is added first and then C and D, so D becomes the next
            // anchor.
            var foundFirstItem = false;
            foreach (var treeViewItem in treeViewItems)
            {
                if (ReferenceEquals(treeViewItem, previouslySelectedSourcersTreeViewItem) || ReferenceEquals(treeViewItem, Item))
                {                    
                    foundFirstItem = !foundFirstItem;
                }
                else if (foundFirstItem)
                {
                    SelectedSourcers_Add(treeViewItem, (ISourcersTreeItem) treeViewItem.DataContext);
                }
            }
        }

        /// <summary>
        /// Toggles the clicked item's membership and leaves the rest of the selection alone.
        /// </summary>
        private void ProcessClickWithControl(TreeViewItem Item, ISourcersTreeItem SelectedSourcerTreeItem)
        {
            if (SelectedSourcers_Contains(SelectedSourcerTreeItem))
            {
                SelectedSourcers_Remove(Item, SelectedSourcerTreeItem);
                return;
            }

            SelectedSourcers_Add(Item, SelectedSourcerTreeItem);
        }

        private void SelectSingleItem(TreeViewItem Item, ISourcersTreeItem SelectedSourcerTreeItem)
        {
            SelectedSourcers_DeselectAllAndClear();
            SelectedSourcers_Add(Item, SelectedSourcerTreeItem);
        }

        private TreeViewItem GetTreeViewItemClicked(FrameworkElement sender, TreeView treeView)
        {
            // Hit-tests the top-left corner of the pressed element, not the mouse position, then
            // walks up to the nearest TreeViewItem.
            var point = sender.TranslatePoint(new Point(0, 0), treeView);

            var obj = treeView.InputHitTest(point) as DependencyObject;

            // Если мы кликнули по кнопке открытия/закрытия - ничего не возвращаем
            while (obj != null && !(obj is TreeViewItem))
            {
                // The expander toggle is a ButtonBase, so a hit inside it yields null and callers
                // ignore the press.
                if (obj is ButtonBase)
                {
                    return null;
                }

                obj = VisualTreeHelper.GetParent(obj);
            }

            return obj as TreeViewItem;
        }

        private void SelectedSourcers_Remove(TreeViewItem Item, ISourcersTreeItem SelectedSourcerTreeItem)
        {
            // Both flags are cleared even when SelectedSourcers is null.
            SelectedSourcerTreeItem.SetIsSelected(false);
            Item.IsSelected = false;

            if (SelectedSourcers == null)
            {
                return;
            }

            SelectedSourcers.Remove(SelectedSourcerTreeItem);
        }

        private void SelectedSourcers_DeselectAllAndClear()
        {
            if (SelectedSourcers == null)
            {
                return;
            }

            // Entries without a generated container get only their model flag cleared.
            var treeViewItems = FindTreeViewItems(this);
            SelectedSourcers.ForEach(Item =>
                                        {
                                            var viewItem = treeViewItems.FirstOrDefault(ViewItem => ReferenceEquals(ViewItem.DataContext, Item));
                                            if(viewItem != null)
                                            {
                                                viewItem.IsSelected = false;
                                            }

                                            Item.SetIsSelected(false);
                                        });
            SelectedSourcers.Clear();
        }

        private void SelectedSourcers_Add(TreeViewItem Item, ISourcersTreeItem SelectedSourcerTreeItem)
        {
            // Flags are set even when SelectedSourcers is null.
            SelectedSourcerTreeItem.SetIsSelected(true);
            // Selecting the container can raise SelectedItemChanged and reach
            // OnSelectedItemChanged, which may add the item itself; the Contains check below keeps
            // the collection free of duplicates.
            Item.IsSelected = true;

            if (SelectedSourcers == null)
            {
                return;
            }

            if (!SelectedSourcers_Contains(SelectedSourcerTreeItem))
            {
                SelectedSourcers_Add(SelectedSourcerTreeItem);
            }
        }

        private void SelectedSourcers_Add(ISourcersTreeItem Item)
        {
            if (SelectedSourcers == null)
            {
                return;
            }

            SelectedSourcers.Add(Item);
        }

        private bool SelectedSourcers_Contains(ISourcersTreeItem Item)
        {
            if (SelectedSourcers == null)
            {
                return false;
            }

            return SelectedSourcers.Contains(Item);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            Trace.WriteLine("OnKeyDown()");
            // The helper's flag is true from this key press until the next key release, which
            // allows bring-into-view requests while keys drive navigation.
            m_AutoScrollIssueFixer.OnPreviewKeyDown();       

            base.OnPreviewKeyDown(e);
        }

        protected override void OnPreviewKeyUp(KeyEventArgs e)
        {
            Trace.WriteLine("OnKeyUp()");
            m_AutoScrollIssueFixer.OnPreviewKeyUp();

            base.OnPreviewKeyUp(e);
        }

        private void LockMouseDown(object OriginalSource)
        {
            m_MouseButtonPressedOriginalSourcer = OriginalSource;
        }

        private bool IsMouseLocked(object OriginalSource)
        {
            return ReferenceEquals(m_MouseButtonPressedOriginalSourcer, OriginalSource);
        }

        private void ReleaseMouseDown()
        {
        }

        /// <summary>
        /// Depth-first, parent before children, so the list follows on-screen top-to-bottom order,
        /// which the Shift range walk relies on.
        /// </summary>
        private List<TreeViewItem> FindTreeViewItems(Visual Tree)
        {
            if (Tree == null)
            {
                return null;
            }

            var current = new List<TreeViewItem>();
            var element = Tree as FrameworkElement;
            if (element != null)
            {
                // Applying the template first makes the element's templated visual children exist
                // before they are counted.
                element.ApplyTemplate();
            }

            var count = VisualTreeHelper.GetChildrenCount(Tree);
            Visual child = null;
            for (var i = 0; i < count; i++)
            {
                child = VisualTreeHelper.GetChild(Tree, i) as Visual;
                var treeViewItem = child as TreeViewItem;
                if (treeViewItem != null)
                {
                    current.Add(treeViewItem);
                }

                // Recursion also descends into TreeViewItems, so nested items follow their parent
                // in the list.
                var results = FindTreeViewItems(child);
                foreach (var result in results)
                {
                    current.Add(result);
                }
            }
            return current;
        }

        /// <summary>
        /// Blocks bring-into-view requests made while the tree has keyboard focus and no key is
        /// held, such as those following mouse clicks, while still allowing them during keyboard
        /// navigation.
        /// </summary>
        private class AutoScrollIssueFixer
        {
            private bool m_UserInputWithKeyboard;           

            public void OnPreviewKeyDown()
            {
                m_UserInputWithKeyboard = true;
            }

            public void OnPreviewKeyUp()
            {
                m_UserInputWithKeyboard = false;
            }
    
            public bool IsRequestBringIntoViewAllowed(bool IsKeyboardFocusWithin)
            {
                // Requests are always allowed when keyboard focus is outside the tree.
                if (!IsKeyboardFocusWithin)
                {
                    Trace.WriteLine("IsRequestBringIntoViewAllowed() - true. !IsKeyboardFocusWithin");
                    return true;
                }

                if (m_UserInputWithKeyboard)
                {
                    Trace.WriteLine("IsRequestBringIntoViewAllowed() - true. m_UserInputWithKeyboard");
                    return true;
                }

                Trace.WriteLine("IsRequestBringIntoViewAllowed() - false");
                return false;
            }
        }
    }
}
