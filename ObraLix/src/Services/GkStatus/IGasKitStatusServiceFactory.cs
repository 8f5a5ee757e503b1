/*
 * Declares a factory whose single Create method returns a new IGasKitStatusService.
 */
namespace ObraLix.Services.GkStatus
{
    public interface IGasKitStatusServiceFactory
    {
        IGasKitStatusService Create();
    }
}
