namespace ObraLix.Models.Pos.Json.Events
{
	/// <summary>
	/// Предупреждение об ошибках в работе подсистем (сервисное событие)
	/// </summary>
	public interface IWarningEventInfo : IJsonEventInfo
	{
		/// <summary>
		/// Код ошибки
		/// </summary>
		int Code { get; }

		/// <summary>
    /// Описание ошибки
		/// </summary>
    string Text { get; }
	}
}
