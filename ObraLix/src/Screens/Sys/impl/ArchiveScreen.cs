/*
 * The archive screen, which exposes the navigation's current mode and sends archive creation
 * requests to a confirmation modal. SubmitArchiveCreation chooses the POS modal group or the
 * configuration modal group from that mode and returns the result of opening the confirmation.
 * CurrentMode passes on the navigation's own value object, so bindings follow mode changes.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys.impl
{
    public class ArchiveScreen : ScreenWithNavigation, IArchiveScreen
    {
        public ArchiveScreen(IGasKitNavigation GasKitNavigation, ILog Log)
            : base(GasKitNavigation, VelveTo.Authorization.UiScreens.screen_COMMON_ARCHIVE, Log)
        {
        }

        public Result SubmitArchiveCreation()
        {
            // Only Pos mode leads to the POS confirmation; every other mode uses the configuration
            // modal, so any new mode added there will go to the configuration side.
            if (GasKitNavigation.CurrentMode.GetVal() != ObraLix.Screens.Navigation.GasKitNavigationMode.Pos)
            {
                return GasKitNavigation.Modal.Cfg.ArchiveCreationConfirmation();
            }
            else
            {
                return GasKitNavigation.Modal.Pos.ArchiveCreationConfirmation();
            }
        }

        #region IArchiveScreen Members
        public IValue<ObraLix.Screens.Navigation.GasKitNavigationMode> CurrentMode
        {
            get
            {
                return GasKitNavigation.CurrentMode;
            }
        }
        #endregion
    }
}
