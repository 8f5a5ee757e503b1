using Catel;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;


namespace ObraLix.Screens.Common
{

    /// <summary>
    /// Base class for screens providing access to navigation
    /// Normally is only useful for screens that are first screen in page and/or normally do not have anu next screen
    /// I.e login page, POS, BackOffice
    /// </summary>
    public abstract class ScreenWithNavigation : GkScreenBase
    {

        /// ---------------------------------------------------------------------------------------------------------------
        /// <param name="GasKitNavigation">         The gas kit navigation. </param>
        /// <param name="UiScreen">                 The user interface screen. </param>
        /// <param name="ScreenAccessPermission">   Ticket defining permission to access the screen. </param>
        /// <param name="Log">                      The log. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        protected ScreenWithNavigation(IGasKitNavigation GasKitNavigation, UiScreens UiScreen, IUserPermission ScreenAccessPermission, ILog Log)
            : base(UiScreen, ScreenAccessPermission, Log)
        {
            // validate vars
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);


            this.GasKitNavigation = GasKitNavigation;
            SetCanOpen(CoreCli.ResCode.RES_OK_200.R());
        }


        /// ---------------------------------------------------------------------------------------------------------------
        /// <summary>   Screens with navigation does not require special permissions to page. </summary>
        /// <param name="GasKitNavigation">     The gas kit navigation. </param>
        /// <param name="UiScreen">             The user interface screen. </param>
        /// <param name="Log">                  The log. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        protected ScreenWithNavigation(IGasKitNavigation GasKitNavigation, UiScreens UiScreen, ILog Log)
            : base(UiScreen, Log)
        {
            // validate vars
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);

            this.GasKitNavigation = GasKitNavigation;
        }

        #region Properties

        /// <summary>   Gets or sets GasKit Gas kit navigation. </summary>
        /// <value> The kit gas navigation. </value>
        protected IGasKitNavigation GasKitNavigation { get; set; }

        #endregion




    }
}
