/*
 * Exposes an observable boolean value reporting whether an element is visible.
 */
using CoreCs.Values.common.Value;

namespace LibCsBaseControls.Common
{
    public interface IVisibilityTracker
    {
        IValue<bool> IsElementVisible { get; }
    }
}
