using System.Collections.Generic;

using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
	/// <summary>
	/// Изменение привязок ТРК
	/// </summary>
	public interface INozzleBindingsChangedEventInfo : IJsonEventInfo
	{
		/// <summary>
		/// Комментарий (причина, пользователь)
		/// </summary>
		string Comment { get; }

		/// <summary>
		/// Конфигурация каждого раздаточного рукава
		/// </summary>
		List<INozzleStateSubEventInfo> Nozzles { get; }
	}
}
