using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Pos.GoodsReturn
{
    public interface IGoodsReturnScreen
    {
    }
}
