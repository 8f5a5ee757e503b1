/*
 * Message box contract with events raised when a box is shown and closed, and an IsShowing flag.
 * ShowInfo takes a Result or a string, plus an optional callback typed to the same value.
 * ShowDialog returns a bool.
 */
using CoreCli;
using ObraLix.ViewModels.Sys;
using System;

namespace ObraLix.Services.Message
{
   public  interface IShowMessageBox
    {
        event EventHandler<MessageBoxShownEventArgs> OnMessageBoxShown;
        event EventHandler                           OnMessageBoxClosed;

        bool IsShowing { get; }

       /// <summary>
       /// Отоброжение сообщения об ошибке
       /// </summary>
        void ShowInfo( Result Res, Action<Result> OnClosed = null );

        void ShowInfo( string Request, MessageBoxType Type = MessageBoxType.Info, Action<string> OnClosed = null );
        bool ShowDialog( string Request, FocusElement Focus = FocusElement.Yes );
    }
}
