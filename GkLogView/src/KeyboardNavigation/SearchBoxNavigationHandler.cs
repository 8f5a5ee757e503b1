/*
 * Registers the search box's keyboard shortcuts: Ctrl+F runs FocusMessageSearch with the trigger
 * tied to the textBoxSearch control, F3 and Shift+F3 run FindNext and FindPrev, and Enter runs
 * AddHighlight only while focus is within textBoxSearch. Each registration names its trigger after
 * a UserActions value and chains the hot key and its conditions through the builder from
 * NewTriggerAdder. It then builds the trigger and attaches a command chosen from
 * SearchBoxViewModel.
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
    /// <summary>
    ///     Класс чтобы обслуживать контрол поиска текста в режоме фильтра записей в локальном журнале
    /// </summary>
    public class SearchBoxNavigationHandler
        : GkLogViewNavigationHandler< SearchBoxControl, SearchBoxViewModel >
    {
        /// <summary>
        /// Passes the hot keys manager and log straight to the base handler; this class keeps no
        /// state of its own.
        /// </summary>
        public 
        SearchBoxNavigationHandler(
            IGkLogViewHotKeysManager    HotKeysManager ,
            ILog                        Log             
            )
            :base( HotKeysManager, Log )
        {
        }

        ////Implementation

        protected override
        void
        DoUpdate( IGkLogViewHotKeysManager HotKeysManager )
        {
            // The order is Ctrl+F, then F3, Shift+F3 and Enter, and each call builds and disposes
            // its own adder, so no builder is shared between registrations.
            RegisterFocusMessageSearchTrigger();
            RegisterFindNextTrigger();
            RegisterFindPrevTrigger();
            RegisterAddHighlightOnEnterTrigger();
        }

        private
        void
        RegisterAddHighlightOnEnterTrigger()
        {
            ;

            using
                (
                    var SelectNextTrigger =
                        NewTriggerAdder(
                            UserActions.AddHighlight.ToString() 
                            )
                        .ForHotKey(  Keys.Enter, false ).WithNoHint()
                        .Build()
                )
            {
                // With focus restricted to within textBoxSearch, Enter pressed while focus is
                // elsewhere does not run AddHighlight through this trigger.
                SelectNextTrigger
                    .WhenFocusWithin( ( SearchBoxControl Control ) => Control.textBoxSearch );
                        
					        SelectNextTrigger
						        .DoCommand( ( SearchBoxViewModel Vm ) => Vm.AddHighlight );
            }
        }

        private
        void
        RegisterFindNextTrigger()
        {
            ;

            using
                (
                    var SelectNextTrigger =
                        NewTriggerAdder(
                            UserActions.FindNext.ToString()
                            )
                        .ForHotKey(  Keys.F3, false ).WithNoHint()
                        .Build()
                )
            {
                // Unlike Enter, F3 gets no focus condition, only the hot key and the command.
                SelectNextTrigger
					.DoCommand( ( SearchBoxViewModel Vm ) => Vm.FindNext );
            }
        }

        private
        void
        RegisterFindPrevTrigger()
        {
            ;

            using
                (
                    var SelectNextTrigger =
                        NewTriggerAdder(
                            UserActions.FindPrev.ToString()
                            )
                        .ForHotKey(  Keys.Shift_F3, false ).WithNoHint()
                        .Build()
                )
            {
                // Shift+F3 mirrors F3, and the modifier is part of the key constant, so no
                // separate Shift condition is added.
                SelectNextTrigger
					.DoCommand( ( SearchBoxViewModel Vm ) => Vm.FindPrev );
            }
        }

        private
        void
        RegisterFocusMessageSearchTrigger()
        {
            ;

            using
                (
                    var TriggerAdder =
                        NewTriggerAdder(
                            UserActions.FocusMessageSearch.ToString()
                            )
                        .ForHotKey( Keys.Control_F, false )
                        .ForControl( ( SearchBoxControl View ) => View.textBoxSearch )
                        .Build()
                )
            {
                // Here ForControl ties the trigger to textBoxSearch instead of a focus condition,
                // and the command comes from the view model's FocusMessageSearch.
                TriggerAdder
                    .DoCommand( ( SearchBoxViewModel Vm ) => Vm.FocusMessageSearch );
            }
        }
    }
}
