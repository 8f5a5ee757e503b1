/*
 * Kinds of session dialog, covering rights checks and unapplied sessions; Unknown is zero, the
 * default.
 */
namespace ObraLix.ViewModels.Configuration.SessionDialog
{
    public enum SessionDialogType
    {
        Unknown,
        CanContinueConfig,
        CanCaptureConfig,
        NoRightsToConfig,
        NoRightsToContinue,
        NoRightsToCapture,
        CloseWithUnappliedSession,
        LogoutWithUnappliedSession,
        OpenPosWithUnappliedSession
    }
}
