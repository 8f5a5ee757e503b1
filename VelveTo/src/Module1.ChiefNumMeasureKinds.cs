/*
 * Packs measure-kind codes into fixed bits of raw native records, reads or compares them back, and
 * supplies copy and construct helpers for two-word records. The Id routines clear the first 32-bit
 * word and put the primary and secondary kinds in bits 1–13 and 14–26 of the word at byte offset
 * 4. IdMeasureKindsEqual compares just those fields, and ReadIdValue returns the first word when
 * the paired IsInactive check is true. The Num routines store two 7-bit kinds in bits 16–29 of the
 * first word, ReadNumMeasureCode extracts bits 1–15, and IsValidNumValue caps values at 0x7FFF.
 * All access is by pointer and byte offset, so Id and Construct records must span at least 8
 * bytes.
 */
#pragma warning disable 1591

using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;

internal partial class Module1
{
	/// <summary>
	/// Zeroes both 32-bit words of the record, writes PrimaryMeasureKind into bits 1–13 and
	/// SecondaryMeasureKind into bits 14–26 of the word at offset 4, and returns the same pointer.
	/// Each insert uses x ^= ((v &lt;&lt; s ^ x) &amp; mask), which replaces only the masked bits
	/// with v &lt;&lt; s; bits of v shifted past the mask are dropped. Example: Primary 5 and
	/// Secondary 3 give 5&lt;&lt;1 = 0xA and 3&lt;&lt;14 = 0xC000, so the second word becomes
	/// 0x0000C00A and the first stays 0.
	/// </summary>
	public unsafe static FlaggedCellX*  InitIdMeasureKinds1(FlaggedCellX*  record, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (0);
		*(int*)((nint)record + 4) = (0);
		*(int*)((nint)record + 4) ^= (((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)record + 4)) & (0x00003FFE));
		*(int*)((nint)record + 4) ^= (((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)record + 4)) & (0x07FFC000));return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Reports whether two records carry the same primary and secondary kind fields, the ones
	/// InitIdMeasureKinds1 writes. It compares only bits 1–13 and 14–26 of the word at offset 4 in
	/// each record. Bit 0, bits 27–31 and the whole first word are ignored, so records that differ
	/// only there compare equal. The bool is marshalled as one byte.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool IdMeasureKindsEqual1(BitWordBase*  other, FlaggedCellX*  record)
	{
		// result holds 1 or 0 and is turned into the bool at the end.
		int result, otherBits;
		int ownBits = *(int*)((nint)record + 4);
		// other is typed as BitWordBase but is read at the same offset as record, so it too must
		// reach at least 8 bytes.
		otherBits = *(int*)((nint)other + 4);
		// XOR leaves a 1 wherever the two words differ, and each mask tests one field alone.
		// Example: 0x0000C00A against 0x0000C00B differ only in bit 0, so the result is true.
		// 0x0000C00A against 0x0000C00C differ in bits 1–2, inside 0x3FFE, so the result is false.
		if (((otherBits ^ ownBits) & 0x00003FFE) == 0 && ((otherBits ^ ownBits) & 0x07FFC000) == 0)
		result = 1;
		else
		result = 0;
		return result != 0;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Returns the first word of the record as unsigned, but only when IsInactiveW(record) returns
	/// true. Otherwise it returns 0 without reading that word, so a stored 0 cannot be told apart
	/// from that branch.
	/// </summary>
	public unsafe static uint ReadIdValue1(FlaggedCellW*  record)
	{
		int value;
		if (!(IsInactiveW(record)))
		value = 0;
		else
		value = *(int*)record;
		// The cast keeps the bit pattern, so a stored -1 comes back as 0xFFFFFFFF.
		return ((uint)(value));
	}
};

