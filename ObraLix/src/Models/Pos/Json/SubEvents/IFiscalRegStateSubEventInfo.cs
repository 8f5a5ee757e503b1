using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Json.SubEvents
{
  /// <summary>
  /// Конфигурация кассового аппарата (v1.8)
  /// </summary>
  public interface IFiscalRegStateSubEventInfo
  {
    /// <summary>
    /// Id фискального регистратора
    /// </summary>
    Id<CFiscalReg> FiscalRegId { get; }

    /// <summary>
    /// Наличные (0-по безналичному расчету, 1-наличные) (v1.8)
    /// </summary>
    bool Cash { get; }

    /// <summary>
    /// Тип оплаты по безналичному расчету (v1.8)
    /// </summary>
    Id<CFrPayType> FiscalRegPayTypeId { get; }

    /// <summary>
    /// Признак состояния фискального регистратора
    /// </summary>
    bool Lock { get; }

    /// <summary>
    /// Общая сумма приобретений
    /// </summary>
    double? SumSal { get; }

    /// <summary>
    /// Общая сумма возвратов продаж
    /// </summary>
    double? SumRet { get; }

    /// <summary>
    /// Общая сумма внесений
    /// </summary>
    double? SumInc { get; }

    /// <summary>
    /// Общая сумма выплат
    /// </summary>
    double? SumDec { get; }

    /// <summary>
    /// Сумма выручки
    /// </summary>
    double? Total { get; }

    /// <summary>
    /// Наличная сумма в кассе
    /// </summary>
    double? TotCash { get; }

    /// <summary>
    /// Серийный номер фискального регистратора
    /// </summary>
    string Serial { get; }
  }
}
