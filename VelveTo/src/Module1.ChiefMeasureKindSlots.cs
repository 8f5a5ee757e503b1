/*
 * Packs two measure kinds into 13-bit fields of a record's second 32-bit word, compares those
 * fields with another word, and reads a record's first word when a predicate allows it. Seventeen
 * numbered sets repeat the same three static methods, each over its own pointer types.
 * InitMeasureKindSlotN zeroes a record's first 8 bytes and fills the kind fields.
 * MatchMeasureKindsN compares those fields with the word at offset 4 of a BitWordBase.
 * ReadPrecisionN takes a different pointer type from its set's other two methods and returns that
 * record's first word or 0. No state is kept between calls, and every read and write goes through
 * caller-owned memory of at least 8 bytes.
 */
using System.Runtime.InteropServices;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;

#pragma warning disable 1591
#pragma warning disable 0660
#pragma warning disable 8600
#pragma warning disable 8601
#pragma warning disable 8602
#pragma warning disable 8618
#pragma warning disable 8625

#pragma warning disable 419

internal partial class Module1
{
	/// <summary>
	/// Zeroes the ints at offsets 0 and 4. It then puts PrimaryMeasureKind into bits 1 to 13 (mask
	/// 16382) and SecondaryMeasureKind into bits 14 to 26 (mask 134201344) of the second word,
	/// leaving bit 0 and bits 27 to 31 zero. Each insert uses x ^ ((v ^ x) &amp; mask), which
	/// copies v's bits under the mask and keeps every other bit. Only the low 13 bits of a kind
	/// survive: 8192 shifts to 16384 and masks to 0. Example: primary 5 and secondary 3 give 10,
	/// then 10 ^ 49152 = 49162.
	/// </summary>
	internal static unsafe IdPairG* InitMeasureKindSlot1(IdPairG* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		// Hands back the pointer it was given, so the call can stand inline where the initialised
		// record is used.
		return a;
	}

	/// <summary>
	/// Returns true when bits 1 to 13 and bits 14 to 26 of the int at offset 4 are equal in h and
	/// a, ignoring bit 0 and bits 27 to 31. U1 makes the bool a single byte when it is marshalled.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds1(BitWordBase* h, IdPairG* a)
	{
		int num;
		int num2;
		// Both words come from offset 4, the word the init method fills, and offset 0 takes no
		// part in the match.
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		// XOR leaves a 1 wherever the words differ, so a masked test is zero only when that field
		// matches. 49162 against 49163 gives 1, outside both masks, so the result is 1. 49162
		// against 49164 gives 6, inside 16382, so the result is 0.
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		// num is only 0 or 1, so the byte cast keeps its value before it becomes the bool.
		return (byte)num != 0;
	}

