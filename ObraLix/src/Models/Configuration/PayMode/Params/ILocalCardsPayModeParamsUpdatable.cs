namespace ObraLix.Models.Configuration.PayMode.Params
{
    public interface ILocalCardsPayModeParamsUpdatable : ILocalCardsPayModeParams, IParamsUpdatable
    {
    }
}
