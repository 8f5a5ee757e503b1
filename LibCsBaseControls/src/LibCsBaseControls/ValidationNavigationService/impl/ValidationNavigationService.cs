/*
 * Collects validation errors and warnings from framework elements and from items controls, keeps
 * the element entries in one sorted list, and publishes which error is current. AddProblems
 * registers an element once and subscribes to its problem collections, rebuilding its entries
 * whenever they change; ClearProblems undoes this. The current error prefers an entry tied to the
 * focused element, then the first sorted element entry, then the first sorted items-control error.
 * A scroll to an item navigates to the first element entry, or defers that navigation until a
 * problem is next added. Dispose drops the helper subscriptions and disposes every tracked
 * element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CoreCli.Log;
using CoreCs.Comparers;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Helpers;
using JetBrains.Annotations;
using CoreCs.Containers;
using LibCsBaseControls.Helpers;

namespace LibCsBaseControls.ValidationNavigationService.impl
{
	public class ValidationNavigationService : IValidationNavigationService, IDisposable
	{
		/// <summary>
		/// Entries for all tracked elements, errors and warnings alike; re-sorted with
		/// m_NodeComparer after each add or remove batch, so First() is the top-ranked entry.
		/// </summary>
		readonly List<IControlValidationError> m_ValidationErrors = new List<IControlValidationError>();
		/// <summary>
		/// Shared ordering used both for this list and for picking the first items-control error in
		/// UpdateCurrentValidationProblem.
		/// </summary>
		readonly IComparer<IValidationError> m_NodeComparer = new ComparableTComparer<IValidationError>();
		readonly DispatcherEditableValue<IValidationError> m_CurrentValidationError = new DispatcherEditableValue<IValidationError>();
		readonly DispatcherEditableValue<IInputElement> m_CurrentFocusedElement = new DispatcherEditableValue<IInputElement>();
		/// <summary>
		/// One tracker per element; the key check makes AddProblems ignore repeats and
		/// ClearProblems ignore unknown elements.
		/// </summary>
		readonly Dictionary<FrameworkElement, ControlValidation> m_TrackedControls = new Dictionary<FrameworkElement, ControlValidation>();
		readonly Dictionary<object, IDisposable> m_TrackedItemsWithErrors = new Dictionary<object, IDisposable>();
		readonly ILog m_Log;
		/// <summary>
		/// Set when a scroll to an item arrives while no element entries exist; AddValues then
		/// navigates on the next added problem and clears it.
		/// </summary>
		bool m_NavigateToFirstError;
		readonly private IItemsControlValidationHelper m_ItemsControlValidationHelper;

        /// <summary>
        /// Both arguments are checked for null before subscribing to the helper's error-change and
        /// scroll notifications; Dispose removes both handlers.
        /// </summary>
        internal ValidationNavigationService(IItemsControlValidationHelper ItemsControlValidationHelper, [NotNull] ILog Log)
        {
            Catel.Argument.IsNotNull(() => ItemsControlValidationHelper);
            Catel.Argument.IsNotNull(() => Log);

            m_ItemsControlValidationHelper = ItemsControlValidationHelper;
            m_ItemsControlValidationHelper.ValidationErrorsChanged += ValidationErrorsOnCollectionChanged;
            m_ItemsControlValidationHelper.ScrolledToItem += OnScrolledToItem;

            m_Log = Log;
        }

        /// <summary>
        /// Default wiring builds the items-control helper around a list item validation factory.
        /// </summary>
        public ValidationNavigationService(ILog Log)
            : this(new ItemsControlValidationHelper(new ListItemControlValidationFactory()), Log)
        {
        }

        public IEnumerable<IControlValidationError> ValidationErrors
		{
			get { return m_ValidationErrors; }
		}

		public IValue<IValidationError> CurrentValidationError
		{
			get { return m_CurrentValidationError; }
		}

		public event EventHandler ValidationErrorsChanged;

		/// <summary>
		/// Null elements and elements already tracked are ignored, so a second call with new
		/// collections for the same element keeps the first ones until ClearProblems. Otherwise
		/// errors and warnings are appended, the list re-sorted, the current error recomputed and
		/// ValidationErrorsChanged raised.
		/// </summary>
		public void AddProblems(FrameworkElement Fe, IEnumerable Errors, IEnumerable Warnings)
		{
			if (Fe == null)
			{
				return;
			}

			if (m_TrackedControls.ContainsKey(Fe))
			{
				return;
			}

			Logs.Debug(m_Log, "AddProblems: {0}", Fe.GetType().Name);

			var control = new ControlValidation(Fe, Errors, Warnings);
			// Subscribing here means later changes to either collection rebuild this element's
			// entries through ControlErrorsOnProblemsChanged.
			control.ProblemsChanged += ControlErrorsOnProblemsChanged;
			m_TrackedControls.Add(Fe, control);
			AddValues(control.Fe, control.Errors);
			// Warnings are stored as entries flagged with IsWarnings true.
			AddValues(control.Fe, control.Warnings, true);
			m_ValidationErrors.Sort(m_NodeComparer);
			Logs.Debug(m_Log, "ValidationErrors count: {0}", m_ValidationErrors.Count);

			UpdateCurrentValidationProblem();
			OnControlsErrorsChanged();
		}

		/// <summary>
		/// Reverse of AddProblems: unsubscribes and disposes the tracker, drops the element's
		/// entries, then recomputes the current error and raises the change event.
		/// </summary>
		public void ClearProblems(FrameworkElement Fe)
		{
			if (Fe == null)
			{
				return;
			}

			if (!m_TrackedControls.ContainsKey(Fe))
			{
				return;
			}

			Logs.Debug(m_Log, "ClearProblems: {0}", Fe.GetType().Name);
			var control = m_TrackedControls[Fe];
			control.ProblemsChanged -= ControlErrorsOnProblemsChanged;
			control.Dispose();
			m_TrackedControls.Remove(Fe);
			RemoveControlErrors(Fe);
			Logs.Debug(m_Log, "ValidationErrors count: {0}", m_ValidationErrors.Count);
		
			UpdateCurrentValidationProblem();
			OnControlsErrorsChanged();
		}

		/// <summary>
		/// Records focus so the current error can follow the focused element;
		/// ValidationErrorsChanged is not raised here.
		/// </summary>
		public void SetCurrentFocusedElement(IInputElement Fe)
		{
			m_CurrentFocusedElement.Value = Fe;
			UpdateCurrentValidationProblem();
		}

		protected virtual void OnControlsErrorsChanged()
		{
			EventHandler handler = ValidationErrorsChanged;
			if (handler != null)
			{
				ValidationErrorsChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Removes every entry whose Control is this exact element, warnings included. The ToList
		/// copy lets the loop remove from m_ValidationErrors without enumerating it at the same
		/// time.
		/// </summary>
		void RemoveControlErrors(FrameworkElement Fe)
		{
			var nodesToRemove = m_ValidationErrors.Where(t => t.Control == Fe).ToList();
			foreach (var node in nodesToRemove)
			{
				m_ValidationErrors.Remove(node);
			}

			m_ValidationErrors.Sort(m_NodeComparer);
		}

		/// <summary>
		/// Rebuilds the sender element's entries wholesale instead of applying the collection
		/// delta: a collection going from 2 to 3 problems removes 2 entries and adds 3.
		/// </summary>
		private void ControlErrorsOnProblemsChanged(object Sender, EventArgs Args)
		{
			var control = Sender as ControlValidation;

			RemoveControlErrors(control.Fe);
			AddValues(control.Fe, control.Errors);
			AddValues(control.Fe, control.Warnings, true);
			m_ValidationErrors.Sort(m_NodeComparer);
			UpdateCurrentValidationProblem();
			OnControlsErrorsChanged();
		}

		/// <summary>
		/// Items-control errors only matter for the current error when there are no element
		/// entries, since element entries take priority in UpdateCurrentValidationProblem; this
		/// handler does not raise ValidationErrorsChanged.
		/// </summary>
		private void ValidationErrorsOnCollectionChanged(object Sender, EventArgs Args)
		{
			Logs.Debug(m_Log, "ItemsControlValidationHelper.ValidationErrors count: {0}", m_ItemsControlValidationHelper.ValidationErrors.Count());
		
			if (!m_ValidationErrors.Any()) {
				UpdateCurrentValidationProblem();
			}
		}

		/// <summary>
		/// Appends one ControlValidationError per problem object; a null collection adds nothing.
		/// If navigation was deferred, the first entry in the list is navigated to right after the
		/// first problem is added, and the flag is cleared.
		/// </summary>
		void AddValues(FrameworkElement Fe, IEnumerable Problems, bool IsWarnings = false)
		{
			if (Problems == null)
			{
				return;
			}

			foreach (var problem in Problems)
			{
                m_ValidationErrors.Add(new ControlValidationError(Fe, problem, IsWarnings));

				if (m_NavigateToFirstError)
				{
					m_NavigateToFirstError = false;
					m_ValidationErrors.First().Navigate();
				}
			}
		}

		public void AddItemsControlProblems<TItem>(ObservableCollection<TItem> ItemsWithErrors, Action<TItem> ScrollToItem, IValidationResultHelperFactory<TItem> ValidationFactory) where TItem : class
		{
			m_ItemsControlValidationHelper.SubscribeToItems(ItemsWithErrors, ScrollToItem, ValidationFactory);
		}

		public void ClearItemsControlProblems<TItem>(ObservableCollection<TItem> ItemsWithErrors)
		{
            m_ItemsControlValidationHelper.UnsubscribeFromItems(ItemsWithErrors);
		}

		/// <summary>
		/// Priority order: an entry matching the focused element, else a generic error built from
		/// the first sorted entry, else a generic error from the smallest items-control error, else
		/// null. With entries for elements A and B and focus on B, B's own entry becomes current,
		/// not a generic copy.
		/// </summary>
		void UpdateCurrentValidationProblem()
		{
			if (m_ValidationErrors.Any())
			{
				m_CurrentValidationError.Value = FindErrorForFocusedElement() ?? m_ValidationErrors.First().CreateGenericError();
			}
			else if (m_ItemsControlValidationHelper.ValidationErrors.Any())
			{
				m_CurrentValidationError.Value = m_ItemsControlValidationHelper.ValidationErrors.OrderBy(Error => Error, m_NodeComparer).First().CreateGenericError();
			}
			else
			{
				m_CurrentValidationError.Value = null;
			}

			var logMessage = m_CurrentValidationError.Value == null ? "null" : m_CurrentValidationError.Value.Problem;
			Logs.Debug(m_Log, "CurrentValidationError: {0}", logMessage);
		}

		/// <summary>
		/// A focused DataGridCell is replaced by its content element so matching runs against the
		/// cell's content. Returns the first sorted entry whose Control is the focused element or
		/// claims it through IIsValidatedByThis; null when nothing is focused.
		/// </summary>
		private IControlValidationError FindErrorForFocusedElement()
		{
			var focusedElement = m_CurrentFocusedElement.GetVal();

			var cell = focusedElement as DataGridCell;
			if (cell != null)
			{
				bool IsBindinigError;
				focusedElement = ContentControlHelper.GetDataGridCellContent(cell, null, out IsBindinigError);
			}

			if (focusedElement == null)
			{
				return null;
			}

			return m_ValidationErrors.FirstOrDefault(t => t.Control == focusedElement || IsElementValidatesBy(focusedElement, t.Control));
		}

		/// <summary>
		/// Only elements implementing IIsValidatedByThis can claim another element; a focus that is
		/// not a FrameworkElement is passed on as null.
		/// </summary>
		private bool IsElementValidatesBy(IInputElement CurrentFocus, FrameworkElement Element)
		{
			var validator = Element as IIsValidatedByThis;
			if (validator == null)
			{
				return false;
			}

			return validator.IsValidatedByThis(CurrentFocus as FrameworkElement);
		}

		/// <summary>
		/// After the helper scrolls to an item, navigate to the first element entry; if none exists
		/// yet, defer so AddValues navigates once a problem is added.
		/// </summary>
		private void OnScrolledToItem(object Sender, EventArgs Args)
		{
			if (m_ValidationErrors.Any())
			{
				m_ValidationErrors.First().Navigate();
			}
			else
			{
				m_NavigateToFirstError = true;
			}
		}

		/// <summary>
		/// Entries already in m_ValidationErrors stay in place; only subscriptions and trackers are
		/// released.
		/// </summary>
		public void Dispose()
		{
			m_ItemsControlValidationHelper.ValidationErrorsChanged -= ValidationErrorsOnCollectionChanged;
			m_ItemsControlValidationHelper.ScrolledToItem -= OnScrolledToItem;
			foreach (var control in m_TrackedControls.Values)
			{
				control.ProblemsChanged -= ControlErrorsOnProblemsChanged;
				control.Dispose();
			}
			m_TrackedControls.Clear();
		}

		/// <summary>
		/// Per-element tracker holding the element's errors and warnings and turning a
		/// CollectionChanged on either into ProblemsChanged; collections that are not
		/// INotifyCollectionChanged are stored but never observed.
		/// </summary>
		class ControlValidation : IDisposable
		{
		    public ControlValidation(FrameworkElement Fe, IEnumerable Errors, IEnumerable Warhings)
		    {
		    	this.Fe = Fe;
		    	this.Errors = Errors;
		    	Warnings = Warhings;
                Subscribe(Errors);
                Subscribe(Warhings);
            }
			[UsedImplicitly]
			public event EventHandler ProblemsChanged = (param0, param1) => { };
			public FrameworkElement Fe { get; private set; }
			public IEnumerable Errors { get; private set; }
			public IEnumerable Warnings { get; private set; }

			/// <summary>
			/// Detaches from both collections; until then their CollectionChanged events keep this
			/// tracker reachable.
			/// </summary>
			public void Dispose()
			{
				UnSubscribe(Errors);
				UnSubscribe(Warnings);
			}

			protected virtual void OnProblemsChanged()
			{
				ProblemsChanged(this, EventArgs.Empty);
			}

		    private void Subscribe(IEnumerable Problems)
		    {
                var onProblemsChanged = Problems as INotifyCollectionChanged;
                if (onProblemsChanged != null)
                {
                    onProblemsChanged.CollectionChanged += OnCollectionChanged;
                }
            }

            private void UnSubscribe(IEnumerable Problems)
		    {
                var onProblemsChanged = Problems as INotifyCollectionChanged;
                if (onProblemsChanged != null)
                {
                    onProblemsChanged.CollectionChanged -= OnCollectionChanged;
                }
            } 

			private void OnCollectionChanged(object Sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
		    {
                OnProblemsChanged();
            }
        }
    }
}
