/*
 * Keeps a single-selection ListBox selected after its selected item is removed from Items. It
 * selects the row now at the same position, or the new last row when the removed row was last, and
 * focuses that row's container. On load it forces single selection and records the selected index
 * and item. Each SelectionChanged either records the new selection or, when the recorded item has
 * vanished, picks the replacement. Setting the replacement raises SelectionChanged again, and that
 * nested call records it.
 */
namespace LibCsControls.Behaviors
{
    using System.Windows;
    using System.Windows.Controls;

    using Catel.IoC;
    using Catel.Windows.Interactivity;

    using CoreCs.Containers;

    using CoreCli.Log;

    using LibCsBaseControls.Helpers.FocusHelper;

    /// <summary>
    /// Listens for changes in the ListBox selection. Once the
    /// selected item does not belong to the list any more, will try
    /// to set the nearest item (iow. same index) as the selected.
    ///
    /// This behavior works only in Select-Single mode. We do not want
    /// to select next item when selection is gone (deleted etc.) since
    /// we don't know which direction is the right one, backwards or
    /// forward, up or down.
    /// </summary>
    public class SelectNearestListBoxItemWhenSelectedItemGone : BehaviorBase<ListBox>
    {
        /// <summary>
        /// Tag passed to FocusHelper.FocusOnce with each focus request.
        /// </summary>
        private const string focusTag = "SelectNearestListBoxItemWhenSelectedItemGone";
        /// <summary>
        /// Index and item from the last selection change that did not lead to a replacement; -1 and
        /// null mean nothing was selected.
        /// </summary>
        private int m_SelectedIndex;
        private object m_SelectedItem;

        private readonly ILog m_Log;

        #region Constructors

        /// <summary>
        /// The logger is resolved from Catel's IoC container, except in design mode, where it stays
        /// null.
        /// </summary>
        public SelectNearestListBoxItemWhenSelectedItemGone()
        {
            if (IsInDesignMode)
            {
                return;
            }

            if (m_Log == null)
            {
                m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("Wpf.Behaviors.SelectNearestListBoxItemWhenSelectedItemGone");
            }
        }

        #endregion

        #region Overrides of BehaviorBase<ListBox>

        /// <summary>
        /// The selection is recorded before the handler is attached, so the first SelectionChanged
        /// already compares against the state at load time.
        /// </summary>
        protected override void OnAssociatedObjectLoaded()
        {
            base.OnAssociatedObjectLoaded();

            if (m_Log.IsTrace())
            {
                m_Log.Trace("OnAssociatedObjectLoaded()");
            }

            if (m_Log.IsTrace())
            {
                m_Log.Trace("OnAssociatedObjectLoaded() - Setting SelectionMode to Single");
            }

            // Only one index and one item are remembered, so multiple selection cannot be tracked.
            AssociatedObject.SelectionMode = SelectionMode.Single;

            // Register current state
            SetCurrentSelection();

            // Register event
            AssociatedObject.SelectionChanged += AssociatedObjectOnSelectionChanged;
        }

        protected override void OnAssociatedObjectUnloaded()
        {
            if (m_Log.IsTrace())
            {
                m_Log.Trace("OnAssociatedObjectUnloaded()");
            }

            // Unregister event
            AssociatedObject.SelectionChanged -= AssociatedObjectOnSelectionChanged;

            base.OnAssociatedObjectUnloaded();
        }

        #endregion
        /// <summary>
        /// Removing the selected item clears the ListBox selection and raises this event with
        /// SelectedIndex -1; only that case leads to SelectNearestItem. If the user clears the
        /// selection while the item stays in the list, the else branch records -1 and null.
        /// </summary>
        private void AssociatedObjectOnSelectionChanged(object Sender, SelectionChangedEventArgs Args)
        {
            if (m_Log.IsTrace())
            {
                m_Log.Trace("AssociatedObjectOnSelectionChanged() - Selected {0}", AssociatedObject.SelectedIndex);
            }

            // Check if there is a selection at all or the selected item
            // is gone
            if (!IsNothingSelected() && SelectedItemGone())
            {
                if (m_Log.IsTrace())
                {
                    m_Log.Trace("AssociatedObjectOnSelectionChanged() - Selected item gone");
                }

                SelectNearestItem();
            }
            else
            {
                // Register current state
                SetCurrentSelection();
            }
        }

        /// <summary>
        /// Select item from ListBox items on the previously found index.
        /// </summary>
        private void SelectNearestItem()
        {
            // Is there anything to sync?
            if (AssociatedObject.Items == null || AssociatedObject.Items.Count == 0)
            {
                if (m_Log.IsTrace())
                {
                    m_Log.Trace("SelectNearestItem() - No more items");
                }

                // With no rows left, the recorded index and item are kept unchanged.
                return;
            }

            // If number of items is greater than selected index, it means
            // we can safely select the same index. In other case we need to
            // select the first nearest available on the index - 1
            if (AssociatedObject.Items.Count >= m_SelectedIndex + 1)
            {
                if (m_Log.IsTrace())
                {
                    m_Log.Trace("SelectNearestItem() - Selecting next item");
                }

                // Example: index 2 recorded in a five-row list, and that row removed. Four rows
                // remain and 4 >= 3, so index 2 now holds the row that followed the removed one.
                SetNewSelectedItem(m_SelectedIndex);
            }
            else
            {
                if (m_Log.IsTrace())
                {
                    m_Log.Trace("SelectNearestItem() - Selecting prev item");
                }

                // Example: index 4 was the last of five rows. After removal, 4 >= 5 fails, so
                // index 3, the new last row, is selected.
                SetNewSelectedItem(m_SelectedIndex - 1);
            }
        }

        /// <summary>
        /// Setting SelectedIndex raises SelectionChanged, and this behavior's handler records the
        /// new row as the current selection.
        /// </summary>
        private void SetNewSelectedItem(int Index)
        {
            // Select new item
            AssociatedObject.SelectedIndex = Index;

            // SelectNearestItem only passes indexes of 0 or more, but -1 would leave no row to
            // focus.
            if (Index < 0)
            {
                return;
            }

            // Focus item ASAP
            var
            item = AssociatedObject.ItemContainerGenerator.ContainerFromIndex(Index) as UIElement;

            FocusHelper.FocusOnce(focusTag, item);
        }

        /// <summary>
        /// True when the recorded state had no selection, so a selection that was never recorded
        /// cannot start a replacement.
        /// </summary>
        private bool IsNothingSelected()
        {
            return m_SelectedIndex == -1 || m_SelectedItem == null;
        }

        private bool SelectedItemGone()
        {
            // Both must hold: the ListBox has no selection now, and the recorded item is no longer
            // among Items. A selection that moved to another existing row fails the first test.
            return AssociatedObject.SelectedIndex == -1 && (AssociatedObject.Items == null || !AssociatedObject.Items.Contains(m_SelectedItem));
        }

        private void SetCurrentSelection()
        {
            m_SelectedIndex = AssociatedObject.SelectedIndex;
            m_SelectedItem = AssociatedObject.SelectedItem;
        }
    }
}
