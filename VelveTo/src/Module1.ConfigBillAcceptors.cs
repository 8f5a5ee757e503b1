/*
 * Packs measure-kind records into 32-bit words and reads them back. Id records are two words: a
 * value, then a flags word with a set bit (bit 0) and two 13-bit kind fields. Num records are one
 * word: a set bit, a 15-bit value and two 7-bit kind fields. Init methods write the kinds first,
 * and the set-if-valid methods store a value only when the primary kind passes a check, so a
 * record must be initialised before a value is set. Copy methods either require matching kinds or
 * copy both words as they are, and the aggregate and reserve methods pass their arguments on to
 * AddBillRecordErrors, ReserveVectorElements and similar helpers.
 */
using System.Runtime.CompilerServices;
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using std;
using ErrorAggregator = Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator;
using IdMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind;
using NumMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind;

internal partial class Module1
{
	/// <summary>
	/// Zeroes the value word and the flags word, then puts PrimaryMeasureKind in bits 1-13 and
	/// SecondaryMeasureKind in bits 14-26 of the flags word, leaving the set bit 0. Each x ^= (k ^
	/// x) &amp; mask step replaces only the masked bits with those of k, so a kind wider than 13
	/// bits loses its high bits. For example, kinds 1011 and 0 give flags 2022.
	/// </summary>
	internal static unsafe BitValue* InitMeasureIdDescriptor(BitValue* descriptor, IdMeasureKind PrimaryMeasureKind, IdMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist)
	{
		int* flags = (int*)((byte*)descriptor + 4);
		*(int*)descriptor = 0;
		*flags = 0;
		*flags ^= ((int)PrimaryMeasureKind << 1 ^ *flags) & 0x3FFE;
		*flags ^= ((int)SecondaryMeasureKind << 14 ^ *flags) & 0x7FFC000;
		return descriptor;
	}

	/// <summary>
	/// Same layout as InitMeasureIdDescriptor, then clears the value and the set bit again, leaving
	/// an unset slot that keeps both kinds.
	/// </summary>
	internal static unsafe FlaggedBits* InitMeasureKindsInvalid(FlaggedBits* slot, IdMeasureKind PrimaryMeasureKind, IdMeasureKind SecondaryMeasureKind)
	{
		int* flags = (int*)((byte*)slot + 4);
		*(int*)slot = 0;
		*flags = 0;
		*flags ^= ((int)PrimaryMeasureKind << 1 ^ *flags) & 0x3FFE;
		*flags ^= ((int)SecondaryMeasureKind << 14 ^ *flags) & 0x7FFC000;
		*(int*)slot = 0;
		*flags &= -2;
		return slot;
	}


	/// <summary>
	/// Has no body, so calling it leaves the descriptor's words as they are.
	/// </summary>
	internal static unsafe void DestroyMeasureIdDescriptor(BitValue* descriptor)
	{
	}

	internal static unsafe void DestroyOptionalIdValue(FlaggedBits* slot)
	{
	}

	/// <summary>
	/// Overwrites only the value word; the set bit and the kinds stay as they were, so the flag is
	/// set separately with SetMeasureIdFlag.
	/// </summary>
	internal static unsafe void AssignMeasureIdFromValue(BitValue* descriptor, uint* Val)
	{
		*(uint*)descriptor = *Val;
	}

	internal static unsafe void SetMeasureIdFlag(BitValue* descriptor, bool fState)
	{
		int* flags = (int*)((byte*)descriptor + 4);
		// Copies fState into bit 0 of the flags word without touching the kind fields.
		int bit = fState ? 1 : 0;
		*flags ^= (*flags ^ bit) & 1;
	}

	/// <summary>
	/// Zeroes the value and clears the set bit but keeps both kinds, so the slot can be filled
	/// again with SetOptionalId.
	/// </summary>
	internal static unsafe FlaggedBits* ClearOptionalId(FlaggedBits* slot)
	{
		*(int*)slot = 0;
		*(int*)((byte*)slot + 4) &= -2;
		return slot;
	}

