/*
 * Creates the top-level goods managers: description documents, inventory movement documents, the
 * inventory list, goods import, goods logs, completed goods documents, Gng sessions and document
 * print forms. Most methods pair a manager interface from the VelveTo.Office.Goods namespaces with
 * a factory for that manager's items, a dispatcher service and a log. CreateGoodsLogsManager takes
 * an IOfficeGoodsLogsFactory directly, so the log record factories reach the logs manager through
 * this interface.
 */
using CoreCli.Log;
using CoreCs.Services;
using VelveTo.Office.Goods.InventoryList;
using VelveTo.Office.Goods.DescriptionDocuments;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using VelveTo.Office.Goods.GoodsImport;
using VelveTo.Office.Goods;
using ObraLix.Services.PhpReporterService;
using VelveTo.Office.Goods.Logs;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory.factories;
using VelveTo.Office.Goods.CompletedGoodsDocuments;
using VelveTo.Office.Goods.GngSession;


namespace ObraLix.Models.DBaseGoods.Office.Goods.factories {
  public interface IOfficeManagersFactory {
    IDescriptionDocumentManager CreateDescriptionDocumentManager(IGkDescriptionDocumentManager GkManager, IDescriptionDocumentFactory Factory, IDispatcherService DispatcherService, ILog Log);
    IInventoryMovementDocumentsManager CreateInventoryMovementDocumentsManager(IGkInventoryMovementDocumentManager GkManager, IInventoryMovementDocumentsFactory Factory, IDispatcherService DispatcherService, ILog Log);
    IInventoryListManager CreateInventoryListManager(IGkInventoryListManager GkManager, InventoryList.factories.IInventoryDataFactory Factory, IDispatcherService DispatcherService, ILog Log);
    /// <summary>
    /// Goods import is built from its import interface alone, with no factory, dispatcher service
    /// or log.
    /// </summary>
    GoodsImport.IGoodsImport CreateGoodsImport(IGkOfficeGoodsImport GoodsImport);
    IGoodsLogsManager CreateGoodsLogsManager(IGkOfficeGoodsLogsManager GkManager, IOfficeGoodsLogsFactory Factory, IDispatcherService DispatcherService, ILog Log);
    CompletedGoodsDocuments.ICompletedGoodsDocumentManager
      CreateCompletedGoodsDocumentManager(IGkCompletedGoodsDocumentManager GkCompletedGoodsDocumentManager,
                                          CompletedGoodsDocuments.factories.ICompletedGoodsDocFactory CompletedGoodsDocFactory,
                                          IDispatcherService DispatcherService, ILog Log);
    GngSession.IGngSessionManager
      CreateGngSessionManager(IGkGngSessionManager GkGngSessionManager,
                              GngSession.factories.IGngSessionFactory CompletedGoodsDocFactory,
                              IDispatcherService DispatcherService, ILog Log);
    /// <summary>
    /// The print forms manager is the only one here built from a reporter service rather than a
    /// VelveTo manager interface.
    /// </summary>
    IDocumentPrintFormsManager CreateDocumentPrintFormsManager(IPhpReporterService PhpReporterService, ILog Log);

  }
}
