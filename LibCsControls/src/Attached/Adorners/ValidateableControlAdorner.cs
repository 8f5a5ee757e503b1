/*
 * Attaches validation display to WPF elements. An element is bound to a model through
 * ValidationModel and property names, and its read-only Errors, Warnings, HasErrors, HasWarnings
 * and visibility values are kept in step with what the model's INotifyDataErrorInfo and
 * INotifyDataWarningInfo report for those names. On load, each element is registered in a shared
 * static map from model instance to its elements, and the model's change events are routed through
 * that map to refresh every registered element on its own dispatcher. HasErrors and HasWarnings
 * then drive the AdornerBehavior border and adorner flags, and through a private ValidationShowing
 * flag they report problems to an IValidationNavigationService resolved from the IoC container.
 */
namespace LibCsControls.Attached.Adorners {
	using System;
	using System.Collections;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows;
	using Catel.Windows.Controls;
	using CoreCs.Comparers;
	using CoreCs.Containers;
	using global::Catel.Collections;
	using global::Catel.Data;
	using global::Catel.IoC;
	using LibCsBaseControls.Helpers;
	using LibCsBaseControls.ValidationNavigationService;
	using Result = CoreCli.Result;

	public static class ValidateableControlAdorner
	{
		#region Fields

		/// <summary>
		/// Changing the model detaches the element from the previous model's map entry and hooks
		/// load events; the element joins the new model's entry only when OnLoaded runs.
		/// </summary>
		public static readonly DependencyProperty ValidationModelProperty = DependencyProperty.RegisterAttached("ValidationModel", typeof(object),
			typeof(ValidateableControlAdorner), new PropertyMetadata(default(object), ValidationModelChanged));

		public static readonly DependencyProperty PropertyNameProperty = DependencyProperty.RegisterAttached("PropertyName", typeof(string),
			typeof(ValidateableControlAdorner), new PropertyMetadata(default(string), PropertyNameChanged));

		public static readonly DependencyProperty PropertyNamesProperty = DependencyProperty.RegisterAttached("PropertyNames", typeof(IEnumerable<string>),
			typeof(ValidateableControlAdorner), new PropertyMetadata(default(IEnumerable<string>), PropertyNamesChanged));

		/// <summary>
		/// When true, an empty property name is added to the queried names, which
		/// INotifyDataErrorInfo treats as a request for entity-level errors rather than one
		/// property's errors.
		/// </summary>
		public static readonly DependencyProperty ValidateBusinessRulesProperty = DependencyProperty.RegisterAttached("ValidateBusinessRules", typeof(bool),
			typeof(ValidateableControlAdorner), new PropertyMetadata(default(bool), OnValidateBusinessRulesChanged));

		/// <summary>
		/// Element shown as adorner content; when it is assigned, its own validation is suspended
		/// and hidden, so it only displays what it is bound to.
		/// </summary>
		public static readonly DependencyProperty ValidationAdornerProperty = DependencyProperty.RegisterAttached("ValidationAdorner", typeof(FrameworkElement),
			typeof(ValidateableControlAdorner), new PropertyMetadata(default(FrameworkElement), OnValidationAdornerPropertyChanged));

		/// <summary>
		/// Defaults to true; even so, the border only shows while there are errors or warnings and
		/// validation is not suspended.
		/// </summary>
		public static readonly DependencyProperty ShowValidationBorderProperty = DependencyProperty.RegisterAttached("ShowValidationBorder", typeof(bool),
			typeof(ValidateableControlAdorner), new PropertyMetadata(true, OnShowValidationBorderChanged));

		public static readonly DependencyProperty ShowValidationAdornerProperty = DependencyProperty.RegisterAttached("ShowValidationAdorner", typeof(bool),
			typeof(ValidateableControlAdorner), new PropertyMetadata(true, OnShowValidationAdornerChanged));

