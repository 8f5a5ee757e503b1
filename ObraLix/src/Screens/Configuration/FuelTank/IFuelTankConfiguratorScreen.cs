using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.FuelTank
{
    public interface IFuelTankConfiguratorScreen : IConfiguratorScreen<IFuelTank, CFuelTank>
    {
    }
}
