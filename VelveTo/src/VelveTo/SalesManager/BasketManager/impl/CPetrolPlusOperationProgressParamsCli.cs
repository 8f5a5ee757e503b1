/*
 * Exposes a native operation-progress record as updatable managed values. The constructor
 * allocates 128 bytes and runs InitAuthorizationData on them, treating the block as authorization
 * data. Each getter fetches the record through GetNativeData. The volume getters read UsedValue as
 * new and OrigValue as old. The sum getters read UnfinishedPrice as new and LastPrice as old.
 * GetStorno tests one bit of Flags.
 */
using System;
using VelveTo;
using CoreCs;

namespace VelveTo.SalesManager.BasketManager.impl
{
	partial class CPetrolPlusOperationProgressParamsCli: IGkPetrolPlusOperationProgressParams, IDisposable
	{
		public unsafe CPetrolPlusOperationProgressParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications)
		{
			m_BasketNotifications = BasketNotifications;
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationProgress* data = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationProgress *) Module1.@new(128u);
			try
			{
				// Initialization is skipped for a null allocation. m_NativeData is then left null.
				if (data != null)
					Module1.InitAuthorizationData((Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusAuthorizationData *) data);
			}
			catch
			{
				// If initialization throws, the raw block is freed and the exception rethrown.
				// m_NativeData is never assigned in that case.
				Module1.delete(data);
				throw;
			}
			m_NativeData = data;
		}

    	public unsafe virtual CoreCli.Result GetNewFuelVolume(LibCoreCli.IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value)
		{
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationProgress* data = GetNativeData();
			// Without a record, Value is cleared and the null-object result code is returned.
			// Callers see a failure, not stale data.
			if (data == null)
			{
				UpdatableValueHelper.ClearVolume(Value);
				return (CoreCli.Result)CoreCli.ResCode.RES_E_POINTER_TO_GK_OBJ_NULL;
			}
			// The address of UsedValue is passed, so the helper reads the volume in place. Its
			// result becomes this method's result.
			return UpdatableValueHelper.UpdateFromFuelVolume(&data->UsedValue, Value);
		}

    	public unsafe virtual CoreCli.Result GetOldFuelVolume(LibCoreCli.IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value)
		{
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationProgress* data = GetNativeData();
			if (data == null)
			{
				UpdatableValueHelper.ClearVolume(Value);
				return (CoreCli.Result)CoreCli.ResCode.RES_E_POINTER_TO_GK_OBJ_NULL;
			}
			// The old volume comes from OrigValue, in contrast to UsedValue for the new volume.
			return UpdatableValueHelper.UpdateFromFuelVolume(&data->OrigValue, Value);
		}

  		public unsafe virtual CoreCli.Result GetNewMoneySum(LibCoreCli.IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value)
		{
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationProgress* data = GetNativeData();
			if (data == null)
			{
				UpdatableValueHelper.ClearSum(Value);
				return (CoreCli.Result)CoreCli.ResCode.RES_E_POINTER_TO_GK_OBJ_NULL;
			}
			// The new sum is read from UnfinishedPrice through its address. The helper's result is
			// returned unchanged.
			return UpdatableValueHelper.Update(&data->UnfinishedPrice, Value);
		}

    	public unsafe virtual CoreCli.Result GetOldMoneySum(LibCoreCli.IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value)
		{
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationProgress* data = GetNativeData();
			if (data == null)
			{
				UpdatableValueHelper.ClearSum(Value);
				return (CoreCli.Result)CoreCli.ResCode.RES_E_POINTER_TO_GK_OBJ_NULL;
			}
			// The old sum comes from LastPrice.
			return UpdatableValueHelper.Update(&data->LastPrice, Value);
		}

   		public unsafe virtual CoreCli.Result GetStorno(LibCoreCli.IUpdatableValue<bool> Value)
		{
			Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationProgress* data = GetNativeData();
			// Unlike the other getters, a null record yields false and returns SetBool's own
			// result, not an error code.
			if (data == null)
				return UpdateHelper.SetBool(Value, false);
			// Bit 6 of Flags decides the result. For example, Flags 0x40 gives 1 (true) and Flags
			// 0x3F gives 0 (false).
			int res = (int)(data->Flags >> 6) & 1;
			return UpdateHelper.SetBool(Value, res != 0);
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		private unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationProgress * m_NativeData;
		private VelveTo.SalesManager.impl.CBasketNotificationsCli m_BasketNotifications;
   }
}
