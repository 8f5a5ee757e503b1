/*
 * Drives keyboard focus into a ListBox when it becomes visible or its selection changes, using
 * m_Log, m_Initialized, FocusTag, FocusElementAtIndex and the generator subscription members
 * inherited from ListBoxBehaviorBase. On becoming visible it subscribes to generator status
 * changes, selects index 0 when nothing is selected and focuses the element at the selected index;
 * on hiding it unsubscribes and clears m_Initialized. Changes of ItemsCount handle the empty list
 * once per visible period by focusing the ListBox itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Catel.IoC;
using CoreCs.Containers;
using LibCsBaseControls.Helpers.FocusHelper;
using CoreCli.Log;

namespace LibCsControls.Behaviors
{
    /// <summary>
    ///     Universal FocusHelper behavior.
    ///     Adding it to a ListBox you can be sure that the ListBox is focused as following.
    ///     1. If ListBox is Empty - focuses itself.
    ///     2. Else focuses SelectedItem if any or first ListBoxItem if there is no selected item in the list.
    /// </summary>
    /// <example>
    ///     <![CDATA[
    ///     <ListBox PreviewKeyDown="ListBox_PreviewKeyDown"
    ///     ItemsSource="{Binding Items}"
    ///     SelectedItem="{Binding SelectedItem}">
    ///         <i:Interaction.Behaviors>
    ///             <btc:ListBoxFocusSelectedItemOnVisible />
    ///         </i:Interaction.Behaviors>
    ///     </ListBox>
    /// ]]>
    /// </example>
    public class ListBoxFocusSelectedItemOnVisible : ListBoxBehaviorBase
    {
        /// <summary>
        /// Default -1 means no count has arrived yet, so a first real value, including 0, is a
        /// change and reaches ItemsCountChanged.
        /// </summary>
        public static readonly DependencyProperty ItemsCountProperty
            = DependencyProperty.Register("ItemsCount", typeof (int), typeof (ListBoxFocusSelectedItemOnVisible),
                                          new PropertyMetadata(-1, OnItemsCountChanged));

        /// <summary>
        /// In the designer no logger is resolved; otherwise one is resolved unless m_Log already
        /// holds one.
        /// </summary>
        public ListBoxFocusSelectedItemOnVisible()
        {
            if (IsInDesignMode)
                return;

            if (m_Log == null)
                m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("Wpf.Behaviors.ListBoxFocusSelectedItemOnVisible");
        }

        protected override void OnAssociatedObjectLoaded()
        {
            AssociatedObject.IsVisibleChanged += AssociatedObjectOnIsVisibleChanged;
            AssociatedObject.SelectionChanged += AssociatedObjectOnSelectionChanged;
            base.OnAssociatedObjectLoaded();
        }

        protected override void OnAssociatedObjectUnloaded()
        {
            AssociatedObject.IsVisibleChanged -= AssociatedObjectOnIsVisibleChanged;
            AssociatedObject.SelectionChanged -= AssociatedObjectOnSelectionChanged;
            base.OnAssociatedObjectUnloaded();
        }

        /// <summary>
        ///     I don't know why but if we assume it as property updated via binding
        ///     there can be 2 or even 3 different values of collection "in a row". Thus we use DependencyProperty.
        /// </summary>
        public int ItemsCount
        {
            get { return (int)GetValue(ItemsCountProperty); }
            set { SetValue(ItemsCountProperty, value); }
        }

        /// <summary>
        /// Static callback required by the property metadata; forwards to the behavior instance
        /// that owns the property.
        /// </summary>
        private static void OnItemsCountChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var listBox = O as ListBoxFocusSelectedItemOnVisible;
            if (listBox == null)
                return;

            listBox.ItemsCountChanged();
        }

        private void ItemsCountChanged()
        {
            m_Log.Debug("ItemsCountChanged: {0}", ItemsCount);
            // Only the first count change after a show acts; later ones just log until a hide
            // clears the flag.
            if (m_Initialized)
            {
                m_Log.Debug("ItemsCountChanged() - already initialized. Ignore.");
                return;
            }
            // Set before the visibility check, so a count that arrives while hidden also uses up
            // the single chance; only a later change to hidden clears it.
            m_Initialized = true;

            if (!AssociatedObject.IsVisible)
            {
                m_Log.Debug("ItemsCountChanged() - AssociatedObject.IsVisible: false. Do nothing");
                return;
            }

            // An empty list has no containers to focus, so the ListBox itself takes focus; for a
            // positive count nothing is done here.
            if (ItemsCount == 0)
            {
                FocusHelper.Focus($"{FocusTag}.FocusListBoxWhenNoItems", AssociatedObject);
                m_Log.Debug("ItemsCountChanged() - ItemsCount: 0, focusing whole ListBox");
            }
            else
            {
                m_Log.Debug("ItemsCountChanged() - ItemsCount: {0}, waiting for ListBoxItems", ItemsCount);
            }
        }

        private void AssociatedObjectOnIsVisibleChanged(object Sender,
                                                        DependencyPropertyChangedEventArgs
                                                            PropertyChangedEventArgs)
        {
            if (AssociatedObject.IsVisible)
            {
                // Generator status changes are only listened to while the ListBox is visible;
                // their handling is in ListBoxBehaviorBase.
                SubsribeToItemContainerGeneratorStatusChanged();

                // Setting the index raises SelectionChanged, whose handler also calls
                // FocusElementAtIndex, so focusing is requested twice in this case.
                if (AssociatedObject.SelectedIndex < 0)
                    AssociatedObject.SelectedIndex = 0;

                FocusElementAtIndex(WaitForContainersGenerated: false);
            }
            else
            {
                // Clearing m_Initialized lets the first count change after the next show act
                // again.
                UnsubsribeFromItemContainerGeneratorStatusChanged();
                m_Initialized = false;
            }
        }

        private void AssociatedObjectOnSelectionChanged(object Sender,
                                                        SelectionChangedEventArgs SelectionChangedEventArgs)
        {
            m_Log.Debug("ItemsCountChanged() - ItemsCount: 0, focusing whole ListBox");
            // Every selection change, from mouse, keyboard or code, moves focus to the selected
            // element without waiting for containers.
            FocusElementAtIndex(WaitForContainersGenerated: false);
        }
    }
}
