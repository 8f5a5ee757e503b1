// Members of CFuelKindCli that read the native object of the GasKit core service (not run here).
using System;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using LibCoreCli;
using VelveTo.Common;
using VelveTo.SalesManager.FuelManager;
using VelveTo.SalesManager.FuelIncomeManager;
using VelveTo.SalesManager.FuelDecomeManager;
using VelveTo.SalesManager.FuelPriceManager;
using VelveTo.SalesManager.FuelCounterManager;
using VelveTo.SalesManager.RemainingFuelManager;

namespace VelveTo.SalesManager.FuelManager.impl
{
	partial class CFuelKindCli
	{
		public virtual unsafe Result GetNum(IUpdatableValue<Num<CFuelKind>> Value)
		{
			var state = m_SalesFuelManagerCli.GetFuelState();
			return UpdateHelper.SetFuelKindNum(Value, new Num<CFuelKind>(Module1.SalesFuelKindGetNum(state, m_Id.Value)));
		}

		public virtual unsafe Result GetShortName(IUpdatableValue<string> Value)
		{
			var state = m_SalesFuelManagerCli.GetFuelState();
			return UpdateHelper.SetNativeString(Value, Module1.SalesFuelKindGetShortName(state, m_Id.Value));
		}

		public virtual unsafe Result GetFullName(IUpdatableValue<string> Value)
		{
			var state = m_SalesFuelManagerCli.GetFuelState();
			return UpdateHelper.SetNativeString(Value, Module1.SalesFuelKindGetFullName(state, m_Id.Value));
		}

		public virtual unsafe Result GetChequeName(IUpdatableValue<string> Value)
		{
			var state = m_SalesFuelManagerCli.GetFuelState();
			return UpdateHelper.SetNativeString(Value, Module1.SalesFuelKindGetChequeName(state, m_Id.Value));
		}

		public virtual unsafe Result GetColor(IUpdatableValue<System.Windows.Media.Color> Value)
		{
			var state = m_SalesFuelManagerCli.GetFuelState();
			return UpdateHelper.SetColor(Value, UpdateHelper.ColorFromNative(Module1.SalesFuelKindGetColor(state, m_Id.Value)));
		}
	}
}
