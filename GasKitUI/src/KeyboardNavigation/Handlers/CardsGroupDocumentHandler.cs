/*
 * Binds keyboard input to commands on the cards group document view model. DoUpdate registers six
 * triggers, and each one is built with NewTriggerAdder and configured inside a using block. Enter
 * and Esc start and cancel grid editing, but only while focus is inside groupsDocumentGrid. The
 * remove, create, reset and apply triggers are tied to user actions and their buttons. The grid's
 * IsEditing flag decides which of start or cancel editing applies, and it blocks adding or
 * removing groups while editing is in progress.
 */
using VelveTo.Configurator;
using GasKitUI.Views.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsGroupDocument;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using CoreCli.Log;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class CardsGroupDocumentHandler: 
        GasKitNavigationHandler<CardsGroupDocumentView, CardsGroupDocumentViewModel>
    {
        public CardsGroupDocumentHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : 
            base(HotKeysManager, Log)
        {
        }

        /// <summary>
        /// Each hotkey and each user action appears in only one trigger below, so no two of these
        /// triggers compete for the same input.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            StartEditing();
            CancelEditing();
            RegisterRemoveGroupTrigger();
            RegisterCreateNewGroupTrigger();
            RegisterResetInputTrigger();
            RegisterApplyTrigger();
        }

        private void StartEditing()
        {
            using (var trigger = NewTriggerAdder("StartEditing")
                .ForHotKey(Keys.Enter).WithNoHint()
                .Build())
            {
                trigger.WhenFocusWithin(View => View.groupsDocumentGrid);
                // The !IsEditing guard lets Enter only open editing; once the grid is editing,
                // this trigger no longer matches.
                trigger.WhenTrue(view => !view.groupsDocumentGrid.IsEditing, "WhenNotEditing");
                trigger.DoCommand(x => x.StartEditing);
            }
        }
        
        private void CancelEditing()
        {
            using (var trigger = NewTriggerAdder("CancelEditing")
                .ForHotKey(Keys.Esc).WithNoHint()
                .Build())
            {
                trigger.WhenFocusWithin(View => View.groupsDocumentGrid);
                // This is the inverse of the Enter guard: Esc cancels only while IsEditing is
                // true.
                trigger.WhenTrue(view => view.groupsDocumentGrid.IsEditing, "WhenEditing");
                trigger.DoCommand(x => x.CancelEditing);
            }
        }

        private void RegisterRemoveGroupTrigger()
        {
            using (var trigger = NewTriggerAdder("RemoveGroup")
                .ForAction(TUserActions.UASystemRemoveItem)
                .ForControl(View => View.DeleteGroupBtn)
                .Build())
            {
                // While the grid is editing, this trigger does not apply, using the same check as
                // StartEditing.
                trigger.WhenTrue(view => !view.groupsDocumentGrid.IsEditing, "WhenNotEditing");
                trigger.DoCommand(x => x.RemoveGroup);
            }
        }

        private void RegisterCreateNewGroupTrigger()
        {
            using (var trigger = NewTriggerAdder("CreateNewGroup")
                .ForAction(TUserActions.UASystemAddItem)
                .ForControl(View => View.NewGroupBtn)
                .Build())
            {
                // This uses the same not-editing guard as removal, so a new group cannot be
                // created during an edit.
                trigger.WhenTrue(view => !view.groupsDocumentGrid.IsEditing, "WhenNotEditing");
                trigger.DoCommand(x => x.CreateNewGroup);
            }
        }
        
        private void RegisterResetInputTrigger()
        {
            using (var trigger = NewTriggerAdder("ResetInputInGroup")
                .ForAction(TUserActions.UAGlobalResetInput)
                .ForControl(View => View.CancelBtn)
                .Build())
            {
                // Unlike add and remove, reset has no editing guard, so it applies whether or not
                // the grid is editing.
                trigger.DoCommand(x => x.CancelChanges);
            }
        }
        
        private void RegisterApplyTrigger()
        {
            using (var trigger = NewTriggerAdder("ApplyInGroup")
                .ForAction(TUserActions.UAGlobalSaveApply)
                .ForControl(View => View.ApplyBtn)
                .Build())
            {
                // Apply also has no editing guard and runs ApplyChanges in either grid state.
                trigger.DoCommand(x => x.ApplyChanges);
            }
        }
	}
}
