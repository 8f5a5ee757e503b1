/*
 * Base for the pay-mode popup keyboard handlers. It keeps the injected pay-mode list and close
 * action, registers one persistent hot-key trigger per pay mode, and binds Enter to select the
 * highlighted entry. Both kinds of trigger add a close-popup command after their main command.
 */
using System.Collections.Generic;
using KeyboardControl = LibCsServices.KeyboardNavigation.KeyboardControl;
using System.Linq;

using CoreCli.Log;

using VelveTo.Configurator;

using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels;
using ObraLix.ViewModels.Pos.Sales.Basket;

using GasKitUI.Views.Pos.Sales.Basket;

using CoreCs.BaseTypes;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    using CoreCs.MethodExt;
    using LibCsServices.KeyboardNavigation;

    using PopupContentViewModelBase = LibCsMvvm.ViewModels.PopupContentViewModelBase;

    internal abstract class PayModeControlPopupHandlerBase
        : PopupListContentViewModelBaseHandler<PayModeControlPopup, PayModeControlPopupViewModel>
    {
        protected PayModeControlPopupHandlerBase(
            IGasKitHotKeysManager HotKeysManager,
            IList<DeviceHotKeyInfo<CPayMode>> PayModes,
            TUserActions ClosePopupAction,
            object ControlTag,
            ILog Log)
            : base(HotKeysManager, ControlTag, Log)
        {
            // The list reference is kept, not copied, so triggers are built from whatever entries
            // the list holds when DoUpdateCustomTriggers runs.
            this.m_PayModes = PayModes;
            this.m_ClosePopupAction = ClosePopupAction;
        }

        protected override void DoUpdateCustomTriggers(IGasKitHotKeysManager HotKeysManager)
        {
            this.m_PayModes.ForEach(this.RegisterPayModeTrigger);
        }

        private void RegisterPayModeTrigger(DeviceHotKeyInfo<CPayMode> PayModeKeyInfo)
        {
            var hotKey = PayModeKeyInfo.HotKeyInfo;
            // Names derive from the device id, so a pay mode with DeviceId 3 gets control
            // "PayMode3" and trigger "SetPayMode3". Two entries with the same id would produce the
            // same names.
            var controlId = "PayMode" + PayModeKeyInfo.DeviceId;

            using (var trigger = this.NewTriggerAdder("SetPayMode" + PayModeKeyInfo.DeviceId)
                .ForHotKey(hotKey)
                .ForControl(controlId)
                .IsPersistent()
                .Build()
                )
            {
                // The set-pay-mode command is added before ClosePopup, and the device id is its
                // argument.
                trigger.DoCommand(x => x.SetConcretePayMode, PayModeKeyInfo.DeviceId);
                trigger.DoCommand(x => x.ClosePopup);
            }
        }

        protected override TUserActions? ClosePopupAction
        {
            // Returns the action given at construction, so this override never yields null.
            get { return this.m_ClosePopupAction; }
        }

        protected override void RegisterSelectTrigger()
        {
            using (var trigger = this.NewTriggerAdder("Select")
                .ForHotKey(KeyboardControl.Keys.Enter)
                .WithNoHint()
                .Build()
                )
            {
                trigger.DoCommand(x => x.Select);
                trigger.DoCommand(x => x.ClosePopup);
            }
        }

        private readonly IList<DeviceHotKeyInfo<CPayMode>> m_PayModes;
        private readonly TUserActions m_ClosePopupAction;
    }
}
