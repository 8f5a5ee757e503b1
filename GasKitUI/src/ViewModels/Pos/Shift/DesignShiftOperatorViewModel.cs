namespace GasKitUI.ViewModels.Pos.Shift {

  #region global using

  using System.Diagnostics.CodeAnalysis;
  using CoreCs.Values.common.Value;
  using GasKitUI.ViewModels.Helpers;

  #endregion

  /// <summary>
  /// Дизайн-модель оператора открывшего смену
  /// </summary>
  [ExcludeFromCodeCoverage]
  class DesignShiftOperatorViewModel {
    #region public functions

    /// <summary>
    /// Конструктор
    /// </summary>
    public DesignShiftOperatorViewModel() {
      DisplayName = new DummyValue<string>("Сидорова Анна Петровна");
    }

    /// <summary>
    /// Конструктор
    /// </summary>
    public DesignShiftOperatorViewModel(string Name) {
      IsOperatorInShift = new DummyValue<bool>(true);
      DisplayName = new DummyValue<string>(Name);
    }

    #endregion

    #region public properties

    /// <summary>
    /// отображаемое имя оператора
    /// </summary>
    public IValue<string> DisplayName { get; set; }

    /// <summary>
    /// является ли оператор открывшим смену
    /// </summary>
    public DummyValue<bool> IsOperatorOpener { get; set; }

    /// <summary>
    /// является ли оператор работающим во-время смены
    /// </summary>
    public DummyValue<bool> IsOperatorInShift { get; set; }

    #endregion
  }
}
