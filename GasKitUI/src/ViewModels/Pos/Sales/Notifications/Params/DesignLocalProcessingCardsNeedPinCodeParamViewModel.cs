namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params {

  #region global using

  using System.Diagnostics.CodeAnalysis;
  using CoreCli;
  using CoreCs.Values.common.Value;
  using CoreCs.Values.common.ValueEditor;
  using ObraLix.Models.Pos.Sales.Notifications.Params;

  #endregion

  /// <summary>
  /// ViewModel диалога с запросом пин-кода карты для её локальной обработки в Дизайне
  /// </summary>
  [ExcludeFromCodeCoverage]
  class DesignLocalProcessingCardsNeedPinCodeParamViewModel : BaseParamsDesignViewModel {

    #region public properties

    /// <summary>
    /// Введеный пин-код
    /// </summary>
    public IValueEditor<string> EnteredPin { get; private set; }

    /// <summary>
    /// Является ли ввод пин-кода in Focus
    /// </summary>
    public IValue<bool> IsEnteredPinFocused { get; private set; }

    /// <summary>
    /// Номер карты авторизуемой на колонке
    /// </summary>
    public IValue<string> CardNumber { get; private set; }

    /// <summary>
    /// Результат последней попытки авторизации карты
    /// </summary>
    public IValue<Result?> LastResult { get; private set; }

    /// <summary>
    /// Количество оставшихся попыток
    /// </summary>
    public IValue<uint> RestAttempts { get; private set; }

    #endregion
  }
}
