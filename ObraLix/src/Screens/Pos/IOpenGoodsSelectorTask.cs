using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos
{
    public interface IOpenGoodsSelectorTask : LibCsServices.ScreenNavigation.IScreenTask
    {
    }
}
