/*
 * A confirmation screen shown before an archive is created; its constructor marks it as allowed to
 * open by calling SetCanOpen(Result.Succeeded).
 */
using CoreCli;
using CoreCli.Log;
using ObraLix.Screens.Common;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys.impl
{
    public class ArchiveCreationConfirmationScreen : GkScreenBase, IArchiveCreationConfirmationScreen
    {
        public ArchiveCreationConfirmationScreen(ILog Log)
            : base(VelveTo.Authorization.UiScreens.screen_COMMON_ARCHIVECREATIONCONFIRMATION, Log)
        {
            SetCanOpen(Result.Succeeded);
        }
    }
}
