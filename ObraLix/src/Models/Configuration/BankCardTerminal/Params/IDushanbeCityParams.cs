namespace ObraLix.Models.Configuration.BankCardTerminal.Params
{ 
  using System.Collections.ObjectModel;
  using CoreCs.BaseTypes;
  using CoreCs.Values.common.Value;
  using CoreCli;
  using ObraLix.Models.Common;
  using LibCommonCs.Observable;

  public interface IDushanbeCityParams : IParams
  {
    /// <summary>
    /// Путь к библиотеке
    /// </summary>
    IValidatableValue<string> LibraryPath { get; }

    /// <summary>
    /// Дополнительная печать отчётов по авторизации
    /// </summary>
    IValidatableValue<bool?> PrintAuthTransReports { get; }

    /// <summary>
    /// Привязка видов топлива движка к внутренним видам топлива системы
    /// </summary>
    ObservableCollection<IDushanbeCityFuel> FuelKindBindings { get; }

    /// <summary>
    /// Установить путь к библиотеке
    /// </summary>
    /// <param name="LibraryPath">Путь к библиотеке</param>
    /// <returns>Результат выполнения</returns>
    Result SetLibraryPath(string LibraryPath);

    /// <summary>
    /// Установить признак дополнительной печати отчётов по авторизации
    /// </summary>
    /// <param name="PrintAuthTransReports">Дополнительная печать отчётов по авторизации</param>
    /// <returns>Результат выполнения</returns>
    Result SetPrintAuthTransReports(bool? PrintAuthTransReports);
  }

  /// <summary>
  /// Привязка вида топлива
  /// </summary>
  public interface IDushanbeCityFuel : IObservableObject, IUpdatable
  {
  /// <summary>
  /// Индекс записи - вид топлива Гаскита
  /// </summary>
    Num<CDushanbeCityFuel> Index { get; }

    /// <summary>
    /// Вид топлива Гаскита
    /// </summary>
    IValidatableValue<Id<CFuelKind>> GasKitFuelKindId { get; }

    /// <summary>
    /// Вид топлива движка
    /// </summary>
    IValidatableValue<int?> DushanbeCityFuelId { get; }

    /// <summary>
    /// Установить вид топлива движка
    /// </summary>
    /// <param name="ProcessingFuel">Вид топлива движка</param>
    /// <returns>Результат выполнения</returns>
    Result SetDushanbeCityFuel(int? ProcessingFuel);
  }
}
