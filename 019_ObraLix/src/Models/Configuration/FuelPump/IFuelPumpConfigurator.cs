using System.Diagnostics.CodeAnalysis;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using Catel.Data;
using Catel.MVVM;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FuelPump
{
    public interface IFuelPumpConfigurator : IConfigurator<IFuelPump, CPump>
    {
    }
}
