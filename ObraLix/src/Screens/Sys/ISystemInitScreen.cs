/*
 * Screen contract that exposes an IPosManager and a flag named for closing once the managers are
 * ready.
 */
using ObraLix.Models.Pos.Manager;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys
{
    public interface ISystemInitScreen : IScreen, IScreenAccessability
    {
        IPosManager PosManager { get; }

        bool CloseOnManagersReady { get; }
    }
}