internal partial class Module1
{
	/// <summary>
	/// Same layout as InitIdMeasureKinds1 for a FlaggedCellZ: the first word is cleared, the
	/// primary kind goes into bits 1–13 and the secondary kind into bits 14–26 of the word at
	/// offset 4.
	/// </summary>
	public unsafe static FlaggedCellZ*  InitIdMeasureKinds2(FlaggedCellZ*  record, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (0);
		*(int*)((nint)record + 4) = (0);
		*(int*)((nint)record + 4) ^= (((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)record + 4)) & (0x00003FFE));
		*(int*)((nint)record + 4) ^= (((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)record + 4)) & (0x07FFC000));return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Field comparison identical to IdMeasureKindsEqual1, checked here against a FlaggedCellZ.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool IdMeasureKindsEqual2(BitWordBase*  other, FlaggedCellZ*  record)
	{
		int result, otherBits;
		int ownBits = *(int*)((nint)record + 4);
		otherBits = *(int*)((nint)other + 4);
		// Example: 0x80004002 and 0x00004002 compare equal, because bit 31 lies outside both
		// masks.
		if (((otherBits ^ ownBits) & 0x00003FFE) == 0 && ((otherBits ^ ownBits) & 0x07FFC000) == 0)
		result = 1;
		else
		result = 0;
		return result != 0;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Reads the first word only when IsInactiveY(record) is true and gives 0 otherwise, the same
	/// pattern as ReadIdValue1.
	/// </summary>
	public unsafe static uint ReadIdValue2(FlaggedCellY*  record)
	{
		int value;
		if (!(IsInactiveY(record)))
		value = 0;
		else
		value = *(int*)record;
		return ((uint)(value));
	}
};

internal partial class Module1
{
	/// <summary>
	/// FlaggedCellAB version of the Id kind layout: the first word is cleared and the kinds go into
	/// bits 1–13 and 14–26 at offset 4; a kind above 0x1FFF loses its high bits.
	/// </summary>
	public unsafe static FlaggedCellAB*  InitIdMeasureKinds3(FlaggedCellAB*  record, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (0);
		*(int*)((nint)record + 4) = (0);
		*(int*)((nint)record + 4) ^= (((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)record + 4)) & (0x00003FFE));
		*(int*)((nint)record + 4) ^= (((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)record + 4)) & (0x07FFC000));return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// True only when both kind fields at offset 4 match between other and this FlaggedCellAB.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool IdMeasureKindsEqual3(BitWordBase*  other, FlaggedCellAB*  record)
	{
		int result, otherBits;
		int ownBits = *(int*)((nint)record + 4);
		otherBits = *(int*)((nint)other + 4);
		// A secondary-field change such as 0x4000 against 0x8000 sets a bit inside 0x07FFC000 and
		// makes the result false even when the primary fields agree.
		if (((otherBits ^ ownBits) & 0x00003FFE) == 0 && ((otherBits ^ ownBits) & 0x07FFC000) == 0)
		result = 1;
		else
		result = 0;
		return result != 0;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Gated read of the first word using IsInactiveAA; it gives 0 when that check is false.
	/// </summary>
	public unsafe static uint ReadIdValue3(FlaggedCellAA*  record)
	{
		int value;
		if (!(IsInactiveAA(record)))
		value = 0;
		else
		value = *(int*)record;
		return ((uint)(value));
	}
};

