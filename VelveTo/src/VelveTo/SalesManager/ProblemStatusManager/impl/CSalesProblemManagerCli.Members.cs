// Members of CSalesProblemManagerCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.Common;
using VelveTo.SalesManager.ProblemStatusManager;

namespace VelveTo.SalesManager.ProblemStatusManager.impl
{
	unsafe partial class CSalesProblemManagerCli
	{
		public virtual unsafe void BeginUpdate() {
			m_IsInUpdateModeFlag = true;
			Module1.AgentSalesManagerGetProblemsList(m_SalesAgent, m_SalesProblemsList);
		}

		public virtual unsafe IGkProblem GetProblem(uint Index) {
			m_ProblemCli.SetId(new Id<CMisc>(Module1.SalesProblemsListGetIdByIndex(m_SalesProblemsList, Index)));
			return m_ProblemCli;
		}
	}
}
