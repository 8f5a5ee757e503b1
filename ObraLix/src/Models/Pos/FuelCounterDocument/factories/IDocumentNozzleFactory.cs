using VelveTo.SalesManager.FuelCounterManager;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.FuelCounterDocument.factories
  {
  /// <summary>
  /// Фабрика пистолетов.
  /// </summary>
  public interface IDocumentNozzleFactory
    {
    #region CreateItem method region.

    /// <summary>
    /// Создать пистолет.
    /// </summary>
    /// <param name="DocumentId">ID картотеки.</param>
    /// <param name="Id">ID пистолета.</param>
    /// <param name="NozzleNum">Номер пистолета.</param>
    /// <param name="GkSalesFuelCounterManager">Менеджер картотеки показаний счетчиков АЗС.</param>
    /// <returns>Пистолет.</returns>
    IDocumentNozzle CreateItem(Id<CoreCs.BaseTypes.CDocument> DocumentId, Id<CoreCs.BaseTypes.CPump> Id, Num<CoreCs.BaseTypes.CNozzle> NozzleNum,
      IGkSalesFuelCounterManager GkSalesFuelCounterManager);

    #endregion
    }
  }
