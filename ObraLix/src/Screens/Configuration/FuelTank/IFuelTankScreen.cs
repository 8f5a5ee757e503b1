using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelTank;
using CoreCli;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.FuelTank
{
    public interface IFuelTankScreen : IConfiguratorItemScreen<IFuelTank, CFuelTank>
    {
        Result OpenGradTableEditor();
    }
}
