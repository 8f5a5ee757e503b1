using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.SubEvents
{
	/// <summary>
	/// Изменение конфигурации
	/// </summary>
	public interface ICfgParamChangeSubEventInfo
	{
		/// <summary>
		/// Имя параметра
		/// </summary>
		string ParamName { get; }

		/// <summary>
		/// Новое значение
		/// </summary>
		string NewValue { get; }

		/// <summary>
		/// Старое значение
		/// </summary>
		string OldValue { get; }
	}
}
