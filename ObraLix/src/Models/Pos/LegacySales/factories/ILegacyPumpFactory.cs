/*
 * Declares creation of an ILegacyPump from a fuel pump, the sales basket and fuel tank managers,
 * the UI settings and a log, all supplied by the caller.
 */
using CoreCli.Log;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.TheChief;

namespace ObraLix.Models.Pos.LegacySales.factories
{
    public interface ILegacyPumpFactory
    {
        ILegacyPump Create(IFuelPump FuelPump, ISalesBasketManager SalesBasketManager, IFuelTanksManager FuelTanksManager, IGasKitUiSettings GasKitUiSettings, ILog Log);
    }
}
