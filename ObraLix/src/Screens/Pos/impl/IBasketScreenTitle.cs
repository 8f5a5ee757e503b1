/*
 * Screen title that also exposes the basket screen it refers to.
 */
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.impl
{
    public interface IBasketScreenTitle : IScreenTitle
    {
        IBasketScreenBase BasketScreen { get; }
    }
}
