/*
 * Observable starting-screen service. NavigateToStartingScreen takes the navigation object and the
 * configuration manager, and NavigateToCurrentStartingScreen takes a system-init flag and returns
 * a Result. A matching dispose call goes with the navigation setup, and StartingScreen and
 * IsPosScreen describe the chosen screen.
 */
using CoreCli;
using VelveTo.UiChief;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Screens.Navigation;
using LibCommonCs.Observable;

namespace ObraLix.Services.StartingScreen
{
    public interface IStartingScreenService: IObservableObject
    {
        void NavigateToStartingScreen( IGasKitNavigation        GasKitNavigation,
                                       IConfigurationManager    ConfigurationManager
        );

        Result NavigateToCurrentStartingScreen( bool NeedSysInit );

        void DisposeNavigationToStartingScreen();

        TUserScreen StartingScreen{ get; }
        bool IsPosScreen{ get; }
    }
}
