using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.TsTerminal;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using CoreCli.Log;




namespace ObraLix.Screens.Configuration.TsTerminal.impl
{

    /// <summary>   Configuration manager screen data model. </summary>
    public class TsTerminalConfiguratorScreen : ConfiguratorScreen<ITsTerminal, CTsTerminal>, ITsTerminalConfiguratorScreen
    {



        #region CONSTRUCTION




        /// ---------------------------------------------------------------------------------------------------------------
        /// <param name="TsTerminalConfigurator">   The terminals Configurator. </param>
        /// <param name="GasKitNavigation">         The gas kit navigation. </param>
        /// <param name="Log">                      The log. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        public TsTerminalConfiguratorScreen(ITsTerminalConfigurator TsTerminalConfigurator, IGasKitNavigation GasKitNavigation, ILog Log)
            : base(TsTerminalConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_TSTERMINALCONFIGURATOR, Log)
        {
        }
     
        #endregion


        /// <summary>   Send open request to navigation manager. </summary>
        /// <param name="Item"> The item. </param>
        /// <returns>   A CoreCli.Result. </returns>
        protected override CoreCli.Result OpenItemEditor(ITsTerminal Item)
        {
            return GasKitNavigation.Window.Cfg.TsTerminal(Item);
        }
    }
}
