/*
 * Binds the log view's keyboard shortcuts to view-model commands and to grid focus actions, using
 * the trigger builder inherited from the navigation handler base. Each Register method builds one
 * or more named triggers from a hot key, an optional control and hint settings, then adds
 * conditions and an action. Each trigger is then disposed: in a using block everywhere except
 * RegisterGridTrigger, which calls Dispose directly. DoUpdate, reached through the base class with
 * the hot-keys manager, registers all of them in a fixed order.
 */
using System.Windows;
using System.Windows.Input;
using GkLogView.Views;
using GkLogViewLib.ViewModels;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using CoreCli.Log;

namespace GkLogView.KeyboardNavigation
{
    /// <summary>
    /// Handles all keyboard actions for the log view
    /// </summary>
    public class LogViewNavigationHandler : GkLogViewNavigationHandler<LogView, LogViewModel>
    {
        /// <summary>
        /// Uses the base constructor that takes no control tag.
        /// </summary>
        public LogViewNavigationHandler( IGkLogViewHotKeysManager HotKeysManager, ILog Log )
            : base( HotKeysManager, Log )
        {
        }

        /// <summary>
        /// The manager argument is not read here; every helper builds its triggers through
        /// NewTriggerAdder from the base class.
        /// </summary>
        protected override void DoUpdate( IGkLogViewHotKeysManager HotKeysManager )
        {
            // open file
            RegisterOpenFileTrigger();

            // apply filters
            RegisterRefreshFiltersTrigger();

            // scroll to selected record
            RegisterScrollToSelectedRecordTrigger();

            // goto previous record in history
            RegisterBackTrigger();

            // goto next record in history
            RegisterForwardTrigger();

            // show help
            RegisterShowHelpTrigger();

            // Registers twenty triggers: Ctrl+Shift plus a digit saves a bookmark, and Ctrl plus a
            // digit jumps to one, for indices 0 to 9.
            RegisterBookmarkTriggers();

            RegisterCancelReadingTrigger();

            // Page Up, Page Down, the arrow keys and Ctrl+Home/End send focus into the records
            // grid when focus is elsewhere.
            RegisterNavigationForDataGridTrigger();

            // scroll to top when focusing records grid
            RegisterOnHomeWhenFocusedGridTrigger();

            // scroll to bottom when focusing records grid
            RegisterOnEndWhenFocusedGridTrigger();


            // Escape with no modifiers returns focus to the records grid.
            RegisterFocusDataGridOnEscapeTrigger();


            // Ctrl+T opens the sourcer templates.
            RegisterShowTemplatesTrigger();
        }


        private void RegisterShowTemplatesTrigger()
        {
            // Runs the view model's ShowSourcerTemplates command with no hint shown.
            using( var trigger = NewTriggerAdder( "ShowTemplates" )
                .ForHotKey( new HotKeyInfo( ModifierKeys.Control, Key.T ) )
                .WithNoHint()
                .Build() )
            {
                trigger.DoCommand( Vm => Vm.ShowSourcerTemplates );
            }
        }

        private void RegisterFocusDataGridOnEscapeTrigger()
        {
            using( var trigger = NewTriggerAdder( "FocusLogRecords" )
                .ForHotKey( new HotKeyInfo( ModifierKeys.None, Key.Escape ) )
                .WithNoHint()
                .Build() )
            {
                // Focus goes to the selected cell if there is one, otherwise to the first cell in
                // the grid's visual tree.
                trigger.DoCustomAction( delegate( LogView View, LogViewModel Model, FrameworkElement Arg3 )
                {
                    return DataGridHelper.FocusFirstVisibleGridItem( View.LogItemsGrid );
                } );
            }
        }

        private void RegisterNavigationForDataGridTrigger()
        {
            // Each key gets its own trigger named after the key, so Key.Prior gives the name
            // "Prior".
            RegisterGridTrigger( Key.Prior );
            RegisterGridTrigger( Key.Next );
            RegisterGridTrigger( Key.Up );
            RegisterGridTrigger( Key.Down );
            RegisterGridTrigger( ModifierKeys.Control, Key.Home );
            RegisterGridTrigger( ModifierKeys.Control, Key.End );
        }

        /// <summary>
        /// Registers a trigger to cancel the loading in progress on Ctrl+Esc.
        /// </summary>
        private void RegisterCancelReadingTrigger()
        {
            // Ctrl+Escape is tied to the view's cmdCancelReading control and marked persistent,
            // and it carries a hint string of its own.
            using( var trigger = NewTriggerAdder( "CancelReading" )
                .ForHotKey( new HotKeyInfo( ModifierKeys.Control, Key.Escape, "Ctrl+Q" ) )
                .ForControl( LogView => LogView.cmdCancelReading )
                .IsPersistent()
                .Build() )
            {
                trigger.DoNotHandle();
            }
        }

        private void RegisterShowHelpTrigger()
        {
            using( var trigger = NewTriggerAdder( "ShowHelp" )
                .ForHotKey( new HotKeyInfo( ModifierKeys.None, Key.F1, "" ) )
                .WithNoHint()
                .Build() )
            {
                trigger.DoCommand( Vm => Vm.ShowHelp );
            }
        }

