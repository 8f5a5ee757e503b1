/*
 * Screen contract whose only own member is an IAuthorizationState.
 */
using ObraLix.Models.TheChief;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys
{
    public interface IConnectionScreen : IScreen, IScreenAccessability
    {
        IAuthorizationState AuthorizationState { get; }
    }
}
