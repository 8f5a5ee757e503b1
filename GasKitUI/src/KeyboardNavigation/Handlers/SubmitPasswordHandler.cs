/*
 * Maps a plain Enter press in the password view to the view model's Submit command, with no hint
 * shown.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using GasKitUI.Views.Configuration;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Configuration;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using System.Linq.Expressions;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    public class SubmitPasswordHandler : GasKitNavigationHandler<SubmitPasswordView, SubmitPasswordViewModel>
    {
        public SubmitPasswordHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log) : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {           
            RegisterSubmitPasswordTrigger();
        }
        private void RegisterSubmitPasswordTrigger()
        {
            using (var adder = NewTriggerAdder("Submit")
                        .ForHotKey(new HotKeyInfo(System.Windows.Input.ModifierKeys.None, System.Windows.Input.Key.Enter, "Enter"))
                        .WithNoHint()
                        .Build())
            {
                // There is no focus or WhenTrue condition, so Enter submits wherever focus is
                // inside this view.
                adder.DoCommand(vm => vm.Submit);
            }
        }
    }
}
