// Stand-in for Catel (Catel.MVVM): error messages shown to the user in a message box.
using System;
using System.Windows;

namespace Catel.Services
{
    public interface IMessageService
    {
        void ShowError(Exception exception);

        void ShowError(string message, string caption = "");
    }

    public class MessageService : IMessageService
    {
        public void ShowError(Exception exception)
        {
            Argument.IsNotNull(nameof(exception), exception);
            ShowError(exception.Message);
        }

        public void ShowError(string message, string caption = "")
        {
            DispatcherHelper.Invoke(() => MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Error));
        }
    }
}
