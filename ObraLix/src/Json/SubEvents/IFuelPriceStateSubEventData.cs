namespace ObraLix.Json.SubEvents
{
    public interface IFuelPriceStateSubEventData
    {
        /// <summary>
        /// Ид нефтепродукта
        /// </summary>
        int? FuelId{ get; }

        /// <summary>
        /// Тип оплаты
        /// </summary>
        int? PayMode{ get; }        
        
        /// <summary>
        /// Наличная/безналичная цена
        /// </summary>
        int? Cash{ get; }

        /// <summary>
        /// Цена литра
        /// </summary>
        double? Bprice{ get; }
    }
}
