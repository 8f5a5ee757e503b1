namespace ObraLix.Screens.Pos
{

    using ObraLix.Models.ModulesAgent.ModuleStateData;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: screen for modules state list
    /// </summary>
    public interface IModulesStateDataDBaseServerScreen
        :
            IScreen
    {

        #region Properties


        /// <summary>
        /// Module manager
        /// </summary>
        IModuleStateData ModuleStateData
        {
            get;
        }


        #endregion // Properties

    }

}
