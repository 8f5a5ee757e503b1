/*
 * Lists goods move documents on top of the shared document manager base and supplies only how each
 * document is wrapped for display. Each document becomes a MoveGoodDocumentData that shares the
 * owning screen's node list, which the wrapper needs in order to resolve destination names.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Move
{
  using CoreCs.Collections;

  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
  using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.MoveGoodDocumentManager;
  using ObraLix.Services.IPleaseWaitService;
  using ObraLix.ViewModels.Commands.factories;
  using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

  using LibCommonCs.Collections;

  /// <summary>ViewModel экрана списка документов перемещения</summary>
  public class MoveGoodDocumentManagerScreenViewModel
    : GoodDocumentManagerScreenViewModel
      <IMoveGoodDocument, IMoveGoodDocumentItem, IMoveGoodDocumentManager, MoveGoodDocumentData>
  {
    #region конструктор

    /// <summary>конструктор</summary>
    /// <param name="Screen">экран-владелец</param>
    /// <param name="BlockingItemsCollectionViewFactory">фабрика коллекций элементов</param>
    /// <param name="GkCommandFactory">фабрика команд GasKit</param>
    /// <param name="PleaseWaitService">сервис "Подождите"</param>
    public MoveGoodDocumentManagerScreenViewModel
    (
      IMoveGoodDocumentManagerScreen Screen,
      IItemsCollectionViewFactory BlockingItemsCollectionViewFactory,
      IGkCommandFactory GkCommandFactory,
      IPleaseWaitService PleaseWaitService
    )
      : base
      (
        Screen,
        BlockingItemsCollectionViewFactory,
        GkCommandFactory,
        PleaseWaitService
      )
    { }
    #endregion

    #region методы

    /// <summary>получаем данные для запуска экранной модели</summary>
    /// <param name="Document">документ</param>
    /// <returns>данные для запуска экранной модели</returns>
    protected override MoveGoodDocumentData GetDocumentData( IMoveGoodDocument Document )
    {
      // The owning screen is cast to the move manager screen to reach NodeList. A screen of
      // another type gives null, and the member access then throws, while a null NodeList is
      // rejected by the MoveGoodDocumentData constructor.
      return
        new MoveGoodDocumentData
        (
          Document,
          ( GoodDocumentManagerScreen as IMoveGoodDocumentManagerScreen ).NodeList
        );
    }

    #endregion
  }
}
