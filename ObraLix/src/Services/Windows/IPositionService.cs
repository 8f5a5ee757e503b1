/*
 * Service with a single parameterless SetForeground call.
 */
namespace ObraLix.Services.Windows
{
    public interface IPositionService
    {
        void SetForeground();
    }
}
