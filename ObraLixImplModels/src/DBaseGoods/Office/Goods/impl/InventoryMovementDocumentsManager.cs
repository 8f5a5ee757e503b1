/*
 * Aggregates six inventory movement document managers (reprice, write-off, move, inventory,
 * return, supply) and reports readiness only after all six have reported. The constructor marks
 * each manager as pending in a flags checklist. It builds each one from the Gk-side document
 * manager, its document factory, the dispatcher and a named child log, and subscribes
 * OnManagerReady to each. Every report clears one flag and detaches the handler from that manager.
 * Once the checklist is back to Ready, IsManagerReady turns true and ManagerReady fires. Dispose
 * detaches any remaining handlers and then disposes all six managers.
 */
using Catel;
using CoreCli.Log;
using CoreCs.Services;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using System;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.impl
{
    internal class InventoryMovementDocumentsManager : IInventoryMovementDocumentsManager
	{
		private readonly IGkInventoryMovementDocumentManager
			m_GkInventoryMovementDocumentManager;

		private readonly IInventoryMovementDocumentsFactory
			m_DocumentsFactory;

		private readonly IOfficeDocumentsManagersFactory
			m_OfficeDocumentsManagersFactory;

		private readonly IDispatcherService
			m_DispatcherService;

		private readonly ILog
			m_Log;


		private readonly IRePriceGoodDocumentManager
			m_RePriceGoodDocumentManager;

		private readonly IWriteOffGoodDocumentManager
			m_WriteOffGoodDocumentManager;

		private readonly IMoveGoodDocumentManager
			m_MoveGoodDocumentManager;


		private readonly IInventoryGoodDocumentManager
			m_InventoryGoodDocumentManager;

		private readonly ISupplyGoodDocumentManager
			m_SupplyGoodDocumentManager;

		private readonly IReturnGoodDocumentManager
			m_ReturnGoodDocumentManager;


		/// <summary>
		/// Bit flags of managers that have not yet raised ManagerReady. It starts at the enum's
		/// default, is filled in the constructor, and is compared against Ready after each report.
		/// </summary>
		private GoodsDocumentsManagersCheckList
			m_NotReadyManagersCheckList;



		public InventoryMovementDocumentsManager(IGkInventoryMovementDocumentManager GkInventoryMovementDocumentManager, IInventoryMovementDocumentsFactory DocumentsFactory, IOfficeDocumentsManagersFactory OfficeDocumentsManagersFactory, IDispatcherService DispatcherService, ILog Log)
		{
			// The name passed for this check is OfficeGoodsDocumentManager, not the parameter's
			// own name.
			Argument.IsNotNull(	"OfficeGoodsDocumentManager",			GkInventoryMovementDocumentManager);
			Argument.IsNotNull(	"DocumentsFactory",						DocumentsFactory);
			Argument.IsNotNull(	"OfficeDocumentsManagersFactory",		OfficeDocumentsManagersFactory);
			Argument.IsNotNull(	"DispatcherService",					DispatcherService);
			Argument.IsNotNull(	"Log",									Log);

			m_Log = Log;
			m_DispatcherService = DispatcherService;
			m_GkInventoryMovementDocumentManager = GkInventoryMovementDocumentManager;
			m_OfficeDocumentsManagersFactory = OfficeDocumentsManagersFactory;
			m_DocumentsFactory = DocumentsFactory;

			// All six pending flags are set before any manager is created or subscribed, so a
			// readiness report can only clear a flag that is already there.
			m_NotReadyManagersCheckList = Enum<GoodsDocumentsManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsDocumentsManagersCheckList.RePriceGoodDocumentManager);
			m_NotReadyManagersCheckList = Enum<GoodsDocumentsManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsDocumentsManagersCheckList.WriteOffGoodDocumentManager);
			m_NotReadyManagersCheckList = Enum<GoodsDocumentsManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsDocumentsManagersCheckList.MoveGoodDocumentManager);
			m_NotReadyManagersCheckList = Enum<GoodsDocumentsManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsDocumentsManagersCheckList.InventoryGoodDocumentManager);
			m_NotReadyManagersCheckList = Enum<GoodsDocumentsManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsDocumentsManagersCheckList.ReturnGoodDocumentManager);
			m_NotReadyManagersCheckList = Enum<GoodsDocumentsManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsDocumentsManagersCheckList.SupplyGoodDocumentManager);


			// Each manager pairs one Gk-side getter with the matching document factory. All six
			// share the dispatcher, and each gets its own log from m_Log with the manager's name
			// added.
			m_RePriceGoodDocumentManager = m_OfficeDocumentsManagersFactory.CreateRePriceDocumentsManager(m_GkInventoryMovementDocumentManager.GetRepriceDocumentManager(), 
				m_DocumentsFactory.GetRePriceGoodDocumentFactory(), 
				m_DispatcherService, 
				m_Log.DuplicateAdd("RePriceGoodDocumentManager"));

			m_WriteOffGoodDocumentManager = m_OfficeDocumentsManagersFactory.CreateWriteOffDocumentsManager(m_GkInventoryMovementDocumentManager.GetDecomeDocumentManager(),
				m_DocumentsFactory.GetWriteOffGoodDocumentFactory(), 
				m_DispatcherService, m_Log.DuplicateAdd("WriteOffGoodDocumentManager"));

			m_MoveGoodDocumentManager = m_OfficeDocumentsManagersFactory.CreateMoveDocumentsManager(m_GkInventoryMovementDocumentManager.GetTransferDocumentManager(),
				m_DocumentsFactory.GetMoveGoodDocumentFactory(), 
				m_DispatcherService, m_Log.DuplicateAdd("MoveGoodDocumentManager"));

			m_InventoryGoodDocumentManager = m_OfficeDocumentsManagersFactory.CreateInventoryDocumentsManager(m_GkInventoryMovementDocumentManager.GetInventDocumentManager(),
				m_DocumentsFactory.GetInventoryGoodDocumentFactory(),
				m_DispatcherService, m_Log.DuplicateAdd("InventoryGoodDocumentManager"));

			m_ReturnGoodDocumentManager = m_OfficeDocumentsManagersFactory.CreateReturnDocumentsManager(m_GkInventoryMovementDocumentManager.GetReturnDocumentManager(),
				m_DocumentsFactory.GetReturnGoodDocumentFactory(),
				m_DispatcherService, m_Log.DuplicateAdd("ReturnGoodDocumentManager"));

			m_SupplyGoodDocumentManager = m_OfficeDocumentsManagersFactory.CreateSupplyDocumentsManager(m_GkInventoryMovementDocumentManager.GetIncomeDocumentManager(),
				m_DocumentsFactory.GetSupplyGoodDocumentFactory(),
				m_DispatcherService, m_Log.DuplicateAdd("SupplyGoodDocumentManager"));


			// Subscription comes after all six fields are assigned, because OnManagerReady
			// identifies the sender by comparing it against those fields.
			m_RePriceGoodDocumentManager.ManagerReady += OnManagerReady;
			m_WriteOffGoodDocumentManager.ManagerReady += OnManagerReady;
			m_MoveGoodDocumentManager.ManagerReady += OnManagerReady;
			m_InventoryGoodDocumentManager.ManagerReady += OnManagerReady;
			m_ReturnGoodDocumentManager.ManagerReady += OnManagerReady;
			m_SupplyGoodDocumentManager.ManagerReady += OnManagerReady;
		}


		public event EventHandler ManagerReady
		{
			add		{	ReadyChanged += value;					}
			remove	{	ReadyChanged -= value;					}
		}

		/// <summary>
		/// False until all six managers have reported; it is set true only in OnManagerReady and
		/// never reset.
		/// </summary>
		public bool IsManagerReady
		{
			get;
			private set;
		}



		/// <summary>
		/// Matches the sender against each field by reference, detaches itself from that manager so
		/// each one is counted once, and clears that manager's flag. If the sender matches none of
		/// the six fields, aManagerType stays Ready. Example: after five reports one flag remains;
		/// the sixth report clears it, the checklist equals Ready, and the event fires.
		/// </summary>
		private void OnManagerReady(object Sender, EventArgs E)
		{
			GoodsDocumentsManagersCheckList			aManagerType = GoodsDocumentsManagersCheckList.Ready;

			if (Sender == m_WriteOffGoodDocumentManager)
			{
				aManagerType = GoodsDocumentsManagersCheckList.WriteOffGoodDocumentManager;
				m_WriteOffGoodDocumentManager.ManagerReady -= OnManagerReady;
			}

			if (Sender == m_RePriceGoodDocumentManager)
			{
				aManagerType = GoodsDocumentsManagersCheckList.RePriceGoodDocumentManager;
				m_RePriceGoodDocumentManager.ManagerReady -= OnManagerReady;
			}

			if (Sender == m_MoveGoodDocumentManager)
			{
				aManagerType = GoodsDocumentsManagersCheckList.MoveGoodDocumentManager;
				m_MoveGoodDocumentManager.ManagerReady -= OnManagerReady;
			}

			if (Sender == m_InventoryGoodDocumentManager)
			{
				aManagerType = GoodsDocumentsManagersCheckList.InventoryGoodDocumentManager;
				m_InventoryGoodDocumentManager.ManagerReady -= OnManagerReady;
			}

			if (Sender == m_ReturnGoodDocumentManager)
			{
				aManagerType = GoodsDocumentsManagersCheckList.ReturnGoodDocumentManager;
				m_ReturnGoodDocumentManager.ManagerReady -= OnManagerReady;
			}

			if (Sender == m_SupplyGoodDocumentManager)
			{
				aManagerType = GoodsDocumentsManagersCheckList.SupplyGoodDocumentManager;
				m_SupplyGoodDocumentManager.ManagerReady -= OnManagerReady;
			}


			m_NotReadyManagersCheckList = Enum<GoodsDocumentsManagersCheckList>.Flags.ClearFlag(m_NotReadyManagersCheckList, aManagerType);
			// The aggregate event is raised with this object as sender, not with the sub-manager
			// that reported last.
			if (m_NotReadyManagersCheckList == GoodsDocumentsManagersCheckList.Ready)
			{
				IsManagerReady = true;
				OnManagersReadyChanged();
			}
		}



		/// <summary>
		/// These getters return the same instances for the object's whole lifetime, whether or not
		/// IsManagerReady is true yet.
		/// </summary>
		public IRePriceGoodDocumentManager RePriceDocumentsManager
		{
			get { return m_RePriceGoodDocumentManager; }
		}

		public IWriteOffGoodDocumentManager WriteOffDocumentsManager
		{
			get { return m_WriteOffGoodDocumentManager; }
		}

		public IMoveGoodDocumentManager MoveDocumentsManager
		{
			get { return m_MoveGoodDocumentManager; }
		}

		public IInventoryGoodDocumentManager InventoryDocumentsManager
		{
			get { return m_InventoryGoodDocumentManager; }
		}

		public ISupplyGoodDocumentManager SupplyDocumentsManager
		{
			get { return m_SupplyGoodDocumentManager; }
		}

		public IReturnGoodDocumentManager ReturnDocumentsManager
		{
			get { return m_ReturnGoodDocumentManager; }
		}


		protected virtual void OnManagersReadyChanged()
		{
			EventHandler		aEvent = ReadyChanged;
			if (aEvent != null)
				aEvent(this, EventArgs.Empty);
		}

		/// <summary>
		/// No empty delegate is assigned here, so the field is null until someone subscribes, and
		/// the null check in OnManagersReadyChanged is required.
		/// </summary>
		private EventHandler					ReadyChanged;



		/// <summary>
		/// Handlers are detached first, which covers managers that never reported, so no readiness
		/// report reaches this object while the managers are being disposed. Injected dependencies
		/// are not disposed here.
		/// </summary>
		public void Dispose()
		{
			m_WriteOffGoodDocumentManager.ManagerReady -= OnManagerReady;
			m_RePriceGoodDocumentManager.ManagerReady -= OnManagerReady;
			m_MoveGoodDocumentManager.ManagerReady -= OnManagerReady;
			m_InventoryGoodDocumentManager.ManagerReady -= OnManagerReady;
			m_ReturnGoodDocumentManager.ManagerReady -= OnManagerReady;
			m_SupplyGoodDocumentManager.ManagerReady -= OnManagerReady;

			m_InventoryGoodDocumentManager.Dispose();
			m_MoveGoodDocumentManager.Dispose();
			m_RePriceGoodDocumentManager.Dispose();
			m_WriteOffGoodDocumentManager.Dispose();
			m_ReturnGoodDocumentManager.Dispose();
			m_SupplyGoodDocumentManager.Dispose();
		}

	}
}
