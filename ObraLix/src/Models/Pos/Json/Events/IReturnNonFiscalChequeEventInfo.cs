using System.Collections.Generic;

using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
	/// <summary>
  /// Возврат нефискального чека (v1.8)
	/// </summary>
  public interface IReturnNonFiscalChequeEventInfo : IJsonEventInfo
  {
		/// <summary>
    /// Id фискального регистратора
		/// </summary>
    Id<CFiscalReg> FiscalRegId { get; }

		/// <summary>
		/// Номер документа на фискальном регистраторе
		/// </summary>
		int DocumentNumber { get; }
		
    /// <summary>
    /// Id формы оплаты (v1.8)
    /// </summary>
    Id<CPayMode> PayMode { get; }

    /// <summary>
		/// Общая сумма возврата
		/// </summary>
		double CommonSum { get; }
		
		/// <summary>
		/// Номер дисконтной карты
		/// </summary>
		string CardNumber { get; }

		/// <summary>
		/// Конфигурация кассы после возврата чека
		/// </summary>
    List<IFiscalRegStateSubEventInfo> FiscalRegState { get; }
		
		/// <summary>
		/// Дополнительная информация (например, номер талона на ГСМ)
		/// </summary>
		string AdditionalInfo { get; }
	}
}