	internal static unsafe FlaggedBits* SetOptionalId(FlaggedBits* slot, uint Val)
	{
		int* flags = (int*)((byte*)slot + 4);
		// A zero Val falls through to the clearing code, so SetOptionalId(slot, 0) works as a
		// clear.
		if (Val != 0u)
		{
			// Shifting left by 18 moves bit 13 to the sign bit, and the arithmetic shift right by
			// 19 brings bits 1-13 back down as a signed number. For example, Val 7 with kind 1011
			// stores 7 and sets the flag, while Val 7 with kind 0 leaves the value 0 and the flag
			// clear.
			int primaryKind = *flags << 18 >> 19;
			if (primaryKind != 0 && primaryKind != 1001)
			{
				*(uint*)slot = Val;
				*flags |= 1;
				return slot;
			}
		}
		*(int*)slot = 0;
		*flags &= -2;
		return slot;
	}


	internal static unsafe void SetIdJobValue(CIdJob* job, uint Val)
	{
		// Treats the job as an id slot, so the same kind check decides whether Val is kept.
		SetOptionalId((FlaggedBits*)job, Val);
	}

	internal static unsafe CIdJob* InitIdJob(CIdJob* job, uint Val)
	{
		// -14361 is the complement of bits 3, 4, 11, 12 and 13, and OR-ing 2022 (1011 shifted left
		// by 1) makes the primary kind field read 1011. -134201345 is the complement of 0x7FFC000,
		// so that step clears the secondary kind.
		int* flags = (int*)((byte*)job + 4);
		*(int*)job = 0;
		*flags = 0;
		*flags = *flags & -14361 | 2022;
		*flags &= -134201345;
		*(int*)job = 0;
		*flags &= -2;
		// Because the kind is 1011, a nonzero Val is always stored with the flag set, while Val 0
		// leaves the job unset.
		SetOptionalId((FlaggedBits*)job, Val);
		return job;
	}

	/// <summary>
	/// Stores Obj's address as the reference's first 32-bit word; the object itself is not copied.
	/// </summary>
	internal static unsafe ValidatedBillConfigRef* AssignValidatedBillConfigRef(ValidatedBillConfigRef* reference, ValidatedBillConfig* Obj)
	{
		*(int*)reference = (int)Obj;
		return reference;
	}

	internal static unsafe void DisposeNumBillAcceptor(CNumBillAcceptor* acceptor)
	{
	}

	/// <summary>
	/// Builds one word with the value and set bit zero, the primary kind in bits 16-22 and the
	/// secondary kind in bits 23-29, each cut to 7 bits. For kinds 24 and 0 the word is 1572864.
	/// </summary>
	internal static unsafe MeasureHandle* InitMeasureNumDescriptor(MeasureHandle* descriptor, NumMeasureKind PrimaryMeasureKind, NumMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist)
	{
		*(int*)descriptor = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
		return descriptor;
	}

	/// <summary>
	/// Same word layout as InitMeasureNumDescriptor.
	/// </summary>
	internal static unsafe MeasureHandleView* InitNumValueDescriptor(MeasureHandleView* descriptor, NumMeasureKind PrimaryMeasureKind, NumMeasureKind SecondaryMeasureKind)
	{
		*(int*)descriptor = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
		return descriptor;
	}

	internal static NumMeasureKind DefaultNumMeasureKind()
	{
		// InitNumBillAcceptor writes this value as its primary kind.
		return (NumMeasureKind)24;
	}

	internal static unsafe void DestroyMeasureNumDescriptor(MeasureHandle* descriptor)
	{
	}

	internal static unsafe void DestroyNumValueDescriptor(MeasureHandleView* descriptor)
	{
	}

	internal static unsafe void AssignMeasureNumFromValue(MeasureHandle* descriptor, uint* Val)
	{
		// Writes the low 15 bits of *Val into bits 1-15 and keeps the set bit and kinds. There is
		// no range check, so 40000 is stored as 7232.
		int* word = (int*)descriptor;
		*word ^= (*(int*)Val << 1 ^ *word) & 0xFFFE;
	}

	internal static unsafe void SetMeasureNumFlag(MeasureHandle* descriptor, bool fState)
	{
		int* word = (int*)descriptor;
		// Copies fState into bit 0 while leaving the value and kind bits alone.
		int bit = fState ? 1 : 0;
		*word ^= (*word ^ bit) & 1;
	}

