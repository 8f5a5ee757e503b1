/*
 * Selects the first tree item that satisfies the predicate given to the constructor, but only once
 * the tree is visible and every item container at every depth has been generated. Becoming visible
 * triggers a readiness check that does one of three things: waits for ItemsSource to fill, waits
 * for the root generator, or starts a recursive walk over the containers. Each level whose
 * generator is not ready yet adds one to a shared pending counter and gets a one-shot handler.
 * That handler walks the level's children, then subtracts one from the counter. When the counter
 * reaches zero it runs the final selection through TreeViewHelper.SelectFirstAvailAbleItem.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Catel;
using Catel.Windows.Interactivity;
using LibCsBaseControls.Helpers;
using LibCsControls.Common;
using LibCsControls.Helpers;

namespace LibCsControls.Behaviors
{
	/// <summary>
	/// Hack to select first available <see cref="TreeViewItem"/> of <see cref="TreeView"/>,
	/// since embedded expand-all solution does not work.
	/// <typeparam name="T">Type of item to match.</typeparam>
	/// </summary>
	public class TreeViewSelectFirstAvailableItem<T> : BehaviorBase<TreeView>
	{
		#region Fields

		/// <summary>
		/// Number of items in containers.
		/// </summary>
		private int m_ItemsCount;

		/// <summary>
		/// Function to detect which item is required.
		/// </summary>
		private readonly Predicate<T> m_IsMatch;

		/// <summary>
		/// Watches ItemsSource while the tree has no items. It is created only in that case and is
		/// disposed once items appear or when the tree unloads.
		/// </summary>
		private DependencyPropertyChangesListener m_Listener;

		#endregion //Fields

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TreeViewSelectFirstAvailableItem{T}"/> class.
		/// </summary>
		/// <param name="IsMatch">Function to detect which item is required.</param>
		public TreeViewSelectFirstAvailableItem(Predicate<T> IsMatch)
		{
			Argument.IsNotNull("IsMatch", IsMatch);

			m_IsMatch = IsMatch;
		}

		#endregion //Constructors

		#region Methods

		protected override void OnAssociatedObjectLoaded()
		{
			// Waiting for visibility means the readiness check runs each time the tree is shown,
			// not once at load.
			AssociatedObject.IsVisibleChanged += AssociatedObjectOnIsVisibleChanged;

			base.OnAssociatedObjectLoaded();
		}

		private void AssociatedObjectOnIsVisibleChanged(object Sender, DependencyPropertyChangedEventArgs DependencyPropertyChangedEventArgs)
		{
			if (AssociatedObject.IsVisible)
			{
				OnControlReady();
			}
		}

		protected override void OnAssociatedObjectUnloaded()
		{
			// Unsubscribing a handler that was never attached is harmless, so this is always safe
			// to call even if the root generator was ready at once.
			AssociatedObject.ItemContainerGenerator.StatusChanged -= ItemContainerGeneratorOnStatusChanged;
			AssociatedObject.IsVisibleChanged -= AssociatedObjectOnIsVisibleChanged;

			if (m_Listener != null)
			{
				m_Listener.ValueChanged -= ListenerOnValueChanged;
				m_Listener.Dispose();
				m_Listener = null;
			}

			base.OnAssociatedObjectUnloaded();
		}

		private void OnControlReady()
		{
			// With no items yet there is nothing to walk. The check is retried from
			// ListenerOnValueChanged when ItemsSource changes.
			if (AssociatedObject.Items.Count == 0)
			{
				if (m_Listener == null)
				{
					m_Listener = new DependencyPropertyChangesListener(AssociatedObject, ItemsControl.ItemsSourceProperty);
					m_Listener.ValueChanged += ListenerOnValueChanged;
				}
				return;
			}

			// The root containers are already built, so the walk can start right away.
			if (AssociatedObject.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
			{
				ExpandAndSelect();
				return;
			}

			// Otherwise the walk is deferred until the root generator reports ContainersGenerated.
			AssociatedObject.ItemContainerGenerator.StatusChanged += ItemContainerGeneratorOnStatusChanged;
		}

		private void ListenerOnValueChanged(object Sender, ValueChangedEventArgs ChangedEventArgs)
		{
			// An ItemsSource change that still leaves the tree empty keeps the listener alive and
			// waits for the next change.
			if (AssociatedObject.Items.Count == 0)
			{
				return;
			}

			// The listener is detached before the check runs again, so a later ItemsSource change
			// cannot start a second walk.
			m_Listener.ValueChanged -= ListenerOnValueChanged;
			m_Listener.Dispose();
			m_Listener = null;

			OnControlReady();
		}

		private void ItemContainerGeneratorOnStatusChanged(object Sender, EventArgs Args)
		{
		    if (AssociatedObject.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
		    {
		        AssociatedObject.ItemContainerGenerator.StatusChanged -= ItemContainerGeneratorOnStatusChanged;
		        ExpandAndSelect();
		    }
		}

		private void ExpandAndSelect()
		{
			// A true result means every level was already generated during this synchronous pass,
			// so selection happens now. On false, selection is left to the pending handlers.
			if (ExpandAndWaitForItemsGenerated(AssociatedObject))
			{
				TreeViewHelper.SelectFirstAvailAbleItem(AssociatedObject, m_IsMatch, true);
			}
		}

		private bool ExpandAndWaitForItemsGenerated(ItemsControl ParentContainer)
		{
			// A null container ends that branch with true and registers nothing.
			if (ParentContainer == null || ParentContainer.Items == null)
			{
				return true;
			}

			if (ParentContainer.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
			{
				// Cast<T> throws if any item at this level is not a T. The & operator does not
				// short-circuit, so every child branch is visited and registers its own handler
				// even after an earlier branch returned false.
				return ParentContainer.Items.Cast<T>()
				                      .Select(item => ParentContainer.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem)
				                      .Aggregate(true, (current, currentContainer) => current & ExpandAndWaitForItemsGenerated(currentContainer));
			}

			// Counts one more generator still to finish; the matching decrement is in
			// ContainerGeneratorHandler.
			Interlocked.Increment(ref m_ItemsCount);
			ParentContainer.ItemContainerGenerator.StatusChanged += new ContainerGeneratorHandler(ParentContainer, this).StatusChangedHandler;
			return false;
		}

		#endregion //Methods

		#region Classes

		/// <summary>
		/// Carries the container whose generator it listens to. This lets the handler find that
		/// container's items when the shared StatusChanged event fires.
		/// </summary>
		private class ContainerGeneratorHandler
		{
			private readonly ItemsControl m_ParentContainer;
			private readonly TreeViewSelectFirstAvailableItem<T> m_Behavior;

			public ContainerGeneratorHandler(ItemsControl ParentContainer, TreeViewSelectFirstAvailableItem<T> Behavior)
			{
				m_ParentContainer = ParentContainer;
				m_Behavior = Behavior;
			}

			public void StatusChangedHandler(object Sender, EventArgs Args)
			{
			    var generator = Sender as ItemContainerGenerator;
				Debug.Assert(generator != null, "'Sender' is not 'ItemContainerGenerator'.");
				if (generator.Status == GeneratorStatus.ContainersGenerated)
				{
					// Detaches itself first, so each generator is processed once.
					generator.StatusChanged -= StatusChangedHandler;
					foreach (T item in m_ParentContainer.Items)
					{
                        var container = generator.ContainerFromItem(item) as TreeViewItem;
						// Child levels are walked before the decrement below. Any child that is
						// still pending adds to the counter first, which keeps the counter from
						// reaching zero while deeper levels are outstanding.
						m_Behavior.ExpandAndWaitForItemsGenerated(container);
					}
					Interlocked.Decrement(ref m_Behavior.m_ItemsCount);
					// Zero means no registered generator is still pending. For example, a root
					// with two unready children starts at 2, and the second handler to finish
					// brings it to 0 and selects.
					if (m_Behavior.m_ItemsCount == 0)
					{
						TreeViewHelper.SelectFirstAvailAbleItem(m_Behavior.AssociatedObject, m_Behavior.m_IsMatch, true);
					}
				}
			}
		}

		#endregion
	}
}
