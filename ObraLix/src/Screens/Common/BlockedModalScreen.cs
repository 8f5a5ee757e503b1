/*
 * A modal screen that blocks itself once it opens: OnOpen runs the base open, then sets the open
 * permission to Result.Internal and CanClose to Result.NotUsed. Hide is the only way shown to lift
 * that block, by setting both back to Result.Succeeded before asking the navigation to hide the
 * modal. The two constructors differ only in whether a user permission is passed to the base
 * screen.
 */
using CoreCli;
using CoreCli.Log;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Common
{
    public class BlockedModalScreen : GkScreenBase, IBlockedModalScreen
    {
        private readonly IGasKitNavigation m_GasKitNavigation;
       
        public BlockedModalScreen(IGasKitNavigation GasKitNavigation, VelveTo.Authorization.UiScreens ScreenType, IUserPermission Permission, ILog Log)
            : base(ScreenType, Permission, Log)
        {
            Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);

            m_GasKitNavigation = GasKitNavigation;
        }

        public BlockedModalScreen(IGasKitNavigation GasKitNavigation, VelveTo.Authorization.UiScreens ScreenType, ILog Log)
            : base(ScreenType, Log)
        {
            Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);

            m_GasKitNavigation = GasKitNavigation;
        }

        protected override void OnOpen()
        {
            base.OnOpen();
            // Result.Internal keeps this screen from being opened again while it is already shown,
            // and NotUsed keeps it from being closed the ordinary way, so it can only leave
            // through Hide.
            SetCanOpen(Result.Internal);
            CanClose = Result.NotUsed;
        }
        public Result Hide()
        {
            SetCanOpen(Result.Succeeded);
            CanClose = Result.Succeeded;
            // The flags are reset before the navigation call, so the screen is unblocked even when
            // HideModal reports a failure, and that result is passed back unchanged.
            return m_GasKitNavigation.HideModal();
        }
    }
}
