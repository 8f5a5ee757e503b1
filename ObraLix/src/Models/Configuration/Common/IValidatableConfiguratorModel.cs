/*
 * Adds read-only lifecycle flags to a validatable model: deleted, deletable, added and changed,
 * each nullable so it can be unset.
 */
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.Common
{
    public interface IValidatableConfiguratorModel : IValidatableModel
    {
        IValue<bool?> IsDeleted { get; }
        IValue<bool?> CanBeDeleted { get; }
        IValue<bool?> IsAdded { get; }
        IValue<bool?> IsChanged { get; }
    }
}
