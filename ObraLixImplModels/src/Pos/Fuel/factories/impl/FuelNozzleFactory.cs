/*
 * Creates nozzle models for a pump, either from a nozzle number or from a nozzle's position on
 * that pump. The index overload asks the pump manager for the pump, then for the nozzle at that
 * index, reads its number and delegates to the number overload. The caller's logger goes unchanged
 * to each FuelNozzle.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tools;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Fuel.factories;
using ObraLixImpl.Models.Pos.Fuel.impl;
using Catel;

namespace ObraLixImpl.Models.Pos.Fuel.factories.impl
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FuelNozzleFactory : IFuelNozzleFactory
    {
        /// <summary>
        /// Holds no state, so one instance can serve every pump.
        /// </summary>
        public FuelNozzleFactory()
        {
        }

        #region IFuelNozzle
        #region IFuelNozzleFactory impl
        public IFuelNozzle CreateNozzle(Num<CNozzle> FuelNozzle, Id<CPump> FuelPump, IGkFuelPumpManager GkFuelPumpManager, ILog Log)
        {
            Argument.IsNotNull("GkFuelPumpManager", GkFuelPumpManager);
            return new FuelNozzle(FuelNozzle, FuelPump, GkFuelPumpManager, Log);
        }

        public IFuelNozzle CreateNozzle(uint Index, Id<CPump> FuelPump, IGkFuelPumpManager GkFuelPumpManager, ILog Log)
        {
            Argument.IsNotNull("GkFuelPumpManager", GkFuelPumpManager);
            var nozzle = GkFuelPumpManager.GetFuelPump(FuelPump).GetNozzle(Index).GetNozzleNum();
            return CreateNozzle(nozzle, FuelPump, GkFuelPumpManager, Log);
        }
        #endregion IFuelNozzle
        #endregion
    }
}
