using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator;
using VelveTo.Configurator.Scanner;
using VelveTo.ConfiguratorV2;
using LibCoreCli;
using CoreCli.Log;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Scanner
{
    public interface IScannerConfigurator : IConfigurator<IScanner, CScanner>
    {
    }
}
