/*
 * Binds a close-popup keyboard trigger for popup content controls whose view model derives from
 * PopupContentViewModelBase. On each update the handler passes Keys.Esc to RegisterClosePopup.
 * Both overloads build a hint-less trigger under the same name and hand it to
 * SetClosePopupTriggerAction, which by default runs the view model's ClosePopup command.
 * Subclasses can add other hotkeys through the protected overload or override the action.
 */
using System;
using CoreCli.Log;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using LibCsBaseControls.Common;
using LibCsMvvm.ViewModels;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class InheritablePopupContentViewModelBaseHandler
        : InheritableGasKitNavigationHandler<
            GkPopupContentControl,
            PopupContentViewModelBase>
    {
        /// <summary>
        /// Both RegisterClosePopup overloads register under this one name, so every close trigger
        /// this handler adds shares it.
        /// </summary>
        private const string m_ClosepopupTriggerName = "ClosePopup";

        public InheritablePopupContentViewModelBaseHandler(
            IGasKitHotKeysManager HotKeysManager,ILog Log)
            : base(HotKeysManager, null, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterClosePopup(Keys.Esc);
        }

        private void RegisterClosePopup(TUserActions Action)
        {
            using (
                var Trigger =
                    NewTriggerAdder(m_ClosepopupTriggerName).ForAction(Action, false).WithNoHint().Build())
                SetClosePopupTriggerAction(Trigger);
        }

        protected void RegisterClosePopup(HotKeyInfo HotKey)
        {
            using (
                var Trigger =
                    NewTriggerAdder(m_ClosepopupTriggerName).ForHotKey(HotKey, false).WithNoHint().Build())
                SetClosePopupTriggerAction(Trigger);
        }

        /// <summary>
        /// Override to change what the trigger does; the caller's using block disposes the trigger
        /// as soon as this returns.
        /// </summary>
        protected virtual void SetClosePopupTriggerAction(TriggerAdder<GkPopupContentControl,PopupContentViewModelBase,TUserActions> Trigger)
        {
            Trigger.DoCommand(x => x.ClosePopup);
        }
    }
}
