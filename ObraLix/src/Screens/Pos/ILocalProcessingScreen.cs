
namespace ObraLix.Screens.Pos
{
    public interface ILocalProcessingScreen
    {
    }
}
