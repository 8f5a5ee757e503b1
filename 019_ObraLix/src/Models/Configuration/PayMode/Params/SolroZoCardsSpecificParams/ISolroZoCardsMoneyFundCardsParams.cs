using VelveTo.Configurator.PayMode;
using CoreCli;
using ObraLix.Models.Configuration.PayMode;
using VelveTo.Common.Enums;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.PayMode.Params.SolroZoCardsSpecificParams
{
    public interface ISolroZoCardsMoneyFundCardsParams : ISolroZoCardsSpecificParamsBase
    {
    }
}
