using System.ComponentModel;


namespace ObraLix.Models.Configuration.AccessRole
{ 
  using CoreCs.Values.common.Value;
  using VelveTo.AccessManager;
  using CoreCli;

  public interface IPermission : INotifyPropertyChanged
  {
    /// <summary>
    /// Разрешение функции
    /// </summary>
    TAccessPermissions AccessPermission { get; }

    /// <summary>
    /// Признак того, что разрешение установлено
    /// </summary>
    IValidatableValue<bool?> IsSet { get; }

    /// <summary>
    /// Установить признак
    /// </summary>
    /// <param name="Value">Признак</param>
    /// <returns>Результат выполнения</returns>
    Result Set(bool? Value);
  }
}
