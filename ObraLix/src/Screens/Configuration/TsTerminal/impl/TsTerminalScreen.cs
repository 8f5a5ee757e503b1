using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.TsTerminal;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.TsTerminal.impl
{

    /// <summary>   Terminals screen data model. </summary>
    public class TsTerminalScreen : ConfiguratorItemScreen<ITsTerminal, CTsTerminal>, ITsTerminalScreen
    {


        #region CONSTRUCTION

        /// ---------------------------------------------------------------------------------------------------------------
        /// <param name="Configurator"> The terminals Configurator. </param>
        /// <param name="Log">          The log. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        public TsTerminalScreen(ITsTerminalConfigurator Configurator, ILog Log)
            : base(Configurator, VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_TSTERMINAL, Log)
        {
        }



        #endregion


    }
}
