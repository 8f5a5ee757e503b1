/*
 * Creates the top-level office goods managers and supplies several of them with a sub-factory held
 * by this object. Four sub-factories arrive through the constructor, are checked for null and are
 * kept for the object's life. The description, inventory movement, inventory list and goods logs
 * managers each receive one of them alongside the caller's arguments, while the other create
 * methods pass on only their own arguments. Every create method builds a new instance, so sharing
 * a manager is up to the caller, while the stored sub-factories are shared by all managers built
 * here.
 */
using CoreCs.Services;
using VelveTo.Office.Goods;
using VelveTo.Office.Goods.DescriptionDocuments;
using VelveTo.Office.Goods.GoodsImport;
using VelveTo.Office.Goods.InventoryList;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using VelveTo.Office.Goods.Logs;
using VelveTo.Office.Goods.CompletedGoodsDocuments;
using VelveTo.Office.Goods.GngSession;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.GoodsImport;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs;
using ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.GngSession;
using ObraLix.Models.DBaseGoods.Office.Goods.GngSession.factories;
using CoreCli.Log;
using ObraLix.Services.PhpReporterService;
using System.Diagnostics.CodeAnalysis;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.factories
{
  [ExcludeFromCodeCoverage]
  public class OfficeManagersFactory : IOfficeManagersFactory
  {
    private readonly IOfficeDocumentsManagersFactory m_OfficeDocumentsManagersFactory;
    private readonly IOfficeDescriptionFactory m_OfficeDescriptionFactory;
    private readonly IOfficeInventoryFactory m_OfficeInventoryFactory;
    private readonly IOfficeLogsManagersFactory m_OfficeLogsManagersFactory;
    public OfficeManagersFactory(IOfficeDocumentsManagersFactory OfficeDocumentsManagersFactory,
      IOfficeDescriptionFactory OfficeDescriptionFactory,
      IOfficeInventoryFactory OfficeInventoryFactory,
      IOfficeLogsManagersFactory OfficeLogsManagersFactory)
    {
      // Catel throws ArgumentNullException for any null factory, so the constructor fails at once
      // instead of leaving a null to surface later in a create method. The string argument is the
      // name reported in the exception.
      Catel.Argument.IsNotNull("OfficeDocumentsManagersFactory", OfficeDocumentsManagersFactory);
      Catel.Argument.IsNotNull("OfficeCatalogsFactory", OfficeDescriptionFactory);
      Catel.Argument.IsNotNull("OfficeDictionariesFactory", OfficeInventoryFactory);
      Catel.Argument.IsNotNull("OfficeLogsManagersFactory", OfficeLogsManagersFactory);
      m_OfficeDocumentsManagersFactory = OfficeDocumentsManagersFactory;
      m_OfficeDescriptionFactory = OfficeDescriptionFactory;
      m_OfficeInventoryFactory = OfficeInventoryFactory;
      m_OfficeLogsManagersFactory = OfficeLogsManagersFactory;
    }

    public IDescriptionDocumentManager CreateDescriptionDocumentManager(IGkDescriptionDocumentManager GkManager, IDescriptionDocumentFactory Factory, IDispatcherService DispatcherService, ILog Log)
    {
      // Two factories reach the description manager: the document factory passed with this call,
      // and the office description factory stored here and shared by every description manager
      // this object builds.
      return new DescriptionDocumentManager(GkManager, Factory, m_OfficeDescriptionFactory, DispatcherService, Log);
    }

    public IInventoryMovementDocumentsManager CreateInventoryMovementDocumentsManager(IGkInventoryMovementDocumentManager GkManager, IInventoryMovementDocumentsFactory Factory, IDispatcherService DispatcherService, ILog Log)
    {
      // The inventory movement manager receives the documents managers factory, whose create
      // methods build the per-kind reprice, write-off, move, inventory, supply and return
      // managers.
      return new InventoryMovementDocumentsManager(GkManager, Factory, m_OfficeDocumentsManagersFactory, DispatcherService, Log);
    }

    public IInventoryListManager CreateInventoryListManager(IGkInventoryListManager GkManager, IInventoryDataFactory Factory, IDispatcherService DispatcherService, ILog Log)
    {
      return new InventoryListManager(GkManager, Factory, m_OfficeInventoryFactory, DispatcherService, Log);
    }

    /// <summary>
    /// The goods import is built from the Gk import alone; no dispatcher, log or stored factory
    /// reaches it.
    /// </summary>
    public IGoodsImport CreateGoodsImport(IGkOfficeGoodsImport GkGoodsImport)
    {
      return new GoodsImport(GkGoodsImport);
    }

    public IGoodsLogsManager CreateGoodsLogsManager(IGkOfficeGoodsLogsManager GkManager, IOfficeGoodsLogsFactory Factory, IDispatcherService DispatcherService, ILog Log)
    {
      return new GoodsLogsManager(GkManager, Factory, m_OfficeLogsManagersFactory, DispatcherService, Log);
    }

    public ICompletedGoodsDocumentManager CreateCompletedGoodsDocumentManager(IGkCompletedGoodsDocumentManager GkCompletedGoodsDocumentManager, ICompletedGoodsDocFactory CompletedGoodsDocFactory , IDispatcherService DispatcherService, ILog Log)
    {
      return new CompletedGoodsDocuments.impl.CompletedGoodsDocumentManager(GkCompletedGoodsDocumentManager,CompletedGoodsDocFactory, DispatcherService,Log);
    }
    /// <summary>
    /// The session factory argument, such as the GngSessionFactory type defined in this codebase,
    /// is forwarded unchanged along with the dispatcher service and log.
    /// </summary>
    public IGngSessionManager CreateGngSessionManager(IGkGngSessionManager GkGngSessionManager, IGngSessionFactory CompletedGoodsDocFactory , IDispatcherService DispatcherService, ILog Log)
    {
      return new ObraLixImpl.Models.DBaseGoods.Office.Goods.GngSession.impl.GngSessionManager(GkGngSessionManager, CompletedGoodsDocFactory, DispatcherService, Log);
    }

    /// <summary>
    /// Unlike the other create methods, this one takes no Gk manager or factory and needs only a
    /// reporter service and a log.
    /// </summary>
    public IDocumentPrintFormsManager CreateDocumentPrintFormsManager(IPhpReporterService  PhpReporterService, ILog Log)
    {
      var Result = new DocumentPrintFormsManager(PhpReporterService, Log);
      return Result;
    }
  }
}
