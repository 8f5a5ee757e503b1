namespace ObraLix.Models.Configuration.PayMode.Params
{
    public interface IBankCardProcessingParamsUpdatable : IBankCardProcessingParams, IParamsUpdatable
    {
    }
}
