using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos
{
    public interface INewBasketState : LibCsServices.ScreenNavigation.IScreenTask
    {
    }
}
