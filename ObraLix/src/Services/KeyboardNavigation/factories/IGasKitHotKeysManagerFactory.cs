/*
 * Creates the gas kit hot-keys manager and gives it the log to use.
 */
using CoreCli.Log;

namespace ObraLix.Services.KeyboardNavigation.factories
{
    public interface IGasKitHotKeysManagerFactory
    {
        IGasKitHotKeysManager Create(ILog Log);
    }
}
