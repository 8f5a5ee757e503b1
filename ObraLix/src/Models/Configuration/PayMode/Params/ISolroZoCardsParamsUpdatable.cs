namespace ObraLix.Models.Configuration.PayMode.Params
{
    public interface ISolroZoCardsParamsUpdatable : ISolroZoCardsParams, IParamsUpdatable
    {
    }
}
