/*
 * Runs a command property of the view model when the action fires. The property is resolved by
 * name once, when the action is built, and the command is read from the view model each time Do
 * runs.
 */
using Catel;
using Catel.MVVM;
using Catel.MVVM.Views;
using Catel.Reflection;
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;

namespace LibCsServices.KeyboardNavigation.impl.Action
{
    internal class ExecuteCommandAction<TViewType, TViewModelType> : INavigationAction<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        private readonly object m_Params;
        private readonly PropertyInfo m_CommandType;

        public ExecuteCommandAction(string CommandName, object Params)
        {
            m_Params = Params;
            // GetProperty only finds public properties, so a misspelled or non-public name fails
            // here, at setup, and not on a key press.
            m_CommandType = typeof(TViewModelType).GetProperty(CommandName);
            if (m_CommandType == null)
            {
                throw new PropertyNotFoundException(string.Format("Command {0} not found in {1}", CommandName, typeof(TViewModelType).ToString()));
            }
        }

        public ActionResults Do(TViewType View, TViewModelType ViewModel, FrameworkElement FocusedElement)
        {
            // The value is read on every call, so a command replaced on the view model is picked
            // up.
            var command = m_CommandType.GetValue(ViewModel, null);
            var commandAsICommand = command as ICommand;
            if (null == commandAsICommand)
            {
                // A missing command or a value that is not an ICommand still reports Handled, so
                // the key is consumed without anything running.
                return ActionResults.Handled;
            }
            // CanExecute is not consulted before Execute.
            commandAsICommand.Execute(m_Params);
            return ActionResults.Handled;
        }
    }
}
