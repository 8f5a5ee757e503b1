// Members of CBankCardTerminalCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCs.Units.common.v2;
using ISum = CoreCs.Units.common.v2.concrete.ISum;
using LibCoreCli;
using VelveTo.SalesManager.BankCardTerminalManager;

namespace VelveTo.SalesManager.BankCardTerminalManager.impl
{
	unsafe partial class CBankCardTerminalCli
	{
		public virtual unsafe Result GetDrvInitFailedReason(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBankCardTerminalsListGetDrvInitFailedReason(m_SalesBankCardTerminalManager.GetBankCardTerminalsList(), m_Id.Value)));
		}

		public virtual unsafe Result GetNum(IUpdatableValue<Num<CBankCardTerminal>> Value) {
			return UpdateHelper.SetTerminalNum(Value, new Num<CBankCardTerminal>(Module1.SalesBankCardTerminalsListGetNum(m_SalesBankCardTerminalManager.GetBankCardTerminalsList(), m_Id.Value)));
		}

		public virtual unsafe Result GetProtocol(IUpdatableValue<Common.Enums.TBankCardTerminalProtocols?> Value) {
			return UpdateHelper.SetNullableTerminalProtocol(Value, (Common.Enums.TBankCardTerminalProtocols)Module1.SalesBankCardTerminalsListGetProtocol(m_SalesBankCardTerminalManager.GetBankCardTerminalsList(), m_Id.Value));
		}

		public virtual unsafe void GetShiftMoney(IUpdatableValue<MeasureData<ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesBankCardTerminalsListGetShiftMoney(m_SalesBankCardTerminalManager.GetBankCardTerminalsList(), m_Id.Value), Value);
		}

		public virtual unsafe Result GetShiftOpenTime(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesBankCardTerminalsListGetShiftOpenTime(m_SalesBankCardTerminalManager.GetBankCardTerminalsList(), m_Id.Value));
		}

		public virtual unsafe Result GetState(IUpdatableValue<TBankCardTerminalState?> Value) {
			return UpdateHelper.SetNullableTerminalState(Value, (TBankCardTerminalState)Module1.SalesBankCardTerminalsListGetState(m_SalesBankCardTerminalManager.GetBankCardTerminalsList(), m_Id.Value));
		}

		public virtual unsafe Result GetUserComment(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesBankCardTerminalsListGetUserComment(m_SalesBankCardTerminalManager.GetBankCardTerminalsList(), m_Id.Value)));
		}

		public virtual unsafe Result IsBriefReportSupported(IUpdatableValue<bool?> value) {
			return UpdateHelper.SetOptionalBool(value, Module1.SalesBankCardTerminalsListIsBriefReportSupported(m_SalesBankCardTerminalManager.GetBankCardTerminalsList(), m_Id.Value));
		}

		public virtual unsafe Result IsFullReportSupported(IUpdatableValue<bool?> value) {
			return UpdateHelper.SetOptionalBool(value, Module1.SalesBankCardTerminalsListIsFullReportSupported(m_SalesBankCardTerminalManager.GetBankCardTerminalsList(), m_Id.Value));
		}

		public virtual unsafe Result IsReconciliationSupported(IUpdatableValue<bool?> value) {
			return UpdateHelper.SetOptionalBool(value, Module1.SalesBankCardTerminalsListIsReconciliationSupported(m_SalesBankCardTerminalManager.GetBankCardTerminalsList(), m_Id.Value));
		}

		public virtual unsafe Result IsRepeatLastSlipSupported(IUpdatableValue<bool?> value) {
			return UpdateHelper.SetOptionalBool(value, Module1.SalesBankCardTerminalsListIsRepeatLastSlipSupported(m_SalesBankCardTerminalManager.GetBankCardTerminalsList(), m_Id.Value));
		}
	}
}
