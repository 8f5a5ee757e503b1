using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Pos
{
    public interface IPosScreen
    {
    }
}
