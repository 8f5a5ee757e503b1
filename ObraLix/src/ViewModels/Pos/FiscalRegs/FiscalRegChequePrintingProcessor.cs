/*
 * Prints fiscal cheques (free, correction 105 and correction 12) through a fiscal register and
 * reports each outcome by raising ChequePrintingFinished and clearing IsPrinting. Each Print
 * method calls the register directly. On failure the result is raised on the dispatcher; otherwise
 * ProcessChequePrinting runs there with the returned basket id. That step looks the basket up,
 * optionally hands it to the notifications handler, then either reads the last cheque's status at
 * once or waits for the basket's IsActive to change. Only one basket and its request data are
 * watched at a time, in m_WaitingBasket and m_WaitingChequeData.
 */
using System;
using System.Diagnostics;
using System.Linq;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.BasketManager;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Sales;
using ObraLix.ViewModels.Pos.Sales.Basket;
using Catel;

namespace ObraLix.ViewModels.Pos.FiscalRegs {

	/// <summary>
	/// Процессор печати чеков.
	/// Обеспечивает:
	///  - Печать чеков
	///  - Обработку статусов чеков
	///  - Сообщение о результатах печати всем подписчикам
	/// Не обеспечивает:
	///  - Защиту от множественного вызова
	/// </summary>

	// WARNING! It is expected that this class will be used as a property in a view model so it should be have
	// strong reference to BasketManager!

	internal class FiscalRegChequePrintingProcessor : IFiscalRegChequePrintingProcessor, IDisposable {

		/// <summary>
		/// Simple: only make cheque printing.
		/// In this mode basket can not be used as a way to track when printing of
		/// a cheque is done and if it was successful.
		/// IsPrinting and IChequePrintingProcessor.ChequePrintingDone can be
		/// used as a universal source of notifications. 
		/// </summary>
		public static FiscalRegChequePrintingProcessor CreateSimple(
			IFiscalReg FiscalReg,
			ISalesBasketManager BasketManager,
			IDispatcherService DispatcherService,
			ILog Log)
		{
			// A null notifications handler makes ProcessChequePrinting skip SetBasketProcessing,
			// so completion is visible only through IsPrinting and ChequePrintingFinished.
			return new FiscalRegChequePrintingProcessor(FiscalReg, BasketManager, null, DispatcherService, Log);
		}

		/// <summary>
		/// With notifications support.
		/// This mode assumes that the client will watch for basket notifications
		/// (via BasketNotificationsHandler.SetBasketProcessing).
		/// In this mode each cheque printing starts a new basket notification processing.
		/// Only the last one is used so if a cheque is printed from basket notifications, the previous
		/// basket notification processing will be stopped. 
		/// </summary>
		public static FiscalRegChequePrintingProcessor CreateWithNotificationsSupport(
			IFiscalReg FiscalReg,
			ISalesBasketManager BasketManager,
			IBasketNotificationsHandler BasketNotificationsHandler,
			IDispatcherService DispatcherService,
			ILog Log)
		{
			return new FiscalRegChequePrintingProcessor(FiscalReg, BasketManager, BasketNotificationsHandler, DispatcherService, Log);
		}

		private FiscalRegChequePrintingProcessor(
			IFiscalReg FiscalReg,
			ISalesBasketManager BasketManager,
			IBasketNotificationsHandler BasketNotificationsHandler,
			IDispatcherService DispatcherService,
			ILog Log)
		{
			// The notifications handler may be null in simple mode, but the register and basket
			// manager must be supplied.
			Argument.IsNotNull("FiscalReg", FiscalReg);
			Argument.IsNotNull("BasketManager", BasketManager);
			
			m_FiscalReg = FiscalReg;
			// The id is cached once so every ChequeData built later carries the register it was
			// printed on.
			m_FiscalRegId = FiscalReg.Id;
			m_BasketManager = BasketManager;
			m_BasketNotificationsHandler = BasketNotificationsHandler;
			m_DispatcherService = DispatcherService;
			m_Log = Log;
		}