        private void RegisterBookmarkTriggers()
        {
            // Key.D0 + i steps through the digit keys in enum order, so i = 3 gives Key.D3 and the
            // trigger name SaveBookmark3. The index i is passed as the command parameter.
            for( int i = 0; i < 10; ++i )
            {
                string name = string.Format( "SaveBookmark{0}", i );
                var hotKeyInfo = new HotKeyInfo( ModifierKeys.Shift | ModifierKeys.Control, Key.D0 + i, "" );

                using( var trigger = NewTriggerAdder( name )
                .ForHotKey( hotKeyInfo )
                .WithNoHint()
                .Build() )
                {
                    trigger.DoCommand( Vm => Vm.SaveBookmark, i );
                }
            }

            // The same digits without Shift go to the bookmark with that index.
            for( int i = 0; i < 10; ++i )
            {
                string name = string.Format( "GotoBookmark{0}", i );
                var hotKeyInfo = new HotKeyInfo( ModifierKeys.Control, Key.D0 + i, "" );

                using( var trigger = NewTriggerAdder( name )
                .ForHotKey( hotKeyInfo )
                .WithNoHint()
                .Build() )
                {
                    trigger.DoCommand( Vm => Vm.GotoBookmark, i );
                }
            }
        }

        /// <summary>
        /// back action
        /// </summary>
        private void RegisterBackTrigger()
        {
            // Alt+Left steps back through the history of selected records.
            using( var trigger = NewTriggerAdder( "Back" )
                .ForHotKey( new HotKeyInfo( ModifierKeys.Alt, Key.Left, "" ) )
                .WithNoHint()
                .Build() )
            {
                trigger.DoCommand( Vm => Vm.PrevSelectedRecord );
            }
        }

        /// <summary>
        /// forward action
        /// </summary>
        private void RegisterForwardTrigger()
        {
            // Alt+Right steps forward through the same history.
            using( var trigger = NewTriggerAdder( "Forward" )
                .ForHotKey( new HotKeyInfo( ModifierKeys.Alt, Key.Right, "" ) )
                .WithNoHint()
                .Build() )
            {
                trigger.DoCommand( Vm => Vm.NextSelectedRecord );
            }
        }

        private void RegisterScrollToSelectedRecordTrigger()
        {
            // Key.Multiply is the numeric keypad asterisk. The trigger is also linked to the
            // view's scrollToSelected control.
            using( var trigger = NewTriggerAdder( "ScrollToSelectedRecord" )
                .ForHotKey( new HotKeyInfo( ModifierKeys.None, Key.Multiply, "*" ) )
                .ForControl( View => View.scrollToSelected )
                .IsPersistent()
                .Build() )
            {
                // Skipped while focus is inside the element named sourcersTree.
                trigger.WhenNotFocusWithin( "sourcersTree" );
                trigger.DoCommand( Vm => Vm.ScrollToSelectedRecord );
            }
        }

        private void RegisterRefreshFiltersTrigger()
        {
            // F5 applies the filters and is also linked to the btnApplyFilters button.
            using( var trigger = NewTriggerAdder( "ApplyFilters" )
                .ForHotKey( new HotKeyInfo( ModifierKeys.None, Key.F5, "F5" ) )
                .ForControl( View => View.btnApplyFilters )
                .Build() )
            {
                trigger.DoCommand( Vm => Vm.ApplyFilters );
            }
        }

        private void RegisterOpenFileTrigger()
        {
            // Ctrl+O runs the SelectFile command.
            using( var trigger = NewTriggerAdder( "OpenFile" )
                .ForHotKey( new HotKeyInfo( ModifierKeys.Control, Key.O ) )
                .WithNoHint()
                .Build() )
            {
                trigger.DoCommand( Vm => Vm.SelectFile );
            }
        }

        private void RegisterOnHomeWhenFocusedGridTrigger()
        {
            using( var trigger = NewTriggerAdder( "OnHomeScrollToTop" )
                .ForHotKey( new HotKeyInfo( ModifierKeys.None, Key.Home ) )
                .WithNoHint()
                .Build() )
            {
                // Plain Home acts only while focus is within the records grid. Ctrl+Home is
                // handled by the separate grid trigger.
                trigger.WhenFocusWithin( View => View.LogItemsGrid );
                trigger.DoCustomAction( delegate( LogView View, LogViewModel Model, FrameworkElement Arg3 )
                        {
                            return DataGridHelper.ScrollToTop( View.LogItemsGrid );
                        } );
            }
        }

        private void RegisterOnEndWhenFocusedGridTrigger()
        {
            using( var trigger = NewTriggerAdder( "OnEndScrollToTop" )
                .ForHotKey( new HotKeyInfo( ModifierKeys.None, Key.End ) )
                .WithNoHint()
                .Build() )
            {
                // Plain End acts only while focus is within the records grid and selects, scrolls
                // to and focuses the last row.
                trigger.WhenFocusWithin( View => View.LogItemsGrid );
                trigger.DoCustomAction( delegate( LogView View, LogViewModel Model, FrameworkElement Arg3 )
                {
                    return DataGridHelper.ScrollToBottom( View.LogItemsGrid );
                } );
            }
        }

        private void RegisterGridTrigger( ModifierKeys Modifier, Key Key )
        {
            // The trigger is named after the key alone, so Home and Ctrl+Home would both be named
            // "Home".
            var trigger = NewTriggerAdder( Key.ToString() )
                .ForHotKey( new HotKeyInfo( Modifier, Key ), true )
                .WithNoHint()
                .Build();

            // Fires only while focus is outside both LogItemsGrid and sourcersTree, and then
            // focuses the grid's selected or first visible cell.
            trigger.WhenNotFocusWithin( "LogItemsGrid" );
            trigger.WhenNotFocusWithin( "sourcersTree" );
            trigger.DoCustomAction( delegate( LogView View, LogViewModel Model, FrameworkElement Arg3 )
            {
                return DataGridHelper.FocusFirstVisibleGridItem( View.LogItemsGrid );
            } );
            trigger.DoIgnore();
            // Disposed explicitly here, where the other registrations use a using block.
            trigger.Dispose();
        }

        private void RegisterGridTrigger( Key Key )
        {
            // Shorthand for a key with no modifier.
            RegisterGridTrigger( ModifierKeys.None, Key );
        }
    }
}
