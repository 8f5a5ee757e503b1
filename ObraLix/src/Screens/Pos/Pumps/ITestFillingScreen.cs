using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Pos.Pumps
{
    public interface ITestFillingScreen
    {
    }
}
