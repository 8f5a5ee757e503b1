/*
 * Backs the About screen. It registers under the common about screen id through its navigation
 * base class, keeps the certificate guard it was given, and opens the activation dialog that
 * matches the current navigation mode.
 */
using CoreCs.Values.common.Value;
using VelveTo.Authorization;
using ObraLix.Models.ModulesAgent.CertificateGuard;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys.impl
{
    /// <summary>
    /// О программе
    /// </summary>
    public class AboutScreen : ScreenWithNavigation, IAboutScreen
    {
        public AboutScreen(ICertificateGuard ActivationClient,
            IGasKitNavigation GasKitNavigation,
            CoreCli.Log.ILog Log)
            : base(GasKitNavigation, UiScreens.screen_COMMON_ABOUT, Log)
        {
            this.ActivationClient = ActivationClient;
        }

        public ICertificateGuard ActivationClient { get;  private set;}

        public CoreCli.Result OpenActivation()
        {
            // Pos mode opens the Pos activation modal, and every other mode uses the Cfg one.
            return GasKitNavigation.CurrentMode.GetVal() != GasKitNavigationMode.Pos
                ? GasKitNavigation.Modal.Cfg.Activation()
                : GasKitNavigation.Modal.Pos.Activation();
        }
    }
}
