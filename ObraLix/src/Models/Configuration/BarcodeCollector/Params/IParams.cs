namespace ObraLix.Models.Configuration.BarcodeCollector.Params
{
    /// <summary>
    /// Параметры протокола терминала сбора данных
    /// </summary>
    public interface IParams
    {
    }
}