	/// <summary>
	/// -65536 keeps only the upper 16 bits, so the value and set bit become zero while both kinds
	/// stay.
	/// </summary>
	internal static unsafe MeasureHandleView* ClearNumValueDescriptor(MeasureHandleView* descriptor)
	{
		*(int*)descriptor &= -65536;
		return descriptor;
	}

	internal static unsafe void ClearNumBillAcceptorValue(CNumBillAcceptor* acceptor)
	{
		*(int*)acceptor &= -65536;
	}

	internal static unsafe void ReleaseNumBillAcceptorResources(CNumBillAcceptor* acceptor)
	{
	}

	/// <summary>
	/// 1572864 is 24 shifted left by 16, which gives primary kind 24 (as returned by
	/// DefaultNumMeasureKind), secondary kind 0, and a clear value and flag.
	/// </summary>
	internal static unsafe CNumBillAcceptor* InitNumBillAcceptor(CNumBillAcceptor* acceptor)
	{
		*(int*)acceptor = 1572864;
		return acceptor;
	}

	/// <summary>
	/// Stores Obj's address in the reference's first word, as AssignValidatedBillConfigRef does.
	/// </summary>
	internal static unsafe ValidatedBillParamsRef* AssignValidatedBillParamsRef(ValidatedBillParamsRef* reference, ValidatedBillParams* Obj)
	{
		*(int*)reference = (int)Obj;
		return reference;
	}

	internal static uint GetUnitValue2()
	{
		return 1u;
	}

	internal static unsafe bool IsStatusFlagSet(BbjRecord.CFlags* flags)
	{
		// True when bit 0 of the first word is set.
		return (*(int*)flags & 1) != 0;
	}

	internal static unsafe bool AreIdValueSlotsEqual(MeasureHeader* header, IdValueSlot* slot)
	{
		// The XOR of the two flags words has a 1 wherever they differ. The slots count as equal
		// when both 13-bit kind fields match, whatever their values or set bits.
		int difference = *(int*)((byte*)header + 4) ^ *(int*)((byte*)slot + 4);
		return (difference & 0x3FFE) == 0 && (difference & 0x7FFC000) == 0;
	}

	/// <summary>
	/// Clears only the set bit; the value word and kinds remain.
	/// </summary>
	internal static unsafe IdValueSlot* ClearIdValueSlotFlag(IdValueSlot* slot)
	{
		*(int*)((byte*)slot + 4) &= -2;
		return slot;
	}

	/// <summary>
	/// Overwrites the value word only; the set bit is not changed.
	/// </summary>
	internal static unsafe void AssignIdValueSlotFromValue(IdValueSlot* slot, uint* Val)
	{
		*(uint*)slot = *Val;
	}

	internal static unsafe uint GetIdValueSlotValue(IdValueSlot* slot)
	{
		return *(uint*)slot;
	}

	internal static unsafe void SetIdValueSlotFlag(IdValueSlot* slot, bool fState)
	{
		int* flags = (int*)((byte*)slot + 4);
		int bit = fState ? 1 : 0;
		*flags ^= (*flags ^ bit) & 1;
	}

	internal static unsafe bool IsIdValueSlotEmpty(IdValueSlot* slot)
	{
		int flags = *(int*)((byte*)slot + 4);
		// A slot is empty when its set bit is clear or its primary kind is 0; the secondary kind
		// plays no part.
		return (flags & 1) == 0 || (flags & 0x3FFE) == 0;
	}

	internal static unsafe IdValueSlot* CopyIdValueSlot(IdValueSlot* target, IdValueSlot* source)
	{
		// Copying a slot onto itself changes nothing.
		if (source != target)
		{
			int* targetFlags = (int*)((byte*)target + 4);
			// Slots with different kinds never take each other's value: the target only loses its
			// set bit and keeps its old value word.
			if (!AreIdValueSlotsEqual((MeasureHeader*)target, source))
			{
				*targetFlags &= -2;
			}
			else
			{
				*(int*)target = *(int*)source;
				// The target's set bit becomes 1 only when the source has its bit set and a
				// nonzero primary kind. The kinds are already equal, so they are not written.
				int bit = IsIdValueSlotEmpty(source) ? 0 : 1;
				*targetFlags ^= (*targetFlags ^ bit) & 1;
			}
		}
		return target;
	}

