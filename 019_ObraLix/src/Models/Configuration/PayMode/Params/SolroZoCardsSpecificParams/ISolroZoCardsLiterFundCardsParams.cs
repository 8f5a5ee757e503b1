using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Common.Enums;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.PayMode;

namespace ObraLix.Models.Configuration.PayMode.Params.SolroZoCardsSpecificParams
{
    public interface ISolroZoCardsLiterFundCardsParams : ISolroZoCardsSpecificParamsBase
    {
    }
}
