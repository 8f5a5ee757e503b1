using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using Catel.Data;
using Catel.MVVM;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.ServiceFuelerWp;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.TsTerminal.impl;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;


namespace ObraLix.Screens.Configuration.ServiceFuelerWp.impl
{
    /// <summary>   Configuration manager screen data model. </summary>
    public class ServiceFuelerWpConfiguratorScreen : ConfiguratorScreen<IServiceFuelerWp, CWorkPlace>, IServiceFuelerWpConfiguratorScreen
    {


        #region CONSTRUCTION




        /// ---------------------------------------------------------------------------------------------------------------
        /// <param name="ServiceFuelerWpConfigurator">   The service fueler workplaces Configurator. </param>
        /// <param name="GasKitNavigation">    The gas kit navigation. </param>
        /// <param name="Log">                 The log. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        public ServiceFuelerWpConfiguratorScreen(IServiceFuelerWpConfigurator ServiceFuelerWpConfigurator, IGasKitNavigation GasKitNavigation, ILog Log)
            : base(ServiceFuelerWpConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_SERVICEFUELERWPCONFIGURATOR, Log)
        {
        }


        #endregion


        /// <summary>   Send open request to navigation manager. </summary>
        /// <param name="Item"> The item. </param>
        /// <returns>   A CoreCli.Result. </returns>
        protected override CoreCli.Result OpenItemEditor(IServiceFuelerWp Item)
        {
            return GasKitNavigation.Window.Cfg.ServiceFuelerWp(Item);
        }


    }
}
