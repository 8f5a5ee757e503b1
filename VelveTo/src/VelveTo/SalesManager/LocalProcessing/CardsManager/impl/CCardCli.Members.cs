// Members of CCardCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.LocalProcessing.CardsManager;

namespace VelveTo.SalesManager.LocalProcessing.CardsManager.impl
{
	unsafe partial class CCardCli
	{
		public virtual unsafe Result GetAdditionalInfo(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.LocalCardsGetAdditionalInfo(m_SalesCardsManager.GetCardsState(), m_Id.Value)));
		}

		public virtual unsafe Result GetCardsGroupId(IUpdatableValue<Id<CLocalCardsGroup>> Value) {
			return UpdateHelper.SetLocalCardsGroupId(Value, new Id<CLocalCardsGroup>(Module1.LocalCardsGetCardsGroupId(m_SalesCardsManager.GetCardsState(), m_Id.Value)));
		}

		public virtual unsafe Id<CFuelKind> GetFuelKind(uint Index) {
			return new Id<CFuelKind>(Module1.LocalCardsGetFuelKind(m_SalesCardsManager.GetCardsState(), m_Id.Value, Index));
		}

		public virtual unsafe void GetFuelKindLimit(Id<CFuelKind> FuelKind, IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value) {
			UpdatableValueHelper.UpdateFromFuelVolume(Module1.LocalCardsGetFuelKindLimit(m_SalesCardsManager.GetCardsState(), m_Id.Value, FuelKind.Value), Value);
		}

		public virtual unsafe void GetFuelKindLimit(uint Index, IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value) {
			UpdatableValueHelper.UpdateFromFuelVolume(Module1.LocalCardsGetFuelKindLimit_2(m_SalesCardsManager.GetCardsState(), m_Id.Value, Index), Value);
		}

		public virtual unsafe uint GetFuelKindsCount() {
			return Module1.LocalCardsGetFuelKindsCount(m_SalesCardsManager.GetCardsState(), m_Id.Value);
		}

		public virtual unsafe void GetFund(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.LocalCardsGetFund(m_SalesCardsManager.GetCardsState(), m_Id.Value), Value);
		}

		public virtual unsafe Result GetLimitTypeValue(IUpdatableValue<TFuelLimitKind?> Value) {
			return UpdateHelper.SetNullableFuelLimitKind(Value, (TFuelLimitKind)Module1.LocalCardsGetLimitTypeValue(m_SalesCardsManager.GetCardsState(), m_Id.Value));
		}

		public virtual unsafe Result GetLocalCardNum(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.LocalCardsGetLocalCardNum(m_SalesCardsManager.GetCardsState(), m_Id.Value)));
		}

		public virtual unsafe void GetOverdraft(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.LocalCardsGetOverdraft(m_SalesCardsManager.GetCardsState(), m_Id.Value), Value);
		}

		public virtual unsafe Result GetPinCode(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.LocalCardsGetPinCode(m_SalesCardsManager.GetCardsState(), m_Id.Value)));
		}

		public virtual unsafe Result IsCardDenied(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.LocalCardsIsCardDenied(m_SalesCardsManager.GetCardsState(), m_Id.Value));
		}

		public virtual unsafe Result IsUnlimit(Id<CFuelKind> FuelKind, IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.LocalCardsIsUnlimit(m_SalesCardsManager.GetCardsState(), m_Id.Value, FuelKind.Value));
		}
	}
}
