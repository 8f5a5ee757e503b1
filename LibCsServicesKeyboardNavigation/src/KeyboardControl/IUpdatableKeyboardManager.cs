/*
 * Accepts a list of action hot key entries for the manager to sync with.
 */
using System.Collections.Generic;

namespace LibCsServices.KeyboardNavigation.KeyboardControl
{
    public interface IUpdatableKeyboardManager<TActions>
    {
        void Sync ( IList<UserActionHotKeyInfo<TActions>> UserActions );
    }
}
