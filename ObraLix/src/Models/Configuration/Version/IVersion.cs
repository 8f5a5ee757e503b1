/*
 * Declares the configuration version model: VersionEntries lists known versions, CurrentVersion
 * holds one entry, and ApplyConfigVersion selects a version by number, given a password and
 * comment, and reports through a Result.
 */
using System;
using System.Collections.ObjectModel;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Common;
using CoreCs.BaseTypes;
using CoreCli;

namespace ObraLix.Models.Configuration.Version
{
  public interface IVersion : IConfiguratorModel<CMisc>, IValidatableConfiguratorModel
  {
    // коллекция записей версий
    ObservableCollection<IVersionEntry> VersionEntries { get; }
    // текущая версия конфигурации
    IValue<IVersionEntry> CurrentVersion { get; }
    // методы изменения:
    Result ApplyConfigVersion(UInt32 Version, String Password, String Comment);
  }
}
