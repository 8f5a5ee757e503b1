namespace ObraLix.ViewModels.Sys
{
	/// <summary>
	/// Тип сообщения
	/// </summary>
	public enum MessageBoxType
	{

		/// <summary>
		/// Информационное сообщение
		/// </summary>
		Info,

		/// <summary>
		/// Предупреждение
		/// </summary>
		Warning,

		/// <summary>
		/// Ошибка
		/// </summary>
		Error
	}
}
