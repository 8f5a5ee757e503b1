using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Json.SubEvents
{
	/// <summary>
  /// Инвентаризация товаров
	/// </summary>
  public interface IGoodInventorySubEventInfo
  {
		/// <summary>
		/// Id товара (номенклатуры)
		/// </summary>
    Id<CGoods> GoodId { get; }
		
		/// <summary>
    /// Id секции
		/// </summary>
    Id<CDepartment> SectionId { get; }
		
		/// <summary>
		/// Предыдущее количество на остатке минус текущее количество на остаке
		/// </summary>
		double ? Difference { get; }

		/// <summary>
		/// Цена приобретения всего
		/// </summary>
		double ? PurchasePriceSum { get; }

		/// <summary>
		/// Цена за единицу
		/// </summary>
		double ? Bprice { get; }
		
		/// <summary>
		/// Остаток
		/// </summary>
		double ? Count { get; }
	}
}
