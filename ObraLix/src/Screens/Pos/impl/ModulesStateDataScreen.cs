using CoreCli.Log;
using CoreCs.Values.common.Value;
using VelveTo.Authorization;
using ObraLix.Models.ModulesAgent.ModuleStateData;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Common;
using LibCsControls.Behaviors;


namespace ObraLix.Screens.Pos.impl
{

    /// <summary>   Modules state data screen. </summary>
    public class ModulesStateDataScreen : ScreenWithNavigation, IModulesStateDataScreen
    {


        #region CONSTRUCTION

        /// ---------------------------------------------------------------------------------------------------------------
        /// <param name="GasKitNavigation">     The gas kit navigation. </param>
        /// <param name="Log">                  The log. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        public ModulesStateDataScreen(IGasKitNavigation GasKitNavigation, ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_MODULES_STATE_DATA, Log)
        {
            ExpanderStates = new GenericExpanderStateStorage();
        }


        #endregion


        #region PROPERTIES

        /// <summary>   Gets the current module grouping. </summary>
        /// <value> Gets the current <see cref="ModuleGrouping"/> </value>
        public IValue<ModuleGrouping?> CurrentGrouping
        {
            get { return m_CurrentGrouping; }
        }

        /// <summary>   The current module grouping. </summary>
        readonly EditableValue<ModuleGrouping?> m_CurrentGrouping = new DispatcherEditableValue<ModuleGrouping?>(ModuleGrouping.Status);

        /// <summary>  Gets and sets the expander stat storage </summary>
        /// <value> Gets <see cref="GenericExpanderStateStorage"/>. </value>
        public IExpanderStateStorage ExpanderStates { get; private set; }


        /// <summary>   Gets the current module. </summary>
        /// <value> Gets <see cref="IModuleStateData"/> </value>
        public IModuleStateData CurrentModule { get; private set; }

         /// <summary>
         /// Sets the new current module grouping
         /// </summary>
         /// <param name="Value">    The value. </param>
         /// <returns>   A CoreCli.Result. </returns>
        public CoreCli.Result SetGrouping(ModuleGrouping? Value)
        {
            if (Value == null)
                return CoreCli.ResCode.ERR_RESTRICTED_INVALID_PARAMS.R();

            // Update
            m_CurrentGrouping.Value = Value;
            return CoreCli.ResCode.RES_OK_200.R();
        }

        #endregion


        /// <summary>   Sets the current module. </summary>
        /// <param name="NewCurrent">   The new current. </param>
        public void SetCurrentModule(IModuleStateData NewCurrent)
        {
            CurrentModule = NewCurrent;
        }
    }
}
