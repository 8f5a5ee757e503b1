/*
 * Reads and writes bit fields packed into native memory in two layouts. The quantity and number
 * records hold a double at offset 0 and a 32-bit flags word at offset 8: bit 0 is a flag, bits 1-4
 * are precision, bits 5-17 and 18-30 are two 13-bit measure kinds, and bit 31 is tested on its
 * own. The item and tax-system records are a single int: bit 0 is a flag, bits 1-15 are a value up
 * to 32767, and bits 16-22 and 23-29 are two 7-bit kinds. The assign routines compare both kind
 * fields before copying anything; on a mismatch they clear the target's bit 0 instead. Most writes
 * use x ^ ((x ^ v) & mask), which replaces only the masked bits of x with those of v.
 */
using System.Runtime.InteropServices;
using Selsavio.GkTypes;

internal partial class Module1
{
	/// <summary>
	/// True when the signed 13-bit field in bits 18-30 of the word at offset 8 lies between 201 and
	/// 298; kinds 290 and 291 already fall inside that range.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSpecialPriceUnit(CPriceUnit* priceUnit)
	{
		// Shifting left by 1 moves bit 30 to the sign bit, and the arithmetic right shift by 19
		// then sign-extends bits 18-30.
		int kind = *(int*)((nint)priceUnit + 8) << 1 >> 19;

		if (kind > 200 && kind < 299)
			return true;

		return kind == 290 || kind == 291;
	}

	/// <summary>
	/// Allows a quantity copy only for a source whose bits 5-17 hold 301..498 and whose bits 18-30
	/// hold 201..298. The target must also match the source on both kinds, except that target bits
	/// 5-17 may differ when the target counts as special, and target bits 18-30 may differ when
	/// they hold 201.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CanAssignQuantity(DocAqpPart* target, DocAqpPart* source)
	{
		bool inRange;
		int sourceFlags = *(int*)((nint)source + 8);
		// Bits 5-17 of the source flags, sign-extended: shift left by 14, then arithmetic shift
		// right by 19.
		int sourceKind = sourceFlags << 14 >> 19;
		// The unsigned subtraction folds both bounds into one compare: kind 300 gives 0xFFFFFFFF
		// and fails, kind 498 gives 197 and passes.
		if (((uint)sourceKind - 301) <= 197) inRange = true;
		else inRange = false;
		// The cast only reinterprets the pointer; IsSpecialPriceUnit reads the same flags word at
		// offset 8.
		if (inRange && IsSpecialPriceUnit((CPriceUnit*)source))
		{
			// Unless the target is special, its bits 5-17 must equal the source's.
			if (!IsSpecialQuantity(target, true) && *(int*)((nint)target + 8) << 14 >> 19 != sourceKind)
				return false;

			int targetKind = *(int*)((nint)target + 8) << 1 >> 19;
			// Target bits 18-30 must be 201 or equal the source's bits 18-30.
			if (targetKind != 201 && targetKind != sourceFlags << 1 >> 19)
				return false;

			return true;
		}

		return false;
	}

	internal static unsafe double GetNumberValue(DocAqnPart* number) => *(double*)number;

	internal static unsafe BasicDefinitions.DoubleValue* CopyDoubleValue(BasicDefinitions.DoubleValue* target, BasicDefinitions.DoubleValue* source)
	{
		*(double*)target = *(double*)source;

		return target;
	}

	internal static unsafe BasicDefinitions.BasicFlags* CopyFlagsWord(BasicDefinitions.BasicFlags* target, BasicDefinitions.BasicFlags* source)
	{
		*(int*)target = *(int*)source;

		return target;
	}

	/// <summary>
	/// Copies the 8-byte value and the 4-byte word at offset 8 and leaves any later bytes alone.
	/// The next two methods do the same for other struct types.
	/// </summary>
	internal static unsafe BasicDefinitions.AmountMeasure* CopyDoubleWithFlags(BasicDefinitions.AmountMeasure* target, BasicDefinitions.AmountMeasure* source)
	{
		*(double*)target = *(double*)source;
		*(int*)((nint)target + 8) = *(int*)((nint)source + 8);

		return target;
	}

