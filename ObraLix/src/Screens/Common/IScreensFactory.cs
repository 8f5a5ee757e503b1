/*
 * Declares the factory for the shell, authentication, working and connection screens. The shell
 * takes keyboard navigation, hot keys and on-screen keyboard configuration. The working screen
 * receives every agent, manager, setting and service as a separate argument. The connection screen
 * takes the whole ITheChief.
 */
using VelveTo.ModulesAgent;
using ObraLix.Models.AccessManager;
using ObraLix.Models.ModulesAgent;
using ObraLix.Models.Pos;
using ObraLix.Models.TheChief;
using ObraLix.Models.WorkPlaceManager;
using ObraLix.Screens.Configuration;
using ObraLix.Screens.Configuration.FuelPump;
using ObraLix.Screens.Sys;
using ObraLix.Services.KeyboardNavigation;
using LibCsControls.OnScreenKeyboard;
using LibCsServices.KeyboardNavigation;
using ObraLix.Services.StartingScreen;

namespace ObraLix.Screens.Common
{
    public interface IScreensFactory
    {
        IShellScreen CreateShellScreen(
            IKeyboardNavigation KeyboardNavigation,
            IGasKitHotKeysManager GasKitHotKeysManager, 
            IOnScreenKeyboardServiceConfigurator OnScreenKeyboardServiceConfigurator);

        IAuthenticationScreen CreateAuthenticationScreen();

        /// <summary>
        /// ITheChief implements IUiState, IGasKitUiSettings and ISystemInfo and exposes most of the
        /// other arguments, so a caller holding a chief can supply them from it. UserRightsManager
        /// and GkLogManager are not among its members.
        /// </summary>
        IWorkingScreen CreateWorkingScreen(
            VelveTo.SalesManager.IGkAgentSalesManager GkAgentSalesManager, 
            VelveTo.Configurator.IGkAgentConfigurator GkAgentConfigurator, 
            VelveTo.DBaseGoods.IGkDBaseGoodsAgent GkDBaseGoodsAgent, 
            VelveTo.SupportManager.IGkAgentSupport GkAgentSupport, 
            VelveTo.UiChief.FiscalRegConfig.IGkFiscalRegConfigManager GkFiscalRegConfigManager,
            IWorkPlaceManager WorkPlaceManager,
            VelveTo.LogProvider.IGkLogManager GkLogManager,
            IAccessManager AccessManager,
            IUserRightsManager UserRightsManager,
            IUiState UiState,
            VelveTo.ModulesAgent.IGkModulesAgent GkModulesAgent,
            ObraLix.Models.TheChief.IGasKitUiSettings GasKitUiSettings,
            ObraLix.Models.TheChief.ISystemInfo SystemInfo,
            ObraLix.Models.TheChief.IGasKitInfo GasKitInfo, 
            ObraLix.Services.StartingScreen.IStartingScreenService StartingScreenService,
            ObraLix.Models.SoundEffectManager.ISoundEffectManager SoundEffectManager,
            ObraLix.Services.SoundEffectService.ISoundEffectService SoundEffectService);

        /// <summary>
        /// This is the only method here that takes the whole ITheChief rather than its parts.
        /// </summary>
        IConnectionScreen CreateConnectionScreen(ITheChief TheChief);
    }
}
