namespace ObraLix.Models.Configuration.BankCardTerminal.Params
{ 
  using CoreCs.Values.common.Value;
  using CoreCli;

  /// <summary>
  /// Параметры драйвера NorrodexMerchantAPI
  /// </summary>
  public interface INorrodexMerchantApiParams : IParams
  {
    /// <summary>
    /// Адрес сервера сервиса
    /// </summary>
    IValidatableValue<string> NorrodexServiceUrl { get; }

    /// <summary>
    /// Порт SSL соединения с сервером сервиса (опционально)
    /// </summary>
    IValidatableValue<string> NorrodexServiceSsl { get; }

    /// <summary>
    /// Номер АЗС, сконфигурированный в биллинге
    /// </summary>
    IValidatableValue<string> NorrodexTerminalNumber { get; }

    /// <summary>
    /// Секретный ключ, сгенерированный в биллинге для данной АЗС
    /// </summary>
    IValidatableValue<string> NorrodexSecretKey { get; }

    /// <summary>
    /// Таймаут выполнения операций по карте
    /// </summary>
    IValidatableValue<uint?> NorrodexOperationTimeout { get; }

    /// <summary>
    /// Установить Url
    /// </summary>
    /// <param name="Url">Url</param>
    /// <returns>Результат выполнения</returns>
    Result SetNorrodexServiceUrl(string Url);

    /// <summary>
    /// Установить Ssl
    /// </summary>
    /// <param name="Ssl">Ssl</param>
    /// <returns>Результат выполнения</returns>
    Result SetNorrodexServiceSsl(string Ssl);

    /// <summary>
    /// Установить номер терминала
    /// </summary>
    /// <param name="TerminalNumber">Номер терминала</param>
    /// <returns>Результат выполнения</returns>
    Result SetNorrodexTerminalNumber(string TerminalNumber);

    /// <summary>
    /// Установить секретный ключ
    /// </summary>
    /// <param name="SecretKey">Секретный ключ</param>
    /// <returns>Результат выполнения</returns>
    Result SetNorrodexSecretKey(string SecretKey);

    /// <summary>
    /// Установить таймаут
    /// </summary>
    /// <param name="Timeout">Таймаут</param>
    /// <returns>Результат выполнения</returns>
    Result SetNorrodexOperationTimeout(uint? Timeout);
  }
}
