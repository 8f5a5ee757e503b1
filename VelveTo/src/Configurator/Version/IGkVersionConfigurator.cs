/*
 * Applies a configuration version chosen by number, together with a password and a comment, and
 * reports the outcome as a Result.
 */
using System;

using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

using CoreCli;
using LibCoreCli;

namespace VelveTo.Configurator.Version
{
    public interface IGkVersionConfigurator : IGkConfigurator<CMisc>
    {
        Result ApplyConfigVersion(UInt32 Version, String Password, String Comment);
    }
}