		/// <summary>
		/// While true, refreshes leave Errors and Warnings untouched and the border and adorner are
		/// hidden, although HasErrors and HasWarnings keep their last values.
		/// </summary>
		public static readonly DependencyProperty SuspendValidationProperty = DependencyProperty.RegisterAttached("SuspendValidation", typeof(bool),
			typeof(ValidateableControlAdorner), new PropertyMetadata(false, OnSuspendValidationChanged));

		/// <summary>
		/// Written only by UpdateFullPropertyNames; it holds the merged list of names actually
		/// queried on the model.
		/// </summary>
		private static readonly DependencyProperty FullPropertyNamesProperty = DependencyProperty.RegisterAttached("FullPropertyNames", typeof(IEnumerable<string>),
			typeof(ValidateableControlAdorner), new PropertyMetadata(default(IEnumerable<string>), FullPropertyNamesChanged));

		/// <summary>
		/// True while errors or warnings exist and validation is not suspended; only its
		/// transitions notify the navigation service.
		/// </summary>
		private static readonly DependencyProperty ValidationShowingProperty = DependencyProperty.RegisterAttached("ValidationShowing", typeof(bool),
			typeof(ValidateableControlAdorner), new PropertyMetadata(false, OnShowingValidationChanged));

		//  ReSharper disable once InconsistentNaming
		private static readonly ConcurrentDictionary<object, List<DependencyObject>> m_ControlsMap =
			new ConcurrentDictionary<object, List<DependencyObject>>(new ReferenceEqualityComparer<object>());

		//  ReSharper disable once InconsistentNaming
		private static IValidationNavigationService m_ValidationNavigationService = null;

		#endregion

		#region Attached Properties

		public static void SetValidationModel(DependencyObject Element, object Value) { Element.SetValue(ValidationModelProperty, Value); }

		public static object GetValidationModel(DependencyObject Element) { return Element.GetValue(ValidationModelProperty); }

		public static void SetPropertyName(DependencyObject Element, string Value) { Element.SetValue(PropertyNameProperty, Value); }

		public static string GetPropertyName(DependencyObject Element) { return (string)Element.GetValue(PropertyNameProperty); }

		public static void SetPropertyNames(DependencyObject Element, IEnumerable<string> Value) { Element.SetValue(PropertyNamesProperty, Value); }

		public static IEnumerable<string> GetPropertyNames(DependencyObject Element) { return (IEnumerable<string>)Element.GetValue(PropertyNamesProperty); }

		public static void SetValidateBusinessRules(DependencyObject Element, bool Value) { Element.SetValue(ValidateBusinessRulesProperty, Value); }

		public static bool GetValidateBusinessRules(DependencyObject Element) { return (bool)Element.GetValue(ValidateBusinessRulesProperty); }

		public static void SetValidationAdorner(FrameworkElement Obj, FrameworkElement Value) { Obj.SetValue(ValidationAdornerProperty, Value); }

		public static FrameworkElement GetValidationAdorner(FrameworkElement Obj) { return (FrameworkElement)Obj.GetValue(ValidationAdornerProperty); }

		public static void SetSuspendValidation(DependencyObject Element, bool Value) { Element.SetValue(SuspendValidationProperty, Value); }

		public static bool GetSuspendValidation(DependencyObject Element) { return (bool)Element.GetValue(SuspendValidationProperty); }

		public static void SetShowValidationBorder(DependencyObject Element, bool Value) { Element.SetValue(ShowValidationBorderProperty, Value); }

		public static bool GetShowValidationBorder(DependencyObject Element) { return (bool)Element.GetValue(ShowValidationBorderProperty); }

		public static void SetShowValidationAdorner(DependencyObject Element, bool Value) { Element.SetValue(ShowValidationAdornerProperty, Value); }

		public static bool GetShowValidationAdorner(DependencyObject Element) { return (bool)Element.GetValue(ShowValidationAdornerProperty); }

