/*
 * Builds the rows for the supply document manager screen. The screen view model creates one
 * SupplyGoodDocumentData per document and hands it the screen's node list. Each row reports its
 * sums straight from the document and resolves the document's origin node to a display name. The
 * name is recomputed on every read and announced whenever the document's Origin value changes, so
 * the subscription made in the constructor must be removed in OnDisposing.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Supply
{
  using CoreCs.Collections;
  using CoreCs.Values.common.Value;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
  using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.SupplyGoodDocumentManager;
  using ObraLix.Services.IPleaseWaitService;
  using ObraLix.ViewModels.Commands.factories;
  using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
  using System;

  public class SupplyGoodDocumentData : GoodDocumentData<ISupplyGoodDocument, ISupplyGoodDocumentItem>
  {
    public SupplyGoodDocumentData(ISupplyGoodDocument Document, ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeList Nodes)
      : base(Document)
    {
      Catel.Argument.IsNotNull("Nodes", Nodes);
      m_Nodes = Nodes;

      GoodDocument.Origin.ValueChanged += DestinationOnValueChanged;
    }

    public override CoreCs.Units.common.v2.concrete.ISum SupplySum
    {
      get { return GoodDocument.SupplySum; }
    }

    public override CoreCs.Units.common.v2.concrete.ISum RetailSum
    {
      get { return GoodDocument.RetailSum; }
    }

    public override string NodeName
    {
      get 
      {
        // If Origin's value fails the ! test, the name is empty and no node lookup is made.
        if (!GoodDocument.Origin.GetVal())
          return string.Empty;

        return m_Nodes.FindItem(GoodDocument.Origin.GetVal())
          .Name.GetVal();
      }
    }

    protected override void OnDisposing()
    {
      // Removing the handler stops the document's Origin from calling back into a disposed row.
      GoodDocument.Origin.ValueChanged -= DestinationOnValueChanged;

      base.OnDisposing();
    }

    /// <summary>
    /// Only signals NodeName; the getter repeats the lookup when the view reads it again.
    /// </summary>
    private void DestinationOnValueChanged(object Sender, EventArgs Args)
    {
      RaisePropertyChanged("NodeName");
    }

    readonly ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeList m_Nodes;
  }

  public class SupplyGoodDocumentManagerScreenViewModel : GoodDocumentManagerScreenViewModel<ISupplyGoodDocument, ISupplyGoodDocumentItem, ISupplyGoodDocumentManager, SupplyGoodDocumentData>
  {
    public SupplyGoodDocumentManagerScreenViewModel(ISupplyGoodDocumentManagerScreen Screen, IItemsCollectionViewFactory BlockingItemsCollectionViewFactory, IGkCommandFactory GkCommandFactory,
      IPleaseWaitService PleaseWaitService)
      : base(Screen, BlockingItemsCollectionViewFactory, GkCommandFactory, PleaseWaitService)
    {
    }

    protected override SupplyGoodDocumentData GetDocumentData(ISupplyGoodDocument Document)
    {
      // Reads NodeList from the manager screen, taken as the supply screen interface, so every row
      // resolves nodes against the same list.
      return new SupplyGoodDocumentData(Document, (GoodDocumentManagerScreen as ISupplyGoodDocumentManagerScreen).NodeList);
    }
  }
}
