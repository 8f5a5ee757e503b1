/*
 * Screen contract with an archive-creation submit call that returns a Result, and an observable
 * current GasKitNavigationMode.
 */
using CoreCli;
using CoreCs.Values.common.Value;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys
{
    public interface IArchiveScreen : IScreen, IScreenAccessability
    {
        Result SubmitArchiveCreation();
        IValue<GasKitNavigationMode> CurrentMode { get; }
    }
}
