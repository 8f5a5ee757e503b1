// Members of CProblemFuelPriceAbsentParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CProblemFuelPriceAbsentParamsCli
	{
		public virtual unsafe Result GetFuelKindId(IUpdatableValue<Id<CFuelKind>> Value) {
			return UpdateHelper.SetFuelKindId(Value, new Id<CFuelKind>(Module1.SalesProblemFuelPriceAbsentGetFuelKindId(m_Data)));
		}

		public virtual unsafe Result GetPayModeId(IUpdatableValue<Id<CPayMode>> Value) {
			return UpdateHelper.SetPayModeId(Value, new Id<CPayMode>(Module1.SalesProblemFuelPriceAbsentGetPayModeId(m_Data)));
		}
	}
}
