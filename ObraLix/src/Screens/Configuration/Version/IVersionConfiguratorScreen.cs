using System;
using ObraLix.Models.Configuration.Version;
using CoreCli;
using LibCoreCli;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.Version
{
    public interface IVersionConfiguratorScreen : IConfiguratorAccessController
    {
        event EventHandler<ResultEventArgs> ConfigurationApplied;

        Result ApplyConfiguration ( IVersion VersionObj, UInt32 Version );
    }
}
