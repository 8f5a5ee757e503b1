/*
 * Adds validation to an items view whose selected value is validatable: the value's own results
 * are merged into the view's field results, and its CanEdit and IsEdited are passed through.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Catel;
using Catel.Collections;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using Infralution.Localization.Wpf;

namespace CoreCs.Collections.impl
{
	internal class ValidatableItemsCollectionView<TItem, TKey> : ItemsCollectionView<TItem, TKey>
	{
		private readonly IValidatableValue<TKey> m_ValidatableSelectedValue;

		public ValidatableItemsCollectionView(ObservableCollection<TItem> AvailableItems, IValidatableValue<TKey> SelectedValue, Func<TItem, TKey> ItemToValue, IExecutor<TKey, Result> SelectedValueSetter, ILog Log, IDispatcherService DispatcherService, bool WithFallBackSupport, Func<TKey, Result> CanExecuteFunc = null, Action<TKey, TKey, Result> OnExecuted = null) : base(AvailableItems, SelectedValue, ItemToValue, SelectedValueSetter, Log, DispatcherService, WithFallBackSupport, CanExecuteFunc, OnExecuted)
		{
			m_ValidatableSelectedValue = SelectedValue;
			// Validates once at construction, so the view starts out with the value's current
			// results.
			Validate(true);
			// Subscribed weakly, so the selected value's ValidationResultUpdated event does not
			// keep this view alive.
			WeakEventListener.SubscribeToWeakEvent(this, m_SelectedValue, "ValidationResultUpdated", new EventHandler<EventArgs>(OnEditableValueErrorsChanged));
		}

		public override bool CanEdit
		{
			get
			{
				return m_ValidatableSelectedValue.CanEdit;
			}
		}

		public override bool IsEdited
		{
			get
			{
				return m_ValidatableSelectedValue.IsEdited;
			}
		}

		protected override void ValidateFields(System.Collections.Generic.List<IFieldValidationResult> ValidationResults)
		{
			base.ValidateFields(ValidationResults);

			// The field is set only after the base constructor has run; validation reached earlier
			// sees null and keeps only the base results.
			if (m_ValidatableSelectedValue == null)
			{
				return;
			}
			// Each result that evaluates false becomes an error on SelectedProperty and any other
			// becomes a warning, with its value localized through ResourceEnumConverter.
			foreach (var result in m_ValidatableSelectedValue.ValidationResult)
			{
				if (!result)
				{
					ValidationResults.Add(FieldValidationResult.CreateError(SelectedProperty, "{0}", ResourceEnumConverter.ConvertToString(result.Value)));
				}
				else
				{
					ValidationResults.Add(FieldValidationResult.CreateWarning(SelectedProperty, "{0}", ResourceEnumConverter.ConvertToString(result.Value)));
				}
			}
		}

		protected override void OnValuePropertyChanged(PropertyChangedEventArgs PropertyChangedEventArgs)
		{
			// Only CanEdit and IsEdited changes are raised again on the view; every other property
			// name is ignored.
			switch (PropertyChangedEventArgs.PropertyName)
			{
				case "CanEdit":
					RaisePropertyChanged(PropertyChangedEventArgs.PropertyName);
					break;
				case "IsEdited":
					RaisePropertyChanged(PropertyChangedEventArgs.PropertyName);
					break;
			}
		}

		private void OnEditableValueErrorsChanged(object Sender, EventArgs Args)
		{
			// Property-change notifications are switched off across the whole Catel environment
			// while revalidating, then switched back on.
			CatelEnvironment.DisablePropertyChangeNotifications = true;
			Validate(true);
			CatelEnvironment.DisablePropertyChangeNotifications = false;
		}
	}
}