		/// <summary>
		/// Set to true when a basket is taken up in ProcessChequePrinting and back to false only by
		/// RaiseChequePrintingResult.
		/// </summary>
		private readonly DispatcherEditableValue<bool> m_IsPrinting = new DispatcherEditableValue<bool>();
		public IValue<bool> IsPrinting { get { return m_IsPrinting; } }

		public event EventHandler<ChequePrintingResultEventArgs> ChequePrintingFinished;
		protected virtual void OnChequePrintingFinished(ChequePrintingResultEventArgs E)
		{
			// Copying the delegate to a local first means a handler removed between the null check
			// and the call cannot cause a null reference.
			EventHandler<ChequePrintingResultEventArgs> handler = ChequePrintingFinished;
			if (handler != null) handler(this, E);
		}

		public CoreCli.Result PrintFreeCheque(MeasureData<ISum> SumData, Id<CPayMode> PayModeId, Num<CFrTaxSection> TaxSectionNum,
			TTaxSystem? TaxSystem, TFnsSellItemTypes? SellItemType, string CardNumber, string PurchaseName,
			string Comment, string BarCode, string IkpuCode, string PackCode, string OwnerCode, string InnCode)
		{
			using (m_Log.TraceRegion("PrintFreeCheque()"))
			{
				// The data is built before the register call so the same object reaches the result
				// event on both the failure path and the watched path.
				FreeChequeData chequeData = new FreeChequeData(m_FiscalRegId, SumData, PayModeId, TaxSectionNum);

				Id<CBasket> basketId;
				var res = m_FiscalReg.PrintFreeCheque(SumData, PayModeId, TaxSectionNum, TaxSystem, SellItemType, CardNumber,
					PurchaseName, Comment, BarCode, IkpuCode, PackCode, OwnerCode, InnCode, out basketId);
				if (!res)
				{
					if (m_Log.IsTrace())
					{
						m_Log.Trace("PrintCheque() - FAILED: {0}", res);
					}

					// Failures are raised through the dispatcher so subscribers receive them on
					// the same thread as results found later by watching.
					m_DispatcherService.Invoke(() => { RaiseChequePrintingResult(res, chequeData); });
					return res;
				}

				if (m_Log.IsTrace())
				{
					m_Log.Trace("PrintCheque() - Started. Basket id: {0}", basketId);
				}
				// basketId is used only after a successful call; processing and any watching then
				// continue on the dispatcher.
				m_DispatcherService.Invoke(() => { ProcessChequePrinting(basketId, chequeData); });
				return res;
			}
		}

		/// <summary>
		/// Follows the same sequence as PrintFreeCheque: register call, dispatched failure result,
		/// or dispatched basket processing.
		/// </summary>
		public CoreCli.Result PrintCorrection105Cheque(Num<CFrPayType> PayTypeNum, Num<CFrTaxSection> TaxSectionNum,
			TTaxSystem? TaxSystem, bool IsCorrIncome, MeasureData<ISum> SumData, string CorrectionReason,
			bool IsByOrder, string OrderNumber, DateTime OrderDate)
		{
			using (m_Log.TraceRegion("PrintCorrection105Cheque()"))
			{
				Correction105ChequeData chequeData = new Correction105ChequeData(m_FiscalRegId, PayTypeNum,
					TaxSectionNum, SumData, CorrectionReason, IsByOrder, OrderNumber, OrderDate);

				Id<CBasket> basketId;
				var res = m_FiscalReg.PrintCorrection105Cheque(PayTypeNum, TaxSectionNum, TaxSystem, IsCorrIncome,
					SumData, CorrectionReason, IsByOrder, OrderNumber, OrderDate, out basketId);
				if (!res)
				{
					if (m_Log.IsTrace())
					{
						m_Log.Trace("PrintCheque() - FAILED: {0}", res);
					}

					m_DispatcherService.Invoke(() => { RaiseChequePrintingResult(res, chequeData); });
					return res;
				}

				if (m_Log.IsTrace())
				{
					m_Log.Trace("PrintCheque() - Started. Basket id: {0}", basketId);
				}
				m_DispatcherService.Invoke(() => { ProcessChequePrinting(basketId, chequeData); });
				return res;
			}
		}

