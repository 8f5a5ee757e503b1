using System;
using Catel;
using VelveTo.Authorization;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Services.impl;
using ObraLix.Models.Configuration.Version;
using CoreCli;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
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
