/*
 * Central UI-facing contract that combines IGkUiState and IGkGasKitUiSettings with disposal. It
 * hands out the agents for sales, access, configuration, goods, support and modules. It also gives
 * access to services for hot keys, workplaces, sounds and fiscal register setup, and to
 * system-wide values such as language, currency, layout and screen hints. Lifecycle changes (stop,
 * pause, resume, reconfiguration, destruction) and settings changes reach callers only as events.
 * The one method that can fail visibly is Start.
 */
using System;

namespace VelveTo
{
    public interface IGkUiChief : IGkUiState, IGkGasKitUiSettings, IDisposable
    {
        #region Агенты

        VelveTo.SalesManager.IGkAgentSalesManager GetSalesManager();

        VelveTo.AccessManager.IGkAgentAccessManager GetAccessManager();

        VelveTo.Configurator.IGkAgentConfigurator GetConfigurator();

        VelveTo.DBaseGoods.IGkDBaseGoodsAgent GetDBaseGoods();

        VelveTo.SupportManager.IGkAgentSupport GetSupportManager();

        VelveTo.ModulesAgent.IGkModulesAgent GetModulesAgent();

        #endregion

        bool IsInConfiguratorMode();

        /// <summary>
        /// Start returns a CoreCli.Result, so callers must check it rather than assume the UI is
        /// running.
        /// </summary>
        CoreCli.Result Start();

        #region События

        event EventHandler<VelveTo.Authorization.AuthorizationClientUpdateArgs> AutorizationStateChanged;

        event EventHandler Destroyed;

        event EventHandler Stoped;

        event EventHandler ReConfigured;

        event EventHandler Paused;

        event EventHandler Resumed;

        event EventHandler GkInfoChanged;

        /// <summary>
        /// Handlers for these two events take EventArgs, the same signature the plain EventHandler
        /// events use.
        /// </summary>
        event EventHandler<EventArgs> SystemLanguageChanged;

        event EventHandler<EventArgs> SystemCurrencyChanged;

        event EventHandler ShowOnScreenKeyboardChanged;

        #endregion

        /// <summary>
        /// GetShowOnScreenKeyboard has a matching ShowOnScreenKeyboardChanged event declared above.
        /// </summary>
        bool GetShowOnScreenKeyboard();

        VelveTo.Configurator.TGkLanguage GetSystemLanguage();

        VelveTo.Configurator.TCurrencies GetSystemCurrency();

        VelveTo.Authorization.AuthorizationState GetCurrentAuthorizationClientState();

        VelveTo.Keyboard.IGkHotKeysManager GetHotKeys();

        VelveTo.UiChief.IGkStartingScreenService GetStartingScreenService();

        VelveTo.WorkPlaces.IGkWorkPlaceManager GetWorkPlaces();

        VelveTo.GasKitInfo.IGkGasKitInfo GetGasKitInfo();

        VelveTo.UiChief.IGkSoundEffectManager GetSoundEffects();

        VelveTo.UiChief.FiscalRegConfig.IGkFiscalRegConfigManager GetFiscalRegConfigManager();

        string GetReturnChequeScreenHint();

        string GetFreeReturnChequeScreenHint();

        string GetReturnFindChequeScreenHint();

        /// <summary>
        /// Declared apart from the other events, next to the tank panel, payment and layout
        /// getters.
        /// </summary>
        event EventHandler UiSettingsChanged;

        bool GetShowTanksPanelSales();

        bool GetShowTanksPanelBasket();

        bool GetShowTanksPanelLegacySales();

        bool GetPressureAvailable();

        int GetMaxPaymentsInBasket();

        VelveTo.Configurator.TUIPumpIconsPlacement GetPumpIconsPlacement();

        VelveTo.Configurator.TUILayout GetUILayout();

        VelveTo.Configurator.TRestrictedModeReason GetRestrictedModeReason();

        string GetXmlExportPath();

        bool GetGngConfigured();
    }
}
