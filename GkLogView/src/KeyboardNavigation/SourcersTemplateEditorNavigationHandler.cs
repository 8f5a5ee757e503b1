/*
 * Adds an Escape shortcut to the sources template editor, so that pressing Esc runs the view
 * model's ToTemplatesList command. DoUpdate first lets the base DoUpdate run, then builds one
 * trigger named after UserActions.Cancel, without a hint, and attaches the command to it.
 */
using System.Windows.Input;


using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

using LibCsControls;

using CoreCli;
using CoreCli.Log;

using GkLogView.Views;
using GkLogViewLib.ViewModels;

namespace GkLogView.KeyboardNavigation
{
    internal
    class
    SourcersTemplateEditorNavigationHandler
        : GkLogViewNavigationHandler< SourcersTemplateEditorView, SourcersTemplateEditorViewModel >
    {
        public 
        SourcersTemplateEditorNavigationHandler(
            IGkLogViewHotKeysManager    HotKeysManager ,
            ILog                        Log             
            )
            :base( HotKeysManager, Log )
        {
        }

        ////Overrides

        protected
        override
        void
        DoUpdate( IGkLogViewHotKeysManager HotKeysManager )
        {
            // Whatever the base DoUpdate does runs before the Escape trigger is added.
            base.
                DoUpdate( HotKeysManager );

            RegisterEscapreTrigger();
        }

        private
        void
        RegisterEscapreTrigger()
        {
            ;

            using
                (
                    var TriggerAdder =
                        NewTriggerAdder(
                            UserActions.Cancel.ToString()
                            )
                        .ForHotKey(  Keys.Esc , false ).WithNoHint()
                        .Build()
                )
            {
                // No focus condition is set, unlike the search box's Enter trigger, so the trigger
                // is not limited to a control inside the editor.
                TriggerAdder
					.DoCommand( ( SourcersTemplateEditorViewModel Vm ) => Vm.ToTemplatesList );
            }
        }
    }
}
