using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Json.SubEvents
{
	/// <summary>
  /// Продажа товара
	/// </summary>
  public interface IGoodSaleSubEventInfo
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
		/// На сколько списываем товара
		/// </summary>
		double ? Number { get; }

		/// <summary>
		/// Продажа всего
		/// </summary>
		double ? CommonSum { get; }

		/// <summary>
		/// Цена за единицу
		/// </summary>
		double ? Bprice { get; }
		
		/// <summary>
		/// Остаток
		/// </summary>
		double ? Count { get; }
		
		/// <summary>
    /// Для секции возврата (v1.3)
		/// </summary>
		double ? ReturnNumber { get; }
	}
}