	internal static unsafe BillAcceptorHandle* CopyIdValueRef(BillAcceptorHandle* target, BillAcceptorHandle* source)
	{
		// Applies the kind-checked copy to handles laid out as id slots.
		CopyIdValueSlot((IdValueSlot*)target, (IdValueSlot*)source);
		return target;
	}

	internal static unsafe void DisposeIdBillAcceptor(CIdBillAcceptor* acceptor)
	{
	}

	internal static unsafe CIdBillAcceptor* CopyIdBillAcceptor(CIdBillAcceptor* target, CIdBillAcceptor* source)
	{
		CopyIdValueSlot((IdValueSlot*)target, (IdValueSlot*)source);
		return target;
	}

	internal static unsafe ErrorAggregator* AggregateValidatedBillRecordErrors(ErrorAggregator* aggregator, ValidatedBillRecord* v)
	{
		// Passes both pointers to AddBillRecordErrors and returns the aggregator it was given, so calls can be
		// chained.
		AddBillRecordErrors(aggregator, v);
		return aggregator;
	}

	internal static unsafe ErrorAggregator* AggregateJcmParamsErrors(ErrorAggregator* aggregator, CValidatedJcmId003BillAcceptorParamsConfig* v)
	{
		// Passes both pointers to AddJcmId003BillAcceptorParamsErrors and returns the same aggregator.
		AddJcmId003BillAcceptorParamsErrors(aggregator, v);
		return aggregator;
	}

	internal static unsafe ErrorAggregator* AggregateValidatedRecordErrors(ErrorAggregator* aggregator, ValidatedCashCodeBase* v)
	{
		// Passes both pointers to AddCashCodeBaseErrors and returns the same aggregator.
		AddCashCodeBaseErrors(aggregator, v);
		return aggregator;
	}

	internal static unsafe ErrorAggregator* AggregateCashCodeParamsErrors(ErrorAggregator* aggregator, CValidatedCashCodeBillAcceptorParamsConfig* v)
	{
		// Passes both pointers to AddCashCodeBillAcceptorParamsErrors and returns the same aggregator.
		AddCashCodeBillAcceptorParamsErrors(aggregator, v);
		return aggregator;
	}

	internal static unsafe ErrorAggregator* AggregateValidatedBillConfigErrors(ErrorAggregator* aggregator, ValidatedBillConfig* v)
	{
		pad(aggregator, v);
		return aggregator;
	}

	internal static unsafe ErrorAggregator* AggregateValidatedBillParamsErrors(ErrorAggregator* aggregator, ValidatedBillParams* v)
	{
		pag(aggregator, v);
		return aggregator;
	}

