using System;
using CoreCli;

namespace LibCsControls.Dialogs
{
    /// <summary>
    /// Kind of an information message box.
    /// </summary>
    public enum MessageBoxType
    {
        Undefined,
        Info,
        Warning,
        Error
    }

    /// <summary>
    /// Button of a dialog message box that gets the focus.
    /// </summary>
    public enum FocusElement
    {
        None,
        Ok,
        Cancel
    }

    /// <summary>
    /// Shows information and dialog message boxes one after another over the main window.
    /// </summary>
    public interface IShowMessageBox
    {
        event EventHandler OnMessageBoxShown;
        event EventHandler OnMessageBoxClosed;

        bool IsShowing { get; }

        void ShowInfo(Result Res, Action<Result> OnClosed = null);

        void ShowInfo(string Request, MessageBoxType Type = MessageBoxType.Undefined, Action<string> OnClosed = null);

        bool ShowDialog(string Request, FocusElement Focus = FocusElement.None);
    }
}