	/// <summary>
	/// Returns the int at offset 0 as a uint when IsPresenceAbsent(a) returns true, and 0
	/// otherwise. The cast keeps the bits, so a stored -1 returns 4294967295, and a stored 0 looks
	/// the same as a false predicate.
	/// </summary>
	internal static unsafe uint ReadPrecision1(IdPairH* a)
	{
		int num;
		// The predicate is checked first, and offset 0 is read only on the branch where it returns
		// true.
		num = ((!IsPresenceAbsent(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// Packs kinds into a FlaggedRecord: primary 1 becomes 2 and secondary 1 becomes 16384, so the
	/// second word ends as 16386.
	/// </summary>
	internal static unsafe FlaggedRecord* InitMeasureKindSlot2(FlaggedRecord* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// Words 16386 and 16387 match because they differ only in bit 0. 16386 and 32770 differ by
	/// 49152, inside the secondary mask, so they do not.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds2(BitWordBase* h, FlaggedRecord* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// Returns a FlaggedSlot's first word when IsSlotEmpty(a) returns true, and 0 when it returns
	/// false.
	/// </summary>
	internal static unsafe uint ReadPrecision2(FlaggedSlot* a)
	{
		int num;
		num = ((!IsSlotEmpty(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// The largest kinds that fit, 8191 each, give 16382 and 134201344, which together fill both
	/// masks as 134217726.
	/// </summary>
	internal static unsafe FlaggedBlock* InitMeasureKindSlot3(FlaggedBlock* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// A FlaggedBlock set up with kinds p and s matches any h whose offset-4 word holds p and s in
	/// the same bit ranges, whatever h has in bit 0 or bits 27 to 31.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds3(BitWordBase* h, FlaggedBlock* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// Under IsEntryEmpty, a stored 2147483647 returns unchanged and a stored int.MinValue returns
	/// 2147483648.
	/// </summary>
	internal static unsafe uint ReadPrecision3(FlaggedEntry* a)
	{
		int num;
		num = ((!IsEntryEmpty(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// Kind 4096 lands at 8192 in the primary field and at 67108864, bit 26, in the secondary
	/// field.
	/// </summary>
	internal static unsafe FlaggedHandle* InitMeasureKindSlot4(FlaggedHandle* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// Each field is tested under its own mask, so a difference only in bit 27, such as 134217728,
	/// still returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds4(BitWordBase* h, FlaggedHandle* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// Returns a FlaggedNode's first word when IsNodeEmpty(a) is true, and otherwise returns 0
	/// without reading that memory.
	/// </summary>
	internal static unsafe uint ReadPrecision4(FlaggedNode* a)
	{
		int num;
		num = ((!IsNodeEmpty(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// A secondary kind of 8192 shifts to 134217728, outside mask 134201344, so the secondary field
	/// of this FlaggedLink stays 0.
	/// </summary>
	internal static unsafe FlaggedLink* InitMeasureKindSlot5(FlaggedLink* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// Swapped primary and secondary kinds fail to match unless the two kinds are equal, since each
	/// kind has its own bit range.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds5(BitWordBase* h, FlaggedLink* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// Reads a FlaggedTag's first word when IsTagEmpty(a) is true, and returns 0 when it is false.
	/// </summary>
	internal static unsafe uint ReadPrecision5(FlaggedTag* a)
	{
		int num;
		num = ((!IsTagEmpty(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// Clearing offset 4 before the inserts is what leaves bit 0 and bits 27 to 31 zero, because
	/// the inserts change only masked bits.
	/// </summary>
	internal static unsafe FlaggedCursor* InitMeasureKindSlot6(FlaggedCursor* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// A FlaggedCursor with both kinds 0 matches any h whose bits 1 to 26 are all clear.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds6(BitWordBase* h, FlaggedCursor* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// Returns a FlaggedMark's first word when IsMarkEmpty(a) returns true, else 0.
	/// </summary>
	internal static unsafe uint ReadPrecision6(FlaggedMark* a)
	{
		int num;
		num = ((!IsMarkEmpty(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// Writes only the first 8 bytes of a FuelNozzleBase. Primary 2 and secondary 2 give 4 + 32768
	/// = 32772.
	/// </summary>
	internal static unsafe FuelNozzleBase* InitMeasureKindSlot7(FuelNozzleBase* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// 32772 against 32774 differs by 2, inside 16382, so the result is false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds7(BitWordBase* h, FuelNozzleBase* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// Under IsTokenEmpty, the result is the FlaggedToken's signed first word as an unsigned value.
	/// </summary>
	internal static unsafe uint ReadPrecision7(FlaggedToken* a)
	{
		int num;
		num = ((!IsTokenEmpty(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// Overwrites offsets 0 and 4 of the Cell and returns the same pointer.
	/// </summary>
	internal static unsafe Cell* InitMeasureKindSlot8(Cell* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// Compares the Cell with h using the two masked XOR tests and no other bits.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds8(BitWordBase* h, Cell* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// Reads a MeasureHandleA's first word when SlotIsExclusive(a) returns true, and 0 when it
	/// returns false.
	/// </summary>
	internal static unsafe uint ReadPrecision8(MeasureHandleA* a)
	{
		int num;
		num = ((!SlotIsExclusive(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// Primary 100 becomes 200 and secondary 100 becomes 1638400, so the word is 1638600.
	/// </summary>
	internal static unsafe IdRecord09* InitMeasureKindSlot9(IdRecord09* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// 1638600 against 1638601 matches, as only bit 0 differs.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds9(BitWordBase* h, IdRecord09* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// TileIsExclusive(a) gates the read: true returns the MeasureHandleB's first word and false
	/// returns 0.
	/// </summary>
	internal static unsafe uint ReadPrecision9(MeasureHandleB* a)
	{
		int num;
		num = ((!TileIsExclusive(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// Primary 7 with secondary 0 gives 14 at offset 4 of the BarcodeCollectorBase.
	/// </summary>
	internal static unsafe BarcodeCollectorBase* InitMeasureKindSlot10(BarcodeCollectorBase* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// Equal primaries alone give false when the secondaries differ, since both tests must pass.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds10(BitWordBase* h, BarcodeCollectorBase* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// Reads a BarcodeCollectorValue's first word only when BucketIsExclusive(a) returns true.
	/// </summary>
	internal static unsafe uint ReadPrecision10(BarcodeCollectorValue* a)
	{
		int num;
		num = ((!BucketIsExclusive(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// Primary 0 with secondary 5 gives 81920, with the primary field and bit 0 left zero.
	/// </summary>
	internal static unsafe BankCardTerminalBase* InitMeasureKindSlot11(BankCardTerminalBase* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// Word 14 against 14 matches. 14 against 16398 differs by 16384, inside the secondary mask, so
	/// it does not.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds11(BitWordBase* h, BankCardTerminalBase* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// LaneIsExclusive(a) decides between the BankCardTerminalValue's first word and 0.
	/// </summary>
	internal static unsafe uint ReadPrecision11(BankCardTerminalValue* a)
	{
		int num;
		num = ((!LaneIsExclusive(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// Primary 8191 with secondary 0 gives 16382, a full primary field and an empty secondary one.
	/// </summary>
	internal static unsafe BillAcceptorBase* InitMeasureKindSlot12(BillAcceptorBase* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// 16382 against 0 gives XOR 16382, which fails the primary test.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds12(BitWordBase* h, BillAcceptorBase* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// Returns a BillAcceptorValue's first word when TicketIsExclusive(a) is true, else 0.
	/// </summary>
	internal static unsafe uint ReadPrecision12(BillAcceptorValue* a)
	{
		int num;
		num = ((!TicketIsExclusive(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// Primary 1 with secondary 8191 gives 2 + 134201344 = 134201346.
	/// </summary>
	internal static unsafe IdRecord13* InitMeasureKindSlot13(IdRecord13* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// Kinds are compared by value. Kinds 1 and 8193 both store 2 in the primary field, because
	/// 8193 &lt;&lt; 1 = 16386 loses bit 14 to the mask, so they match.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds13(BitWordBase* h, IdRecord13* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// PacketIsExclusive(a) true returns the MeasureHandleF's first word, and false returns 0.
	/// </summary>
	internal static unsafe uint ReadPrecision13(MeasureHandleF* a)
	{
		int num;
		num = ((!PacketIsExclusive(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// Primary 3 with secondary 3 gives 6 + 49152 = 49158.
	/// </summary>
	internal static unsafe IdRecord14* InitMeasureKindSlot14(IdRecord14* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// A word with bit 31 set and otherwise equal to 49158 still matches 49158, as bit 31 is
	/// outside both masks.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds14(BitWordBase* h, IdRecord14* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// Reads a MeasureHandleG's first word when SampleIsExclusive(a) returns true.
	/// </summary>
	internal static unsafe uint ReadPrecision14(MeasureHandleG* a)
	{
		int num;
		num = ((!SampleIsExclusive(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// Primary 6 with secondary 1 gives 12 + 16384 = 16396.
	/// </summary>
	internal static unsafe IdRecord15* InitMeasureKindSlot15(IdRecord15* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// Matches when h's offset-4 word also holds 6 and 1 in bits 1 to 26, such as 16396 or 16397.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds15(BitWordBase* h, IdRecord15* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// PocketIsExclusive(a) true returns the MeasureHandleH's first word, and false returns 0.
	/// </summary>
	internal static unsafe uint ReadPrecision15(MeasureHandleH* a)
	{
		int num;
		num = ((!PocketIsExclusive(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// Both kinds 0 leave both words of the Anchor at 0.
	/// </summary>
	internal static unsafe Anchor* InitMeasureKindSlot16(Anchor* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// An Anchor word of 0 matches h values 1 or 134217728 but not 2.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds16(BitWordBase* h, Anchor* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// Returns a Beacon's first word when BeaconIsExclusive(a) is true, else 0.
	/// </summary>
	internal static unsafe uint ReadPrecision16(Beacon* a)
	{
		int num;
		num = ((!BeaconIsExclusive(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}

	/// <summary>
	/// Primary 10 with secondary 2 gives 20 + 32768 = 32788 in the DiscountBase.
	/// </summary>
	internal static unsafe DiscountBase* InitMeasureKindSlot17(DiscountBase* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}

	/// <summary>
	/// 32788 against 32789 matches on bit 0 alone. 32788 against 16404 differs in bits 14 and 15,
	/// so it does not.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchMeasureKinds17(BitWordBase* h, DiscountBase* a)
	{
		int num;
		int num2;
		int num3 = *(int*)((byte*)a + 4);
		num2 = *(int*)((byte*)h + 4);
		num = ((((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0) ? 1 : 0);
		return (byte)num != 0;
	}

	/// <summary>
	/// HingeIsExclusive(a) true returns the DiscountValue's first word as a uint, and false returns
	/// 0.
	/// </summary>
	internal static unsafe uint ReadPrecision17(DiscountValue* a)
	{
		int num;
		num = ((!HingeIsExclusive(a)) ? 0 : (*(int*)a));
		int num2 = num;
		return (uint)num2;
	}
}
