// Members of CProblemFiscalRegsDiffParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CProblemFiscalRegsDiffParamsCli
	{
		public virtual unsafe Result GetFiscalRegId(IUpdatableValue<Id<CFiscalReg>> Value) {
			return UpdateHelper.SetFiscalRegId(Value, new Id<CFiscalReg>(Module1.SalesProblemFiscalRegsDiffGetFiscalRegId(m_Data)));
		}
	}
}
