/*
 * Connection screen that stores the authorization state in a Catel property and, during
 * construction, permits both closing and opening.
 */
using System;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys.impl
{
    [Serializable]
    public class ConnectionScreen : GkScreenBase, IConnectionScreen
    {
        /// <summary>
        /// Registered by name string, which must stay equal to the property name for GetValue and
        /// SetValue to find it.
        /// </summary>
        public static readonly PropertyData AuthorizationStateProperty = RegisterProperty("AuthorizationState", typeof (IAuthorizationState));

        public ConnectionScreen(IAuthorizationState AuthorizationState, ILog Log)
            : base(UiScreens.screen_COMMON_CONNECTION, Log)
        {
            Argument.IsNotNull("AuthorizationState", AuthorizationState);

            this.AuthorizationState = AuthorizationState;

            Init();
        }

        public IAuthorizationState AuthorizationState { get { return GetValue<IAuthorizationState>(AuthorizationStateProperty); } private set { SetValue(AuthorizationStateProperty, value); } }

        private void Init()
        {
            // Closing is permitted as well as opening; both are set once here and never changed by
            // this class.
            CanClose = Results.Ok;
            SetCanOpen(Results.Ok);
        }
    }
}
