// Members of CPayModeInfoCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using Config = CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using VelveTo.Common;
using VelveTo.SalesManager.BasketManager;
using VelveTo.SalesManager;

namespace VelveTo.SalesManager.impl
{
	unsafe partial class CPayModeInfoCli
	{
		public virtual unsafe Result GetCardAddInfo(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketPayModeInfoGetCardAddInfo(m_SaleBasket, m_PayModeToken.Value, m_Index)));
		}

		public virtual unsafe Result GetCardNumber(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketPayModeInfoGetCardNumber(m_SaleBasket, m_PayModeToken.Value, m_Index)));
		}

		public virtual unsafe Enums.TChequeKind GetDepartmentChequeKind(Config::Id<Config::CDepartment> DepartmentId) {
			return (Enums.TChequeKind)Module1.SalesBasketPayModeInfoGetDepartmentChequeKind(m_SaleBasket, m_PayModeToken.Value, m_Index, DepartmentId.Value);
		}

		public virtual unsafe Config::Id<Config::CDepartment> GetDepartmentForInfo(uint Index) {
			return new Config::Id<Config::CDepartment>(Module1.SalesBasketPayModeInfoGetDepartmentForInfo(m_SaleBasket, m_PayModeToken.Value, m_Index, Index));
		}

		public virtual unsafe uint GetDepartmentInfosCount() {
			return Module1.SalesBasketPayModeInfoGetDepartmentInfosCount(m_SaleBasket, m_PayModeToken.Value, m_Index);
		}

		public virtual unsafe Enums.TPayKind GetDepartmentPayKind(Config::Id<Config::CDepartment> DepartmentId) {
			return (Enums.TPayKind)Module1.SalesBasketPayModeInfoGetDepartmentPayKind(m_SaleBasket, m_PayModeToken.Value, m_Index, DepartmentId.Value);
		}

		public virtual unsafe Enums.TStornoKind GetDepartmentStornoKind(Config::Id<Config::CDepartment> DepartmentId) {
			return (Enums.TStornoKind)Module1.SalesBasketPayModeInfoGetDepartmentStornoKind(m_SaleBasket, m_PayModeToken.Value, m_Index, DepartmentId.Value);
		}

		public virtual unsafe Enums.TChequeKind GetFuelChequeKind(Config::Id<Config::CFuelKind> FuelKindId) {
			return (Enums.TChequeKind)Module1.SalesBasketPayModeInfoGetFuelChequeKind(m_SaleBasket, m_PayModeToken.Value, m_Index, FuelKindId.Value);
		}

		public virtual unsafe uint GetFuelInfosCount() {
			return Module1.SalesBasketPayModeInfoGetFuelInfosCount(m_SaleBasket, m_PayModeToken.Value, m_Index);
		}

		public virtual unsafe Config::Id<Config::CFuelKind> GetFuelKindForInfo(uint Index) {
			return new Config::Id<Config::CFuelKind>(Module1.SalesBasketPayModeInfoGetFuelKindForInfo(m_SaleBasket, m_PayModeToken.Value, m_Index, Index));
		}

		public virtual unsafe Config::Id<Config::CFuelKind> GetFuelKindForPrice(uint Index) {
			return new Config::Id<Config::CFuelKind>(Module1.SalesBasketPayModeInfoGetFuelKindForPrice(m_SaleBasket, m_PayModeToken.Value, m_Index, Index));
		}

		public virtual unsafe Enums.TPayKind GetFuelPayKind(Config::Id<Config::CFuelKind> FuelKindId) {
			return (Enums.TPayKind)Module1.SalesBasketPayModeInfoGetFuelPayKind(m_SaleBasket, m_PayModeToken.Value, m_Index, FuelKindId.Value);
		}

		public virtual unsafe void GetFuelPriceCash(Config::Id<Config::CFuelKind> FuelKindId, IUpdatableValue<MeasureData<IPrice>> Value) {
			UpdatableValueHelper.UpdateFromPriceUnit(Module1.SalesBasketPayModeInfoGetFuelPriceCash(m_SaleBasket, m_PayModeToken.Value, m_Index, FuelKindId.Value), Value);
		}

		public virtual unsafe void GetFuelPriceNonCash(Config::Id<Config::CFuelKind> FuelKindId, IUpdatableValue<MeasureData<IPrice>> Value) {
			UpdatableValueHelper.UpdateFromPriceUnit(Module1.SalesBasketPayModeInfoGetFuelPriceNonCash(m_SaleBasket, m_PayModeToken.Value, m_Index, FuelKindId.Value), Value);
		}

		public virtual unsafe uint GetFuelPricesCount() {
			return Module1.SalesBasketPayModeInfoGetFuelPricesCount(m_SaleBasket, m_PayModeToken.Value, m_Index);
		}

		public virtual unsafe Enums.TStornoKind GetFuelStornoKind(Config::Id<Config::CFuelKind> FuelKindId) {
			return (Enums.TStornoKind)Module1.SalesBasketPayModeInfoGetFuelStornoKind(m_SaleBasket, m_PayModeToken.Value, m_Index, FuelKindId.Value);
		}

		public virtual unsafe Result GetGncCardType(IUpdatableValue<TSolroZoCardsTypes?> Value) {
			return UpdateHelper.SetNullableSolroZoCardType(Value, (TSolroZoCardsTypes)Module1.SalesBasketPayModeInfoGetGncCardType(m_SaleBasket, m_PayModeToken.Value, m_Index));
		}

		public virtual unsafe Result GetGncGroupName(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketPayModeInfoGetGncGroupName(m_SaleBasket, m_PayModeToken.Value, m_Index)));
		}

		public virtual unsafe Result GetLastOperationMessage(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketPayModeInfoGetLastOperationMessage(m_SaleBasket, m_PayModeToken.Value, m_Index)));
		}

		public virtual unsafe Result GetLastOperationResult(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBasketPayModeInfoGetLastOperationResult(m_SaleBasket, m_PayModeToken.Value, m_Index)));
		}

		public virtual unsafe Result GetMessageBalance(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketPayModeInfoGetMessageBalance(m_SaleBasket, m_PayModeToken.Value, m_Index)));
		}

		public virtual unsafe Result GetMessageCalculate(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketPayModeInfoGetMessageCalculate(m_SaleBasket, m_PayModeToken.Value, m_Index)));
		}

		public virtual unsafe Result GetMessageRegister(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketPayModeInfoGetMessageRegister(m_SaleBasket, m_PayModeToken.Value, m_Index)));
		}

		public virtual unsafe Result GetMessageReturn(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketPayModeInfoGetMessageReturn(m_SaleBasket, m_PayModeToken.Value, m_Index)));
		}

		public virtual unsafe Result GetOrgGroupName(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketPayModeInfoGetOrgGroupName(m_SaleBasket, m_PayModeToken.Value, m_Index)));
		}

		public virtual unsafe Result GetPayModeId(IUpdatableValue<Config::Id<Config::CPayMode>> Value) {
			return UpdateHelper.SetPayModeId(Value, new Config::Id<Config::CPayMode>(Module1.SalesBasketPayModeInfoGetPayModeId(m_SaleBasket, m_PayModeToken.Value, m_Index)));
		}

		public virtual unsafe Result GetPayModeName(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBasketPayModeInfoGetPayModeName(m_SaleBasket, m_PayModeToken.Value, m_Index)));
		}

		public virtual unsafe Config::Id<Config::CPayModeToken> GetPayModeToken() {
			return new Config::Id<Config::CPayModeToken>(Module1.SalesBasketPayModeInfoGetPayModeToken(m_SaleBasket, m_PayModeToken.Value, m_Index));
		}

		public virtual unsafe Result IsBankCardTerminalBindAlarm(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketPayModeInfoIsBankCardTerminalBindAlarm(m_SaleBasket, m_PayModeToken.Value, m_Index));
		}

		public virtual unsafe Result IsBonusAvailable(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesBasketPayModeInfoIsBonusAvailable(m_SaleBasket, m_PayModeToken.Value, m_Index));
		}

		public virtual unsafe Result IsCashSumMoneyAvailable(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesBasketPayModeInfoIsCashSumMoneyAvailable(m_SaleBasket, m_PayModeToken.Value, m_Index));
		}

		public virtual unsafe Result IsLocalCards(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesBasketPayModeInfoIsLocalCards(m_SaleBasket, m_PayModeToken.Value, m_Index));
		}

		public virtual unsafe Result IsNeedMoneySumAuthorize(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesBasketPayModeInfoIsNeedMoneySumAuthorize(m_SaleBasket, m_PayModeToken.Value, m_Index));
		}

		public virtual unsafe Result IsNonCashSumMoneyAvailable(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesBasketPayModeInfoIsNonCashSumMoneyAvailable(m_SaleBasket, m_PayModeToken.Value, m_Index));
		}
	}
}
