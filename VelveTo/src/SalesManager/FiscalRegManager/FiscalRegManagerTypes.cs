/*
 * Declares fiscal register states and the interfaces through which a fiscal register, its pay
 * types and correction-cheque data are read. IGkFiscalReg reaches a pay type either by position
 * below GetPayTypesCount or through a pointer to its pay type number. Each IGkFiscalRegPayType
 * reports its own sale and storno sums and differences. Bool return values are marshalled as one
 * byte. The Can and Is queries return a Result and pass their answer, often nullable, through an
 * IUpdatableValue holder.
 */
using System;
using CoreCs.BaseTypes;
using CoreCli;
using LibCoreCli;
using CoreCs;
using CoreCs.Units.common;
using CoreCs.Units.common.v2;
using System.Runtime.InteropServices;

namespace VelveTo.SalesManager.FiscalRegManager
{
	/// <summary>
	/// Unknown is 0, so a default value reads as Unknown. The second naming block runs from 1000 to
	/// 1007, clear of the 0 to 6 device states.
	/// </summary>
	public enum FiscalRegStates
	{
		Unknown = 0,
		FrLocked = 1,
		NotReady = 2,
		Ready = 3,
		Busy = 4,
		PaperError = 5,
		HardwareError = 6,
		// Names the ObraLix callers use.
		Active_IsPrinting = 1000,
		STATE_ERROR = 1001,
		STATE_IDLE = 1002,
		STATE_INCORRECT_ANSWER = 1003,
		STATE_IS_OFFLINE = 1004,
		STATE_ONLINE = 1005,
		STATE_OPEN_SHIFT = 1006,
		STATE_REJECTED = 1007,
	} // TFiscalRegState

	/// <summary>
	/// Values are implicit, counting up from FnOk = 0 to FnCriticalError = 5. Inserting a member
	/// anywhere but the end renumbers every member after it and changes what stored or compared
	/// numbers mean.
	/// </summary>
	public enum FiscalRegFnStates
	{
		FnOk = 0,
		FnNeedReplacement,
		FnResourceExhausted,
		FnMemoryOverflow,
		FnOfdTimeout,
		FnCriticalError
	}// TFiscalRegFnState

	public interface IGkFiscalRegPayType
	{
		Id<CFiscalReg> GetFiscalRegId(
		);

		Num<CFrPayType> GetFiscalRegPayTypeNum(
		);

		string GetName(
		);
		
		/// <summary>
		/// Marshals the bool as a single byte instead of the four-byte default, so the other side
		/// of the interop boundary must use the same size.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsLock(
			);
		
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsCash(
			);
		
