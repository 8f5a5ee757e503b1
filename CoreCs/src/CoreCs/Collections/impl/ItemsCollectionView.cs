/*
 * Always-editable selection view whose CanExecute can be narrowed by an optional caller check; the
 * rest comes from ItemsCollectionViewBase.
 */
using System;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;

namespace CoreCs.Collections.impl
	{
	internal class ItemsCollectionView<TItem, TKey> : ItemsCollectionViewBase<TItem, TKey>
		{
		private readonly Func<TKey, Result> m_CanExecuteFunc;

		public ItemsCollectionView
			(
			ObservableCollection<TItem>		AvailableItems,
			IValue<TKey>					SelectedValue,
			Func<TItem, TKey>				ItemToValue, 
			IExecutor<TKey, Result>		SelectedValueSetter,
			ILog							Log,
			IDispatcherService				DispatcherService,
			Boolean							WithFallBackSupport,
			Func<TKey, Result>			CanExecuteFunc = null,
			Action<TKey, TKey, Result>		OnExecuted = null
			)
			: base(AvailableItems, SelectedValue, ItemToValue, SelectedValueSetter, Log, DispatcherService, WithFallBackSupport, OnExecuted)
			{
			m_CanExecuteFunc = CanExecuteFunc;
			}

		public override Boolean CanEdit { get { return true; } }
		public override Boolean IsEdited { get { return false; } }

		/// <summary>
		/// The extra check runs first and a failing Result is returned as is; when it passes or is
		/// absent, the base check applies, which yields OK because CanEdit is true.
		/// </summary>
		protected override Result CanExecute(TKey NewValue)
			{
			if (m_CanExecuteFunc != null)
				{
				var Res = m_CanExecuteFunc(NewValue);
				if (!Res) return Res;
				}
			return base.CanExecute(NewValue);
			}
		}
	}
