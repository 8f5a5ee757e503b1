// Members of CProblemFuelPumpFillingParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CProblemFuelPumpFillingParamsCli
	{
		public virtual unsafe Result GetFuelPumpId(IUpdatableValue<Id<CPump>> Value) {
			return UpdateHelper.SetPumpId(Value, new Id<CPump>(Module1.SalesProblemFuelPumpFillingGetFuelPumpId(m_Data)));
		}
	}
}
