/*
 * Entry screen for local card processing with no members of its own. It passes its screen
 * identifier and access permission to GkScreenBase and starts in WaitForInit.
 */
namespace ObraLix.Screens.Pos.impl
{
    using CoreCli;
    using VelveTo.Authorization;
    using ObraLix.Models.TheChief;
    using ObraLix.Screens.Common;
    using CoreCli.Log;
    using LibCsServices.ScreenNavigation;
    using ResCode = CoreCli.ResCode;

    /// <summary>
    /// Окно локальной обработки карт по ответу АПР
    /// </summary>
    public class LocalProcessingScreen : GkScreenBase, ILocalProcessingScreen
    {
        public LocalProcessingScreen(IUserPermission ScreenAccessPermission, ILog Log) : base(UiScreens.screen_OPERATOR_LOCAL_PROCESSING, ScreenAccessPermission, Log)
        {
            SetCanOpen(new Result(ResCode.WaitForInit));
        }
    }
}
