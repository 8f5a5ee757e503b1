using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.UnitController;
using ObraLix.Screens.Configuration.Common.impl;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Navigation;





namespace ObraLix.Screens.Configuration.UnitController.impl
{
    /// <summary>   Configuration manager screen data model. </summary>
    public class UnitControllerConfiguratorScreen : ConfiguratorScreen<IUnitController, CUnitController>, IUnitControllerConfiguratorScreen
    {


        #region CONSTRUCTION


        /// ---------------------------------------------------------------------------------------------------------------
        /// <param name="UnitControllerConfigurator">   The unit controllers Configurator. </param>
        /// <param name="GasKitNavigation">             The gas kit navigation. </param>
        /// <param name="Log">                          The log. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        public UnitControllerConfiguratorScreen(IUnitControllerConfigurator UnitControllerConfigurator, IGasKitNavigation GasKitNavigation, ILog Log)
            : base(UnitControllerConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_UNITCONTROLLERCONFIGURATOR, Log)
        {
        }


        #endregion

        #region OVERRIDES

        /// <summary>   Send open request to navigation. </summary>
        /// <param name="Item"> The item. </param>
        /// <returns>   A CoreCli.Result. </returns>
        protected override CoreCli.Result OpenItemEditor(IUnitController Item)
        {
            return GasKitNavigation.Window.Cfg.UnitController(Item);
        }



     

        #endregion
    }
}
