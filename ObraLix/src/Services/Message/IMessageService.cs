/*
 * Shows a Result, or a plain string with a MessageBoxType that defaults to Info, and asks a string
 * question answered with a bool.
 */
using CoreCli;
using ObraLix.ViewModels.Sys;
using System;

namespace ObraLix.Services.Message
{
    public interface IMessageService
    {
        void ShowResult( Result Res );
        void ShowResult( string Result, MessageBoxType Type = MessageBoxType.Info );
        bool ShowDialog( string Request, FocusElement Focus = FocusElement.Yes );
    }
}
