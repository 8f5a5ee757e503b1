/*
 * Creates pump models and gives each one the shared nozzle factory so the pump can build its own
 * nozzles. The index overload resolves the pump's Id from the manager's list and delegates to the
 * Id overload, so both paths end in the same FuelPump constructor.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tools;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Fuel.factories;
using ObraLix.Models.TheChief;
using ObraLixImpl.Models.Pos.Fuel.impl;
using Catel;

namespace ObraLixImpl.Models.Pos.Fuel.factories.impl
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FuelPumpFactory : IFuelPumpFactory
    {
        /// <summary>
        /// The only state; the same instance is passed into every FuelPump this factory makes.
        /// </summary>
        private readonly IFuelNozzleFactory m_FuelNozzleFactory;

        public FuelPumpFactory(IFuelNozzleFactory FuelNozzleFactory)
        {
            Argument.IsNotNull("FuelNozzleFactory", FuelNozzleFactory);
            m_FuelNozzleFactory = FuelNozzleFactory;
        }

        #region IFuelPump
        #region IFuelPumpFactory impl
        public IFuelPump CreatePump(Id<CPump> FuelPump, IGkFuelPumpManager GkFuelPumpManager, ISystemInfo SystemInfo, ILog Log)
        {
            Argument.IsNotNull("GkFuelPumpManager", GkFuelPumpManager);
            return new FuelPump(FuelPump, GkFuelPumpManager, SystemInfo, m_FuelNozzleFactory, Log);
        }

        public IFuelPump CreatePump(uint Index, IGkFuelPumpManager GkFuelPumpManager, ISystemInfo SystemInfo, ILog Log)
        {
            Argument.IsNotNull("GkFuelPumpManager", GkFuelPumpManager);
            // The Id comes from the manager's pump at this position; the Id overload then does the
            // construction and the argument check again.
            var id = GkFuelPumpManager.GetFuelPump(Index).GetId();
            return CreatePump(id, GkFuelPumpManager, SystemInfo, Log);
        }
        #endregion IFuelPump
        #endregion
    }
}
