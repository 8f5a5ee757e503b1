/*
 * Built like the GKD data transmit screen, but with its own screen identifier and a user
 * permission passed to the BlockedModalScreen base. It adds no members and starts in WaitForInit.
 */
namespace ObraLix.Screens.Pos.impl
{
    using CoreCli;
    using VelveTo.Authorization;
    using ObraLix.Models.TheChief;
    using ObraLix.Screens.Common;
    using ObraLix.Screens.Navigation;
    using CoreCli.Log;
    using LibCsServices.ScreenNavigation;
    using ResCode = CoreCli.ResCode;

    /// <summary>
    /// Окно передачи данных по ГКД
    /// - Печать статуса передачи фикс. операций по ГКД
    /// </summary>
    public class GkdDataTransmitStatusScreen : BlockedModalScreen, IGkdDataTransmitStatusScreen
    {
        public GkdDataTransmitStatusScreen(IUserPermission Permission,
            IGasKitNavigation GasKitNavigation, ILog Log) : base(
            GasKitNavigation, UiScreens.screen_OPERATOR_GKDDATATRANSMITSTATUS, Permission, Log)
        {
            SetCanOpen(new Result(ResCode.WaitForInit));
        }
    }
}
