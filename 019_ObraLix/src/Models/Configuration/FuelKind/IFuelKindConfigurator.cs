using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FuelKind
{
    public interface IFuelKindConfigurator : IConfigurator<IFuelKind, CFuelKind>
    {
    }
}
