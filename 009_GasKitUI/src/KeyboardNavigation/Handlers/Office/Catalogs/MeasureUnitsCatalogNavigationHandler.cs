using CoreCli.Log;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.MeasureUnits;
using GasKitUI.Views.Pos.Office.Catalogs.MeasureUnits;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Catalogs
{
    internal class MeasureUnitsCatalogNavigationHandler :
        GasKitNavigationHandler<MeasureUnitsCatalogView, MeasureUnitsDescriptionDocumentScreenViewModel>
    {
        public MeasureUnitsCatalogNavigationHandler(
            IGasKitHotKeysManager HotKeysManager,
            ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterStartEditingCommand();
            RegisterCancelEditingCommand();
            RegisterApplyDocumentTrigger();
            RegisterCancelDocumentTrigger();
            RegisterAddItemTrigger();
            RegisterRemoveItemTrigger();
        }

        private void RegisterAddItemTrigger()
        {
            using (base.NewTriggerAdder("AddItem")
                .ForAction(TUserActions.MeasureUnitsCatalogItemsDataGrid_AddNew)
                .ForControl((x => x.AddItem))
                .DoCommand(x => x.AddItem)
                .Build())
            {
            }
        }

        private void RegisterRemoveItemTrigger()
        {
            using (base.NewTriggerAdder("RemoveItem")
                .ForAction(TUserActions.MeasureUnitsCatalogItemsDataGrid_Remove)
                .ForControl((x => x.RemoveItem))
                .DoCommand(x => x.RemoveItem)
                .Build())
            {
            }
        }

        private void RegisterStartEditingCommand()
        {
                using (base.NewTriggerAdder("StartEditing")
                .ForHotKey(Keys.Enter).WithNoHint()
                .WhenFocusWithin(x => x.measureUnitsCatalogItemsDataGrid)
                .WhenTrue(view => !view.measureUnitsCatalogItemsDataGrid.IsEditing, "WhenNotEditing")
                .DoCommand(x => x.StartEditing)
                .Build())
            {
            }
        }

        private void RegisterCancelEditingCommand()
        {
            using (base.NewTriggerAdder("CancelEditing")
                .ForHotKey(Keys.Esc).WithNoHint()
                .WhenFocusWithin(x => x.measureUnitsCatalogItemsDataGrid)
                .WhenTrue(view => view.measureUnitsCatalogItemsDataGrid.IsEditing, "WhenEditing")
                .DoCommand(x => x.CancelEditing)
                .Build())
            {
            }
        }

        private void RegisterApplyDocumentTrigger()
        {
            using (base.NewTriggerAdder("MeasureUnitsCatalogApplyDocument")
                .ForAction(TUserActions.MeasureUnitsCatalog_Apply)
                .ForControl((x => x.ApplyDocument))
                .IsPersistent()
                .DoCommand(x => x.ApplyDocument)
                .Build())
            {
            }
        }


        private void RegisterCancelDocumentTrigger()
        {
            using (base.NewTriggerAdder("MeasureUnitsCatalogCancelDocument")
                .ForAction(TUserActions.MeasureUnitsCatalog_Cancel)
                .ForControl((x => x.CancelDocument))
                .IsPersistent()
                .DoCommand(x => x.DiscardDocument)
                .Build())
            {
            }
        }
    }
}