	internal static unsafe BasicDefinitions.BasicValueAlz* CopyDoubleWithTag(BasicDefinitions.BasicValueAlz* target, BasicDefinitions.BasicValueAlz* source)
	{
		*(double*)target = *(double*)source;
		*(int*)((nint)target + 8) = *(int*)((nint)source + 8);

		return target;
	}

	internal static unsafe BasicDefinitions.AmeFlagsStruct* CopyDoubleWithTagPair(BasicDefinitions.AmeFlagsStruct* target, BasicDefinitions.AmeFlagsStruct* source)
	{
		*(double*)target = *(double*)source;
		*(int*)((nint)target + 8) = *(int*)((nint)source + 8);

		return target;
	}

	/// <summary>
	/// Compares the 13-bit kind fields at bits 5-17 (mask 262112) and 18-30 (mask 2147221504).
	/// Value, bit 0, precision and bit 31 are ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreMeasureKindsEqual(BasicDefinitions.BasicValueAlz* value, DocAqnPart* number)
	{
		int numberFlags = *(int*)((nint)number + 8);
		int valueFlags = *(int*)((nint)value + 8);

		return (((valueFlags ^ numberFlags) & 262112) == 0) && (((valueFlags ^ numberFlags) & 2147221504) == 0);
	}

	/// <summary>
	/// The unsigned shift isolates bit 31 of the word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNegativeFlag(BasicDefinitions.BasicFlags* flags) => *(int*)flags >>> 31 != 0;

	internal static unsafe void SetDoubleValue(BasicDefinitions.DoubleValue* value, double* Val) => *(double*)value = *Val;

	internal static unsafe void SetDoubleWithTag(BasicDefinitions.BasicValueAlz* value, double* Val) => *(double*)value = *Val;

	internal static unsafe void SetNumberValue(DocAqnPart* number, double* Val) => *(double*)number = *Val;

	/// <summary>
	/// Copies the value only between records whose kind fields match, and sets target bit 0 from
	/// the source. The precision bits 1-4 are never copied here.
	/// </summary>
	internal static unsafe DocAqnPart* AssignNumber(DocAqnPart* target, DocAqnPart* source)
	{
		// Assigning a record to itself leaves it unchanged.
		if ((nint)source != (nint)target)
		{
			// On a kind mismatch the target value stays as it was and only bit 0 is cleared (-2 is
			// ~1).
			if (!AreMeasureKindsEqual((BasicDefinitions.BasicValueAlz*)target, source))
			{
				*(int*)((nint)target + 8) = *(int*)((nint)target + 8) & -2;
				return target;
			}

			*(double*)target = *(double*)source;
			// Target bit 0 ends up 1 only when the source has bit 0 set and a nonzero kind in bits
			// 5-17.
			int validBit = !IsUndefinedFlag(source) ? 1 : 0;
			*(int*)((nint)target + 8) = *(int*)((nint)target + 8) ^ (*(int*)((nint)target + 8) ^ validBit) & 1;
		}

		return target;
	}

	/// <summary>
	/// Only reinterprets both pointers, so a DocAqoPart must share the double-then-flags layout.
	/// </summary>
	internal static unsafe DocAqoPart* AssignNumberRef(DocAqoPart* target, DocAqoPart* source)
	{
		AssignNumber((DocAqnPart*)target, (DocAqnPart*)source);

		return target;
	}

	/// <summary>
	/// Stores the low 4 bits of PrecisionValue raw in bits 1-4; 5 becomes 0b1010 under mask 30, and
	/// values of 16 or more wrap.
	/// </summary>
	internal static unsafe void SetPrecision(BasicDefinitions.BasicFlags* flags, uint PrecisionValue)
	{
		*(int*)flags = *(int*)flags ^ ((int)PrecisionValue << 1 ^ *(int*)flags) & 30;
	}

	/// <summary>
	/// Returns the raw 4-bit field, 0..15, with no offset removed (compare GetPrecisionOffset).
	/// </summary>
	internal static unsafe uint GetPrecision(BasicDefinitions.BasicFlags* flags) => (uint)(*(int*)flags >>> 1 & 15);

