// Members of CProblemUserNotInShiftParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CProblemUserNotInShiftParamsCli
	{
		public virtual unsafe Result GetUserId(IUpdatableValue<Id<CUser>> Value) {
			return UpdateHelper.SetUserId(Value, new Id<CUser>(Module1.SalesProblemUserNotInShiftGetUserId(m_Data)));
		}

		public virtual unsafe Result GetWorkPlaceId(IUpdatableValue<Id<CWorkPlace>> Value) {
			return UpdateHelper.SetWorkPlaceId(Value, new Id<CWorkPlace>(Module1.SalesProblemUserNotInShiftGetWorkPlaceId(m_Data)));
		}
	}
}
