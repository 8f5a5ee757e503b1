using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.SubEvents
{
  /// <summary>
  /// Форма оплаты чека 1.8
  /// </summary>
  public interface ICheckPaymentSubEventInfo
  {
    /// <summary>
    /// Наличные (0 - по безналичному расчету, 1 - наличные)
    /// </summary>
    bool Cash { get; }

    /// <summary>
    /// Id типа оплаты по безналичному расчету (-1 - наличные)
    /// </summary>
    Id<CFrPayType> FiscalRegPayTypeId { get; }

    /// <summary>
    /// Id формы оплаты
    /// </summary>
    Id<CPayMode> PayMode { get; }

    /// <summary>
    /// Сумма по чеку
    /// </summary>
    double? PaySum { get; }
  }
}