internal partial class Module1
{
	/// <summary>
	/// FlaggedCellAD version of InitIdMeasureKinds1; it zeroes both words first, so no earlier bits
	/// survive.
	/// </summary>
	public unsafe static FlaggedCellAD*  InitIdMeasureKinds4(FlaggedCellAD*  record, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (0);
		*(int*)((nint)record + 4) = (0);
		*(int*)((nint)record + 4) ^= (((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)record + 4)) & (0x00003FFE));
		*(int*)((nint)record + 4) ^= (((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)record + 4)) & (0x07FFC000));return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Compares the two masked kind fields at offset 4 against a FlaggedCellAD; all other bits are
	/// ignored.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool IdMeasureKindsEqual4(BitWordBase*  other, FlaggedCellAD*  record)
	{
		int result, otherBits;
		int ownBits = *(int*)((nint)record + 4);
		otherBits = *(int*)((nint)other + 4);
		// Example: primary 1 against primary 2 gives second words 0x2 and 0x4, whose XOR 0x6 falls
		// inside 0x3FFE, so the result is false.
		if (((otherBits ^ ownBits) & 0x00003FFE) == 0 && ((otherBits ^ ownBits) & 0x07FFC000) == 0)
		result = 1;
		else
		result = 0;
		return result != 0;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Returns the first word as unsigned when IsInactiveAC(record) is true, else 0.
	/// </summary>
	public unsafe static uint ReadIdValue4(FlaggedCellAC*  record)
	{
		int value;
		if (!(IsInactiveAC(record)))
		value = 0;
		else
		value = *(int*)record;
		return ((uint)(value));
	}
};

