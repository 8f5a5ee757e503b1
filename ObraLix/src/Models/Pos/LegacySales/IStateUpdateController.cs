/*
 * Declares switching state updating on and off, with IsEnabled exposing the current setting.
 */
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.LegacySales
{
    public interface IStateUpdateController
    {
        void EnableStateUpdating();
        void DisableStateUpdating();
        IValue<bool> IsEnabled { get;  } 
    }
}
