/*
 * Moves keyboard focus into a ListBox's items once the ListBox is loaded, visible and has item
 * containers, using ListBoxHelper.FocusListBoxItem. If that succeeds at load time nothing is
 * subscribed; otherwise visibility changes and the generator's ContainersGenerated status each
 * queue an attempt on the dispatcher at Background priority. A failed attempt sleeps and requeues
 * itself at ContextIdle, up to a limit, and a success clears the counter and removes both
 * subscriptions.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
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
    public class FocusFirstListboxItem : BehaviorBase<System.Windows.Controls.ListBox>
    {
        /// <summary>
        /// The counter is incremented before the check, so a chain of failures reschedules five
        /// times and the sixth failure stops. The counter is not reset on stopping, so until a
        /// success each later trigger gets only one attempt.
        /// </summary>
        private const int m_FocusAttemptsLimit = 5;
        private static readonly ILog m_Log;
        private int m_FocusAttempts;

        /// <summary>
        /// Static, so the logger is resolved once per process, and not at all in the designer,
        /// where m_Log stays null.
        /// </summary>
        static FocusFirstListboxItem()
        {
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
                return;

            if (m_Log == null)
                m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("GasKitUI.ehaviors.FocusFirstListboxItem");
        }

        protected override void OnAssociatedObjectLoaded()
        {
            if (ListBoxHelper.FocusListBoxItem($"{nameof(FocusFirstListboxItem)}(Attached).OnAssociatedObjectLoaded", AssociatedObject, m_Log))
                return;

            AssociatedObject.IsVisibleChanged += AssociatedObjectOnIsVisibleChanged;
            // StatusChanged is removed as soon as containers are generated, so it triggers at most
            // one attempt per load; IsVisibleChanged keeps triggering until a focus succeeds.
            AssociatedObject.ItemContainerGenerator.StatusChanged += ItemContainerGeneratorOnStatusChanged;
            FocusIfVisible();
        }

        protected override void OnAssociatedObjectUnloaded()
        {
            AssociatedObject.ItemContainerGenerator.StatusChanged -= ItemContainerGeneratorOnStatusChanged;
            AssociatedObject.IsVisibleChanged -= AssociatedObjectOnIsVisibleChanged;
        }

        private void ItemContainerGeneratorOnStatusChanged(object Sender, EventArgs EventArgs)
        {
            if (AssociatedObject.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
            {
                AssociatedObject.ItemContainerGenerator.StatusChanged -= ItemContainerGeneratorOnStatusChanged;
                FocusIfVisible();
            }
        }

        private void AssociatedObjectOnIsVisibleChanged(object Sender, DependencyPropertyChangedEventArgs E)
        {
            FocusIfVisible();
        }

        private void FocusIfVisible()
        {
            // A hidden ListBox is skipped and retried when it becomes visible. Background priority
            // lets pending layout and rendering run before the attempt.
            if (AssociatedObject.IsVisible)
                Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(DoFocus));
        }

        private void DoFocus()
        {
            if (!ListBoxHelper.FocusListBoxItem($"{nameof(FocusFirstListboxItem)}(Attached).DoFocus", AssociatedObject, m_Log))
            {
                m_FocusAttempts++;
                if (m_FocusAttempts > m_FocusAttemptsLimit)
                    return;

                // Этот хак сделан для того, чтобы focus на ListBox, 
                // который лежит на вкладке гарантированно попадал при каждом переходе на эту вкладку.
                // Недостаток: первый фокус фиксируется со смещением.
                Thread.Sleep(100);
                // The sleep blocks the UI thread for 100 ms; ContextIdle then places the retry
                // after other pending dispatcher work.
                AssociatedObject.Dispatcher.BeginInvoke(DispatcherPriority.ContextIdle, new Action(DoFocus));
            }
            else
            {
                // Resetting gives the next load a full set of retries; after a success no event
                // drives focusing until the next load.
                m_FocusAttempts = 0;
                AssociatedObject.IsVisibleChanged -= AssociatedObjectOnIsVisibleChanged;
                AssociatedObject.ItemContainerGenerator.StatusChanged -= ItemContainerGeneratorOnStatusChanged;
            }
        }
    }
}
