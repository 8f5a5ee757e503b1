using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.FuelKind
{
    public interface IFuelKindScreen : IConfiguratorItemScreen<IFuelKind, CFuelKind>
    {
    }
}
