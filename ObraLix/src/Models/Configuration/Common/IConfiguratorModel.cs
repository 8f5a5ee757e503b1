using CoreCs.BaseTypes;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.Common
{
    public interface IConfiguratorModel<TId> : IUpdatableModel<TId>, IValidatableConfiguratorModel
        where TId : struct
    {
        Id<TId> Id { get; }
    }
}