internal partial class Module1
{
	/// <summary>
	/// Builds the whole first word in one store. PrimaryMeasureKind, masked to 7 bits, lands in
	/// bits 16–22 and SecondaryMeasureKind, also masked to 7 bits, lands in bits 23–29; bits 0–15,
	/// 30 and 31 become 0. In C# &amp; binds tighter than |, so each kind is masked before the OR.
	/// Example: Primary 2 and Secondary 1 give (1&lt;&lt;7 | 2) = 130, shifted to 0x00820000; a
	/// kind of 130 would be cut to 2. Only the first 4 bytes are written.
	/// </summary>
	public unsafe static ConnSlot*  InitNumMeasureKinds1(ConnSlot*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Accepts a value only if, read as a signed int, it is at least *MinVal (also read as signed)
	/// and at most 0x7FFF, the largest number ReadNumMeasureCode can return. If *MinVal exceeds
	/// 0x7FFF, no value passes.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool IsValidNumValue(uint*  Val, uint*  MinVal)
	{
		// The cast makes inputs of 0x80000000 and above negative, so 0xFFFFFFFF becomes -1 and
		// fails whenever *MinVal is 0 or more, but passes if *MinVal is, say, -16.
		int value = (int)(*Val);
		// The lower bound is inclusive: Val equal to MinVal passes this test.
		if (value < (int)(*MinVal))
		return false;
		int result;
		// Example: with *MinVal 0, 0x7FFF is accepted and 0x8000 is rejected.
		if (value <= 0x00007FFF)
		result = 1;
		else
		result = 0;
		return result != 0;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Extracts bits 1–15 of the first word as a number from 0 to 0x7FFF, discarding bit 0 and bits
	/// 16–31. The mask after the signed shift also stops a set sign bit from leaking in. Example: a
	/// word of 0x0000000B gives 5.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode1(ItemSlot*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// Writes the two 7-bit kinds into bits 16–29 of the first word of a FieldBlock02, as
	/// InitNumMeasureKinds1 does. Example: Primary 10 and Secondary 3 give 394 &lt;&lt; 16 =
	/// 0x018A0000.
	/// </summary>
	public unsafe static FieldBlock02*  InitNumMeasureKinds2(FieldBlock02*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Bits 1–15 of the first word; for example, 0x0000FFFF yields 0x7FFF.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode2(KindSlot*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// Same 7-bit packing for FieldBlock03; both kinds at 127 fill bits 16–29 and give 0x3FFF0000.
	/// </summary>
	public unsafe static FieldBlock03*  InitNumMeasureKinds3(FieldBlock03*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Reads bits 1–15 of a MeasureCellC's first word; a word of 0x00010000 yields 0, since bit 16
	/// falls outside the mask.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode3(MeasureCellC*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// FieldBlock04 version: both kinds at 0 give a word of 0, and Primary 1 alone gives
	/// 0x00010000.
	/// </summary>
	public unsafe static FieldBlock04*  InitNumMeasureKinds4(FieldBlock04*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// A FuelDataInfo word of 0xFFFFFFFE is -2 as an int, shifts to -1, and the mask leaves 0x7FFF.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode4(FuelDataInfo*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// FieldBlock05 version: Secondary 1 alone gives 0x00800000, because the secondary kind starts
	/// at bit 23.
	/// </summary>
	public unsafe static FieldBlock05*  InitNumMeasureKinds5(FieldBlock05*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Bits 1–15 of a MeasureCellE's first word; 100 (0x64) yields 50.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode5(MeasureCellE*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// Whole-word store for FieldBlock06; a kind of 128 masks to 0 and leaves its field clear.
	/// </summary>
	public unsafe static FieldBlock06*  InitNumMeasureKinds6(FieldBlock06*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// MeasureCellF read; bit 0 is dropped, so a word of 1 yields 0.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode6(MeasureCellF*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// FieldBlock07 version of the 7-bit packing into bits 16–29; the low 16 bits always end up
	/// zero.
	/// </summary>
	public unsafe static FieldBlock07*  InitNumMeasureKinds7(FieldBlock07*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// IntValueB read of bits 1–15, in the range 0 to 0x7FFF.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode7(IntValueB*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// AtcValue version of the packing; it returns the same pointer it was given.
	/// </summary>
	public unsafe static AtcValue*  InitNumMeasureKinds8(AtcValue*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// AteValue read; this shifts right by one and keeps 15 bits.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode8(AteValue*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// FieldBlock09 version: Primary 2 and Secondary 1 give 0x00820000.
	/// </summary>
	public unsafe static FieldBlock09*  InitNumMeasureKinds9(FieldBlock09*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// IntValueD read of bits 1–15.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode9(IntValueD*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// FieldBlock10 version of the one-store packing.
	/// </summary>
	public unsafe static FieldBlock10*  InitNumMeasureKinds10(FieldBlock10*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// IntValueE read; any value it returns passes the 0x7FFF upper bound in IsValidNumValue.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode10(IntValueE*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// FieldBlock11 version; bits 30 and 31 are always cleared.
	/// </summary>
	public unsafe static FieldBlock11*  InitNumMeasureKinds11(FieldBlock11*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// MeasureCellK read of bits 1–15.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode11(MeasureCellK*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// FieldBlock12 version of the 7-bit kind packing.
	/// </summary>
	public unsafe static FieldBlock12*  InitNumMeasureKinds12(FieldBlock12*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// IntValueF read of bits 1–15.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode12(IntValueF*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// FieldBlock13 version of the kind packing into bits 16–29.
	/// </summary>
	public unsafe static FieldBlock13*  InitNumMeasureKinds13(FieldBlock13*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// IntValueG read of bits 1–15.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode13(IntValueG*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// FieldBlock14 version of the kind packing.
	/// </summary>
	public unsafe static FieldBlock14*  InitNumMeasureKinds14(FieldBlock14*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// IntValueH read of bits 1–15.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode14(IntValueH*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// FieldBlock15 version of the kind packing.
	/// </summary>
	public unsafe static FieldBlock15*  InitNumMeasureKinds15(FieldBlock15*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// IntValueI read of bits 1–15.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode15(IntValueI*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// IntRecordC version of the kind packing; only its first 4 bytes are written.
	/// </summary>
	public unsafe static IntRecordC*  InitNumMeasureKinds16(IntRecordC*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// IntRecordD read of bits 1–15.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode16(IntRecordD*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// IntRecordA version of the kind packing.
	/// </summary>
	public unsafe static IntRecordA*  InitNumMeasureKinds17(IntRecordA*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// IntRecordB read of bits 1–15.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode17(IntRecordB*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// FieldBlock18 version of the kind packing.
	/// </summary>
	public unsafe static FieldBlock18*  InitNumMeasureKinds18(FieldBlock18*  record, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = (((int)SecondaryMeasureKind & (127)) << 7 | (int)PrimaryMeasureKind & (127)) << 16;return record;
	}
};

internal partial class Module1
{
	/// <summary>
	/// IntValueJ read of bits 1–15.
	/// </summary>
	public unsafe static uint ReadNumMeasureCode18(IntValueJ*  record)
	{
		return ((uint)(*(int*)record >> 1 & (0x00007FFF)));
	}
};

internal partial class Module1
{
	/// <summary>
	/// Copies the elements in [_First, _Last) into storage at _Dest by forwarding to
	/// UninitializedCopySalesManagerIds with the allocator, a 0 argument and a fresh
	/// _Nonscalar_ptr_iterator_tag, then returns that call's result unchanged.
	/// </summary>
	public unsafe static CIdSalesManager*  UninitCopyIdSalesManager(CIdSalesManager*  _First, CIdSalesManager*  _Last, CIdSalesManager*  _Dest, std.NativeRecord30*  _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_cat = new std._Nonscalar_ptr_iterator_tag();
		return UninitializedCopySalesManagerIds(_First, _Last, _Dest, _Al, 0, _Ptr_cat);
	}
};

internal partial class Module1
{
	/// <summary>
	/// Returns _Arg without dereferencing it, so a null pointer comes back as null.
	/// </summary>
	public unsafe static CIdSalesManager*  PassThroughIdSalesManager1(CIdSalesManager*  _Arg)
	{
		return _Arg;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Copies the two 32-bit words at offsets 0 and 4 of _Val into _Ptr when _Ptr is not null; a
	/// null _Ptr leaves memory untouched. When _Ptr is set, _Val must reach at least 8 readable
	/// bytes.
	/// </summary>
	public unsafe static void ConstructIdSalesManager(std.NativeRecord30*  allocator, CIdSalesManager*  _Ptr, CIdSalesManager*  _Val)
	{
		// _Scary keeps the destination so the cleanup in the finally block can refer to it.
		CIdSalesManager*  _Scary = _Ptr;
		// completed becomes true only after the copy, so the finally block can tell a normal exit
		// from an exception.
		bool completed = false;
		try{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				// The second word is reached by a 4-byte offset, matching the write to _Ptr + 4.
				CIdSalesManager*  _Tmp1 = (CIdSalesManager*)((nint)_Val + 4);
				*(int*)((nint)_Ptr + 4) = *(int*)_Tmp1;
			}
			// This line is also reached when _Ptr is null, so a skipped copy never triggers the
			// cleanup.
			completed = true;
		}
		
		finally
		{
			// True only if an exception left the try block before completed was set; that
			// exception still propagates after delete returns.
			if (!completed)
			{
				delete(_Scary, _Ptr);
			}
		}
	}
};

internal partial class Module1
{
	/// <summary>
	/// Identity helper; it returns _Arg as given.
	/// </summary>
	public unsafe static CIdSalesManager*  PassThroughIdSalesManager2(CIdSalesManager*  _Arg)
	{
		return _Arg;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Forwards the range [_First, _Last), _Dest and the allocator to
	/// UninitializedCopyAccessManagerIds along with 0 and a nonscalar pointer tag, and returns its
	/// result.
	/// </summary>
	public unsafe static CIdAccessManager*  UninitCopyIdAccessManager(CIdAccessManager*  _First, CIdAccessManager*  _Last, CIdAccessManager*  _Dest, std.NativeRecord31*  _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_cat = new std._Nonscalar_ptr_iterator_tag();
		return UninitializedCopyAccessManagerIds(_First, _Last, _Dest, _Al, 0, _Ptr_cat);
	}
};

internal partial class Module1
{
	public unsafe static CIdAccessManager*  PassThroughIdAccessManager1(CIdAccessManager*  _Arg)
	{
		return _Arg;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Copies both words of _Val into a non-null _Ptr. If the copy throws, delete is called on the
	/// destination before the exception continues.
	/// </summary>
	public unsafe static void ConstructIdAccessManager(std.NativeRecord31*  allocator, CIdAccessManager*  _Ptr, CIdAccessManager*  _Val)
	{
		CIdAccessManager*  _Scary = _Ptr;
		// Set only after the copy, so the finally block runs delete only on an abnormal exit.
		bool completed = false;
		try{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				CIdAccessManager*  _Tmp1 = (CIdAccessManager*)((nint)_Val + 4);
				*(int*)((nint)_Ptr + 4) = *(int*)_Tmp1;
			}
			completed = true;
		}
		
		finally
		{
			// Only an exception thrown before completed was set reaches delete.
			if (!completed)
			{
				delete(_Scary, _Ptr);
			}
		}
	}
};

internal partial class Module1
{
	public unsafe static CIdAccessManager*  PassThroughIdAccessManager2(CIdAccessManager*  _Arg)
	{
		return _Arg;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Returns _Arg unchanged.
	/// </summary>
	public unsafe static CIdModule*  PassThroughIdModule(CIdModule*  _Arg)
	{
		return _Arg;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Passes the range, destination and allocator to qwl with 0 and a nonscalar pointer tag, and
	/// returns whatever qwl returns.
	/// </summary>
	public unsafe static CIdUserActual*  UninitCopyIdUserActual(CIdUserActual*  _First, CIdUserActual*  _Last, CIdUserActual*  _Dest, std.NativeRecord32*  _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_cat = new std._Nonscalar_ptr_iterator_tag();
		return qwl(_First, _Last, _Dest, _Al, 0, _Ptr_cat);
	}
};

internal partial class Module1
{
	public unsafe static CIdUserActual*  PassThroughIdUserActual(CIdUserActual*  _Arg)
	{
		return _Arg;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Same two-word copy and cleanup pattern as ConstructIdSalesManager, for CIdUserActual.
	/// </summary>
	public unsafe static void ConstructIdUserActual(std.NativeRecord32*  allocator, CIdUserActual*  _Ptr, CIdUserActual*  _Val)
	{
		CIdUserActual*  _Scary = _Ptr;
		bool completed = false;
		try{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				CIdUserActual*  _Tmp1 = (CIdUserActual*)((nint)_Val + 4);
				*(int*)((nint)_Ptr + 4) = *(int*)_Tmp1;
			}
			// Reached even when _Ptr is null, so no cleanup follows a skipped copy.
			completed = true;
		}
		
		finally
		{
			if (!completed)
			{
				delete(_Scary, _Ptr);
			}
		}
	}
};

internal partial class Module1
{
	/// <summary>
	/// Forwards the CIdShift range to qwn with the allocator, 0 and a nonscalar pointer tag.
	/// </summary>
	public unsafe static CIdShift*  UninitCopyIdShift(CIdShift*  _First, CIdShift*  _Last, CIdShift*  _Dest, std.NativeRecord33*  _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_cat = new std._Nonscalar_ptr_iterator_tag();
		return qwn(_First, _Last, _Dest, _Al, 0, _Ptr_cat);
	}
};

internal partial class Module1
{
	public unsafe static CIdShift*  PassThroughIdShift1(CIdShift*  _Arg)
	{
		return _Arg;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Copies the two words at offsets 0 and 4 when _Ptr is non-null; delete runs only if that copy
	/// does not finish.
	/// </summary>
	public unsafe static void ConstructIdShift(std.NativeRecord33*  allocator, CIdShift*  _Ptr, CIdShift*  _Val)
	{
		CIdShift*  _Scary = _Ptr;
		bool completed = false;
		try{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				CIdShift*  _Tmp1 = (CIdShift*)((nint)_Val + 4);
				*(int*)((nint)_Ptr + 4) = *(int*)_Tmp1;
			}
			completed = true;
		}
		
		finally
		{
			if (!completed)
			{
				delete(_Scary, _Ptr);
			}
		}
	}
};

internal partial class Module1
{
	public unsafe static CIdShift*  PassThroughIdShift2(CIdShift*  _Arg)
	{
		return _Arg;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Forwards the CIdUserToken range to qwp with 0 and a nonscalar pointer tag.
	/// </summary>
	public unsafe static CIdUserToken*  UninitCopyIdUserToken(CIdUserToken*  _First, CIdUserToken*  _Last, CIdUserToken*  _Dest, std.NativeRecord34*  _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_cat = new std._Nonscalar_ptr_iterator_tag();
		return qwp(_First, _Last, _Dest, _Al, 0, _Ptr_cat);
	}
};

internal partial class Module1
{
	public unsafe static CIdUserToken*  PassThroughIdUserToken1(CIdUserToken*  _Arg)
	{
		return _Arg;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Two-word copy with guarded cleanup, as in the other Construct routines.
	/// </summary>
	public unsafe static void ConstructIdUserToken(std.NativeRecord34*  allocator, CIdUserToken*  _Ptr, CIdUserToken*  _Val)
	{
		CIdUserToken*  _Scary = _Ptr;
		bool completed = false;
		try{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				CIdUserToken*  _Tmp1 = (CIdUserToken*)((nint)_Val + 4);
				*(int*)((nint)_Ptr + 4) = *(int*)_Tmp1;
			}
			completed = true;
		}
		
		finally
		{
			if (!completed)
			{
				delete(_Scary, _Ptr);
			}
		}
	}
};

internal partial class Module1
{
	public unsafe static CIdUserToken*  PassThroughIdUserToken2(CIdUserToken*  _Arg)
	{
		return _Arg;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Forwards the CIdPurchase range to qwr with 0 and a nonscalar pointer tag.
	/// </summary>
	public unsafe static CIdPurchase*  UninitCopyIdPurchase(CIdPurchase*  _First, CIdPurchase*  _Last, CIdPurchase*  _Dest, std.NativeRecord35*  _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_cat = new std._Nonscalar_ptr_iterator_tag();
		return qwr(_First, _Last, _Dest, _Al, 0, _Ptr_cat);
	}
};

internal partial class Module1
{
	public unsafe static CIdPurchase*  PassThroughIdPurchase1(CIdPurchase*  _Arg)
	{
		return _Arg;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Two-word copy into a non-null _Ptr; if an exception interrupts it, delete(_Scary, _Ptr) runs
	/// before the exception propagates.
	/// </summary>
	public unsafe static void ConstructIdPurchase(std.NativeRecord35*  allocator, CIdPurchase*  _Ptr, CIdPurchase*  _Val)
	{
		CIdPurchase*  _Scary = _Ptr;
		bool completed = false;
		try{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				CIdPurchase*  _Tmp1 = (CIdPurchase*)((nint)_Val + 4);
				*(int*)((nint)_Ptr + 4) = *(int*)_Tmp1;
			}
			completed = true;
		}
		
		finally
		{
			if (!completed)
			{
				delete(_Scary, _Ptr);
			}
		}
	}
};

internal partial class Module1
{
	public unsafe static CIdPurchase*  PassThroughIdPurchase2(CIdPurchase*  _Arg)
	{
		return _Arg;
	}
};

internal partial class Module1
{
	/// <summary>
	/// Forwards the CIdCheque range to qwt with 0 and a nonscalar pointer tag, and returns its
	/// result.
	/// </summary>
	public unsafe static CIdCheque*  UninitCopyIdCheque(CIdCheque*  _First, CIdCheque*  _Last, CIdCheque*  _Dest, std.NativeRecord36*  _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_cat = new std._Nonscalar_ptr_iterator_tag();
		return qwt(_First, _Last, _Dest, _Al, 0, _Ptr_cat);
	}
};

internal partial class Module1
{
	/// <summary>
	/// Returns _Arg unchanged, null included.
	/// </summary>
	public unsafe static CIdCheque*  PassThroughIdCheque(CIdCheque*  _Arg)
	{
		return _Arg;
	}
};
