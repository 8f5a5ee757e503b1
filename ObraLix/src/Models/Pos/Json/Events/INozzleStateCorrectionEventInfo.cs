using System.Collections.Generic;

using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
	/// <summary>
	/// Корректировка конфигурации раздаточных рукавов
	/// </summary>
	public interface INozzleStateCorrectionEventInfo : IJsonEventInfo
	{
		/// <summary>
		/// Комментарий (причина, пользователь)
		/// </summary>
		string Comment { get; }

		/// <summary>
		/// Конфигурация раздаточных рукавов
		/// </summary>
		List<INozzleStateSubEventInfo> NozzleState { get; }
	}
}
