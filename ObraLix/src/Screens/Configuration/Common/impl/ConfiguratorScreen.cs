using Catel;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Screens.Navigation;
using CoreCli.Log;
using CoreCs.Values.common.Value;


namespace ObraLix.Screens.Configuration.Common.impl
{


    /// <summary> 
    /// A base class for configurator screens
    /// </summary>
    /// <typeparam name="TModel">   Type of the model. </typeparam>
    /// <typeparam name="TId">      Type of the configurator model identifier. </typeparam>
    public abstract class ConfiguratorScreen<TModel, TId> : ConfiguratorAccessScreenBase, IConfiguratorScreen<TModel, TId>
        where TId : struct
        where TModel : class, IConfiguratorModel<TId>
    {

        /// <summary>   Configurator screen controller. </summary>
        /// <value> The configurator. </value>
        public IConfigurator<TModel, TId> Configurator {get; private set;}

        private readonly IGasKitNavigation m_GasKitNavigation;


        /// <summary>   A GasKitNavigation. </summary>
        /// <value> The gas kit navigation. </value>
        protected IGasKitNavigation GasKitNavigation
        {
            get { return m_GasKitNavigation; }
        }


        /// <summary> Current item. </summary>
        public TModel Current { get; private set; }

        #region CONSTRUCTION

        /// ---------------------------------------------------------------------------------------------------------------
        /// <param name="ConfiguratorAccess">       The configurator access rights. </param>
        /// <param name="GasKitNavigation">         The gas kit navigation. </param>
        /// <param name="ScreenType">               Type of the screen. </param>
        /// <param name="Log">                      The log. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        protected ConfiguratorScreen(IConfigurator<TModel, TId> ConfiguratorAccess, IGasKitNavigation GasKitNavigation, UiScreens ScreenType, ILog Log)
            : base(ConfiguratorAccess, ScreenType, Log)
        {
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);

            m_GasKitNavigation = GasKitNavigation;
            Configurator = ConfiguratorAccess;
        }
        #endregion


        #region IConfiguratorScreen impl

        /// ---------------------------------------------------------------------------------------------------------------
        /// <summary>   Sets the current item. </summary>
        /// <param name="NewCurrent">   Current item of type <typeparamref name="TModel"/>. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        public void SetCurrent(TModel NewCurrent)
        {
            Current = NewCurrent;
        }


        /// ---------------------------------------------------------------------------------------------------------------
        /// <summary>   Save currently selected items and Open an item by its type and <see cref="CoreCs.BaseTypes.Id{TId}"/>. </summary>
        /// <param name="Id">   The identifier. </param>
        /// <returns>   The result. </returns>
        /// ---------------------------------------------------------------------------------------------------------------
        public CoreCli.Result SaveCurrentAndOpenItem(Id<TId> Id)
        {
            // Find one 
            var found = Configurator.FindItem(Id);

            SetCurrent(found);

            // Open it
            return OpenItemEditor(found);
        }


        /// ---------------------------------------------------------------------------------------------------------------
        /// <summary>   Open item editor. </summary>
        /// <param name="Item"> The item. </param>
        /// <returns>   A CoreCli.Result. </returns>
        /// ---------------------------------------------------------------------------------------------------------------
        protected abstract CoreCli.Result OpenItemEditor(TModel Item);




        #endregion


    }
}
