/*
 * Blocking modal screen for GKD data transfer with no members of its own. The constructor only
 * passes navigation and its screen identifier to BlockedModalScreen and sets WaitForInit.
 */
namespace ObraLix.Screens.Pos.impl
{
    using CoreCli;
    using VelveTo.Authorization;
    using ObraLix.Screens.Common;
    using ObraLix.Screens.Navigation;
    using CoreCli.Log;
    using LibCsServices.ScreenNavigation;
    using ResCode = CoreCli.ResCode;

    /// <summary>
    /// Окно передачи данных по ГКД
    /// </summary>
    public class GkdDataTransmitScreen : BlockedModalScreen, IGkdDataTransmitScreen
    {
        public GkdDataTransmitScreen(IGasKitNavigation GasKitNavigation, ILog Log) : base(GasKitNavigation, UiScreens.screen_OPERATOR_GKDDATATRANSMIT, Log)
        {
            SetCanOpen(new Result(ResCode.WaitForInit));
        }
    }
}
