// Members of CSolroZoCardsCardBalanceResultParamsCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using VelveTo.SalesManager.BasketManager;

namespace VelveTo.SalesManager.BasketManager.impl
{
	unsafe partial class CSolroZoCardsCardBalanceResultParamsCli
	{
		public virtual unsafe Result GetCardNumber(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SolroZoCardsCardBalanceResultGetCardNumber(m_NativeData)));
		}

		public virtual unsafe Id<CDepartment> GetConflictedDepartmentId(uint Index) {
			return new Id<CDepartment>(Module1.SolroZoCardsCardBalanceResultGetConflictedDepartmentId(m_NativeData, Index));
		}

		public virtual unsafe Id<CFuelKind> GetConflictedFuelKindId(uint Index) {
			return new Id<CFuelKind>(Module1.SolroZoCardsCardBalanceResultGetConflictedFuelKindId(m_NativeData, Index));
		}

		public virtual unsafe Id<CDepartment> GetDepartmentId(uint Index) {
			return new Id<CDepartment>(Module1.SolroZoCardsCardBalanceResultGetDepartmentId(m_NativeData, Index));
		}

		public virtual unsafe Id<CFuelKind> GetFuelKindId(uint Index) {
			return new Id<CFuelKind>(Module1.SolroZoCardsCardBalanceResultGetFuelKindId(m_NativeData, Index));
		}

		public virtual unsafe Result GetReplyText(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SolroZoCardsCardBalanceResultGetReplyText(m_NativeData)));
		}

		public virtual unsafe Result GetResult(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SolroZoCardsCardBalanceResultGetResult(m_NativeData)));
		}

		public virtual unsafe void GetSumLimit(Id<CFuelKind> FuelKind, IUpdatableValue<MeasureData<ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SolroZoCardsCardBalanceResultGetSumLimit(m_NativeData, FuelKind.Value), Value);
		}

		public virtual unsafe void GetVolumeLimit(Id<CFuelKind> FuelKind, IUpdatableValue<MeasureData<IVolume>> Value) {
			UpdatableValueHelper.UpdateFromFuelVolume(Module1.SolroZoCardsCardBalanceResultGetVolumeLimit(m_NativeData, FuelKind.Value), Value);
		}
	}
}
