// Members of CFuelKindManagerCli that read the native object of the GasKit core service (not run here).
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
	partial class CFuelKindManagerCli
	{
		public virtual unsafe IGkFuelKind GetFuelKind(uint Index)
		{
			var state = m_SalesFuelManagerCli.GetFuelState();
			return GetFuelKind(new Id<CFuelKind>(Module1.SalesFuelStateGetFuelKind(state, Index)));
		}
	}
}
