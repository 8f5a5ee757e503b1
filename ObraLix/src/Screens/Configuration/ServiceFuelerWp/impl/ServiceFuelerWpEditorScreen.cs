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
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;


namespace ObraLix.Screens.Configuration.ServiceFuelerWp.impl
{
    /// <summary>   Configuration manager screen data model. </summary>
    public class ServiceFuelerWpEditorScreen : ConfiguratorItemScreen<IServiceFuelerWp, CWorkPlace>, IServiceFuelerWpEditorScreen
    {


        #region CONSTRUCTION


        /// ---------------------------------------------------------------------------------------------------------------
        /// <param name="ServiceFuelerWpConfigurator">  The service fueler workplaces Configurator. </param>
        /// <param name="Log">  The log. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        public ServiceFuelerWpEditorScreen(IServiceFuelerWpConfigurator ServiceFuelerWpConfigurator, ILog Log)
            : base(ServiceFuelerWpConfigurator, UiScreens.screen_CONFIGURATOR_SERVICEFUELERWP, Log)
        {
        }
        #endregion



    }
}
