/*
 * Hot-key manager typed to UserActions: the interfaces merge the hot-key and updatable keyboard
 * manager contracts, and the class only passes the log to its base.
 */
using CoreCli.Log;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GkLogView.KeyboardNavigation
{
    public interface IGkGkLogViewUpdatableHotKeysManager : IHotKeysManager<UserActions>, IUpdatableKeyboardManager<UserActions>
    { }

    public interface IGkLogViewHotKeysManager : IGkGkLogViewUpdatableHotKeysManager
    { }

    class GkLogViewHotKeysManager : HotKeysManager<UserActions>,IGkLogViewHotKeysManager 
    {
        public GkLogViewHotKeysManager(ILog Log) 
            : base(Log)
        { }
    }
}
