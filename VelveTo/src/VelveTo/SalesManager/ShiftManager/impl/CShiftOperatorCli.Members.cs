// Members of CShiftOperatorCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CShiftOperatorCli
	{
		public virtual unsafe IGkUser GetOperator() {
			if (m_NeedRefreshOperator) {
				string name = new string(Module1.SalesCurrentShiftOperatorGetName(m_SalesShiftManager.GetShiftState(), m_Id.Value));
				if (m_Operator == null)
					m_Operator = new CShiftOperatorUserImpl(m_Id, name);
				else
					m_Operator.Refresh(m_Id, name);
				m_NeedRefreshOperator = false;
			}
			return m_Operator;
		}

		public virtual unsafe Result IsOperatorInShift(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesCurrentShiftOperatorIsOperatorInShift(m_SalesShiftManager.GetShiftState(), m_Id.Value));
		}

		public virtual unsafe Result IsOperatorOpener(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesCurrentShiftOperatorIsOperatorOpener(m_SalesShiftManager.GetShiftState(), m_Id.Value));
		}
	}
}
