/*
 * Registers the cards document view's keyboard triggers on each update. Enter and Esc switch the
 * cards grid in and out of editing. The remove and add item actions, tied to their buttons, only
 * run while the grid is not editing. The reset and save actions run the cancel and apply commands.
 * Each trigger is built, given its conditions and then its command, all inside a using block on
 * the built object.
 */
using VelveTo.Configurator;
using GasKitUI.Views.Pos.LocalProcessing.CardsDocument;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument;

using CoreCli.Log;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers {
    internal class CardsDocumentHandler : GasKitNavigationHandler<CardsDocumentView, CardsDocumentViewModel> {
        public CardsDocumentHandler( IGasKitHotKeysManager HotKeysManager, ILog Log ) : base( HotKeysManager, Log ) { }

        protected override void DoUpdate( IGasKitHotKeysManager HotKeysManager ) {
            StartEditing();
            CancelEditing();
            RegisterRemoveCardTrigger();
            RegisterCreateNewCardTrigger();
            RegisterResetDocumentTrigger();
            RegisterApplyDocumentTrigger();
        }

        #region Triggers

        private void StartEditing() {
            using ( var trigger = NewTriggerAdder( "StartEditing" ).ForHotKey( Keys.Enter ).WithNoHint().Build() ) {
                trigger.WhenFocusWithin( View => View.cardsDocumentGrid );
                // Enter starts editing only when focus is inside the grid and the grid is not
                // already editing. CancelEditing requires the opposite IsEditing value, so a given
                // grid state lets at most one of the two commands run.
                trigger.WhenTrue( view => !view.cardsDocumentGrid.IsEditing, "WhenNotEditing" );

                trigger.DoCommand( x => x.StartEditing );
            }
        }

        private void CancelEditing() {
            using ( var trigger = NewTriggerAdder( "CancelEditing" ).ForHotKey( Keys.Esc ).WithNoHint().Build() ) {
                trigger.WhenFocusWithin( View => View.cardsDocumentGrid );
                // Esc only cancels while the grid is editing, so when no cell is open the key is
                // left to other triggers.
                trigger.WhenTrue( view => view.cardsDocumentGrid.IsEditing, "WhenEditing" );

                trigger.DoCommand( x => x.CancelEditing );
            }
        }

        private void RegisterRemoveCardTrigger() {
            using ( var trigger =
                    NewTriggerAdder( "RemoveCard" ).ForAction( TUserActions.UASystemRemoveItem ).ForControl( View => View.DeleteCardBtn ).Build() ) {
                // While the grid is editing, the remove action does not reach RemoveCard through
                // this trigger. The same IsEditing check guards CreateNewCard below.
                trigger.WhenTrue( view => !view.cardsDocumentGrid.IsEditing, "WhenNotEditing" );
                trigger.DoCommand( x => x.RemoveCard );
            }
        }

        private void RegisterCreateNewCardTrigger() {
            using ( var trigger =
                    NewTriggerAdder( "CreateNewCard" )
                        .ForAction( TUserActions.UASystemAddItem )
                        .ForControl( View => View.NewCardBtn )
                        .Build() ) {
                trigger.WhenTrue( view => !view.cardsDocumentGrid.IsEditing, "WhenNotEditing" );
                trigger.DoCommand( x => x.CreateNewCard );
            }
        }

        private void RegisterResetDocumentTrigger() {
            using ( var trigger =
                    NewTriggerAdder( "ResetCardDocument" ).ForAction( TUserActions.UAGlobalResetInput ).ForControl( View => View.CancelBtn ).Build() ) {
                // Unlike the remove and add triggers, reset and apply have no focus or IsEditing
                // condition, so they can fire even during grid editing.
                trigger.DoCommand( x => x.CancelChanges );
            }
        }

        private void RegisterApplyDocumentTrigger() {
            using ( var trigger =
                    NewTriggerAdder( "ApplyCardDocument" )
                        .ForAction( TUserActions.UAGlobalSaveApply )
                        .ForControl( View => View.ApplyBtn )
                        .Build() ) {
                trigger.DoCommand( x => x.ApplyChanges );
            }
        }
        #endregion Triggers
    }
}
