/*
 * Holds one fuel pump with the terminal parameters it is shown against and a selection flag, so
 * that a list row can bind to all three. The pump and parameters are checked for null and the flag
 * is stored as given.
 */
using Catel;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.UnitController.Params;

namespace ObraLix.ViewModels.Configuration.UnitController.Params
{
    public class FuelPumpsBindingContext
    {
        public FuelPumpsBindingContext(IFuelPump FuelPump, ITsTerminalParams Params, IValidatableValue<bool> IsSelected)
        {
            Argument.IsNotNull("FuelPump", FuelPump);
            Argument.IsNotNull("Params", Params);
            this.FuelPump = FuelPump;
            this.Params = Params;
            this.IsSelected = IsSelected;
        }

        public IFuelPump FuelPump { get; private set; }

        public ITsTerminalParams Params { get; private set; }

        public IValidatableValue<bool> IsSelected { get; private set; }
    }
}
