using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FuelKind
{
    public interface IFuelKindConfigurator : IConfigurator<IFuelKind, CFuelKind>
    {
    }
}
