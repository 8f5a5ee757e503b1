// Members of CLocalProcessingCardsActivationResultParamsCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCs.Units.common.v2;
using CoreCs.Units.common;
using CoreCs;
using LibCoreCli;
using VelveTo.SalesManager.BasketManager;

namespace VelveTo.SalesManager.BasketManager.impl
{
	unsafe partial class CLocalProcessingCardsActivationResultParamsCli
	{
		public virtual unsafe Result GetCardId(IUpdatableValue<Id<CLocalCard>> Value) {
			return UpdateHelper.SetLocalCardId(Value, new Id<CLocalCard>(Module1.LocalProcessingCardsActivationResultGetCardId(m_NativeData)));
		}

		public virtual unsafe Result GetCardNumber(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.LocalProcessingCardsActivationResultGetCardNumber(m_NativeData)));
		}

		public virtual unsafe Id<CFuelKind> GetConflictedFuelKindId(uint Index) {
			return new Id<CFuelKind>(Module1.LocalProcessingCardsActivationResultGetConflictedFuelKindId(m_NativeData, Index));
		}

		public virtual unsafe Id<CFuelKind> GetFuelKindId(uint Index) {
			return new Id<CFuelKind>(Module1.LocalProcessingCardsActivationResultGetFuelKindId(m_NativeData, Index));
		}

		public virtual unsafe Result GetPayModeToken(IUpdatableValue<Id<CPayModeToken>> Value) {
			return UpdateHelper.SetPayModeTokenId(Value, new Id<CPayModeToken>(Module1.LocalProcessingCardsActivationResultGetPayModeToken(m_NativeData)));
		}

		public virtual unsafe Result GetResult(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.LocalProcessingCardsActivationResultGetResult(m_NativeData)));
		}

		public virtual unsafe void GetSumLimit(Id<CFuelKind> FuelKind, IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.LocalProcessingCardsActivationResultGetSumLimit(m_NativeData, FuelKind.Value), Value);
		}

		public virtual unsafe void GetVolumeLimit(Id<CFuelKind> FuelKind, IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value) {
			UpdatableValueHelper.UpdateFromFuelVolume(Module1.LocalProcessingCardsActivationResultGetVolumeLimit(m_NativeData, FuelKind.Value), Value);
		}
	}
}
