/*
 * Forwards message-box and dialog requests to IShowMessageBox and always routes the call through
 * the dispatcher service, so the box appears on the UI thread whatever thread the caller is on.
 * The private Do methods are the bodies handed to the dispatcher.
 */
using System;
using CoreCli;
using CoreCs.Services;
using ObraLix.ViewModels.Sys;

namespace ObraLix.Services.Message.impl
{
    public class MessageService : IMessageService
    {
        private readonly IDispatcherService m_Dispatcher;
        private readonly IShowMessageBox m_ShowMessageBox;

        public MessageService(IShowMessageBox ShowMessageBox,
                              IDispatcherService Dispatcher)
        {
            // Catel throws for a null argument, so both collaborators are non-null for the
            // lifetime of the object.
            Catel.Argument.IsNotNull("Dispatcher", Dispatcher);
            Catel.Argument.IsNotNull("ShowMessageBox", ShowMessageBox);

            m_Dispatcher = Dispatcher;
            m_ShowMessageBox = ShowMessageBox;
        }

        public void ShowResult(Result Res)
        {
            m_Dispatcher.Invoke(()=>DoShowResult(Res));
        }

        public void ShowResult(string Result, MessageBoxType Type = MessageBoxType.Info)
        {
            m_Dispatcher.Invoke(() => DoShowResult(Result, Type));
        }

        public bool ShowDialog(string Request, FocusElement Focus = FocusElement.Yes)
        {
            // InvokeWithResult carries the dialog's boolean answer back to the calling thread.
            return m_Dispatcher.InvokeWithResult(() => DoShowShowDialog(Request, Focus));
        }


        #region private methods

        private void DoShowResult(Result Res)
        {
            m_ShowMessageBox.ShowInfo(Res);
        }

        private void DoShowResult(string Result, MessageBoxType Type = MessageBoxType.Info)
        {
            m_ShowMessageBox.ShowInfo(Result, Type);
        }

        private bool DoShowShowDialog(string Request, FocusElement Focus)
        {
            return m_ShowMessageBox.ShowDialog(Request, Focus);
        }
        #endregion
    }
}
