/*
 * Bit-level helpers for the packed value types of the fuel-counter document: they read and write
 * fields of 32-bit flag words and of quantity records, and copy reference-counted handles. A
 * quantity record is a double at offset 0 plus a flag word at offset 8, laid out as follows: bit 0
 * is a flag, bits 1-4 hold a precision code (precision + 8, where 0 means none), bits 5-17 hold
 * the primary measure kind and bits 18-30 hold the secondary kind. The short decimal words used
 * for tax sections, tanks and pumps hold a flag at bit 0, a 15-bit value in bits 1-15 and measure
 * kinds in bits 16-22 and 23-29. AssignQuantity copies only between records whose kinds match, so
 * the kinds written by the Init methods decide what later assignments accept. The release helpers
 * free the object itself only when bit 0 of their flags argument is set.
 */
using System;
using System.Runtime.InteropServices;
using std;
using Selsavio;
using static Selsavio.AgentCommon;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.SalesManagerAgent;
using Selsavio.SharedPtr;
using VelveTo.SalesManager.FuelCounterManager.impl;

internal unsafe partial class Module1
{
/// <summary>
/// Packs the primary kind into bits 16-22 and the secondary kind into bits 23-29, each cut to 7
/// bits, and zeroes the low word so the value and its flag start cleared. Example: primary 18 and
/// secondary 0 give 0x00120000, the same word InitTaxSection writes.
/// </summary>
internal static unsafe DecimalValueRef* PackMeasureKinds(DecimalValueRef* self, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
{
	*(int*)self = (((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16;
	return self;
}

/// <summary>
/// Kind 18 is the same constant InitTaxSection places in the primary-kind bits.
/// </summary>
internal static CGkTypesMesureKindsDefForNum.TMeasureKind GetNumDefaultMeasureKind()
{
	return (CGkTypesMesureKindsDefForNum.TMeasureKind)18;
}

/// <summary>
/// True for 0 through 32767, the range that fits the 15-bit value field; reading the word as int
/// makes values at or above 0x80000000 negative, so they are rejected.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsWithinPositive15Bit(uint* Val)
{
	return *(int*)Val >= 0 && *(int*)Val <= 32767;
}

/// <summary>
/// Replaces bits 1-15 with Val shifted left by one and leaves bit 0 and the high word unchanged; x
/// ^= ((new ^ x) &amp; mask) copies the masked bits of new into x. Bits of Val above bit 14 are
/// dropped by the mask, and SetOptionalValue checks the range before it writes.
/// </summary>
internal static unsafe void SetValue15(DecimalValue2* self, uint* Val)
{
	*(int*)self ^= ((*(int*)Val << 1) ^ *(int*)self) & 0xFFFE;
}

/// <summary>
/// Sets bit 0 to fState with the same xor-merge and leaves the other 31 bits unchanged.
/// </summary>
internal static unsafe void SetFlagBit(DecimalValue2* self, [MarshalAs(UnmanagedType.U1)] bool fState)
{
	*(int*)self = *(int*)self ^ (*(int*)self ^ (fState ? 1 : 0)) & 1;
}

/// <summary>
/// Clears the value and flag in the low 16 bits but keeps the packed measure kinds;
/// SetOptionalValue uses the same step to mark the value absent.
/// </summary>
internal static unsafe DecimalValueRef* ClearLowWord(DecimalValueRef* self)
{
	*(int*)self &= -65536;
	return self;
}

/// <summary>
/// Stores Val and sets the flag in bit 0 only when Val is 0-32767 and the primary kind is neither 0
/// nor 1; otherwise it clears the low word. Example: the word 0x00120000 with Val 5 becomes
/// 0x0012000B.
/// </summary>
internal static unsafe DecimalValueRef* SetOptionalValue(DecimalValueRef* self, uint Val)
{
	if ((int)Val >= 0 && (int)Val <= 32767)
	{
		int current = *(int*)self;
		// Shifting left 9 and then arithmetic right 25 extracts bits 16-22 as a signed 7-bit
		// number (-64 to 63). A kind with bit 22 set therefore reads as negative, but it still
		// passes the test below.
		int primaryKind = current << 9 >> 25;
		if (primaryKind != 0 && primaryKind != 1)
		{
			*(int*)self = ((((int)Val << 1) ^ current) & 0xFFFE ^ current) | 1;
			return self;
		}
	}
	*(int*)self &= -65536;
	return self;
}

/// <summary>
/// Forwards to SetOptionalValue, reading the tax section as the same packed word.
/// </summary>
internal static unsafe void SetTaxSectionValue(CNumFiscalRegTaxSection* self, uint Val)
{
	SetOptionalValue((DecimalValueRef*)self, Val);
}

/// <summary>
/// Writes primary kind 18 with no secondary kind before storing Val, so the kind test in
/// SetOptionalValue passes and any Val from 0 to 32767 is stored with the flag set.
/// </summary>
internal static unsafe CNumFiscalRegTaxSection* InitTaxSection(CNumFiscalRegTaxSection* self, uint Val)
{
	*(int*)self = 18 << 16;
	SetOptionalValue((DecimalValueRef*)self, Val);
	return self;
}

/// <summary>
/// True when aptc reports false for the helper.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsFoundChequeDataEmpty(CSalesFiscalRegFoundChequeDataHelper* self)
{
	return !aptc(self);
}

/// <summary>
/// Calls aptb, then frees the memory only when bit 0 of flags is set; the pointer is returned in
/// both cases.
/// </summary>
internal static unsafe void* ReleaseFoundChequeDataHelper(CSalesFiscalRegFoundChequeDataHelper* self, uint flags)
{
	aptb(self);
	if ((flags & 1u) != 0)
	{
		@delete(self);
	}
	return self;
}

/// <summary>
/// Reads the object as three 32-bit words at offsets 0, 4 and 8, where the word at offset 0 holds a
/// buffer address.
/// </summary>
internal static unsafe void* ResetCorrectedChequeData(CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* self, uint flags)
{
	// Iterators are orphaned and the buffer is freed only when an address is present; all three
	// words are then zeroed, so the object reads as empty whether or not it is deleted afterwards.
	if (*(int*)self != 0)
	{
		OrphanAllIterators((_Container_base0*)self);
		@delete((void*)*(int*)self);
	}
	*(int*)self = 0;
	*(int*)((byte*)self + 4) = 0;
	*(int*)((byte*)self + 8) = 0;
	// Bit 0 of flags additionally frees the object itself.
	if ((flags & 1u) != 0)
	{
		@delete(self);
	}
	return self;
}

/// <summary>
/// Decodes the precision code from bits 1-4 of the word at offset 8 (code minus 8, with code 0 read
/// as precision 0) and passes it to wix together with 0.5001. Example: code 10 gives precision 2.
/// </summary>
internal static unsafe DocAqoPart* GetRoundedPrecision(DocAqoPart* self)
{
	uint precisionBits = ((uint)*(int*)((byte*)self + 8) >> 1) & 0xF;
	int precision = (precisionBits != 0) ? ((int)precisionBits - 8) : 0;
	return wix(self, precision, 0.5001);
}


/// <summary>
/// The comparison is strict: a difference exactly equal to Threshold counts as unequal, and a
/// Threshold of 0 never matches.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool AreEqualWithinThreshold(double* v1, double* v2, double* Threshold)
{
	return Math.Abs(*v1 - *v2) < *Threshold;
}


/// <summary>
/// Moves v away from zero by round and then truncates toward zero, so a round of 0.5 rounds halves
/// away from zero. Example: 2.5 gives 3, -2.5 gives -3 and 2.4 gives 2.
/// </summary>
internal static unsafe long RoundToLong(double* v, double* round)
{
	return (long)((*v >= 0.0) ? (*v + *round) : (*v - *round));
}

/// <summary>
/// Same computation as RoundToLong.
/// </summary>
internal static unsafe long RoundToLongValue(double* v, double* round)
{
	return (long)((*v >= 0.0) ? (*v + *round) : (*v - *round));
}

/// <summary>
/// Returns the inverse of IsEmptyQuantity, applied to the same address under another pointer type.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsNotEmptyQuantity(DocAqoPart* self)
{
	return !IsEmptyQuantity((DocAqpPart*)self);
}

/// <summary>
/// Decodes the same way as GetRoundedPrecision: code 0 gives 0 and other codes give code minus 8,
/// so codes 1-15 map to -7 through 7.
/// </summary>
internal static unsafe int GetQuantityPrecision(DocAqoPart* self)
{
	uint precisionBits = ((uint)*(int*)((byte*)self + 8) >> 1) & 0xF;
	return (int)((precisionBits != 0) ? (precisionBits - 8u) : 0u);
}

/// <summary>
/// Empty when the 32-bit words at offsets 0 and 4 are equal.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsEmptyRange(RawBuffer* self)
{
	return *(int*)self == *(int*)((byte*)self + 4);
}

/// <summary>
/// Reads bits 1-15 as written by SetValue15; bit 0 and the kind bits are ignored.
/// </summary>
internal static unsafe uint GetValue15(DecimalValue2* self)
{
	return (*(uint*)self >> 1) & 0x7FFFu;
}

/// <summary>
/// Same extraction as GetValue15, applied to the DecimalValueRef word.
/// </summary>
internal static unsafe uint GetDesValue(DecimalValueRef* self)
{
	return (*(uint*)self >> 1) & 0x7FFFu;
}

/// <summary>
/// Returns the inverse of IsValueUnset on the same address.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsAmountNotEmpty(AmdValue* self)
{
	return !IsValueUnset((AmbValue*)self);
}

/// <summary>
/// Decodes the precision code at offset 8 exactly as GetQuantityPrecision does.
/// </summary>
internal static unsafe int GetAmountPrecision(AmdValue* self)
{
	uint precisionBits = ((uint)*(int*)((byte*)self + 8) >> 1) & 0xF;
	return (int)((precisionBits != 0) ? (precisionBits - 8u) : 0u);
}

/// <summary>
/// Returns the inverse of IsNotDefined on the same address.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsLimitNotEmpty(DocAqlPart* self)
{
	return !IsNotDefined((AmountQualifier*)self);
}

/// <summary>
/// Same decoding as GetQuantityPrecision.
/// </summary>
internal static unsafe int GetLimitPrecision(DocAqlPart* self)
{
	uint precisionBits = ((uint)*(int*)((byte*)self + 8) >> 1) & 0xF;
	return (int)((precisionBits != 0) ? (precisionBits - 8u) : 0u);
}

internal static unsafe void ClearTypesDefEntry(CTypesDef.TypesDefEntry* self)
{
}

internal static unsafe void ClearAgentEntry(AgentCommonEntry* self)
{
}

/// <summary>
/// Disposes the binding if there is one and always leaves the reference null, so a second call does
/// nothing.
/// </summary>
internal static void DisposeFuelPumpBinding(ref CFuelPumpBindingCli Obj)
{
	CFuelPumpBindingCli cFuelPumpBindingCli = Obj;
	if (cFuelPumpBindingCli != null)
	{
		((IDisposable)cFuelPumpBindingCli).Dispose();
	}
	Obj = null;
}

/// <summary>
/// Calls aptd, then frees the object only when bit 0 of flags is set.
/// </summary>
internal static unsafe void* DestroyDocumentFuelCounters(ISalesFuelCounterManager.CDocumentFuelCounters* self, uint flags)
{
	aptd(self);
	if ((flags & 1u) != 0)
	{
		@delete(self);
	}
	return self;
}

/// <summary>
/// True when apua returns false for the nozzle.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsNozzleNotEmpty(ISalesFuelCounterManager.CDocumentFuelCounters.CCountersFPump.CNozzle* self)
{
	return !apua(self);
}

internal static unsafe void ClearTypesDefItem(CTypesDef.TypesDefItem* self)
{
}

/// <summary>
/// Reads bit 0 of the word at offset 24; the secondary and tertiary checks below read bits 1 and 3
/// of that word, which match the masks 1, 2 and 8 returned by the GetFlag*Mask methods.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasPrimaryFlag(FlagsHolder* self)
{
	return (*(uint*)((byte*)self + 24) & 1) != 0;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSecondaryFlag(FlagsHolder* self)
{
	return ((*(uint*)((byte*)self + 24) >> 1) & 1) != 0;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasTertiaryFlag(FlagsHolder* self)
{
	return ((*(uint*)((byte*)self + 24) >> 3) & 1) != 0;
}

internal static unsafe void ClearAgentCommonItem(AgentCommonItem* self)
{
}

/// <summary>
/// Tests bits 0, 1 and 3 of the first word, the same positions as GetFlagOneMask, GetFlagTwoMask
/// and GetFlagFourMask; bit 2 has no accessor here.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsFlagOneSet(FlagsHolder.CFlags* self)
{
	return (*(uint*)self & 1) != 0;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsFlagTwoSet(FlagsHolder.CFlags* self)
{
	return (((uint)*(int*)self >> 1) & 1) != 0;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsFlagFourSet(FlagsHolder.CFlags* self)
{
	return (((uint)*(int*)self >> 3) & 1) != 0;
}

internal static uint GetFlagOneMask()
{
	return 1u;
}

internal static uint GetFlagTwoMask()
{
	return 2u;
}

internal static uint GetFlagFourMask()
{
	return 8u;
}

/// <summary>
/// XORs the two flag words at offset 8 and checks only the primary (bits 5-17) and secondary (bits
/// 18-30) kinds, so bit 0, the precision code and bit 31 may differ.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HaveSameMeasureKinds(BasicValueAlz* other, QuantityValue* quantity)
{
	int difference = *(int*)((byte*)other + 8) ^ *(int*)((byte*)quantity + 8);
	return (difference & 0x3FFE0) == 0 && (difference & 0x7FFC0000) == 0;
}

internal static unsafe void SetDoubleValue(QuantityValue* self, double* Val)
{
	*(double*)self = *Val;
}

/// <summary>
/// Self-assignment returns the record unchanged.
/// </summary>
internal static unsafe QuantityValue* AssignQuantity(QuantityValue* self, QuantityValue* source)
{
	if (source != self)
	{
		// On a kind mismatch the value is kept and only bit 0 is cleared. When the kinds match,
		// the double is copied and bit 0 is set only if IsQuantitySpecified(source) is false,
		// which means source has bit 0 set and a nonzero primary kind. The precision bits of self
		// are never touched.
		if (!HaveSameMeasureKinds((BasicValueAlz*)self, source))
		{
			*(int*)((byte*)self + 8) &= -2;
		}
		else
		{
			*(double*)self = *(double*)source;
			*(int*)((byte*)self + 8) ^= (*(int*)((byte*)self + 8) ^ ((!IsQuantitySpecified(source)) ? 1 : 0)) & 1;
		}
	}
	return self;
}

/// <summary>
/// The wrappers below reuse AssignQuantity by reading their records through the same
/// value-plus-flag-word layout.
/// </summary>
internal static unsafe CounterQuantity* AssignMeasuredQuantity(CounterQuantity* self, CounterQuantity* source)
{
	AssignQuantity((QuantityValue*)self, (QuantityValue*)source);
	return self;
}

internal static unsafe FuelQuantity* AssignPumpQuantity(FuelQuantity* self, FuelQuantity* source)
{
	AssignQuantity((QuantityValue*)self, (QuantityValue*)source);
	return self;
}

internal static unsafe CCounter* AssignCounterQuantity(CCounter* self, CCounter* source)
{
	AssignQuantity((QuantityValue*)self, (QuantityValue*)source);
	return self;
}

/// <summary>
/// True when bit 0 is clear or the primary kind in bits 16-22 is 0; only a flagged word that also
/// carries a kind reads as not specified.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsTankValueSpecified(ModeWord* self)
{
	uint flags = *(uint*)self;
	return (flags & 1) == 0 || (flags & 0x7F0000) == 0;
}

/// <summary>
/// GetTankValue, GetTankCode and GetTankCodeValue all extract bits 1-15 in the same way.
/// </summary>
internal static unsafe uint GetTankValue(ModeWord* self)
{
	return (*(uint*)self >> 1) & 0x7FFFu;
}

internal static unsafe uint GetTankCode(ModeWord* self)
{
	return (*(uint*)self >> 1) & 0x7FFFu;
}

internal static unsafe uint GetTankCodeValue(FkwHandle* self)
{
	return (*(uint*)self >> 1) & 0x7FFFu;
}

/// <summary>
/// Copies the whole 32-bit word, so the flag, value and kinds move together.
/// </summary>
internal static unsafe ModeWord* AssignTankValue(ModeWord* self, ModeWord* source)
{
	*(int*)self = *(int*)source;
	return self;
}

internal static unsafe FkwHandle* AssignTankCode(FkwHandle* self, FkwHandle* source)
{
	*(int*)self = *(int*)source;
	return self;
}

internal static unsafe void ClearNumFuelTank(CNumFuelTank* self)
{
}

internal static unsafe CNumFuelTank* AssignNumFuelTank(CNumFuelTank* self, CNumFuelTank* source)
{
	*(int*)self = *(int*)source;
	return self;
}

internal static unsafe void ClearTankValue(ModeWord* self)
{
}

internal static unsafe void ClearTankCode(FkwHandle* self)
{
}

internal static unsafe void DisposeNumFuelTank(CNumFuelTank* self)
{
}

/// <summary>
/// Same test as IsTankValueSpecified, applied to the pump word.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsPumpValueSpecified(LevelWord* self)
{
	uint flags = *(uint*)self;
	return (flags & 1) == 0 || (flags & 0x7F0000) == 0;
}

/// <summary>
/// Extracts bits 1-15 in the same way as GetPumpCode and GetPumpCodeValue.
/// </summary>
internal static unsafe uint GetPumpValue(LevelWord* self)
{
	return (*(uint*)self >> 1) & 0x7FFFu;
}

internal static unsafe uint GetPumpCode(LevelWord* self)
{
	return (*(uint*)self >> 1) & 0x7FFFu;
}

internal static unsafe uint GetPumpCodeValue(FuelPumpCore* self)
{
	return (*(uint*)self >> 1) & 0x7FFFu;
}

/// <summary>
/// Copies the whole 32-bit word in one store.
/// </summary>
internal static unsafe LevelWord* AssignPumpValue(LevelWord* self, LevelWord* source)
{
	*(int*)self = *(int*)source;
	return self;
}

internal static unsafe FuelPumpCore* AssignPumpCode(FuelPumpCore* self, FuelPumpCore* source)
{
	*(int*)self = *(int*)source;
	return self;
}

internal static unsafe void ClearNumFuelPump(CNumFuelPump* self)
{
}

internal static unsafe CNumFuelPump* AssignNumFuelPump(CNumFuelPump* self, CNumFuelPump* source)
{
	*(int*)self = *(int*)source;
	return self;
}

internal static unsafe void ClearPumpValue(LevelWord* self)
{
}

internal static unsafe void ClearPumpCode(FuelPumpCore* self)
{
}

internal static unsafe void DisposeNumFuelPump(CNumFuelPump* self)
{
}

/// <summary>
/// True when bit 0 is clear or the primary kind is 0; an all-zero flag word therefore reads as
/// specified.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsQuantitySpecified(QuantityValue* self)
{
	uint flags = *(uint*)((byte*)self + 8);
	return (flags & 1) == 0 || (flags & 0x3FFE0) == 0;
}

/// <summary>
/// 3264 is 0xCC0, which is kind 102 shifted into bits 5-17, the kind InitFuelQuantity writes.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasFuelMeasureKindOnly(FuelQuantity* self)
{
	return (*(int*)((byte*)self + 8) & 0x3FFE0) == 3264;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasNoSecondaryKind(FuelQuantity* self)
{
	return (*(int*)((byte*)self + 8) & 0x7FFC0000) == 0;
}

/// <summary>
/// Both kind fields must match what InitFuelQuantity sets: primary kind 102 and secondary kind 0.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasPrimaryKindOnly(FuelQuantity* self)
{
	int flags = *(int*)((byte*)self + 8);
	return (flags & 0x3FFE0) == 3264 && (flags & 0x7FFC0000) == 0;
}

/// <summary>
/// False only when bit 0 is set, the primary kind is 102 and the secondary kind is 0; every other
/// combination returns true.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsSpecifiedWithoutKind(FuelQuantity* self)
{
	uint flags = *(uint*)((byte*)self + 8);
	bool notSpecified = (flags & 1) == 0 || (flags & 0x3FFE0) == 0;
	return notSpecified || !HasPrimaryKindOnly(self);
}

internal static unsafe double GetQuantityValue(QuantityValue* self)
{
	return *(double*)self;
}

/// <summary>
/// Writes 10 to the power Precision for values -10 through 10 and returns true; any other precision
/// writes 0 and returns false.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool GetPrecisionScale(int Precision, double* Scale)
{
	switch (Precision)
	{
	default:
		*Scale = 0.0;
		return false;
	case -10:
		*Scale = 1E-10;
		return true;
	case -9:
		*Scale = 1E-09;
		return true;
	case -8:
		*Scale = 1E-08;
		return true;
	case -7:
		*Scale = 1E-07;
		return true;
	case -6:
		*Scale = 1E-06;
		return true;
	case -5:
		*Scale = 1E-05;
		return true;
	case -4:
		*Scale = 0.0001;
		return true;
	case -3:
		*Scale = 0.001;
		return true;
	case -2:
		*Scale = 0.01;
		return true;
	case -1:
		*Scale = 0.1;
		return true;
	case 0:
		*Scale = 1.0;
		return true;
	case 1:
		*Scale = 10.0;
		return true;
	case 2:
		*Scale = 100.0;
		return true;
	case 3:
		*Scale = 1000.0;
		return true;
	case 4:
		*Scale = 10000.0;
		return true;
	case 5:
		*Scale = 100000.0;
		return true;
	case 6:
		*Scale = 1000000.0;
		return true;
	case 7:
		*Scale = 10000000.0;
		return true;
	case 8:
		*Scale = 100000000.0;
		return true;
	case 9:
		*Scale = 1000000000.0;
		return true;
	case 10:
		*Scale = 10000000000.0;
		return true;
	}
}

/// <summary>
/// Unlike GetQuantityPrecision, code 0 is not special-cased and decodes to -8. A counter
/// initialised without a default precision therefore reports -8.
/// </summary>
internal static unsafe int GetCounterPrecision(CounterQuantity* self)
{
	return (int)(((uint)*(int*)((byte*)self + 8) >> 1) & 0xF) - 8;
}

internal static unsafe void ClearCounter(CCounter* self)
{
}

internal static unsafe Selsavio.GkTypes.BasicDefinitions.DoubleValue* InitWithValue(Selsavio.GkTypes.BasicDefinitions.DoubleValue* self, double InitVal)
{
	*(double*)self = InitVal;
	return self;
}

internal static unsafe BasicFlags* InitEmptyInt(BasicFlags* self)
{
	*(int*)self = 0;
	return self;
}

/// <summary>
/// Zeroes the value and the flag word: no kinds, no precision code and bit 0 clear.
/// </summary>
internal static unsafe AmountMeasure* InitEmptyAmount(AmountMeasure* self)
{
	*(double*)self = 0.0;
	*(int*)((byte*)self + 8) = 0;
	return self;
}

internal static unsafe BasicValueAlz* InitEmptyMeasure(BasicValueAlz* self)
{
	*(double*)self = 0.0;
	*(int*)((byte*)self + 8) = 0;
	return self;
}

internal static unsafe AmeFlagsStruct* InitEmptyQuantityValue(AmeFlagsStruct* self)
{
	*(double*)self = 0.0;
	*(int*)((byte*)self + 8) = 0;
	return self;
}

/// <summary>
/// Builds the flag word field by field from zero. The precision code (DefValPrecision*2 - 15) &amp;
/// 0x1E puts precision + 8 into bits 1-4 for precisions -7 to 7; for example, 2 gives -11, which
/// masks to 0x14, code 10. The kinds are then shifted to bits 5 and 18 and cut to 13 bits each.
/// </summary>
internal static unsafe QuantityValue* InitQuantity(QuantityValue* self, CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
	*(double*)self = 0.0;
	*(int*)((byte*)self + 8) = 0;
	if (IsDefPrecisionExist)
	{
		*(int*)((byte*)self + 8) ^= (DefValPrecision * 2 - 15 ^ *(int*)((byte*)self + 8)) & 0x1E;
	}
	else
	{
		*(int*)((byte*)self + 8) &= -31;
	}
	*(int*)((byte*)self + 8) ^= (((int)PrimaryMeasureKind << 5) ^ *(int*)((byte*)self + 8)) & 0x3FFE0;
	*(int*)((byte*)self + 8) ^= (((int)SecondaryMeasureKind << 18) ^ *(int*)((byte*)self + 8)) & 0x7FFC0000;
	return self;
}

/// <summary>
/// Writes only bit 0 of the flag word at offset 8; the precision code and the kinds stay as they
/// were.
/// </summary>
internal static unsafe void SetQuantityFlag(QuantityValue* self, [MarshalAs(UnmanagedType.U1)] bool fState)
{
	*(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) ^ (*(int*)((byte*)self + 8) ^ (fState ? 1 : 0)) & 1;
}

internal static unsafe QuantityValue* ClearQuantityFlag(QuantityValue* self)
{
	*(int*)((byte*)self + 8) &= -2;
	return self;
}

/// <summary>
/// Same steps as InitQuantity, followed by clearing bit 0.
/// </summary>
internal static unsafe CounterQuantity* InitCounter(CounterQuantity* self, CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
	*(double*)self = 0.0;
	*(int*)((byte*)self + 8) = 0;
	if (IsDefPrecisionExist)
	{
		*(int*)((byte*)self + 8) ^= (DefValPrecision * 2 - 15 ^ *(int*)((byte*)self + 8)) & 0x1E;
	}
	else
	{
		*(int*)((byte*)self + 8) &= -31;
	}
	*(int*)((byte*)self + 8) ^= (((int)PrimaryMeasureKind << 5) ^ *(int*)((byte*)self + 8)) & 0x3FFE0;
	*(int*)((byte*)self + 8) ^= (((int)SecondaryMeasureKind << 18) ^ *(int*)((byte*)self + 8)) & 0x7FFC0000;
	*(int*)((byte*)self + 8) &= -2;
	return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static bool AlwaysValid()
{
	return true;
}

/// <summary>
/// Precision 2 is what InitFuelQuantity and InitEmptyCounter encode as code 10.
/// </summary>
internal static int GetDefaultPrecision()
{
	return 2;
}

internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind GetNoneMeasureKind3()
{
	return default(CGkTypesMesureKindsDefForQuantity.TMeasureKind);
}

internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind GetQuantityMeasureKind2()
{
	// Kind 102 is the primary kind that InitFuelQuantity writes and that HasFuelMeasureKindOnly
	// tests for.
	return (CGkTypesMesureKindsDefForQuantity.TMeasureKind)102;
}

/// <summary>
/// Gives the same result as InitCounter with kinds 102 and 0 and default precision 2: on the
/// just-zeroed word the masks leave 0x14 (code 10) and 0xCC0 (kind 102 at bit 5), and the last two
/// steps clear the secondary kind and bit 0.
/// </summary>
internal static unsafe FuelQuantity* InitFuelQuantity(FuelQuantity* self)
{
	*(double*)self = 0.0;
	*(int*)((byte*)self + 8) = 0;
	*(int*)((byte*)self + 8) = (*(int*)((byte*)self + 8) & -11) | 0x14;
	*(int*)((byte*)self + 8) = (*(int*)((byte*)self + 8) & -258849) | 0xCC0;
	*(int*)((byte*)self + 8) &= -2147221505;
	*(int*)((byte*)self + 8) &= -2;
	return self;
}

internal static unsafe void ClearQuantity(QuantityValue* self)
{
}

internal static unsafe void ClearCounterQuantity(CounterQuantity* self)
{
}

internal static unsafe void ClearFuelQuantity(FuelQuantity* self)
{
}

/// <summary>
/// Same steps as InitFuelQuantity, applied to the CCounter record.
/// </summary>
internal static unsafe CCounter* InitEmptyCounter(CCounter* self)
{
	*(double*)self = 0.0;
	*(int*)((byte*)self + 8) = 0;
	*(int*)((byte*)self + 8) = (*(int*)((byte*)self + 8) & -11) | 0x14;
	*(int*)((byte*)self + 8) = (*(int*)((byte*)self + 8) & -258849) | 0xCC0;
	*(int*)((byte*)self + 8) &= -2147221505;
	*(int*)((byte*)self + 8) &= -2;
	return self;
}

/// <summary>
/// Disposes the document when it can be cast to IDisposable, then nulls the reference in every
/// case.
/// </summary>
internal static void DisposeFuelNozzleDocument(ref CFuelNozzleDocumentCli Obj)
{
	CFuelNozzleDocumentCli cFuelNozzleDocumentCli = Obj;
	IDisposable disposable;
	if (cFuelNozzleDocumentCli != null)
	{
		disposable = (object)cFuelNozzleDocumentCli as IDisposable;
		disposable?.Dispose();
	}
	Obj = null;
}

/// <summary>
/// Copies the reference-counted handle at offset 0, then the two key parts at offsets 4 and 16.
/// </summary>
internal static unsafe ISalesFuelCounterManager.CDocumentFuelCounters* AssignDocumentFuelCounters(ISalesFuelCounterManager.CDocumentFuelCounters* self, ISalesFuelCounterManager.CDocumentFuelCounters* source)
{
	if (source != self)
	{
		_SharedPtr_Impl.SharedControlBlock2* ptr = *(_SharedPtr_Impl.SharedControlBlock2**)source;
		_SharedPtr_Impl.SharedControlBlock2* ptr2 = *(_SharedPtr_Impl.SharedControlBlock2**)self;
		// Nothing changes when both records already share the control block, which avoids an
		// increment and a release that would cancel out.
		if (ptr != ptr2)
		{
			if (ptr == null)
			{
				*(int*)self = 0;
			}
			else
			{
				// The new block is retained before the old one is released, so it stays alive even
				// if releasing the old document drops references it held.
				InterlockedIncrementNative((int*)ptr);
				*(_SharedPtr_Impl.SharedControlBlock2**)self = ptr;
			}
			// The previous block is released in both branches, including when source held null.
			ReleaseSharedDocument(ptr2);
		}
	}
	// These key copies run outside the self-assignment check, so they also execute when source
	// equals self.
	AssignAlvKey((DepartmentsPartA*)((byte*)self + 4), (DepartmentsPartA*)((byte*)source + 4));
	AssignKey((DepartmentsPartB*)((byte*)self + 16), (DepartmentsPartB*)((byte*)source + 16));
	return self;
}

/// <summary>
/// Same retain-then-release handle copy as the first part of AssignDocumentFuelCounters, but with
/// no key fields.
/// </summary>
internal static unsafe SharedHandleFlp* AssignSharedFlp(SharedHandleFlp* self, SharedHandleFlp* source)
{
	if (source != self)
	{
		_SharedPtr_Impl.SharedControlBlock2* ptr = *(_SharedPtr_Impl.SharedControlBlock2**)source;
		_SharedPtr_Impl.SharedControlBlock2* ptr2 = *(_SharedPtr_Impl.SharedControlBlock2**)self;
		if (ptr != ptr2)
		{
			if (ptr == null)
			{
				*(int*)self = 0;
			}
			else
			{
				InterlockedIncrementNative((int*)ptr);
				*(_SharedPtr_Impl.SharedControlBlock2**)self = ptr;
			}
			ReleaseSharedDocument(ptr2);
		}
	}
	return self;
}

/// <summary>
/// Same handle copy as AssignSharedFlp.
/// </summary>
internal static unsafe SharedHandleFkd* AssignSharedFkd(SharedHandleFkd* self, SharedHandleFkd* source)
{
	if (source != self)
	{
		_SharedPtr_Impl.SharedControlBlock2* ptr = *(_SharedPtr_Impl.SharedControlBlock2**)source;
		_SharedPtr_Impl.SharedControlBlock2* ptr2 = *(_SharedPtr_Impl.SharedControlBlock2**)self;
		if (ptr != ptr2)
		{
			if (ptr == null)
			{
				*(int*)self = 0;
			}
			else
			{
				InterlockedIncrementNative((int*)ptr);
				*(_SharedPtr_Impl.SharedControlBlock2**)self = ptr;
			}
			ReleaseSharedDocument(ptr2);
		}
	}
	return self;
}

/// <summary>
/// Same handle copy as AssignSharedFlp.
/// </summary>
internal static unsafe SharedHandleFlq* AssignSharedFlq(SharedHandleFlq* self, SharedHandleFlq* source)
{
	if (source != self)
	{
		_SharedPtr_Impl.SharedControlBlock2* ptr = *(_SharedPtr_Impl.SharedControlBlock2**)source;
		_SharedPtr_Impl.SharedControlBlock2* ptr2 = *(_SharedPtr_Impl.SharedControlBlock2**)self;
		if (ptr != ptr2)
		{
			if (ptr == null)
			{
				*(int*)self = 0;
			}
			else
			{
				InterlockedIncrementNative((int*)ptr);
				*(_SharedPtr_Impl.SharedControlBlock2**)self = ptr;
			}
			ReleaseSharedDocument(ptr2);
		}
	}
	return self;
}
}
