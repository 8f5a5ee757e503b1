/*
 * Gathers the validation errors of the items in one or more observable collections into one flat
 * list and raises ValidationErrorsChanged when that list changes. SubscribeToItems maps each
 * collection to per-item validations made by the factory, seeds the list from them and watches
 * both the mapped collection and each validation's own error collection. The dictionary, keyed by
 * the source collection, keeps the mapper and its watcher so UnsubscribeFromItems and Dispose can
 * detach handlers, drop those errors and dispose them. Navigating to an item error scrolls to the
 * item and then raises ScrolledToItem.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Controls;
using Catel.Collections;
using CoreCs.Collections.impl;
using ObraLix.ViewModels;
using ObraLix.ViewModels.Helpers;

namespace LibCsBaseControls.ValidationNavigationService.impl
{
	internal class ItemsControlValidationHelper : IItemsControlValidationHelper
	{
		/// <summary>
		/// Keyed by the source collection instance; Item1 is the mapper from items to validations,
		/// Item2 the watcher whose Collection holds the current validations.
		/// </summary>
		private readonly Dictionary<object, Tuple<IDisposable, ObservableCollectionChangedHelper<IListItemControlValidation>>> m_TrackedItemsWithErrors =
				new Dictionary<object, Tuple<IDisposable, ObservableCollectionChangedHelper<IListItemControlValidation>>>();
		/// <summary>Validation errors. </summary>
		private readonly List<IValidationError> m_ValidationErrors = new List<IValidationError>();

		/// <summary>Control validation factory. </summary>
		private readonly IListItemControlValidationFactory m_ControlValidationFactory;

		public ItemsControlValidationHelper(IListItemControlValidationFactory ControlValidationFactory)
		{
			m_ControlValidationFactory = ControlValidationFactory;
		}

		public IEnumerable<IValidationError> ValidationErrors
		{
			get { return m_ValidationErrors; }
		}

		public void SubscribeToItems<TItem>(ObservableCollection<TItem> ItemsWithErrors, Action<TItem> ScrollToItem, IValidationResultHelperFactory<TItem> ValidationFactory) where TItem : class
		{
			// A collection already subscribed is ignored, so a second call neither duplicates its
			// errors nor replaces its ScrollToItem callback.
			if (m_TrackedItemsWithErrors.ContainsKey(ItemsWithErrors))
			{
				return;
			}
			// Each item gets a validation whose navigate callback goes through
			// NavigateToItemError, so the item's errors lead back to that item.
			var listOfValidationHelpers =
					new ObservableCollectionMapper
						<IListItemControlValidation,
						TItem>(ItemsWithErrors,
								Item => m_ControlValidationFactory.Create(Item, H => NavigateToItemError(ScrollToItem, H), ValidationFactory));

			// Validations present now are added without raising the changed event; only later
			// additions and removals seen by listSpy raise it.
			CollectionExtensions.ForEach<IListItemControlValidation>(listOfValidationHelpers, AddErrors);
			var listSpy = new ObservableCollectionChangedHelper
					<IListItemControlValidation
					>(listOfValidationHelpers, AddErrorsAndRaiseChangedEvent, RemoveErrorsAndRaiseChangedEvent);
			m_TrackedItemsWithErrors.Add(ItemsWithErrors, new Tuple<IDisposable, ObservableCollectionChangedHelper<IListItemControlValidation>>(listOfValidationHelpers, listSpy));
		}
		public void UnsubscribeFromItems<TItem>(ObservableCollection<TItem> ItemsWithErrors)
		{
			if (!m_TrackedItemsWithErrors.ContainsKey(ItemsWithErrors))
			{
				return;
			}
			// Each validation's errors are removed and the validation disposed before the watcher
			// and the mapper are disposed.
			m_TrackedItemsWithErrors[ItemsWithErrors].Item2.
																									 Collection.
																									 ForEach(RemoveErrors);
			m_TrackedItemsWithErrors[ItemsWithErrors].Item2.Dispose();
			m_TrackedItemsWithErrors[ItemsWithErrors].Item1.Dispose();
			m_TrackedItemsWithErrors.Remove(ItemsWithErrors);
			OnValidationErrorsChanged();
		}

		public void Dispose()
		{
			m_TrackedItemsWithErrors.Values.
															 ForEach(Tuple =>
															 {
																 Tuple.Item2.Dispose();
																 Tuple.Item2.Collection.ForEach(RemoveErrors);
																 Tuple.Item1.Dispose();
															 });
			m_TrackedItemsWithErrors.Clear();
			m_ValidationErrors.Clear();
			// Raised once at the end, even when no collection was tracked.
			OnValidationErrorsChanged();
		}

		/// <summary>Impement the decorator pattern on top of ScrollToItem so that ScrolledToItem
		/// event is raised after the ScrollToItem method is executed.</summary>
		/// <typeparam name="TItem">Item type.</typeparam>
		/// <param name="ScrollToItem">Scroll to item.</param>
		/// <param name="Item">Validation error.</param>
		private void NavigateToItemError<TItem>(Action<TItem> ScrollToItem, TItem Item) where TItem : class
		{
			ScrollToItem(Item);
			OnScrolledToItem();
		}
		private void AddErrorsAndRaiseChangedEvent(IListItemControlValidation Validation)
		{
			AddErrors(Validation);
			OnValidationErrorsChanged();
		}
		private void AddErrors(IListItemControlValidation Validation)
		{
			// Subscribing lets later changes to this item's errors reach the flat list without
			// rescanning every item.
			Validation.ValidationErrors.CollectionChanged += ValidationErrorsOnCollectionChanged;
			m_ValidationErrors.AddRange(Validation.ValidationErrors);
		}
		private void RemoveErrors(IListItemControlValidation Validation)
		{
			Validation.ValidationErrors.CollectionChanged -= ValidationErrorsOnCollectionChanged;
			// List.Remove drops one matching occurrence per error, so an error added twice needs
			// two removals.
			Validation.ValidationErrors.
								 ForEach(Error => m_ValidationErrors.Remove(Error));
			Validation.Dispose();
		}
		private void RemoveErrorsAndRaiseChangedEvent(IListItemControlValidation Validation)
		{
			RemoveErrors(Validation);
			OnValidationErrorsChanged();
		}
		private void ValidationErrorsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs Args)
		{
			var validationErrors = Sender as ObservableCollection<IValidationError>;
			if (validationErrors == null)
			{
				return;
			}
			// A Reset carries no OldItems, so the flat list is rebuilt from every tracked
			// validation rather than patched.
			if (Args.Action == NotifyCollectionChangedAction.Reset)
			{
				m_ValidationErrors.Clear();
				foreach (var tracked in m_TrackedItemsWithErrors.Values)
				{
					foreach (var validation in tracked.Item2.Collection)
					{
						m_ValidationErrors.AddRange(validation.ValidationErrors);
					}
				}
				OnValidationErrorsChanged();
				return;
			}
			if (Args.OldItems != null)
			{
				// The changed event fires once per removed or added error, so a change of three
				// errors raises it three times.
				foreach (IValidationError removedItem in Args.OldItems)
				{
					m_ValidationErrors.Remove(removedItem);
					OnValidationErrorsChanged();
				}
			}
			if (Args.NewItems != null)
			{
				foreach (IValidationError addedItem in Args.NewItems)
				{
					m_ValidationErrors.Add(addedItem);
					OnValidationErrorsChanged();
				}
			}
		}

		/// <summary>Raise scrolled to item event. </summary>
		private void OnScrolledToItem()
		{
			var handler = ScrolledToItem;
			if (handler != null) handler(this, EventArgs.Empty);
		}

		public event EventHandler ScrolledToItem;
		/// <summary>Raise validation errors changed event. </summary>
		private void OnValidationErrorsChanged()
		{
			var handler = ValidationErrorsChanged;
			if (handler != null) handler(this, EventArgs.Empty);
		}

		public event EventHandler ValidationErrorsChanged;
	}
}
