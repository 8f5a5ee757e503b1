namespace VelveTo.Configurator.BarcodeCollector
{
    /// <summary>
    /// Параметры демонстрационного сборщика штрих-кодов.
    /// </summary>
    public interface IGkBarcodeCollectorDemoParams
    {
    }
}
