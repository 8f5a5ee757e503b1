// Members of CProblemFuelCountersDiffParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CProblemFuelCountersDiffParamsCli
	{
		public virtual unsafe Result GetFuelPumpId(IUpdatableValue<Id<CPump>> Value) {
			return UpdateHelper.SetPumpId(Value, new Id<CPump>(Module1.SalesProblemFuelCountersDiffGetFuelPumpId(m_Data)));
		}

		public virtual unsafe Result GetNozzleNum(IUpdatableValue<Num<CNozzle>> Value) {
			return UpdateHelper.SetNozzleNum(Value, new Num<CNozzle>(Module1.SalesProblemFuelCountersDiffGetNozzleNum(m_Data)));
		}
	}
}
