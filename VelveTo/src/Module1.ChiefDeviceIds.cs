/*
 * Provides per-kind helpers over small ID records made of two ints, which are reached through raw
 * pointers: the first int sits at byte offset 0 and the second, used as flags, at byte offset 4.
 * Most kinds get an initializer, a raw copy, an assign that delegates to an outside helper, a
 * value setter, a fixed measure-kind code, and destroy and finalize hooks with empty bodies. An
 * initializer zeroes both ints and sets the flags int to a kind-specific constant. It then stores
 * Val through the same setter that the kind's Set...Value method calls. Kinds differ only in that
 * constant, the setter, the assign helper and the measure-kind code.
 */
using System.Runtime.CompilerServices;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;

internal partial class Module1
{
	/// <summary>
	/// The body is empty, so the record is left exactly as it was; calling this has no effect on
	/// memory.
	/// </summary>
	internal static unsafe void DestroyLmChannel(CIdLmChannel* a)
	{
	}

	/// <summary>
	/// Reinterprets both records as FlaggedHandle and lets AssignWithValidity decide what moves
	/// from a to h. It returns h so the call can be chained like an assignment.
	/// </summary>
	internal static unsafe CIdLmChannel* AssignLmChannelBase(CIdLmChannel* h, CIdLmChannel* a)
	{
		AssignWithValidity((FlaggedHandle*)h, (FlaggedHandle*)a);
		return h;
	}

	/// <summary>
	/// How Val lands in the two ints is decided by SetStateValue on the FlaggedNode view; this
	/// method adds no checks of its own.
	/// </summary>
	internal static unsafe void SetLmChannelValue(CIdLmChannel* a, uint Val)
	{
		SetStateValue((FlaggedNode*)a, Val);
	}

