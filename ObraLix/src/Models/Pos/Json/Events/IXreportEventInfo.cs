using System.Collections.Generic;

using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
	/// <summary>
	/// Печать X отчета (v1.8)
	/// </summary>
	public interface IXreportEventInfo : IJsonEventInfo
	{
		/// <summary>
    /// Id фискального регистратора
		/// </summary>
    Id<CFiscalReg> FiscalRegId { get; }

    /// <summary>
		/// Номер чека, назначенный фискальным регистратором
		/// </summary>
		int DocumentNumber { get; }

    /// <summary>
    /// Дополнительная информация, например номер талона (Не обязательное поле)
    /// </summary>
    string AdditionalInfo { get; }
		
		/// <summary>
		/// Конфигурация регистратора после создания чека
		/// </summary>
    List<IFiscalRegStateSubEventInfo> FiscalRegState { get; }
	}
}
