using System.Collections.Generic;

using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
	/// <summary>
  /// Возврат фискального чека (v1.8)
	/// </summary>
  public interface IReturnFiscalChequeEventInfo : IJsonEventInfo
  {
    /// <summary>
    /// Id фискального регистратора
    /// </summary>
    Id<CFiscalReg> FiscalRegId { get; }

    /// <summary>
    /// Наличные (0 - по безналичному расчету, 1 - наличные) (v1.8)
    /// </summary>
    bool Cash { get; }

    /// <summary>
    /// Id типа оплаты по безналичному расчету (-1 - наличные) (v1.8)
    /// </summary>
    Id<CFrPayType> FiscalRegPayTypeId { get; }

    /// <summary>
    /// Номер документа на фискальном регистраторе
    /// </summary>
    int FiscalDocumentNumber { get; }

    /// <summary>
    /// Сумма возврата
    /// </summary>
    double CommonReturnSum { get; }

    /// <summary>
    /// Id формы оплаты (v1.8)
    /// </summary>
    Id<CPayMode> PayMode { get; }

    /// <summary>
    /// Номер дисконтной карты
    /// </summary>
    string CardNumber { get; }

    /// <summary>
    /// Дополнительная информация (например, номер талона на ГСМ)
    /// </summary>
    string AdditionalInfo { get; }

    /// <summary>
    /// Конфигурация кассы после возврата чека
    /// </summary>
    List<IFiscalRegStateSubEventInfo> FiscalRegState { get; }

  }
}
