/*
 * Represents one department's goods-price entry in a cards-group document, addressed by document,
 * row and department ids. Its setters pass those ids to the manager, and it holds a validatable
 * copy of the entry's goods values. The constructor and Update both look up the document, then the
 * cards group, then the goods entry through the manager; a missing link stops the refresh.
 * UpdateHelper copies the goods values into the held value, times the copy with a static
 * stopwatch, and raises a static event afterwards. Update handles only the all-data list kind and
 * logs any other kind.
 */
using System;
using System.Diagnostics;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using LibCommonCs.Observable;
using LibCoreCli;
using e_LocDeviceCode = Selsavio.SalesManagerAgent.UpdateDeviceList;

namespace ObraLixImpl.Models.Pos.LocalProcessing.CardsGroupDocument.impl
{
	internal class DocCardGoodsPrice : ObservableObject, IDocCardGoodsPrice
	{
		public DocCardGoodsPrice(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CDepartment> DepartmentId, IGkSalesCardsGroupDocManager GkSalesCardsGroupDocManager, ILog Log)
		{
			// Only the manager and log are checked; the three ids are stored as given.
			Catel.Argument.IsNotNull("GkSalesCardsGroupDocManager", GkSalesCardsGroupDocManager);
			Catel.Argument.IsNotNull("Log", Log);

			m_GkSalesCardsGroupDocManager = GkSalesCardsGroupDocManager;
			m_Log = Log;

			this.DocumentId = DocumentId;
			this.RowId = RowId;
			this.DepartmentId = DepartmentId;

			// Runs last because it reads the manager, the ids and the discount field set above; if
			// any lookup fails, DiscountInformation keeps its initial state.
			UpdateHelper.InitDocCardGoodsPrice(this);
		}

		public Id<CDocument> DocumentId { get; private set; }

		public Id<CMisc> RowId { get; private set; }

		public Id<CDepartment> DepartmentId { get; private set; }

		/// <summary>
		/// Read-only view of the field that GetGoodsValues fills.
		/// </summary>
		public IValidatableValue<DocGoodsValues?> DiscountInformation
		{
			get {
				return m_DiscountInformation;
			}
		}

		/// <summary>
		/// None of the setters touch DiscountInformation; they only return the manager's Result for
		/// these ids.
		/// </summary>
		public Result SetDepartmentPriceBase()
		{
			return m_GkSalesCardsGroupDocManager.SetDocumentLocalGroupsValueGoodsSetBase(DocumentId, RowId, DepartmentId);
		}

		public Result SetDepartmentDiscountPercent(MeasureData<IDiscount> DepartmentDiscountPercent)
		{
			return m_GkSalesCardsGroupDocManager.SetDocumentLocalGroupsValueGoodsSetDiscount(DocumentId, RowId, DepartmentId, DepartmentDiscountPercent);
		}

		public Result SetDepartmentSurchargePercent(MeasureData<IDiscount> DepartmentSurchargePercent)
		{
			return m_GkSalesCardsGroupDocManager.SetDocumentLocalGroupsValueGoodsSetCharge(DocumentId, RowId, DepartmentId, DepartmentSurchargePercent);
		}

		public Result SetRestricted()
		{
			return m_GkSalesCardsGroupDocManager.SetDocumentLocalGroupsValueGoodsSetLock(DocumentId, RowId, DepartmentId);
		}

		/// <summary>
		/// The chain is looked up again on every call, so a document, group or department that no
		/// longer exists produces a warning and an early return.
		/// </summary>
		public void Update(ItemsListChangedData UpdateData)
		{
			Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());

			var document = m_GkSalesCardsGroupDocManager.GetListItemById(DocumentId) as IGkCardsGroupDocument;
			if (document == null)
			{
				Logs.Warning(m_Log, "UpdateImpl for non existing CardsGroupDocument {0}", DocumentId);
				return;
			}

			var cardsGroup = document.GetCardsGroupById(RowId);
			if (cardsGroup == null)
			{
				Logs.Warning(m_Log, "UpdateImpl for non existing CardsGroup {0}", RowId);
				return;
			}

			var goods = cardsGroup.GetGoodsById(DepartmentId);
			if (goods == null)
			{
				Logs.Warning(m_Log, "UpdateImpl for non existing Department {0}", DepartmentId);
				return;
			}

