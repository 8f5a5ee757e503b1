/*
 * Lists the outcome codes of keyboard handling and declares a named handler that processes a key
 * event for a parent control and focused element and can be refreshed through Update.
 */
using System.Windows;
using Catel.MVVM.Views;

namespace LibCsServices.KeyboardNavigation
{
    public enum HandleResults
    {
        Unknown,
        NotHandled,
        Handled,
        ModalReached,
        PassToWpf,
        RepeatRejected,
        Ignored,
        NoActive,
        Processing,
        EscapKeyProcessed,
        Null,
        NullHandled,
        HandledNotModify
    }

    public interface INavigationHandler
    {
        string Name { get; }

        HandleResult HandleKeyboardEvent(IUserControl ParentControl, FrameworkElement FocusedElement, KeyboardEventArgs e);

        void Update();
    }
}
