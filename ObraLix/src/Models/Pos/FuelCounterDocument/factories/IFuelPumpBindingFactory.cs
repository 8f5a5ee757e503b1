using VelveTo.SalesManager.FuelCounterManager;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.FuelCounterDocument.factories
  {
  /// <summary>
  /// Фабрика колонок.
  /// </summary>
  public interface IFuelPumpBindingFactory
    {
    #region CreateItem method region.

    /// <summary>
    /// Создать колонку.
    /// </summary>
    /// <param name="FuelPumpId">ID колонки.</param>
    /// <param name="Id">ID картотеки.</param>
    /// <param name="GkSalesFuelCounterManager">Менеджер картотеки показаний счетчиков пистолетов АЗС.</param>
    /// <returns>Колонка.</returns>
    IFuelPumpBinding CreateItem(Id<CoreCs.BaseTypes.CPump> FuelPumpId, Id<CoreCs.BaseTypes.CDocument> Id,
      IGkSalesFuelCounterManager GkSalesFuelCounterManager);

    #endregion
    }
  }