	/// <summary>
	/// Sets *fNeedInvalidate to 1 when the value cannot be carried over. In that case the target is
	/// left untouched.
	/// </summary>
	internal static unsafe void AssignQuantityWithInvalidate(DocAqpPart* target, DocAqpPart* source, bool* fNeedInvalidate)
	{
		*(byte*)fNeedInvalidate = 0;
		// A special source (bits 5-17 equal to 301, 290, 291, 190 or 191) is never copied.
		if (IsSpecialQuantity(source, true))
			*(byte*)fNeedInvalidate = 1;
		else if (IsSpecialQuantity(target, true) || (*(int*)((nint)target + 8) & 2147221504) == 52690944)
		{
			// When allowed, the whole flags word is copied, including bit 0 and precision.
			if (!CanAssignQuantity(target, source))
				*(byte*)fNeedInvalidate = 1;
			else
			{
				*(double*)target = *(double*)source;
				*(int*)((nint)target + 8) = *(int*)((nint)source + 8);
			}
		}
		else
		{
			// The ordinary path copies the value under AssignNumber's kind check. It then copies
			// precision only when the target did not become empty.
			AssignNumber((DocAqnPart*)target, (DocAqnPart*)source);
			if (!IsEmptyQuantity(target))
				*(int*)((nint)target + 8) = *(int*)((nint)target + 8) ^ (*(int*)((nint)source + 8) ^ *(int*)((nint)target + 8)) & 30;
		}
	}

	/// <summary>
	/// Stores PrecisionValue + 8 in bits 1-4, because 2P-15 equals 2(P-8)+1. P=3 gives -9, and -9
	/// &amp; 30 = 22, which is field 11. GetPrecisionOffset then returns 11-8 = 3. The round trip
	/// holds for P from -8 to 7.
	/// </summary>
	internal static unsafe void SetDefaultPrecision(BasicDefinitions.BasicFlags* flags, int PrecisionValue)
	{
		*(int*)flags = *(int*)flags ^ (PrecisionValue * 2 - 15 ^ *(int*)flags) & 30;
	}

	/// <summary>
	/// -31 is ~30, so only bits 1-4 are cleared.
	/// </summary>
	internal static unsafe void ClearPrecision(BasicDefinitions.BasicFlags* flags) => *(int*)flags &= -31;

	/// <summary>
	/// Either stores the +8 offset encoding, as SetDefaultPrecision does, or zeroes bits 1-4.
	/// </summary>
	internal static unsafe void SetPrecisionFlag(
		BasicDefinitions.BasicFlags* flags,
		int PrecisionValue,
		[MarshalAs(UnmanagedType.U1)] bool IsDefPrecExist)
	{
		if (IsDefPrecExist)
			*(int*)flags ^= (PrecisionValue * 2 - 15 ^ *(int*)flags) & 30;
		else
			*(int*)flags &= -31;
	}

	/// <summary>
	/// Only the low 13 bits of Value survive, placed at bits 5-17.
	/// </summary>
	internal static unsafe void SetPrimaryMeasureKind(BasicDefinitions.BasicFlags* flags, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind Value) => *(int*)flags = *(int*)flags ^ ((int)Value << 5 ^ *(int*)flags) & 262112;

	/// <summary>
	/// Only the low 13 bits of Value survive, placed at bits 18-30.
	/// </summary>
	internal static unsafe void SetSecondaryMeasureKind(BasicDefinitions.BasicFlags* flags, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind Value) => *(int*)flags = *(int*)flags ^ ((int)Value << 18 ^ *(int*)flags) & 2147221504;

	/// <summary>
	/// Replaces bit 0 with fState and keeps every other bit.
	/// </summary>
	internal static unsafe void SetFlagBit(BasicDefinitions.BasicFlags* flags, [MarshalAs(UnmanagedType.U1)] bool fState)
	{
		int bit;

		if (fState)
			bit = 1;
		else
			bit = 0;
		*(int*)flags = *(int*)flags ^ (*(int*)flags ^ bit) & 1;
	}

