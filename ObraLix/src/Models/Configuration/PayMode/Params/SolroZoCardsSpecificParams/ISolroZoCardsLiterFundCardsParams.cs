
namespace ObraLix.Models.Configuration.PayMode.Params.SolroZoCardsSpecificParams
{
    public interface ISolroZoCardsLiterFundCardsParams : ISolroZoCardsSpecificParamsBase
    {
    }
}