		/// <summary>
		/// Same sequence as PrintFreeCheque, with the whole correction data object stored as the
		/// request data.
		/// </summary>
		public CoreCli.Result PrintCorrection12Cheque(IGkSalesFiscalChequeCorrection12Data ChequeCorrection12Data)
		{
			using (m_Log.TraceRegion("PrintCorrection12Cheque()"))
			{
				Correction12ChequeData chequeData = new Correction12ChequeData(m_FiscalRegId, ChequeCorrection12Data);

				Id<CBasket> basketId;
				var res = m_FiscalReg.PrintCorrection12Cheque(ChequeCorrection12Data, out basketId);
				if (!res)
				{
					if (m_Log.IsTrace())
					{
						m_Log.Trace("PrintCheque() - FAILED: {0}", res);
					}

					m_DispatcherService.Invoke(() => { RaiseChequePrintingResult(res, chequeData); });
					return res;
				}

				if (m_Log.IsTrace())
				{
					m_Log.Trace("PrintCheque() - Started. Basket id: {0}", basketId);
				}
				m_DispatcherService.Invoke(() => { ProcessChequePrinting(basketId, chequeData); });
				return res;
			}
		}

		private void ProcessChequePrinting(Id<CBasket> BasketId, ChequeData Data)
		{
			using (m_Log.TraceRegion("ProcessChequePrinting()"))
			{
				// If an earlier print is still marked as printing, its watch is dropped without a
				// result, so only the newest basket is followed.
				if (IsPrinting.Value)
				{
					StopWatchForPrinting();
				}
				SetIsPrinting(true);

				// NOTE: With basket we can understand:
				// - Is basket closed (GK result != Processing).
				//   Because GK result Processing can be for unclosed baskets as well. Such basket can't produce new chequese.
				// - Last cheque (by DocNum) result: if printing result is null we need to watch for updates,
				//   if it's not null printing is done.

				var basket = m_BasketManager.FindItem(BasketId);
				// An unknown basket id ends the print at once with Basket_InvalidId, which also
				// clears IsPrinting.
				if (basket == null)
				{
					RaiseChequePrintingResult(GkResult.Basket_InvalidId, Data);
					return;
				}

				if (m_BasketNotificationsHandler != null)
				{
					if (m_Log.IsTrace())
					{
						m_Log.Trace("Start notifications listener.");
					}
					// In notifications mode the handler is switched to this basket before its
					// status is checked, and its presentation is refreshed.
					m_BasketNotificationsHandler.SetBasketProcessing(basket);
					m_BasketNotificationsHandler.UpdateNotificationPresentation();
				}

				// An inactive basket can be judged now from its last cheque. An active one is
				// still working, so the code waits for its IsActive flag to change.
				if (!basket.IsActive.GetVal())
				{
					m_Log.Trace("Basket is not active.");
					ProcessPrintingResult(basket, Data);
				}
				else
				{
					m_Log.Trace("Basket is active.");
					WatchForPrintingDone(basket, Data);
				}
			}
		}

