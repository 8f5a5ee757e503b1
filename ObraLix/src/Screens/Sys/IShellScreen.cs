/*
 * Screen contract that exposes the current child screen, the access and user-rights managers,
 * ITheChief, a CanWork flag and a close call named for asking confirmation. Its resources are
 * released through asynchronous disposal.
 */
using CoreCs.Sys;
using ObraLix.Models.AccessManager;
using ObraLix.Models.TheChief;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys
{
    public interface IShellScreen : IScreen, IScreenAccessability, IAsyncDisposable
    {
        IScreen CurrentScreen { get; }

        IAccessManager AccessManager { get; }
        IUserRightsManager UserRightsManager { get; }
        ITheChief TheChief { get; }

        bool CanWork { get; }

        void CloseWithConfirmation();
    }
}
