/*
 * Groups the good history and sales log managers. Readiness is offered both as the IsManagerReady
 * flag and as the ManagerReady event.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods
  {
  using System;
  using Logs.GoodHistory;
  using Logs.SalesLog;
  using ObraLix.Models.Common;
  public interface IGoodsLogsManager
    : IDisposable
    {
    IGoodHistoryManager GoodHistoryManager { get; }
    ISalesLogManager SalesLogManager { get; }
    bool IsManagerReady { get; }
    event EventHandler ManagerReady;
    }
  }
