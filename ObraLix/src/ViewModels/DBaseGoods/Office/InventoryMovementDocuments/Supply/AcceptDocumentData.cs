/*
 * Holds a supply document together with the barcode collector chosen for it, so the two travel as
 * one value.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Supply
{
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
  using ObraLix.Models.Pos.BarcodeCollector;

  internal struct AcceptDocumentData
  {
    public ISupplyGoodDocument GoodDocument { get; private set; }

    public IBarcodeCollector SelectedBarcodeCollector { get; private set; }

    public AcceptDocumentData(ISupplyGoodDocument GoodDocument, IBarcodeCollector SelectedBarcodeCollector)
      : this()
    {
      // The ": this()" call above zero-initialises the struct, which lets the auto-property
      // setters be called inside the constructor.
      this.GoodDocument = GoodDocument;
      this.SelectedBarcodeCollector = SelectedBarcodeCollector;
    }
  }
}
