using VelveTo.Configurator.PayMode;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using ObraLix.Models.Configuration.PayMode.factories;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCli.Log;

namespace ObraLix.Models.Configuration.PayMode
{
    public interface IPayModeConfigurator : IConfigurator<IPayMode, CPayMode>
    {
    }
}
