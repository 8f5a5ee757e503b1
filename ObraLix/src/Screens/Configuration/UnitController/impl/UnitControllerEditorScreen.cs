using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.UnitController;
using ObraLix.Screens.Configuration.Common.impl;
using LibCsServices.ScreenNavigation;
using CoreCs.BaseTypes;



namespace ObraLix.Screens.Configuration.UnitController.impl
{
    /// <summary>   Configuration manager screen data model. </summary>
    public class UnitControllerEditorScreen : ConfiguratorItemScreen<IUnitController, CUnitController>, IUnitControllerEditorScreen
    {


        #region CONSTRUCTION


        /// ---------------------------------------------------------------------------------------------------------------
        /// <param name="UnitControllerConfigurator">   The unit controllers Configurator. </param>
        /// <param name="Log">                          The log. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        public UnitControllerEditorScreen(IUnitControllerConfigurator UnitControllerConfigurator, ILog Log)
            : base(UnitControllerConfigurator, UiScreens.screen_CONFIGURATOR_UNITCONTROLLER, Log)
        {
        }
        #endregion

       
    }
}
