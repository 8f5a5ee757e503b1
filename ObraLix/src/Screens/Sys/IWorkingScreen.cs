/*
 * Screen contract that provides the navigation and status services, an observable user name, a
 * current time value, the IGasKit model and a Logout that returns a Result. Its resources are
 * released through asynchronous disposal.
 */
using System;
using CoreCli;
using CoreCs.Sys;
using CoreCs.Values.common.Value;
using ObraLix.Models.Sys;
using ObraLix.Services.Status;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys
{
    public interface IWorkingScreen: IScreen, IScreenAccessability, IAsyncDisposable
    {
        IScreenNavigationService NavigationService { get; }
        IStatusService           StatusService     { get; }

        IValue<string> UserName { get; }
        DateTime       CurrentTime { get; }

        IGasKit GasKit { get; }

        Result Logout();
    }
}