		/// <returns>If printing done</returns>
		private bool ProcessPrintingResult(IBasket Basket, ChequeData Data)
		{
			// A basket with no cheques counts as finished and is reported as
			// Sales_CheckStatusPrinting.
			if (Basket.Cheques.Count < 1)
			{
				m_Log.Warning("ProcessPrintingResult() - No cheques. Stop watching for updates.");
				RaiseChequePrintingResult(GkResult.Sales_CheckStatusPrinting, Data);
				return true;
			}

			// Only the last cheque decides the result; with three cheques in the basket, the third
			// one's status is used.
			var cheque = Basket.Cheques.Last();
			m_Log.Trace("ProcessPrintingResult() - Cheque #{0}", cheque.DocNum.GetVal());

			switch (cheque.ChequeStatus.GetVal())
			{
				// Opened and Pending both end the print as Success.
				case TChequeStatus.Opened:
				case TChequeStatus.Pending:
					m_Log.Trace("ProcessPrintingResult() - Cheque done: {0}.", cheque.ChequeStatus.GetVal());
					RaiseChequePrintingResult(GkResult.Success, Data);
					return true;
				case TChequeStatus.ChequeFailed:
					m_Log.Trace("ProcessPrintingResult() - Cheque printing failed.");
					// The cheque's own error code becomes the reported result.
					RaiseChequePrintingResult(cheque.ErrorCode.GetVal(), Data);
					return true;
				// Closed is the only status that returns false. It stores the basket and data and
				// subscribes to this cheque's status, so the caller keeps waiting.
				case TChequeStatus.Closed:
					m_Log.Trace("ProcessPrintingResult() - Basket closed but cheque is still printing, waiting for cheque status changes");
					// Cheque is printing, basket is not active - wait for cheque status changes
					m_WaitingBasket = Basket;
					m_WaitingChequeData = Data;
					cheque.ChequeStatus.ValueChanged += ChequeStatusOnValueChanged;
					return false;
				default:
					m_Log.Warning("ProcessPrintingResult() - Cheque is not printing, but status is strange: {0}.", cheque.ChequeStatus.GetVal());
					RaiseChequePrintingResult(GkResult.Sales_CheckStatusPrinting, Data);
					return true;
			}
		}

		/// <summary>
		/// The handler removes itself before doing anything else, so one status change triggers it
		/// once. It then evaluates the stored basket again and clears the watch state.
		/// </summary>
		private void ChequeStatusOnValueChanged(object Sender, EventArgs Args)
		{
			(Sender as IValue<TChequeStatus>).ValueChanged -= ChequeStatusOnValueChanged;

			ProcessPrintingResult(m_WaitingBasket, m_WaitingChequeData);

			StopWatchForPrinting();
		}

		private void WatchForPrintingDone(IBasket Basket, ChequeData Data)
		{
			// Releasing a basket that is still watched first keeps at most one IsActive
			// subscription in place.
			if (m_WaitingBasket != null)
			{
				StopWatchForPrinting();
			}

			m_WaitingChequeData = Data;
			m_WaitingBasket = Basket;
			m_WaitingBasket.IsActive.ValueChanged += IsBasketActiveOnValueChanged;

			m_Log.Trace("WatchForPrintingDone() - Basket: {0}.", m_WaitingBasket.Id);
		}

		private void StopWatchForPrinting()
		{
			// When nothing is being watched this returns at once. Otherwise it detaches the
			// IsActive handler and clears both stored fields, so later changes on that basket are
			// ignored.
			if (m_WaitingBasket == null)
			{
				return;
			}
			m_Log.Trace("StopWatchForPrinting() - Basket: {0}.", m_WaitingBasket.Id);
			m_WaitingBasket.IsActive.ValueChanged -= IsBasketActiveOnValueChanged;
			m_WaitingBasket = null;
			m_WaitingChequeData = null;
		}

		private void IsBasketActiveOnValueChanged(object Sender, EventArgs Args)
		{
			// This runs on any IsActive change. The watch stays in place only when
			// ProcessPrintingResult returns false, which happens for a Closed cheque.
			if (ProcessPrintingResult(m_WaitingBasket, m_WaitingChequeData))
			{
				StopWatchForPrinting();
			}
		}

		private void RaiseChequePrintingResult(CoreCli.Result Res, ChequeData Data)
		{
			var args = new ChequePrintingResultEventArgs(Res, Data);
			// Subscribers are notified before IsPrinting drops to false, so an event handler still
			// sees IsPrinting as true.
			OnChequePrintingFinished(args);
			SetIsPrinting(false);
		}

		public void Dispose()
		{
			// Detaching the IsActive handler removes the basket value's reference to this
			// processor through that event.
			if (m_WaitingBasket != null)
			{
				m_WaitingBasket.IsActive.ValueChanged -= IsBasketActiveOnValueChanged;
			}
		}

