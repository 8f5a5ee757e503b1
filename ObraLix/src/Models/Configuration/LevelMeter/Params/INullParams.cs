namespace ObraLix.Models.Configuration.LevelMeter.Params
{
    /// <summary>
    /// Параметры, когда протокол не требует параметров
    /// </summary>
    public interface INullParams : IParams
    {
    }
}
