namespace ObraLix.Models.Configuration.BankCardTerminal.Params
{ 
  using CoreCs.Values.common.Value;
  using CoreCli;

  /// <summary>
  /// Параметры драйвера банковской карты для Сбербанка
  /// </summary>
  public interface IFuelBusinessSberbankParams : IParams
  {
    /// <summary>
    /// Путь к библиотеке Пилота
    /// </summary>
    IValidatableValue<string> PathToPilotLibrary { get; }

    /// <summary>
    /// Адрес сервера сервиса FuelBusinessSberbankService
    /// </summary>
    IValidatableValue<string> FuelBusinessSberbankServiceUrl { get; }

    /// <summary>
    /// Порт SSL соединения с сервером сервиса FuelBusinessSberbankService (опционально)
    /// </summary>
    IValidatableValue<string> FuelBusinessSberbankServiceSsl { get; }

    /// <summary>
    /// Адрес сервера сервиса ReserveService
    /// </summary>
    IValidatableValue<string> ReserveServiceUrl { get; }

    /// <summary>
    /// Порт SSL соединения с сервером сервиса ReserveService (опционально)
    /// </summary>
    IValidatableValue<string> ReserveServiceSsl { get; }

    /// <summary>
    /// HOST_ID в настройках библиотеки Bank_Core_PILOT
    /// </summary>
    IValidatableValue<string> HostId { get; }

    /// <summary>
    /// BANK_ACQUIRE_ID в настройках библиотеки Bank_Core_PILOT
    /// </summary>
    IValidatableValue<string> BankAcquireID { get; }

    /// <summary>
    /// BANK_MERCHANT_ID в настройках библиотеки Bank_Core_PILOT
    /// </summary>
    IValidatableValue<string> BankMerchantID { get; }

    /// <summary>
    /// BANK_TERMINAL_ID в настройках библиотеки Bank_Core_PILOT
    /// </summary>
    IValidatableValue<string> BankTerminalID { get; }

    /// <summary>
    /// Выполнять ли "красивый" вывод флагов в формах согласно приложению ПКО (Лист 1.2)
    /// </summary>
    IValidatableValue<bool?> UseSetGUIHandlers { get; }

    /// <summary>
    /// Добавлять MERCHANT_CARD_HASH в очередь ошибочных при отмене или сторно операции
    /// </summary>
    IValidatableValue<bool?> PassCardHashForStorno { get; }

    /// <summary>
    /// Установить путь к библиотеке Пилота
    /// </summary>
    /// <param name="PathToPilotLibrary">Путь к библиотеке</param>
    /// <returns>Результат выполнения</returns>
    Result SetPathToPilotLibrary(string PathToPilotLibrary);

    /// <summary>
    /// Установить адрес сервера сервиса FuelBusinessSberbankService
    /// </summary>
    /// <param name="FuelBusinessSberbankServiceUrl">Адрес сервера сервиса</param>
    /// <returns>Результат выполнения</returns>
    Result SetFuelBusinessSberbankServiceUrl(string FuelBusinessSberbankServiceUrl);

    /// <summary>
    /// Установить порт SSL соединения с сервером сервиса FuelBusinessSberbankService(опционально)
    /// </summary>
    /// <param name="FuelBusinessSberbankServiceSsl">Порт SSL соединения</param>
    /// <returns>Результат выполнения</returns>
    Result SetFuelBusinessSberbankServiceSsl(string FuelBusinessSberbankServiceSsl);

    /// <summary>
    /// Установить адрес сервера сервиса ReserveService
    /// </summary>
    /// <param name="ReserveServiceUrl">Адрес сервера сервиса</param>
    /// <returns>Результат выполнения</returns>
    Result SetReserveServiceUrl(string ReserveServiceUrl);

    /// <summary>
    /// Установить порт SSL соединения с сервером сервиса ReserveService (опционально)
    /// </summary>
    /// <param name="ReserveServiceSsl">Порт SSL соединения</param>
    /// <returns>Результат выполнения</returns>
    Result SetReserveServiceSsl(string ReserveServiceSsl);

    /// <summary>
    /// Задать HOST_ID в настройках библиотеки Bank_Core_PILOT
    /// </summary>
    /// <param name="HostId">HOST_ID</param>
    /// <returns>Результат выполнения</returns>
    Result SetHostId(string HostId);

    /// <summary>
    /// Задать BANK_ACQUIRE_ID в настройках библиотеки Bank_Core_PILOT
    /// </summary>
    /// <param name="BankAcquireID">BANK_ACQUIRE_ID</param>
    /// <returns>Результат выполнения</returns>
    Result SetBankAcquireID(string BankAcquireID);

    /// <summary>
    /// Задать BANK_MERCHANT_ID в настройках библиотеки Bank_Core_PILOT
    /// </summary>
    /// <param name="BankMerchantID">BANK_MERCHANT_ID</param>
    /// <returns>Результат выполнения</returns>
    Result SetBankMerchantID(string BankMerchantID);

    /// <summary>
    /// Задать BANK_TERMINAL_ID в настройках библиотеки Bank_Core_PILOT
    /// </summary>
    /// <param name="BankTerminalID">BANK_TERMINAL_ID</param>
    /// <returns>Результат выполнения</returns>
    Result SetBankTerminalID(string BankTerminalID);

    /// <summary>
    /// Задать выполнение "красивого" вывода флагов в формах
    /// </summary>
    /// <param name="UseSetGUIHandlers">Выполнять ли "красивый" вывод флагов в формах согласно приложению ПКО (Лист 1.2)</param>
    /// <returns>Результат выполнения</returns>
    Result SetUseSetGUIHandlers(bool? UseSetGUIHandlers);

    /// <summary>
    /// Задать необходимость добавления MERCHANT_CARD_HASH в очередь ошибочных при отмене или сторно операции
    /// </summary>
    /// <param name="PassCardHashForStorno">Добавлять MERCHANT_CARD_HASH в очередь ошибочных при отмене или сторно операции</param>
    /// <returns>Результат выполнения</returns>
    Result SetPassCardHashForStorno(bool? PassCardHashForStorno);
  }
}