	/// <summary>
	/// Needs no instance and returns the fixed code 1102 cast to TMeasureKind. Every
	/// Get...MeasureKind in this class returns a different code, from 1102 up to 1304, so the code
	/// alone identifies the record kind.
	/// </summary>
	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetLmChannelMeasureKind()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1102;
	}

	/// <summary>
	/// Empty, like the destroy hook; nothing is released or reset.
	/// </summary>
	internal static unsafe void FinalizeLmChannel(CIdLmChannel* a)
	{
	}

	/// <summary>
	/// Builds the record in place. Trace: flags is set to 0, so the AND with -14177 has no effect
	/// and the OR gives 2206. The mask -134201345 clears only bits 14 through 26, and 2206 is below
	/// 16384, so flags stays 2206. Since 2206 is even, the AND with -2 (clear bit 0) leaves it at
	/// 2206. The record therefore reaches SetStateValue holding 0 at offset 0 and 2206 at offset 4,
	/// and a is returned.
	/// </summary>
	internal static unsafe CIdFuelLevelMeter* InitializeFuelLevelMeter(CIdFuelLevelMeter* a, uint Val)
	{
		// a must point to at least eight writable bytes; flags aliases the second of them as an
		// int.
		int* flags = (int*)((nint)a + 4);
		*(int*)a = 0;
		*flags = 0;
		*flags = *flags & -14177 | 2206;
		*flags = *flags & -134201345;
		*(int*)a = 0;
		*flags = *flags & -2;
		// This is the same setter as SetFuelLevelMeterValue, so Val is stored the same way at
		// creation and on later updates.
		SetStateValue((FlaggedTag*)a, Val);
		return a;
	}

	/// <summary>
	/// Copies the two ints from a to h one at a time, with no flag or validity check, unlike
	/// AssignFuelLevelMeterBase. When h equals a, each int is rewritten with its own value.
	/// </summary>
	[SpecialName]
	internal static unsafe CIdFuelLevelMeter* CopyFromFuelLevelMeter(CIdFuelLevelMeter* h, CIdFuelLevelMeter* a)
	{
		*(int*)h = *(int*)a;
		// s addresses the source's second int at byte offset 4; it is typed as a record pointer
		// only to be cast back to int.
		CIdFuelLevelMeter* s = (CIdFuelLevelMeter*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	/// <summary>
	/// Empty body: the record's memory is untouched and remains the caller's to manage.
	/// </summary>
	internal static unsafe void DestroyFuelLevelMeter(CIdFuelLevelMeter* a)
	{
	}

	/// <summary>
	/// Goes through the FlaggedLink view, not the FlaggedHandle view used for the lm channel, so a
	/// different AssignWithValidity overload picks what is carried over.
	/// </summary>
	internal static unsafe CIdFuelLevelMeter* AssignFuelLevelMeterBase(CIdFuelLevelMeter* h, CIdFuelLevelMeter* a)
	{
		AssignWithValidity((FlaggedLink*)h, (FlaggedLink*)a);
		return h;
	}

	/// <summary>
	/// Calls the same setter and view as the initializer's last step.
	/// </summary>
	internal static unsafe void SetFuelLevelMeterValue(CIdFuelLevelMeter* a, uint Val)
	{
		SetStateValue((FlaggedTag*)a, Val);
	}

	/// <summary>
	/// Returns the fixed code 1103.
	/// </summary>
	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetFuelLevelMeterMeasureKind()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1103;
	}

	internal static unsafe void FinalizeFuelLevelMeter(CIdFuelLevelMeter* a)
	{
	}

	/// <summary>
	/// Same steps as the fuel level meter initializer, but with 2208: 0 OR 2208 is 2208, the
	/// bits-14-to-26 mask does not touch it, and because it is even the AND with -2 keeps it. Val
	/// is then stored via the FlaggedMark view.
	/// </summary>
	internal static unsafe CIdPumpChannel* InitializePumpChannel(CIdPumpChannel* a, uint Val)
	{
		int* flags = (int*)((nint)a + 4);
		*(int*)a = 0;
		*flags = 0;
		*flags = *flags & -14175 | 2208;
		*flags = *flags & -134201345;
		*(int*)a = 0;
		*flags = *flags & -2;
		SetStateValue((FlaggedMark*)a, Val);
		return a;
	}

	/// <summary>
	/// Raw copy of both ints from a to h; flags travel as they are, including any bit the assign
	/// helper might treat differently.
	/// </summary>
	[SpecialName]
	internal static unsafe CIdPumpChannel* CopyFromPumpChannel(CIdPumpChannel* h, CIdPumpChannel* a)
	{
		*(int*)h = *(int*)a;
		CIdPumpChannel* s = (CIdPumpChannel*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	internal static unsafe void DestroyPumpChannel(CIdPumpChannel* a)
	{
	}

	/// <summary>
	/// Assignment is decided by AssignWithValidity on the FlaggedCursor view, not by the raw copy
	/// above.
	/// </summary>
	internal static unsafe CIdPumpChannel* AssignPumpChannelBase(CIdPumpChannel* h, CIdPumpChannel* a)
	{
		AssignWithValidity((FlaggedCursor*)h, (FlaggedCursor*)a);
		return h;
	}

	internal static unsafe void SetPumpChannelValue(CIdPumpChannel* a, uint Val)
	{
		SetStateValue((FlaggedMark*)a, Val);
	}

	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetPumpChannelMeasureKind()
	{
		// Returns the fixed code 1104.
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1104;
	}

	internal static unsafe void FinalizePumpChannel(CIdPumpChannel* a)
	{
	}

	/// <summary>
	/// Flags end at 2212. 0 OR 2212 gives 2212, which is below 16384 and even, so neither later
	/// mask changes it. Val is then stored via SetStateValue on the FlaggedToken view.
	/// </summary>
	internal static unsafe CIdFuelNozzle* InitializeFuelNozzle(CIdFuelNozzle* a, uint Val)
	{
		int* flags = (int*)((nint)a + 4);
		*(int*)a = 0;
		*flags = 0;
		*flags = *flags & -14171 | 2212;
		*flags = *flags & -134201345;
		*(int*)a = 0;
		*flags = *flags & -2;
		SetStateValue((FlaggedToken*)a, Val);
		return a;
	}

	[SpecialName]
	internal static unsafe CIdFuelNozzle* CopyFromFuelNozzle(CIdFuelNozzle* h, CIdFuelNozzle* a)
	{
		*(int*)h = *(int*)a;
		CIdFuelNozzle* s = (CIdFuelNozzle*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	internal static unsafe void DestroyFuelNozzle(CIdFuelNozzle* a)
	{
	}

	/// <summary>
	/// Uses the FuelNozzleBase view, so the overload chosen here is specific to this kind.
	/// </summary>
	internal static unsafe CIdFuelNozzle* AssignFuelNozzleBase(CIdFuelNozzle* h, CIdFuelNozzle* a)
	{
		AssignWithValidity((FuelNozzleBase*)h, (FuelNozzleBase*)a);
		return h;
	}

	internal static unsafe void SetFuelNozzleValue(CIdFuelNozzle* a, uint Val)
	{
		SetStateValue((FlaggedToken*)a, Val);
	}

	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetFuelNozzleMeasureKind()
	{
		// Returns the fixed code 1106.
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1106;
	}

	internal static unsafe void FinalizeFuelNozzle(CIdFuelNozzle* a)
	{
	}

	/// <summary>
	/// Flags end at 2402, by the same trace as the other initializers. Here Val goes through
	/// SetHandleValueA on the MeasureHandleA view rather than SetStateValue.
	/// </summary>
	internal static unsafe CIdTradeDisplay* InitializeTradeDisplay(CIdTradeDisplay* a, uint Val)
	{
		int* flags = (int*)((nint)a + 4);
		*(int*)a = 0;
		*flags = 0;
		*flags = *flags & -13981 | 2402;
		*flags = *flags & -134201345;
		*(int*)a = 0;
		*flags = *flags & -2;
		SetHandleValueA((MeasureHandleA*)a, Val);
		return a;
	}

	[SpecialName]
	internal static unsafe CIdTradeDisplay* CopyFromTradeDisplay(CIdTradeDisplay* h, CIdTradeDisplay* a)
	{
		*(int*)h = *(int*)a;
		CIdTradeDisplay* s = (CIdTradeDisplay*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	internal static unsafe void DestroyTradeDisplay(CIdTradeDisplay* a)
	{
	}

	internal static unsafe CIdTradeDisplay* AssignTradeDisplayBase(CIdTradeDisplay* h, CIdTradeDisplay* a)
	{
		// Delegates to AssignWithValidity through the Cell view.
		AssignWithValidity((Cell*)h, (Cell*)a);
		return h;
	}

	internal static unsafe void SetTradeDisplayValue(CIdTradeDisplay* a, uint Val)
	{
		SetHandleValueA((MeasureHandleA*)a, Val);
	}

	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetTradeDisplayMeasureKind()
	{
		// Returns the fixed code 1201.
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1201;
	}

	internal static unsafe void FinalizeTradeDisplay(CIdTradeDisplay* a)
	{
	}

	/// <summary>
	/// Flags end at 2404. Val is stored via SetHandleValueB, the same call SetScannerValue makes.
	/// </summary>
	internal static unsafe CIdScanner* InitializeScanner(CIdScanner* a, uint Val)
	{
		int* flags = (int*)((nint)a + 4);
		*(int*)a = 0;
		*flags = 0;
		*flags = *flags & -13979 | 2404;
		*flags = *flags & -134201345;
		*(int*)a = 0;
		*flags = *flags & -2;
		SetHandleValueB((MeasureHandleB*)a, Val);
		return a;
	}

	[SpecialName]
	internal static unsafe CIdScanner* CopyFromScanner(CIdScanner* h, CIdScanner* a)
	{
		*(int*)h = *(int*)a;
		CIdScanner* s = (CIdScanner*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	internal static unsafe void DestroyScanner(CIdScanner* a)
	{
	}

	/// <summary>
	/// From this kind on, assignment uses a CopyRefIfValid helper instead of AssignWithValidity;
	/// here it is CopyRefIfValidA on the IdRecord09 view.
	/// </summary>
	internal static unsafe CIdScanner* AssignScannerBase(CIdScanner* h, CIdScanner* a)
	{
		CopyRefIfValidA((IdRecord09*)h, (IdRecord09*)a);
		return h;
	}

	internal static unsafe void SetScannerValue(CIdScanner* a, uint Val)
	{
		SetHandleValueB((MeasureHandleB*)a, Val);
	}

	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetScannerMeasureKind()
	{
		// Returns the fixed code 1202.
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1202;
	}

	internal static unsafe void FinalizeScanner(CIdScanner* a)
	{
	}

	/// <summary>
	/// Flags end at 2406: 0 OR 2406, unchanged by the later masks. Val is then set through
	/// SetHandleValueC on the BarcodeCollectorValue view.
	/// </summary>
	internal static unsafe CIdBarcodeCollector* InitializeBarcodeCollector(CIdBarcodeCollector* a, uint Val)
	{
		int* flags = (int*)((nint)a + 4);
		*(int*)a = 0;
		*flags = 0;
		*flags = *flags & -13977 | 2406;
		*flags = *flags & -134201345;
		*(int*)a = 0;
		*flags = *flags & -2;
		SetHandleValueC((BarcodeCollectorValue*)a, Val);
		return a;
	}

	[SpecialName]
	internal static unsafe CIdBarcodeCollector* CopyFromBarcodeCollector(CIdBarcodeCollector* h, CIdBarcodeCollector* a)
	{
		*(int*)h = *(int*)a;
		CIdBarcodeCollector* s = (CIdBarcodeCollector*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	internal static unsafe void DestroyBarcodeCollector(CIdBarcodeCollector* a)
	{
	}

	internal static unsafe CIdBarcodeCollector* AssignBarcodeCollectorBase(CIdBarcodeCollector* h, CIdBarcodeCollector* a)
	{
		// CopyRefIfValidB on the BarcodeCollectorBase view decides whether and what is copied into
		// h.
		CopyRefIfValidB((BarcodeCollectorBase*)h, (BarcodeCollectorBase*)a);
		return h;
	}

	internal static unsafe void SetBarcodeCollectorValue(CIdBarcodeCollector* a, uint Val)
	{
		SetHandleValueC((BarcodeCollectorValue*)a, Val);
	}

	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetBarcodeCollectorMeasureKind()
	{
		// Returns the fixed code 1203.
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1203;
	}

	internal static unsafe void FinalizeBarcodeCollector(CIdBarcodeCollector* a)
	{
	}

	/// <summary>
	/// For card reader records, this class provides only this raw copy of both ints and the empty
	/// destroy below.
	/// </summary>
	[SpecialName]
	internal static unsafe CIdCardReader* CopyFromCardReader(CIdCardReader* h, CIdCardReader* a)
	{
		*(int*)h = *(int*)a;
		CIdCardReader* s = (CIdCardReader*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	internal static unsafe void DestroyCardReader(CIdCardReader* a)
	{
	}

	/// <summary>
	/// Flags end at 2410, which is even and below 16384, so both later masks keep it. Val is stored
	/// via SetHandleValueD on the BankCardTerminalValue view.
	/// </summary>
	internal static unsafe CIdBankCardTerminal* InitializeBankCardTerminal(CIdBankCardTerminal* a, uint Val)
	{
		int* flags = (int*)((nint)a + 4);
		*(int*)a = 0;
		*flags = 0;
		*flags = *flags & -13973 | 2410;
		*flags = *flags & -134201345;
		*(int*)a = 0;
		*flags = *flags & -2;
		SetHandleValueD((BankCardTerminalValue*)a, Val);
		return a;
	}

	[SpecialName]
	internal static unsafe CIdBankCardTerminal* CopyFromBankCardTerminal(CIdBankCardTerminal* h, CIdBankCardTerminal* a)
	{
		*(int*)h = *(int*)a;
		CIdBankCardTerminal* s = (CIdBankCardTerminal*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	internal static unsafe void DestroyBankCardTerminal(CIdBankCardTerminal* a)
	{
	}

	internal static unsafe CIdBankCardTerminal* AssignBankCardTerminalBase(CIdBankCardTerminal* h, CIdBankCardTerminal* a)
	{
		// CopyRefIfValidD on the BankCardTerminalBase view performs the assignment; the method
		// itself only forwards and returns h.
		CopyRefIfValidD((BankCardTerminalBase*)h, (BankCardTerminalBase*)a);
		return h;
	}

	internal static unsafe void SetBankCardTerminalValue(CIdBankCardTerminal* a, uint Val)
	{
		SetHandleValueD((BankCardTerminalValue*)a, Val);
	}

	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetBankCardTerminalMeasureKind()
	{
		// Returns the fixed code 1205.
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1205;
	}

	internal static unsafe void FinalizeBankCardTerminal(CIdBankCardTerminal* a)
	{
	}

	/// <summary>
	/// Flags end at 2412, and Val is set through SetHandleValueE; SetBillAcceptorValue reuses that
	/// same call.
	/// </summary>
	internal static unsafe CIdBillAcceptor* InitializeBillAcceptor(CIdBillAcceptor* a, uint Val)
	{
		int* flags = (int*)((nint)a + 4);
		*(int*)a = 0;
		*flags = 0;
		*flags = *flags & -13971 | 2412;
		*flags = *flags & -134201345;
		*(int*)a = 0;
		*flags = *flags & -2;
		SetHandleValueE((BillAcceptorValue*)a, Val);
		return a;
	}

	[SpecialName]
	internal static unsafe CIdBillAcceptor* CopyFromBillAcceptor(CIdBillAcceptor* h, CIdBillAcceptor* a)
	{
		*(int*)h = *(int*)a;
		CIdBillAcceptor* s = (CIdBillAcceptor*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	internal static unsafe void DestroyBillAcceptor(CIdBillAcceptor* a)
	{
	}

	internal static unsafe CIdBillAcceptor* AssignBillAcceptorBase(CIdBillAcceptor* h, CIdBillAcceptor* a)
	{
		// Forwards to CopyRefIfValidE on the BillAcceptorBase view.
		CopyRefIfValidE((BillAcceptorBase*)h, (BillAcceptorBase*)a);
		return h;
	}

	internal static unsafe void SetBillAcceptorValue(CIdBillAcceptor* a, uint Val)
	{
		SetHandleValueE((BillAcceptorValue*)a, Val);
	}

	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetBillAcceptorMeasureKind()
	{
		// Returns the fixed code 1206.
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1206;
	}

	internal static unsafe void FinalizeBillAcceptor(CIdBillAcceptor* a)
	{
	}

	/// <summary>
	/// Flags end at 2414, and Val is stored through SetHandleValueF on the MeasureHandleF view.
	/// </summary>
	internal static unsafe CIdPinPad* InitializePinPad(CIdPinPad* a, uint Val)
	{
		int* flags = (int*)((nint)a + 4);
		*(int*)a = 0;
		*flags = 0;
		*flags = *flags & -13969 | 2414;
		*flags = *flags & -134201345;
		*(int*)a = 0;
		*flags = *flags & -2;
		SetHandleValueF((MeasureHandleF*)a, Val);
		return a;
	}

	[SpecialName]
	internal static unsafe CIdPinPad* CopyFromPinPad(CIdPinPad* h, CIdPinPad* a)
	{
		*(int*)h = *(int*)a;
		CIdPinPad* s = (CIdPinPad*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	internal static unsafe void DestroyPinPad(CIdPinPad* a)
	{
	}

	internal static unsafe CIdPinPad* AssignPinPadBase(CIdPinPad* h, CIdPinPad* a)
	{
		// Forwards to CopyRefIfValidF on the IdRecord13 view.
		CopyRefIfValidF((IdRecord13*)h, (IdRecord13*)a);
		return h;
	}

	internal static unsafe void SetPinPadValue(CIdPinPad* a, uint Val)
	{
		SetHandleValueF((MeasureHandleF*)a, Val);
	}

	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetPinPadMeasureKind()
	{
		// Returns the fixed code 1207.
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1207;
	}

	internal static unsafe void FinalizePinPad(CIdPinPad* a)
	{
	}

	/// <summary>
	/// Flags end at 2416, and Val is stored through SetHandleValueG on the MeasureHandleG view.
	/// </summary>
	internal static unsafe CIdUnitController* InitializeUnitController(CIdUnitController* a, uint Val)
	{
		int* flags = (int*)((nint)a + 4);
		*(int*)a = 0;
		*flags = 0;
		*flags = *flags & -13967 | 2416;
		*flags = *flags & -134201345;
		*(int*)a = 0;
		*flags = *flags & -2;
		SetHandleValueG((MeasureHandleG*)a, Val);
		return a;
	}

	[SpecialName]
	internal static unsafe CIdUnitController* CopyFromUnitController(CIdUnitController* h, CIdUnitController* a)
	{
		*(int*)h = *(int*)a;
		CIdUnitController* s = (CIdUnitController*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	internal static unsafe void DestroyUnitController(CIdUnitController* a)
	{
	}

	internal static unsafe CIdUnitController* AssignUnitControllerBase(CIdUnitController* h, CIdUnitController* a)
	{
		// Forwards to CopyRefIfValidG on the IdRecord14 view.
		CopyRefIfValidG((IdRecord14*)h, (IdRecord14*)a);
		return h;
	}

	internal static unsafe void SetUnitControllerValue(CIdUnitController* a, uint Val)
	{
		SetHandleValueG((MeasureHandleG*)a, Val);
	}

	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetUnitControllerMeasureKind()
	{
		// Returns the fixed code 1208.
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1208;
	}

	internal static unsafe void FinalizeUnitController(CIdUnitController* a)
	{
	}

	/// <summary>
	/// For mobile pay transport records, this class provides only this raw two-int copy and the
	/// empty destroy that follows.
	/// </summary>
	[SpecialName]
	internal static unsafe CIdMobilePayTransport* CopyFromMobilePayTransport(CIdMobilePayTransport* h, CIdMobilePayTransport* a)
	{
		*(int*)h = *(int*)a;
		CIdMobilePayTransport* s = (CIdMobilePayTransport*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	internal static unsafe void DestroyMobilePayTransport(CIdMobilePayTransport* a)
	{
	}

	/// <summary>
	/// Flags end at 2420, and Val is stored through SetHandleValueH on the MeasureHandleH view.
	/// </summary>
	internal static unsafe CIdTsTerminal* InitializeTsTerminal(CIdTsTerminal* a, uint Val)
	{
		int* flags = (int*)((nint)a + 4);
		*(int*)a = 0;
		*flags = 0;
		*flags = *flags & -13963 | 2420;
		*flags = *flags & -134201345;
		*(int*)a = 0;
		*flags = *flags & -2;
		SetHandleValueH((MeasureHandleH*)a, Val);
		return a;
	}

	[SpecialName]
	internal static unsafe CIdTsTerminal* CopyFromTsTerminal(CIdTsTerminal* h, CIdTsTerminal* a)
	{
		*(int*)h = *(int*)a;
		CIdTsTerminal* s = (CIdTsTerminal*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	internal static unsafe void DestroyTsTerminal(CIdTsTerminal* a)
	{
	}

	internal static unsafe CIdTsTerminal* AssignTsTerminalBase(CIdTsTerminal* h, CIdTsTerminal* a)
	{
		// Forwards to CopyRefIfValidI on the IdRecord15 view; the helper letter here differs from
		// the setter letter H.
		CopyRefIfValidI((IdRecord15*)h, (IdRecord15*)a);
		return h;
	}

	internal static unsafe void SetTsTerminalValue(CIdTsTerminal* a, uint Val)
	{
		SetHandleValueH((MeasureHandleH*)a, Val);
	}

	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetTsTerminalMeasureKind()
	{
		// Returns the fixed code 1210.
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1210;
	}

	internal static unsafe void FinalizeTsTerminal(CIdTsTerminal* a)
	{
	}

	/// <summary>
	/// Flags end at 2602: 0 OR 2602, unchanged by the later masks. Val is stored through
	/// SetHandleValueI on the Beacon view.
	/// </summary>
	internal static unsafe CIdPayModeToken* InitializePayModeToken(CIdPayModeToken* a, uint Val)
	{
		int* flags = (int*)((nint)a + 4);
		*(int*)a = 0;
		*flags = 0;
		*flags = *flags & -13781 | 2602;
		*flags = *flags & -134201345;
		*(int*)a = 0;
		*flags = *flags & -2;
		SetHandleValueI((Beacon*)a, Val);
		return a;
	}

	[SpecialName]
	internal static unsafe CIdPayModeToken* CopyFromPayModeToken(CIdPayModeToken* h, CIdPayModeToken* a)
	{
		*(int*)h = *(int*)a;
		CIdPayModeToken* s = (CIdPayModeToken*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	internal static unsafe void DestroyPayModeToken(CIdPayModeToken* a)
	{
	}

	internal static unsafe CIdPayModeToken* AssignPayModeTokenBase(CIdPayModeToken* h, CIdPayModeToken* a)
	{
		// Forwards to CopyRefIfValidJ on the Anchor view.
		CopyRefIfValidJ((Anchor*)h, (Anchor*)a);
		return h;
	}

	internal static unsafe void SetPayModeTokenValue(CIdPayModeToken* a, uint Val)
	{
		SetHandleValueI((Beacon*)a, Val);
	}

	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetPayModeTokenMeasureKind()
	{
		// Returns the fixed code 1301.
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1301;
	}

	internal static unsafe void FinalizePayModeToken(CIdPayModeToken* a)
	{
	}

	/// <summary>
	/// Flags end at 2604, and Val is stored through SetHandleValueJ on the DiscountValue view.
	/// </summary>
	internal static unsafe CIdDiscount* InitializeDiscount(CIdDiscount* a, uint Val)
	{
		int* flags = (int*)((nint)a + 4);
		*(int*)a = 0;
		*flags = 0;
		*flags = *flags & -13779 | 2604;
		*flags = *flags & -134201345;
		*(int*)a = 0;
		*flags = *flags & -2;
		SetHandleValueJ((DiscountValue*)a, Val);
		return a;
	}

	[SpecialName]
	internal static unsafe CIdDiscount* CopyFromDiscount(CIdDiscount* h, CIdDiscount* a)
	{
		*(int*)h = *(int*)a;
		CIdDiscount* s = (CIdDiscount*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	internal static unsafe void DestroyDiscount(CIdDiscount* a)
	{
	}

	internal static unsafe CIdDiscount* AssignDiscountBase(CIdDiscount* h, CIdDiscount* a)
	{
		// Forwards to CopyRefIfValidK on the DiscountBase view.
		CopyRefIfValidK((DiscountBase*)h, (DiscountBase*)a);
		return h;
	}

	internal static unsafe void SetDiscountValue(CIdDiscount* a, uint Val)
	{
		SetHandleValueJ((DiscountValue*)a, Val);
	}

	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetDiscountMeasureKind()
	{
		// Returns the fixed code 1302.
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1302;
	}

	internal static unsafe void FinalizeDiscount(CIdDiscount* a)
	{
	}

	/// <summary>
	/// Flags end at 2606, and Val is stored through SetUintVw on the DepartmentValue view.
	/// SetDepartmentValue makes the same call.
	/// </summary>
	internal static unsafe CIdDepartment* InitializeDepartment(CIdDepartment* a, uint Val)
	{
		int* flags = (int*)((nint)a + 4);
		*(int*)a = 0;
		*flags = 0;
		*flags = *flags & -13777 | 2606;
		*flags = *flags & -134201345;
		*(int*)a = 0;
		*flags = *flags & -2;
		SetUintVw((DepartmentValue*)a, Val);
		return a;
	}

	internal static unsafe CIdDepartment* AssignDepartmentBase(CIdDepartment* h, CIdDepartment* a)
	{
		// Forwards to CopyRefIfValidK_Handle on the ConnectorInfo view, not to the CopyRefIfValidK
		// used for discounts.
		CopyRefIfValidK_Handle((ConnectorInfo*)h, (ConnectorInfo*)a);
		return h;
	}

	internal static unsafe void SetDepartmentValue(CIdDepartment* a, uint Val)
	{
		SetUintVw((DepartmentValue*)a, Val);
	}

	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetDepartmentMeasureKind()
	{
		// Returns the fixed code 1303.
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1303;
	}

	/// <summary>
	/// Flags end at 2608, the last constant in this class, which is still even and below 16384. Val
	/// is stored through SetUintCtp on the DepartmentObjValue view.
	/// </summary>
	internal static unsafe CIdDepartmentObj* InitializeDepartmentObj(CIdDepartmentObj* a, uint Val)
	{
		int* flags = (int*)((nint)a + 4);
		*(int*)a = 0;
		*flags = 0;
		*flags = *flags & -13775 | 2608;
		*flags = *flags & -134201345;
		*(int*)a = 0;
		*flags = *flags & -2;
		SetUintCtp((DepartmentObjValue*)a, Val);
		return a;
	}

	[SpecialName]
	internal static unsafe CIdDepartmentObj* CopyFromDepartmentObj(CIdDepartmentObj* h, CIdDepartmentObj* a)
	{
		*(int*)h = *(int*)a;
		CIdDepartmentObj* s = (CIdDepartmentObj*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)s;
		return h;
	}

	internal static unsafe void DestroyDepartmentObj(CIdDepartmentObj* a)
	{
	}

	internal static unsafe CIdDepartmentObj* AssignDepartmentObjBase(CIdDepartmentObj* h, CIdDepartmentObj* a)
	{
		// Forwards to CopyIfValidCyw on the DepartmentObjBase view; h is returned whatever the
		// helper does.
		CopyIfValidCyw((DepartmentObjBase*)h, (DepartmentObjBase*)a);
		return h;
	}

	internal static unsafe void SetDepartmentObjValue(CIdDepartmentObj* a, uint Val)
	{
		SetUintCtp((DepartmentObjValue*)a, Val);
	}

	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetDepartmentObjMeasureKind()
	{
		// Returns the fixed code 1304.
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1304;
	}

	/// <summary>
	/// Empty, like the other finalize hooks here; the record is left unchanged.
	/// </summary>
	internal static unsafe void FinalizeDepartmentObj(CIdDepartmentObj* a)
	{
	}
}
