/*
 * Combines a goods history manager and a sales log manager behind one object. The constructor
 * builds both from the injected Gk-side logs manager, the matching record factories and named
 * child logs. It then marks itself ready at once and raises ManagerReady. Dispose releases only
 * the two managers it built.
 */
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using VelveTo.Office.Goods;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog;
using System;
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.impl
{
    internal class GoodsLogsManager : IGoodsLogsManager
	{
		private readonly IGkOfficeGoodsLogsManager
			m_GkManager;

		private readonly IOfficeGoodsLogsFactory
			m_OfficeGoodsLogsFactory;

		private readonly IOfficeLogsManagersFactory
			m_OfficeLogsManagersFactory;

		private readonly IDispatcherService
			m_DispatcherService;

		private readonly ILog
			m_Log;

		private readonly IGoodHistoryManager
			m_GoodHistoryManager;

		private readonly ISalesLogManager
			m_SalesLogManager;



		/// <summary>
		/// The null checks run before any field is set, so a missing dependency fails construction
		/// before either sub-manager is built.
		/// </summary>
		public GoodsLogsManager(IGkOfficeGoodsLogsManager GkManager, IOfficeGoodsLogsFactory OfficeGoodsLogsFactory, IOfficeLogsManagersFactory OfficeLogsManagersFactory, IDispatcherService DispatcherService, ILog Log)
		{
			Argument.IsNotNull(	"GkManager",							GkManager);
			Argument.IsNotNull(	"OfficeGoodsLogsFactory",				OfficeGoodsLogsFactory);
			Argument.IsNotNull(	"DispatcherService",					DispatcherService);
			Argument.IsNotNull(	"OfficeLogsManagersFactory",			OfficeLogsManagersFactory);
			Argument.IsNotNull(	"Log",									Log);

			m_GkManager = GkManager;
			m_DispatcherService = DispatcherService;
			m_OfficeGoodsLogsFactory = OfficeGoodsLogsFactory;
			m_OfficeLogsManagersFactory = OfficeLogsManagersFactory;
			m_Log = Log;

			// Each sub-manager gets its Gk counterpart, the matching record factory from the logs
			// factory, and a log derived from m_Log with the sub-manager's name added.
			m_GoodHistoryManager = m_OfficeLogsManagersFactory.CreateGoodHistoryManager(m_GkManager.GetGoodHistoryManager(), m_OfficeGoodsLogsFactory.GetGoodHistoryRecordFactory(), m_Log.DuplicateAdd("GoodHistoryManager"));
			m_SalesLogManager = m_OfficeLogsManagersFactory.CreateSalesLogManager(m_GkManager.GetSalesLogManager(), m_OfficeGoodsLogsFactory.GetSalesLogRecordFactory(), m_Log.DuplicateAdd("SalesLogManager"));

			// Readiness is raised inside the constructor, before any caller can have subscribed.
			// Code that needs readiness must therefore read IsManagerReady rather than wait for
			// ManagerReady.
			IsManagerReady = true;
			OnManagersReadyChanged();
		}


		public bool IsManagerReady
		{
			get;
			private set;
		}

		public event EventHandler ManagerReady
		{
			add		{	ReadyChanged += value;					}
			remove	{	ReadyChanged -= value;					}
		}



		/// <summary>
		/// Only the two managers created in the constructor are disposed; the injected dependencies
		/// are left to whoever supplied them.
		/// </summary>
		public void Dispose()
		{
			m_GoodHistoryManager.Dispose();
			m_SalesLogManager.Dispose();
		}



		public IGoodHistoryManager GoodHistoryManager
		{
			get { return m_GoodHistoryManager; }
		}

		public ISalesLogManager SalesLogManager
		{
			get { return m_SalesLogManager; }
		}



		protected virtual void OnManagersReadyChanged()
		{
			// The handler is copied to a local so the null check and the call see the same
			// delegate, even if subscriptions change in between.
			EventHandler		aEvent = ReadyChanged;
			if (aEvent != null)
				aEvent(this, EventArgs.Empty);
		}

		private EventHandler					ReadyChanged			= delegate { };

	}
}
