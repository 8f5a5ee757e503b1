// Members of CFuelTankManagerCli that read the native object of the GasKit core service (not run here).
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
    partial class CFuelTankManagerCli
    {
        public virtual unsafe IGkFuelTank GetFuelTank(uint Index)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return GetFuelTank(new Id<CFuelTank>(Module1.SalesFuelStateGetFuelTank(state, Index)));
        }

        public virtual unsafe Result ChangeTankActualFuelLevel(Id<CFuelTank> TankId, double FuelLevel)
        {
            var manager = m_SalesFuelManagerCli.GetSalesFuelManager();
            return new Result(Module1.SalesFuelManagerChangeTankActualFuelLevel(manager, TankId.Value, FuelLevel));
        }

        public virtual unsafe Result ChangeTankActualFuelVolume(Id<CFuelTank> TankId, double FuelVolume)
        {
            var manager = m_SalesFuelManagerCli.GetSalesFuelManager();
            return new Result(Module1.SalesFuelManagerChangeTankActualFuelVolume(manager, TankId.Value, FuelVolume));
        }

        public virtual unsafe Result ChangeTankActualDensity(Id<CFuelTank> TankId, double Density)
        {
            var manager = m_SalesFuelManagerCli.GetSalesFuelManager();
            return new Result(Module1.SalesFuelManagerChangeTankActualDensity(manager, TankId.Value, Density));
        }

        public virtual unsafe Result ChangeTankActualTemperature(Id<CFuelTank> TankId, double Temperature)
        {
            var manager = m_SalesFuelManagerCli.GetSalesFuelManager();
            return new Result(Module1.SalesFuelManagerChangeTankActualTemperature(manager, TankId.Value, Temperature));
        }
    }
}
