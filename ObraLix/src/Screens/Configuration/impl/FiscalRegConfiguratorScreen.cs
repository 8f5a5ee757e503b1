/*
 * Fiscal-registrar list screen: ConfiguratorScreen supplies the generic list behaviour over the
 * fiscal-registrar configurator. This subclass contributes only the screen identifier and the
 * override that opens one registrar in its editor.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.FiscalReg;

using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using VelveTo.Authorization;

namespace ObraLix.Screens.Configuration.impl
{
    [Serializable]
    public class FiscalRegConfiguratorScreen : ConfiguratorScreen<IFiscalReg, CFiscalReg>, IFiscalRegConfiguratorScreen
    {
        public FiscalRegConfiguratorScreen(IFiscalRegConfigurator FiscalRegConfigurator, IGasKitNavigation GasKitNavigation, ILog Log)
            :base(FiscalRegConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_FISCALREGCONFIGURATOR, Log)
        {
        }

        /// <summary>
        /// Opens the Cfg fiscal-registrar window for the chosen item and returns the navigation
        /// Result to the base unchanged.
        /// </summary>
        protected override Result OpenItemEditor(IFiscalReg Item)
        {
            return GasKitNavigation.Window.Cfg.FiscalReg(Item);
        }
    }
}
