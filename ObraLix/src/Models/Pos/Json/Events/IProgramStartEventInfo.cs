using System;

namespace ObraLix.Models.Pos.Json.Events
{
	/// <summary>
	/// Запуск хоста
	/// </summary>
	public interface IProgramStartEventInfo : IJsonEventInfo
	{
		/// <summary>
		/// Название программы
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Версия программы
		/// </summary>
		string Version { get; }
	}
}
