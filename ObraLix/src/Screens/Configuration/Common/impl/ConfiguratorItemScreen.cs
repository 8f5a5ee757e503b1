using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Helpers.TabIndexHelper;
using System.Collections.Generic;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration.Common.impl
{


    /// <summary> A base class for configurator item screens </summary>
    /// <typeparam name="TItem">    Type of the item. </typeparam>
    /// <typeparam name="TId">      Type of the identifier. </typeparam>
    public abstract class ConfiguratorItemScreen<TItem, TId> : ConfiguratorAccessScreenBase, IConfiguratorItemScreen<TItem, TId>
        where TId : struct
        where TItem : class, IConfiguratorModel<TId>
    {

        #region FIELDS

        /// <summary> Handles switching focus between controls inside the screen. </summary>
        private readonly TabIndexHelper m_TabIndexHelper;

        /// <summary>   The configurator. </summary>
        private readonly IConfigurator<TItem, TId> m_Configurator;

        /// <summary>   The item whose configurator is shown in editor. </summary>
        private TItem m_ConfiguratorItem;

        #endregion


        #region CONSTRUCTION

        /// ---------------------------------------------------------------------------------------------------------------
        /// <param name="Configurator"> The configurator. </param>
        /// <param name="ScreenType">   Type of the screen. </param>
        /// <param name="Log">          The log. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        protected ConfiguratorItemScreen(IConfigurator<TItem, TId> Configurator, UiScreens ScreenType, ILog Log)
            : base(Configurator, ScreenType, Log)
        {

            m_Configurator = Configurator;
            ConfigurationItemInfo = new ConfigurationItemInfo();
            m_TabIndexHelper = new TabIndexHelper();
        }


        #endregion

        #region PROPERTIES

        /// <summary>
        /// Gets <see cref="IConfigurator{TItem, TId}"/>. 
        /// Note: Configurator itself is not responsible for Rights checks, this is the job of  <see cref="IConfiguratorAccessController"/>
        /// </summary>
        /// <value> The configurator. </value>
        public IConfigurator<TItem, TId> Configurator
        {
            get { return m_Configurator; }
        }

        /// <summary>   Gets or sets the configurator item. </summary>
        ///             <value> The configurator item. </value>
        [ScreenParam("ConfiguratorItem", true)]
        public TItem ConfiguratorItem
        {
            get { return m_ConfiguratorItem; }
            protected set
            {

                m_ConfiguratorItem = value;
                m_TabIndexHelper.SetItem(m_ConfiguratorItem);
            }
        }



        /// <summary>   Information about user responsibilities of Terminal. </summary>
        /// <value> Gets <see cref="IConfigurationItemInfo"/></value>
        public IConfigurationItemInfo ConfigurationItemInfo
        {
            get;
            private set;
        }


        /// <summary>   Gets Index of the tab. </summary>
        /// <value> The index of the tab. </value>
        public ITabIndex TabIndex
        {
            get { return m_TabIndexHelper.TabIndex; }
        }

        #endregion



        #region IMPLEMENTS

        /// ---------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Checks additional conditions in <see cref="GkScreenBase.SetCanOpen(CoreCli.Result)"/>
        /// </summary>
        /// <param name="BaseResult">   The base result. </param>
        /// <param name="Params">       Options for controlling the SetCanOpen. </param>
        /// <returns>   A CoreCli.Result. </returns>
        /// ---------------------------------------------------------------------------------------------------------------
        protected override CoreCli.Result DoSpecificCanOpenChecks(CoreCli.Result BaseResult, IDictionary<string, object> Params)
        {
            // Screen cannot be opened if screen not implemented
            if (!BaseResult)
                return BaseResult;

            // Prerequisits.
            TItem item;
            TItem found;
            if (!Params.ContainsKey("ConfiguratorItem"))
                return CoreCli.ResCode.ERR_RESTRICTED_INVALID_PARAMS.R();

            item = Params["ConfiguratorItem"] as TItem;
            if (item == null)
                return CoreCli.ResCode.ERR_RESTRICTED_INVALID_PARAMS.R();


            // Is we have such an item?
            found = Configurator.FindItem(item.Id);
            if (found == null)
                return CoreCli.ResCode.ERR_RESTRICTED_NOT_FOUND.R();

            return CoreCli.ResCode.RES_OK_200.R();
        }


        /// <summary>   Destroys. </summary>
        protected override void DestroyedInt()
        {
            m_TabIndexHelper.Dispose();
        }



        #endregion


    }
}
