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
		BeforeLicenceLostMode,
		// Names the GasKitUI callers use.
		Soon = 1000,
		Urgent = 1001,
		Expired = 1002,
		Deactivated = 1003,
		OK = 1004,

	}
}
