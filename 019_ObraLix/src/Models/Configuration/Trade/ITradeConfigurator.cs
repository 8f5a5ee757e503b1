using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using CoreCs.Services;
using CoreCli.Log;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Trade
{
    public interface ITradeConfigurator : IConfigurator<ITrade, CMisc>
    {
    }
}
