using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos
{
    public interface IGkdDataTransmitScreen : IBlockedModalScreen
    {
    }
}
