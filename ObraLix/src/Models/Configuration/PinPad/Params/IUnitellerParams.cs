namespace ObraLix.Models.Configuration.PinPad.Params
{
    /// <summary>
    /// Параметры пин-пада с протоколом Uniteller
    /// </summary>
    public interface IUnitellerParams : IParams
    {
    }
}
