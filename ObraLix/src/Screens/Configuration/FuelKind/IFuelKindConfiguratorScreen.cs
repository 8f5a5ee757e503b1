using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.FuelKind
{
    public interface IFuelKindConfiguratorScreen : IConfiguratorScreen<IFuelKind, CFuelKind>
    {
    }
}
