using System.Collections.Generic;

using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
	/// <summary>
  /// Продажа товаров и услуг c печатью фискального чека (v1.8)
	/// </summary>
  public interface ISaleFiscalChequeEventInfo : IJsonEventInfo
  {
    /// <summary>
    /// Id расходной накладной
    /// </summary>
    Id<CBasket> Basket { get; }

    /// <summary>
    /// Id фискального регистратора
    /// </summary>
    Id<CFiscalReg> FiscalRegId { get; }

    /// <summary>
    /// Id типа оплаты по безналичному расчету (-1 - наличные) (v1.8)
    /// </summary>
    Id<CFrPayType> FiscalRegPayTypeId { get; }

    /// <summary>
    /// Наличные (0 - по безналичному расчету, 1 - наличные) (v1.8)
    /// </summary>
    bool Cash { get; }

		/// <summary>
		/// Номер документа на фискальном регистраторе
		/// </summary>
		int ? FiscalDocumentNumber { get; }

    /// <summary>
    /// Id формы оплаты (v1.8)
    /// </summary>
    Id<CPayMode> PayMode { get; }

    /// <summary>
		/// Общая сумма продажи
		/// </summary>
		double ? CommonSum { get; }
		
		/// <summary>
		/// Сумма внесения
		/// </summary>
		double ? InpSum { get; }
		
		/// <summary>
		/// Номер дисконтной карты
		/// </summary>
		string CardNumber { get; }
		
		/// <summary>
		/// Дополнительная информация (например, номер талона на ГСМ)
		/// </summary>
		string AdditionalInfo { get; }

		/// <summary>
		/// Конфигурация регистраторов после формирования чека
		/// </summary>
    List<IFiscalRegStateSubEventInfo> FiscalRegs { get; }
	}
}
