namespace ObraLix.Models.Configuration.PayMode.Params
{
    public interface IPetrolPlusParamsUpdatable : IPetrolPlusParams, IParamsUpdatable
    {
    }
}
