/*
 * Keyboard handler for the sourcer templates screen. On each update it keeps the base
 * registrations and adds one trigger named "Back", which binds Esc to the view model's Back
 * command.
 */
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using GkLogView.Views;
using GkLogViewLib.ViewModels;
using CoreCs.Builders;
using CoreCli.Log;
using System.Linq.Expressions;

namespace GkLogView.KeyboardNavigation
{
    class SourcersTemplatesNavigationHandler : GkLogViewNavigationHandler<SourcersTemplatesView, SourcersTemplatesViewModel>
    {
        public SourcersTemplatesNavigationHandler(IGkLogViewHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
            { }

        protected override void DoUpdate(IGkLogViewHotKeysManager HotKeysManager)
        {
            // The base registrations run before the Esc trigger is added.
            base.DoUpdate(HotKeysManager);
            RegisterEscapreTrigger();
        }

        private void RegisterEscapreTrigger()
        {
            // The trigger is built with WithNoHint, and the adder is disposed when the using block
            // ends, after DoCommand has set the command.
            using (TriggerAdder<SourcersTemplatesView, SourcersTemplatesViewModel, UserActions> Builder = NewTriggerAdder("Back")
                    .ForHotKey(Keys.Esc).WithNoHint().Build())
            {
                Builder.DoCommand(Vm => Vm.Back);
            }
        }
    }
}
