/*
 * Defines the client's authorization state list and two contracts. The first gives access to the
 * workstation configuration through a readiness check, a change event and a raw pointer. The
 * second adds the authorization client's lifecycle: a start call, lifecycle events, reporting of
 * the current UI screen and read/write pairs for screen and window layout parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace VelveTo.Authorization
{
	/// <summary>
	/// Only sts_Undefined has an initializer, and the rest count on from it. So sts_Connected is 4,
	/// sts_Ready 8, sts_Error 13 and sts_DeviceCheckAbort 16. Inserting a state shifts every value
	/// after it.
	/// </summary>
	public enum AuthorizationState
	{
		/// <summary>
		/// Zero, so a default or never-set state reads as sts_Undefined.
		/// </summary>
		sts_Undefined = 0,
		sts_reStarting,
		sts_Broadcasting,
		sts_Connecting,
		sts_Connected,
		sts_StandbyPassive,
		sts_StandbyActive,
		sts_Configured,
		sts_Ready,
		sts_Pause,
		sts_QueryStop,
		sts_StopRequest,
		sts_Terminated,
		sts_Error,
		sts_SoftStop,
		sts_DeviceCheck,
		sts_DeviceCheckAbort,
		// Names the GasKitUI callers use.
		AllowGase_State3 = 1000,
	}

	/// <summary>
	/// The U1 attribute makes IsConfigReady's bool marshal as a single byte. GetConfig returns a
	/// raw pointer to the working configuration, so callers need an unsafe context to use it.
	/// </summary>
	public interface IGkModuleConfiguration
    {
        /// <summary>
        /// Событие посылается, когда конфигурация рабочего места корректируется сервером.
        /// </summary>
        event EventHandler ConfigUpdated;

        /// <summary>
        /// Запрашивает состояние файла конфигурации.
        /// </summary>
        /// <returns>True если файл конфигурации на руках, false если нет.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsConfigReady();

        /// <summary>
        /// Запрашивает прямой указатель на конфигурацию.
        /// </summary>
        /// <returns>Указатель на рабочую копию конфигурации.</returns>
        unsafe Selsavio.Cfg.CConfigWorkPlace* GetConfig();
    };

	/// <summary>
	/// Inherits configuration access and IDisposable. StartClientAuthorization starts the client,
	/// and AuthorizationUpdate and the Module events report what happens afterwards. Each screen or
	/// window parameter comes as a Get/Set pair returning the stored value or a Result.
	/// </summary>
	public interface IGkAuthorization : IGkModuleConfiguration, System.IDisposable
	{
		/// <summary>
		/// Сообщение об изменении состояния авторизации.
		/// </summary>
		event EventHandler<AuthorizationClientUpdateArgs> AuthorizationUpdate;

		/// <summary>
		/// Сообщение об уничтожении объекта авторизации.
		/// </summary>
		event EventHandler ModuleDestroyed;

		/// <summary>
		/// Сообщение об остановке модуля авторизации.
		/// </summary>
		event EventHandler ModuleStoped;

		/// <summary>
		/// Сообщение об конфигурировании модуля авторизации.
		/// </summary>
		event EventHandler ModuleReConfigured;

		/// <summary>
		/// Сообщение о приостановке модуля авторизации.
		/// </summary>
		event EventHandler ModulePaused;

		/// <summary>
		/// Сообщение о возобновлении модуля авторизации.
		/// </summary>
		event EventHandler ModuleResumed;

		/// <summary>
		/// Сообщение об обновлении информации о блоке ГК.
		/// </summary>
		event EventHandler ModuleGkInfoChanged;

		/// <summary>
		/// Запускает клиент авторизации.
		/// </summary>
		/// <returns>Результат выполнения операции.</returns>
		CoreCli.Result StartClientAuthorization();

		/// <summary>
		/// Устанавливает индекс текущего экрана в интерфейсе пользователя (например во время смены).
		/// </summary>
		/// <param name="UiScreen">Индекс экрана, который необходимо поместить в сообщение
		/// состояния рабочего места.</param>
		void SetUiState(UiScreens UiScreen);

		/// <summary>
		/// Возвращает параметры о блоке управления ГК.
		/// </summary>
		/// <returns>Параметры блока ГК</returns>
		GasKitInfo.IGkGasKitInfo GetGasKitInfo();

		/// <summary>
		/// Запрашивает количество колонок, которые нужно показывать в окне продаж.
		/// </summary>
		/// <returns>Количество должно быть равно 4 или 6. Если стороной сервера возвращается другое
		/// значение , то пользователю предлагается заменить это число на 4</returns>
		int GetLegacySalesScreenParam();
		/// <summary>
		/// Задает количество колонок, которые нужно показывать в окне продаж.
		/// </summary>
		/// <param name="Columns">Количество, возможные значения 4 или 6. Для других значений,
		/// код может работать не стабильно </param>
		/// <returns>Результат</returns>
		CoreCli.Result SetLegacySalesScreenParam(int Columns);
		/// <summary>
		/// Запрашивает параметры окна главной формы.
		/// </summary>
		/// <returns>Структура с параметрами</returns>
		TWindowParamsCli GetWindowParams();

		/// <summary>
		/// Задает параметры окна главной формы.
		/// </summary>
		/// <param name="Params">Структура с параметрами</param>
		/// <returns>Результат</returns>
		CoreCli.Result SetWindowParams(TWindowParamsCli Params);
		/// <summary>
		/// Запрашивает количество колонок, которые нужно показывать в окне колонок.
		/// </summary>
		/// <returns>Количество колонок.</returns>
		int GetPumpsScreenParam();
		/// <summary>
		///  Задает количество колонок, которые нужно показывать в окне колонок.
		/// </summary>
		/// <param name="Columns">Количество колонок</param>
		/// <returns>Результат</returns>
		CoreCli.Result SetPumpsScreenParam(int Columns);
	}
}
