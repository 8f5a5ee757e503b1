using ObraLix;
using ObraLix.ViewModels;
using ObraLix.ViewModels.DBaseGoods;
using ObraLix.ViewModels.DBaseGoods.Goods;
using ObraLix.ViewModels.DBaseGoods.Office.Cheque;
using ObraLix.ViewModels.DBaseGoods.Office.Documents.Cheque;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Costs;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Disassembling;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.ExpGoods;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.ImpGoods;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Internals;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.OperativeIssoCashOut;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.PurchaseGoods;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Settings.TemplateGooodCost;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Transfer;
using ObraLix.ViewModels.Pos.FiscalReports;
using ObraLix.ViewModels.Pos.GoodsReturn.Preview;
using ObraLix.ViewModels.Pos.Office.CommonCashRegisterDocuments.CashInCashOut;
using ObraLix.ViewModels.Tech;
using CoreCli.Log;
using VelveTo.Configurator;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using VelveTo.SalesManager;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using VelveTo.SalesManager.ServiceInterface.PosHistory.Good;
using VelveTo.SalesManager.TransportLayer;
using GasKitUI.Views.Pos.GoodsReturn;
using GasKitUI.Views.Pos.Office.Documents;
using GasKitUI.Views.Pos.Office.Documents.Common;
using ObraLix.Services.KeyboardNavigation;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class PrintFormNavigationHandler : GasKitNavigationHandler<PrintFormView, PrintFormViewModel>
    {
        public PrintFormNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterCloseFormTrigger();
        }

        private void RegisterCloseFormTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("CloseForm")
                .ForHotKey(Keys.Esc, false)
                .WithNoHint().Build())
            {
                TriggerAdder.DoCommand(x => x.CloseScreen);
            }
        }
    }
}
