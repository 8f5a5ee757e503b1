/*
 * Declares a read-only department model over CDepartment with a name and two flags.
 */
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.Goods
{
    public interface IDepartment : IUpdatableModel<CoreCs.BaseTypes.CDepartment>
    {
        string Name { get; }
        bool IsServiceTag { get; }
        bool IsForcedMarked { get; }
    }
}
