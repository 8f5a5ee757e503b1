/*
 * Binds a list of items to one IValue<TKey> so a view can show and change the selection either as
 * an item (Selected) or as a key (Value). A new selection is turned into a key, checked by
 * CanExecute, shown at once and then handed to the executor. The executor's Executed event is
 * passed to the dispatcher to clear IsExecuting and, on failure, reset the view from the
 * underlying value. Changes of the underlying Value or of the available list re-sync the view, and
 * an optional FallBackProvider supplies edit, commit and fall-back.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;

namespace CoreCs.Collections.impl
	{
	internal abstract class ItemsCollectionViewBase<TItem, TKey> : ModelBase, IItemsCollectionViewBase<TItem, TKey>
		{
		protected readonly IValue<TKey>			m_SelectedValue;
		private readonly Func<TItem, TKey>		m_ItemToValue;
		private readonly IExecutor<TKey, Result>	m_SelectedValueSetter;
		private readonly ILog					m_Log;
		private readonly Action<TKey, TKey, Result>	m_OnExecuted;
		private readonly IDispatcherService		m_DispatcherService;
		private readonly Boolean				m_WithFallBackSupport;
		/// <summary>
		/// Null unless fallback support was requested; StartEditing, Commit and FallBack then do
		/// nothing.
		/// </summary>
		private readonly FallBackProvider<TItem, TKey>	m_FallBackProvider;

		#region Properties

		public static readonly PropertyData SelectedProperty = RegisterProperty<ValidatableItemsCollectionView<TItem, TKey>, TItem>(model => model.Selected, default(TItem), null, false);
		public static readonly PropertyData ValueProperty = RegisterProperty<ValidatableItemsCollectionView<TItem, TKey>, TKey>(model => model.Value, default(TKey), null, false);
		public static readonly PropertyData AvailableProperty = RegisterProperty<ValidatableItemsCollectionView<TItem, TKey>, ObservableCollection<TItem>>(model => model.Available);
		public static readonly PropertyData IsExecutingProperty = RegisterProperty("IsExecuting", typeof(Boolean), null);

		#endregion

		public ItemsCollectionViewBase
			(
			ObservableCollection<TItem>		AvailableItems,
			IValue<TKey>					SelectedValue,
			Func<TItem, TKey>				ItemToValue,
			IExecutor<TKey, Result>			SelectedValueSetter,
			ILog							Log,
			IDispatcherService				DispatcherService,
			Boolean							WithFallBackSupport,
			Action<TKey, TKey, Result>		OnExecuted = null
			)
			{
			Argument.IsNotNull("Log", Log);
			Argument.IsNotNull("ItemToValue", ItemToValue);
			Argument.IsNotNull("AvailableItems", AvailableItems);
			Argument.IsNotNull("SelectedValue", SelectedValue);
			Argument.IsNotNull("SelectedValueSetter", SelectedValueSetter);
			Argument.IsNotNull("DispatcherService", DispatcherService);

			m_SelectedValue = SelectedValue;
			m_ItemToValue = ItemToValue;
			m_SelectedValueSetter = SelectedValueSetter;
			m_Log = Log;
			m_OnExecuted = OnExecuted;
			m_DispatcherService = DispatcherService;

			m_WithFallBackSupport = WithFallBackSupport;
			if (WithFallBackSupport)
				{
				m_FallBackProvider = new FallBackProvider<TItem, TKey>(SelectedValue, this);
				}

			// Available must be set before the first UpdateViewSelectedValue, which looks items up
			// in it.
			Available = AvailableItems;
			UpdateViewSelectedValue(m_SelectedValue.Value);
			// The subscriptions are weak, so the executor, value and list do not keep this view
			// alive.
			this.SubscribeToWeakEvent(m_SelectedValueSetter, "Executed", new EventHandler<ExecutedEventArgs<Result>>(OnSetterExecutedBackgroundHandler));
			this.SubscribeToWeakPropertyChangedEvent(m_SelectedValue, OnValuePropertyChangedHandler);
			this.SubscribeToWeakCollectionChangedEvent(Available, OnAvailableCollectionChanged);
			}

		private void OnAvailableCollectionChanged(Object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
			{
			UpdateViewSelectedValue(m_SelectedValue.Value);
			}

		public ObservableCollection<TItem> Available
			{
			get { return GetValue<ObservableCollection<TItem>>(AvailableProperty); }
			private set { SetValue(AvailableProperty, value); }
			}

		public TItem Selected
			{
			get { return GetValue<TItem>(SelectedProperty); }
			set
				{
				TKey NewValue;
				try
					{
					// If the conversion throws, the assignment is logged and ignored; nothing else
					// changes.
					NewValue = m_ItemToValue(value);
					}
				catch (Exception e)
					{
					Logs.Warning(m_Log, "m_ItemToValue({0}) - Exception thrown: {1}", value, e);
					return;
					}

				// ReSharper disable once ExplicitCallerInfoArgument
				m_Log.InfoWithTid("set_Selected() - '{0}'", value);
				TrySetValue(NewValue);
				}
			}

		public Boolean IsExecuting
			{
			get { return GetValue<Boolean>(IsExecutingProperty); }
			private set { SetValue(IsExecutingProperty, value); }
			}

		public TKey Value
			{
			get { return GetValue<TKey>(ValueProperty); }
			set
				{
				// ReSharper disable once ExplicitCallerInfoArgument
				m_Log.InfoWithTid("set_Value() - '{0}'", value);
				TrySetValue(value);
				}
			}

		public IValue<TKey> SelectedValue
			{
			get { return m_SelectedValue; }
			}

		public abstract Boolean CanEdit { get; }
		public abstract Boolean IsEdited { get; }

		public void StartEditing()
			{
			if (m_FallBackProvider == null)
				{
				return;
				}
			m_FallBackProvider.StartEditing();
			}

		public void Commit()
			{
			if (m_FallBackProvider == null)
				{
				return;
				}
			m_FallBackProvider.Commit();
			}

		public void FallBack()
			{
			if (m_FallBackProvider == null)
				{
				return;
				}
			m_FallBackProvider.FallBack();
			}

		private void TrySetValue(TKey NewValue)
			{
			var CanExecuteResult = CanExecute(NewValue);
			if (!CanExecuteResult)
				{
				Logs.Trace(m_Log, "CanExecute() - false");
				return;
				}

			// The view shows the new value before the setter finishes; OnSetterExecuted resets it
			// from the underlying value if the setter fails.
			UpdateViewSelectedValue(NewValue);
			RunSetter(NewValue);
			}

		private void RunSetter(TKey NewValue)
			{
			// IsExecuting is raised before Run and cleared in OnSetterExecuted on the dispatcher.
			IsExecuting = true;
			m_SelectedValueSetter.Run(NewValue);
			}

		private void OnSetterExecutedBackgroundHandler(Object Sender, ExecutedEventArgs<Result> Args)
			{
			var CurrValue = default(TKey);
			// We must immediately release a thread from the executor queue, so run a sync code inside a dispatcher thread
			m_DispatcherService.Invoke(() =>
				{
				// The underlying value is read before OnSetterExecuted runs, so a skipped run can
				// report the value as it stood then.
				CurrValue = m_SelectedValue.Value;
				OnSetterExecuted(Sender, Args);
				});

			if (m_OnExecuted != null)
				{
				if (!Args.IsSkipped)
					{
					// The callback gets the underlying value, the view's Value and the setter
					// result; a skipped run reports SKIPPED_PREVIOUS_TASKS_FAILED instead of a
					// result.
					m_OnExecuted.Invoke(m_SelectedValue.Value, Value, Args.Res);
					}
				else
					{
					m_OnExecuted.Invoke(CurrValue, Value, ResCode.SKIPPED_PREVIOUS_TASKS_FAILED);
					}
				}
			}

		private void OnSetterExecuted(Object Sender, ExecutedEventArgs<Result> Args)
			{
			IsExecuting = false;

			if (Args.IsSkipped)
				{
				CoreCli.Log.LogExtension.InfoWithTid(m_Log, "Setting value skipped");
				return;
				}

			// ReSharper disable once ExplicitCallerInfoArgument
			CoreCli.Log.LogExtension.InfoWithTid(m_Log, "Setting value finished: {0}", Args.Res.ToString());
			if (!Args.Res)
				{
				// ReSharper disable once ExplicitCallerInfoArgument
				if (Logs.IsWarning(m_Log)) CoreCli.Log.LogExtension.WarningWithTid(m_Log, "OnSetterExecuted() - Failed to set, restoring value '{0}'", m_SelectedValue.Value);
				// On failure the view is set back to whatever the underlying value holds now.
				UpdateViewSelectedValue(m_SelectedValue.Value);
				}
			}

		private void OnValuePropertyChangedHandler(Object Sender, PropertyChangedEventArgs PropertyChangedEventArgs)
			{
			switch (PropertyChangedEventArgs.PropertyName)
				{
				// Only a change of Value re-syncs the view; every change is still passed to the
				// OnValuePropertyChanged hook.
				case "Value":
					UpdateViewSelectedValue(m_SelectedValue.Value);
					break;
				}
			OnValuePropertyChanged(PropertyChangedEventArgs);
			}

		protected virtual void OnValuePropertyChanged(PropertyChangedEventArgs PropertyChangedEventArgs)
			{
			}

		protected virtual Result CanExecute(TKey NewValue)
			{
			// Subclasses may add checks; a failing Result stops TrySetValue before the view or the
			// setter is touched.
			return CanEdit ? ResCode.OK : ResCode.ERR_NOT_EDITABLE;
			}

		private void UpdateViewSelectedValue(TKey Value)
			{
			// SetValue is used directly to bypass the public Selected and Value setters, which
			// would run the setter again; Selected becomes default(TItem) when no item maps to the
			// value.
			SetValue(SelectedProperty, GetItemByValue(Value));
			SetValue(ValueProperty, Value);
			}

		private TItem GetItemByValue(TKey Value)
			{
			try
				{
				// Keys are compared with Equals on the converted key, so a null key from the
				// conversion throws, is caught below and yields default(TItem).
				return Available.FirstOrDefault(Item => m_ItemToValue(Item).Equals(Value));
				}
			catch (Exception e)
				{
				Logs.Warning(m_Log, "GetItemByValue({0}) - Exception thrown: {1}", Value, e);
				return default(TItem);
				}
			}
		}
	}
