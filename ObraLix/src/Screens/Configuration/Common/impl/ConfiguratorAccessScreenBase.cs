using System;
using Catel;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Common;
using ObraLix.Screens.Common;


namespace ObraLix.Screens.Configuration.Common.impl
{



    /// ---------------------------------------------------------------------------------------------------------------
    /// <summary>   Base class for configurator and editor screens. 
    ///             Yes the base configurator screens can be created, it is up to parent screen to check if pointed screen is available. </summary>
    /// ---------------------------------------------------------------------------------------------------------------
    public abstract class ConfiguratorAccessScreenBase : GkScreenBase, IConfiguratorAccessController
    {


        #region CONSTRUCTION

        /// ---------------------------------------------------------------------------------------------------------------
        /// <param name="ConfiguratorAccess">   The configurator access permission. </param>
        /// <param name="ScreenType">   Type of the screen. </param>
        /// <param name="Log">  The log. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        protected ConfiguratorAccessScreenBase(IConfiguratorAccess ConfiguratorAccess, UiScreens ScreenType, ILog Log) : base(ScreenType, Log)
        {
            Argument.IsNotNull("ConfiguratorAccess", ConfiguratorAccess);

            this.ConfiguratorAccess = ConfiguratorAccess;

            // Initialize all
            this.ConfiguratorAccess.CanAccessConfigurator.ValueChanged += OnCanAccessConfiguratorPropertyChanged;
            UpdateCanOpen();
        }


        #endregion



        #region PROPERTIES


        /// ---------------------------------------------------------------------------------------------------------------
        /// <summary>   Gets configurator rights. </summary>
        /// <value> The configurator access. </value>
        /// ---------------------------------------------------------------------------------------------------------------
        public IConfiguratorAccess ConfiguratorAccess { get; private set; }

        #endregion


        #region EVENT HANDLERS

        /// ---------------------------------------------------------------------------------------------------------------
        /// <summary>   Handles the Configurator Access Value change and updates <see cref="CanOpen"/>. </summary>
        /// <param name="Sender">   The sender. </param>
        /// <param name="Args">  The arguments. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        private void OnCanAccessConfiguratorPropertyChanged(object Sender, EventArgs Args)
        {
            UpdateCanOpen();
        }


        #endregion



        #region IMPLEMENTS

        
        protected override void DestroyedInt()
        {

            ConfiguratorAccess.CanAccessConfigurator.ValueChanged -= OnCanAccessConfiguratorPropertyChanged;
        }




        #endregion


        #region OTHERS

        /// ---------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Updates screen open state according to the configurator access value
        /// </summary>
        /// ---------------------------------------------------------------------------------------------------------------
        private void UpdateCanOpen()
        {
            var canAccessConfig = ConfiguratorAccess.CanAccessConfigurator.GetVal();
            SetCanOpen(canAccessConfig);
        }

        #endregion

    }
}