		private void SetIsPrinting(bool IsPrinting)
		{
			m_Log.Trace("SetIsPrinting() - {0}", IsPrinting);
			m_IsPrinting.Value = IsPrinting;
		}

		private readonly Id<CFiscalReg> m_FiscalRegId;

		private readonly IFiscalReg m_FiscalReg;
		private readonly ISalesBasketManager m_BasketManager;
		private readonly IBasketNotificationsHandler m_BasketNotificationsHandler;
		private readonly IDispatcherService m_DispatcherService;
		private readonly ILog m_Log;

		private ChequeData m_WaitingChequeData;
		private IBasket m_WaitingBasket;
	}

	/// <summary>
	/// Request data returned with each result so subscribers can tell which print a result belongs
	/// to. The base records the register, and subclasses add the arguments of each cheque kind.
	/// </summary>
	internal class ChequeData
	{
		public ChequeData(Id<CFiscalReg> FiscalRegId)
		{
			this.FiscalRegId = FiscalRegId;
		}

		public Id<CFiscalReg> FiscalRegId { get; private set; }
	}

	internal class FreeChequeData : ChequeData
	{
		public FreeChequeData(Id<CFiscalReg> FiscalRegId, MeasureData<ISum> SumData, Id<CPayMode> PayModeId, Num<CFrTaxSection> TaxSectionNum) : base(FiscalRegId)
		{
			this.SumData = SumData;
			this.PayModeId = PayModeId;
			this.TaxSectionNum = TaxSectionNum;
		}

		public MeasureData<ISum> SumData { get; private set; }
		public Id<CPayMode> PayModeId { get; private set; }
		public Num<CFrTaxSection> TaxSectionNum { get; private set; }
	}

	internal class Correction105ChequeData : ChequeData
	{
		public Correction105ChequeData(Id<CFiscalReg> FiscalRegId, Num<CFrPayType> PayTypeNum,
			Num<CFrTaxSection> TaxSectionNum, MeasureData<ISum> SumData, string CorrectionReason,
			bool IsByOrder, string OrderNumber, DateTime OrderDate) : base(FiscalRegId)
		{
			this.PayTypeNum = PayTypeNum;
			this.TaxSectionNum = TaxSectionNum;
			this.SumData = SumData;
			this.CorrectionReason = CorrectionReason;
			this.IsByOrder = IsByOrder;
			this.OrderNumber = OrderNumber;
			this.OrderDate = OrderDate;
		}

		public Num<CFrPayType> PayTypeNum { get; private set; }
		public Num<CFrTaxSection> TaxSectionNum { get; private set; }
		public MeasureData<ISum> SumData { get; private set; }
		public string CorrectionReason { get; private set; }
		public bool IsByOrder { get; private set; }
		public string OrderNumber { get; private set; }
		public DateTime OrderDate { get; private set; }
	}

	internal class Correction12ChequeData : ChequeData
	{
		public Correction12ChequeData(Id<CFiscalReg> FiscalRegId, IGkSalesFiscalChequeCorrection12Data ChequeCorrection12Data) : base(FiscalRegId)
		{
			this.ChequeCorrection12Data = ChequeCorrection12Data;
		}

		public IGkSalesFiscalChequeCorrection12Data ChequeCorrection12Data { get; private set; }
	}

	/// <summary>
	/// Event payload pairing the result (from the register call, the basket lookup or the cheque
	/// status) with the request data of that print.
	/// </summary>
	internal class ChequePrintingResultEventArgs : EventArgs
	{
		public ChequePrintingResultEventArgs(CoreCli.Result Res, ChequeData Data)
		{
			m_Res = Res;
			m_Data = Data;
		}

		public CoreCli.Result Res { get { return m_Res; } }
		public ChequeData Data { get { return m_Data; } }

		private readonly CoreCli.Result m_Res;
		private readonly ChequeData m_Data;
	}
}
