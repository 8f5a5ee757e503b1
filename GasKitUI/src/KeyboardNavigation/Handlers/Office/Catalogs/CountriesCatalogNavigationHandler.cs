/*
 * Binds keyboard input on the countries catalog view to commands of its screen view model.
 * DoUpdate registers six triggers, each built with NewTriggerAdder, given conditions inside its
 * using block, and pointed at a view-model command. The Enter and Esc hot-key triggers act only
 * while focus is inside the items grid, and they split on whether the grid is editing. The other
 * four map global user actions and the matching view controls to applying, discarding, adding and
 * removing.
 */
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using CoreCli.Log;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Countries;
using GasKitUI.Views.Pos.Office.Catalogs.Countries;
using LibCsServices.KeyboardNavigation.KeyboardControl;



namespace GasKitUI.KeyboardNavigation.Handlers.Office.Catalogs
{
  class CountriesCatalogNavigationHandler : GasKitNavigationHandler<CountriesCatalogView, CountriesDescriptionDocumentScreenViewModel>
  {
    public CountriesCatalogNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log) { }

    protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
    {
      RegisterStartEditingCommand();
      RegisterCancelEditingCommand();
      RegisterApplyDocumentTrigger();
      RegisterCancelDocumentTrigger();
      RegisterAddItemTrigger();
      RegisterRemoveItemTrigger();
    }

    private void RegisterStartEditingCommand()
    {
      using (var trigger = NewTriggerAdder("StartEditing")
        .ForHotKey(Keys.Enter)
        .WithNoHint()
      .Build())
      {
        trigger.WhenFocusWithin(x => x.countriesCatalogItemsDataGrid);

        // Enter starts editing only when the grid is not already editing, so the trigger does not
        // match while a cell is in edit mode. The string names the condition.
        trigger.WhenTrue(view => !view.countriesCatalogItemsDataGrid.IsEditing, "WhenNotEditing");
        trigger.DoCommand(x => x.StartEditing);
      }
    }

    private void RegisterCancelEditingCommand()
    {
      using (var trigger = NewTriggerAdder("CancelEditing")
        .ForHotKey(Keys.Esc)
        .WithNoHint()
      .Build())
      {
        trigger.WhenFocusWithin(x => x.countriesCatalogItemsDataGrid);

        // This mirrors the StartEditing condition: Esc cancels only during an edit, so the two
        // grid triggers never match the same state.
        trigger.WhenTrue(view => view.countriesCatalogItemsDataGrid.IsEditing, "WhenEditing");
        trigger.DoCommand(x => x.CancelEditing);
      }
    }

    private void RegisterApplyDocumentTrigger()
    {
      using (var trigger = NewTriggerAdder("ApplyDocument")
        .ForAction(TUserActions.UAGlobalSaveApply)
      .ForControl(x => x.ApplyDocument)
      .Build())
      {
        trigger.DoCommand(x => x.ApplyDocument);
      }
    }

    private void RegisterCancelDocumentTrigger()
    {
      using (var trigger = NewTriggerAdder("CancelDocument")
        .ForAction(TUserActions.UAGlobalResetInput)
        .ForControl(x => x.CancelDocument)
      .Build())
      {
        // The reset-input action and CancelDocument control run DiscardDocument, whose name
        // differs from the trigger's.
        trigger.DoCommand(x => x.DiscardDocument);
      }
    }

    private void RegisterAddItemTrigger()
    {
      using (var trigger = NewTriggerAdder("AddItem")
        .ForAction(TUserActions.UASystemAddItem)
        .ForControl(x => x.AddItem)
      .Build())
      {
        trigger.DoCommand(x => x.AddItem);
      }
    }

    private void RegisterRemoveItemTrigger()
    {
      // Like the other action triggers, this one has no focus or editing condition.
      using (var trigger = NewTriggerAdder("RemoveItem")
          .ForAction(TUserActions.UASystemRemoveItem)
          .ForControl(x => x.RemoveItem)
       .Build())
      {
        trigger.DoCommand(x => x.RemoveItem);
      }
    }
  }
}
