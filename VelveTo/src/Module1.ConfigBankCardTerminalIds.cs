/*
 * Packs, copies and reads small identifier records for fuel kinds, measure kinds, miscellaneous
 * ids and bank-card terminal numbers. Two-word ids keep the value in the first word; the second
 * word holds a presence bit (bit 0), a primary kind (bits 1–13) and a secondary kind (bits 14–26).
 * Terminal numbers pack all of this into one word. Init methods zero the record, write the kind
 * bits, then pass the value to a setter that keeps it only when kind and value pass its checks.
 * Nullable ints and flag holders share one layout: an int at offset 0 and a state byte at offset
 * 4. The remaining methods test flag bits and editor emptiness, and grow or move native vectors
 * whose first three words are begin, end of used elements and end of storage.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{

	/// <summary>
	/// Copies both 32-bit words from source to target, treating the record as exactly eight bytes.
	/// The other Copy...Record and Copy...Id methods below do the same for their types.
	/// </summary>
	[SpecialName]
	internal unsafe static Selsavio.GkTypes.HeaderAkm* CopyMeasureRecord(Selsavio.GkTypes.HeaderAkm* target, Selsavio.GkTypes.HeaderAkm* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.GkTypes.HeaderAkm* second = (Selsavio.GkTypes.HeaderAkm*)((int*)source + 1);
		((int*)target)[1] = *(int*)second;
		return target;
	}

	[SpecialName]
	internal unsafe static Selsavio.GkTypes.HeaderAkl* CopyKindRecord(Selsavio.GkTypes.HeaderAkl* target, Selsavio.GkTypes.HeaderAkl* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.GkTypes.HeaderAkl* second = (Selsavio.GkTypes.HeaderAkl*)((int*)source + 1);
		((int*)target)[1] = *(int*)second;
		return target;
	}

	/// <summary>
	/// Empty body, like the other Release and Dispose methods here: calling it changes nothing in
	/// the record.
	/// </summary>
	internal unsafe static void ReleaseFuelKind(Selsavio.GkTypes.CIdFuelKind* fuelKind)
	{
	}

	[SpecialName]
	internal unsafe static Selsavio.GkTypes.CIdFuelKind* CopyFuelKind(Selsavio.GkTypes.CIdFuelKind* target, Selsavio.GkTypes.CIdFuelKind* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.GkTypes.CIdFuelKind* second = (Selsavio.GkTypes.CIdFuelKind*)((int*)source + 1);
		((int*)target)[1] = *(int*)second;
		return target;
	}

	/// <summary>
	/// Returns the address held in the cursor's first word; GetIteratorPosition reads the same
	/// word.
	/// </summary>
	internal unsafe static std.AnyAllocator* GetIteratorTarget(std.MgCursor* cursor)
	{
		return (std.AnyAllocator*)(*(int*)cursor);
	}

	internal unsafe static std.AnyAllocator* GetIteratorPosition(std.MgCursor* cursor)
	{
		return (std.AnyAllocator*)(*(int*)cursor);
	}

	/// <summary>
	/// Moves the stored address by _Off elements of 60 bytes each, so _Off 2 on address 1000 gives
	/// 1120. A negative _Off moves backward.
	/// </summary>
	internal unsafe static std.MgCursor* AdvanceIterator(std.MgCursor* cursor, int _Off)
	{
		*(int*)cursor += _Off * 60;
		return cursor;
	}

	/// <summary>
	/// Stores _Parg as the cursor's only word.
	/// </summary>
	internal unsafe static std.MgCursor* InitIterator(std.MgCursor* cursor, std.AnyAllocator* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)cursor = (int)_Parg;
		return cursor;
	}

	/// <summary>
	/// Copies the list's first word into the cursor, so the cursor starts at whatever address that
	/// word holds.
	/// </summary>
	internal unsafe static std.MgCursor* ConvertToIterator(std.ItemListShort* list, std.MgCursor* cursor)
	{
		*(int*)cursor = *(int*)list;
		return cursor;
	}

	internal unsafe static std.MgCursor* ReadIteratorFromCore(Selsavio.GkMisc.IteratorCore* core, std.MgCursor* cursor)
	{
		*(int*)cursor = *(int*)core;
		return cursor;
	}

	/// <summary>
	/// Reinterprets the pointer only; no data is read or copied.
	/// </summary>
	internal unsafe static Selsavio.GkMisc.IteratorCore* CastSourceToCore(Selsavio.GkTypes.FieldFlagsHolder* holder)
	{
		return (Selsavio.GkMisc.IteratorCore*)holder;
	}

	internal unsafe static void ReleaseMeasureRecord(Selsavio.GkTypes.HeaderAkm* record)
	{
	}

	internal unsafe static void ReleaseKindRecord(Selsavio.GkTypes.HeaderAkl* record)
	{
	}

	internal unsafe static void DisposeFuelKind(Selsavio.GkTypes.CIdFuelKind* fuelKind)
	{
	}

	/// <summary>
	/// An editor counts as empty when its second 32-bit word is zero. Every
	/// Is...TerminalParamsEmpty method applies this test to its own editor type.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDushanbeTerminalParamsEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedDushanbeCityBankCardTerminalParamsConfigEditor* editor)
	{
		return ((int*)editor)[1] == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPbfTerminalParamsEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedPBFBankCardTerminalParamsConfigEditor* editor)
	{
		return ((int*)editor)[1] == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsArcus2TerminalParamsEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedArcus2BankCardTerminalParamsConfigEditor* editor)
	{
		return ((int*)editor)[1] == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsInpasTerminalParamsEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedInpasBankCardTerminalParamsConfigEditor* editor)
	{
		return ((int*)editor)[1] == 0;
	}

	/// <summary>
	/// Stores the object's address in the holder's first word and returns the holder.
	/// WrapAmuInHolder, WrapAhvInHolder and WrapAnkInHolder do the same.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.AmpHolder* WrapAmpInHolder(Selsavio.Cfg.Configurator.Validated.AmpHolder* holder, Selsavio.Cfg.Configurator.Validated.AmpSource* Obj)
	{
		*(int*)holder = (int)Obj;
		return holder;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNorrodexTerminalParamsEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedNorrodexMerchantApiBankCardTerminalParamsConfigEditor* editor)
	{
		return ((int*)editor)[1] == 0;
	}

	internal unsafe static Selsavio.Cfg.Configurator.Validated.AmuHolder* WrapAmuInHolder(Selsavio.Cfg.Configurator.Validated.AmuHolder* holder, Selsavio.Cfg.Configurator.Validated.AmuSource* Obj)
	{
		*(int*)holder = (int)Obj;
		return holder;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsUnitellerTerminalParamsEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedUnitellerBankCardTerminalParamsConfigEditor* editor)
	{
		return ((int*)editor)[1] == 0;
	}

	internal unsafe static Selsavio.Cfg.Configurator.Validated.AhvHolder* WrapAhvInHolder(Selsavio.Cfg.Configurator.Validated.AhvHolder* holder, Selsavio.Cfg.Configurator.Validated.AhvSource* Obj)
	{
		*(int*)holder = (int)Obj;
		return holder;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSberTerminalParamsEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedSberBankCardTerminalParamsConfigEditor* editor)
	{
		return ((int*)editor)[1] == 0;
	}

	internal unsafe static Selsavio.Cfg.Configurator.Validated.AnkHolder* WrapAnkInHolder(Selsavio.Cfg.Configurator.Validated.AnkHolder* holder, Selsavio.Cfg.Configurator.Validated.AnkSource* Obj)
	{
		*(int*)holder = (int)Obj;
		return holder;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDemoTerminalParamsEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedDemoBankCardTerminalParamsConfigEditor* editor)
	{
		return ((int*)editor)[1] == 0;
	}

	/// <summary>
	/// Writes the int at offset 0 and sets the state byte at offset 4 to 0. HasNullableValue and
	/// IsNullableEngaged then report false until SetNullableHasValue sets the byte to 1.
	/// </summary>
	internal unsafe static Selsavio.GkMisc.MyNullableValueDefs.NullableInt* SetNullableIntValue(Selsavio.GkMisc.MyNullableValueDefs.NullableInt* nullable, int* Val)
	{
		((sbyte*)nullable)[4] = 0;
		*(int*)nullable = *Val;
		return nullable;
	}

	/// <summary>
	/// Also resets the state byte to 0 before returning the int's address, so the byte reads 0
	/// until SetNullableHasValue is called.
	/// </summary>
	internal unsafe static int* GetNullableIntAddress(Selsavio.GkMisc.MyNullableValueDefs.NullableInt* nullable)
	{
		((sbyte*)nullable)[4] = 0;
		return (int*)nullable;
	}


	/// <summary>
	/// Packs the primary kind into bits 1–13 and the secondary kind into bits 14–26 of the second
	/// word. The form x ^ ((y ^ x) &amp; m) replaces only the bits selected by m with those of y.
	/// Example: primary 3 and secondary 2 give 6 + 32768 = 32774.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.HeaderAoi* InitMeasureKindsWithPrecision(Selsavio.GkTypes.HeaderAoi* measure, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int* fields = (int*)measure;
		fields[0] = 0;
		fields[1] = 0;
		// 16382 selects bits 1–13, so a kind that needs more than 13 bits after the shift loses
		// its high bits.
		fields[1] = fields[1] ^ ((((int)PrimaryMeasureKind << 1) ^ fields[1]) & 16382);
		// 134201344 selects bits 14–26.
		fields[1] = fields[1] ^ ((((int)SecondaryMeasureKind << 14) ^ fields[1]) & 134201344);
		return measure;
	}

	/// <summary>
	/// Uses the same packing as InitMeasureKindsWithPrecision, then clears the value word and the
	/// presence bit so the id starts empty.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.HeaderAoj* InitMeasureKinds(Selsavio.GkTypes.HeaderAoj* measure, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		int* fields = (int*)measure;
		fields[0] = 0;
		fields[1] = 0;
		fields[1] = fields[1] ^ ((((int)PrimaryMeasureKind << 1) ^ fields[1]) & 16382);
		fields[1] = fields[1] ^ ((((int)SecondaryMeasureKind << 14) ^ fields[1]) & 134201344);
		fields[0] = 0;
		fields[1] &= -2;
		return measure;
	}


	internal unsafe static void ReleaseMeasureKindsId(Selsavio.GkTypes.HeaderAoi* measure)
	{
	}

	internal unsafe static void ReleaseMeasureKinds(Selsavio.GkTypes.HeaderAoj* measure)
	{
	}

	/// <summary>
	/// Overwrites only the value word; the presence bit and the kinds in the second word stay as
	/// they were.
	/// </summary>
	internal unsafe static void AssignIdFromUint(Selsavio.GkTypes.HeaderAoi* measure, uint* Val)
	{
		*(int*)measure = *(int*)Val;
	}

	/// <summary>
	/// Maps fState to 0 or 1 and replaces bit 0 of the second word with it, leaving the kind bits
	/// untouched.
	/// </summary>
	internal unsafe static void SetMeasureFlag(Selsavio.GkTypes.HeaderAoi* measure, [MarshalAs(UnmanagedType.U1)] bool fState)
	{
		byte state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		int* fields = (int*)measure;
		// ((w ^ bit) & 1) ^ w flips bit 0 only when it differs from bit. For example, w = 7 with
		// bit 0 gives 6.
		fields[1] = ((fields[1] ^ bit) & 1) ^ fields[1];
	}

	/// <summary>
	/// Clears the value and the presence bit but keeps both kinds, so SetMeasureKindFromValue can
	/// later run on the same record.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.HeaderAoj* ClearMeasureKinds(Selsavio.GkTypes.HeaderAoj* measure)
	{
		int* fields = (int*)measure;
		fields[0] = 0;
		fields[1] &= -2;
		return measure;
	}

	/// <summary>
	/// Stores Val and sets the presence bit only when Val is nonzero and the primary kind is
	/// neither 0 nor 1001. Otherwise the record is cleared, so a rejected value never leaves an
	/// older one behind.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.HeaderAoj* SetMeasureKindFromValue(Selsavio.GkTypes.HeaderAoj* measure, uint Val)
	{
		int* fields = (int*)measure;
		// << 18 >> 19 isolates bits 1–13 as a signed 13-bit number through the arithmetic right
		// shift. With the word 2006 this yields 1003, which passes the test.
		if (Val != 0U && fields[1] << 18 >> 19 != 0 && fields[1] << 18 >> 19 != 1001)
		{
			fields[0] = (int)Val;
			fields[1] |= 1;
			return measure;
		}
		fields[0] = 0;
		fields[1] &= -2;
		return measure;
	}

	internal unsafe static void DisposeIdMisc(Selsavio.GkTypes.CIdMisc* miscId)
	{
	}


	/// <summary>
	/// Builds an id whose second word is 2006 (primary kind 1003, no secondary kind, presence
	/// clear), then stores Val through SetMeasureKindFromValue. Because 1003 passes that check, any
	/// nonzero Val is kept and 0 leaves the id empty.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CIdMisc* InitIdMisc(Selsavio.GkTypes.CIdMisc* miscId, uint Val)
	{
		int* fields = (int*)miscId;
		fields[0] = 0;
		fields[1] = 0;
		// With the word already zero, the AND with the complement of 14376 leaves 0 and the OR
		// gives 2006.
		fields[1] = (fields[1] & -14377) | 2006;
		fields[1] &= -134201345;
		fields[0] = 0;
		fields[1] &= -2;
		Module1.SetMeasureKindFromValue((Selsavio.GkTypes.HeaderAoj*)miscId, Val);
		return miscId;
	}

	internal unsafe static void ReleaseFlagHolder(Selsavio.GkMisc.FlagHolder* holder)
	{
	}

	/// <summary>
	/// Sets only the state byte; the int at offset 0 is left unchanged.
	/// </summary>
	internal unsafe static Selsavio.GkMisc.MyNullableValueDefs.NullableInt* SetNullableHasValue(Selsavio.GkMisc.MyNullableValueDefs.NullableInt* nullable)
	{
		((sbyte*)nullable)[4] = 1;
		return nullable;
	}

	internal unsafe static void ReleaseNullableInt(Selsavio.GkMisc.MyNullableValueDefs.NullableInt* nullable)
	{
	}

	/// <summary>
	/// FlagHolder shares the nullable layout, with the flag in the byte at offset 4.
	/// </summary>
	internal unsafe static Selsavio.GkMisc.FlagHolder* SetFlagHolderTrue(Selsavio.GkMisc.FlagHolder* holder)
	{
		((sbyte*)holder)[4] = 1;
		return holder;
	}

	/// <summary>
	/// 32767 is the same upper bound that IsInRangeFromMin, IsPositiveInRange and SetRangeValue
	/// apply.
	/// </summary>
	internal static uint GetMaxRangeValue()
	{
		return 32767U;
	}

	/// <summary>
	/// Returns true for MinVal &lt;= value &lt;= 32767, comparing both as signed ints. An input of
	/// 2147483648 or more becomes negative and fails whenever MinVal is non-negative.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsInRangeFromMin(uint* Val, uint* MinVal)
	{
		int value = (int)(*Val);
		if (value < (int)(*MinVal))
		{
			return false;
		}
		int inRange;
		if (value <= 32767)
		{
			inRange = 1;
		}
		else
		{
			inRange = 0;
		}
		return inRange != 0;
	}

	/// <summary>
	/// True for 1 to 32767. Both 0 and values that turn negative as ints give false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPositiveInRange(uint* Val)
	{
		int value = (int)(*Val);
		byte result;
		if (value >= 1)
		{
			byte belowMax;
			if (value <= 32767)
			{
				belowMax = 1;
			}
			else
			{
				belowMax = 0;
			}
			result = belowMax;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	/// <summary>
	/// One-word layout: bit 0 is presence, bits 1–15 the value, bits 16–22 a signed kind. A value
	/// outside 1–32767, or a kind of 0 or 1, clears the low 16 bits. Otherwise the value replaces
	/// bits 1–15 and bit 0 is set, keeping the kind bits.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.NumKinds* SetRangeValue(Selsavio.GkTypes.NumKinds* kinds, uint Val)
	{
		int current = *(int*)kinds;
		// << 9 >> 25 extracts bits 16–22 as a signed 7-bit number.
		int kind = current << 9 >> 25;
		if ((int)Val < 1 || (int)Val > 32767 || kind == 0 || kind == 1)
		{
			*(int*)kinds &= -65536;
			return kinds;
		}
		*(int*)kinds = (((((int)Val << 1) ^ current) & 65534) ^ current) | 1;
		return kinds;
	}

	internal unsafe static void SetNumTerminalValue(Selsavio.GkTypes.CNumBankCardTerminal* terminal, uint Val)
	{
		Module1.SetRangeValue((Selsavio.GkTypes.NumKinds*)terminal, Val);
	}

	/// <summary>
	/// 1310720 puts 20 into the kind bits 16–22, which is neither 0 nor 1. A Val from 1 to 32767 is
	/// therefore stored, and any other value leaves the number empty.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CNumBankCardTerminal* InitNumTerminal(Selsavio.GkTypes.CNumBankCardTerminal* terminal, uint Val)
	{
		*(int*)terminal = 1310720;
		Module1.SetRangeValue((Selsavio.GkTypes.NumKinds*)terminal, Val);
		return terminal;
	}

	/// <summary>
	/// Valid means bit 0 of the second word is set and bits 1–13 are nonzero. A record with its
	/// presence bit set but primary kind 0 still counts as invalid.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasValidValue(Selsavio.GkTypes.OptionalValue* value)
	{
		int bits = ((int*)value)[1];
		int invalid;
		if ((bits & 1) != 0 && (bits & 16382) != 0)
		{
			invalid = 0;
		}
		else
		{
			invalid = 1;
		}
		return invalid == 0;
	}

	internal unsafe static uint GetRawKeyValue(Selsavio.GkTypes.KeyRecord* record)
	{
		return (uint)(*(int*)record);
	}

	/// <summary>
	/// Returns 0 for an invalid record, so callers cannot tell an invalid record from a valid one
	/// holding 0.
	/// </summary>
	internal unsafe static uint GetValueOrZero(Selsavio.GkTypes.OptionalValue* value)
	{
		int result;
		if (!Module1.HasValidValue(value))
		{
			result = 0;
		}
		else
		{
			result = *(int*)value;
		}
		return (uint)result;
	}

	[SpecialName]
	internal unsafe static Selsavio.GkTypes.KeyRecord* CopyKeyRecord(Selsavio.GkTypes.KeyRecord* target, Selsavio.GkTypes.KeyRecord* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.GkTypes.KeyRecord* second = (Selsavio.GkTypes.KeyRecord*)((int*)source + 1);
		((int*)target)[1] = *(int*)second;
		return target;
	}

	[SpecialName]
	internal unsafe static Selsavio.GkTypes.OptionalValue* CopyOptionalValue(Selsavio.GkTypes.OptionalValue* target, Selsavio.GkTypes.OptionalValue* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.GkTypes.OptionalValue* second = (Selsavio.GkTypes.OptionalValue*)((int*)source + 1);
		((int*)target)[1] = *(int*)second;
		return target;
	}

	[SpecialName]
	internal unsafe static Selsavio.GkTypes.CIdBankCardTerminal* CopyBankCardTerminalId(Selsavio.GkTypes.CIdBankCardTerminal* target, Selsavio.GkTypes.CIdBankCardTerminal* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.GkTypes.CIdBankCardTerminal* second = (Selsavio.GkTypes.CIdBankCardTerminal*)((int*)source + 1);
		((int*)target)[1] = *(int*)second;
		return target;
	}

	/// <summary>
	/// Passes the count to ReserveVectorElements only when it is positive, so 0 never reaches it. Every Reserve...
	/// method below follows this pattern.
	/// </summary>
	internal unsafe static void ReserveElements2(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Requests the larger of Rsrv and RsrvEx. Rsrv 3 with RsrvEx 10 requests 10, Rsrv 12 with
	/// RsrvEx 10 requests 12, and 0 with 0 makes no call. All ...AtLeast methods here behave the
	/// same.
	/// </summary>
	internal unsafe static void ReserveElementsAtLeast2(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveSlots(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveSlotsAtLeast(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveBuffer(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveBufferAtLeast(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveStorage(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveStorageAtLeast(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveItems(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveItemsAtLeast(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// A self-move is skipped so the vector is not cleared and then copied from itself. Otherwise
	/// the target's elements are cleared, SwapConfigIterators is called on both vectors, and the begin, used-end
	/// and storage-end words move across.
	/// </summary>
	internal unsafe static std.ReservableVector* MoveAssignVector(std.ReservableVector* vector, std.ReservableVector* _Right)
	{
		if (vector != _Right)
		{
			ClearElementVector(vector);
			SwapConfigIterators((std._Container_base0*)vector, (std._Container_base0*)_Right);
			int* target = (int*)vector;
			int* source = (int*)_Right;
			target[0] = source[0];
			target[1] = source[1];
			target[2] = source[2];
			// Zeroing the source leaves it an empty vector, so the target is the only holder of
			// the storage addresses.
			source[0] = 0;
			source[1] = 0;
			source[2] = 0;
		}
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetFlagHolderFlag(Selsavio.GkMisc.FlagHolder* holder)
	{
		return ((byte*)holder)[4] != 0;
	}

	internal unsafe static int GetNullableIntValue(Selsavio.GkMisc.MyNullableValueDefs.NullableInt* nullable)
	{
		return *(int*)nullable;
	}

	/// <summary>
	/// Follows the same steps as MoveAssignVector but does not return the target.
	/// </summary>
	internal unsafe static void MoveVector(std.ReservableVector* vector, std.ReservableVector* _Right)
	{
		if (vector != _Right)
		{
			ClearElementVector(vector);
			SwapConfigIterators((std._Container_base0*)vector, (std._Container_base0*)_Right);
			int* target = (int*)vector;
			int* source = (int*)_Right;
			target[0] = source[0];
			target[1] = source[1];
			target[2] = source[2];
			source[0] = 0;
			source[1] = 0;
			source[2] = 0;
		}
	}

	/// <summary>
	/// Reads bit 0 of the card record's third word. HasFlagTwo and HasFlagEight read bits 1 and 3
	/// of the same word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasFlagOne(Selsavio.GkTypes.CardRecord* card)
	{
		return (((int*)card)[2] & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasFlagTwo(Selsavio.GkTypes.CardRecord* card)
	{
		return (((int*)card)[2] >> 1 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasFlagEight(Selsavio.GkTypes.CardRecord* card)
	{
		return (((int*)card)[2] >> 3 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasNullableValue(Selsavio.GkMisc.MyNullableValueDefs.NullableInt* nullable)
	{
		return ((byte*)nullable)[4] != 0;
	}

	/// <summary>
	/// True when the first word, the stored address, is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasNonZeroHandle(Selsavio.Cfg.Configurator.Validated.ValidatedHandle* handle)
	{
		int hasHandle;
		if (*(int*)handle == 0)
		{
			hasHandle = 0;
		}
		else
		{
			hasHandle = 1;
		}
		return hasHandle != 0;
	}

	/// <summary>
	/// Appends a copy of *_Val to a vector of 4-byte elements whose words 0, 1 and 2 are begin, end
	/// of used elements and end of storage. When _Val points into the vector itself, its index is
	/// taken before GrowResultVector runs. The address is then rebuilt from the current begin, so the copy comes
	/// from the right element even if begin changes.
	/// </summary>
	internal unsafe static void EmplaceResultHelper(std.ReservableVector* vector, Selsavio.TResultStuff.CResultHelper* _Val)
	{
		int* fields = (int*)vector;
		uint last = (uint)fields[1];
		int isInside;
		// Uses the same half-open test as IsPointerInRange: begin <= _Val < end of used elements.
		if ((uint)_Val < last && (uint)fields[0] <= (uint)_Val)
		{
			isInside = 1;
		}
		else
		{
			isInside = 0;
		}
		if (isInside != 0)
		{
			// Example: begin 4096 and _Val 4108 give index 3. If begin becomes 8192 after GrowResultVector,
			// element is 8204.
			int index = ((int)_Val - fields[0]) >> 2;
			// A full vector, where the used end equals the storage end, gets GrowResultVector with 1 before the
			// new slot is written.
			if (last == (uint)fields[2])
			{
				GrowResultVector(vector, 1U);
			}
			Selsavio.TResultStuff.CResultHelper* element = (Selsavio.TResultStuff.CResultHelper*)(index * 4 + fields[0]);
			Selsavio.TResultStuff.CResultHelper* slot = (Selsavio.TResultStuff.CResultHelper*)fields[1];
			Selsavio.TResultStuff.CResultHelper* slotCopy = slot;
			bool constructed = false;
			try
			{
				// ConstructResultElement builds the copy in the first unused slot; a null slot is skipped.
				if (slot != null)
				{
					ConstructResultElement(slot, element);
				}
				constructed = true;
			}
			finally
			{
				// If ConstructResultElement throws, delete runs on the slot before the exception leaves, and
				// fields[1] is not advanced.
				if (!constructed)
				{
					delete(slotCopy, slot);
				}
			}
			// Advancing the used end by one 4-byte element adds the entry only after construction
			// has succeeded.
			fields[1] += 4;
			return;
		}
		// Here _Val lies outside the vector, so its address is copied from directly after any
		// growth.
		if (last == (uint)fields[2])
		{
			GrowResultVector(vector, 1U);
		}
		Selsavio.TResultStuff.CResultHelper* newSlot = (Selsavio.TResultStuff.CResultHelper*)fields[1];
		Selsavio.TResultStuff.CResultHelper* newSlotCopy = newSlot;
		bool newConstructed = false;
		try
		{
			if (newSlot != null)
			{
				ConstructResultElement(newSlot, _Val);
			}
			newConstructed = true;
		}
		finally
		{
			if (!newConstructed)
			{
				delete(newSlotCopy, newSlot);
			}
		}
		fields[1] += 4;
	}

	internal unsafe static std.NativeTraitsBeta* ForwardIteratorArg(std.ReservableVector* vector, std.NativeTraitsBeta* traits)
	{
		return traits;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullableEngaged(Selsavio.GkMisc.MyNullableValueDefs.NullableInt* nullable)
	{
		return ((byte*)nullable)[4] != 0;
	}

	/// <summary>
	/// Performs the same bit tests as HasFlagOne, HasFlagTwo and HasFlagEight, but on the flags
	/// word itself rather than the card record's third word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasCFlagOne(Selsavio.GkTypes.CardRecord.CFlags* flags)
	{
		return (*(int*)flags & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasCFlagTwo(Selsavio.GkTypes.CardRecord.CFlags* flags)
	{
		return (*(int*)flags >> 1 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasCFlagEight(Selsavio.GkTypes.CardRecord.CFlags* flags)
	{
		return (*(int*)flags >> 3 & 1) != 0;
	}

	/// <summary>
	/// Half-open range: the used end itself is outside, so a pointer one past the last element
	/// returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPointerInRange(std.ReservableVector* vector, Selsavio.TResultStuff.CResultHelper* _Ptr)
	{
		int* fields = (int*)vector;
		int inRange;
		if ((uint)_Ptr < (uint)fields[1] && (uint)fields[0] <= (uint)_Ptr)
		{
			inRange = 1;
		}
		else
		{
			inRange = 0;
		}
		return inRange != 0;
	}

	internal static uint GetSlotSize()
	{
		return 8U;
	}

	internal unsafe static std.ReservableVector* IdentityVector(std.ReservableVector* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Always false regardless of the arguments; AlwaysEqualIterators is its always-true
	/// counterpart.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NeverEqualIterators(std.NativeTraitsBeta* _Left, std.NativeTraitsBeta* _Right)
	{
		return false;
	}

	internal unsafe static Selsavio.TResultStuff.CResultHelper* IdentityResultHelper(Selsavio.TResultStuff.CResultHelper* _Val)
	{
		return _Val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AlwaysEqualIterators(std.NativeTraitsBeta* left, std.NativeTraitsBeta* right)
	{
		return true;
	}

	internal static uint GetGrowthFactor()
	{
		return 2U;
	}

	internal static uint GetUnitStep()
	{
		return 1U;
	}

	/// <summary>
	/// Copies the int and the state byte unless both pointers are the same; only these five bytes
	/// are written. CopyFlagHolder does the same.
	/// </summary>
	internal unsafe static Selsavio.GkMisc.MyNullableValueDefs.NullableInt* CopyNullableInt(Selsavio.GkMisc.MyNullableValueDefs.NullableInt* target, Selsavio.GkMisc.MyNullableValueDefs.NullableInt* source)
	{
		if (source != target)
		{
			*(int*)target = *(int*)source;
			((byte*)target)[4] = ((byte*)source)[4];
		}
		return target;
	}

	internal unsafe static Selsavio.GkMisc.FlagHolder* CopyFlagHolder(Selsavio.GkMisc.FlagHolder* target, Selsavio.GkMisc.FlagHolder* source)
	{
		if (source != target)
		{
			*(int*)target = *(int*)source;
			((byte*)target)[4] = ((byte*)source)[4];
		}
		return target;
	}

	internal unsafe static void ReserveRange(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveRangeAtLeast(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Stores a zero address, for which HasNonZeroHandle returns false.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedHandle* InitHandle(Selsavio.Cfg.Configurator.Validated.ValidatedHandle* handle)
	{
		*(int*)handle = 0;
		return handle;
	}

	/// <summary>
	/// Stores Obj's address; a null Obj gives the same state as the one-argument overload.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedHandle* InitHandle(Selsavio.Cfg.Configurator.Validated.ValidatedHandle* handle, Selsavio.Cfg.Configurator.Validated.ValidatedCardConfig* Obj)
	{
		*(int*)handle = (int)Obj;
		return handle;
	}

	internal unsafe static void ReserveCapacity(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveCapacityAtLeast(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveSpace(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveSpaceAtLeast(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}


	internal unsafe static void ReserveEntriesAtLeast(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveNodes(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveNodesAtLeast(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveChunks(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveChunksAtLeast(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveBlocks(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal unsafe static void ReserveBlocksAtLeast(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0U)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Reads bit 0 of the fourth word. The Two variants read bit 1, and FlagHolderAsl uses the same
	/// positions.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasAskFlagOne(Selsavio.GkTypes.FlagHolderAsk* holder)
	{
		return (((int*)holder)[3] & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasAskFlagTwo(Selsavio.GkTypes.FlagHolderAsk* holder)
	{
		return (((int*)holder)[3] >> 1 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasAslFlagOne(Selsavio.GkTypes.FlagHolderAsl* holder)
	{
		return (((int*)holder)[3] & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasAslFlagTwo(Selsavio.GkTypes.FlagHolderAsl* holder)
	{
		return (((int*)holder)[3] >> 1 & 1) != 0;
	}
}
