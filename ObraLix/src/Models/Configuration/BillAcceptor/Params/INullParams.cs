namespace ObraLix.Models.Configuration.BillAcceptor.Params
{
    /// <summary>
    /// Параметры, когда протокол не требует параметров
    /// </summary>
    public interface INullParams : IParams
    {
    }
}
