using System;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.Version
{
  public interface IVersionConfigurator : IConfigurator<IVersion, CMisc>
  {
    /// <summary>
    /// событие вызывается после успешного применения новой версии конфигурации
    /// </summary>
    event EventHandler Updated;
  }
}
