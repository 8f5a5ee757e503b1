/*
 * Creates status services through a parameterless Create.
 */
namespace ObraLix.Services.Status.factories
{
    public interface IStatusServiceFactory
    {
        IStatusService Create();
    }
}
