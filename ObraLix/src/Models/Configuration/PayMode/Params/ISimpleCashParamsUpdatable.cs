namespace ObraLix.Models.Configuration.PayMode.Params
{
    public interface ISimpleCashParamsUpdatable : ISimpleCashParams, IParamsUpdatable
    {
    }
}
