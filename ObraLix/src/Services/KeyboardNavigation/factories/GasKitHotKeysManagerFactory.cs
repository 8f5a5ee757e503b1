/*
 * Creates a new GasKitHotKeysManager with the given log on each call and returns it through its
 * interface.
 */
namespace ObraLix.Services.KeyboardNavigation.factories
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCli.Log;
    using impl;

    [ExcludeFromCodeCoverage]
    public class GasKitHotKeysManagerFactory : IGasKitHotKeysManagerFactory
    {
        public IGasKitHotKeysManager Create(ILog Log)
        {
            return new GasKitHotKeysManager(Log);
        }
    }
}
