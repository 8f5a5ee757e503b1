/*
 * Reports how many actions exist and the hot key bound to each action.
 */
namespace LibCsServices.KeyboardNavigation.KeyboardControl
{
    public interface IHotKeysManager<TActions>
    {
        int GetActionsCount ();

        UserActionHotKeyInfo<TActions> GetActionHotKey ( TActions Action );
    }
}
