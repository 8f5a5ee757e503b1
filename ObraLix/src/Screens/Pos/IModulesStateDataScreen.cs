namespace ObraLix.Screens.Pos
{

    using CoreCs.Values.common.Value;
    using ObraLix.Models.ModulesAgent.ModuleStateData;
    using ObraLix.ViewModels.Common;
    using LibCsControls.Behaviors;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: screen for modules state list
    /// </summary>
    public interface IModulesStateDataScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Текущая группировка.
        /// </summary>
        IValue<ModuleGrouping?> CurrentGrouping
        {
            get;
        }


        /// <summary>
        /// Состояния expander'ов на экране.
        /// </summary>
        IExpanderStateStorage ExpanderStates
        {
            get;
        }


        /// <summary>
        /// Текущий выбранный модуль.
        /// Если ни один модуль не выбран, то null.
        /// </summary>
        IModuleStateData CurrentModule
        {
            get;
        }
    

        #endregion // Properties

        #region Methods

        /// <summary>
        /// Задать тип группировки
        /// </summary>
        /// <param name="Value">Тип группировки</param>
        CoreCli.Result SetGrouping(ModuleGrouping? Value);


        /// <summary>
        /// Задать выбранный модуль.
        /// </summary>
        /// <param name="NewCurrent">Новый выбранный модуль</param>
        void SetCurrentModule(IModuleStateData NewCurrent);

        #endregion // Methods

    }

}
