using VelveTo.Common;
using VelveTo.SalesManager;

namespace VelveTo.SupportManager.TicketsManager
{
  /// <summary>
  /// Документ tickets_sales.
  /// </summary>
  public interface IGkTicketDocument : IGkDocument
  {
  }

  /// <summary>
  /// Менеджер документов tickets_sales.
  /// </summary>
  public interface IGkSalesTicketsManager : IGkDocumentManager<IGkTicketDocument>
  {
  }
}
