/*
 * Unsafe helpers that read and write native sales-basket records in place through raw pointers.
 * Most record types here share one 8-byte layout: an int value at offset 0 and a flag word at
 * offset 4. In the flag word, bit 0 marks the value as present, bits 1 to 13 hold a primary
 * measure kind and bits 14 to 26 hold a secondary one. Init methods stamp the kinds,
 * SetMeasureValueB and SetMeasureValueC store a value only when the value and the kind allow it,
 * the presence tests and Data getters read it back, and Assign methods copy both ints. The
 * remaining helpers wrap native basket teardown and move wide-string buffers between objects,
 * leaving the source empty.
 */
using std;
using Selsavio;
using Selsavio.GkTypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{


	/// <summary>
	/// The body is supplied by native code through the Unmanaged implementation flag, and the
	/// suppression attribute skips the security stack walk on each call.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroySalesBasket(CSalesBasket* p0);

	/// <summary>
	/// Native presence test whose bool comes back as a single byte; IsPayModeInfoMissing returns
	/// its negation.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool HasPayModeInfo(CSalesBasket.CPayModeInfo* p0);

	/// <summary>
	/// Does nothing, so calling it leaves the pointed-to memory unchanged.
	/// </summary>
	internal static unsafe void DisposeDescriptor(Descriptor* value)
	{
	}

	internal static unsafe void DisposeActivePayment(CIdActivePayment* value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsOptionalValueAUnset(FlagRecordPsi* value)
	{
		int num;
		// Present only when bit 0 of the flag word is set and the kind field (mask 16382, bits 1
		// to 13) is nonzero. For example, 0xA39 is present, while 0xA38 (bit 0 clear) and 1 (kind
		// zero) are not; this method returns true for the absent cases.
		if ((*(int*)((nint)value + 4) & 1) != 0 && (*(int*)((nint)value + 4) & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsOptionalValueBUnset(NativePayModeId* value)
	{
		int num;
		if ((*(int*)((nint)value + 4) & 1) != 0 && (*(int*)((nint)value + 4) & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		// The sense is inverted compared with IsOptionalValueAUnset: this returns true when the
		// value is present, and GetOptionalValueBData relies on that meaning.
		return num == 0;
	}

	internal static unsafe uint GetOptionalValueARaw(FlagRecordPsi* value)
	{
		// Reads the stored int with no flag check, so it returns whatever is left in the record
		// even when bit 0 is clear.
		return (uint)(*(int*)value);
	}

	internal static unsafe uint GetOptionalValueAData(FlagRecordPsi* value)
	{
		return (uint)(*(int*)value);
	}

	internal static unsafe uint GetOptionalValueBData(NativePayModeId* value)
	{
		int num;
		// Yields the stored int only when IsOptionalValueBUnset returns true, which by its code
		// means present; otherwise the result is 0.
		if (!Module1.IsOptionalValueBUnset(value))
		{
			num = 0;
		}
		else
		{
			num = *(int*)value;
		}
		return (uint)num;
	}

	/// <summary>
	/// Copies the value and the whole flag word, so the kinds and the presence bit travel with the
	/// value; returns target so calls can be chained.
	/// </summary>
	internal static unsafe FlagRecordPsi* AssignOptionalValueA(FlagRecordPsi* target, FlagRecordPsi* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	internal static unsafe NativePayModeId* AssignOptionalValueB(NativePayModeId* target, NativePayModeId* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	internal static unsafe void DisposePayModeHandle(CIdPayMode* value)
	{
	}

	internal static unsafe CIdPayMode* AssignPayMode(CIdPayMode* target, CIdPayMode* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	internal static unsafe void DisposeOptionalValueA(FlagRecordPsi* value)
	{
	}

	internal static unsafe void DisposeOptionalValueB(NativePayModeId* value)
	{
	}

	internal static unsafe void ReleasePayMode(CIdPayMode* value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsPayModeInfoMissing(CSalesBasket.CPayModeInfo* value)
	{
		return !Module1.HasPayModeInfo(value);
	}

	/// <summary>
	/// Runs the native destructor, then releases the storage with delete only when bit 0 of flags
	/// is set; with flags 0 the memory stays with the caller. The returned pointer always equals
	/// basket and must not be dereferenced after a freeing call.
	/// </summary>
	internal static unsafe void* DestroySalesBasketOptional(CSalesBasket* basket, uint flags)
	{
		Module1.DestroySalesBasket(basket);
		if ((flags & 1) != 0)
		{
			Module1.delete(basket);
		}
		return basket;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSpecialMeasureKind3(int MeasureKind)
	{
		int num;
		// Only kinds 202, 208 and 290 yield true; every other value, negatives included, yields
		// false.
		switch (MeasureKind)
		{
		default:
			num = 0;
			break;
		case 202:
		case 208:
		case 290:
			num = 1;
			break;
		}
		return num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSpecialMeasure(BasicDefinitions.AmeFlagsStruct* value)
	{
		// Shifting left 14 and then arithmetic right 19 extracts bits 5 to 17 of the int at offset
		// 8 as a signed 13-bit number. For example, an int of 202 << 5 = 6464 gives kind 202. A
		// set bit 17 makes the kind negative, which never matches the listed kinds.
		int kind = (*(int*)((nint)value + 8) << 14) >> 19;
		int num;
		switch (kind)
		{
		default:
			num = 0;
			break;
		case 202:
		case 208:
		case 290:
			num = 1;
			break;
		}
		return num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSpecialFuelUnit(CFuelVolumeUnit* value)
	{
		int num;
		// When IsNotDefined reports true, the result is true and the kind is not read.
		if (!Module1.IsNotDefined((AmountQualifier*)value))
		{
			int kind = (*(int*)((nint)value + 8) << 14) >> 19;
			// Extracts the kind the same way as IsSpecialMeasure but inverts the test, so a
			// defined unit returns false only for kinds 290, 202 and 208.
			num = (kind == 290 || kind == 202 || kind == 208) ? 0 : 1;
		}
		else
		{
			num = 1;
		}
		return num != 0;
	}

	/// <summary>
	/// Zeroes both ints, then merges each kind into the flag word with ((new ^ old) &amp; mask) ^
	/// old, which writes only the masked bits. PrimaryMeasureKind 1308 becomes 1308 &lt;&lt; 1 =
	/// 0xA38 in bits 1 to 13, and any kind wider than 13 bits is cut off by the masks. Bit 0 stays
	/// clear, so the value starts absent.
	/// </summary>
	internal static unsafe BlockHeader* InitMeasureValueA(BlockHeader* value, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)value = 0;
		*(int*)((nint)value + 4) = 0;
		*(int*)((nint)value + 4) = (((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)value + 4)) & 0x3FFE ^ *(int*)((nint)value + 4);
		*(int*)((nint)value + 4) = (((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)value + 4)) & 0x7FFC000 ^ *(int*)((nint)value + 4);
		return value;
	}

	/// <summary>
	/// Stamps the kinds the same way as InitMeasureValueA, then clears the value and bit 0 again,
	/// leaving the record absent with both kinds kept.
	/// </summary>
	internal static unsafe MeasureValueB* InitMeasureValueBCleared(MeasureValueB* value, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		*(int*)value = 0;
		*(int*)((nint)value + 4) = 0;
		*(int*)((nint)value + 4) = (((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)value + 4)) & 0x3FFE ^ *(int*)((nint)value + 4);
		*(int*)((nint)value + 4) = (((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)value + 4)) & 0x7FFC000 ^ *(int*)((nint)value + 4);
		*(int*)value = 0;
		*(int*)((nint)value + 4) = *(int*)((nint)value + 4) & -2;
		return value;
	}

	internal static BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultMeasureKind6()
	{
		// Kind 1308 is the primary kind that InitPurchase writes as 0xA38 (1308 << 1).
		return (BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1308;
	}

	/// <summary>
	/// Stores the value without touching the flag word, so presence depends on a separate
	/// SetMeasureValueAFlag call.
	/// </summary>
	internal static unsafe void SetMeasureValueARaw(BlockHeader* value, uint* Val)
	{
		*(int*)value = *(int*)Val;
	}

	internal static unsafe void SetMeasureValueAFlag(BlockHeader* value, [MarshalAs(UnmanagedType.U1)] bool fState)
	{
		// b ^ ((b ^ num) & 1) replaces only bit 0 with fState; for example, flag word 0xA38 with
		// true becomes 0xA39, and the kind bits are unchanged.
		int num = fState ? 1 : 0;
		*(int*)((nint)value + 4) = *(int*)((nint)value + 4) ^ (*(int*)((nint)value + 4) ^ num) & 1;
	}

	/// <summary>
	/// Marks the value absent by zeroing the int and clearing bit 0 with mask -2, keeping both
	/// kinds.
	/// </summary>
	internal static unsafe MeasureValueB* ClearMeasureValueB(MeasureValueB* value)
	{
		*(int*)value = 0;
		*(int*)((nint)value + 4) = *(int*)((nint)value + 4) & -2;
		return value;
	}

	internal static unsafe MeasureValueB* SetMeasureValueB(MeasureValueB* value, uint Val)
	{
		// (flag << 18) >> 19 extracts bits 1 to 13, the primary kind, with sign extension.
		int kind = (*(int*)((nint)value + 4) << 18) >> 19;
		// The value is stored and marked present only when Val is nonzero and the kind is neither
		// 0 nor 1001. With kind 1308 and Val 42, the record holds 42 with bit 0 set; Val 0 or kind
		// 1001 clears the record instead.
		if (Val != 0 && kind != 0 && kind != 1001)
		{
			*(int*)value = (int)Val;
			*(int*)((nint)value + 4) = *(int*)((nint)value + 4) | 1;
			return value;
		}
		*(int*)value = 0;
		*(int*)((nint)value + 4) = *(int*)((nint)value + 4) & -2;
		return value;
	}

	internal static unsafe void SetPurchaseValue(CIdPurchase* value, uint Val)
	{
		// Treats the purchase record as a MeasureValueB, which depends on the two sharing the same
		// 8-byte layout.
		Module1.SetMeasureValueB((MeasureValueB*)value, Val);
	}

	/// <summary>
	/// Mask -13767 clears the kind bits that 0xA38 does not set, and OR-ing 0xA38 makes the primary
	/// kind 1308. Mask -134201345 (~0x7FFC000) then zeroes the secondary kind. The value is cleared
	/// and SetMeasureValueB stores Val, so Val 0 leaves the purchase absent.
	/// </summary>
	internal static unsafe CIdPurchase* InitPurchase(CIdPurchase* value, uint Val)
	{
		*(int*)value = 0;
		*(int*)((nint)value + 4) = 0;
		*(int*)((nint)value + 4) = (*(int*)((nint)value + 4) & -13767) | 0xA38;
		*(int*)((nint)value + 4) &= -134201345;
		*(int*)value = 0;
		*(int*)((nint)value + 4) = *(int*)((nint)value + 4) & -2;
		Module1.SetMeasureValueB((MeasureValueB*)value, Val);
		return value;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMeasureValueAUnset(BlockHeader* value)
	{
		int num;
		if ((*(int*)((nint)value + 4) & 1) != 0 && (*(int*)((nint)value + 4) & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMeasureValueBUnset(MeasureValueB* value)
	{
		int num;
		if ((*(int*)((nint)value + 4) & 1) != 0 && (*(int*)((nint)value + 4) & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		// Unlike IsMeasureValueAUnset, this returns true when bit 0 and the kind are both set, and
		// GetMeasureValueBData uses it in that sense.
		return num == 0;
	}

	internal static unsafe uint GetMeasureValueAData(BlockHeader* value)
	{
		return (uint)(*(int*)value);
	}

	internal static unsafe uint GetMeasureValueARaw(BlockHeader* value)
	{
		return (uint)(*(int*)value);
	}

	internal static unsafe uint GetMeasureValueBData(MeasureValueB* value)
	{
		int num;
		if (!Module1.IsMeasureValueBUnset(value))
		{
			num = 0;
		}
		else
		{
			num = *(int*)value;
		}
		return (uint)num;
	}

	internal static unsafe BlockHeader* AssignMeasureValueA(BlockHeader* target, BlockHeader* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	internal static unsafe MeasureValueB* AssignMeasureValueB(MeasureValueB* target, MeasureValueB* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	internal static unsafe void DisposePurchase(CIdPurchase* value)
	{
	}

	internal static unsafe CIdPurchase* AssignPurchase(CIdPurchase* target, CIdPurchase* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	internal static unsafe void DisposeMeasureValueA(BlockHeader* value)
	{
	}

	internal static unsafe void DisposeMeasureValueB(MeasureValueB* value)
	{
	}

	internal static unsafe void ReleasePurchase(CIdPurchase* value)
	{
	}

	/// <summary>
	/// Returns true for any arguments without examining them; AreStringRefsNotEqual returns the
	/// fixed opposite.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreStringRefsEqual(CharAllocator* left, CharAllocator* right)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreStringRefsNotEqual(CharAllocator* _Left, CharAllocator* _Right)
	{
		return false;
	}

	/// <summary>
	/// Leaves target untouched and returns source.
	/// </summary>
	internal static unsafe CharAllocator* AssignStringFromRef(TextBuffer* target, CharAllocator* source)
	{
		return source;
	}

	/// <summary>
	/// Moves one wide-string buffer into another. Offset 16 holds the length and offset 20 the
	/// capacity; a capacity of 8 or more means offset 0 holds a heap pointer, otherwise the 2-byte
	/// characters sit inline in the first 16 bytes. Afterwards the source is always an empty
	/// string.
	/// </summary>
	internal static unsafe TextBuffer* AssignStdString(TextBuffer* target, TextBuffer* _Right)
	{
		// Without this self-move guard, the target would free its own buffer and then copy from
		// the emptied object.
		if ((nint)target != (nint)_Right)
		{
			// Frees the target's heap buffer before it is overwritten, then resets the target to
			// the empty inline state: capacity 7, length 0 and a zero terminator.
			if ((uint)(*(int*)((nint)target + 20)) >= 8u)
			{
				Module1.delete((void*)*(int*)target);
			}
			*(int*)((nint)target + 20) = 7;
			*(int*)((nint)target + 16) = 0;
			*(short*)target = 0;
			// An inline source is copied as length * 2 + 2 bytes, so length 5 moves 12 bytes and
			// length 7 fills all 16. A heap source hands over its pointer and nulls its own, so
			// only one object owns the buffer.
			if ((uint)(*(int*)((nint)_Right + 20)) < 8u)
			{
				Module1.memmove(target, _Right, (uint)(*(int*)((nint)_Right + 16) * 2 + 2));
			}
			else
			{
				*(int*)target = *(int*)_Right;
				*(int*)_Right = 0;
			}
			*(int*)((nint)target + 16) = *(int*)((nint)_Right + 16);
			*(int*)((nint)target + 20) = *(int*)((nint)_Right + 20);
			*(int*)((nint)_Right + 20) = 7;
			*(int*)((nint)_Right + 16) = 0;
			*(short*)_Right = 0;
		}
		return target;
	}

	internal static unsafe TextBuffer* IdentityStdString(TextBuffer* _Arg)
	{
		return _Arg;
	}

	internal static unsafe TextBuffer* MoveAssignStdString(TextBuffer* target, TextBuffer* _Right)
	{
		// Ends in AssignStdString, so the source string is emptied.
		return Module1.AssignStdString(target, _Right);
	}

	internal static unsafe CStr* IdentityNativeString(CStr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe CStr* AssignNativeString(CStr* target, CStr* source)
	{
		// Reinterprets both CStr pointers as TextBuffer, so this assignment also empties the
		// source.
		Module1.AssignStdString((TextBuffer*)target, (TextBuffer*)source);
		return target;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFlagValueCUnset(FlagValueC* value)
	{
		int num;
		if ((*(int*)((nint)value + 4) & 1) != 0 && (*(int*)((nint)value + 4) & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFlagValueDSet(FlagValueD* value)
	{
		int num;
		if ((*(int*)((nint)value + 4) & 1) != 0 && (*(int*)((nint)value + 4) & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		// Returns true only when bit 0 is set and the kind is nonzero.
		return num == 0;
	}

	internal static unsafe uint GetFlagValueCData(FlagValueC* value)
	{
		return (uint)(*(int*)value);
	}

	internal static unsafe uint GetFlagValueCRaw(FlagValueC* value)
	{
		return (uint)(*(int*)value);
	}

	internal static unsafe uint GetFlagValueDData(FlagValueD* value)
	{
		int num;
		if (!Module1.IsFlagValueDSet(value))
		{
			num = 0;
		}
		else
		{
			num = *(int*)value;
		}
		return (uint)num;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFlagValueESet(FlagValueE* value)
	{
		int num;
		if ((*(int*)((nint)value + 4) & 1) != 0 && (*(int*)((nint)value + 4) & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num == 0;
	}

	/// <summary>
	/// Reads the first int of DepartmentsPartB without consulting any flag word.
	/// </summary>
	internal static unsafe uint GetFlagValueFData(DepartmentsPartB* value)
	{
		return (uint)(*(int*)value);
	}

	/// <summary>
	/// Returns 0 unless IsFlagValueESet finds bit 0 set and a nonzero kind.
	/// </summary>
	internal static unsafe uint GetFlagValueEData(FlagValueE* value)
	{
		int num;
		if (!Module1.IsFlagValueESet(value))
		{
			num = 0;
		}
		else
		{
			num = *(int*)value;
		}
		return (uint)num;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFlagValueGUnset(BasketIdHandle* value)
	{
		int num;
		if ((*(int*)((nint)value + 4) & 1) != 0 && (*(int*)((nint)value + 4) & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFlagValueHSet(BasketIdRef* value)
	{
		int num;
		if ((*(int*)((nint)value + 4) & 1) != 0 && (*(int*)((nint)value + 4) & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num == 0;
	}

	/// <summary>
	/// This is an unchecked read, unlike GetFlagValueHData, which returns 0 for absent values.
	/// </summary>
	internal static unsafe uint GetFlagValueGData(BasketIdHandle* value)
	{
		return (uint)(*(int*)value);
	}

	internal static unsafe uint GetFlagValueGRaw(BasketIdHandle* value)
	{
		return (uint)(*(int*)value);
	}

	internal static unsafe uint GetFlagValueHData(BasketIdRef* value)
	{
		int num;
		if (!Module1.IsFlagValueHSet(value))
		{
			num = 0;
		}
		else
		{
			num = *(int*)value;
		}
		return (uint)num;
	}

	internal static unsafe BasketIdHandle* AssignFlagValueG(BasketIdHandle* target, BasketIdHandle* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	internal static unsafe BasketIdRef* AssignFlagValueH(BasketIdRef* target, BasketIdRef* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	internal static unsafe void DisposeBasket(CIdBasket* value)
	{
	}

	internal static unsafe CIdBasket* AssignBasket(CIdBasket* target, CIdBasket* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	/// <summary>
	/// Returns the stored int only when IsMeasureValueCSet confirms bit 0 and a nonzero kind, and 0
	/// otherwise, so an absent value and a stored 0 look the same to callers.
	/// </summary>
	internal static unsafe int GetMeasureValueCDataOrZero(MeasureValueC* value)
	{
		int num;
		if (!Module1.IsMeasureValueCSet(value))
		{
			num = 0;
		}
		else
		{
			num = *(int*)value;
		}
		return num;
	}

	/// <summary>
	/// Reinterprets the bits, so 0xFFFFFFFF reads back as -1.
	/// </summary>
	internal static unsafe int ReadUintAsInt(uint* Val)
	{
		return *(int*)Val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMeasureValueDUnset(ChequeBase* value)
	{
		int num;
		if ((*(int*)((nint)value + 4) & 1) != 0 && (*(int*)((nint)value + 4) & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMeasureValueCSet(MeasureValueC* value)
	{
		int num;
		if ((*(int*)((nint)value + 4) & 1) != 0 && (*(int*)((nint)value + 4) & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num == 0;
	}

	internal static unsafe uint GetMeasureValueDData(ChequeBase* value)
	{
		return (uint)(*(int*)value);
	}

	internal static unsafe uint GetMeasureValueDRaw(ChequeBase* value)
	{
		return (uint)(*(int*)value);
	}

	internal static unsafe uint GetMeasureValueCData(MeasureValueC* value)
	{
		int num;
		if (!Module1.IsMeasureValueCSet(value))
		{
			num = 0;
		}
		else
		{
			num = *(int*)value;
		}
		return (uint)num;
	}

	/// <summary>
	/// Applies the same presence test to a DdsValue record; true means absent.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFlagValueIUnset(DdsValue* value)
	{
		int num;
		if ((*(int*)((nint)value + 4) & 1) != 0 && (*(int*)((nint)value + 4) & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num != 0;
	}

	/// <summary>
	/// Returns true only when the DdtValue record is present.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFlagValueJSet(DdtValue* value)
	{
		int num;
		if ((*(int*)((nint)value + 4) & 1) != 0 && (*(int*)((nint)value + 4) & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num == 0;
	}

	internal static unsafe uint GetFlagValueIData(DdsValue* value)
	{
		return (uint)(*(int*)value);
	}

	internal static unsafe uint GetFlagValueIRaw(DdsValue* value)
	{
		return (uint)(*(int*)value);
	}

	internal static unsafe uint GetFlagValueJData(DdtValue* value)
	{
		int num;
		if (!Module1.IsFlagValueJSet(value))
		{
			num = 0;
		}
		else
		{
			num = *(int*)value;
		}
		return (uint)num;
	}

	internal static unsafe ChequeBase* AssignMeasureValueD(ChequeBase* target, ChequeBase* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	internal static unsafe MeasureValueC* AssignMeasureValueC(MeasureValueC* target, MeasureValueC* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	internal static unsafe CIdCheque* AssignCheque(CIdCheque* target, CIdCheque* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	/// <summary>
	/// Stamps the kinds onto a ChequeBase record the same way as InitMeasureValueA; bit 0 stays
	/// clear, so the value starts absent.
	/// </summary>
	internal static unsafe ChequeBase* InitMeasureValueD(ChequeBase* value, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)value = 0;
		*(int*)((nint)value + 4) = 0;
		*(int*)((nint)value + 4) = (((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)value + 4)) & 0x3FFE ^ *(int*)((nint)value + 4);
		*(int*)((nint)value + 4) = (((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)value + 4)) & 0x7FFC000 ^ *(int*)((nint)value + 4);
		return value;
	}

	internal static unsafe MeasureValueC* InitMeasureValueCCleared(MeasureValueC* value, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		*(int*)value = 0;
		*(int*)((nint)value + 4) = 0;
		*(int*)((nint)value + 4) = (((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)value + 4)) & 0x3FFE ^ *(int*)((nint)value + 4);
		*(int*)((nint)value + 4) = (((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)value + 4)) & 0x7FFC000 ^ *(int*)((nint)value + 4);
		*(int*)value = 0;
		*(int*)((nint)value + 4) = *(int*)((nint)value + 4) & -2;
		return value;
	}

	internal static BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultMeasureValueDKind()
	{
		// Kind 1311 is the primary kind that InitCheque writes as 0xA3E (1311 << 1).
		return (BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1311;
	}

	internal static unsafe void SetMeasureValueDRaw(ChequeBase* value, uint* Val)
	{
		*(int*)value = *(int*)Val;
	}

	internal static unsafe void SetMeasureValueDFlag(ChequeBase* value, [MarshalAs(UnmanagedType.U1)] bool fState)
	{
		int num = fState ? 1 : 0;
		*(int*)((nint)value + 4) = *(int*)((nint)value + 4) ^ (*(int*)((nint)value + 4) ^ num) & 1;
	}

	internal static unsafe MeasureValueC* ClearMeasureValueC(MeasureValueC* value)
	{
		*(int*)value = 0;
		*(int*)((nint)value + 4) = *(int*)((nint)value + 4) & -2;
		return value;
	}

	/// <summary>
	/// Follows the same rule as SetMeasureValueB: only a nonzero Val with a kind other than 0 and
	/// 1001 is stored and marked present.
	/// </summary>
	internal static unsafe MeasureValueC* SetMeasureValueC(MeasureValueC* value, uint Val)
	{
		int kind = (*(int*)((nint)value + 4) << 18) >> 19;
		if (Val != 0 && kind != 0 && kind != 1001)
		{
			*(int*)value = (int)Val;
			*(int*)((nint)value + 4) = *(int*)((nint)value + 4) | 1;
			return value;
		}
		*(int*)value = 0;
		*(int*)((nint)value + 4) = *(int*)((nint)value + 4) & -2;
		return value;
	}

	internal static unsafe void DisposeCheque(CIdCheque* value)
	{
	}

	internal static unsafe void SetChequeValue(CIdCheque* value, uint Val)
	{
		Module1.SetMeasureValueC((MeasureValueC*)value, Val);
	}

	/// <summary>
	/// Mirrors InitPurchase with mask -13761 and 0xA3E, giving primary kind 1311 and a zero
	/// secondary kind. Because 0xA3E leaves bit 0 clear, presence comes only from the
	/// SetMeasureValueC call that stores Val.
	/// </summary>
	internal static unsafe CIdCheque* InitCheque(CIdCheque* value, uint Val)
	{
		*(int*)value = 0;
		*(int*)((nint)value + 4) = 0;
		*(int*)((nint)value + 4) = (*(int*)((nint)value + 4) & -13761) | 0xA3E;
		*(int*)((nint)value + 4) &= -134201345;
		*(int*)value = 0;
		*(int*)((nint)value + 4) = *(int*)((nint)value + 4) & -2;
		Module1.SetMeasureValueC((MeasureValueC*)value, Val);
		return value;
	}

	internal static unsafe void DisposeMeasureValueD(ChequeBase* value)
	{
	}

	internal static unsafe void DisposeMeasureValueC(MeasureValueC* value)
	{
	}

	internal static unsafe void ReleaseCheque(CIdCheque* value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFlagValueKUnset(FlagValueK* value)
	{
		int num;
		if ((*(int*)((nint)value + 4) & 1) != 0 && (*(int*)((nint)value + 4) & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		// Returns true when bit 0 is clear or the kind bits are zero.
		return num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFlagValueLSet(FlagValueL* value)
	{
		int num;
		if ((*(int*)((nint)value + 4) & 1) != 0 && (*(int*)((nint)value + 4) & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num == 0;
	}

	internal static unsafe uint GetFlagValueKData(FlagValueK* value)
	{
		return (uint)(*(int*)value);
	}

	internal static unsafe uint GetFlagValueKRaw(FlagValueK* value)
	{
		return (uint)(*(int*)value);
	}

	/// <summary>
	/// Returns the value only when IsFlagValueLSet finds bit 0 set and a nonzero kind, and 0
	/// otherwise.
	/// </summary>
	internal static unsafe uint GetFlagValueLData(FlagValueL* value)
	{
		int num;
		if (!Module1.IsFlagValueLSet(value))
		{
			num = 0;
		}
		else
		{
			num = *(int*)value;
		}
		return (uint)num;
	}

	internal static unsafe FlagValueK* AssignFlagValueK(FlagValueK* target, FlagValueK* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	internal static unsafe FlagValueL* AssignFlagValueL(FlagValueL* target, FlagValueL* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	internal static unsafe void DisposeLocalCardGroup(CIdLocalCardGroup* value)
	{
	}

	/// <summary>
	/// Copies both ints, so the local card group's kinds and presence bit are duplicated along with
	/// its value.
	/// </summary>
	internal static unsafe CIdLocalCardGroup* AssignLocalCardGroup(CIdLocalCardGroup* target, CIdLocalCardGroup* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	/// <summary>
	/// Does nothing, like the other empty Dispose and Release helpers above.
	/// </summary>
	internal static unsafe void DisposeFlagValueK(FlagValueK* value)
	{
	}
}
