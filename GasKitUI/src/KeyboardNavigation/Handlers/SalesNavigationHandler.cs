/*
 * Binds keyboard input on the sales screen to commands of its view model. Each update registers
 * three fixed-key triggers that act only while focus is inside the baskets list. It also registers
 * one trigger bound to the configured new-order user action and one trigger for each pump in the
 * hot key manager's common pumps. Every trigger is built by the same chain of name, key or action,
 * options and Build, and then gets its focus condition and command inside a using block.
 */
using System.Windows.Input;
using Catel.Collections;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales;
using GasKitUI.Views.Pos.Sales;
using CoreCli.Log;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class SalesNavigationHandler : GasKitNavigationHandler<SalesView, SalesScreenViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SalesNavigationHandler"/> class
        /// </summary>
        /// <param name="HotKeysManager">HotKeys manager</param>
        /// <param name="Log">Log</param>
        public SalesNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        /// <summary>
        /// Performs handler update
        /// </summary>
        /// <param name="HotKeysManager">HotKeys manager</param>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            // The fixed triggers are registered first; the pump triggers follow the CommonPumps
            // collection passed in, so the total is four plus the number of common pumps.
            RegisterOpenBasketTrigger();
            RegisterNextTabTrigger();
            RegisterPrevTabTrigger();
            RegisterNewBasketTrigger();
            HotKeysManager.CommonPumps.ForEach(RegisterPumpTrigger);
        }

        /// <summary>
        /// Registers next tab trigger
        /// </summary>
        private void RegisterNextTabTrigger()
        {
            // Right arrow runs NextTab only while focus is within BasketsList, so this trigger
            // does not take the key elsewhere on the screen.
            using (var Trigger = NewTriggerAdder("NextTab")
                .ForHotKey(Keys.Right)
                .WithNoHint()
                .Build())
            {
                Trigger.WhenFocusWithin(x => x.BasketsList);
                Trigger.DoCommand(x => x.NextTab);
            }
        }

        /// <summary>
        /// Registers prev tab trigger
        /// </summary>
        private void RegisterPrevTabTrigger()
        {
            // Same as the next-tab trigger, but with Left arrow and the PrevTab command.
            using (var Trigger = NewTriggerAdder("PrevTab")
                .ForHotKey(Keys.Left)
                .WithNoHint()
                .Build())
            {
                Trigger.WhenFocusWithin(x => x.BasketsList);
                Trigger.DoCommand(x => x.PrevTab);
            }
        }

        /// <summary>
        /// Registers pump trigger
        /// </summary>
        /// <param name="PumpKeyInfo">Pump key info</param>
        private void RegisterPumpTrigger(DeviceHotKeyInfo<CoreCs.BaseTypes.CPump> PumpKeyInfo)
        {
            var HotKeyInfo = PumpKeyInfo.HotKeyInfo;
            // The control id is built from the device id's GetValue result; a pump whose GetValue
            // gives 3 gets the control id "Pump3".
            var ControlId = "Pump" + PumpKeyInfo.DeviceId.GetValue();

            // The trigger name appends DeviceId itself, so each pump gets its own name, and the
            // key comes from the pump's configured HotKeyInfo rather than a fixed key.
            using (var Trigger = NewTriggerAdder("CreateBasketPump" + PumpKeyInfo.DeviceId)
                .ForHotKey(HotKeyInfo)
                .ForControl(ControlId)
                .IsDynamic()
                .Build())
            {
                // DeviceId is passed as the command parameter, so the command receives the pump
                // whose key was pressed.
                Trigger.DoCommand(x => x.CreateBasketWithFuelPurchase, PumpKeyInfo.DeviceId);
            }
        }

        /// <summary>
        /// Registers new basket trigger
        /// </summary>
        private void RegisterNewBasketTrigger()
        {
            // The key comes from the UASalesScreenNewOrder user action, and no focus condition is
            // set, unlike the basket list triggers.
            using (var Trigger = NewTriggerAdder("NewBasket")
                .ForAction(TUserActions.UASalesScreenNewOrder)
                .ForControl("NewOrderButton")
                .IsDynamic()
                .Build())
            {
                Trigger.DoCommand(x => x.CreateBasket);
            }
        }

        /// <summary>
        /// Registers open basket trigger
        /// </summary>
        private void RegisterOpenBasketTrigger()
        {
            // Enter runs OpenBasket only while focus is within BasketsList.
            using (var Trigger = NewTriggerAdder("OpenBasket")
                .ForHotKey(Keys.Enter)
                .WithNoHint()
                .Build())
            {
                Trigger.WhenFocusWithin(x => x.BasketsList);
                Trigger.DoCommand(x => x.OpenBasket);
            }
        }
    }
}
