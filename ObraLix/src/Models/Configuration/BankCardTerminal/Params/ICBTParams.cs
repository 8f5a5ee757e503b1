namespace ObraLix.Models.Configuration.BankCardTerminal.Params
{ 
  using CoreCs.Values.common.Value;
  using CoreCli;

  /// <summary>
  /// Параметры драйвера CBT
  /// </summary>
  public interface ICBTParams : IParams
  {
    /// <summary>
    /// Url сервера
    /// </summary>
    IValidatableValue<string> URL { get; }

    /// <summary>
    /// Установить Url сервера
    /// </summary>
    /// <param name="URL">Url сервера</param>
    /// <returns>Результат выполнения</returns>
    Result SetURL(string URL);

    /// <summary>
    /// Номер устройства
    /// </summary>
    IValidatableValue<string> DeviceID { get; }

    /// <summary>
    /// Установить номер устройства
    /// </summary>
    /// <param name="DeviceID">Номер устройства</param>
    /// <returns>Результат выполнения</returns>
    Result SetDeviceID(string DeviceID);
  }
}
