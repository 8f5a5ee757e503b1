/*
 * Keeps a live copy of the cash, non-cash and previous cash and non-cash prices for one document,
 * pay mode and fuel kind, and sends price writes to a sales fuel price manager. Construction
 * stores the three ids and fills the prices through UpdateHelper.InitFuelPrice. Update and
 * InitFuelPrice both walk document, then pay mode binding, then fuel price, and refill four fixed
 * Price objects in place. After each refill a static HandlerCalled event fires for every
 * subscriber, and a static stopwatch shared by all instances times the refill.
 */
using System;
using System.Diagnostics;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo;
using VelveTo.SalesManager.FuelPriceManager;
using ObraLix.Models.Pos.FuelPrice;
using LibCommonCs.Observable;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.FuelPrice.impl
{
	internal class FuelPrice :
		ObservableObject,
		IFuelPrice
	{
		#region constructor
		public FuelPrice(Id<CDocument> DocumentId, Id<CPayMode> PayMode, Id<CFuelKind> FuelKind, IGkSalesFuelPriceManager SalesFuelPriceManager, ILog Log)
		{
			// Only the manager and log are checked for null; the three ids are stored as given.
			Argument.IsNotNull("SalesFuelPriceManager", SalesFuelPriceManager);
			Argument.IsNotNull("Log", Log);

			m_SalesFuelPriceManager = SalesFuelPriceManager;
			m_Log = Log;

			this.DocumentId = DocumentId;
			this.PayMode = PayMode;
			this.FuelKind = FuelKind;
			// Must come after the fields and ids are assigned, because InitFuelPrice reads them;
			// if any lookup misses, the prices keep their newly constructed Price values.
			UpdateHelper.InitFuelPrice(this);
		}
		#endregion

		#region Properties
		public Id<CDocument> DocumentId
		{
			get;
			private set;
		}
		public Id<CPayMode> PayMode
		{
			get;
			private set;
		}
		public Id<CFuelKind> FuelKind
		{
			get;
			private set;
		}
		/// <summary>
		/// Always hands out the same object, which Handle_gcSalesFuelPriceDocumentValue refills, so
		/// callers holding it see later values.
		/// </summary>
		public IPrice PriceCash
		{
			get
			{
				return m_PriceCash;
			}
		}
		public IPrice PriceNonCash
		{
			get
			{
				return m_PriceNonCash;
			}
		}
		#region @OldPriceCash:IPrice {get;}
		public IPrice OldPriceCash
		{
			get
			{
				return m_OldPriceCash;
			}
		}
		#endregion @OldPriceCash:IPrice {get;}
		#region @OldPriceNonCash:IPrice {get;}
		public IPrice OldPriceNonCash
		{
			get
			{
				return m_OldPriceNonCash;
			}
		}
		#endregion @OldPriceNonCash:IPrice {get;}
		#endregion

		#region Interface implementation
		#region IFuelPrise implementation
		#region SetPrice
		/// <summary>
		/// The true flag selects the cash price. The manager's Result is returned as is, and
		/// m_PriceCash does not change here; it changes only when an update refills it.
		/// </summary>
		public Result SetPriceCash(MeasureData<IPrice> Price)
		{
			return
				m_SalesFuelPriceManager.SetPrice(
					DocumentId,
					PayMode,
					FuelKind,
					true,
					Price);
		}
		public Result SetPriceNonCash(MeasureData<IPrice> Price)
		{
			return
				m_SalesFuelPriceManager.SetPrice(
					DocumentId,
					PayMode,
					FuelKind,
					false,
					Price);
		}
		#endregion
		#endregion
		#region IUpdatable implementation
		/// <summary>
		/// Each missing step in the chain logs a warning and returns, leaving the four prices as
		/// they were.
		/// </summary>
		public void Update(ItemsListChangedData UpdateData)
		{
			// The trace check comes first so the message is not built when tracing is off.
			if(Logs.IsTrace(m_Log) == true) Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());

			var Document = m_SalesFuelPriceManager.GetListItemById(DocumentId) as IGkFuelPriceDocument;
			if(Document == null)
			{
				Logs.Warning(m_Log, "Update for non existing FuelPriceDocument {0}", DocumentId);
				return;
			}
			var PayModeBinding = Document.GetPayModeBindingById(PayMode);
			if(PayModeBinding == null)
			{
				Logs.Warning(m_Log, "Update for non existing PayMode {0}", PayMode);
				return;
			}
			var GkFuelPrice = PayModeBinding.GetFuelPriceById(FuelKind);
			if(GkFuelPrice == null)
			{
				Logs.Warning(m_Log, "Update for non existing FuelPrice {0}", FuelKind);
				return;
			}

			switch(UpdateData.DeviceListKind)
			{
			// Only this update kind refreshes the prices; every other kind is logged and ignored.
			case gcSalesFuelPriceDocumentValue:
				UpdateHelper.Handle_gcSalesFuelPriceDocumentValue(this, GkFuelPrice);
				break;
			default:
				Logs.Warning(m_Log, "Unhandled FuelPrice update kind: {0}", UpdateData.DeviceListKind);
				break;
			}
		}
		#endregion
		#endregion

		#region UpdateHelper
		internal static class UpdateHelper
		{
			#region InitFuelPrice
			/// <summary>
			/// Unlike Update, a failed lookup returns without a warning, and the timing is logged
			/// only when all three lookups succeed.
			/// </summary>
			public static void InitFuelPrice(FuelPrice FuelPriceToUpdate)
			{
				Argument.IsNotNull("FuelPriceToUpdate", FuelPriceToUpdate);

				var initWatch = Stopwatch.StartNew();
				var Document = FuelPriceToUpdate.m_SalesFuelPriceManager.GetListItemById(FuelPriceToUpdate.DocumentId) as IGkFuelPriceDocument;
				if(Document == null)
					return;

				var PayModeBinding = Document.GetPayModeBindingById(FuelPriceToUpdate.PayMode);
				if(PayModeBinding == null)
					return;

				var GkFuelPrice = PayModeBinding.GetFuelPriceById(FuelPriceToUpdate.FuelKind);
				if(GkFuelPrice == null)
					return;

				Handle_gcSalesFuelPriceDocumentValue(FuelPriceToUpdate, GkFuelPrice);
				initWatch.Stop();
				Logs.Debug(FuelPriceToUpdate.m_Log, "{0}({1} ms)", "InitFuelPrice", initWatch.ElapsedMilliseconds);
			}
			#endregion

			#region Handle_*
			/// <summary>
			/// The Get* calls fill the existing Price objects rather than replacing them; a null
			/// argument returns early, so no event is raised.
			/// </summary>
			public static void Handle_gcSalesFuelPriceDocumentValue(FuelPrice FuelPriceToUpdate, IGkFuelPrice GkFuelPrice)
			{
				if(FuelPriceToUpdate == null || GkFuelPrice == null)
					return;

				StartWatch();
				GkFuelPrice.GetPriceCash(FuelPriceToUpdate.m_PriceCash);
				GkFuelPrice.GetPriceNonCash(FuelPriceToUpdate.m_PriceNonCash);
				GkFuelPrice.GetOldPriceCash(FuelPriceToUpdate.m_OldPriceCash);
				GkFuelPrice.GetOldPriceNonCash(FuelPriceToUpdate.m_OldPriceNonCash);
				StopWatch(FuelPriceToUpdate.m_Log, "Handle_gcSalesFuelPriceDocumentValue");
				OnHandlerCalled(new UpdateKindEventArgs(gcSalesFuelPriceDocumentValue));
			}
			#endregion

			#region HandlerCalled
			/// <summary>
			/// Carries the update kind only, so a subscriber cannot tell which FuelPrice was
			/// refreshed.
			/// </summary>
			public class UpdateKindEventArgs : EventArgs
			{
				public UpdateKindEventArgs(Int32 UpdateKind)
				{
					this.UpdateKind = UpdateKind;
				}
				public Int32 UpdateKind { get; private set; }
			}
			/// <summary>
			/// Static, so one subscription hears refreshes from every FuelPrice instance.
			/// </summary>
			internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

			private static void OnHandlerCalled(UpdateKindEventArgs E)
			{
				// Copying to a local means an unsubscribe between the check and the call cannot
				// null the handler being invoked.
				EventHandler<UpdateKindEventArgs> EventHandler = HandlerCalled;
				// The sender is null because the event is static.
				if(EventHandler != null) EventHandler(null, E);
			}
			#endregion HandlerCalled

			#region Профилировка
			/// <summary>
			/// One stopwatch for all instances, restarted by every handler call.
			/// </summary>
			private static readonly Stopwatch m_Watch = new Stopwatch();
			private static void StopWatch(ILog Log, String Message)
			{
				m_Watch.Stop();
				Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
			}
			private static void StartWatch()
			{
				m_Watch.Restart();
			}
			#endregion
		}
		#endregion

		#region Fields
		/// <summary>
		/// Matched against DeviceListKind in Update and reported as UpdateKind in HandlerCalled.
		/// </summary>
		private const Int32 gcSalesFuelPriceDocumentValue = 4122;
		private readonly IGkSalesFuelPriceManager m_SalesFuelPriceManager;
		private readonly ILog m_Log;
		/// <summary>
		/// Created once per object and never replaced; the readonly references are what make
		/// in-place refresh visible through the properties.
		/// </summary>
		private readonly Price m_PriceCash = new Price();
		private readonly Price m_PriceNonCash = new Price();
		private readonly Price m_OldPriceCash = new Price();
		private readonly Price m_OldPriceNonCash = new Price();
		#endregion
	}
}
