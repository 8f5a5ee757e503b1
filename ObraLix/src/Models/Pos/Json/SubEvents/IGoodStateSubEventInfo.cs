using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Json.SubEvents
{
  /// <summary>
  /// Конфигурация товара
  /// </summary>
  public interface IGoodStateSubEventInfo
  {
    /// <summary>
    /// Id товара
    /// </summary>
    Id<CGoods> GoodId { get; }

    /// <summary>
    /// Id секции (отдела, торговой точки)
    /// </summary>
    Id<CDepartment> SectionId { get; }

    /// <summary>
    /// Блокировка
    /// </summary>
    bool Lock { get; }

    /// <summary>
    /// Базисная цена
    /// </summary>
    double? Bprice { get; }

    /// <summary>
    /// Количество товара на остатке
    /// </summary>
    double? Count { get; }
  }
}
