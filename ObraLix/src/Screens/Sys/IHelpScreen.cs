
namespace ObraLix.Screens.Sys
{
    public interface IHelpScreen
    {
    }
}
