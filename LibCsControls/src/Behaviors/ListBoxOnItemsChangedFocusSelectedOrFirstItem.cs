/*
 * Asks ListBoxHelper.FocusListBoxItem to focus an item each time the ListBox's container generator
 * reports ContainersGenerated while the list holds items. It listens for its whole attached
 * lifetime and makes one attempt per status change, with no retries.
 */
using System;
using System.Windows.Controls.Primitives;
using Catel.IoC;
using Catel.Windows.Interactivity;
using CoreCli.Log;
using CoreCs.Containers;
using LibCsBaseControls.Helpers;

namespace LibCsControls.Behaviors
{
    /// <summary>
    ///     Focuses first ListBoxItem when elements count becomes &gt;0.
    /// </summary>
    public class ListBoxOnItemsChangedFocusSelectedOrFirstItem : BehaviorBase<System.Windows.Controls.ListBox>
    {
        private ILog m_Log;

        public ListBoxOnItemsChangedFocusSelectedOrFirstItem()
        {
            if (IsInDesignMode)
                return;

            if (m_Log == null)
                m_Log =
                    IoC.Instance.ResolveType<ILog>().DuplicateAdd("Wpf.Behaviors.ListBoxFocusSelectedItemOnVisible");
        }

        protected override void OnAttached()
        {
            AssociatedObject.ItemContainerGenerator.StatusChanged += ItemContainerGeneratorOnStatusChanged;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.ItemContainerGenerator.StatusChanged -= ItemContainerGeneratorOnStatusChanged;
        }

        private void ItemContainerGeneratorOnStatusChanged(object Sender, EventArgs E)
        {
            // Generation finishing on an empty list, such as after clearing the items, is ignored;
            // the helper's result is not checked.
            if (AssociatedObject.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated
                && AssociatedObject.Items.Count > 0)
            {
                ListBoxHelper.FocusListBoxItem($"{nameof(FocusFirstListboxItem)}(Attached).DoFocus", AssociatedObject, m_Log);
            }
        }
    }
}