	internal static unsafe void ReserveElements3(ReservableVector* _Vec, uint Rsrv)
	{
		// A zero request skips ReserveVectorElements entirely.
		if (Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal static unsafe void ReserveElementsAtLeast3(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		// Raises the request to at least RsrvEx. For Rsrv 2 and RsrvEx 10, ReserveVectorElements receives 10; when
		// both are 0, nothing is called.
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal static unsafe ErrorAggregator* AggregateValidatedSettingsErrors(ErrorAggregator* aggregator, ValidatedBbwRecord* v)
	{
		// Passes both pointers to pal and returns the same aggregator.
		pal(aggregator, v);
		return aggregator;
	}

	internal static uint GetFlagBitCountA()
	{
		return 8u;
	}

	internal static unsafe bool HasThirdFlagBitInFlags(ConfigFlagsRecordA.CFlags* flags)
	{
		// Tests bit 3 (value 8) of the flags word.
		return ((*(int*)flags >> 3) & 1) != 0;
	}

	internal static unsafe bool HasThirdFlagBitInRecordA(ConfigFlagsRecordA* record)
	{
		// In this record the flags word is at byte offset 8.
		return ((*(int*)((byte*)record + 8) >> 3) & 1) != 0;
	}

	internal static unsafe bool HasThirdFlagBitInParams(ValidatedBillParams* Val)
	{
		// Reads the same byte offset 8 as HasThirdFlagBitInRecordA.
		return ((*(int*)((byte*)Val + 8) >> 3) & 1) != 0;
	}

	internal static uint GetFlagBitCountB()
	{
		return 8u;
	}

	internal static unsafe bool HasThirdFlagBitInFlagsB(ConfigFlagsRecordB.CFlags* flags)
	{
		return ((*(int*)flags >> 3) & 1) != 0;
	}

	internal static unsafe bool HasThirdFlagBitInRecordB(ConfigFlagsRecordB* record)
	{
		// In this record the flags word is at byte offset 4.
		return ((*(int*)((byte*)record + 4) >> 3) & 1) != 0;
	}

	internal static unsafe bool HasThirdFlagBitInBillConfig(ValidatedBillConfig* Val)
	{
		return ((*(int*)((byte*)Val + 4) >> 3) & 1) != 0;
	}

	internal static uint GetFlagBitCountC()
	{
		return 8u;
	}

	internal static unsafe bool HasThirdFlagBitInFlagsC(ConfigFlagsRecordC.CFlags* flags)
	{
		return ((*(int*)flags >> 3) & 1) != 0;
	}

	internal static unsafe bool HasThirdFlagBitInRecordC(ConfigFlagsRecordC* record)
	{
		// In this record the flags word is at byte offset 16, as in the other records checked
		// below.
		return ((*(int*)((byte*)record + 16) >> 3) & 1) != 0;
	}

	internal static unsafe bool HasThirdFlagBitInRecordBValue(ValidatedCashCodeBase* Val)
	{
		return ((*(int*)((byte*)Val + 16) >> 3) & 1) != 0;
	}

	internal static unsafe bool HasCashCodeParamsFlagSet(CValidatedCashCodeBillAcceptorParamsConfig* config)
	{
		return ((*(int*)((byte*)config + 16) >> 3) & 1) != 0;
	}

	internal static unsafe bool HasCashCodeParamsFlagSetAlt(CValidatedCashCodeBillAcceptorParamsConfig* Val)
	{
		return ((*(int*)((byte*)Val + 16) >> 3) & 1) != 0;
	}

	internal static uint GetFlagBitCountD()
	{
		return 8u;
	}

	internal static unsafe bool HasThirdFlagBitInFlagsD(ConfigFlagsRecordD.CFlags* flags)
	{
		return ((*(int*)flags >> 3) & 1) != 0;
	}

	internal static unsafe bool HasThirdFlagBitInRecordD(ConfigFlagsRecordD* record)
	{
		return ((*(int*)((byte*)record + 16) >> 3) & 1) != 0;
	}

	internal static unsafe bool HasThirdFlagBitInBillRecord(ValidatedBillRecord* Val)
	{
		return ((*(int*)((byte*)Val + 16) >> 3) & 1) != 0;
	}

	internal static unsafe bool HasJcmParamsFlagSet(CValidatedJcmId003BillAcceptorParamsConfig* config)
	{
		return ((*(int*)((byte*)config + 16) >> 3) & 1) != 0;
	}

	internal static unsafe bool HasJcmParamsFlagSetAlt(CValidatedJcmId003BillAcceptorParamsConfig* Val)
	{
		return ((*(int*)((byte*)Val + 16) >> 3) & 1) != 0;
	}

	internal static unsafe bool HasAnyBillAcceptorFlagSet(CValidatedBillAcceptorConfig* config)
	{
		byte* bytes = (byte*)config;
		// Returns true as soon as any of the seven words at byte offsets 60 through 356 has bit 3
		// set; the || chain stops at the first match.
		return ((*(int*)(bytes + 60) >> 3) & 1) != 0
			|| ((*(int*)(bytes + 104) >> 3) & 1) != 0
			|| ((*(int*)(bytes + 148) >> 3) & 1) != 0
			|| ((*(int*)(bytes + 192) >> 3) & 1) != 0
			|| ((*(int*)(bytes + 244) >> 3) & 1) != 0
			|| ((*(int*)(bytes + 300) >> 3) & 1) != 0
			|| ((*(int*)(bytes + 356) >> 3) & 1) != 0;
	}

	internal static unsafe bool IsJcmParamsEditorEmpty(CValidatedJcmId003BillAcceptorParamsConfigEditor* editor)
	{
		// Empty means the 32-bit word at byte offset 4 is zero.
		return *(int*)((byte*)editor + 4) == 0;
	}

	internal static unsafe ValidatedBccRef* AssignValidatedBccRef(ValidatedBccRef* reference, ValidatedBccConfig* Obj)
	{
		*(int*)reference = (int)Obj;
		return reference;
	}

	internal static unsafe bool IsJcmBillConfigEditorEmpty(CValidatedJcmId003BillAcceptorParams_BillConfigEditor* editor)
	{
		return *(int*)((byte*)editor + 4) == 0;
	}

	internal static unsafe bool IsCashCodeParamsEditorEmpty(CValidatedCashCodeBillAcceptorParamsConfigEditor* editor)
	{
		return *(int*)((byte*)editor + 4) == 0;
	}

	internal static unsafe ValidatedBcgRef* AssignValidatedBcgRef(ValidatedBcgRef* reference, ValidatedBcgConfig* Obj)
	{
		*(int*)reference = (int)Obj;
		return reference;
	}

	internal static unsafe bool IsCashCodeBillConfigEditorEmpty(CValidatedCashCodeBillAcceptorParams_BillConfigEditor* editor)
	{
		return *(int*)((byte*)editor + 4) == 0;
	}

	internal static unsafe bool IsValidPrecision(uint* Val)
	{
		int value = *(int*)Val;
		// The uint is read as a signed int, so values above int.MaxValue become negative and fail.
		// The upper bound 32767 is the largest number the 15-bit value field can hold.
		return value >= 1 && value <= 32767;
	}

	internal static unsafe MeasureHandleView* SetNumValueIfInRange(MeasureHandleView* descriptor, uint Val)
	{
		// Val must be in 1-32767 and the primary kind must be neither 0 nor 1; any other case
		// clears the value and set bit but keeps the kinds.
		if ((int)Val >= 1 && (int)Val <= 32767)
		{
			int current = *(int*)descriptor;
			// Shifting left by 9 puts bit 22 at the sign bit, and the arithmetic shift right by 25
			// returns bits 16-22 as a signed number.
			int primaryKind = current << 9 >> 25;
			if (primaryKind != 0 && primaryKind != 1)
			{
				*(int*)descriptor = ((int)Val << 1 ^ current) & 0xFFFE ^ current | 1;
				return descriptor;
			}
		}
		*(int*)descriptor &= -65536;
		return descriptor;
	}

	internal static unsafe void SetNumBillAcceptorValue(CNumBillAcceptor* acceptor, uint Val)
	{
		SetNumValueIfInRange((MeasureHandleView*)acceptor, Val);
	}

	internal static unsafe CNumBillAcceptor* InitNumBillAcceptorWithValue(CNumBillAcceptor* acceptor, uint Val)
	{
		*(int*)acceptor = 1572864;
		// The default word is written first, so kind 24 passes the kind check and any Val in range
		// is stored.
		SetNumValueIfInRange((MeasureHandleView*)acceptor, Val);
		return acceptor;
	}

	internal static unsafe void ClearNumBillValue(CNumBill* bill)
	{
		*(int*)bill &= -65536;
	}

	internal static unsafe CNumBill* InitNumBill(CNumBill* bill)
	{
		*(int*)bill = 1638400;
		return bill;
	}

	internal static unsafe MeasureNumPair* InitMeasureNumPairDescriptor(MeasureNumPair* descriptor, NumMeasureKind PrimaryMeasureKind, NumMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist)
	{
		*(int*)descriptor = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
		return descriptor;
	}

	internal static unsafe NumPairValue* InitMeasureNumPair(NumPairValue* descriptor, NumMeasureKind PrimaryMeasureKind, NumMeasureKind SecondaryMeasureKind)
	{
		*(int*)descriptor = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
		return descriptor;
	}

	internal static NumMeasureKind DefaultNumPairMeasureKind()
	{
		return (NumMeasureKind)25;
	}

	internal static unsafe bool IsValidPrecisionValue(uint* Val)
	{
		int value = *(int*)Val;
		return value >= 1 && value <= 32767;
	}

	internal static unsafe void AssignMeasureNumPairFromValue(MeasureNumPair* descriptor, uint* Val)
	{
		int* word = (int*)descriptor;
		*word ^= (*(int*)Val << 1 ^ *word) & 0xFFFE;
	}

	internal static unsafe void SetMeasureNumPairFlag(MeasureNumPair* descriptor, bool fState)
	{
		int* word = (int*)descriptor;
		int bit = fState ? 1 : 0;
		*word ^= (*word ^ bit) & 1;
	}

	internal static unsafe NumPairValue* ClearNumPairValue(NumPairValue* descriptor)
	{
		*(int*)descriptor &= -65536;
		return descriptor;
	}

	/// <summary>
	/// Same range rule, kind check and bit layout as SetNumValueIfInRange.
	/// </summary>
	internal static unsafe NumPairValue* SetNumPairValueIfInRange(NumPairValue* descriptor, uint Val)
	{
		if ((int)Val >= 1 && (int)Val <= 32767)
		{
			int current = *(int*)descriptor;
			int primaryKind = current << 9 >> 25;
			if (primaryKind != 0 && primaryKind != 1)
			{
				*(int*)descriptor = ((int)Val << 1 ^ current) & 0xFFFE ^ current | 1;
				return descriptor;
			}
		}
		*(int*)descriptor &= -65536;
		return descriptor;
	}

	internal static unsafe void DisposeNumBill(CNumBill* bill)
	{
	}

	internal static unsafe void SetNumBillValue(CNumBill* bill, uint Val)
	{
		SetNumPairValueIfInRange((NumPairValue*)bill, Val);
	}

	internal static unsafe CNumBill* InitNumBillWithValue(CNumBill* bill, uint Val)
	{
		*(int*)bill = 1638400;
		// The default word gives kind 25, so any Val from 1 to 32767 is kept with the flag set.
		SetNumPairValueIfInRange((NumPairValue*)bill, Val);
		return bill;
	}

	internal static unsafe void DisposeMeasureNumPair(MeasureNumPair* descriptor)
	{
	}

	internal static unsafe void DisposeNumPairDescriptor(NumPairValue* descriptor)
	{
	}

	internal static unsafe void ReleaseNumBill(CNumBill* bill)
	{
	}

	internal static unsafe bool IsIdValueRefEmpty(BillAcceptorHandle* handle)
	{
		int flags = *(int*)((byte*)handle + 4);
		// Same emptiness test as IsIdValueSlotEmpty; the method returns its negation, so true
		// means the handle holds a value.
		bool empty = (flags & 1) == 0 || (flags & 0x3FFE) == 0;
		return !empty;
	}

	internal static unsafe uint GetIdValueSlotRaw(IdValueSlot* slot)
	{
		return *(uint*)slot;
	}

	internal static unsafe uint GetIdValueRefOrZero(BillAcceptorHandle* handle)
	{
		// Returns the value word only when the handle holds a value, so an unset handle reads as 0
		// even if its value word is nonzero.
		return IsIdValueRefEmpty(handle) ? *(uint*)handle : 0u;
	}

	/// <summary>
	/// Unlike CopyIdValueSlot, this copies both words without checking, so the target takes the
	/// source's kinds, value and set bit; copying onto itself rewrites the same words.
	/// </summary>
	internal static unsafe IdValueSlot* CopyIdValueSlotFrom(IdValueSlot* target, IdValueSlot* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		return target;
	}

	internal static unsafe BillAcceptorHandle* CopyIdValueRefFrom(BillAcceptorHandle* target, BillAcceptorHandle* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		return target;
	}

	internal static unsafe CIdBillAcceptor* CopyIdBillAcceptorFrom(CIdBillAcceptor* target, CIdBillAcceptor* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		return target;
	}

	internal static unsafe void ReserveElementsIfAny(ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Same rule as ReserveElementsAtLeast3: the larger of Rsrv and RsrvEx goes to ReserveVectorElements, and zero
	/// means no call.
	/// </summary>
	internal static unsafe void ReserveElementsAtLeastMin(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal static unsafe void ReserveElementsIfAnyB(ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}
}
