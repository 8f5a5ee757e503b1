namespace ObraLix.Models.Configuration.BankCardTerminal.Params
{ 
  using CoreCs.Values.common.Value;
  using VelveTo.Configurator.BankCardTerminal;
  using System.Collections.ObjectModel;
  using CoreCli;

  /// <summary>
  /// Параметры для демо-драйвера
  /// </summary>
  public interface IDemoParams : IParams
  {
    /// <summary>
    /// Сценарий работы  демо драйвера перед вызовом банковского драйвера
    /// </summary>
    IValidatableValue<TDemoBankCardTerminalSimulationKinds?> SimulationKind { get; }

    /// <summary>
    /// Список сценариев работы демо драйвера перед вызовом банковского драйвера
    /// </summary>
    ObservableCollection<TDemoBankCardTerminalSimulationKinds?> AppropriateSimulationKinds { get; }

    /// <summary>
    /// Установить сценарий работы  демо драйвера перед вызовом банковского драйвера
    /// </summary>
    /// <param name="SimulationKind">Сценарий работы демо драйвера</param>
    /// <returns>Результат выполнения</returns>
    Result SetSimulationKind(TDemoBankCardTerminalSimulationKinds? SimulationKind);
  }
}
