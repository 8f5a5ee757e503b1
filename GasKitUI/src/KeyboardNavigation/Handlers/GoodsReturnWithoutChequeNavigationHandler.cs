/*
 * Wires keyboard triggers for the screen where goods are returned without a cheque. Each time the
 * base handler calls DoUpdate, three triggers are built, and each one ties a user action and a
 * button on the view to a command on the view model. Every trigger goes through the same fluent
 * chain of name, action, control and Build. It then gets its command inside a using block, so the
 * adder is disposed once the binding is made.
 */
using CoreCli.Log;

using VelveTo.Configurator;

using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.GoodsReturn;

using GasKitUI.Views.Pos.GoodsReturn;

using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;


namespace GasKitUI.KeyboardNavigation.Handlers
   {
      internal class GoodsReturnWithoutChequeNavigationHandler :
         GasKitNavigationHandler<GoodsReturnWithoutChequeView, GoodsReturnWithoutChequeViewModel>
         {
            /// <summary>
            /// Passes the hot-key manager and the log straight to the base class; the handler keeps
            /// no state of its own.
            /// </summary>
            public GoodsReturnWithoutChequeNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager,
                                                                                                                    Log)
               {
               }

            /// <summary>
            /// The HotKeysManager parameter is not read here; every trigger is created through
            /// NewTriggerAdder, which is inherited from the base class.
            /// </summary>
            protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
               {
                  RegisterCancelReturnTrigger();
                  RegisterRemovePurchaseTrigger();
                  RegisterAddGoodsTrigger();
               }

            private void RegisterCancelReturnTrigger()
               {
                  using
                     (TriggerAdder<GoodsReturnWithoutChequeView, GoodsReturnWithoutChequeViewModel,
                        TUserActions> a =
                           NewTriggerAdder("GoodsReturnWithoutChequeCancelReturn").ForAction(
                              TUserActions.GoodsReturnWithoutCheque_CanelReturn).ForControl(x => x.CancelReturnButton).Build())
                     {
                        // Binds the CancelReturn command of the view model to CancelReturnButton;
                        // the adder is disposed as soon as the using block ends.
                        a.DoCommand(x => x.CancelReturn);
                     }
               }

            private void RegisterRemovePurchaseTrigger()
               {
                  using
                     (TriggerAdder<GoodsReturnWithoutChequeView, GoodsReturnWithoutChequeViewModel,
                        TUserActions> a =
                           NewTriggerAdder("GoodsReturnWithoutChequeRemoveGoods").ForAction(
                              TUserActions.UASystemRemoveItem).ForControl(x => x.RemoveGoodsButton).Build())
                     {
                        // This trigger uses the generic system remove-item action rather than a
                        // screen-specific action like the one the cancel trigger uses.
                        a.DoCommand(x => x.RemoveGoods);
                     }
               }

            private void RegisterAddGoodsTrigger()
               {
                  using
                     (TriggerAdder<GoodsReturnWithoutChequeView, GoodsReturnWithoutChequeViewModel, TUserActions> a =
                        NewTriggerAdder("GoodsReturnWithoutChequeAddGoods").ForAction(
                           TUserActions.UASystemAddItem).ForControl(x => x.AddGoods).Build())
                     {
                        // AddGoods names both the control, looked up on the view, and the command,
                        // looked up on the view model.
                        a.DoCommand(x => x.AddGoods);
                     }
               }
         }
  }