		/// <summary>
		/// The collection stored here is a FastObservableCollection reused across refreshes, or
		/// null while the element is unregistered or not visible.
		/// </summary>
		private static readonly DependencyPropertyKey ErrorsPropertyKey = DependencyProperty.RegisterAttachedReadOnly("Errors", typeof(IEnumerable),
			typeof(ValidateableControlAdorner), new PropertyMetadata());

		public static readonly DependencyProperty ErrorsProperty = ErrorsPropertyKey.DependencyProperty;
		internal static void SetErrors(DependencyObject Element, object Value) { Element.SetValue(ErrorsPropertyKey, Value); }
		public static IEnumerable GetErrors(DependencyObject Element) { return (IEnumerable)Element.GetValue(ErrorsProperty); }

		private static readonly DependencyPropertyKey WarningsPropertyKey = DependencyProperty.RegisterAttachedReadOnly("Warnings", typeof(IEnumerable),
			typeof(ValidateableControlAdorner), new PropertyMetadata());

		public static readonly DependencyProperty WarningsProperty = WarningsPropertyKey.DependencyProperty;
		internal static void SetWarnings(DependencyObject Element, object Value) { Element.SetValue(WarningsPropertyKey, Value); }
		public static IEnumerable GetWarnings(DependencyObject Element) { return (IEnumerable)Element.GetValue(WarningsProperty); }

		private static readonly DependencyPropertyKey HasErrorsPropertyKey = DependencyProperty.RegisterAttachedReadOnly("HasErrors", typeof(bool),
			typeof(ValidateableControlAdorner), new PropertyMetadata(default(bool), OnHasErrorsChanged));

		public static readonly DependencyProperty HasErrorsProperty = HasErrorsPropertyKey.DependencyProperty;
		internal static void SetHasErrors(DependencyObject Element, object Value) { Element.SetValue(HasErrorsPropertyKey, Value); }
		public static bool GetHasErrors(DependencyObject Element) { return (bool)Element.GetValue(HasErrorsProperty); }

		private static readonly DependencyPropertyKey HasWarningsPropertyKey = DependencyProperty.RegisterAttachedReadOnly("HasWarnings", typeof(bool),
			typeof(ValidateableControlAdorner), new PropertyMetadata(default(bool), OnHasWarningsChanged));

		public static readonly DependencyProperty HasWarningsProperty = HasWarningsPropertyKey.DependencyProperty;
		internal static void SetHasWarnings(DependencyObject Element, object Value) { Element.SetValue(HasWarningsPropertyKey, Value); }
		public static bool GetHasWarnings(DependencyObject Element) { return (bool)Element.GetValue(HasWarningsProperty); }

		/// <summary>
		/// Starts as Hidden, but every refresh writes Visible or Collapsed, so after the first
		/// refresh a false HasErrors collapses rather than hides.
		/// </summary>
		private static readonly DependencyPropertyKey HasErrorsVisibilityPropertyKey = DependencyProperty.RegisterAttachedReadOnly("HasErrorsVisibility",
			typeof(Visibility), typeof(ValidateableControlAdorner), new PropertyMetadata(Visibility.Hidden));

		public static readonly DependencyProperty HasErrorsVisibilityProperty = HasErrorsVisibilityPropertyKey.DependencyProperty;
		internal static void SetHasErrorsVisibility(DependencyObject Element, object Value) { Element.SetValue(HasErrorsVisibilityPropertyKey, Value); }
		public static Visibility GetHasErrorsVisibility(DependencyObject Element) { return (Visibility)Element.GetValue(HasErrorsVisibilityProperty); }

		private static readonly DependencyPropertyKey HasWarningsVisibilityPropertyKey = DependencyProperty.RegisterAttachedReadOnly("HasWarningsVisibility",
			typeof(Visibility), typeof(ValidateableControlAdorner), new PropertyMetadata(Visibility.Hidden));

