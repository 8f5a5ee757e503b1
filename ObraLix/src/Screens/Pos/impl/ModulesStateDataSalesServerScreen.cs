using CoreCli;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.ModulesAgent.ModuleStateData;
using LibCsServices.ScreenNavigation;
using Catel.Data;


namespace ObraLix.Screens.Pos.impl
{
    /// <summary>   Sales server module state data screen. </summary>
    public class ModulesStateDataSalesServerScreen : ObraLix.Screens.Common.GkScreenBase, IModulesStateDataSalesServerScreen
    {


        #region CONSTRUCTION


        /// ---------------------------------------------------------------------------------------------------------------
        /// <param name="Log">  The log. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        public ModulesStateDataSalesServerScreen(ILog Log)
            : base(UiScreens.screen_OPERATOR_MODULE_STATE_SALES_SERVER, Log)
        {
            SetCanOpen(ResCode.RES_OK_200.R());
        }

        #endregion



        #region PROPERTIES

        /// <summary>   The module state data property. </summary>
        public static readonly PropertyData ModuleStateDataProperty = 
            RegisterProperty<ModulesStateDataSalesServerScreen, IModuleStateData>(model => model.ModuleStateData);

        /// <summary>   Gets the modules state data. </summary>
        /// <value> Gets <see cref="IModuleStateData"/> </value>
        [ScreenParam("ModuleStateData", true)]
        public IModuleStateData ModuleStateData
        {
            get { return GetValue<IModuleStateData>(ModuleStateDataProperty); }
            private set { SetValue(ModuleStateDataProperty, value); }
        }



        #endregion


    }
}
