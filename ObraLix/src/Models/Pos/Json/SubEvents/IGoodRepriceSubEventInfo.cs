using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Json.SubEvents
{
	/// <summary>
  /// Изменение цены товара
	/// </summary>
  public interface IGoodRepriceSubEventInfo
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
		/// Цена до изменения
		/// </summary>
		double ? OldPrice { get; }

		/// <summary>
		/// Новая цена
		/// </summary>
		double ? NewPrice { get; }
		
		/// <summary>
    /// Количество или остаток
		/// </summary>
		double ? Count { get; }
	}
}
