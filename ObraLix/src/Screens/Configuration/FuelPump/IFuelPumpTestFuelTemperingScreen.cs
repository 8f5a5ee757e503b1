/*
 * A device check state screen that also exposes an IFuelPump.
 */
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.FuelPump;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration.FuelPump
{
    public interface IFuelPumpTestFuelTemperingScreen : IDeviceCheckStateScreen
    {
        IFuelPump FuelPump { get; }
    }
}
