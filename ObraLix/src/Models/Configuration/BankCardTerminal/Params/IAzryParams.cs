namespace ObraLix.Models.Configuration.BankCardTerminal.Params
{ 
  using CoreCs.Values.common.Value;
  using CoreCli;

  /// <summary>
  /// Параметры для драйвера Azry
  /// </summary>
  public interface IAzryParams : IParams
  {
    /// <summary>
    /// Порт
    /// </summary>
    IValidatableValue<string> Port { get; }

    /// <summary>
    /// Установить порт
    /// </summary>
    /// <param name="Port">Порт</param>
    /// <returns>Результат выполнения</returns>
    Result SetPort(string Port);

    /// <summary>
    /// Номер терминала
    /// </summary>
    IValidatableValue<string> TerminalNumber { get; }

    /// <summary>
    /// Установить номер терминала
    /// </summary>
    /// <param name="TerminalNumber">Номер терминала</param>
    /// <returns>Результат выполнения</returns>
    Result SetTerminalNumber(string TerminalNumber);
  }
}
