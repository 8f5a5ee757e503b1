// Members of CFuelPumpManagerCli that read the native object of the GasKit core service (not run here).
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
    partial class CFuelPumpManagerCli
    {
        public virtual unsafe IGkFuelPump GetFuelPump(uint Index)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return GetFuelPump(new Id<CPump>(Module1.SalesFuelStateGetFuelPump(state, Index)));
        }

        public virtual unsafe Result ChangePumpActualNozzleCounterValue(Id<CPump> PumpId, Num<CNozzle> NozzleNum, double CounterValue)
        {
            var manager = m_SalesFuelManagerCli.GetSalesFuelManager();
            return new Result(Module1.SalesFuelManagerChangePumpActualNozzleCounterValue(manager, PumpId.Value, NozzleNum.Value, CounterValue));
        }

        public virtual unsafe Result SetAutostart(bool Autostart)
        {
            var manager = m_SalesFuelManagerCli.GetSalesFuelManager();
            return new Result(Module1.SalesFuelManagerSetAutostart(manager, Autostart));
        }

        public virtual unsafe Result StopAllPumps()
        {
            var manager = m_SalesFuelManagerCli.GetSalesFuelManager();
            return new Result(Module1.SalesFuelManagerStopAllPumps(manager));
        }

        public virtual unsafe Result SetNozzleCurrentLink(Id<CPump> PumpId, Num<CNozzle> NozzleNum, Id<CFuelTank> TankLinkId)
        {
            var manager = m_SalesFuelManagerCli.GetSalesFuelManager();
            return new Result(Module1.SalesFuelManagerSetNozzleCurrentLink(manager, PumpId.Value, NozzleNum.Value, TankLinkId.Value));
        }
    }
}
