namespace ObraLix.Models.Configuration.DiscountCfg.Params
{
    /// <summary>
    /// Параметры, когда протокол не требует параметров
    /// </summary>
    public interface INullParams : IParams
    {
    }
}
