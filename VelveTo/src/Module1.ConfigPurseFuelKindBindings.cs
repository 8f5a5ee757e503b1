/*
 * Tests, copies and compares bit fields packed into 32-bit words of native id and flag structures,
 * and manages raw native vectors through pointers stored as 32-bit ints. The id types store a
 * value word plus a flags word; the Assign methods copy the value only when the type fields of
 * both sides match (HasMatching… checks), and otherwise only clear bit 0 of the target. The vector
 * helpers read a buffer address from the first word of a list or storage and step through it with
 * fixed strides. Buffers are released through the native OrphanConfigIterators and delete imports. ReserveVector…
 * forward positive requests to ReserveVectorElements, and the editor helpers bind a validated configuration and its
 * original entry into an editor record.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

using Selsavio.Cfg.Configurator.Validated;

using std;

internal partial class Module1
{


	/// <summary>
	/// True when the first word of the holder, the pointer written by StoreAstInAsi, is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAsiSet(Selsavio.Cfg.Configurator.Validated.ValidatedAstHolder* holder)
		=> *(int*)holder != 0;

	/// <summary>
	/// True when the first word, the pointer written by StoreAsqInAsj, is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAsjSet(Selsavio.Cfg.Configurator.Validated.ValidatedAsqHolder* holder)
		=> *(int*)holder != 0;

	/// <summary>
	/// Tests bit 1 of the flags word; e.g. a word of 6 (binary 110) gives true and 5 (binary 101)
	/// gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAskBit1Set(Selsavio.GkTypes.FlagHolderAsk.CFlags* flags)
		=> (*(int*)flags >> 1 & 1) != 0;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAslBit1Set(Selsavio.GkTypes.FlagHolderAsl.CFlags* flags)
		=> (*(int*)flags >> 1 & 1) != 0;

	/// <summary>
	/// The mask helpers return the bit values tested by the neighbouring checks: 1 for bit 0, 2 for
	/// bit 1 and 8 for bit 3.
	/// </summary>
	internal static uint GetFlagMaskTwo()
		=> 2;

	internal static uint GetFlagMaskTwoAlt()
		=> 2;

	internal static uint GetFlagMaskEight()
		=> 8;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAslBit3Set(Selsavio.GkTypes.FlagHolderAsl.CFlags* flags)
		=> (*(int*)flags >> 3 & 1) != 0;

	/// <summary>
	/// Reads the flags word 12 bytes into the holder rather than at its start, then tests bit 3 as
	/// IsAslBit3Set does.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAslBit3SetAtOffset12(Selsavio.GkTypes.FlagHolderAsl* holder)
		=> (*(int*)((byte*)holder + 12) >> 3 & 1) != 0;

	internal static uint GetFlagMaskOne()
		=> 1;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAslBit0Set(Selsavio.GkTypes.FlagHolderAsl.CFlags* flags)
		=> ((*(int*)flags & 1) != 0);

	/// <summary>
	/// Compares the words at offset 4 of both objects; XOR leaves a bit set wherever they differ,
	/// so the result is true only when bits 1..13 (mask 16382) and bits 14..26 (mask 134201344)
	/// agree. Bit 0 and bits 27..31 are ignored, so two ids that differ only in bit 0 still match.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasMatchingTypeBitsAoi(Selsavio.GkTypes.BasicDefinitions.MeasureHeader* header, Selsavio.GkTypes.HeaderAoi* other)
	{
		int otherBits = *(int*)((byte*)other + 4);
		int headerBits = *(int*)((byte*)header + 4);
		return ((headerBits ^ otherBits) & 16382) == 0 && ((headerBits ^ otherBits) & 134201344) == 0;
	}

	/// <summary>
	/// x &amp; (x ^ 1) keeps every other bit of x and forces bit 0 to zero; e.g. 7 becomes 6 and 6
	/// stays 6. The same pointer is returned for chaining.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.HeaderAoi* ClearAoiFlag0(
		Selsavio.GkTypes.HeaderAoi* value)
	{
		*(int*)((byte*)value + 4) &= *(int*)((byte*)value + 4) ^ 1;
		return value;
	}

	/// <summary>
	/// The value sits in the first word and the flags in the word at offset 4. Self-assignment
	/// changes nothing. When the type fields differ, the target keeps its own value and type bits
	/// and only loses bit 0. When they match, the value word is copied and bit 0 of the target
	/// flags becomes 1 exactly when IsAoiEmpty(source) is false.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.HeaderAoi* AssignAoi(
		Selsavio.GkTypes.HeaderAoi* target,
		Selsavio.GkTypes.HeaderAoi* source)
	{
		if (source != target)
		{
			// In the matching branch, t ^= (t ^ v) & 1 writes v into bit 0 and leaves all other
			// flag bits of the target as they were.
			if (!HasMatchingTypeBitsAoi((Selsavio.GkTypes.BasicDefinitions.MeasureHeader*)target, source))
			{
				*(int*)((byte*)target + 4) &= *(int*)((byte*)target + 4) ^ 1;
			}
			else
			{
				*(int*)target = *(int*)source;
				*(int*)((byte*)target + 4) ^= (*(int*)((byte*)target + 4) ^ (!IsAoiEmpty(source)? 1 : 0)) & 1;
			}
		}

		return target;
	}

	/// <summary>
	/// Reinterprets both sides as HeaderAoi, so the same layout and copy rules apply.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.HeaderAoj* AssignAoj(
		Selsavio.GkTypes.HeaderAoj* target,
		Selsavio.GkTypes.HeaderAoj* source)
	{
		AssignAoi((Selsavio.GkTypes.HeaderAoi*)target, (Selsavio.GkTypes.HeaderAoi*)source);
		return target;
	}

	internal static unsafe Selsavio.GkTypes.CIdMisc* AssignCIdMisc(
		Selsavio.GkTypes.CIdMisc* target,
		Selsavio.GkTypes.CIdMisc* source)
	{
		AssignAoi((Selsavio.GkTypes.HeaderAoi*)target, (Selsavio.GkTypes.HeaderAoi*)source);
		return target;
	}

	internal static uint GetFlagMaskEightAlt()
		=> 8;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAskBit3Set(Selsavio.GkTypes.FlagHolderAsk.CFlags* flags)
		=> (*(int*)flags >> 3 & 1) != 0;

	/// <summary>
	/// Same bit-3 test as IsAskBit3Set, read from the word 12 bytes into the holder.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAskBit3SetAtOffset12(Selsavio.GkTypes.FlagHolderAsk* holder)
		=> (*(int*)((byte*)holder + 12) >> 3 & 1) != 0;

	internal static uint GetFlagMaskOneAlt()
		=> 1;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAskBit0Set(Selsavio.GkTypes.FlagHolderAsk.CFlags* flags)
		=> ((*(int*)flags & 1) != 0);

	/// <summary>
	/// Same masks and offset as HasMatchingTypeBitsAoi: true only when bits 1..13 and bits 14..26
	/// of the two words at offset 4 agree.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasMatchingTypeBitsAkm(Selsavio.GkTypes.BasicDefinitions.MeasureHeader* header, Selsavio.GkTypes.HeaderAkm* other)
	{
		int otherBits = *(int*)((byte*)other + 4);
		int headerBits = *(int*)((byte*)header + 4);
		return ((headerBits ^ otherBits) & 16382) == 0 && ((headerBits ^ otherBits) & 134201344) == 0;
	}

	internal static unsafe Selsavio.GkTypes.HeaderAkm* ClearAkmFlag0(Selsavio.GkTypes.HeaderAkm* value)
	{
		*(int*)((byte*)value + 4) &= *(int*)((byte*)value + 4) ^ 1;
		return value;
	}

	/// <summary>
	/// Same pattern as AssignAoi, except that target bit 0 is taken from IsIdValueEmpty(source): it becomes 1
	/// when IsIdValueEmpty returns false and 0 when IsIdValueEmpty returns true.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.HeaderAkm* AssignAkm(
		Selsavio.GkTypes.HeaderAkm* target,
		Selsavio.GkTypes.HeaderAkm* source)
	{
		if (source != target)
		{
			if (!HasMatchingTypeBitsAkm((Selsavio.GkTypes.BasicDefinitions.MeasureHeader*)target, source))
			{
				*(int*)((byte*)target + 4) &= *(int*)((byte*)target + 4) ^ 1;
			}
			else
			{
				*(int*)target = *(int*)source;
				*(int*)((byte*)target + 4) ^= (*(int*)((byte*)target + 4) ^ (!IsIdValueEmpty((akm*)(source))? 1 : 0)) & 1;
			}
		}

		return target;
	}

	/// <summary>
	/// Reinterprets both sides as HeaderAkm and reuses AssignAkm.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.HeaderAkl* AssignAkl(Selsavio.GkTypes.HeaderAkl* target, Selsavio.GkTypes.HeaderAkl* source)
	{
		AssignAkm((Selsavio.GkTypes.HeaderAkm*)target, (Selsavio.GkTypes.HeaderAkm*)source);
		return target;
	}

	internal static unsafe Selsavio.GkTypes.CIdFuelKind* AssignCIdFuelKind(Selsavio.GkTypes.CIdFuelKind* target, Selsavio.GkTypes.CIdFuelKind* source)
	{
		AssignAkm((Selsavio.GkTypes.HeaderAkm*)target, (Selsavio.GkTypes.HeaderAkm*)source);
		return target;
	}

	/// <summary>
	/// Copies the pointer held in the list's first word into the element reference. Together with
	/// CopyAnvOffset4ToMa it yields the two positions that IsMaEqual and IsMaNotEqual compare
	/// during a walk.
	/// </summary>
	internal static unsafe std.ElementRef* CopyAnvToMa(std.ItemList* list, std.ElementRef* result)
	{
		*(int*)result = *(int*)list;
		return result;
	}

	internal static unsafe std.ElementRef* CopyAnvToMaRef(std.ItemList* list, std.ElementRef* result)
	{
		*(int*)result = *(int*)list;
		return result;
	}

	/// <summary>
	/// Stores the config's address as a 32-bit int in the element reference; GetConfigFromMa reads
	/// it back.
	/// </summary>
	internal static unsafe std.ElementRef* StoreConfigInMa(std.ElementRef* element, Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPurseToFuelKindBindingConfig* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)element = (int)_Parg;
		return element;
	}

	/// <summary>
	/// Copies the list's second word, at offset 4, instead of the first.
	/// </summary>
	internal static unsafe std.ElementRef* CopyAnvOffset4ToMa(std.ItemList* list, std.ElementRef* result)
	{
		*(int*)result = *(int*)((byte*)list + 4);
		return result;
	}

	internal static unsafe std.ElementRef* CopyAnvOffset4ToMaRef(std.ItemList* list, std.ElementRef* result)
	{
		*(int*)result = *(int*)((byte*)list + 4);
		return result;
	}

	/// <summary>
	/// Moves the stored address by 148 bytes, the stride GetConfigAt uses, so one call steps to the
	/// next config entry; e.g. 0x1000 becomes 0x1094.
	/// </summary>
	internal static unsafe std.ElementRef* AdvanceMaByConfigSize(std.ElementRef* element)
	{
		*(int*)element += 148;
		return element;
	}

	internal static unsafe void NoOpMaPair(std.ElementRef* element, std.ElementRef* other)
	{
	}

	/// <summary>
	/// Compares the stored addresses only, not the entries they point to.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMaEqual(std.ElementRef* element, std.ElementRef* _Right)
		=> *(int*)element == *(int*)_Right;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMaNotEqual(std.ElementRef* element, std.ElementRef* _Right)
		=> *(int*)element != *(int*)_Right;

	/// <summary>
	/// Returns kind code 1002, the code that MatchesFuelKind and IsAklTypeCode2004 treat specially.
	/// </summary>
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetMeasureKindDefault()
		=> (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1002;

	/// <summary>
	/// Mask 16382 keeps bits 1..13 without shifting, so 2004 here is code 1002 shifted left by one.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAklTypeCode2004(Selsavio.GkTypes.HeaderAkl* header)
		=> (*(int*)((byte*)header + 4) & 16382) == 2004;

	/// <summary>
	/// Returns false unless IsIdValueSet(header) holds and the fuel kind has bit 0 set and a nonzero code in
	/// bits 1..13. When both conditions hold, the codes are compared, and a code of 1002 moves the
	/// comparison on that side to the field in bits 14..26.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesFuelKind(Selsavio.GkTypes.HeaderAkl* header, Selsavio.GkTypes.CIdFuelKind* fuelKind, [MarshalAs(UnmanagedType.U1)] bool fAssert)
	{
		if (IsIdValueSet((akl*)(header)))
		{
			int kindBits = *(int*)((byte*)fuelKind + 4);
			if ((kindBits & 1) != 0 && (kindBits & 16382) != 0)
			{
				int headerBits = *(int*)((byte*)header + 4);
				// Shifting left by 18 and then arithmetically right by 19 isolates bits 1..13 as a
				// signed 13-bit value; e.g. a word of 2005 gives 1002.
				int headerKind = headerBits << 18 >> 19;
				bool headerIsDefault = headerKind == 1002;
				int fuelKindCode = kindBits << 18 >> 19;
				bool fuelKindIsDefault = fuelKindCode == 1002;
				// Both sides 1002: bits 14..26 of the two words are compared. Only the header is
				// 1002: its bits 14..26 (taken by << 5 >> 19) are compared with the fuel code.
				// Only the fuel kind is 1002: the reverse. Neither: the codes are compared
				// directly.
				if (headerIsDefault)
				{
					if (fuelKindIsDefault)
						return ((headerBits ^ kindBits) & 134201344) == 0;

					return headerBits << 5 >> 19 == fuelKindCode;
				}

				if (fuelKindIsDefault)
					return headerKind == kindBits << 5 >> 19;

				return headerKind == fuelKindCode;
			}
		}

		return false;
	}

	/// <summary>
	/// Returns true when IsIdValueSet(header) is false and the fuel kind lacks bit 0 or has a zero code.
	/// Otherwise it needs IsIdValueSet(header) true, IsIdValueEmpty(fuelKind) false, MatchesFuelKind true and equal
	/// first (value) words. Every other combination gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFuelKindEqual(Selsavio.GkTypes.HeaderAkl* header, Selsavio.GkTypes.CIdFuelKind* fuelKind)
	{
		if (!IsIdValueSet((akl*)(header)))
		{
			int kindBits = *(int*)((byte*)fuelKind + 4);
			if (!((kindBits & 1) != 0 && (kindBits & 16382) != 0))
				return true;
		}

		if (IsIdValueSet((akl*)(header)) && !IsIdValueEmpty((akm*)((Selsavio.GkTypes.HeaderAkm*)fuelKind)))
		{
			if (!MatchesFuelKind(header, fuelKind, false))
				return false;

			return *(int*)header == *(int*)fuelKind;
		}

		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFuelKindMatch(Selsavio.GkTypes.HeaderAkl* header, Selsavio.GkTypes.CIdFuelKind* fuelKind)
		=> IsFuelKindEqual(header, fuelKind);

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFuelKindDiffers(Selsavio.GkTypes.HeaderAkl* header, Selsavio.GkTypes.CIdFuelKind* fuelKind)
		=> !IsFuelKindEqual(header, fuelKind);

	/// <summary>
	/// The first fuel kind is cast to HeaderAkl, so it is read with the header layout.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFuelKindDiffersPair(Selsavio.GkTypes.CIdFuelKind* first, Selsavio.GkTypes.CIdFuelKind* second)
		=> !IsFuelKindEqual((Selsavio.GkTypes.HeaderAkl*)first, second);

	internal static unsafe Selsavio.GkTypes.CIdFuelKind* CastAskToFuelKind(Selsavio.GkTypes.FlagHolderAsk* holder) => (Selsavio.GkTypes.CIdFuelKind*)holder;

	/// <summary>
	/// Reads back the address stored by StoreConfigInMa as a config pointer.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPurseToFuelKindBindingConfig* GetConfigFromMa(std.ElementRef* element) => (Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPurseToFuelKindBindingConfig*)(*(int*)element);

	internal static unsafe Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPurseToFuelKindBindingConfig* GetConfigFromMaRef(std.ElementRef* element) => (Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPurseToFuelKindBindingConfig*)(*(int*)element);

	/// <summary>
	/// Writes the validated config at offset 0 and the original entry at offset 4;
	/// IsEditorOriginalNull later tests offset 4, so a null original is detectable.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPurseToFuelKindBindingConfigEditor* InitConfigEditor(
		Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPurseToFuelKindBindingConfigEditor* editor,
		Selsavio.Cfg.Configurator.Validated.CValidatedConfig* Config, Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPurseToFuelKindBindingConfig* Original)
	{
		*(int*)editor = (int)Config;
		*(int*)((byte*)editor + 4) = (int)Original;
		return editor;
	}

	/// <summary>
	/// Calls ReserveVectorElements only for a positive request; a request of zero leaves the vector untouched.
	/// </summary>
	internal static unsafe void ReserveVector2(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Uses the larger of the two requests; e.g. (3, 10) calls ReserveVectorElements with 10, and (0, 0) makes no
	/// call.
	/// </summary>
	internal static unsafe void ReserveVector(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
			Rsrv = RsrvEx;

		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// True only when bit 0 is set and the code in bits 1..13 is nonzero; this is the exact
	/// negation of IsAoiEmpty on the same layout.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAojEmpty(Selsavio.GkTypes.HeaderAoj* header)
	{
		int bits = *(int*)((byte*)header + 4);
		return (bits & 1) != 0 && (bits & 16382) != 0;
	}

	internal static unsafe uint GetAoiValue(Selsavio.GkTypes.HeaderAoi* header) => (uint)(*(int*)header);

	internal static unsafe uint GetAoiRawValue(Selsavio.GkTypes.HeaderAoi* header) => (uint)(*(int*)header);

	/// <summary>
	/// Returns the value word only when IsAojEmpty is true, and 0 otherwise; e.g. flags 3 with
	/// value 42 gives 42, and flags 2 gives 0.
	/// </summary>
	internal static unsafe uint GetAojValueOrZero(Selsavio.GkTypes.HeaderAoj* header) => (uint)((!IsAojEmpty(header))
		? 0
		: (*(int*)header));

	/// <summary>
	/// True when bit 0 is clear or the code is zero; e.g. flags 1 (bit 0 set, code 0) counts as
	/// empty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAoiEmpty(Selsavio.GkTypes.HeaderAoi* header)
	{
		int bits = *(int*)((byte*)header + 4);
		return !((bits & 1) != 0 && (bits & 16382) != 0);
	}

	/// <summary>
	/// Stores the record's address in the holder's first word, which IsAsjSet tests.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedAsqHolder* StoreAsqInAsj(Selsavio.Cfg.Configurator.Validated.ValidatedAsqHolder* holder, Selsavio.Cfg.Configurator.Validated.Record52* Obj)
	{
		*(int*)holder = (int)Obj;
		return holder;
	}

	/// <summary>
	/// Stores the address in the first word, which IsAsiSet tests.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedAstHolder* StoreAstInAsi(Selsavio.Cfg.Configurator.Validated.ValidatedAstHolder* holder, Selsavio.Cfg.Configurator.Validated.ValidatedAst* Obj)
	{
		*(int*)holder = (int)Obj;
		return holder;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEditorOriginalNull(Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPurseToFuelKindBindingConfigEditor* editor)
		=> *(int*)((byte*)editor + 4) == 0;

	internal static unsafe void ReserveVectorAtLeast(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal static unsafe void ReserveVectorAtLeast2(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
			Rsrv = RsrvEx;

		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Adds 148 bytes per position to the base address in the list's first word; e.g. position 2
	/// with base 0x2000 gives 0x2128.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPurseToFuelKindBindingConfig* GetConfigAt(std.ItemList* list, uint _Pos) => (Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPurseToFuelKindBindingConfig*)((int)(_Pos * 148u) + (*(int*)list));

	internal static unsafe void ReserveVectorChecked(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal static unsafe void ReserveVectorChecked(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
			Rsrv = RsrvEx;

		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Same single-request and larger-of-two forms as ReserveVector2 and ReserveVector.
	/// </summary>
	internal static unsafe void ReserveVectorBuffer(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal static unsafe void ReserveVectorBuffer(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
			Rsrv = RsrvEx;

		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal static unsafe void ReserveVectorSlots(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal static unsafe void ReserveVectorSlots(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
			Rsrv = RsrvEx;

		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal static unsafe void ReserveVectorCapacity(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	internal static unsafe void ReserveVectorCapacity(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
			Rsrv = RsrvEx;

		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Four bytes per position from the base in the first word; e.g. position 3 gives base + 12.
	/// </summary>
	internal static unsafe uint* GetUIntAt(std.UIntArray* array, uint _Pos) => (uint*)((int)(_Pos * 4u) + (*(int*)array));

	/// <summary>
	/// Twenty-eight bytes per position; e.g. position 2 gives base + 56.
	/// </summary>
	internal static unsafe Selsavio.CStr* GetCStrAt(std.CStrArray* array, uint _Pos) => (Selsavio.CStr*)((int)(_Pos * 28u) + (*(int*)array));

	/// <summary>
	/// True when the count word at offset 8 is zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAuwCountZero(Selsavio.Cfg.Configurator.Validated.ValidatedCountedList* list)
		=> *(int*)((byte*)list + 8) == 0;

	/// <summary>
	/// Zeroes all three words. ClearVector leaves the same state, and GetVectorSize reports 0 for
	/// it.
	/// </summary>
	internal static unsafe std.VectorStorage* InitEmptyVector(std.VectorStorage* storage)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}

	internal static unsafe void ClearVector(std.VectorStorage* storage)
	{
		// A zero first word means there is no buffer, so both native calls are skipped. The three
		// words are zeroed in every case, which makes a second call harmless.
		if (*(int*)storage != 0)
		{
			// OrphanConfigIterators receives the storage first; delete then releases the buffer whose address sits
			// in the first word.
			OrphanConfigIterators(((std._Container_base0*)storage));
			delete((void*)*(int*)storage);
		}

		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
	}

	/// <summary>
	/// Subtraction binds tighter than the shift, so this is (second word − first word) &gt;&gt; 2,
	/// a count of 4-byte items; e.g. 0x1000 and 0x1010 give 4.
	/// </summary>
	internal static unsafe uint GetVectorSize(std.VectorStorage* storage) => (uint)(*(int*)((byte*)storage + 4) - *(int*)storage >> 2);

	/// <summary>
	/// Four bytes per position from the buffer address in the first word.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.TBarcodeCollectorProtocols* GetBarcodeProtocolAt(std.VectorStorage* storage, uint _Pos) => (Selsavio.Cfg.Configurator.Validated.TBarcodeCollectorProtocols*)((int)(_Pos * 4u) + (*(int*)storage));

	/// <summary>
	/// Narrow and base ids keep their flags at offset 4; wide ids keep them at offset 8.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAvfBit0Set(Selsavio.GkTypes.FlaggedIdNarrow* id)
		=> (*(int*)((byte*)id + 4) & 1) != 0;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAvfBit1Set(Selsavio.GkTypes.FlaggedIdNarrow* id)
		=> (*(int*)((byte*)id + 4) >> 1 & 1) != 0;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAvgBit0Set(Selsavio.GkTypes.FlaggedIdWide* id)
		=> (*(int*)((byte*)id + 8) & 1) != 0;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAvgBit1Set(Selsavio.GkTypes.FlaggedIdWide* id)
		=> (*(int*)((byte*)id + 8) >> 1 & 1) != 0;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAvhBit0Set(Selsavio.GkTypes.FlaggedIdBase* id)
		=> (*(int*)((byte*)id + 4) & 1) != 0;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAvhBit1Set(Selsavio.GkTypes.FlaggedIdBase* id)
		=> (*(int*)((byte*)id + 4) >> 1 & 1) != 0;

	/// <summary>
	/// True when the holder's first word is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAuzNull(Selsavio.Cfg.Configurator.Validated.ConfigPointerHolder* holder)
		=> *(int*)holder != 0;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAvaNull(Selsavio.Cfg.Configurator.Validated.ValidatedAvaHandle* handle)
		=> *(int*)handle != 0;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAvbNull(Selsavio.Cfg.Configurator.Validated.ValidatedAvbHandle* handle)
		=> *(int*)handle != 0;

	/// <summary>
	/// Same steps and end state as ClearVector.
	/// </summary>
	internal static unsafe void ResetVector(std.VectorStorage* storage)
	{
		if (*(int*)storage != 0)
		{
			OrphanConfigIterators(((std._Container_base0*)storage));
			delete((void*)*(int*)storage);
		}

		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
	}

	/// <summary>
	/// Zeroes three words, the same empty state InitEmptyVector produces.
	/// </summary>
	internal static unsafe std.VectorAllocatorState* InitEmptyAviVector(std.VectorAllocatorState* state, std.NativeHandleD* _Al)
	{
		*(int*)state = 0;
		*(int*)((byte*)state + 4) = 0;
		*(int*)((byte*)state + 8) = 0;
		return state;
	}

	internal static unsafe void DisposeAvi(std.VectorAllocatorState* state)
	{
	}

	internal static unsafe std.NativeHandleD* GetAllocatorSelf(std.NativeHandleD* allocator) => allocator;

	/// <summary>
	/// Returns the first argument without copying anything from the second.
	/// </summary>
	[SpecialName]
	internal static unsafe std.NativeHandleD* AssignAllocator(std.NativeHandleD* allocator, std.NativeHandleD* other) => allocator;

	/// <summary>
	/// These variants test a flags word addressed directly rather than through its owning id.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAvfFlagBit0Set(Selsavio.GkTypes.FlaggedIdNarrow.CFlags* flags)
		=> (*(int*)flags & 1) != 0;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAvfFlagBit1Set(Selsavio.GkTypes.FlaggedIdNarrow.CFlags* flags)
		=> (*(int*)flags >> 1 & 1) != 0;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAvgFlagBit0Set(Selsavio.GkTypes.FlaggedIdWide.CFlags* flags)
		=> (*(int*)flags & 1) != 0;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAvgFlagBit1Set(Selsavio.GkTypes.FlaggedIdWide.CFlags* flags)
		=> (*(int*)flags >> 1 & 1) != 0;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAvhFlagBit0Set(Selsavio.GkTypes.FlaggedIdBase.CFlags* flags)
		=> (*(int*)flags & 1) != 0;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAvhFlagBit1Set(Selsavio.GkTypes.FlaggedIdBase.CFlags* flags)
		=> (*(int*)flags >> 1 & 1) != 0;

	internal static unsafe void ClearVectorRange(std.VectorStorage* storage, Selsavio.Cfg.Configurator.Validated.TBarcodeCollectorProtocols* _First, Selsavio.Cfg.Configurator.Validated.TBarcodeCollectorProtocols* _Last)
	{
	}

	/// <summary>
	/// Releases the block at _Ptr through the native delete.
	/// </summary>
	internal static unsafe void DeallocateBarcode(std.NativeHandleD* allocator, Selsavio.Cfg.Configurator.Validated.TBarcodeCollectorProtocols* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	internal static unsafe void DestroyBarcodeRange(Selsavio.Cfg.Configurator.Validated.TBarcodeCollectorProtocols* _First, Selsavio.Cfg.Configurator.Validated.TBarcodeCollectorProtocols* _Last, std.NativeHandleD* _Al)
	{
	}

	/// <summary>
	/// Returns a default tag value.
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag GetScalarIteratorTag(Selsavio.Cfg.Configurator.Validated.TBarcodeCollectorProtocols* first, Selsavio.Cfg.Configurator.Validated.TBarcodeCollectorProtocols* last)
	{
		std._Scalar_ptr_iterator_tag _Unused = default(std._Scalar_ptr_iterator_tag);
		return _Unused;
	}

	internal static unsafe void DestroyBarcodeRangeTagged(Selsavio.Cfg.Configurator.Validated.TBarcodeCollectorProtocols* _First, Selsavio.Cfg.Configurator.Validated.TBarcodeCollectorProtocols* _Last, std.NativeHandleD* _Al, std._Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Takes bits 1..15 of the first word; e.g. a word of 0x0B gives 5.
	/// </summary>
	internal static unsafe uint GetAvjTypeCode(Selsavio.GkTypes.NumMeasure* measure) => (uint)(*(int*)measure >> 1 & 32767);

	internal static unsafe uint GetAvkTypeCode(Selsavio.GkTypes.BarcodeIdHandle* handle) => (uint)(*(int*)handle >> 1 & 32767);

	internal static uint GetTypeMaskTwo()
		=> 2;

	internal static uint GetTypeMaskOne()
		=> 1;

	internal static uint GetTypeMaskTwoAlt()
		=> 2;

	internal static uint GetTypeMaskOneAlt()
		=> 1;

	internal static uint GetTypeMaskTwoBis()
		=> 2;

	internal static uint GetTypeMaskOneBis()
		=> 1;

	/// <summary>
	/// Both values come from the first word. Mask 8323072 covers bits 16..22 and 1065353216 covers
	/// bits 23..29, so bits 0..15 and 30..31 never affect the result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasMatchingAvjBits(Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags* flags, Selsavio.GkTypes.NumMeasure* measure)
	{
		int measureBits = *(int*)measure;
		int flagBits = *(int*)flags;
		return ((flagBits ^ measureBits) & 8323072) == 0 && ((flagBits ^ measureBits) & 1065353216) == 0;
	}

	/// <summary>
	/// Clears bit 0 of the single word with the same x &amp; (x ^ 1) step; all other bits are kept.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.NumMeasure* ClearAvjFlag0(Selsavio.GkTypes.NumMeasure* measure)
	{
		*(int*)measure &= *(int*)measure ^ 1;
		return measure;
	}

	internal static unsafe uint GetAvjCode(Selsavio.GkTypes.NumMeasure* measure) => (uint)(*(int*)measure >> 1 & 32767);

	/// <summary>
	/// True unless bit 0 is set and bits 16..22 are nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAvjBit0Clear(Selsavio.GkTypes.NumMeasure* measure)
	{
		uint bits = (uint)(*(int*)measure);
		return !((bits & 1u) != 0 && (bits & 8323072u) != 0);
	}

	/// <summary>
	/// Everything lives in one word. Self-assignment changes nothing. On a mismatch, only target
	/// bit 0 is cleared. On a match, bits 1..15 are copied through mask 65534, then bit 0 is set
	/// from IsAvjBit0Clear(source); bits 30..31 of the target are never copied.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.NumMeasure* AssignAvj(Selsavio.GkTypes.NumMeasure* target, Selsavio.GkTypes.NumMeasure* source)
	{
		if (source != target)
		{
			if (!HasMatchingAvjBits((Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)target, source))
			{
				*(int*)target &= *(int*)target ^ 1;
			}
			else
			{
				*(int*)target ^= (*(int*)target ^ *(int*)source) & 65534;
				// & binds tighter than ^, so ((v ^ bits) & 1) ^ bits writes v into bit 0; e.g.
				// bits 6 with v 1 gives 7.
				uint bits = (uint)(*(int*)target);
				*(int*)target = (int)(((!IsAvjBit0Clear(source)? 1 : 0) ^ bits) & 1 ^ bits);
			}
		}

		return target;
	}

	/// <summary>
	/// Same steps as AssignAvj, with both handles read through the NumMeasure layout.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.BarcodeIdHandle* AssignAvk(
		Selsavio.GkTypes.BarcodeIdHandle* target,
		Selsavio.GkTypes.BarcodeIdHandle* source)
	{
		if (source != target)
		{
			if (!HasMatchingAvjBits((Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)target, (Selsavio.GkTypes.NumMeasure*)source))
			{
				*(int*)target &= *(int*)target ^ 1;
			}
			else
			{
				*(int*)target ^= (*(int*)target ^ *(int*)source) & 65534;
				uint bits = (uint)(*(int*)target);
				*(int*)target = (int)(((!IsAvjBit0Clear((Selsavio.GkTypes.NumMeasure*)source)? 1 : 0) ^ bits) & 1 ^ bits);
			}
		}

		return target;
	}

	/// <summary>
	/// Same steps as AssignAvj, applied to barcode collector ids.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CNumBarcodeCollector* AssignNumBarcodeCollector(
		Selsavio.GkTypes.CNumBarcodeCollector* target,
		Selsavio.GkTypes.CNumBarcodeCollector* source)
	{
		if (source != target)
		{
			if (!HasMatchingAvjBits((Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)target, (Selsavio.GkTypes.NumMeasure*)source))
			{
				*(int*)target &= *(int*)target ^ 1;
			}
			else
			{
				*(int*)target ^= (*(int*)target ^ *(int*)source) & 65534;
				uint bits = (uint)(*(int*)target);
				*(int*)target = (int)(((!IsAvjBit0Clear((Selsavio.GkTypes.NumMeasure*)source)? 1 : 0) ^ bits) & 1 ^ bits);
			}
		}

		return target;
	}
}
