using System.Collections.Generic;

using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
	/// <summary>
	/// Корректировка конфигурации резервуаров топлива
	/// </summary>
	public interface ITankStateCorrectionEventInfo : IJsonEventInfo
	{
		/// <summary>
		/// Комментарий (причина, пользователь)
		/// </summary>
		string Comment { get; }

		/// <summary>
		/// Новая конфигурация резервуаров
		/// </summary>
		List<ITankStateSubEventInfo> NewTankState { get; }

		/// <summary>
		/// Предыдущая конфигурация резервуаров
		/// </summary>
		List<IPreviousTankStateSubEventInfo> PreviousTankState { get; }
	}
}
