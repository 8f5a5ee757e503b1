namespace ObraLix.Models.Configuration.PayMode.Params
{
    public interface IFuelBusinessSberbankParamsUpdatable : IFuelBusinessSberbankParams, IParamsUpdatable
    {
    }
}
