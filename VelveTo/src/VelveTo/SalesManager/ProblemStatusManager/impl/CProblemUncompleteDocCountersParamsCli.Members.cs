// Members of CProblemUncompleteDocCountersParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CProblemUncompleteDocCountersParamsCli
	{
		public virtual unsafe Result GetDocumentId(IUpdatableValue<Id<CDocument>> Value) {
			return UpdateHelper.SetDocumentId(Value, new Id<CDocument>(Module1.SalesProblemUncompleteDocCountersGetDocumentId(m_Data)));
		}
	}
}
