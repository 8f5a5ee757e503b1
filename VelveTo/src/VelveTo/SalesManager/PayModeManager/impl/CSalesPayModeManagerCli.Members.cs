// Members of CSalesPayModeManagerCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.Common;
using VelveTo.SalesManager.PayModeManager;

namespace VelveTo.SalesManager.PayModeManager.impl
{
	unsafe partial class CSalesPayModeManagerCli
	{
		public virtual unsafe void BeginUpdate() {
			m_IsInUpdateModeFlag = true;
			Module1.SalesPayModeManagerGetPayModeList(m_SalesPayModeManager, m_PayModeState);
		}

		public virtual unsafe Result CanUserEditFuelPrice(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesPayModeManagerCanUserEditFuelPrice(m_SalesPayModeManager)));
		}

		public virtual unsafe Result CanUserViewFuelPrice(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesPayModeManagerCanUserViewFuelPrice(m_SalesPayModeManager)));
		}

		public virtual unsafe Result FuelPriceApplyTime(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesPayModeManagerFuelPriceApplyTime(m_SalesPayModeManager));
		}

		public virtual unsafe Result FuelPriceOrderDate(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesPayModeManagerFuelPriceOrderDate(m_SalesPayModeManager));
		}

		public virtual unsafe Result FuelPriceOrderNumber(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesPayModeManagerFuelPriceOrderNumber(m_SalesPayModeManager)));
		}

		public virtual unsafe IGkPayMode GetPayMode(uint Index) {
			m_PayMode.SetId(new Id<CPayMode>(Module1.SalesPayModeListGetIdByIndex(m_PayModeState, Index)));
			return m_PayMode;
		}

		public virtual unsafe uint GetPayModesCount() {
			return Module1.SalesPayModeManagerGetPayModesCount(m_SalesPayModeManager);
		}
	}
}
