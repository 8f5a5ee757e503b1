namespace ObraLix.Models.Configuration.Scanner.Params
{
    /// <summary>
    /// Параметры, когда протокол не требует параметров
    /// </summary>
    public interface INullParams : IParams
    {
    }
}
