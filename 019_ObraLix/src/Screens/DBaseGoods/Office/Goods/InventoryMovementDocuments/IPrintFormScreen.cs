using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments
{
    public interface IPrintFormScreen
    {
        IDocumentPrintForm PrintForm { get; }

        string JsonData { get; }
    }
}
