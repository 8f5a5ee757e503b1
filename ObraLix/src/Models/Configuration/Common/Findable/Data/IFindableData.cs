/*
 * Updatable search data that also offers a Reset operation.
 */
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.Common.Findable.Data
{
    public interface IFindableData : IUpdatable
    {
        void Reset();
    }

}
