/*
 * Builds the office goods manager for the goods database layer. The constructor takes eight
 * factories and services once, checks that each is non-null and keeps them. Each
 * CreateOfficeGoodsManager call combines those shared dependencies with a per-call Gk manager,
 * reporter service and log. Before wrapping it, the call gives the Gk manager a logs-manager stub
 * whose history and sales log managers hold no records.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using Catel.IoC;
using CoreCs.Services;
using VelveTo.Office.Goods;
using ObraLix.Models.DBaseGoods.Manager.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.GngSession.factories;
using ObraLixImpl.Models.DBaseGoods.Manager.factories.stubs;
using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.factories;
using ObraLix.Services.PhpReporterService;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.impl;

namespace ObraLixImpl.Models.DBaseGoods.Manager.factories
{
	[ExcludeFromCodeCoverage]
	public class DBaseGoodsManagersFactory : IDBaseGoodsManagersFactory
	{
		public DBaseGoodsManagersFactory (
			IDescriptionDocumentFactory DescriptionDocumentFactory,
			IOfficeGoodsLogsFactory OfficeGoodsLogsFactory,
			IInventoryDataFactory InventoryDataFactory,
			IInventoryMovementDocumentsFactory InventoryMovementDocumentsFactory,
			ICompletedGoodsDocFactory CompletedGoodsDocFactory,
			IOfficeManagersFactory OfficeManagersFactory,
			IGngSessionFactory GngSessionFactory,
			IDispatcherService DispatcherService)
		{
			// Catel's Argument.IsNotNull throws ArgumentNullException on null, naming the
			// parameter with the string given, so a failure stops construction before any field is
			// assigned.
			Argument.IsNotNull("GngSessionFactory", GngSessionFactory);
			Argument.IsNotNull("GoodCatalogFactory", DescriptionDocumentFactory);
			Argument.IsNotNull("OfficeGoodsLogsFactory", OfficeGoodsLogsFactory);
			Argument.IsNotNull("DictionaryDataFactory", InventoryDataFactory);
			Argument.IsNotNull("OfficeGoodsDocumentsFactory", InventoryMovementDocumentsFactory);
			Argument.IsNotNull("CompletedGoodsDocFactory", CompletedGoodsDocFactory);
			Argument.IsNotNull("DispatcherService", DispatcherService);
			Argument.IsNotNull("OfficeManagersFactory", OfficeManagersFactory);

			m_DispatcherService = DispatcherService;
			m_DescriptionDocumentFactory = DescriptionDocumentFactory;
			m_InventoryDataFactory = InventoryDataFactory;
			m_OfficeGoodsLogsFactory = OfficeGoodsLogsFactory;
			m_InventoryMovementDocumentsFactory = InventoryMovementDocumentsFactory;
			m_CompletedGoodsDocFactory = CompletedGoodsDocFactory;
			m_OfficeManagersFactory = OfficeManagersFactory;
			m_GngSessionFactory = GngSessionFactory;
		}

		public IOfficeGoodsManager CreateOfficeGoodsManager (IGkOfficeGoodsManager GkOfficeGoodsManager, IPhpReporterService PhpReporterService, ILog Log)
		{
			// Runs before the wrapper is created, so the wrapper never receives a Gk manager
			// without the stub set. The Gk manager and Log are dereferenced without a check, so
			// null for either throws NullReferenceException.
			GkOfficeGoodsManager.SetLogsManageStub(new GkOfficeGoodsLogsManagerStub ());

			// Every manager this factory creates shares the same factory and dispatcher instances.
			// Only the Gk manager, the reporter service and a log derived from Log under the tag
			// "OfficeGoodsManager" differ per call.
			return new OfficeGoodsManager (
				GkOfficeGoodsManager,
				m_DescriptionDocumentFactory,
				m_OfficeGoodsLogsFactory,
				m_InventoryDataFactory,
				m_InventoryMovementDocumentsFactory,
				m_CompletedGoodsDocFactory,
				m_OfficeManagersFactory,
				m_GngSessionFactory,
				m_DispatcherService,
				PhpReporterService,
				Log.DuplicateAdd("OfficeGoodsManager"));
		}

		/// <summary>
		/// Assigned once in the constructor and never reassigned.
		/// </summary>
		private readonly IDispatcherService m_DispatcherService;
		private readonly IDescriptionDocumentFactory m_DescriptionDocumentFactory;
		private readonly IInventoryDataFactory m_InventoryDataFactory;
		private readonly IOfficeGoodsLogsFactory m_OfficeGoodsLogsFactory;
		private readonly IInventoryMovementDocumentsFactory m_InventoryMovementDocumentsFactory;
		private readonly ICompletedGoodsDocFactory m_CompletedGoodsDocFactory;
		private readonly IOfficeManagersFactory m_OfficeManagersFactory;
		private readonly IGngSessionFactory m_GngSessionFactory;
	}
}
