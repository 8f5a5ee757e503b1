using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using VelveTo.SalesManager.FuelCounterManager;

namespace ObraLix.Models.Pos.FuelCounterDocument
  {
  /// <summary>
  /// Интерфейс картотеки счетчиков пистолетов АЗС.
  /// </summary>
  public interface IFuelCounterDocument: IDocument
    {
    #region FuelPumpBinding property region.

    /// <summary>
    /// Колонки.
    /// </summary>
    ObservableCollection<IFuelPumpBinding> FuelPumpBinding { get; }

    #endregion

    #region IsCanAdjustBySales property region.

    IValue<bool?> IsCanAdjustBySales { get; }

    #endregion

    #region Comment property region.

    /// <summary>
    /// Комментарий.
    /// </summary>
    IValidatableValue<string> Comment { get; }

    #endregion

    #region SetDocumentFuelCounterAdjustBySales method region.

    /// <summary>
    /// Скорректировать показания счетчиков пистолетов (КСУГ) по данным реализации топлива.
    /// </summary>
    Result SetDocumentFuelCounterAdjustBySales();

    #endregion

    #region SetComment method region.

    /// <summary>
    /// Установить комментарий.
    /// </summary>
    Result SetComment(string Comment);

    #endregion
    }
  }
