
namespace ObraLix.Models.Configuration.PayMode.Params.SolroZoCardsSpecificParams
{
    public interface ISolroZoCardsDiscountCardsParams : ISolroZoCardsSpecificParamsBase
    {
    }
}
