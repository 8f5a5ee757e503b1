// Members of CSalesBankCardTerminalManagerCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CSalesBankCardTerminalManagerCli
	{
		public virtual unsafe void BeginUpdate() {
			m_InUpdateMode = true;
			Module1.SalesBankCardTerminalManagerGetBankCardTerminalsList(m_SalesBankCardTerminalManager, m_BankCardTerminalsList);
		}

		public virtual unsafe Result BriefReport(Id<CBankCardTerminal> BankCardTerminalId) {
			return new Result(Module1.SalesBankCardTerminalManagerBriefReport(m_SalesBankCardTerminalManager, BankCardTerminalId.Value));
		}

		public virtual unsafe Result CloseBankCardTerminalShift(Id<CBankCardTerminal> BankCardTerminalId) {
			return new Result(Module1.SalesBankCardTerminalManagerCloseBankCardTerminalShift(m_SalesBankCardTerminalManager, BankCardTerminalId.Value));
		}

		public virtual unsafe Result FullReport(Id<CBankCardTerminal> BankCardTerminalId) {
			return new Result(Module1.SalesBankCardTerminalManagerFullReport(m_SalesBankCardTerminalManager, BankCardTerminalId.Value));
		}

		public virtual unsafe IGkBankCardTerminal GetBankCardTerminal(uint Index) {
			m_BankCardTerminal.SetId(new Id<CBankCardTerminal>(Module1.SalesBankCardTerminalsListGetIdByIndex(m_BankCardTerminalsList, Index)));
			return m_BankCardTerminal;
		}

		public virtual unsafe Result RepeatLastSlip(Id<CBankCardTerminal> BankCardTerminalId) {
			return new Result(Module1.SalesBankCardTerminalManagerRepeatLastSlip(m_SalesBankCardTerminalManager, BankCardTerminalId.Value));
		}

		private unsafe void ReleaseNativeResources() {
			if (m_BankCardTerminalsList != null) {
				Module1.DestructBankCardTerminalsList(m_BankCardTerminalsList);
				Module1.delete(m_BankCardTerminalsList);
				m_BankCardTerminalsList = null;
			}
		}
	}
}
