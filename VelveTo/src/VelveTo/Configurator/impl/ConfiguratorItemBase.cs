/*
 * Base for configurator items. It creates empty item and object error lists and declares the state
 * queries that each item answers through an IUpdatableValue. Those queries cover errors, deleted,
 * removable, added and changed.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Selsavio.Cfg.Configurator;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator;
using VelveTo.Configurator.impl;
using CoreCli;
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.Configurator.impl
{
	internal abstract class ConfiguratorItemBase : IGkConfiguratorItem
	{
		protected IList<Result> ItemErrors;

		protected unsafe IList<Result> m_ObjectErrors;

		public ConfiguratorItemBase()
		{
			this.ItemErrors = new List<Result>();
			this.m_ObjectErrors = new List<Result>();
		}

		public abstract IList<Result> GetErrors();

		public abstract Result IsDeleted(IUpdatableValue<bool?> Value);

		public abstract Result CanRemove(IUpdatableValue<bool?> Value);

		public abstract Result IsAdded(IUpdatableValue<bool?> Value);

		public abstract Result IsChanged(IUpdatableValue<bool?> Value);

		/// <summary>
		/// Pushes NewValue into Value only when Res tests true, passing a null error list, and
		/// returns Res as a bool. A failed Res leaves Value untouched. U1 marshals the bools as
		/// single bytes.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool UpdateOnlyValue(IUpdatableValue<bool?> Value, Result Res, [MarshalAs(UnmanagedType.U1)] bool NewValue)
		{
			if (Res)
			{
				bool? newValue = NewValue;
				Value.UpdateValue(newValue, true, true, false, (IList<Result>)null);
			}
			return Res;
		}
	}
}
