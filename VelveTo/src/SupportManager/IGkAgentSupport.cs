using System;

using System.Runtime.InteropServices;
using VelveTo.SupportManager.TicketsManager;

namespace VelveTo.SupportManager
{
  /// <summary>
  /// Интерфейс поддержки агента.
  /// Обеспечивает доступ к менеджеру tickets_sales.
  /// </summary>
  [Guid("CCBC1298-32FC-41d9-B07D-0C86D37DBDF6")]
  [ComVisible(true)]
  public interface IGkAgentSupport
  {
    IGkSalesTicketsManager GetSalesTicketsManager();
    void SetManagersStub(IGkSalesTicketsManager TicketsManager);
  }
}
