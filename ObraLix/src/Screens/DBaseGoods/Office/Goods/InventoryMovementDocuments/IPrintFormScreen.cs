using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments
{
    public interface IPrintFormScreen
    {
        IDocumentPrintForm PrintForm { get; }

        string JsonData { get; }
    }
}
