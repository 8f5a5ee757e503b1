/*
 * Wraps a natively allocated PIN-code notification record for managed callers. The constructor
 * allocates and initializes the record. GetRestAttempts copies the record's remaining-attempt
 * count into an updatable value. Dispose runs Dispose(true) and then suppresses finalization.
 */
using System;
using VelveTo;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CLocalProcessingCardsNeedPinCodeParamsCli: IGkLocalProcessingCardsNeedPinCodeParams, IDisposable
	{
		public unsafe CLocalProcessingCardsNeedPinCodeParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
		{
			m_BasketNotifications = BasketNotifications;
			// Allocates 48 raw bytes. If InitLocalProcessingCardsNeedPinCode throws, the catch
			// deletes the block and rethrows, so the allocation does not leak. When the allocation
			// returns null, m_NativeData stays null.
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsNeedPinCode* data = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsNeedPinCode *) Module1.@new(48u);
			try
			{
				m_NativeData = data != null ? Module1.InitLocalProcessingCardsNeedPinCode(data) : null;
			}
			catch
			{
				Module1.delete(data);
				throw;
			}
		}

    	public unsafe virtual CoreCli.Result GetRestAttempts(LibCoreCli.IUpdatableValue<uint> Value)
		{
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsNeedPinCode* data = GetNativeData();
			// With no native record, 0 is still written into Value, so callers always get a
			// number. Otherwise RestAttempts is cast to uint.
			if (data == null)
				return UpdateHelper.SetNullableUInt(Value, 0);
			return UpdateHelper.SetNullableUInt(Value, (uint)data->RestAttempts);
		}
		public void Dispose()
		{
			Dispose(true);
			// After an explicit Dispose, the finalizer is not run a second time.
			System.GC.SuppressFinalize(this);
		}

		private unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsNeedPinCode * m_NativeData;
		private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;
    }
}
