// Members of CFiscalRegPayTypeCli that the class lacked: getters read the native object of the sales agent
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
using VelveTo.SalesManager.FiscalRegManager;

namespace VelveTo.SalesManager.FiscalRegManager.impl
{
	unsafe partial class CFiscalRegPayTypeCli
	{
		public virtual unsafe void GetDiffSale(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStatePayTypeGetDiffSale(m_FiscalReg.GetFiscalRegsState(), m_Id.Value, m_Num.GetValue()), Value);
		}

		public virtual unsafe void GetDiffStorno(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStatePayTypeGetDiffStorno(m_FiscalReg.GetFiscalRegsState(), m_Id.Value, m_Num.GetValue()), Value);
		}

		public virtual unsafe string GetName() {
			return new string(Module1.SalesFiscalRegsStatePayTypeGetName(m_FiscalReg.GetFiscalRegsState(), m_Id.Value, m_Num.GetValue()));
		}

		public virtual unsafe void GetSumSale(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStatePayTypeGetSumSale(m_FiscalReg.GetFiscalRegsState(), m_Id.Value, m_Num.GetValue()), Value);
		}

		public virtual unsafe void GetSumStorno(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStatePayTypeGetSumStorno(m_FiscalReg.GetFiscalRegsState(), m_Id.Value, m_Num.GetValue()), Value);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsCash() {
			return Module1.SalesFiscalRegsStatePayTypeIsCash(m_FiscalReg.GetFiscalRegsState(), m_Id.Value, m_Num.GetValue());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsLock() {
			return Module1.SalesFiscalRegsStatePayTypeIsLock(m_FiscalReg.GetFiscalRegsState(), m_Id.Value, m_Num.GetValue());
		}
	}
}
