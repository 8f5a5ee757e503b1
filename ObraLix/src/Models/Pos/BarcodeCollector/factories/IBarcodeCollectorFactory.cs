namespace ObraLix.Models.Pos.BarcodeCollector.factories
{
    /// <summary>
    /// Фабрика генерации сборщиков штрихкодов
    /// </summary>
    public interface IBarcodeCollectorFactory
    {
        /// <summary>
        /// Создание сборщика штрихкодов по Id
        /// </summary>
        /// <param name="BarcodeCollectorId"></param>
        /// <param name="GkSalesBarcodeCollectorManager"></param>
        /// <returns></returns>
        IBarcodeCollector CreateBarcodeCollector(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBarcodeCollector> BarcodeCollectorId, VelveTo.SalesManager.BarcodeCollectorManager.IGkSalesBarcodeCollectorManager GkSalesBarcodeCollectorManager);

        /// <summary>
        /// Создание сборщика штрихкодов по индексу
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="GkSalesBarcodeCollectorManager"></param>
        /// <returns></returns>
        IBarcodeCollector CreateBarcodeCollector(uint Index, VelveTo.SalesManager.BarcodeCollectorManager.IGkSalesBarcodeCollectorManager GkSalesBarcodeCollectorManager);
    }
}
