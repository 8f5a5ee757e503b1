/*
 * Shows results and messages by UIMessages key, optionally with an exception, and asks questions
 * that are answered with a bool; each question takes a FocusElement that defaults to Yes.
 */
using CoreCli;
using System;

namespace ObraLix.Services.Message
{
    public enum FocusElement { Yes, No };

    public interface ILocalizedMessageService
    {
        void ShowResult( Result Res );
        void ShowResult( UIMessages Message );
        void ShowResult( UIMessages Message, Exception Exception );
        bool ShowDialog( UIMessages Message, FocusElement Focus = FocusElement.Yes  );
    }
}
