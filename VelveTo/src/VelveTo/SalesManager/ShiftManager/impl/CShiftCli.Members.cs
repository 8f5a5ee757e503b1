// Members of CShiftCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.ShiftManager;

namespace VelveTo.SalesManager.ShiftManager.impl
{
	unsafe partial class CShiftCli
	{
		public virtual unsafe Result GetCloseTime(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesShiftsListGetCloseTime(m_SalesShiftManager.GetSalesShiftsList(), m_Id.Value));
		}

		public virtual unsafe Result GetOpenTime(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesShiftsListGetOpenTime(m_SalesShiftManager.GetSalesShiftsList(), m_Id.Value));
		}

		public virtual unsafe IGkUser GetOperator(uint Index) {
			Id<CUser> userId = new Id<CUser>(Module1.SalesShiftsListGetOperatorId(m_SalesShiftManager.GetSalesShiftsList(), m_Id.Value, Index));
			string name = new string(Module1.SalesShiftsListGetOperatorName(m_SalesShiftManager.GetSalesShiftsList(), m_Id.Value, Index));
			if (m_Operator == null)
				m_Operator = new CShiftOperatorUserImpl(userId, name);
			else
				m_Operator.Refresh(userId, name);
			return m_Operator;
		}

		public virtual unsafe Result GetShiftFirstEventTime(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesShiftsListGetShiftFirstEventTime(m_SalesShiftManager.GetSalesShiftsList(), m_Id.Value));
		}

		public virtual unsafe uint GetShiftOperatorsCount() {
			return Module1.SalesShiftsListGetShiftOperatorsCount(m_SalesShiftManager.GetSalesShiftsList(), m_Id.Value);
		}
	}
}
