/*
 * Authentication screen that copies the shell screen's access manager into a Catel property at
 * construction and offers an event through which other code can request focus on the user entry.
 */
using System;
using System.ComponentModel.Composition;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.AccessManager;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys.impl
{
    [Serializable]
    public class AuthenticationScreen : GkScreenBase, IAuthenticationScreen
    {
        /// <summary>
        /// Registered by name string and type, so the string must stay equal to the property name.
        /// </summary>
        public static readonly PropertyData AccessManagerProperty = RegisterProperty("AccessManager", typeof (IAccessManager));

        public AuthenticationScreen(IShellScreen ShellScreen,
                                    ILog Log)
            : base(UiScreens.screen_COMMON_AUTHORIZATION, Log)
        {
            AccessManager = ShellScreen.AccessManager;

            SetCanOpen(Results.Ok);
        }

        public IAccessManager AccessManager { get { return GetValue <IAccessManager>(AccessManagerProperty); } private set { SetValue(AccessManagerProperty, value); } }

        #region FocusUserRequest events
        /// <summary>
        /// Initialised with an empty delegate so RaiseFocusUserRequest can invoke it without a null
        /// check even when nobody has subscribed.
        /// </summary>
        public event EventHandler FocusUserRequest = delegate { };

        public void RaiseFocusUserRequest()
        {
            FocusUserRequest(this, EventArgs.Empty);
        }
        #endregion
    }
}
