using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Json.SubEvents
{
	/// <summary>
  /// Приходный / расходный документ
	/// </summary>
  public interface IGoodIncomeOutcomeSubEventInfo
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
		/// Number
		/// </summary>
		double ? Number { get; }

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