			// Any kind other than all-data is logged and ignored, leaving the held values
			// unchanged.
			switch (UpdateData.DeviceListKind)
			{
			case e_LocDeviceCode.gcSalesLocalProcessingDocGroupGoodsAllData:
				UpdateHelper.Handle_gcSalesLocalProcessingDocGroupGoodsAllData(this, goods);
				break;
			default:
				Logs.Warning(m_Log, "Unhandled CardGoodsPrice update kind: {0}", UpdateData.DeviceListKind);
				break;
			}
		}

		internal static class UpdateHelper
		{
			/// <summary>
			/// One stopwatch is shared by every instance; each handler call restarts it, so the
			/// logged time covers only the latest call.
			/// </summary>
			readonly static Stopwatch m_Watch = new Stopwatch();

			public class UpdateKindEventArgs : EventArgs
			{
				public UpdateKindEventArgs(int UpdateKind)
				{
					this.UpdateKind = UpdateKind;
				}

				public int UpdateKind { get; private set; }
			}

			internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

			public static void InitDocCardGoodsPrice(DocCardGoodsPrice CardGoodsPriceToUpdate)
			{
				Catel.Argument.IsNotNull("CardGoodsPriceToUpdate", CardGoodsPriceToUpdate);
				// A local stopwatch, so the logged init time includes the nested handler call and
				// its own timing.
				var initWatch = Stopwatch.StartNew();

				var document = CardGoodsPriceToUpdate.m_GkSalesCardsGroupDocManager.GetListItemById(
					CardGoodsPriceToUpdate.DocumentId) as IGkCardsGroupDocument;
				if (document == null)
				{
					return;
				}
				var cardsGroup = document.GetCardsGroupById(CardGoodsPriceToUpdate.RowId);
				if (cardsGroup == null)
				{
					return;
				}
				var goods = cardsGroup.GetGoodsById(CardGoodsPriceToUpdate.DepartmentId);
				if (goods == null)
				{
					return;
				}

				Handle_gcSalesLocalProcessingDocGroupGoodsAllData(CardGoodsPriceToUpdate, goods);
				initWatch.Stop();
				Logs.Debug(CardGoodsPriceToUpdate.m_Log, "{0}({1} ms)", "InitDocCardGoodsPrice", initWatch.ElapsedMilliseconds);
			}

			public static void Handle_gcSalesLocalProcessingDocGroupGoodsAllData(DocCardGoodsPrice CardGoodsPriceToUpdate, IGkDocCardsGroupGoods GkCardsGroupGoods)
			{
				// A null argument returns silently, with no copy, timing or event.
				if (CardGoodsPriceToUpdate == null || GkCardsGroupGoods == null)
				{
					return;
				}
				StartWatch();

				// The goods entry writes its current values into the held validatable value.
				GkCardsGroupGoods.GetGoodsValues(CardGoodsPriceToUpdate.m_DiscountInformation);
				StopWatch(CardGoodsPriceToUpdate.m_Log, "Handle_gcSalesLocalProcessingDocGroupGoodsAllData");
				// Raised only after a successful copy; the update-kind code is passed as an int.
				OnHandlerCalled(new UpdateKindEventArgs(e_LocDeviceCode.gcSalesLocalProcessingDocGroupGoodsAllData));
			}

			static void OnHandlerCalled(UpdateKindEventArgs E)
			{
				// The local copy keeps a subscriber that unsubscribes after the null check from
				// causing a null call; the sender is null because the class is static.
				var handler = HandlerCalled;
				if (handler != null)
				{
					handler(null, E);
				}
			}

			private static void StopWatch(ILog Log, string Message)
			{
				m_Watch.Stop();
				Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
			}

			private static void StartWatch()
			{
				m_Watch.Restart();
			}
		}

		private readonly IGkSalesCardsGroupDocManager m_GkSalesCardsGroupDocManager;

		private readonly ILog m_Log;

		/// <summary>
		/// Created at declaration, so it exists before the constructor body calls
		/// InitDocCardGoodsPrice.
		/// </summary>
		private readonly ValidatableValue<DocGoodsValues?> m_DiscountInformation = new ValidatableValue<DocGoodsValues?>();
	}
}
