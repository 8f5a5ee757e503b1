/*
 * Takes a snapshot of a correction cheque. The constructor of FiscalRegCorrection12ChequeData
 * copies every header field from a source IGkSalesFiscalChequeCorrection12Data into its own
 * properties, and copies each purchase and payment into a list by index. It keeps the IFiscalReg
 * it was given and implements the same interface over the copied data, so it can stand in for the
 * source. Indexed getters compare the index with the list count and return a fallback value
 * instead of throwing. Copies of these structs share the same List instances.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.FiscalReg;

namespace ObraLix.ViewModels.Pos.FiscalRegs
{
	/// <summary>
	/// One copied purchase row. The chained this() is required because a struct constructor must
	/// have all fields assigned before it calls auto-property setters.
	/// </summary>
	internal struct FiscalRegCorrection12ChequeDataPurchase
	{
		public FiscalRegCorrection12ChequeDataPurchase(IGkSalesFiscalChequeCorrection12Data ChequeCorrection12Data, uint PurchIndx)
			: this()
		{
			PurchName = ChequeCorrection12Data.GetPurchName(PurchIndx);
			PurchFrUnitsType = ChequeCorrection12Data.GetPurchFrUnitsTypes(PurchIndx);
			PurchQuantity = ChequeCorrection12Data.GetPurchQuantity(PurchIndx);
			PurchPrice = ChequeCorrection12Data.GetPurchPrice(PurchIndx);
			PurchTaxSection = ChequeCorrection12Data.GetPurchFrTaxSection(PurchIndx);
		}

		public String PurchName { get; private set; }
		public TFnsUnitsTypes PurchFrUnitsType { get; private set; }
		public Double PurchQuantity { get; private set; }
		public Double PurchPrice { get; private set; }
		public Num<CFrTaxSection> PurchTaxSection { get; private set; }
	}

	/// <summary>
	/// One copied payment row: its sum and pay type number, read at PayIndx.
	/// </summary>
	internal struct FiscalRegCorrection12ChequeDataPayment
	{
		public FiscalRegCorrection12ChequeDataPayment(IGkSalesFiscalChequeCorrection12Data ChequeCorrection12Data, uint PayIndx)
			: this()
		{
			PaySum = ChequeCorrection12Data.GetPaySum(PayIndx);
			PayTypeNum = ChequeCorrection12Data.GetPayFrPayType(PayIndx);
		}

		public double PaySum { get; private set; }
		public Num<CFrPayType> PayTypeNum { get; private set; }
	}

	/// <summary>
	/// The count getters report the sizes of the copied lists, so the indexed getters' bounds
	/// follow what the constructor read.
	/// </summary>
	internal struct FiscalRegCorrection12ChequeData : IGkSalesFiscalChequeCorrection12Data
	{
		public FiscalRegCorrection12ChequeData(IFiscalReg FiscalReg, IGkSalesFiscalChequeCorrection12Data ChequeCorrection12Data)
			: this()
		{
			this.FiscalReg = FiscalReg;
			// The lists must exist before the loops below add to them; with zero purchases or
			// payments they stay empty.
			Purchases = new List<FiscalRegCorrection12ChequeDataPurchase>();
			Payments = new List<FiscalRegCorrection12ChequeDataPayment>();
			IsChequeStorno = ChequeCorrection12Data.GetIsChequeStorno();
			TaxSystem = ChequeCorrection12Data.GetTaxSystems();
			CorrectionReason = ChequeCorrection12Data.GetCorrectionReason();
			CorrectedChequeFiscalFeature = ChequeCorrection12Data.GetCorrectedChequeFiscalFeature();
			CorrectedChequeDate = ChequeCorrection12Data.GetCorrectedChequeDate();
			IsByOrder = ChequeCorrection12Data.GetByOrder();
			OrderNumber = ChequeCorrection12Data.GetOrderNumber();
			// The source count is re-read on each pass. For example, a source reporting 3
			// purchases gives rows read at indices 0, 1 and 2, each through five getters.
			for (uint PurchIndx = 0; PurchIndx < ChequeCorrection12Data.GetPurchasesCount(); PurchIndx++)
			{
				Purchases.Add(new FiscalRegCorrection12ChequeDataPurchase(ChequeCorrection12Data, PurchIndx));
			}
			for (uint PayIndx = 0; PayIndx < ChequeCorrection12Data.GetPaymentsCount(); PayIndx++)
			{
				Payments.Add(new FiscalRegCorrection12ChequeDataPayment(ChequeCorrection12Data, PayIndx));
			}
		}

		public IFiscalReg FiscalReg { get; private set; }
		public bool IsChequeStorno { get; private set; }
		public TTaxSystem? TaxSystem { get; private set; }
		public String CorrectionReason { get; private set; }
		public String CorrectedChequeFiscalFeature { get; private set; }
		public DateTime? CorrectedChequeDate { get; private set; }
		public bool IsByOrder { get; private set; }
		public String OrderNumber { get; private set; }
		public IList<FiscalRegCorrection12ChequeDataPurchase> Purchases { get; private set; }
		public IList<FiscalRegCorrection12ChequeDataPayment> Payments { get; private set; }



		public bool GetIsChequeStorno()
		{
			return IsChequeStorno;
		}

		/// <summary>
		/// Explicit interface implementation: callers holding the struct type read the public
		/// TaxSystem property instead.
		/// </summary>
		TTaxSystem? IGkSalesFiscalChequeCorrection12Data.GetTaxSystems()
		{
			return TaxSystem;
		}

		public uint GetPurchasesCount()
		{
			return (uint) Purchases.Count;
		}

		public String GetPurchName(uint PurchIndx)
		{
			// For example, with 2 purchases, index 2 returns "" and index 1 returns
			// Purchases[1].PurchName; the int cast cannot overflow because the index is below an
			// int Count.
			if (PurchIndx >= GetPurchasesCount())
				return String.Empty;
			return Purchases[(int) PurchIndx].PurchName;
		}

		public TFnsUnitsTypes GetPurchFrUnitsTypes(uint PurchIndx)
		{
			// Out of range returns QUAN_PURE, the same value the units list generator is called
			// with.
			if (PurchIndx >= GetPurchasesCount())
				return TFnsUnitsTypes.QUAN_PURE;
			return Purchases[(int) PurchIndx].PurchFrUnitsType;
		}

		public double GetPurchQuantity(uint PurchIndx)
		{
			if (PurchIndx >= GetPurchasesCount())
				return 0d;
			return Purchases[(int) PurchIndx].PurchQuantity;
		}

		public double GetPurchPrice(uint PurchIndx)
		{
			if (PurchIndx >= GetPurchasesCount())
				return 0d;
			return Purchases[(int) PurchIndx].PurchPrice;
		}

		public Num<CFrTaxSection> GetPurchFrTaxSection(uint PurchIndx)
		{
			// Out of range returns Invalid rather than a real section number.
			if (PurchIndx >= GetPurchasesCount())
				return Num<CFrTaxSection>.Invalid;
			return Purchases[(int) PurchIndx].PurchTaxSection;
		}

		public uint GetPaymentsCount()
		{
			return (uint) Payments.Count;
		}

		public double GetPaySum(uint PayIndx)
		{
			// Out of range gives a zero sum; for example, index 0 on an empty payment list returns
			// 0.
			if (PayIndx >= GetPaymentsCount())
				return 0d;
			return Payments[(int) PayIndx].PaySum;
		}

		public Num<CFrPayType> GetPayFrPayType(uint PayIndx)
		{
			// Out of range returns Invalid, as for tax sections.
			if (PayIndx >= GetPaymentsCount())
				return Num<CFrPayType>.Invalid;
			return Payments[(int) PayIndx].PayTypeNum;
		}


		public String GetCorrectionReason()
		{
			return CorrectionReason;
		}

		public String GetCorrectedChequeFiscalFeature()
		{
			return CorrectedChequeFiscalFeature;
		}

		/// <summary>
		/// Explicit like GetTaxSystems; the public CorrectedChequeDate property gives the same
		/// value.
		/// </summary>
		DateTime? IGkSalesFiscalChequeCorrection12Data.GetCorrectedChequeDate()
		{
			return CorrectedChequeDate;
		}

		public bool GetByOrder()
		{
			return IsByOrder;
		}

		public String GetOrderNumber()
		{
			return OrderNumber;
		}
	}
}
