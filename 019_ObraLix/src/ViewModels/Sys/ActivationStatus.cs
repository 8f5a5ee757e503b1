namespace ObraLix.ViewModels.Sys
{
	/// <summary>
	/// Статус активации
	/// </summary>
	public enum ActivationStatus
	{
		/// <summary>
		/// Ограниченный режим работы
		/// </summary>
		RestrictedWorkMode,

		/// <summary>
		/// Полный режим работы
		/// </summary>
		FullWorkMode,

		/// <summary>
		/// Ошибка онлайн-проверки
		/// </summary>
		OnlineCheckFailed,

		FunctionalTemporaryValidMode,

		/// <summary>
		/// Режим работы до потери лицензии
		/// </summary>
		BeforeLicenceLostMode

	}
}
