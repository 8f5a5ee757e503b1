/*
 * Attached bool that, when coerced to true on a ListBox, moves focus to an item through
 * ListBoxHelper, or to the ListBox itself when ItemsSource yields no items. If ListBoxHelper
 * reports no item ready for focus, the ListBox is recorded in the static m_ListBoxes set and a
 * ContainerGeneratorHandler waits on ItemContainerGenerator.StatusChanged to retry. Later
 * coercions for a ListBox still in the set are skipped, so only one handler waits per ListBox. The
 * handler unsubscribes and leaves the set when it focuses, when the ListBox unloads, or when an
 * event arrives more than 250 ms after the handler was created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Catel.IoC;
using CoreCli.Log;
using CoreCs.Comparers;
using CoreCs.Containers;
using CoreCs.MethodExt;
using LibCsBaseControls.Helpers;
using LibCsBaseControls.Helpers.FocusHelper;

namespace LibCsControls.Attached
{
    public class FocusListboxItem
    {
        private static readonly ILog m_Log;

        public static readonly DependencyProperty FocusItemProperty =
            DependencyProperty.RegisterAttached
            ("FocusItem",
             typeof(bool),
             typeof(FocusListboxItem),
             new UIPropertyMetadata(false, PropertyChangedCallback, CoerceValueCallback));

        /// <summary>
        /// In design mode the constructor returns early and m_Log stays unassigned, so every use of
        /// it goes through TraceNullSafe.
        /// </summary>
        static FocusListboxItem() {

            if (DesignerProperties.GetIsInDesignMode(new DependencyObject())) {
                return;
            }

            if (m_Log == null) {
                m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("Wpf.Attached.FocusListboxItem");
            }
        }

        private const string FocusTag = "FocusListboxItem(Attached)";

        /// <summary>
        /// Membership marks a ListBox that already has a ContainerGeneratorHandler waiting; only
        /// that handler removes the entry.
        /// </summary>
        private static readonly HashSet<ListBox> m_ListBoxes = new HashSet<ListBox>(new ReferenceEqualityComparer<ListBox>());

        /// <summary>
        /// Focus work is done here rather than in the empty change callback, and the base value is
        /// returned unchanged on every path.
        /// </summary>
        private static object CoerceValueCallback(DependencyObject Obj, object BaseValue) {
            var sender = Obj as ListBox;

            m_Log.TraceNullSafe("Coerse Name: {0}; Value = {1}", sender.Name, BaseValue);

            if (!(bool)BaseValue) {
                return BaseValue;
            }

            if (m_ListBoxes.Contains(sender)) {
                m_Log.TraceNullSafe("FocusItem() Already waiting for ContainersGenerated, skip");
                return BaseValue;
            }

            // Counts items by enumerating ItemsSource; for example, an empty collection gives
            // count 0, and the ListBox itself receives focus instead of an item.
            var count = 0;

            EnumearbleExt.ForEach(sender.ItemsSource, T => count++);

            if (count == 0) {
                FocusHelper.Focus(string.Format("{0}.FocusItemCoerse", FocusTag), sender, null, null);

                m_Log.TraceNullSafe("Focus listbox, items = 0");
                return BaseValue;
            }

            if (ListBoxHelper.IsListBoxItemForFocusExist(string.Format("{0}.FocusItemCoerse", FocusTag), sender, m_Log)) {
                m_Log.TraceNullSafe("FocusItem() Containers generated");

                var result = ListBoxHelper.FocusListBoxItem(string.Format("{0}.FocusItemCoerse", FocusTag), sender, m_Log);

                m_Log.TraceNullSafe("FocusItem() result: {0}", result);
            } else {
                m_Log.TraceNullSafe("FocusItem() Focus failed, waiting for next generate containers cycle");

                m_ListBoxes.Add(sender);

                // The handler instance holds the ListBox and its creation time; the generator's
                // event reference keeps it alive until it unsubscribes.
                sender.ItemContainerGenerator.StatusChanged += new ContainerGeneratorHandler(sender).StatusChangedHandler;
            }

            return BaseValue;
        }

        private static void PropertyChangedCallback(DependencyObject Obj, DependencyPropertyChangedEventArgs Args) {

        }

        public static void SetFocusItem(ListBox obj, bool value) {
            obj.SetValue(FocusItemProperty, value);
        }

        public static bool GetFocusItem(ListBox obj) {
            return (bool)obj.GetValue(FocusItemProperty);
        }

        private class ContainerGeneratorHandler {
            /// <summary>
            /// Window, measured from construction, in which a StatusChanged event may still trigger
            /// focus; for example, an event 300 ms after creation exceeds 250 and only cleans up.
            /// </summary>
            private static TimeSpan m_TimeToFocusLimit = TimeSpan.FromMilliseconds(250);

            private readonly ListBox m_ParentContainer;
            private readonly DateTime m_CreationTime;

            public ContainerGeneratorHandler(ListBox ParentContainer) {
                m_ParentContainer = ParentContainer;
                m_CreationTime = DateTime.Now;

                m_ParentContainer.Unloaded += ParentContainerOnUnloaded;
            }

            /// <summary>
            /// Cleanup for a ListBox that unloads before focus succeeds, so the set releases it and
            /// a later coercion can start a new wait.
            /// </summary>
            private void ParentContainerOnUnloaded(object Sender, RoutedEventArgs Args) {
                m_ParentContainer.Unloaded -= ParentContainerOnUnloaded;
                m_ParentContainer.ItemContainerGenerator.StatusChanged -= StatusChangedHandler;

                m_ListBoxes.Remove(m_ParentContainer);
            }

            public void StatusChangedHandler(object Sender, EventArgs Args) {
                var sender = Sender as ItemContainerGenerator;

                if (sender == null) {
                    return;
                }

                // The timeout is checked only when a StatusChanged event arrives; with no events,
                // the handler stays subscribed until Unloaded.
                if ((DateTime.Now - m_CreationTime).TotalMilliseconds > m_TimeToFocusLimit.TotalMilliseconds) {
                    sender.StatusChanged -= StatusChangedHandler;
                    m_ParentContainer.Unloaded -= ParentContainerOnUnloaded;

                    m_ListBoxes.Remove(m_ParentContainer);

                    m_Log.TraceNullSafe("StatusChangedHandler() - Timeout");
                    return;
                }

                // No item is ready yet: the handler stays subscribed and tries again on the next
                // status change.
                if (!ListBoxHelper.IsListBoxItemForFocusExist(
                    string.Format("{0}.StatusChangedHandler", FocusTag), m_ParentContainer, m_Log))
                {
                    return;
                }

                m_Log.TraceNullSafe("itemcontainergenerator Containers generated");

                // Unsubscribing and clearing the set happen before the focus attempt, so this
                // handler acts at most once even if focusing fails.
                sender.StatusChanged -= StatusChangedHandler;
                m_ParentContainer.Unloaded -= ParentContainerOnUnloaded;

                m_ListBoxes.Remove(m_ParentContainer);

                var result = ListBoxHelper.FocusListBoxItem("FocusListboxItem(Attached).StatusChangedHandler", m_ParentContainer, m_Log);

                m_Log.TraceNullSafe("FocusItem() result: {0}", result);
            }
        }
    }
}
