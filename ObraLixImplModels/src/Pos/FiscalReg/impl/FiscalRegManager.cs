/*
 * Presents the fiscal registers held by the sales fiscal-register manager as a counted list of
 * models, building each one through the fiscal-register factory by id or by index. The constructor
 * subscribes to the config manager's ItemsChanged event and Destroyed unsubscribes. Each config
 * change is routed through the dispatcher so that every loaded register refreshes its tax
 * sections. The count and the offline init call go straight through to the sales manager.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using Catel;
using Catel.Data;
using Catel.MVVM;
using CoreCli;
using VelveTo.SalesManager.FiscalRegManager;
using VelveTo.UiChief.FiscalRegConfig;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.FiscalReg.factories;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.FiscalReg.impl {
  /// <summary>
  /// Менеджер отображаемых кассовых регистраторов
  /// </summary>
  internal class FiscalRegManager : NumableItemManagerBase<IFiscalReg, CFiscalReg>, IFiscalRegManager {
    /// <summary>
    /// Supplies the register count and the offline init call, and is handed to the factory for
    /// every created item.
    /// </summary>
    private readonly IGkSalesFiscalRegsManager m_GkSalesFiscalRegsManager;
    private readonly IGkFiscalRegConfigManager m_FiscalRegConfigManager;
    private readonly IFiscalRegFactory m_FiscalRegFactory;

    public FiscalRegManager(IGkSalesFiscalRegsManager GkSalesFiscalRegsManager, IGkFiscalRegConfigManager FiscalRegConfigManager, IFiscalRegFactory FiscalRegFactory,
                            IDispatcherService DispatcherService, ILog Log)
      : base(GkSalesFiscalRegsManager, DispatcherService, Log) {
      Argument.IsNotNull("FiscalRegConfigManager", FiscalRegConfigManager);
      Argument.IsNotNull("GkSalesFiscalRegsManager", GkSalesFiscalRegsManager);
      Argument.IsNotNull("FiscalRegFactory", FiscalRegFactory);

      m_GkSalesFiscalRegsManager = GkSalesFiscalRegsManager;
      m_FiscalRegConfigManager = FiscalRegConfigManager;
      m_FiscalRegFactory = FiscalRegFactory;

      // Paired with the unsubscribe in Destroyed. While subscribed, the config manager's event
      // keeps a reference to this manager.
      m_FiscalRegConfigManager.ItemsChanged += FiscalRegConfigManagerOnItemsChanged;
    }

    private void FiscalRegConfigManagerOnItemsChanged(object Sender, EventArgs EventArgs) {
      // The refresh runs through the dispatcher service's Invoke, not directly on whatever thread
      // raised ItemsChanged.
      DispatcherService.Invoke(UpdateTaxSections);
    }

    private void UpdateTaxSections() {
      foreach (IFiscalReg fiscalReg in Items) {
        // Only items already present in Items are refreshed. Registers fetched later get the
        // current config when they are created.
        fiscalReg.UpdateTaxSections();
      }
    }

    protected override void Destroyed()
    {
      base.Destroyed();

      m_FiscalRegConfigManager.ItemsChanged -= FiscalRegConfigManagerOnItemsChanged;
    }

    public override IFiscalReg FetchItem(Id<CFiscalReg> Id) {
      // Every created item receives both managers along with its id. The index overload below does
      // the same with a position instead of an id.
      return m_FiscalRegFactory.CreateFiscalReg(Id,
                                                m_GkSalesFiscalRegsManager,
                                                m_FiscalRegConfigManager);
    }

    public override IFiscalReg FetchItem(uint Index) {
      return m_FiscalRegFactory.CreateFiscalReg(Index,
                                                m_GkSalesFiscalRegsManager,
                                                m_FiscalRegConfigManager);
    }

    public override uint GetItemsCount() {
      // The count comes from the sales manager on every call and is not cached here.
      return m_GkSalesFiscalRegsManager.GetFiscalRegsCount();
    }

    /// <summary>
    /// Инициализирует оффлайн касс
    /// </summary>    
    public CoreCli.Result GisMtOfflineInit() {
      return m_GkSalesFiscalRegsManager.GisMtOfflineInit();
    }
  }
}
