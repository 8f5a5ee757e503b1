// Members of CProblemCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using System.Collections.Generic;
using VelveTo.Common;
using VelveTo.SalesManager.ProblemStatusManager;

namespace VelveTo.SalesManager.ProblemStatusManager.impl
{
	unsafe partial class CProblemCli
	{
		public virtual unsafe Result GetIsProblemPreventShiftClose(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesProblemsListGetIsProblemPreventShiftClose(m_ProblemManagerCli.GetSalesProblemsList(), m_Id.Value));
		}

		public virtual unsafe Result GetIsProblemShift(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesProblemsListGetIsProblemShift(m_ProblemManagerCli.GetSalesProblemsList(), m_Id.Value));
		}

		public virtual unsafe Result GetProblemKind(IUpdatableValue<TProblemKinds> Value) {
			return UpdateHelper.SetProblemKind(Value, (TProblemKinds)Module1.SalesProblemsListGetProblemKind(m_ProblemManagerCli.GetSalesProblemsList(), m_Id.Value));
		}

		public virtual unsafe Result GetProblemLevel(IUpdatableValue<TProblemLevels> Value) {
			return UpdateHelper.SetProblemLevel(Value, (TProblemLevels)Module1.SalesProblemsListGetProblemLevel(m_ProblemManagerCli.GetSalesProblemsList(), m_Id.Value));
		}

		public virtual unsafe Result GetStartTime(IUpdatableValue<TimeSpan?> Value) {
			return UpdateHelper.SetNullableTimeSpan(Value, new TimeSpan(Module1.SalesProblemsListGetStartTime(m_ProblemManagerCli.GetSalesProblemsList(), m_Id.Value)));
		}
	}
}
