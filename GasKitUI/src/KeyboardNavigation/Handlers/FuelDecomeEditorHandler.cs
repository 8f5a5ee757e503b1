/*
 * Binds keys and user actions on the fuel decome editor screen to view-model commands. Enter opens
 * the tank combo box or the date picker, or starts grid editing, depending on which control has
 * focus and its state. Esc closes the date picker or cancels grid editing. The global save/apply
 * action maps to save or apply, and the reset action maps to cancel. DoUpdate calls one private
 * method per binding, and each method builds a trigger and sets its focus and state conditions and
 * its command inside a using block.
 */
using ObraLix.Services.KeyboardNavigation;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using GasKitUI.Views.Pos.FuelDecomes;
using ObraLix.ViewModels.Pos.FuelDecomes;
using ObraLix.ViewModels.Pos.Common;
using VelveTo.Configurator;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    class FuelDecomeEditorHandler : GasKitNavigationHandler<FuelDecomeEditorView, FuelDecomeEditorViewModel>
    {
       public FuelDecomeEditorHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
           : base(HotKeysManager, Log)
       {
       }

       /// <summary>
       /// Three triggers share Enter and two share Esc; only their focus and state conditions tell
       /// them apart. For example, Enter with focus in editorGrid and no edit running starts
       /// editing, while Enter with focus in invoiceDatePicker opens the picker.
       /// </summary>
       protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
       {
           StartEditing();
           CancelEditing();

           OpenDatePicker();
           CloseDatePicker();

           OpenTankComboBox();

           RegisterFuelDecomeFindTrigger();

           RegisterApplySaveChangesTrigger();
           RegisterCancelChangesTrigger();
       }

       private void OpenTankComboBox()
       {
           using (var Trigger = this.NewTriggerAdder("OpenTankComboBox").ForHotKey(Keys.Enter)
                                                     .WithNoHint()
                                                     .Build()
             )
           {
               Trigger.WhenFocusWithin("tankComboBox");
               // The guard keeps this trigger from firing while a fuel tank selection is already
               // under way, so Enter during a selection does not run OpenTankComboBox again.
               Trigger.WhenTrue(Vm => !Vm.IsSelectingFuelTank.Value, "NotSelectingFuelTank");
               Trigger.DoCommand(x => x.OpenTankComboBox);
           }
       }

       private void OpenDatePicker()
       {
           using (var Trigger = this.NewTriggerAdder("OpenDatePicker").ForHotKey(Keys.Enter)
                                                     .WithNoHint()
                                                     .Build()
             )
           {
               Trigger.WhenFocusWithin("invoiceDatePicker");
               Trigger.DoCommand(x => x.OpenDatePicker);
           }
       }

       private void CloseDatePicker()
       {
           using (var Trigger = this.NewTriggerAdder("CloseDatePicker").ForHotKey(Keys.Esc)
                                                     .WithNoHint()
                                                     .Build())
           {
               // Unlike the other Enter/Esc triggers this one has no focus condition: Esc closes
               // the picker whenever its drop-down is open, whichever control holds focus.
               Trigger.WhenTrue(view => view.invoiceDatePicker.IsDropDownOpen, "IsDropDownOpen");
               Trigger.DoCommand(x => x.CloseDatePicker);
           }
       }


       private void StartEditing()
       {
           using (var Trigger = this.NewTriggerAdder("StartEditing").ForHotKey(Keys.Enter)
                                                      .WithNoHint()
                                                      .Build()
             )
           {
               Trigger.WhenFocusWithin(x => x.editorGrid);
               // Together with the opposite check in CancelEditing, the IsEditing test splits the
               // grid's keys so that Enter only starts an edit and Esc only cancels one.
               Trigger.WhenTrue(view => !view.editorGrid.IsEditing, "WhenNotEditing");
               Trigger.DoCommand(x => x.StartEditing);
           }
       }

       private void CancelEditing()
       {
           using (var Trigger = this.NewTriggerAdder("CancelEditing").ForHotKey(Keys.Esc)
                                                       .WithNoHint()
                                                       .Build()
             )
           {
               Trigger.WhenFocusWithin(x => x.editorGrid);
               Trigger.WhenTrue(view => view.editorGrid.IsEditing, "WhenEditing");
               Trigger.DoCommand(x => x.CancelEditing);
           }
       }


       private void RegisterFuelDecomeFindTrigger()
       {
           using (var Trigger = this.NewTriggerAdder("FindParamsByLevelMeters")
              .ForAction(TUserActions.FindParamsByLevelMeters)
              .ForControl(x => x.FindParamsByLevelMeters)
              .Build())
           {
               Trigger.DoCommand(x => x.FindParamsByLevelMeters);
           }
       }

       private void RegisterApplySaveChangesTrigger()
       {
           using (var Trigger = this.NewTriggerAdder("FuelDecomeEditorSaveChanges")
                .ForAction(TUserActions.UAGlobalSaveApply)
                .ForControl(x => x.SaveChanges)
                .Build())
           {
               // Save and apply both listen to UAGlobalSaveApply, and IsActivated picks between
               // them: true runs SaveChanges and false runs ApplyChanges. Because the two guards
               // are opposite, a given state matches only one of them.
               Trigger.WhenTrue(vm => vm.IsActivated.GetVal(), "Editing_Begun");
               Trigger.DoCommand(x => x.SaveChanges);
           }

           using (var Trigger = this.NewTriggerAdder("FuelDecomeEditorApplyChanges")
                .ForAction(TUserActions.UAGlobalSaveApply)
                .ForControl(x => x.ApplyChanges)
                .Build())
           {
               Trigger.WhenTrue(vm => !vm.IsActivated.GetVal(), "Not_Editing_Begun");
               Trigger.DoCommand(x => x.ApplyChanges);
           }
       }

       private void RegisterCancelChangesTrigger()
       {
           // The reset action has no guard, so it runs CancelChanges whatever the editing state
           // is.
           using (var Trigger = this.NewTriggerAdder("FuelDecomeEditorCancelChanges")
                                .ForAction(TUserActions.UAGlobalResetInput)
                                .ForControl(x => x.CancelChanges)
                                .Build()
             )
           {
               Trigger.DoCommand(x => x.CancelChanges);
           }
       }
    }
}
