/*
 * Base behaviour that moves keyboard focus to a list box's selected item once its item containers
 * exist. On load it subscribes weakly to the ItemContainerGenerator's StatusChanged event. Each
 * time generation finishes while the list is visible, FocusElementAtIndex tries again. The
 * subscription ends once focus is placed, when the list is empty, or on unload. Subclasses call
 * FocusElementAtIndex themselves to start the same sequence.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Catel;
using IWeakEventListener = Catel.IWeakEventListener;
using Catel.Windows.Interactivity;
using CoreCli.Log;
using LibCsBaseControls.Helpers.FocusHelper;

namespace LibCsControls.Behaviors
{
  public class ListBoxBehaviorBase : BehaviorBase<ListBox>
  {
    /// <summary>
    /// Prefix for the names of the focus requests passed to FocusHelper.
    /// </summary>
    protected const string FocusTag = "ListBoxFocusSelectedItemOnVisible(Behavior)";

    protected bool            m_Initialized;

    protected ILog            m_Log;
    /// <summary>
    /// Non-null exactly while subscribed. The null check in
    /// SubsribeToItemContainerGeneratorStatusChanged uses it to prevent a second subscription.
    /// </summary>
    private IWeakEventListener m_StatusChangedListener;

    protected override void OnAssociatedObjectLoaded()
    {
      m_Log.TraceNullSafe("OnAssociatedObjectLoaded()");

      SubsribeToItemContainerGeneratorStatusChanged();
    }

    protected override void OnAssociatedObjectUnloaded()
    {
      UnsubsribeFromItemContainerGeneratorStatusChanged();
    }

    private void OnStatusChanged( object Sender, EventArgs E )
    {
      m_Log.TraceNullSafe("ListBox.ItemContainerGenerator.StatusChanged to {0}", AssociatedObject.ItemContainerGenerator.Status);

      // Intermediate statuses are ignored, because only a finished generation can supply the
      // selected item's container.
      if (AssociatedObject.ItemContainerGenerator.Status != GeneratorStatus.ContainersGenerated) return;

      if (!AssociatedObject.IsVisible)
      {
        m_Log.TraceNullSafe("OnStatusChanged() - AssociatedObject.IsVisible: false. Do nothing");
        return;
      }

      FocusElementAtIndex(true);
    }

    /// <summary>
    /// When WaitForContainersGenerated is true, the subscription is made first. If the container is
    /// missing now, the next finished generation calls back into this method.
    /// </summary>
    protected void FocusElementAtIndex( bool WaitForContainersGenerated )
    {
      if (WaitForContainersGenerated)
      {
        SubsribeToItemContainerGeneratorStatusChanged();
      }

      // With no items there is nothing to wait for, so the list itself gets focus and the
      // subscription ends.
      if (AssociatedObject.Items.Count == 0)
      {
        FocusHelper.Focus(string.Format("{0}.FocusListBoxWhenNoItems", FocusTag), AssociatedObject);
        UnsubsribeFromItemContainerGeneratorStatusChanged();
        m_Log.TraceNullSafe("FocusElementAtIndex() - No items. Focused whole ListBox.");
        return;
      }

      var SelectedIndex = AssociatedObject.SelectedIndex;
      // Returns without unsubscribing, so a later finished generation tries again.
      if (SelectedIndex < 0)
      {
        m_Log.TraceNullSafe("FocusElementAtIndex() - No selected item.");
        return;
      }

      m_Log.TraceNullSafe("ListBox.ItemContainerGenerator.Status: {0}", AssociatedObject.ItemContainerGenerator.Status);

      var itemContainer = AssociatedObject.ItemContainerGenerator.ContainerFromIndex(SelectedIndex) as UIElement;

      // The container may not be generated yet, for example under virtualization. Any subscription
      // stays in place so OnStatusChanged can retry.
      if (itemContainer == null)
      {
        return;
      }

      FocusHelper.Focus(string.Format("{0}.FocusListBoxItem", FocusTag), itemContainer, TimeSpan.FromSeconds(2.0));
      m_Log.TraceNullSafe("FocusElementAtIndex() - Focsing selected item.");

      // Once focus has been requested, further status changes are no longer needed.
      UnsubsribeFromItemContainerGeneratorStatusChanged();
    }

    protected void SubsribeToItemContainerGeneratorStatusChanged()
    {
      if (m_StatusChangedListener == null)
      {
        m_StatusChangedListener = WeakEventListener.SubscribeToWeakEvent(this, AssociatedObject.ItemContainerGenerator, "StatusChanged", new EventHandler<EventArgs>(OnStatusChanged));
      }
    }

    protected void UnsubsribeFromItemContainerGeneratorStatusChanged()
    {
      WeakEventListenerHelper.DetachAndNull(ref m_StatusChangedListener);
    }
  }
}
