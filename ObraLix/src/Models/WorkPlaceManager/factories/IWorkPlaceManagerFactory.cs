/*
 * Creates an IWorkPlaceManager from an IGkWorkPlaceManager argument.
 */
using VelveTo.WorkPlaces;

namespace ObraLix.Models.WorkPlaceManager.factories
{
    public interface IWorkPlaceManagerFactory
    {
        IWorkPlaceManager Create(IGkWorkPlaceManager GkWorkPlaceManager);
    }
}
