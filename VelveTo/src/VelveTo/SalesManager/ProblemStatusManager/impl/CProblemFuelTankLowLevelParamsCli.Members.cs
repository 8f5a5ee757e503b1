// Members of CProblemFuelTankLowLevelParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CProblemFuelTankLowLevelParamsCli
	{
		public virtual unsafe Result GetFuelTankId(IUpdatableValue<Id<CFuelTank>> Value) {
			return UpdateHelper.SetFuelTankId(Value, new Id<CFuelTank>(Module1.SalesProblemFuelTankLowLevelGetFuelTankId(m_Data)));
		}
	}
}
