/*
 * Registers the keyboard triggers for the re-price document editor on top of the shared
 * goods-document-with-date handler. DoUpdate first lets the base class do its registration and
 * then adds five triggers of its own. Enter and Esc start or cancel item editing in the items
 * grid, and three user actions apply the document, discard it or remove an item. The two overrides
 * tell the base class which toggle button is the print control and which date picker holds the
 * document date.
 */
namespace GasKitUI.KeyboardNavigation.Handlers.Office.Documents
{
  using VelveTo.Configurator;
  using GasKitUI.Views.Pos.Office.Documents.RePrice;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
  using ObraLix.Services.KeyboardNavigation;
  using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.RePrice;

  using CoreCli.Log;

  using LibCsControls;

  using LibCsServices.KeyboardNavigation;
  using LibCsServices.KeyboardNavigation.KeyboardControl;

  using System.Windows.Controls.Primitives;

  internal class RePriceDocumentEditorNavigationHandler : GoodsDocumentEditorWithDateNavigationHandler<RePriceDocumentView,
                                      RePriceGoodDocumentEditorScreenViewModel,
                                      IRePriceGoodDocument,
                                      IRePriceGoodDocumentItem,
                                      RePriceGoodDocumentItemData>
  {
    public RePriceDocumentEditorNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager,
                                                                                                         Log) { }

    protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
    {
      // The base registration runs before the five triggers added below.
      base.DoUpdate(HotKeysManager);

      RegisterStartEditingCommand();
      RegisterCancelEditingCommand();
      RegisterApplyDocumentTrigger();
      RegisterCancelDocumentTrigger();
      RegisterRemoveItemTrigger();
    }

    protected override ToggleButton GetPrintButton(RePriceDocumentView View)
    {
      return View.TogglePopupButton;
    }

    protected override GkDatePicker GetDataPicker(RePriceDocumentView View)
    {
      return View.DocumentDatePicker;
    }

    void RegisterStartEditingCommand()
    {
      // Enter fires only when focus is inside the items grid and the grid is not editing, so it
      // stays inactive while a cell edit is under way.
      using (var a = NewTriggerAdder("StartEditing")
                     .ForHotKey(Keys.Enter)
                     .WithNoHint()
                     .Build())
      {
        a.WhenFocusWithin(x => x.rePriceDocumentItemsDataGrid)
         .WhenTrue(view => !view.rePriceDocumentItemsDataGrid.IsEditing, "WhenNotEditing")
         .DoCommand(x => x.StartEditing);
      }
    }

    void RegisterCancelEditingCommand()
    {
      // Esc uses the opposite condition to the Enter trigger, so inside the grid it only cancels
      // an edit that is in progress.
      using (var a = NewTriggerAdder("CancelEditing")
                     .ForHotKey(Keys.Esc)
                     .WithNoHint()
                     .Build())
      {
        a.WhenFocusWithin(x => x.rePriceDocumentItemsDataGrid)
         .WhenTrue(view => view.rePriceDocumentItemsDataGrid.IsEditing, "WhenEditing")
         .DoCommand(x => x.CancelEditing);
      }
    }

    void RegisterApplyDocumentTrigger()
    {
      using (var a = NewTriggerAdder("GoodsCatalogApplyDocument")
                     .ForAction(TUserActions.UAGlobalSaveApply)
                     .ForControl(x => x.ApplyDocument)
                     .IsPersistent()
                     .Build())
      {
        a.DoCommand(x => x.ApplyDocument);
      }
    }

    void RegisterCancelDocumentTrigger()
    {
      // The reset-input action and the CancelDocument control are bound to the DiscardDocument
      // command.
      using (var a = NewTriggerAdder("GoodsCatalogCancelDocument")
                     .ForAction(TUserActions.UAGlobalResetInput)
                     .ForControl(x => x.CancelDocument)
                     .IsPersistent()
                     .Build())
      {
        a.DoCommand(x => x.DiscardDocument);
      }
    }

    void RegisterRemoveItemTrigger()
    {
      // Unlike the apply and cancel triggers, this one is not marked persistent.
      using (var a = NewTriggerAdder("RemoveItem")
                     .ForAction(TUserActions.UASystemRemoveItem)
                     .ForControl(x => x.RemoveItem)
                     .Build())
      {
        a.DoCommand(x => x.RemoveItem);
      }
    }
  }
}
