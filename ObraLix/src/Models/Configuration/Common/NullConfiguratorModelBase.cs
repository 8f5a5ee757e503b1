/*
 * Null configurator model whose Id is the default Id<TId>, whose status flags all return one
 * shared value object from NullModelBase, and whose Update calls do nothing. The error and warning
 * lists are static collections that start empty and are exposed directly through Errors and
 * Warnings.
 */
using System;
using System.Collections.ObjectModel;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.Common
{
	public class NullConfiguratorModelBase<TId> : NullModelBase, IConfiguratorModel<TId>, IValidatableConfiguratorModel where TId : struct
	{
		/// <summary>
		/// These fields are static in a generic class, so each closed TId type has one list shared
		/// by all its instances. Anything added through Errors or Warnings is then seen by every
		/// null model of that type.
		/// </summary>
		private static readonly ObservableCollection<CoreCli.Result> m_ListErrorResult = new ObservableCollection<CoreCli.Result>();
		private static readonly ObservableCollection<CoreCli.Result> m_ListWarningResult = new ObservableCollection<CoreCli.Result>();

		public Id<TId> Id                                    { get { return m_Id; } }
		public IValue<bool?> HasValidationErrors { get { return m_ValueNullableBoolFalse; } }
		public IValue<bool?> HasValidationWarnings { get { return m_ValueNullableBoolFalse; } }
		public IValue<bool?> IsDeleted { get { return m_ValueNullableBoolFalse; }  }
		public IValue<bool?> CanBeDeleted { get { return m_ValueNullableBoolFalse; } }
		public IValue<bool?> IsChanged { get { return m_ValueNullableBoolFalse; } }
		public IValue<bool?> IsAdded { get { return m_ValueNullableBoolFalse; } }
		public ObservableCollection<CoreCli.Result> Errors { get { return m_ListErrorResult; } }
		public ObservableCollection<CoreCli.Result> Warnings { get { return m_ListWarningResult; } }

		private readonly Id<TId>                  m_Id            = default(Id<TId>);

		public event EventHandler<EventArgs> Updated;

		public void Update()
		{
		}

		public void Update(ItemsListChangedData UpdateData)
		{
		}

		protected virtual void OnUpdated()
		{
			var handler = Updated;
			handler?.Invoke(this, EventArgs.Empty);
		}
	}
}
