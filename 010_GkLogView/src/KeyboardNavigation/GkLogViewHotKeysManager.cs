using CoreCli.Log;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GkLogView.KeyboardNavigation
{
    interface IGkLogViewHotKeysManager : IGkGkLogViewUpdatableHotKeysManager
    { }

    class GkLogViewHotKeysManager : HotKeysManager<UserActions>,IGkLogViewHotKeysManager 
    {
        public GkLogViewHotKeysManager(ILog Log) 
            : base(Log)
        { }
    }
}