		void GetSumSale(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetSumStorno(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetDiffSale(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetDiffStorno(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);
	} // IGkFiscalRegPayType

	/// <summary>
	/// Purchases and payments are read by position. PurchIndx must be below GetPurchasesCount and
	/// PayIndx below GetPaymentsCount, and each field of one purchase comes from a separate getter
	/// called with the same index.
	/// </summary>
	public interface IGkSalesFiscalChequeCorrection12Data
	{
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetIsChequeStorno();

		/// <summary>
		/// Nullable, so a correction can carry no tax system at all.
		/// </summary>
		TTaxSystem? GetTaxSystems();

		uint GetPurchasesCount();

		string GetPurchName(uint PurchIndx);
		TFnsUnitsTypes GetPurchFrUnitsTypes(uint PurchIndx);
		double GetPurchQuantity(uint PurchIndx);
		double GetPurchPrice(uint PurchIndx);
		Num<CFrTaxSection> GetPurchFrTaxSection(uint PurchIndx);

		uint GetPaymentsCount();

		double GetPaySum(uint PayIndx);
		Num<CFrPayType> GetPayFrPayType(uint PayIndx);

		string GetCorrectionReason();
		string GetCorrectedChequeFiscalFeature();
		/// <summary>
		/// Nullable, so the corrected cheque date may be absent.
		/// </summary>
		DateTime? GetCorrectedChequeDate();

		[return: MarshalAs(UnmanagedType.U1)]
		bool GetByOrder();
		string GetOrderNumber();
	} // IGkSalesFiscalChequeCorrection12Data

	public interface IGkFiscalReg
	{
		Id<CFiscalReg> GetId(
		);

		Result GetNum(
			IUpdatableValue<Num<CFiscalReg>> Value
		);

		Result GetSerialNumber(
			IUpdatableValue<string> Value
		);

		Result GetDriverProtocol(
			IUpdatableValue<TDriverProtocol?> Value
		);

		Result GetState(
			IUpdatableValue<FiscalRegStates?> Value
		);

		Result GetFrFnState(
			IUpdatableValue<FiscalRegFnStates?> Value
		);

		uint GetPayTypesCount();

		/// <summary>
		/// Declared unsafe because it takes a raw pointer to a pay type number, so callers need an
		/// unsafe context. The overload below selects a pay type by position instead.
		/// </summary>
		unsafe IGkFiscalRegPayType GetPayType(
			Num<CFrPayType> *FiscalRegPayTypeNum
		);

		IGkFiscalRegPayType GetPayType(
			uint Index
		);

		void GetSumTotalSale(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetSumTotalStorno(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetSumIncome(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetDiffIncome(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetSumOutcome(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetDiffOutcome(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetShiftPassCash(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetSumTotalCash(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetDiffTotalCash(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetSumSalesProceedsCash(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetDiffSalesProceedsCash(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetSumSalesProceedsNonCash(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetDiffSalesProceedsNonCash(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetSumSalesProceedsTotal(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);

		void GetSumShiftSalesProceedsJournal(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);
		void GetDiffShiftSalesProceeds(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);
		void GetSumUnresetableCounter(
			IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value
		);
		Result GetShiftOpenTime(
			IUpdatableValue<DateTime?> Value
		);
		Result IsShiftOpen(
			IUpdatableValue<bool?> Value
		);
		Result IsReadyForPrint(
			IUpdatableValue<bool> Value
		);

		uint GetExplicitBindingsCount();
		
		/// <summary>
		/// Any C# implementation must assign WorkPlaceId before returning, even when it returns
		/// false. Index is meant to be below GetExplicitBindingsCount.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetExplicitBinding(
			uint Index,
			out Id<CWorkPlace> WorkPlaceId
		);

		uint GetImplicitBindingsCount();
		/// <summary>
		/// Same pattern as the explicit bindings, with Index counted against
		/// GetImplicitBindingsCount.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetImplicitBinding(uint Index, out Id<CWorkPlace> WorkPlaceId);
		
		Result IsMyWorkPlaceExplicitBinding(
			IUpdatableValue<bool?> Value
		);

		Result IsMyWorkPlaceImplicitBinding(
			IUpdatableValue<bool?> Value
		);

		// Запросить команды, которые ККМ может сейчас 
		// выполнить.
		Result GetCurrentState(
			IUpdatableValue<Result?> Value
		);

		/// <summary>
		/// The answer is a nullable Result rather than a plain yes or no, and it is separate from
		/// the Result this call returns. The other Can queries follow the same shape.
		/// </summary>
		Result CanZReport(
			IUpdatableValue<Result?> Value
		);
		
		Result CanXReport(
			IUpdatableValue<Result?> Value
		);

		Result CanStatusReport(
			IUpdatableValue<Result?> Value
		);

		Result CanUnlockFr(
			IUpdatableValue<Result?> Value
		);
		
		Result CanOpenShift(
			IUpdatableValue<Result?> Value
		);

		Result CanMoneyIncome(
			IUpdatableValue<Result?> Value
		);
		
		Result CanMoneyOutcome(
	IUpdatableValue<Result?> Value
		);

		Result CanPrintFreeCheque(
	IUpdatableValue<Result?> Value
		);

		Result CanPrintCorrectionCheque(
			IUpdatableValue<Result?> Value
		);

		/// <summary>
		/// Uses a non-nullable bool holder, unlike the nullable OFD and binding queries, so this
		/// answer cannot be null.
		/// </summary>
		Result IsOpenBoxSupported(
			IUpdatableValue<bool> Value
		);

		Result IsRepeatChequeSupported(
			IUpdatableValue<bool> Value
		);
		
		Result IsOfdCompatible(
			IUpdatableValue<bool?> Value
		);

		/// <summary>
		/// Nullable, so this answer can be null as well as true or false.
		/// IsOfdFfdVersion12AndHigher uses the same shape.
		/// </summary>
		Result IsOfdFfdVersion105AndHigher(
			IUpdatableValue<bool?> Value
		);

		Result IsOfdFfdVersion12AndHigher(
			IUpdatableValue<bool?> Value
		);

		Result GetFfdVersion(
			IUpdatableValue<TFfdVersions?> Value
		);

		/// <summary>
		/// A nullable count, so the number of fiscal-storage documents can be null as well as zero.
		/// </summary>
		Result GetOfdFnDocumentCount(
			IUpdatableValue<uint?> Value
		);

		Result GetOfdFirstDocumentDate(
			IUpdatableValue<DateTime?> Value
		);
		
		// IsOsn describes state of taxation system of fr - ossn taxation system
		Result IsOsn(
			IUpdatableValue<bool?> Value
		);

		// IsUsnInc describes state of taxation system of fr - usn income taxation system
		Result IsUsnInc(
			IUpdatableValue<bool?> Value
		);
			
		// IsUsnIncOut describes state of taxation system of fr - usn income and outcome taxation system
		Result IsUsnIncOut(
			IUpdatableValue<bool?> Value
		);

		// IsEnvd describes state of taxation system of fr - single tax on imputed income taxation system
		Result IsEnvd(
			IUpdatableValue<bool?> Value
		);

		// IsEsn describes state of taxation system of fr - single agricultural tax taxation system
		Result IsEsn(
			IUpdatableValue<bool?> Value
		);
		
		// IsPsn describes state of taxation system of fr - tax of the simple taxation system taxation system
		Result IsPsn(
			IUpdatableValue<bool?> Value
		);
	} // IGkFiscalReg
}
