/*
 * Assembles the office goods model from one low-level goods manager. For each area (catalogs,
 * documents, dictionaries, logs, completed goods documents, session and print forms) it asks the
 * managers factory for a sub-manager. Each sub-manager gets its own named child log, and most also
 * get the dispatcher. Four of these sub-managers report readiness. A flag set tracks which of
 * those four are still pending. When the last one reports, the class sets IsManagerReady and
 * raises its own ManagerReady event. Dispose detaches the handlers and disposes the sub-managers.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Catel;

using LibCoreCli;

using CoreCs.Services;

using VelveTo.Office.Goods;

using ObraLix.Services.PhpReporterService;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.GngSession.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.impl
  {
  internal class OfficeGoodsManager : IOfficeGoodsManager
    {
    #region Constructor
    public OfficeGoodsManager (IGkOfficeGoodsManager GkSalesGoodsManager, IDescriptionDocumentFactory DescriptionDocumentFactory , IOfficeGoodsLogsFactory OfficeGoodsLogsFactory,
                               IInventoryDataFactory InventoryDataFactory, IInventoryMovementDocumentsFactory InventoryMovementDocumentsFactory, ICompletedGoodsDocFactory CompletedGoodsDocFactory,
                               IOfficeManagersFactory OfficeManagersFactory , IGngSessionFactory GngSessionFactory, IDispatcherService DispatcherService,
                               IPhpReporterService PhpReporterService, CoreCli.Log.ILog Log)
      {
      Argument.IsNotNull ("Log", Log);
      Argument.IsNotNull ("GkSalesGoodsManager", GkSalesGoodsManager);
      Argument.IsNotNull ("GoodCatalogFactory", DescriptionDocumentFactory);
      Argument.IsNotNull ("OfficeGoodsLogsFactory", OfficeGoodsLogsFactory);
      Argument.IsNotNull ("OfficeGoodsDocumentsFactory", InventoryMovementDocumentsFactory);
      Argument.IsNotNull ("DictionaryDataFactory", InventoryDataFactory);
      Argument.IsNotNull ("CompletedGoodsDocFactory", CompletedGoodsDocFactory);
      Argument.IsNotNull ("DispatcherService", DispatcherService);
      Argument.IsNotNull ("OfficeManagersFactory", OfficeManagersFactory);
      m_GkSalesGoodsManager = GkSalesGoodsManager;
      m_DescriptionDocumentFactory = DescriptionDocumentFactory;
      m_OfficeGoodsLogsFactory = OfficeGoodsLogsFactory;
      m_InventoryDataFactory = InventoryDataFactory;
      m_InventoryMovementDocumentsFactory = InventoryMovementDocumentsFactory;
      m_CompletedGoodsDocFactory = CompletedGoodsDocFactory;
      m_OfficeManagersFactory = OfficeManagersFactory;
      m_GngSessionFactory = GngSessionFactory;
      m_DispatcherService = DispatcherService;
      m_Log = Log;
      // All four pending flags are set before any sub-manager exists, so a ready report can only
      // clear a flag that is already set. Logs, the session manager and print forms are never
      // tracked, so they do not delay readiness.
      m_NotReadyManagersCheckList = Enum<OfficeGoodsManagersCheckList>.Flags.SetFlag (m_NotReadyManagersCheckList, OfficeGoodsManagersCheckList.CatalogsManager);
      m_NotReadyManagersCheckList = Enum<OfficeGoodsManagersCheckList>.Flags.SetFlag (m_NotReadyManagersCheckList, OfficeGoodsManagersCheckList.DocumentsManager);
      m_NotReadyManagersCheckList = Enum<OfficeGoodsManagersCheckList>.Flags.SetFlag (m_NotReadyManagersCheckList, OfficeGoodsManagersCheckList.DictionariesManager);
      m_NotReadyManagersCheckList = Enum<OfficeGoodsManagersCheckList>.Flags.SetFlag (m_NotReadyManagersCheckList, OfficeGoodsManagersCheckList.CompletedGoodsDocumentManager);
      // Each sub-manager wraps the matching part of the low-level manager. DuplicateAdd gives it a
      // separately named log, so its messages can be told apart from the others.
      m_DescriptionDocumentManager = m_OfficeManagersFactory.CreateDescriptionDocumentManager (m_GkSalesGoodsManager.GetCatalogsManager (), m_DescriptionDocumentFactory, m_DispatcherService, m_Log.DuplicateAdd ("GoodsCatalogsManager"));
      m_InventoryMovementDocumentsManager = m_OfficeManagersFactory.CreateInventoryMovementDocumentsManager (m_GkSalesGoodsManager.GetDocumentsManager (), m_InventoryMovementDocumentsFactory, m_DispatcherService, m_Log.DuplicateAdd ("GoodsDocumentsManager"));
      m_InventoryListManager = m_OfficeManagersFactory.CreateInventoryListManager (m_GkSalesGoodsManager.GetDictionaries (), m_InventoryDataFactory, m_DispatcherService, m_Log.DuplicateAdd ("GoodsDictionariesManager"));
      m_GoodsLogsManager = m_OfficeManagersFactory.CreateGoodsLogsManager (m_GkSalesGoodsManager.GetLogsManager (), m_OfficeGoodsLogsFactory, m_DispatcherService, m_Log.DuplicateAdd ("GoodsLogsManager"));
      m_CompletedGoodsDocumentManager = m_OfficeManagersFactory.CreateCompletedGoodsDocumentManager (m_GkSalesGoodsManager.GetCompletedGoodsDocumentManager (), m_CompletedGoodsDocFactory, m_DispatcherService, m_Log.DuplicateAdd ("CompletedGoodsDocumentManager"));
      m_GngSessionManager = m_OfficeManagersFactory.CreateGngSessionManager (m_GkSalesGoodsManager.GetGngSessionManager (), m_GngSessionFactory, m_DispatcherService, m_Log.DuplicateAdd ("GngSessionManager"));
      // The print forms manager is built from the reporter service alone, without the low-level
      // manager or dispatcher.
      m_DocumentPrintFormsManager = m_OfficeManagersFactory.CreateDocumentPrintFormsManager (PhpReporterService,m_Log.DuplicateAdd ("DocumentPrintFormsManager"));
      // GoodsImport is built from the low-level import object only and gets no log.
      GoodsImport = m_OfficeManagersFactory.CreateGoodsImport (m_GkSalesGoodsManager.GetGoodsImport ());
      // Handlers are attached after all fields are assigned, so OnManagerReady can compare the
      // sender against every tracked manager.
      m_DescriptionDocumentManager.ManagerReady += OnManagerReady;
      m_InventoryMovementDocumentsManager.ManagerReady += OnManagerReady;
      m_InventoryListManager.ManagerReady += OnManagerReady;
      m_CompletedGoodsDocumentManager.ManagerReady += OnManagerReady;
      }
    #endregion
    #region Impelementation Of IOfficeGoodsManager
    /// <summary>
    /// The public event only forwards subscriptions to the private ManagersReadyChanged field,
    /// which is what OnManagersReadyChanged raises.
    /// </summary>
    public event EventHandler ManagerReady
      {
      add { ManagersReadyChanged += value; }
      remove { ManagersReadyChanged -= value; }
      }
    /// <summary>
    /// Set to true once all four tracked sub-managers have reported; nothing here sets it back to
    /// false.
    /// </summary>
    public Boolean IsManagerReady { get; private set; }
    public IDescriptionDocumentManager CatalogsManager { get { return m_DescriptionDocumentManager; } }
    public IInventoryMovementDocumentsManager DocumentsManager { get { return m_InventoryMovementDocumentsManager; } }
    public ObraLix.Models.DBaseGoods.Office.Goods.GoodsImport.IGoodsImport GoodsImport { get; private set; }
    public IInventoryListManager DictionariesManager { get { return m_InventoryListManager; } }
    public IGoodsLogsManager LogsManager { get { return m_GoodsLogsManager; } }
    public ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.ICompletedGoodsDocumentManager CompletedGoodsDocumentManager { get { return m_CompletedGoodsDocumentManager; } }
    public ObraLix.Models.DBaseGoods.Office.Goods.GngSession.IGngSessionManager GngSessionManager { get { return m_GngSessionManager; } }
    public IDocumentPrintFormsManager DocumentPrintFormsManager { get { return m_DocumentPrintFormsManager; } }
    /// <summary>
    /// Runs for each ready report from a tracked sub-manager. It works out which manager sent it,
    /// detaches from that sender, clears its flag and checks whether any are left.
    /// </summary>
    private void OnManagerReady (Object Sender, EventArgs E)
      {
      // Starts as Ready, so a sender matching none of the four managers leaves flag as Ready.
      // Clearing it then leaves the other pending flags as they were.
      var flag = OfficeGoodsManagersCheckList.Ready;
      if (Sender == m_DescriptionDocumentManager)
        {
        flag = OfficeGoodsManagersCheckList.CatalogsManager;
        // Detaching here means a later ready report from the same manager does not reach this
        // handler again.
        m_DescriptionDocumentManager.ManagerReady -= OnManagerReady;
        }
      if (Sender == m_InventoryMovementDocumentsManager)
        {
        flag = OfficeGoodsManagersCheckList.DocumentsManager;
        m_InventoryMovementDocumentsManager.ManagerReady -= OnManagerReady;
        }
      if (Sender == m_InventoryListManager)
        {
        flag = OfficeGoodsManagersCheckList.DictionariesManager;
        m_InventoryListManager.ManagerReady -= OnManagerReady;
        }
      if (Sender == m_CompletedGoodsDocumentManager)
        {
        flag = OfficeGoodsManagersCheckList.CompletedGoodsDocumentManager;
        m_CompletedGoodsDocumentManager.ManagerReady -= OnManagerReady;
        }
      // Worked example: after the constructor, all four flags are pending. A catalogs report
      // clears CatalogsManager and leaves three. Documents and dictionaries reports leave only
      // CompletedGoodsDocumentManager. The last report clears it, and the list then equals Ready.
      m_NotReadyManagersCheckList = Enum<OfficeGoodsManagersCheckList>.Flags.ClearFlag (m_NotReadyManagersCheckList, flag);
      // The aggregate event is raised from the same call as the last sub-manager's report, on
      // whatever thread that report arrives.
      if (m_NotReadyManagersCheckList == OfficeGoodsManagersCheckList.Ready)
        {
        IsManagerReady = true;
        OnManagersReadyChanged ();
        }
      }
    protected virtual void OnManagersReadyChanged ()
      {
      // The field starts with an empty handler, so the null-conditional call is not what prevents
      // a failure when nobody is subscribed.
      ManagersReadyChanged?.Invoke (this, EventArgs.Empty);
      }
    /// <summary>
    /// Handlers are detached before disposal, so a sub-manager reporting ready while it is being
    /// disposed no longer reaches this object. GoodsImport is not disposed here, and neither are
    /// the injected low-level manager and factories.
    /// </summary>
    public void Dispose()
      {
      m_DescriptionDocumentManager.ManagerReady -= OnManagerReady;
      m_InventoryMovementDocumentsManager.ManagerReady -= OnManagerReady;
      m_InventoryListManager.ManagerReady -= OnManagerReady;
      m_CompletedGoodsDocumentManager.ManagerReady -= OnManagerReady;
      m_DescriptionDocumentManager.Dispose ();
      m_InventoryMovementDocumentsManager.Dispose ();
      m_GoodsLogsManager.Dispose ();
      m_InventoryListManager.Dispose ();
      m_CompletedGoodsDocumentManager.Dispose ();
      m_GngSessionManager.Dispose ();
      m_DocumentPrintFormsManager.Dispose ();
	  }
    #endregion
    #region Private Fields
    private readonly IGkOfficeGoodsManager      m_GkSalesGoodsManager;
    private readonly IDescriptionDocumentFactory  m_DescriptionDocumentFactory;
    private readonly IOfficeGoodsLogsFactory       m_OfficeGoodsLogsFactory; 
    private readonly IInventoryMovementDocumentsFactory          m_InventoryMovementDocumentsFactory;
    private readonly IInventoryDataFactory        m_InventoryDataFactory;
    private readonly ICompletedGoodsDocFactory              m_CompletedGoodsDocFactory;
    private readonly IOfficeManagersFactory          m_OfficeManagersFactory;
    private readonly IGngSessionFactory m_GngSessionFactory;
    private readonly IDispatcherService              m_DispatcherService;
    private readonly CoreCli.Log.ILog                               m_Log;

    /// <summary>
    /// Holds one flag per tracked sub-manager that has not yet reported ready; equality with Ready
    /// is the signal that everything is ready.
    /// </summary>
    private OfficeGoodsManagersCheckList m_NotReadyManagersCheckList;
    /// <summary>
    /// The no-op initial handler means the delegate field always has at least one entry, even after
    /// every outside subscriber has been removed.
    /// </summary>
    private event EventHandler ManagersReadyChanged = (Param0, Param1) => { };
    private readonly IDescriptionDocumentManager m_DescriptionDocumentManager;
    private readonly IInventoryMovementDocumentsManager m_InventoryMovementDocumentsManager;
    private readonly IInventoryListManager m_InventoryListManager;
    private readonly IGoodsLogsManager m_GoodsLogsManager;
    private readonly ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.ICompletedGoodsDocumentManager m_CompletedGoodsDocumentManager;
    private readonly ObraLix.Models.DBaseGoods.Office.Goods.GngSession.IGngSessionManager m_GngSessionManager;
    private readonly IDocumentPrintFormsManager m_DocumentPrintFormsManager;
    #endregion
    }
  }
