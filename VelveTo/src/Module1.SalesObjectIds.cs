/*
 * Builds, copies and tags eight-byte identifier records for sales-side device and object types,
 * working only through raw pointers. Each Init routine zeroes both 32-bit words, packs the type's
 * kind number shifted left by one into bits 1 through 13 of the second word, clears bits 0 and 14
 * through 26, and then passes the record and the caller's value to a per-type setter. Where a
 * Get...Kind method exists for the same type, it returns the number its Init packs, so the stored
 * field and the constant agree. The Copy routines duplicate both words verbatim, the Assign...Base
 * routines hand off to per-type copy helpers, and the Release and Finish routines have empty
 * bodies.
 */
using System.Runtime.CompilerServices;

internal partial class Module1
{
	/// <summary>
	/// Returns the fixed kind number 1202. Like every Get...Kind method here, it takes no record
	/// and reads no state, so it can be called before any record exists.
	/// </summary>
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetBarcodeCollectorKind()
	{
		return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1202;
	}
	/// <summary>
	/// Copies the record as two 32-bit words, first the word at offset 0 and then the word at
	/// offset 4, and returns dest so the call can be chained. Both pointers must address at least
	/// eight bytes. When dest equals src, each word is read and then written back, so the record is
	/// unchanged.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.CIdCardReader* CopyCardReader(Selsavio.GkTypes.CIdCardReader* dest, Selsavio.GkTypes.CIdCardReader* src)
	{
		*(int*)dest = *(int*)src;
		// srcHigh points four bytes in, at the second word. It keeps the record's pointer type,
		// but only the four bytes at that position are read through it.
		Selsavio.GkTypes.CIdCardReader* srcHigh = (Selsavio.GkTypes.CIdCardReader*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseCardReader(Selsavio.GkTypes.CIdCardReader* obj)
	{
	}
	/// <summary>
	/// Builds the header before the value is set. Both words are zeroed first, so the masked writes
	/// start from zero. &amp; -13971 is &amp; ~0x3692, and 0x3692 | 2412 (0x096C) gives 0x3FFE, so
	/// that pair overwrites bits 1 to 13 with 2412, which is 1206 &lt;&lt; 1, the number
	/// GetBillAcceptorKind returns. &amp; -134201345 is &amp; ~0x07FFC000, which clears bits 14 to
	/// 26. The final &amp; -2 clears bit 0.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdBillAcceptor* InitBillAcceptor(Selsavio.GkTypes.CIdBillAcceptor* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13971 | 2412;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		// The setter runs only after the header bits are in place, and it receives the record
		// reinterpreted as BillAcceptorSettings. What it writes into the record is decided by that
		// setter, not here.
		SetMeasureSevenValue((Selsavio.GkTypes.BillAcceptorSettings*)obj, Val);
		// Returning obj lets the caller initialise a record and use its pointer in a single
		// expression. Every Init routine below follows the same pattern.
		return obj;
	}
	/// <summary>
	/// Returns 1206, the value InitBillAcceptor stores doubled (2412) in bits 1 to 13 of the second
	/// word.
	/// </summary>
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetBillAcceptorKind()
	{
		return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1206;
	}
	/// <summary>
	/// Uses the same steps as InitBillAcceptor with a different kind. ~13968 is ~0x3690, and 0x3690
	/// | 2414 (0x096E) gives 0x3FFE again, so bits 1 to 13 receive 2414, which is 1207 &lt;&lt; 1.
	/// The 13-bit field can hold kinds up to 8191 without spilling into bit 14.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdPinPad* InitPinPad(Selsavio.GkTypes.CIdPinPad* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13969 | 2414;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		// The value is set through the record viewed as DacValue, after the kind bits are written.
		SetMeasureNineValue((Selsavio.GkTypes.DacValue*)obj, Val);
		return obj;
	}
	/// <summary>
	/// Returns 1207, the same number that InitPinPad packs as 2414.
	/// </summary>
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetPinPadKind()
	{
		return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1207;
	}
	/// <summary>
	/// Uses the same header steps as the other Init routines. 2416 is 1208 &lt;&lt; 1 and matches
	/// GetUnitControllerKind, and the clear mask ~13966 together with 2416 again covers exactly
	/// 0x3FFE.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdUnitController* InitUnitController(Selsavio.GkTypes.CIdUnitController* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13967 | 2416;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		// The value goes through the record viewed as FlagRecordTau.
		SetMeasureElevenValue((Selsavio.GkTypes.FlagRecordTau*)obj, Val);
		return obj;
	}
	/// <summary>
	/// Has an empty body, so calling it leaves the record and its memory untouched. The caller
	/// still owns the storage.
	/// </summary>
	internal static unsafe void ReleaseUnitController(Selsavio.GkTypes.CIdUnitController* obj)
	{
	}
	/// <summary>
	/// Returns 1208, which InitUnitController stores as 2416.
	/// </summary>
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetUnitControllerKind()
	{
		return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1208;
	}
	/// <summary>
	/// Has an empty body. Calling it changes neither word of the record.
	/// </summary>
	internal static unsafe void FinishUnitController(Selsavio.GkTypes.CIdUnitController* obj)
	{
	}
	/// <summary>
	/// Uses the same two-word copy as CopyCardReader: eight bytes are copied in order and dest is
	/// returned.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.CIdMobilePayTransport* CopyMobilePayTransport(Selsavio.GkTypes.CIdMobilePayTransport* dest, Selsavio.GkTypes.CIdMobilePayTransport* src)
	{
		*(int*)dest = *(int*)src;
		Selsavio.GkTypes.CIdMobilePayTransport* srcHigh = (Selsavio.GkTypes.CIdMobilePayTransport*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseMobilePayTransport(Selsavio.GkTypes.CIdMobilePayTransport* obj)
	{
	}
	/// <summary>
	/// Packs 2420, which is 1210 &lt;&lt; 1, into bits 1 to 13 of the second word before calling
	/// the setter. The pattern matches the other Init routines.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdTsTerminal* InitTsTerminal(Selsavio.GkTypes.CIdTsTerminal* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13963 | 2420;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		// The value is applied through the record viewed as FlagRecordPhi.
		SetMeasureFourteenValue((Selsavio.GkTypes.FlagRecordPhi*)obj, Val);
		return obj;
	}
	/// <summary>
	/// Returns 1210, half of the 2420 that InitTsTerminal packs.
	/// </summary>
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetTsTerminalKind()
	{
		return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1210;
	}
	/// <summary>
	/// Does not copy words itself. It reinterprets both records as FlagRecordPsi, lets
	/// CopyMeasureFifteen do the copy, and returns dest for chaining.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdPayMode* AssignPayModeBase(Selsavio.GkTypes.CIdPayMode* dest, Selsavio.GkTypes.CIdPayMode* src)
	{
		// How many bytes are copied depends on CopyMeasureFifteen's handling of FlagRecordPsi, not
		// on the CIdPayMode type.
		CopyMeasureFifteen((Selsavio.GkTypes.FlagRecordPsi*)dest, (Selsavio.GkTypes.FlagRecordPsi*)src);
		return dest;
	}
	/// <summary>
	/// Uses the same header steps. ~13778 is ~0x35D2, and 0x35D2 | 2604 (0x0A2C) gives 0x3FFE, so
	/// bits 1 to 13 become 2604, which is 1302 &lt;&lt; 1, the value GetDiscountKind returns.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdDiscount* InitDiscount(Selsavio.GkTypes.CIdDiscount* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13779 | 2604;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		// The value is set through the record viewed as DiscountSettings, after the header is
		// complete.
		SetMeasureEighteenValue((Selsavio.GkTypes.DiscountSettings*)obj, Val);
		return obj;
	}
	internal static unsafe void ReleaseDiscount(Selsavio.GkTypes.CIdDiscount* obj)
	{
	}
	/// <summary>
	/// Returns 1302, which InitDiscount stores as 2604.
	/// </summary>
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDiscountKind()
	{
		return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1302;
	}
	internal static unsafe void FinishDiscount(Selsavio.GkTypes.CIdDiscount* obj)
	{
	}
	/// <summary>
	/// Packs 2608, which is 1304 &lt;&lt; 1, into the kind field. The clear mask ~13774 and the
	/// value 2608 together cover bits 1 to 13 exactly.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdDepartmentObj* InitDepartmentObj(Selsavio.GkTypes.CIdDepartmentObj* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13775 | 2608;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		// The value goes through the record viewed as DepartmentObjSettings.
		SetMeasureTwentyValue((Selsavio.GkTypes.DepartmentObjSettings*)obj, Val);
		return obj;
	}
	/// <summary>
	/// Copies both words, so a duplicate keeps the kind bits and the value bits exactly as they
	/// were in src.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.CIdDepartmentObj* CopyDepartmentObj(Selsavio.GkTypes.CIdDepartmentObj* dest, Selsavio.GkTypes.CIdDepartmentObj* src)
	{
		*(int*)dest = *(int*)src;
		Selsavio.GkTypes.CIdDepartmentObj* srcHigh = (Selsavio.GkTypes.CIdDepartmentObj*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseDepartmentObj(Selsavio.GkTypes.CIdDepartmentObj* obj)
	{
	}
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDepartmentObjKind()
	{
		// Returns 1304, matching the 2608 that InitDepartmentObj packs.
		return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1304;
	}
	internal static unsafe void FinishDepartmentObj(Selsavio.GkTypes.CIdDepartmentObj* obj)
	{
	}
	/// <summary>
	/// Copies the full eight bytes in the same way as the other Copy routines and returns dest.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.CIdFiscalDocNum* CopyFiscalDocNum(Selsavio.GkTypes.CIdFiscalDocNum* dest, Selsavio.GkTypes.CIdFiscalDocNum* src)
	{
		*(int*)dest = *(int*)src;
		Selsavio.GkTypes.CIdFiscalDocNum* srcHigh = (Selsavio.GkTypes.CIdFiscalDocNum*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	/// <summary>
	/// Reinterprets both records as BlockHeader and delegates to CopyMeasureTwentyTwo. The return
	/// value is the unchanged dest pointer.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdPurchase* AssignPurchaseBase(Selsavio.GkTypes.CIdPurchase* dest, Selsavio.GkTypes.CIdPurchase* src)
	{
		CopyMeasureTwentyTwo((Selsavio.GkTypes.BlockHeader*)dest, (Selsavio.GkTypes.BlockHeader*)src);
		return dest;
	}
	/// <summary>
	/// Reinterprets both records as MeasureKinds and delegates to CopyMeasureTwentyThree, then
	/// returns dest.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdPaymentSource* AssignPaymentSourceBase(Selsavio.GkTypes.CIdPaymentSource* dest, Selsavio.GkTypes.CIdPaymentSource* src)
	{
		CopyMeasureTwentyThree((Selsavio.GkTypes.MeasureKinds*)dest, (Selsavio.GkTypes.MeasureKinds*)src);
		return dest;
	}
	/// <summary>
	/// Reinterprets both records as ActivePaymentBase and delegates to CopyMeasureTwentyFour, then
	/// returns dest.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdActivePayment* AssignActivePaymentBase(Selsavio.GkTypes.CIdActivePayment* dest, Selsavio.GkTypes.CIdActivePayment* src)
	{
		CopyMeasureTwentyFour((Selsavio.GkTypes.ActivePaymentBase*)dest, (Selsavio.GkTypes.ActivePaymentBase*)src);
		return dest;
	}
	/// <summary>
	/// Reinterprets both records as ChequeBase and delegates to CopyMeasureTwentyFive, then returns
	/// dest.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdCheque* AssignChequeBase(Selsavio.GkTypes.CIdCheque* dest, Selsavio.GkTypes.CIdCheque* src)
	{
		CopyMeasureTwentyFive((Selsavio.GkTypes.ChequeBase*)dest, (Selsavio.GkTypes.ChequeBase*)src);
		return dest;
	}
	/// <summary>
	/// Reinterprets both records as EraValue and delegates to CopyMeasureTwentySix, then returns
	/// dest.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdLocalCard* AssignLocalCardBase(Selsavio.GkTypes.CIdLocalCard* dest, Selsavio.GkTypes.CIdLocalCard* src)
	{
		CopyMeasureTwentySix((Selsavio.GkTypes.EraValue*)dest, (Selsavio.GkTypes.EraValue*)src);
		return dest;
	}
	/// <summary>
	/// Packs 2630, which is 1315 &lt;&lt; 1, into bits 1 to 13 after both words are zeroed. The
	/// value is then applied through the same setter that SetReportValue uses.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdReport* InitReport(Selsavio.GkTypes.CIdReport* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13753 | 2630;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		SetMeasureTwentyEightValue((Selsavio.GkTypes.LeaseState*)obj, Val);
		return obj;
	}
	internal static unsafe void ReleaseReport(Selsavio.GkTypes.CIdReport* obj)
	{
	}
	/// <summary>
	/// Copies through a CodeRecord view of the record, while InitReport and SetReportValue use a
	/// LeaseState view. The same eight-byte record is therefore handled through two different
	/// types.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdReport* AssignReportBase(Selsavio.GkTypes.CIdReport* dest, Selsavio.GkTypes.CIdReport* src)
	{
		CopyMeasureTwentySeven((Selsavio.GkTypes.CodeRecord*)dest, (Selsavio.GkTypes.CodeRecord*)src);
		return dest;
	}
	/// <summary>
	/// Calls the same setter as InitReport but skips the header steps, so the kind bits written at
	/// init are not rebuilt here.
	/// </summary>
	internal static unsafe void SetReportValue(Selsavio.GkTypes.CIdReport* obj, uint Val)
	{
		SetMeasureTwentyEightValue((Selsavio.GkTypes.LeaseState*)obj, Val);
	}
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetReportKind()
	{
		// Returns 1315, which InitReport stores as 2630.
		return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1315;
	}
	internal static unsafe void FinishReport(Selsavio.GkTypes.CIdReport* obj)
	{
	}
	/// <summary>
	/// Reinterprets both records as BitFlagsF and delegates to CopyMeasureTwentyNine, then returns
	/// dest.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdReportForm* AssignReportFormBase(Selsavio.GkTypes.CIdReportForm* dest, Selsavio.GkTypes.CIdReportForm* src)
	{
		CopyMeasureTwentyNine((Selsavio.GkTypes.BitFlagsF*)dest, (Selsavio.GkTypes.BitFlagsF*)src);
		return dest;
	}
	/// <summary>
	/// Returns the fixed kind 1316. No routine here packs this number.
	/// </summary>
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetReportFormKind()
	{
		return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1316;
	}
	/// <summary>
	/// Copies both 32-bit words in order and returns dest, like the other Copy routines.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.CIdLocalCardTrans* CopyLocalCardTrans(Selsavio.GkTypes.CIdLocalCardTrans* dest, Selsavio.GkTypes.CIdLocalCardTrans* src)
	{
		*(int*)dest = *(int*)src;
		Selsavio.GkTypes.CIdLocalCardTrans* srcHigh = (Selsavio.GkTypes.CIdLocalCardTrans*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseLocalCardTrans(Selsavio.GkTypes.CIdLocalCardTrans* obj)
	{
	}
	/// <summary>
	/// Views both records as CamHandle and lets AssignCam perform the assignment, then returns
	/// dest.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdGoodsNode* AssignGoodsNodeBase(Selsavio.GkTypes.CIdGoodsNode* dest, Selsavio.GkTypes.CIdGoodsNode* src)
	{
		AssignCam((Selsavio.GkTypes.CamHandle*)dest, (Selsavio.GkTypes.CamHandle*)src);
		return dest;
	}
	/// <summary>
	/// Packs 2644, which is 1322 &lt;&lt; 1, into the kind field. The clear mask ~13738 and the
	/// value 2644 together cover 0x3FFE.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdGkArchive* InitGkArchive(Selsavio.GkTypes.CIdGkArchive* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13739 | 2644;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		// The value goes through the record viewed as GkArchiveSettings. SetGkArchiveValue reuses
		// this setter later.
		SetJfqValue((Selsavio.GkTypes.GkArchiveSettings*)obj, Val);
		return obj;
	}
	internal static unsafe void ReleaseGkArchive(Selsavio.GkTypes.CIdGkArchive* obj)
	{
	}
	/// <summary>
	/// Views both records as GkArchiveBase and delegates to AssignJme, then returns dest.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdGkArchive* AssignGkArchiveBase(Selsavio.GkTypes.CIdGkArchive* dest, Selsavio.GkTypes.CIdGkArchive* src)
	{
		AssignJme((Selsavio.GkTypes.GkArchiveBase*)dest, (Selsavio.GkTypes.GkArchiveBase*)src);
		return dest;
	}
	/// <summary>
	/// Uses the same setter as InitGkArchive, but leaves the header words untouched.
	/// </summary>
	internal static unsafe void SetGkArchiveValue(Selsavio.GkTypes.CIdGkArchive* obj, uint Val)
	{
		SetJfqValue((Selsavio.GkTypes.GkArchiveSettings*)obj, Val);
	}
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetGkArchiveKind()
	{
		// Returns 1322, which InitGkArchive stores doubled as 2644.
		return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1322;
	}
	internal static unsafe void FinishGkArchive(Selsavio.GkTypes.CIdGkArchive* obj)
	{
	}
	/// <summary>
	/// Uses the same eight-byte, two-word copy as the other Copy routines and returns dest.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.CIdUserInterface* CopyUserInterface(Selsavio.GkTypes.CIdUserInterface* dest, Selsavio.GkTypes.CIdUserInterface* src)
	{
		*(int*)dest = *(int*)src;
		Selsavio.GkTypes.CIdUserInterface* srcHigh = (Selsavio.GkTypes.CIdUserInterface*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseUserInterface(Selsavio.GkTypes.CIdUserInterface* obj)
	{
	}
	/// <summary>
	/// Uses the same eight-byte, two-word copy as the other Copy routines and returns dest.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.CIdConfigurator* CopyConfigurator(Selsavio.GkTypes.CIdConfigurator* dest, Selsavio.GkTypes.CIdConfigurator* src)
	{
		*(int*)dest = *(int*)src;
		Selsavio.GkTypes.CIdConfigurator* srcHigh = (Selsavio.GkTypes.CIdConfigurator*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseConfigurator(Selsavio.GkTypes.CIdConfigurator* obj)
	{
	}
	/// <summary>
	/// Packs 2804, which is 1402 &lt;&lt; 1. ~13578 is ~0x350A, and 0x350A | 0x0AF4 gives 0x3FFE,
	/// so exactly bits 1 to 13 are replaced.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdAccessManager* InitAccessManager(Selsavio.GkTypes.CIdAccessManager* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13579 | 2804;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		// The value goes through the record viewed as AccessManagerSettings, the same view that
		// SetAccessManagerValue uses.
		SetJftValue((Selsavio.GkTypes.AccessManagerSettings*)obj, Val);
		return obj;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.CIdAccessManager* CopyAccessManager(Selsavio.GkTypes.CIdAccessManager* dest, Selsavio.GkTypes.CIdAccessManager* src)
	{
		*(int*)dest = *(int*)src;
		Selsavio.GkTypes.CIdAccessManager* srcHigh = (Selsavio.GkTypes.CIdAccessManager*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseAccessManager(Selsavio.GkTypes.CIdAccessManager* obj)
	{
	}
	/// <summary>
	/// Views both records as AccessManagerBase and delegates to AssignJmh. By contrast,
	/// CopyAccessManager copies the raw words directly.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdAccessManager* AssignAccessManagerBase(Selsavio.GkTypes.CIdAccessManager* dest, Selsavio.GkTypes.CIdAccessManager* src)
	{
		AssignJmh((Selsavio.GkTypes.AccessManagerBase*)dest, (Selsavio.GkTypes.AccessManagerBase*)src);
		return dest;
	}
	/// <summary>
	/// Sets the value again without touching the header bits that InitAccessManager wrote.
	/// </summary>
	internal static unsafe void SetAccessManagerValue(Selsavio.GkTypes.CIdAccessManager* obj, uint Val)
	{
		SetJftValue((Selsavio.GkTypes.AccessManagerSettings*)obj, Val);
	}
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetAccessManagerKind()
	{
		// Returns 1402, which InitAccessManager stores as 2804.
		return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1402;
	}
	internal static unsafe void FinishAccessManager(Selsavio.GkTypes.CIdAccessManager* obj)
	{
	}
	/// <summary>
	/// Packs 2806, which is 1403 &lt;&lt; 1, into bits 1 to 13, following the same steps as the
	/// other Init routines.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdSalesManager* InitSalesManager(Selsavio.GkTypes.CIdSalesManager* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13577 | 2806;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		// The value goes through the record viewed as JfuHandle.
		SetJfuValue((Selsavio.GkTypes.JfuHandle*)obj, Val);
		return obj;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.CIdSalesManager* CopySalesManager(Selsavio.GkTypes.CIdSalesManager* dest, Selsavio.GkTypes.CIdSalesManager* src)
	{
		*(int*)dest = *(int*)src;
		Selsavio.GkTypes.CIdSalesManager* srcHigh = (Selsavio.GkTypes.CIdSalesManager*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseSalesManager(Selsavio.GkTypes.CIdSalesManager* obj)
	{
	}
	/// <summary>
	/// Views both records as BitsRecord and delegates to AssignJmi. CopySalesManager, by contrast,
	/// copies the raw words.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdSalesManager* AssignSalesManagerBase(Selsavio.GkTypes.CIdSalesManager* dest, Selsavio.GkTypes.CIdSalesManager* src)
	{
		AssignJmi((Selsavio.GkTypes.BitsRecord*)dest, (Selsavio.GkTypes.BitsRecord*)src);
		return dest;
	}
	/// <summary>
	/// Uses the same setter as InitSalesManager, but does not rebuild the header.
	/// </summary>
	internal static unsafe void SetSalesManagerValue(Selsavio.GkTypes.CIdSalesManager* obj, uint Val)
	{
		SetJfuValue((Selsavio.GkTypes.JfuHandle*)obj, Val);
	}
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetSalesManagerKind()
	{
		// Returns 1403, half of the 2806 packed by InitSalesManager.
		return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1403;
	}
	internal static unsafe void FinishSalesManager(Selsavio.GkTypes.CIdSalesManager* obj)
	{
	}
	/// <summary>
	/// Copies both words verbatim and returns dest.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.CIdDBase* CopyDBase(Selsavio.GkTypes.CIdDBase* dest, Selsavio.GkTypes.CIdDBase* src)
	{
		*(int*)dest = *(int*)src;
		Selsavio.GkTypes.CIdDBase* srcHigh = (Selsavio.GkTypes.CIdDBase*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseDBase(Selsavio.GkTypes.CIdDBase* obj)
	{
	}
	/// <summary>
	/// Copies both words verbatim and returns dest.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.CIdGkGate* CopyGkGate(Selsavio.GkTypes.CIdGkGate* dest, Selsavio.GkTypes.CIdGkGate* src)
	{
		*(int*)dest = *(int*)src;
		Selsavio.GkTypes.CIdGkGate* srcHigh = (Selsavio.GkTypes.CIdGkGate*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseGkGate(Selsavio.GkTypes.CIdGkGate* obj)
	{
	}
	/// <summary>
	/// Packs 3000, which is 1500 &lt;&lt; 1. ~13382 is ~0x3446, and 0x3446 | 0x0BB8 gives 0x3FFE.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdComputer* InitComputer(Selsavio.GkTypes.CIdComputer* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13383 | 3000;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		// The value goes through the record viewed as ComputerSettings.
		SetJfxValue((Selsavio.GkTypes.ComputerSettings*)obj, Val);
		return obj;
	}
	internal static unsafe void ReleaseComputer(Selsavio.GkTypes.CIdComputer* obj)
	{
	}
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetComputerKind()
	{
		// Returns 1500, which InitComputer stores as 3000.
		return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1500;
	}
	internal static unsafe void FinishComputer(Selsavio.GkTypes.CIdComputer* obj)
	{
	}
	/// <summary>
	/// Packs 3002, which is 1501 &lt;&lt; 1, into the kind field before the value is set.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdModule* InitModule(Selsavio.GkTypes.CIdModule* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13381 | 3002;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		// The value goes through the record viewed as JfyHandle, the same view that SetModuleValue
		// uses.
		SetJfyValue((Selsavio.GkTypes.JfyHandle*)obj, Val);
		return obj;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.CIdModule* CopyModule(Selsavio.GkTypes.CIdModule* dest, Selsavio.GkTypes.CIdModule* src)
	{
		*(int*)dest = *(int*)src;
		Selsavio.GkTypes.CIdModule* srcHigh = (Selsavio.GkTypes.CIdModule*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseModule(Selsavio.GkTypes.CIdModule* obj)
	{
	}
	/// <summary>
	/// Views both records as ChunkHeader and delegates to AssignJmm, then returns dest.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdModule* AssignModuleBase(Selsavio.GkTypes.CIdModule* dest, Selsavio.GkTypes.CIdModule* src)
	{
		AssignJmm((Selsavio.GkTypes.ChunkHeader*)dest, (Selsavio.GkTypes.ChunkHeader*)src);
		return dest;
	}
	/// <summary>
	/// Sets the value through the same setter as InitModule, leaving the kind bits as they are.
	/// </summary>
	internal static unsafe void SetModuleValue(Selsavio.GkTypes.CIdModule* obj, uint Val)
	{
		SetJfyValue((Selsavio.GkTypes.JfyHandle*)obj, Val);
	}
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetModuleKind()
	{
		// Returns 1501, which InitModule stores as 3002.
		return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1501;
	}
	internal static unsafe void FinishModule(Selsavio.GkTypes.CIdModule* obj)
	{
	}
	/// <summary>
	/// Packs 3006, which is 1503 &lt;&lt; 1. ~13376 is ~0x3440, and 0x3440 | 0x0BBE gives 0x3FFE,
	/// so bits 1 to 13 hold the kind.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdGkTerminal* InitGkTerminal(Selsavio.GkTypes.CIdGkTerminal* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13377 | 3006;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		// The value goes through the record viewed as GkTerminalSettings, after the header is
		// complete.
		SetJfzValue((Selsavio.GkTypes.GkTerminalSettings*)obj, Val);
		return obj;
	}
	/// <summary>
	/// Has an empty body. The record's two words and its storage are left as they are.
	/// </summary>
	internal static unsafe void ReleaseGkTerminal(Selsavio.GkTypes.CIdGkTerminal* obj)
	{
	}
}
