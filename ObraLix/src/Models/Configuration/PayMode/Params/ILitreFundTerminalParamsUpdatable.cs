namespace ObraLix.Models.Configuration.PayMode.Params
{
    public interface ILitreFundTerminalParamsUpdatable : ILitreFundTerminalParams, IParamsUpdatable
    {
    }
}