	/// <summary>
	/// Same as SetFlagBit, but on the flags word at offset 8 of a number record.
	/// </summary>
	internal static unsafe void SetNumberFlagBit(DocAqnPart* number, [MarshalAs(UnmanagedType.U1)] bool fState)
	{
		int bit;
		if (fState)
			bit = 1;
		else
			bit = 0;
		*(int*)((nint)number + 8) = *(int*)((nint)number + 8) ^ (*(int*)((nint)number + 8) ^ bit) & 1;
	}

	internal static unsafe DocAqnPart* ClearNumberFlagBit(DocAqnPart* number)
	{
		*(int*)((nint)number + 8) &= -2;

		return number;
	}

	/// <summary>
	/// Rewrites precision and both kinds, then clears bit 0. The value at offset 0 and bit 31 keep
	/// their contents.
	/// </summary>
	internal static unsafe void InitQuantityFields(
		DocAqpPart* quantity,
		BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKindVal,
		BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKindVal,
		int DefPrecisionVal,
		[MarshalAs(UnmanagedType.U1)] bool IsDefPrecVal)
	{
		int* flags = (int*)((nint)quantity + 8);
		if (IsDefPrecVal)
			*flags ^= (DefPrecisionVal * 2 - 15 ^ *flags) & 30;
		else
			*flags &= -31;
		*flags ^= ((int)PrimaryMeasureKindVal << 5 ^ *flags) & 262112;
		*flags ^= ((int)SecondaryMeasureKindVal << 18 ^ *flags) & 2147221504;
		*flags &= -2;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysTrue() => true;

	internal static int ReturnZero() => 0;

	/// <summary>
	/// Clears bits 1-3 and sets bit 4, so the precision field is 8 (offset 0). It then sets bits
	/// 5-17 to 9632&gt;&gt;5 = 301 and bits 18-30 to 52690944&gt;&gt;18 = 201, and clears bit 0.
	/// Bit 31 and the value are kept.
	/// </summary>
	internal static unsafe DocAqpPart* ResetQuantityFlags(DocAqpPart* quantity)
	{
		*(int*)((nint)quantity + 8) = *(int*)((nint)quantity + 8) & -15 | 16;
		*(int*)((nint)quantity + 8) = *(int*)((nint)quantity + 8) & -252481 | 9632;
		*(int*)((nint)quantity + 8) = *(int*)((nint)quantity + 8) & -2094530561 | 52690944;
		*(int*)((nint)quantity + 8) &= -2;

		return quantity;
	}

	/// <summary>
	/// Reads the uint as a signed int, so values above int.MaxValue are negative and fail.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsValidCount(uint* Val)
	{
		int value = *(int*)Val;

		return value >= 1 && value <= 32767;
	}

	/// <summary>
	/// Writes Val into bits 1-15 and sets bit 0. If Val is outside 1..32767, or the kind in bits
	/// 16-22 is 0 or 1, it instead clears bits 0-15. The kind bits are always kept.
	/// </summary>
	internal static unsafe NativeFnsItemTypeNumId* SetItemValue(NativeFnsItemTypeNumId* item, uint Val)
	{
		if ((int)Val >= 1 && (int)Val <= 32767)
		{
			int bits = *(int*)item;
			// Shift left by 9, then arithmetic shift right by 25, sign-extends the 7 bits at
			// 16-22.
			int secondaryKind = bits << 9 >> 25;
			if (secondaryKind != 0 && secondaryKind != 1)
			{
				*(int*)item = ((int)Val << 1 ^ bits) & 65534 ^ bits | 1;

				return item;
			}
		}

		*(int*)item &= -65536;

		return item;
	}

	internal static unsafe void SetItemValueOnly(CNumFnsItemType* itemType, uint Val) => SetItemValue((NativeFnsItemTypeNumId*)itemType, Val);

	/// <summary>
	/// 1966080 is 30&lt;&lt;16, so bits 16-22 hold 30 and everything else is zero. That lets
	/// SetItemValue store any Val from 1 to 32767.
	/// </summary>
	internal static unsafe CNumFnsItemType* CreateItemWithValue(CNumFnsItemType* itemType, uint Val)
	{
		*(int*)itemType = 1966080;
		SetItemValue((NativeFnsItemTypeNumId*)itemType, Val);

		return itemType;
	}

	internal static unsafe CNumFnsItemType* CreateEmptyItem(CNumFnsItemType* itemType)
	{
		*(int*)itemType = 1966080;

		return itemType;
	}

	/// <summary>
	/// Bits 23-29 are sign-extended, so stored kinds 64..127 read back as negative numbers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasMeasureKind(BasicDefinitions.AzjValue* field, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind MeasureKind) => (*(int*)field << 2 >> 25) == (int)MeasureKind;

	internal static unsafe BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetMeasureKind(BasicDefinitions.AzkValue* measure) => (BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)(*(int*)measure << 2 >> 25);

	internal static unsafe BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetMeasureKindOfField(BasicDefinitions.AzjValue* field) => (BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)(*(int*)field << 2 >> 25);

	/// <summary>
	/// Compares the two 7-bit kind fields: mask 8323072 covers bits 16-22 and 1065353216 covers
	/// bits 23-29.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreFieldsEqual(BasicDefinitions.AzjValue* field, NumItem* item)
	{
		int itemBits = *(int*)item;
		int fieldBits = *(int*)field;

		return (((fieldBits ^ itemBits) & 8323072) == 0) && (((fieldBits ^ itemBits) & 1065353216) == 0);
	}

	/// <summary>
	/// Tests bit 30, which lies outside both kind fields.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFlagSet(BasicDefinitions.AzkValue* measure) => (*(int*)measure >>> 30 & 1) != 0;

	internal static unsafe NumItem* ClearItemFlag(NumItem* item)
	{
		*(int*)item &= -2;
		return item;
	}

	/// <summary>
	/// Bits 1-15, 0..32767; the next two methods read the same bits from other types.
	/// </summary>
	internal static unsafe uint GetValueBits(BasicDefinitions.AzkValue* measure) => (uint)(*(int*)measure >>> 1 & 32767);

	internal static unsafe uint GetValueBitsOfField(BasicDefinitions.AzjValue* field) => (uint)(*(int*)field >>> 1 & 32767);

	internal static unsafe uint GetItemValueBits(NumItem* item) => (uint)(*(int*)item >>> 1 & 32767);

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool GetFlagBit(BasicDefinitions.AzkValue* measure) => (*(int*)measure & 1) != 0;

	/// <summary>
	/// True when the 7-bit field at bits 16-22 is zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasNoSecondaryKind(BasicDefinitions.AzjValue* field) => (*(int*)field & 8323072) == 0;

	/// <summary>
	/// Returns false only when bit 0 is set and bits 16-22 are nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDefaultPrecision(NumItem* item)
	{
		bool result;

		uint bits = (uint)*(int*)item;
		if (((bits & 1) != 0) && ((bits & 8323072) != 0))
			result = false;
		else
			result = true;

		return result;
	}

	/// <summary>
	/// The item-word counterpart of AssignNumber: with matching kinds it copies bits 1-15 and sets
	/// bit 0 from the source; on a mismatch it only clears target bit 0.
	/// </summary>
	internal static unsafe NumItem* AssignItem(NumItem* target, NumItem* source)
	{
		if ((nint)source != (nint)target)
		{
			if (!AreFieldsEqual((BasicDefinitions.AzjValue*)target, source))
				*(int*)target &= -2;
			else
			{
				*(int*)target = *(int*)target ^ (*(int*)source ^ *(int*)target) & 65534;
				uint bits = (uint)*(int*)target;
				int validBit = !IsDefaultPrecision(source) ? 1 : 0;
				*(int*)target = ((int)bits ^ validBit) & 1 ^ (int)bits;
			}
		}

		return target;
	}

	/// <summary>
	/// Same steps as AssignItem, applied to NativeFnsItemTypeNumId.
	/// </summary>
	internal static unsafe NativeFnsItemTypeNumId* AssignItemValue(NativeFnsItemTypeNumId* target, NativeFnsItemTypeNumId* source)
	{
		if ((nint)source != (nint)target)
		{
			if (!AreFieldsEqual((BasicDefinitions.AzjValue*)target, (NumItem*)source))
				*(int*)target = *(int*)target & -2;
			else
			{
				*(int*)target = *(int*)target ^ (*(int*)source ^ *(int*)target) & 65534;
				uint bits = (uint)*(int*)target;
				int validBit = !IsDefaultPrecision((NumItem*)source) ? 1 : 0;
				*(int*)target = ((int)bits ^ validBit) & 1 ^ (int)bits;
			}
		}

		return target;
	}

	/// <summary>
	/// Same steps as AssignItem, applied to CNumFnsItemType.
	/// </summary>
	internal static unsafe CNumFnsItemType* AssignItemType(CNumFnsItemType* target, CNumFnsItemType* source)
	{
		if ((nint)source != (nint)target)
		{
			if (!AreFieldsEqual((BasicDefinitions.AzjValue*)target, (NumItem*)source))
				*(int*)target = *(int*)target & -2;
			else
			{
				*(int*)target = *(int*)target ^ (*(int*)source ^ *(int*)target) & 65534;
				uint bits = (uint)*(int*)target;
				int validBit = !IsDefaultPrecision((NumItem*)source) ? 1 : 0;
				*(int*)target = ((int)bits ^ validBit) & 1 ^ (int)bits;
			}
		}

		return target;
	}

	/// <summary>
	/// The largest number that fits in bits 1-15.
	/// </summary>
	internal static uint MaxValue() => 32767;

	/// <summary>
	/// Signed comparison between *MinVal and 32767 inclusive.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsInRange(uint* Val, uint* MinVal)
	{
		int value = *(int*)Val;
		if (value < *(int*)MinVal)
			return false;

		return value <= 32767;
	}

	/// <summary>
	/// Accepts 0..32767, zero included.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsPositiveValue(uint* Val)
	{
		int value = *(int*)Val;

		return value >= 0 && value <= 32767;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNoneMeasureKind2(BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind MeasureKind) => MeasureKind == 0;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasNoSecondaryKindField(BasicDefinitions.AzjValue* field) => (*(int*)field & 8323072) == 0;

	/// <summary>
	/// Sign-extends bits 16-22, the field that SetMeasureKinds fills from PrimaryMeasureKind.
	/// </summary>
	internal static unsafe BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetSecondaryKind(BasicDefinitions.AzkValue* measure) => (BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)(*(int*)measure << 9 >> 25);

	internal static unsafe BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetSecondaryKindOfField(BasicDefinitions.AzjValue* field) => (BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)(*(int*)field << 9 >> 25);

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasSecondaryKind(BasicDefinitions.AzjValue* field, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind MeasureKind) => (*(int*)field << 9 >> 25) == (int)MeasureKind;

	/// <summary>
	/// Like SetItemValue, but Val = 0 is accepted and stored with bit 0 set.
	/// </summary>
	internal static unsafe MeasureKindPairPlain* SetTaxValue(MeasureKindPairPlain* taxValue, uint Val)
	{
		if ((int)Val >= 0 && (int)Val <= 32767)
		{
			int bits = *(int*)taxValue;
			int secondaryKind = bits << 9 >> 25;
			if (secondaryKind != 0 && secondaryKind != 1)
			{
				*(int*)taxValue = ((int)Val << 1 ^ bits) & 65534 ^ bits | 1;

				return taxValue;
			}
		}

		*(int*)taxValue &= -65536;

		return taxValue;
	}

	internal static unsafe void SetTaxSystemValue(CNumFnsTaxSystem* taxSystem, uint Val) => SetTaxValue((MeasureKindPairPlain*)taxSystem, Val);

	/// <summary>
	/// 1900544 is 29&lt;&lt;16, so bits 16-22 hold 29 before the value is written.
	/// </summary>
	internal static unsafe CNumFnsTaxSystem* CreateTaxSystem(CNumFnsTaxSystem* taxSystem, uint Val)
	{
		*(int*)taxSystem = 1900544;
		SetTaxValue((MeasureKindPairPlain*)taxSystem, Val);

		return taxSystem;
	}

	/// <summary>
	/// Returns false only when bit 0 is set and bits 5-17 are nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsUndefinedFlag(DocAqnPart* number)
	{
		bool result;

		uint flags = (uint)*(int*)((nint)number + 8);
		if (((flags & 1) != 0) && ((flags & 262112) != 0))
			result = false;
		else
			result = true;

		return result;
	}

	internal static BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetUndefinedKind()
	{
		return BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind.EtalonKindDate;
	}

	/// <summary>
	/// True when bits 5-17 hold 301 (9632 = 301&lt;&lt;5).
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDefaultPrecisionKind(DocAqpPart* quantity) => (*(int*)((nint)quantity + 8) & 262112) == 9632;

	/// <summary>
	/// Bits 5-17 equal to 301 always count; 290, 291, 190 and 191 count only when fCheckExtra is
	/// true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSpecialQuantity(DocAqpPart* quantity, [MarshalAs(UnmanagedType.U1)] bool fCheckExtra)
	{
		int kind = *(int*)((nint)quantity + 8) << 14 >> 19;
		if (kind == 301)
			return true;

		if (fCheckExtra)
		{
			if (kind == 290 || kind == 291 || kind == 190 || kind == 191)
				return true;
		}

		return false;
	}

	internal static BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetSpecialKind()
	{
		return BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind.EtalonKindMoney;
	}

	/// <summary>
	/// True when bits 18-30 hold 201 (52690944 = 201&lt;&lt;18).
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsUndefinedQuantity(DocAqpPart* quantity) => (*(int*)((nint)quantity + 8) & 2147221504) == 52690944;

	/// <summary>
	/// Performs the same test as IsUndefinedQuantity.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsUndefinedQuantityChecked(DocAqpPart* quantity, [MarshalAs(UnmanagedType.U1)] bool fCheckUndefined)
	{
		bool flag;
		if ((*(int*)((nint)quantity + 8) & 2147221504) != 52690944)
			flag = false;
		else
			flag = true;
		return flag;
	}

	/// <summary>
	/// Returns false only when bit 0 is set, bits 5-17 are nonzero and not special, and bits 18-30
	/// are not 201.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmptyQuantity(DocAqpPart* quantity)
	{
		uint flags = (uint)*(int*)((nint)quantity + 8);
		bool flag1;
		if (((flags & 1) != 0) && ((flags & 262112) != 0))
			flag1 = false;
		else
			flag1 = true;
		if (!flag1)
		{
			if (!IsSpecialQuantity(quantity, true))
			{
				bool flag2;
				if ((flags & 2147221504) != 52690944)
					flag2 = false;
				else
					flag2 = true;
				if (!flag2)
					return false;
			}
		}
		return true;
	}

	internal static unsafe double GetNumberValueAlt(DocAqnPart* number) => *(double*)number;

	/// <summary>
	/// Returns 10 raised to Precision for Precision in -10..10. For example, -2 maps to case 8 and
	/// yields 0.01.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TryGetScale(int Precision, double* Scale)
	{
		switch (Precision + 10)
		{
			case 0:
				*Scale = 1E-10;
				return true;
			case 1:
				*Scale = 1E-09;
				return true;
			case 2:
				*Scale = 1E-08;
				return true;
			case 3:
				*Scale = 1E-07;
				return true;
			case 4:
				*Scale = 1E-06;
				return true;
			case 5:
				*Scale = 1E-05;
				return true;
			case 6:
				*Scale = 0.0001;
				return true;
			case 7:
				*Scale = 0.001;
				return true;
			case 8:
				*Scale = 0.01;
				return true;
			case 9:
				*Scale = 0.1;
				return true;
			case 10:
				*Scale = 1.0;
				return true;
			case 11:
				*Scale = 10.0;
				return true;
			case 12:
				*Scale = 100.0;
				return true;
			case 13:
				*Scale = 1000.0;
				return true;
			case 14:
				*Scale = 10000.0;
				return true;
			case 15:
				*Scale = 100000.0;
				return true;
			case 16:
				*Scale = 1000000.0;
				return true;
			case 17:
				*Scale = 10000000.0;
				return true;
			case 18:
				*Scale = 100000000.0;
				return true;
			case 19:
				*Scale = 1000000000.0;
				return true;
			case 20:
				*Scale = 10000000000.0;
				return true;
			// Outside -10..10, *Scale is set to 0 and the method reports failure.
			default:
				*Scale = 0.0;
				return false;
		}
	}

	/// <summary>
	/// Removes the +8 bias stored by SetDefaultPrecision, giving -8..7.
	/// </summary>
	internal static unsafe int GetPrecisionOffset(DocAqoPart* number) => (*(int*)((nint)number + 8) >>> 1 & 15) - 8;

	internal static unsafe void NoOpItemType(CNumFnsItemType* itemType)
	{
	}

	/// <summary>
	/// Overwrites the whole word with only the two 7-bit kinds: Primary goes to bits 16-22 and
	/// Secondary to bits 23-29. The value and bit 0 become zero.
	/// </summary>
	internal static unsafe NumItem* SetMeasureKinds(
		NumItem* item,
		BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
		BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind,
		int DefValPrecision,
		[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)item = (((int)SecondaryMeasureKind & 127 /*0x7F*/) << 7 | (int)PrimaryMeasureKind & 127 /*0x7F*/) << 16 /*0x10*/;

		return item;
	}

	/// <summary>
	/// Builds the same word as SetMeasureKinds.
	/// </summary>
	internal static unsafe NativeFnsItemTypeNumId* SetItemMeasureKinds(
		NativeFnsItemTypeNumId* item,
		BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
		BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
	{
		*(int*)item = (((int)SecondaryMeasureKind & 127 /*0x7F*/) << 7 | (int)PrimaryMeasureKind & 127 /*0x7F*/) << 16 /*0x10*/;

		return item;
	}


	internal static unsafe void NoOpItem(NumItem* item)
	{
	}

	internal static unsafe void NoOpNumFnsItem(NativeFnsItemTypeNumId* item)
	{
	}

	/// <summary>
	/// Replaces bits 1-15 with the low 15 bits of *Val and keeps bit 0 and the kinds.
	/// </summary>
	internal static unsafe void SetItemValueBits(NumItem* item, uint* Val) => *(int*)item = *(int*)item ^ (*(int*)Val << 1 ^ *(int*)item) & 65534;

	internal static unsafe void SetItemFlagBit(NumItem* item, [MarshalAs(UnmanagedType.U1)] bool fState)
	{
		int bit;

		if (fState)
			bit = 1;
		else
			bit = 0;
		*(int*)item = *(int*)item ^ (*(int*)item ^ bit) & 1;
	}

	/// <summary>
	/// -65536 clears bits 0-15 and keeps both kind fields.
	/// </summary>
	internal static unsafe NativeFnsItemTypeNumId* ClearItemValue(NativeFnsItemTypeNumId* item)
	{
		*(int*)item &= -65536;

		return item;
	}

	internal static unsafe void ClearItemTypeValue(CNumFnsItemType* itemType) => *(int*)itemType &= -65536;

	internal static unsafe void NoOpItemTypeReset(CNumFnsItemType* itemType)
	{
	}

	internal static unsafe void NoOpTaxSystem(CNumFnsTaxSystem* taxSystem)
	{
	}

	/// <summary>
	/// Keeps 15 bits of InitVal, so 40000 becomes 7232. Both kinds and bit 0 become zero.
	/// </summary>
	internal static unsafe BasicDefinitions.AzkValue* CreateMeasureWithValue(BasicDefinitions.AzkValue* measure, ushort InitVal)
	{
		*(int*)measure = (InitVal & 32767) << 1;

		return measure;
	}
}
