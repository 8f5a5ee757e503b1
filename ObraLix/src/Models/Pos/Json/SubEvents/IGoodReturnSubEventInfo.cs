using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Json.SubEvents
{
	/// <summary>
  /// Возврат товара
	/// </summary>
  public interface IGoodReturnSubEventInfo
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
    /// Номер фискального документа
    /// </summary>
    int? DocumentNumber { get; }

    /// <summary>
    /// Общее количество возвратов
    /// </summary>
    double? CommonSum { get; }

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
