/*
 * Keeps selection following keyboard focus: whenever a ListBoxItem of the ListBox is about to
 * receive focus, that item is selected. This happens in the preview phase, before the focus change
 * completes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Catel.IoC;
using Catel.Windows.Interactivity;
using CoreCli.Log;
using CoreCs.Containers;

namespace LibCsControls.Behaviors
{
    /// <summary>
    ///     Selects focused ListBoxItem.
    /// </summary>
    public class ListBoxOnGotFocusSelectFocusedItem : BehaviorBase<ListBox>
    {
        private readonly ILog m_Log;

        public ListBoxOnGotFocusSelectFocusedItem()
        {
            if (IsInDesignMode)
                return;

            if (m_Log == null)
                m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("Behaviors.ListBoxOnGotFocusSelectFocusedItem");
        }

        protected override void OnAttached()
        {
            AssociatedObject.PreviewGotKeyboardFocus += AssociatedObjectOnPreviewGotKeyboardFocus;
        }

        private void AssociatedObjectOnPreviewGotKeyboardFocus(object Sender,
                                                               KeyboardFocusChangedEventArgs
                                                                   KeyboardFocusChangedEventArgs)
        {
            // OriginalSource is the element gaining focus; focus going to the ListBox itself or to
            // a control inside an item is not a ListBoxItem and is ignored.
            var item = KeyboardFocusChangedEventArgs.OriginalSource as ListBoxItem;
            if (item == null)
                return;
            item.IsSelected = true;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.PreviewGotKeyboardFocus -= AssociatedObjectOnPreviewGotKeyboardFocus;
        }
    }
}
