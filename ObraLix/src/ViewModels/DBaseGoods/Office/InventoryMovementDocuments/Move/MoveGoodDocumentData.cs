/*
 * Wraps a move document for the document list, passing its supply and retail sums straight through
 * and turning its destination into a display name through the node list. A handler attached in the
 * constructor and removed in OnDisposing raises NodeName again whenever the document's destination
 * changes, so bound views refresh the name.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Move
{
  using CoreCs.Units.common.v2.concrete;
  using CoreCs.Values.common.Value;

  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
  using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

  /// <summary>данные о документе перемещения товара</summary>
  public  class MoveGoodDocumentData
    : GoodDocumentData<IMoveGoodDocument, IMoveGoodDocumentItem>
  {

    #region переменные

    /// <summary>список узлов</summary>
    private readonly INodeList m_Nodes;

    #endregion

    #region конструктор

    /// <summary>конструктор</summary>
    /// <param name="Document">передаваемый документ</param>
    /// <param name="Nodes">список узлов</param>
    public MoveGoodDocumentData( IMoveGoodDocument Document, INodeList Nodes )
      : base( Document )
    {
      // The node list is required because NodeName looks destinations up in it, so a null list
      // fails here instead of on the first read.
      Catel.Argument.IsNotNull( "Nodes", Nodes );

      //--- запоминаем список
      m_Nodes = Nodes;

      //--- подписываемся на событие изменения получателя
      GoodDocument.Destination.ValueChanged += DestinationOnValueChanged;
    }

    #endregion

    #region свойства

    /// <summary>сумма по закупкам</summary>
    public override ISum SupplySum
    { get { return GoodDocument.SupplySum; } }

    /// <summary>сумма по рознице</summary>
    public override ISum RetailSum
    { get { return GoodDocument.RetailSum; } }

    /// <summary>имя узла-получателя</summary>
    public override string NodeName
    {
      get 
      { 
        // The destination value serves as its own truth test. When it tests false the name is
        // empty; otherwise that same value is the key looked up in the node list.
        return
          GoodDocument.Destination.GetVal()
          ? m_Nodes.FindItem( GoodDocument.Destination.GetVal() ).Name.GetVal()
          : string.Empty;
      }
    }
    #endregion

    #region методы

    /// <summary>вызывается при очистке данных</summary>
    protected override void OnDisposing()
    {
      //--- отписываемся от события изменения получателя
      GoodDocument.Destination.ValueChanged -= DestinationOnValueChanged;

      // Unsubscribing before the base cleanup stops the document from calling back into a disposed
      // instance and from keeping it reachable through the event.
      base.OnDisposing();
    }

    #endregion

    #region обработчики событий

    /// <summary>обработка события изменения получателя</summary>
    private void DestinationOnValueChanged( object Sender, System.EventArgs Args )
    { RaisePropertyChanged( "NodeName" ); }

    #endregion
  }
}
