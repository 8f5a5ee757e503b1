/*
 * Top-level goods manager exposing eight sub-managers, from catalogs and movement documents to
 * import, exchange sessions and print forms. It uses the same ready flag and event pattern as the
 * logs, list and movement document managers.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods
  {
  using System;
  using ObraLix.Models.Common;
  using ObraLix.Models.DBaseGoods.Office.Goods.GoodsImport;
  using ObraLix.Models.DBaseGoods.Office.Goods.GngSession;
  using DBaseGoods.Office.Goods.CompletedGoodsDocuments;
  public interface IOfficeGoodsManager
    : IDisposable
    {
    IDescriptionDocumentManager CatalogsManager { get; }
    IInventoryMovementDocumentsManager DocumentsManager { get; }
    IInventoryListManager DictionariesManager { get; }
    IGoodsLogsManager LogsManager { get; }
    ICompletedGoodsDocumentManager CompletedGoodsDocumentManager { get; }
    IGoodsImport GoodsImport { get; }
    IGngSessionManager GngSessionManager { get; }
    IDocumentPrintFormsManager DocumentPrintFormsManager { get; }
    bool IsManagerReady { get; }
    event EventHandler ManagerReady;
    }
  /// <summary>
  /// Bit flags named after five of the sub-managers, combined with OR: for example, CatalogsManager
  /// | LogsManager gives 2 + 8 = 10. Ready is 0, the value with no bits set.
  /// </summary>
  [Flags]
  public enum OfficeGoodsManagersCheckList : int
    {
    Ready = 0,
    CatalogsManager = 2,
    DocumentsManager = 4,
    LogsManager = 8,
    DictionariesManager = 16,
    CompletedGoodsDocumentManager = 32
    }
  }
