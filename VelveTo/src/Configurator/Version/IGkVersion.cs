/*
 * A read view of configuration versions. GetVersionCount gives the number of entries that
 * GetVersionEntry reaches by UInt32 index, and GetCurrentVersion returns the current one as an
 * IGkVersionEntry.
 */
using System;

using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

using CoreCli;
using LibCoreCli;

namespace VelveTo.Configurator.Version
{
    public interface IGkVersion : IGkConfiguratorItem
    {
        Id<CMisc> GetId();

        UInt32 GetVersionCount();

        IGkVersionEntry GetCurrentVersion();
        IGkVersionEntry GetVersionEntry(UInt32 Index);
    }
}
