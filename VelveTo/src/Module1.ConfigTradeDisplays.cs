/*
 * Reads and writes native records through raw 32-bit word offsets rather than through fields, so
 * every helper depends on the fixed layouts given in its comments. Packed trade values keep a
 * validity bit in bit 0, a 15-bit amount in bits 1–15, and two 7-bit kind codes in bits 16–22 and
 * 23–29. The Init, Set, Assign and Clear helpers all keep that split, and the Get helpers decode
 * it. The vector helpers treat a three-word header whose first word is the buffer start and second
 * the end, with 4-byte slots. Destroy and Tidy release that buffer through OrphanConfigIterators and delete and
 * then zero the header. The other methods test single flag bits or null handle words, or have
 * empty bodies.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{


	/// <summary>
	/// Builds an id display in place over two words: the first ends as zero and, traced through the
	/// masks, the second ends as 2402, with bit 0 clear and bits 14–26 clear. Bit 0 of the second
	/// word is the flag MeasureValueHasValue checks, so the record reads as empty before
	/// MeasureValueSetFromUint runs with Val.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdTradeDisplay* IdTradeDisplayInit(Selsavio.GkTypes.CIdTradeDisplay* self, uint Val)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 4) = (int)(*(int*)((nint)self + 4) & unchecked((uint)-13981) | 2402u);
		*(int*)((nint)self + 4) = (int)(*(int*)((nint)self + 4) & unchecked((uint)-134201345));
		*(int*)self = 0;
		*(int*)((nint)self + 4) = (int)(*(int*)((nint)self + 4) & unchecked((uint)-2));
		// The measure setter gets the same address, so the id display shares the two-word layout
		// of MeasureValue2.
		MeasureValueSetFromUint((Selsavio.GkTypes.MeasureValue2*)self, Val);
		return self;
	}

	/// <summary>
	/// The Release helpers for these plain records have empty bodies, so there is nothing to undo
	/// for two-word values.
	/// </summary>
	internal static unsafe void MeasureRecordRelease(Selsavio.GkTypes.MeasureRecord* self)
	{
	}

	internal static unsafe void MeasureValueRelease(Selsavio.GkTypes.MeasureValue2* self)
	{
	}

	internal static unsafe void IdTradeDisplayRelease(Selsavio.GkTypes.CIdTradeDisplay* self)
	{
	}

	/// <summary>
	/// A protocol handle counts as empty when its third word, at offset 8, is zero; the first two
	/// words are not consulted.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ProtocolHandleIsEmpty(Selsavio.Cfg.Configurator.Validated.ProtocolHandle* self)
	{
		return *(int*)((nint)self + 8) == 0;
	}

	/// <summary>
	/// Zeroes all three header words, so Count returns 0 and Destroy skips the release.
	/// </summary>
	internal static unsafe std.PointerVector2* PointerVector2Init(std.PointerVector2* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Releases the buffer only when the begin word is nonzero, calling OrphanConfigIterators on the header first
	/// and then delete on the buffer. Zeroing all three words afterwards makes a second Destroy or
	/// a later Tidy a no-op, and Count then reports 0.
	/// </summary>
	internal static unsafe void PointerVector2Destroy(std.PointerVector2* self)
	{
		if (*(int*)self != 0)
		{
			OrphanConfigIterators((std._Container_base0*)self);
			delete((void*)(*(int*)self));
		}
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	/// <summary>
	/// Subtraction binds before the shift, so this is (end − begin) / 4 with 4-byte slots; with
	/// begin 0x1000 and end 0x100C it yields 3, and a zeroed header gives 0.
	/// </summary>
	internal static unsafe uint PointerVector2Count(std.PointerVector2* self)
	{
		return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 2);
	}

	/// <summary>
	/// Returns begin + _Pos * 4 with no range check, so callers must keep _Pos below
	/// PointerVector2Count.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.TTradeDisplayProtocols* PointerVector2At(std.PointerVector2* self, uint _Pos)
	{
		return (Selsavio.Cfg.Configurator.Validated.TTradeDisplayProtocols*)((nint)_Pos * 4 + *(int*)self);
	}

	/// <summary>
	/// EihRecord keeps its flag word at offset 8, and bits 0 and 1 are read by separate helpers;
	/// the CFlags variants further down read the same bits from a pointer to the flag word itself.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EihRecordFlagBit0(Selsavio.GkTypes.EihRecord* self)
	{
		return (*(int*)((nint)self + 8) & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EihRecordFlagBit1(Selsavio.GkTypes.EihRecord* self)
	{
		return (*(int*)((nint)self + 8) >>> 1 & 1) != 0;
	}

	/// <summary>
	/// EidRecord's flag word sits at offset 4, not 8.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EidRecordFlagBit0(Selsavio.GkTypes.EidRecord* self)
	{
		return (*(int*)((nint)self + 4) & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EidRecordFlagBit1(Selsavio.GkTypes.EidRecord* self)
	{
		return (*(int*)((nint)self + 4) >>> 1 & 1) != 0;
	}

	/// <summary>
	/// A reference is set when its single word, the record address written by ProtocolRefInit, is
	/// nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ProtocolRefIsSet(Selsavio.Cfg.Configurator.Validated.ProtocolRef* self)
	{
		bool result;
		if (*(int*)self == 0)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ProtocolPtrIsSet(Selsavio.Cfg.Configurator.Validated.ProtocolPtr* self)
	{
		bool result;
		if (*(int*)self == 0)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Tidy performs the same release and zeroing as Destroy, so whichever runs second finds a zero
	/// begin word and only rewrites zeros.
	/// </summary>
	internal static unsafe void PointerVector2Tidy(std.PointerVector2* self)
	{
		if (*(int*)self != 0)
		{
			OrphanConfigIterators((std._Container_base0*)self);
			delete((void*)(*(int*)self));
		}
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	/// <summary>
	/// Zeroes the three header words exactly as the vector Init helpers do.
	/// </summary>
	internal static unsafe std.VectorAllocator* VectorAllocatorInit(std.VectorAllocator* self, std.NativeSlot9* _Al)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	internal static unsafe void VectorAllocatorRelease(std.VectorAllocator* self)
	{
	}

	/// <summary>
	/// Self returns its argument and Assign returns the target without copying anything, so these
	/// slots hold no state that an assignment could lose.
	/// </summary>
	internal static unsafe std.NativeSlot9* NativeSlot9Self(std.NativeSlot9* self)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe std.NativeSlot9* NativeSlot9Assign(std.NativeSlot9* self, std.NativeSlot9* other)
	{
		return self;
	}

	/// <summary>
	/// Reads bit 0 of a flag word addressed directly, the same bit EihRecordFlagBit0 reads at
	/// offset 8 of the whole record.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EihFlagsBit0(Selsavio.GkTypes.EihRecord.CFlags* self)
	{
		return (*(int*)self & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EihFlagsBit1(Selsavio.GkTypes.EihRecord.CFlags* self)
	{
		return (*(int*)self >>> 1 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EidFlagsBit0(Selsavio.GkTypes.EidRecord.CFlags* self)
	{
		return (*(int*)self & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EidFlagsBit1(Selsavio.GkTypes.EidRecord.CFlags* self)
	{
		return (*(int*)self >>> 1 & 1) != 0;
	}

	/// <summary>
	/// Destroying a range of protocol entries does nothing, so Destroy and Tidy only free the
	/// buffer and never visit each slot.
	/// </summary>
	internal static unsafe void PointerVector2DestroyRange(std.PointerVector2* self, Selsavio.Cfg.Configurator.Validated.TTradeDisplayProtocols* _First, Selsavio.Cfg.Configurator.Validated.TTradeDisplayProtocols* _Last)
	{
	}

	/// <summary>
	/// Frees the block at _Ptr with delete, the same release the vector Destroy helpers apply to
	/// their begin word.
	/// </summary>
	internal static unsafe void NativeSlot9Deallocate(std.NativeSlot9* self, Selsavio.Cfg.Configurator.Validated.TTradeDisplayProtocols* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	internal static unsafe void DestroyProtocolRange(Selsavio.Cfg.Configurator.Validated.TTradeDisplayProtocols* _First, Selsavio.Cfg.Configurator.Validated.TTradeDisplayProtocols* _Last, std.NativeSlot9* _Al)
	{
	}

	/// <summary>
	/// Returns a default tag, which selects the four-argument DestroyProtocolRange overload; that
	/// overload also has an empty body.
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag ProtocolIteratorTag(Selsavio.Cfg.Configurator.Validated.TTradeDisplayProtocols* first, Selsavio.Cfg.Configurator.Validated.TTradeDisplayProtocols* last)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	internal static unsafe void DestroyProtocolRange(Selsavio.Cfg.Configurator.Validated.TTradeDisplayProtocols* _First, Selsavio.Cfg.Configurator.Validated.TTradeDisplayProtocols* _Last, std.NativeSlot9* _Al, std._Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Drops the validity bit with a shift right by one, then masks with 0x7FFF to keep the 15-bit
	/// amount; the word 0x1301F5 gives 0xFA, which is 250, whether or not bit 0 is set.
	/// </summary>
	internal static unsafe uint NumTradeValueGet(Selsavio.GkTypes.NumTradeValue* self)
	{
		return (uint)(*(int*)self >>> 1) & 0x7FFF;
	}

	/// <summary>
	/// NumTradeRef shares the NumTradeValue word layout, which is why the Assign and Set helpers
	/// cast freely between the two.
	/// </summary>
	internal static unsafe uint NumTradeRefGet(Selsavio.GkTypes.NumTradeRef* self)
	{
		return (uint)(*(int*)self >>> 1) & 0x7FFF;
	}

	/// <summary>
	/// These take no input and always return fixed values; the A and B pairs return the same
	/// numbers.
	/// </summary>
	internal static uint ConstTwoA()
	{
		return 2u;
	}

	internal static uint ConstOneA()
	{
		return 1u;
	}

	internal static uint ConstTwoB()
	{
		return 2u;
	}

	internal static uint ConstOneB()
	{
		return 1u;
	}

	/// <summary>
	/// XOR leaves bits set only where the two words differ, so the result is true when bits 16–22
	/// (8323072, 0x7F0000) and bits 23–29 (1065353216, 0x3F800000) both match, that is, when the
	/// primary and secondary kind codes agree. The amount and validity bits are ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags* flags, Selsavio.GkTypes.NumTradeValue* value)
	{
		int bits = *(int*)value ^ *(int*)flags;
		return (byte)((bits & 8323072) == 0 ? 1 : 0) != 0 && (byte)((bits & 1065353216) == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Clears only bit 0, so the amount and the kinds survive and a later
	/// NumTradeValueSetValid(true) brings the value back.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.NumTradeValue* NumTradeValueInvalidate(Selsavio.GkTypes.NumTradeValue* self)
	{
		*(int*)self &= -2;
		return self;
	}

	internal static unsafe uint NumTradeValueValue(Selsavio.GkTypes.NumTradeValue* self)
	{
		return (uint)(*(int*)self >>> 1) & 0x7FFF;
	}

	/// <summary>
	/// Returns false only when bit 0 is set and the primary kind in bits 16–22 is nonzero; a
	/// flagged word with kind 0 still counts as unset. Example: 0x1301F5 gives false and 0x1301F4
	/// gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NumTradeValueIsUnset(Selsavio.GkTypes.NumTradeValue* self)
	{
		int bits = (int)(uint)(*(int*)self);
		return (byte)(((bits & 1) != 0 && (byte)((bits & 8323072) == 0 ? 1 : 0) == 0) ? 0 : 1) != 0;
	}

	/// <summary>
	/// Copies only between words whose kind codes match: bits 1–15 are taken from source with the
	/// XOR-mask idiom, then bit 0 becomes 1 exactly when the source is not unset. Kind bits are
	/// never copied. On a kind mismatch only the target's validity bit is cleared, so it keeps its
	/// old amount. Self-assignment returns at once.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.NumTradeValue* NumTradeValueAssign(Selsavio.GkTypes.NumTradeValue* target, Selsavio.GkTypes.NumTradeValue* source)
	{
		if (source != target)
		{
			if (SameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)target, source))
			{
				*(int*)target ^= unchecked((int)((uint)(*(int*)source ^ *(int*)target) & 0xFFFEu));
				uint current = (uint)(*(int*)target);
				// unsetBit holds the new bit 0, and the XOR on the next line writes it without
				// disturbing bits 1–31.
				int unsetBit = ((!NumTradeValueIsUnset(source)) ? 1 : 0);
				*(int*)target = (((int)current ^ unsetBit) & 1) ^ (int)current;
			}
			else
			{
				*(int*)target &= -2;
			}
		}
		return target;
	}

	/// <summary>
	/// Applies the NumTradeValueAssign rule to a NumTradeRef word, reusing SameMeasureKinds and
	/// NumTradeValueIsUnset through pointer casts, so all three Assign helpers depend on the same
	/// layout.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.NumTradeRef* NumTradeRefAssign(Selsavio.GkTypes.NumTradeRef* target, Selsavio.GkTypes.NumTradeRef* source)
	{
		if (source != target)
		{
			if (SameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)target, (Selsavio.GkTypes.NumTradeValue*)source))
			{
				*(int*)target ^= unchecked((int)((uint)(*(int*)source ^ *(int*)target) & 0xFFFEu));
				uint current = (uint)(*(int*)target);
				int unsetBit = ((!NumTradeValueIsUnset((Selsavio.GkTypes.NumTradeValue*)source)) ? 1 : 0);
				*(int*)target = (((int)current ^ unsetBit) & 1) ^ (int)current;
			}
			else
			{
				*(int*)target &= -2;
			}
		}
		return target;
	}

	/// <summary>
	/// Display values follow the same copy rule; a display whose kind codes differ from its source
	/// keeps its old amount but loses validity.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CNumTradeDisplay* NumTradeDisplayAssign(Selsavio.GkTypes.CNumTradeDisplay* target, Selsavio.GkTypes.CNumTradeDisplay* source)
	{
		if (source != target)
		{
			if (SameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)target, (Selsavio.GkTypes.NumTradeValue*)source))
			{
				*(int*)target ^= unchecked((int)((uint)(*(int*)source ^ *(int*)target) & 0xFFFEu));
				uint current = (uint)(*(int*)target);
				int unsetBit = ((!NumTradeValueIsUnset((Selsavio.GkTypes.NumTradeValue*)source)) ? 1 : 0);
				*(int*)target = (((int)current ^ unsetBit) & 1) ^ (int)current;
			}
			else
			{
				*(int*)target &= -2;
			}
		}
		return target;
	}

	internal static unsafe void NumTradeDisplayRelease(Selsavio.GkTypes.CNumTradeDisplay* self)
	{
	}

	/// <summary>
	/// Packs the primary kind's low 7 bits into bits 16–22 and the secondary's into bits 23–29,
	/// leaving amount 0 and validity clear. Primary 19 with secondary 0 gives 19 &lt;&lt; 16 =
	/// 1245184, the word NumTradeDisplayInit writes.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.NumTradeValue* NumTradeValueInit(Selsavio.GkTypes.NumTradeValue* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)self = (((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16;
		return self;
	}

	internal static unsafe Selsavio.GkTypes.NumTradeRef* NumTradeRefInit(Selsavio.GkTypes.NumTradeRef* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
	{
		*(int*)self = (((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16;
		return self;
	}


	internal static unsafe void NumTradeValueRelease(Selsavio.GkTypes.NumTradeValue* self)
	{
	}

	internal static unsafe void NumTradeRefRelease(Selsavio.GkTypes.NumTradeRef* self)
	{
	}

	/// <summary>
	/// Replaces bits 1–15 with the low 15 bits of *Val and keeps validity and kinds; there is no
	/// range check, so 32768 doubles to 0x10000, is masked away and stores amount 0.
	/// </summary>
	internal static unsafe void NumTradeValueSetRaw(Selsavio.GkTypes.NumTradeValue* self, uint* Val)
	{
		*(int*)self ^= unchecked((int)((uint)(*(int*)Val * 2 ^ *(int*)self) & 0xFFFEu));
	}

	/// <summary>
	/// Writes fState into bit 0 alone with the XOR-mask idiom, leaving the amount and kinds
	/// untouched.
	/// </summary>
	internal static unsafe void NumTradeValueSetValid(Selsavio.GkTypes.NumTradeValue* self, [MarshalAs(UnmanagedType.U1)] bool fState)
	{
		int stateBit = (fState ? 1 : 0);
		*(int*)self ^= (*(int*)self ^ stateBit) & 1;
	}

	/// <summary>
	/// Masking with -65536 keeps bits 16–31, so the kind codes survive while the amount and
	/// validity drop to zero.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.NumTradeRef* NumTradeRefClear(Selsavio.GkTypes.NumTradeRef* self)
	{
		*(int*)self &= -65536;
		return self;
	}

	internal static unsafe void NumTradeDisplayClear(Selsavio.GkTypes.CNumTradeDisplay* self)
	{
		*(int*)self &= -65536;
	}

	internal static unsafe void NumTradeDisplayDestroy(Selsavio.GkTypes.CNumTradeDisplay* self)
	{
	}

	/// <summary>
	/// 1245184 is 19 &lt;&lt; 16: primary kind 19, secondary 0, amount 0, not valid.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CNumTradeDisplay* NumTradeDisplayInit(Selsavio.GkTypes.CNumTradeDisplay* self)
	{
		*(int*)self = 1245184;
		return self;
	}

	/// <summary>
	/// Stores the record address as one 32-bit word, which ProtocolPtrIsSet later tests against
	/// zero.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.ProtocolPtr* ProtocolPtrInit(Selsavio.Cfg.Configurator.Validated.ProtocolPtr* self, Selsavio.Cfg.Configurator.Validated.ValidatedEiiRecord* Obj)
	{
		*(int*)self = (int)Obj;
		return self;
	}

	internal static unsafe Selsavio.Cfg.Configurator.Validated.ProtocolRef* ProtocolRefInit(Selsavio.Cfg.Configurator.Validated.ProtocolRef* self, Selsavio.Cfg.Configurator.Validated.ValidatedEieRecord* Obj)
	{
		*(int*)self = (int)Obj;
		return self;
	}

	/// <summary>
	/// Passes the request to ReserveVectorElements only when it is nonzero, so a zero reservation never reaches it.
	/// </summary>
	internal static unsafe void ReserveProtocols(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Reserves the larger of the two counts: Rsrv 4 with RsrvEx 10 passes 10 to ReserveVectorElements, and two zeros
	/// do nothing.
	/// </summary>
	internal static unsafe void ReserveProtocols(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// The unsigned input is read as a signed int, so values of 2^31 and up turn negative and fail
	/// the lower bound; the accepted range is 1–32767, the span of the 15-bit amount field.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsValidNumTradeValue(uint* Val)
	{
		byte result;
		int value = (int)(*Val);
		if (value < 1)
		{
			result = 0;
		}
		else
		{
			byte inRange;
			if (value <= 32767)
			{
				inRange = 1;
			}
			else
			{
				inRange = 0;
			}
			result = inRange;
		}
		return result != 0;
	}

	/// <summary>
	/// Stores Val and sets validity only when Val is in 1–32767 and the primary kind is neither 0
	/// nor 1; otherwise the low 16 bits are cleared, as NumTradeRefClear does.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.NumTradeRef* NumTradeRefSet(Selsavio.GkTypes.NumTradeRef* self, uint Val)
	{
		if (Val >= 1 && Val <= 32767)
		{
			// Example: for word 1245184 (kind 19) and Val 250, 250 * 2 = 0x1F4 fills bits 1–15 and
			// OR 1 sets validity, giving 0x1301F5.
			int bits = *(int*)self;
			// Shifting left 9 puts bit 22 at the sign position, and the arithmetic shift right 25
			// brings bits 16–22 back sign-extended, so kind 0x7F reads as -1 and still passes the
			// check.
			int primaryKind = bits << 9 >> 25;
			if (primaryKind != 0 && primaryKind != 1)
			{
				*(int*)self = (((int)Val * 2 ^ bits) & 0xFFFE) ^ bits | 1;
				return self;
			}
		}
		*(int*)self &= -65536;
		return self;
	}

	internal static unsafe void NumTradeDisplaySet(Selsavio.GkTypes.CNumTradeDisplay* self, uint Val)
	{
		NumTradeRefSet((Selsavio.GkTypes.NumTradeRef*)self, Val);
	}

	/// <summary>
	/// Starts from kind 19 and then applies NumTradeRefSet's checks, so Val 0 or 40000 leaves
	/// 1245184: amount 0, validity clear.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CNumTradeDisplay* NumTradeDisplayInit(Selsavio.GkTypes.CNumTradeDisplay* self, uint Val)
	{
		*(int*)self = 1245184;
		NumTradeRefSet((Selsavio.GkTypes.NumTradeRef*)self, Val);
		return self;
	}

	/// <summary>
	/// A value exists only when bit 0 of the second word is set and at least one of bits 1–13 (mask
	/// 0x3FFE) is nonzero, so a flagged word with those bits all zero still reads as empty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureValueHasValue(Selsavio.GkTypes.MeasureValue2* self)
	{
		bool result;
		int bits = *(int*)((nint)self + 4);
		if ((bits & 1) != 0 && (byte)((bits & 0x3FFE) == 0 ? 1 : 0) == 0)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return (byte)((result) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Returns the first word as it is, without the flag check MeasureValueGet applies.
	/// </summary>
	internal static unsafe uint MeasureRecordGet(Selsavio.GkTypes.MeasureRecord* self)
	{
		return (uint)(*(int*)self);
	}

	/// <summary>
	/// Gives 0 whenever MeasureValueHasValue fails, so an empty value and a stored zero look alike
	/// to callers.
	/// </summary>
	internal static unsafe uint MeasureValueGet(Selsavio.GkTypes.MeasureValue2* self)
	{
		int result;
		if (!MeasureValueHasValue(self))
		{
			result = 0;
		}
		else
		{
			result = *(int*)self;
		}
		return (uint)result;
	}




	internal static unsafe void ReserveEntries(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}


	/// <summary>
	/// Empty when the word at offset 8 is zero, the same rule as ProtocolHandleIsEmpty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool OrderSumHandleIsEmpty(Selsavio.Cfg.Configurator.Validated.OrderSumHandle* self)
	{
		return *(int*)((nint)self + 8) == 0;
	}

	/// <summary>
	/// The order sum, fuel tank and marked goods vectors share the PointerVector2 header layout,
	/// and their Init, Destroy, Count, At and Tidy helpers follow the same rules.
	/// </summary>
	internal static unsafe std.OrderSumVector* OrderSumVectorInit(std.OrderSumVector* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	internal static unsafe void OrderSumVectorDestroy(std.OrderSumVector* self)
	{
		if (*(int*)self != 0)
		{
			OrphanConfigIterators((std._Container_base0*)self);
			delete((void*)(*(int*)self));
		}
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	internal static unsafe uint OrderSumVectorCount(std.OrderSumVector* self)
	{
		return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 2);
	}

	/// <summary>
	/// The element address is begin + _Pos * 4, so _Pos must stay below OrderSumVectorCount.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.TOrderSumMode* OrderSumVectorAt(std.OrderSumVector* self, uint _Pos)
	{
		return (Selsavio.Cfg.Configurator.Validated.TOrderSumMode*)((nint)_Pos * 4 + *(int*)self);
	}

	internal static unsafe std.FuelTankVector* FuelTankVectorInit(std.FuelTankVector* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	internal static unsafe void FuelTankVectorDestroy(std.FuelTankVector* self)
	{
		if (*(int*)self != 0)
		{
			OrphanConfigIterators((std._Container_base0*)self);
			delete((void*)(*(int*)self));
		}
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	internal static unsafe uint FuelTankVectorCount(std.FuelTankVector* self)
	{
		return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 2);
	}

	internal static unsafe Selsavio.Cfg.Configurator.Validated.TFuelTankControlPolicy* FuelTankVectorAt(std.FuelTankVector* self, uint _Pos)
	{
		return (Selsavio.Cfg.Configurator.Validated.TFuelTankControlPolicy*)((nint)_Pos * 4 + *(int*)self);
	}

	internal static unsafe std.MarkedGoodsVector* MarkedGoodsVectorInit(std.MarkedGoodsVector* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	internal static unsafe void MarkedGoodsVectorDestroy(std.MarkedGoodsVector* self)
	{
		if (*(int*)self != 0)
		{
			OrphanConfigIterators((std._Container_base0*)self);
			delete((void*)(*(int*)self));
		}
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	internal static unsafe uint MarkedGoodsVectorCount(std.MarkedGoodsVector* self)
	{
		return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 2);
	}

	internal static unsafe Selsavio.Cfg.Configurator.Validated.TMarkedGoodsPricePolicy* MarkedGoodsVectorAt(std.MarkedGoodsVector* self, uint _Pos)
	{
		return (Selsavio.Cfg.Configurator.Validated.TMarkedGoodsPricePolicy*)((nint)_Pos * 4 + *(int*)self);
	}

	/// <summary>
	/// DeviceStatusA, DeviceStatusB and FuelTankEntry keep their flag word at offset 4;
	/// DeviceStatusC keeps it at offset 8.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DeviceStatusAFlagBit0(Selsavio.GkTypes.DeviceStatusA* self)
	{
		return (*(int*)((nint)self + 4) & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DeviceStatusAFlagBit1(Selsavio.GkTypes.DeviceStatusA* self)
	{
		return (*(int*)((nint)self + 4) >>> 1 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool FuelTankEntryFlagBit0(Selsavio.GkTypes.FuelTankEntry* self)
	{
		return (*(int*)((nint)self + 4) & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool FuelTankEntryFlagBit1(Selsavio.GkTypes.FuelTankEntry* self)
	{
		return (*(int*)((nint)self + 4) >>> 1 & 1) != 0;
	}

	/// <summary>
	/// Reads bit 3 of the same flag word, shifting right by three before masking.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool FuelTankEntryFlagBit3(Selsavio.GkTypes.FuelTankEntry* self)
	{
		return (*(int*)((nint)self + 4) >>> 3 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DeviceStatusBFlagBit0(Selsavio.GkTypes.DeviceStatusB* self)
	{
		return (*(int*)((nint)self + 4) & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DeviceStatusBFlagBit1(Selsavio.GkTypes.DeviceStatusB* self)
	{
		return (*(int*)((nint)self + 4) >>> 1 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DeviceStatusCFlagBit0(Selsavio.GkTypes.DeviceStatusC* self)
	{
		return (*(int*)((nint)self + 8) & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DeviceStatusCFlagBit1(Selsavio.GkTypes.DeviceStatusC* self)
	{
		return (*(int*)((nint)self + 8) >>> 1 & 1) != 0;
	}

	/// <summary>
	/// Each handle below is set when its first word is nonzero; no other field is checked.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ElkHandleIsSet(Selsavio.Cfg.Configurator.Validated.ElkHandle* self)
	{
		bool result;
		if (*(int*)self == 0)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ElhHandleIsSet(Selsavio.Cfg.Configurator.Validated.ElhHandle* self)
	{
		bool result;
		if (*(int*)self == 0)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EleHandleIsSet(Selsavio.Cfg.Configurator.Validated.EleHandle* self)
	{
		bool result;
		if (*(int*)self == 0)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ElbHandleIsSet(Selsavio.Cfg.Configurator.Validated.ElbHandle* self)
	{
		bool result;
		if (*(int*)self == 0)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	internal static unsafe void OrderSumVectorTidy(std.OrderSumVector* self)
	{
		if (*(int*)self != 0)
		{
			OrphanConfigIterators((std._Container_base0*)self);
			delete((void*)(*(int*)self));
		}
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	/// <summary>
	/// Zeroes a three-word allocator header the same way the vector Init helpers do.
	/// </summary>
	internal static unsafe std.FuelTankAllocator* FuelTankAllocatorInit(std.FuelTankAllocator* self, std.NativeSlot10* _Al)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	internal static unsafe void FuelTankAllocatorRelease(std.FuelTankAllocator* self)
	{
	}

	internal static unsafe std.NativeSlot10* NativeSlot10Self(std.NativeSlot10* self)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe std.NativeSlot10* NativeSlot10Assign(std.NativeSlot10* self, std.NativeSlot10* other)
	{
		return self;
	}

	internal static unsafe void FuelTankVectorTidy(std.FuelTankVector* self)
	{
		if (*(int*)self != 0)
		{
			OrphanConfigIterators((std._Container_base0*)self);
			delete((void*)(*(int*)self));
		}
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	internal static unsafe std.MarkedGoodsAllocator* MarkedGoodsAllocatorInit(std.MarkedGoodsAllocator* self, std.NativeSlot11* _Al)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	internal static unsafe void MarkedGoodsAllocatorRelease(std.MarkedGoodsAllocator* self)
	{
	}

	internal static unsafe std.NativeSlot11* NativeSlot11Self(std.NativeSlot11* self)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe std.NativeSlot11* NativeSlot11Assign(std.NativeSlot11* self, std.NativeSlot11* other)
	{
		return self;
	}

	internal static unsafe void MarkedGoodsVectorTidy(std.MarkedGoodsVector* self)
	{
		if (*(int*)self != 0)
		{
			OrphanConfigIterators((std._Container_base0*)self);
			delete((void*)(*(int*)self));
		}
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	internal static unsafe std.PriceAllocator* PriceAllocatorInit(std.PriceAllocator* self, std.NativeSlot12* _Al)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	internal static unsafe void PriceAllocatorRelease(std.PriceAllocator* self)
	{
	}

	internal static unsafe std.NativeSlot12* NativeSlot12Self(std.NativeSlot12* self)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe std.NativeSlot12* NativeSlot12Assign(std.NativeSlot12* self, std.NativeSlot12* other)
	{
		return self;
	}

	/// <summary>
	/// The CFlags overloads take the flag word itself, so they read offset 0 where the record
	/// helpers above read offset 4 or 8.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DeviceStatusAFlagsBit0(Selsavio.GkTypes.DeviceStatusA.CFlags* self)
	{
		return (*(int*)self & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DeviceStatusAFlagsBit1(Selsavio.GkTypes.DeviceStatusA.CFlags* self)
	{
		return (*(int*)self >>> 1 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool FuelTankEntryFlagsBit0(Selsavio.GkTypes.FuelTankEntry.CFlags* self)
	{
		return (*(int*)self & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool FuelTankEntryFlagsBit1(Selsavio.GkTypes.FuelTankEntry.CFlags* self)
	{
		return (*(int*)self >>> 1 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool FuelTankEntryFlagsBit3(Selsavio.GkTypes.FuelTankEntry.CFlags* self)
	{
		return (*(int*)self >>> 3 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DeviceStatusBFlagsBit0(Selsavio.GkTypes.DeviceStatusB.CFlags* self)
	{
		return (*(int*)self & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DeviceStatusBFlagsBit1(Selsavio.GkTypes.DeviceStatusB.CFlags* self)
	{
		return (*(int*)self >>> 1 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DeviceStatusCFlagsBit0(Selsavio.GkTypes.DeviceStatusC.CFlags* self)
	{
		return (*(int*)self & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DeviceStatusCFlagsBit1(Selsavio.GkTypes.DeviceStatusC.CFlags* self)
	{
		return (*(int*)self >>> 1 & 1) != 0;
	}

	/// <summary>
	/// The DestroyRange bodies are empty for order sums and marked goods too, so clearing these
	/// vectors only frees the buffer.
	/// </summary>
	internal static unsafe void OrderSumVectorDestroyRange(std.OrderSumVector* self, Selsavio.Cfg.Configurator.Validated.TOrderSumMode* _First, Selsavio.Cfg.Configurator.Validated.TOrderSumMode* _Last)
	{
	}

	/// <summary>
	/// Frees _Ptr with delete, the same release the vector Destroy helpers apply to their begin
	/// word.
	/// </summary>
	internal static unsafe void NativeSlot10Deallocate(std.NativeSlot10* self, Selsavio.Cfg.Configurator.Validated.TOrderSumMode* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	internal static unsafe void FuelTankVectorDestroyRange(std.FuelTankVector* self, Selsavio.Cfg.Configurator.Validated.TFuelTankControlPolicy* _First, Selsavio.Cfg.Configurator.Validated.TFuelTankControlPolicy* _Last)
	{
	}

	internal static unsafe void NativeSlot11Deallocate(std.NativeSlot11* self, Selsavio.Cfg.Configurator.Validated.TFuelTankControlPolicy* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Like the other DestroyRange helpers, this has an empty body, so no element is visited before
	/// the buffer is freed.
	/// </summary>
	internal static unsafe void MarkedGoodsVectorDestroyRange(std.MarkedGoodsVector* self, Selsavio.Cfg.Configurator.Validated.TMarkedGoodsPricePolicy* _First, Selsavio.Cfg.Configurator.Validated.TMarkedGoodsPricePolicy* _Last)
	{
	}
}
