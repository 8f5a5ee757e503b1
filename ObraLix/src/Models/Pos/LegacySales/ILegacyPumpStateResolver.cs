/*
 * Declares a resolver that maps an IFuelPump and the value holding its basket to one
 * LegacyPumpStates member.
 */
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Models.Pos.LegacySales
{
    public interface ILegacyPumpStateResolver
    {
        LegacyPumpStates ResolveState(IFuelPump FuelPump, IValue<IBasket> Basket);
    }
}
