/*
 * Fixes the user action type of NullTriggerAdder to TUserActions for GasKit views. Every argument
 * is passed to the base unchanged, including the defaults: null trigger name, modifiers and key,
 * no repeat, an empty hint and control name, and a non-dynamic control.
 */
using System.Windows.Input;
using CoreCli.Log;
using Catel.MVVM;
using VelveTo.Configurator;
using LibCsBaseControls.Common;
using LibCsServices.KeyboardNavigation;

namespace ObraLix.Services.KeyboardNavigation
{
    public class NullGasKitTriggerAdder<TViewType, TViewModelType> :
        NullTriggerAdder<TViewType, TViewModelType, TUserActions>
        where TViewType : class, IGkUiNavigationHostElement
        where TViewModelType : class, IViewModel
    {
        public NullGasKitTriggerAdder(NavigationHandlerBase<TViewType, TViewModelType, TUserActions> NavigationHandler,
            ILog Log,
            string TriggerName = null,
            ModifierKeys? Modifiers = null,
            Key? Key = null,
            bool IsRepeatAllowed = false,
            string HintText = "",
            string ControlName = "",
            bool IsDynamicControl = false)
            : base(NavigationHandler, Log, TriggerName, Modifiers, Key, IsRepeatAllowed, HintText, ControlName, IsDynamicControl)
        {
        }
    }
}
