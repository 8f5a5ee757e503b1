/*
 * Base for configurator models whose device can be checked. Its sealed UpdateData reads the item's
 * shared check state (whether a check can start, the current result, and whether one is running),
 * then hands the same source to UpdateDeviceData. Derived classes supply the start and stop calls
 * and the device-specific refresh.
 */
using CoreCli;
using CoreCli.Log;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;

using ObraLix.Models.Configuration.Common;

namespace ObraLixImpl.Models.Configuration.Common.impl
{
	abstract class CheckableConfiguratorModel<TId, TItemSource>
		:	ConfiguratorModel<TId, TItemSource>,
			ICheckable
		where TId : struct
		where TItemSource : class, IGkConfigurator<TId>
	{
		#region Ctors

		protected CheckableConfiguratorModel(Id<TId> Id, TItemSource ItemSource, ILog Log)
			: base(Id, ItemSource, Log)
		{
		}

		#endregion

		#region ICheckable

		#region CheckDeviceState

		public abstract Result CheckDeviceState();

		#endregion

		#region StopCheckingDeviceState

		public abstract Result StopCheckingDeviceState();

		#endregion

		#region CurrentCheckState

		readonly ValidatableValue<Result?> m_CurrentCheckState = new ValidatableValue<Result?>();

		public IValue<Result?> CurrentCheckState { get { return m_CurrentCheckState; } }

		#endregion

		#region IsCheckRunning

		readonly ValidatableValue<bool?> m_IsCheckRunning = new ValidatableValue<bool?>();

		public IValue<bool?> IsCheckRunning { get { return m_IsCheckRunning; } }

		#endregion

		#region CanStartCheck

		readonly ValidatableValue<bool?> m_CanStartCheck = new ValidatableValue<bool?>();
		public IValue<bool?> CanStartCheck { get { return m_CanStartCheck; } }

		#endregion

		#endregion

		#region UpdateData

		/// <summary>
		/// Sealed so the shared check values are always refreshed before the derived refresh runs.
		/// </summary>
		protected sealed override void UpdateData(TItemSource ItemSource)
		{
			var Item = ItemSource.FetchItem(Id) as IGkCheckable;
			// If the item is missing or not checkable, UpdateDeviceData is skipped too, so the
			// device values stay unchanged.
			if (null == Item) return;

			Item.GetCanStartCheck(m_CanStartCheck);
			Item.GetCurrentCheckState(m_CurrentCheckState);
			Item.GetIsCheckRunning(m_IsCheckRunning);

			UpdateDeviceData(ItemSource);
		}

		/// <summary>
		/// Derived classes fetch their own item from the same source by Id.
		/// </summary>
		protected abstract void UpdateDeviceData(TItemSource ItemSource);

		#endregion
	}
}
