/*
 * Screen contract over an IAccessManager that exposes the FocusUserRequest event alongside a
 * public RaiseFocusUserRequest method.
 */
using System;
using ObraLix.Models.AccessManager;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys
{
    public interface IAuthenticationScreen : IScreen, IScreenAccessability
    {
        IAccessManager AccessManager { get; }

        event EventHandler FocusUserRequest;
        void RaiseFocusUserRequest();
    }
}