		public static readonly DependencyProperty HasWarningsVisibilityProperty = HasWarningsVisibilityPropertyKey.DependencyProperty;
		internal static void SetHasWarningsVisibility(DependencyObject Element, object Value) { Element.SetValue(HasWarningsVisibilityPropertyKey, Value); }
		public static Visibility GetHasWarningsVisibility(DependencyObject Element) { return (Visibility)Element.GetValue(HasWarningsVisibilityProperty); }

		#endregion

		/// <summary>
		/// The element is removed from the old model first, otherwise the old model's change events
		/// would keep refreshing this element through the map.
		/// </summary>
		private static void ValidationModelChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			if (PropertyChangedEventArgs.OldValue != null)
				Remove(PropertyChangedEventArgs.OldValue, O);

			(O as FrameworkElement).HandleElementEvents(OnLoaded, OnUnloaded, OnLoaded);
		}

		private static void PropertyNameChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			UpdateFullPropertyNames(O);
		}

		private static void PropertyNamesChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			UpdateFullPropertyNames(O);
		}

		private static void FullPropertyNamesChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			UpdateValidationResults(O);
		}

		private static void OnValidateBusinessRulesChanged(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs) {
			UpdateFullPropertyNames(O);
		}

		private static void OnValidationAdornerPropertyChanged(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs) {
			var control = O as FrameworkElement;
			// NewValue is only compared against UnsetValue; the adorner itself is read back
			// through GetValidationAdorner, which returns the value just set.
			var adorner = ChangedEventArgs.NewValue != DependencyProperty.UnsetValue ? GetValidationAdorner(control) : null;

			if (adorner != null) {
				// Suspend validation adorner to make it not interfering with sourced by attached properties validation ("Errors", "Warnings")
				SetSuspendValidation(adorner, true);

				// Keep the validation adorner from showing its own border and adorner
				SetShowValidationAdorner(adorner, false);
				SetShowValidationBorder(adorner, false);
			}

			// This also runs when the adorner is cleared, writing null to AdornerBehavior's
			// content.
			control.SetValue(AdornerBehavior.ValidationAdornerContentProperty, adorner);
		}

		/// <summary>
		/// Refreshes first so results reflect the new suspension state, then recomputes visibility,
		/// which hides the border and adorner while suspended whatever HasErrors holds.
		/// </summary>
		private static void OnSuspendValidationChanged(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs) {
			var control = O as FrameworkElement;
			UpdateValidationResults(control);
			UpdateIsAdornerVisible(O);
		}

		private static void OnShowValidationBorderChanged(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs) {
			var control = O as FrameworkElement;
			UpdateIsAdornerVisible(control);
		}

		private static void OnShowValidationAdornerChanged(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs) {
			var control = O as FrameworkElement;
			UpdateIsAdornerVisible(control);
		}

		private static void OnHasErrorsChanged(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs) {
			UpdateIsAdornerVisible(O);
		}

		private static void OnHasWarningsChanged(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs) {
			UpdateIsAdornerVisible(O);
		}

		/// <summary>
		/// Uses the event's OriginalSource, not Sender, as the element to register.
		/// </summary>
		private static void OnLoaded(object Sender, RoutedEventArgs Args) {
			//  May be FrameworkElement participates in several model bindings
			var element = Args.OriginalSource as FrameworkElement;
			OnLoaded(element);
		}

		/// <summary>
		/// Registers the element with its model, subscribes to the model's change events and to
		/// visibility changes, then runs an initial refresh; with a null model it still hooks
		/// visibility, and the refresh clears all results.
		/// </summary>
		private static void OnLoaded(FrameworkElement Element) {
			var model = GetValidationModel(Element);
			var errorInfo = model as INotifyDataErrorInfo;
			var warningInfo = model as INotifyDataWarningInfo;

			if (model != null)
				Add(model, Element);

			// Removing then adding keeps exactly one subscription per handler, even when Loaded
			// fires repeatedly or several elements share the model.
			if (errorInfo != null) {
				errorInfo.ErrorsChanged -= HandleValidation;
				errorInfo.ErrorsChanged += HandleValidation;
			}

			if (warningInfo != null) {
				warningInfo.WarningsChanged -= HandleValidation;
				warningInfo.WarningsChanged += HandleValidation;
			}

			Element.IsVisibleChanged -= OnIsVisibleChanged;
			Element.IsVisibleChanged += OnIsVisibleChanged;

			UpdateValidationResults(Element);
		}

		/// <summary>
		/// Mirrors OnLoaded: the element leaves the model's entry, and if it was the last one the
		/// model is unsubscribed and dropped, so the closing refresh finds no entry and clears
		/// Errors, Warnings and the Has flags.
		/// </summary>
		private static void OnUnloaded(object Sender, RoutedEventArgs Args) {
			var element = Args.OriginalSource as FrameworkElement;
			if (element == null) return;

			element.IsVisibleChanged -= OnIsVisibleChanged;

			var model = GetValidationModel(element);
			if (model != null)
				Remove(model, element);

			UpdateValidationResults(element);
		}

		/// <summary>
		/// UpdateValidationResults requires IsVisible, so hiding an element clears its results and
		/// showing it again re-queries the model.
		/// </summary>
		private static void OnIsVisibleChanged(object Sender, DependencyPropertyChangedEventArgs E) {
			var element = Sender as FrameworkElement;
			UpdateValidationResults(element);
		}

		/// <summary>
		/// GetOrAdd allocates a fresh list on every call even when the key exists, and the unused
		/// list is discarded. Lists are locked on their SyncRoot because HandleValidation reads
		/// them on whatever thread raises the model's event.
		/// </summary>
		private static void Add(object Model, DependencyObject Control) {
			//  Prepare collection
			var controls = m_ControlsMap.GetOrAdd(Model, new List<DependencyObject>());

			//	Add control to the associated collection
			lock (((ICollection)controls).SyncRoot) {
				// The Contains check keeps each element listed once per model, since Loaded can
				// run more than once for the same element.
				if (!controls.Contains(Control))
					controls.Add(Control);
			}
		}

		/// <summary>
		/// When the model's list becomes empty, its handlers are detached and the key is removed,
		/// so the map keeps no models that have no registered elements.
		/// </summary>
		private static void Remove(object Model, DependencyObject Control) {
			List<DependencyObject> controls = null;
			var resultGet = m_ControlsMap.TryGetValue(Model, out controls);

			if (resultGet) {
				var empty = false;
				lock (((ICollection)controls).SyncRoot) {
					if (controls.Contains(Control))
						controls.Remove(Control);

					empty = !controls.Any();
				}

				if (empty) {
					//  Unsubscribe since there are no more UI controls
					var errorNotifier = Model as INotifyDataErrorInfo;
					var warningNotifier = Model as INotifyDataWarningInfo;

					if (errorNotifier != null)
						errorNotifier.ErrorsChanged -= HandleValidation;

					if (warningNotifier != null)
						warningNotifier.WarningsChanged -= HandleValidation;

					// Once the key is gone, ContainsKey is false, which UpdateValidationResults
					// treats as not showing for any element still pointing at this model.
					m_ControlsMap.TryRemove(Model, out controls);
				}
			}
		}

		/// <summary>
		/// Shared handler for both ErrorsChanged and WarningsChanged. Sender must be the same
		/// instance used as the key, because the map compares keys by reference. The property name
		/// in Args is ignored, and every registered element is refreshed in full.
		/// </summary>
		private static void HandleValidation(object Sender, DataErrorsChangedEventArgs Args) {
			List<DependencyObject> controls = null;
			var result = m_ControlsMap.TryGetValue(Sender, out controls);

			if (result) {
				// The list is copied under the lock, so the refresh loop neither holds the lock
				// nor sees Add and Remove changes mid-iteration.
				List<DependencyObject> snapshot;
				lock (((ICollection)controls).SyncRoot) {
					snapshot = controls.ToList();
				}
				// Dispatcher.Invoke runs each refresh synchronously on the element's own thread,
				// where its dependency properties may be set; the handler returns only after all
				// refreshes finish.
				snapshot.ForEach(c => c.Dispatcher.Invoke(new Action<DependencyObject>(UpdateValidationResults), c));
			}
		}

		/// <summary>
		/// With errors or warnings present and no suspension, the adorner and border follow
		/// ShowValidationAdorner and ShowValidationBorder; otherwise both are forced off. Example:
		/// HasWarnings true, not suspended, border flag true and adorner flag false gives border
		/// shown, adorner hidden and ValidationShowing true.
		/// </summary>
		private static void UpdateIsAdornerVisible(DependencyObject O) {
			var hasErrorsOrWarnings = GetHasErrors(O) || GetHasWarnings(O);
			var isSuspended = (bool)O.GetValue(SuspendValidationProperty);
			var isAdornerVisible = GetShowValidationAdorner(O);
			var isBorderVisible = GetShowValidationBorder(O);

			var showingValidation = hasErrorsOrWarnings && !isSuspended;

			O.SetValue(AdornerBehavior.IsValidationAdornerVisibleProperty, showingValidation ? isAdornerVisible : false);
			O.SetValue(AdornerBehavior.ShowValidationBorderProperty, showingValidation ? isBorderVisible : false);
			O.SetValue(ValidationShowingProperty, showingValidation);
		}

		/// <summary>
		/// Only true/false transitions reach the service, so problems are added once when showing
		/// starts and cleared when it stops, not on each refresh in between.
		/// </summary>
		private static void OnShowingValidationChanged(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs) {
			var control = O as FrameworkElement;
			if (control == null) return;
			// The service is resolved lazily and cached; if none is registered, the lookup is
			// retried on each later transition and nothing is reported.
			if (m_ValidationNavigationService == null)
				m_ValidationNavigationService = IoC.Instance.TryResolveType<IValidationNavigationService>();
			if (m_ValidationNavigationService == null)
				return;

			// The element's own Errors and Warnings collections are passed, and later refreshes
			// refill them in place while showing stays true.
			if ((bool)ChangedEventArgs.NewValue)
				m_ValidationNavigationService.AddProblems(control, GetErrors(control), GetWarnings(control));
			else
				m_ValidationNavigationService.ClearProblems(control);
		}
		/// <summary>
		/// Merges PropertyNames and PropertyName into a fresh list: blank and duplicate names are
		/// dropped, PropertyName is appended if new, and an empty name is appended for business
		/// rules. Example: PropertyNames {A, blank, A, B}, PropertyName C and ValidateBusinessRules
		/// true give {A, B, C, empty}.
		/// </summary>
		private static void UpdateFullPropertyNames(DependencyObject O) {
			var propertyName = GetPropertyName(O);
			var propertyNames = GetPropertyNames(O) ?? new string[] {};
			var validateBusinessRules = GetValidateBusinessRules(O);

			var newProperties = new List<string>(propertyNames.Where(t => !string.IsNullOrWhiteSpace(t)).Distinct());

			if (!string.IsNullOrWhiteSpace(propertyName) && !newProperties.Contains(propertyName))
				newProperties.Add(propertyName);

			if (validateBusinessRules)
				newProperties.Add(string.Empty);

			// A new list instance is set every time, so the property always counts as changed and
			// FullPropertyNamesChanged refreshes even when the names are equal.
			O.SetValue(FullPropertyNamesProperty, newProperties);
		}

		/// <summary>
		/// Results are shown only if a model is set, that model is still in the map (at least one
		/// loaded element) and the element is visible; failing any of these clears Errors, Warnings
		/// and both Has flags.
		/// </summary>
		private static void UpdateValidationResults(DependencyObject O) {
			FrameworkElement element = O as FrameworkElement;
			if (element == null) return;

			var model = GetValidationModel(O);
			var showingResult = model != null && m_ControlsMap.ContainsKey(model) && element.IsVisible;

			if (!showingResult) {
				SetErrors(O, null);
				SetWarnings(O, null);

				SetAllHasErrors(O, false);
				SetAllHasWarnings(O, false);

				return;
			}

			// Suspended elements keep their previous results, and the model is not queried.
			if (GetSuspendValidation(O)) return;

			var properties = (IEnumerable<string>)O.GetValue(FullPropertyNamesProperty);
			UpdateValidationResults(O, properties, model);
		}

		/// <summary>
		/// Queries each non-null name for errors and warnings, unwraps Result items to their
		/// GetValue() value, then copies the totals into the element's collections and Has flags. A
		/// model implementing only one of the two interfaces yields an empty list for the other.
		/// </summary>
		private static void UpdateValidationResults(DependencyObject O, IEnumerable<string> Properties, object ValidationModel) {
			//	Error
			var allErrors = new List<object>();
			if (ValidationModel is INotifyDataErrorInfo) {
				//	List errors
				foreach (var property in Properties)
					if (property != null) {
						IEnumerable<object> props = null;
						// Exceptions the model throws for one name are swallowed, so the remaining
						// names are still collected.
						try {
							props = (ValidationModel as INotifyDataErrorInfo).GetErrors(property).Cast<object>()
								.Select(t => t is Result ? ((Result)t).GetValue() : t);
						} catch {
							props = null;
						}
						if (props != null)
							allErrors.AddRange(props);
					}
			}

			//	Warning
			var allWarnings = new List<object>();
			if (ValidationModel is INotifyDataWarningInfo) {
				//	List warnings
				foreach (var property in Properties)
					if (property != null) {
						IEnumerable<object> props = null;
						try {
							props = (ValidationModel as INotifyDataWarningInfo).GetWarnings(property).Cast<object>()
								.Select(t => t is Result ? ((Result)t).GetValue() : t);
						} catch {
							props = null;
						}
						if (props != null)
							allWarnings.AddRange(props);
					}
			}


			// The collections are created once and then reused, so bindings to Errors and Warnings
			// keep the same instance across refreshes.
			var errors = GetErrors(O) as FastObservableCollection<object>;
			var warnings = GetWarnings(O) as FastObservableCollection<object>;

			if (errors == null) {
				errors = new FastObservableCollection<object>();
				SetErrors(O, errors);
			}

			if (warnings == null) {
				warnings = new FastObservableCollection<object>();
				SetWarnings(O, warnings);
			}

			// Change notifications are suspended while the contents are replaced, so listeners are
			// not notified once per item.
			using (errors.SuspendChangeNotifications()) {
				allErrors.ReplaceTo(errors);
			}

			using (warnings.SuspendChangeNotifications()) {
				allWarnings.ReplaceTo(warnings);
			}

			//	Update all error container to recalculate bindings
			SetAllHasErrors(O, allErrors.Any());
			// Like HasErrors just above, HasWarnings is set only after both collections are
			// filled, because the change handlers go on to UpdateIsAdornerVisible and the
			// navigation service, which read those collections.
			SetAllHasWarnings(O, allWarnings.Any());

		}

		/// <summary>
		/// Keeps HasErrors and HasErrorsVisibility in step: true maps to Visible and false to
		/// Collapsed.
		/// </summary>
		private static void SetAllHasErrors(DependencyObject O, bool HasErrors) {
			SetHasErrors(O, HasErrors);
			SetHasErrorsVisibility(O, HasErrors ? Visibility.Visible : Visibility.Collapsed);
		}

		private static void SetAllHasWarnings(DependencyObject O, bool HasWarnings) {
			SetHasWarnings(O, HasWarnings);
			SetHasWarningsVisibility(O, HasWarnings ? Visibility.Visible : Visibility.Collapsed);
		}
	}
}
