using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FuelTank
{
    public interface IFuelTankConfigurator : IConfigurator<IFuelTank, CFuelTank>
    {
    }
}
