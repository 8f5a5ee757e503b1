
namespace ObraLix.Screens.Sys
{
    public interface IArchiveCreationConfirmationScreen
    {
    }
}
