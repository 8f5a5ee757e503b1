
namespace ObraLix.Models.Configuration.PayMode.Params.SolroZoCardsSpecificParams
{
    public interface ISolroZoCardsAccountCardsParams : ISolroZoCardsSpecificParamsBase
    {
    }
}
