internal partial class Module1
{
	/// <summary>
	/// Clears only bit 0 of the second word, the mark bit that IsNullValue reads. The value then
	/// counts as absent, while the raw value word and the kind bits stay as they were. Returns the
	/// same pointer so calls can be chained.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DepartmentMeasure* ClearMarkBit(Selsavio.GkTypes.DepartmentMeasure* measure)
	{
		*(int*)((byte*)measure + 4) &= -2;
		return measure;
	}

	/// <summary>
	/// Copies the 32-bit raw value into the first word without touching the mark bit. A value set
	/// only this way still reads as null until SetMarkBit(measure, true) is called.
	/// </summary>
	internal unsafe static void AssignRawValue(Selsavio.GkTypes.DepartmentMeasure* measure, uint* Val)
	{
		*(int*)measure = *(int*)Val;
	}

	internal unsafe static uint GetRawValue(Selsavio.GkTypes.DepartmentMeasure* measure)
	{
		return (uint)(*(int*)measure);
	}

	/// <summary>
	/// Sets bit 0 of the second word to fState and keeps every other bit. With flags 0x2C and
	/// fState true, (0x2C ^ 1) &amp; 1 is 1, and 0x2C ^ 1 gives 0x2D. With fState false on 0x2D,
	/// the same formula gives 0x2C back.
	/// </summary>
	internal unsafe static void SetMarkBit(Selsavio.GkTypes.DepartmentMeasure* measure, bool fState)
	{
		int flags = *(int*)((byte*)measure + 4);
		int stateBit;
		if (!fState)
		{
			stateBit = 0;
		}
		else
		{
			stateBit = 1;
		}
		// Because flags equals the current word, XOR with the masked difference flips bit 0 only
		// when it differs from bit, so a repeated call leaves the word unchanged.
		int bit = stateBit;
		*(int*)((byte*)measure + 4) = (flags ^ (*(int*)((byte*)measure + 4) ^ bit) & 1);
	}

	/// <summary>
	/// A measure counts as null when its kind field is zero or its mark bit is clear; the kind
	/// field is bits 1 to 13 of the second word (mask 0x3FFE). A present value needs both a nonzero
	/// kind and the mark set, whatever the raw value word holds.
	/// </summary>
	internal unsafe static bool IsNullValue(Selsavio.GkTypes.DepartmentMeasure* measure)
	{
		return (byte)((*(int*)((byte*)measure + 4) & 0x3FFE) == 0 ? 1 : 0) != 0 || (byte)((*(int*)((byte*)measure + 4)) & 1) == 0;
	}

	/// <summary>
	/// Copies source into target only when IsDepartmentMeasureMatching accepts the pair. On a
	/// mismatch the target just loses its mark and keeps its old raw value. Assigning a measure to
	/// itself changes nothing, and the target's kind bits are never overwritten here, unlike in
	/// CopyValue.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DepartmentMeasure* AssignValue(Selsavio.GkTypes.DepartmentMeasure* target, Selsavio.GkTypes.DepartmentMeasure* source)
	{
		if (source != target)
		{
			if (!IsDepartmentMeasureMatching((MeasureHeader*)((Selsavio.GkTypes.BasicDefinitions.MeasureHeader*)target),
				source))
			{
				*(int*)((byte*)target + 4) &= -2;
			}
			else
			{
				*(int*)target = *(int*)source;
				// The target's mark follows whether the source held a value. Copying a null source
				// (kind zero or mark clear) leaves target null, even though its raw word now
				// equals the source's.
				int markBit;
				byte hasValue = (byte)((!IsNullValue(source)) ? 1 : 0);
				int bit;
				if (hasValue == 0)
				{
					bit = 0;
				}
				else
				{
					bit = 1;
				}
				markBit = bit;
				*(int*)((byte*)target + 4) = (*(int*)((byte*)target + 4) ^ (*(int*)((byte*)target + 4) ^ markBit) & 1);
			}
		}
		return target;
	}

	/// <summary>
	/// Treats both optionals as measures and runs AssignValue. This works only while the types
	/// share the value word at offset 0 and the flags word at offset 4.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.OptionalDepartmentId* AssignOptional(Selsavio.GkTypes.OptionalDepartmentId* target, Selsavio.GkTypes.OptionalDepartmentId* source)
	{
		AssignValue((Selsavio.GkTypes.DepartmentMeasure*)target, (Selsavio.GkTypes.DepartmentMeasure*)source);
		return target;
	}

	internal unsafe static void DisposeDepartmentId(Selsavio.GkTypes.CIdDepartmentObj* value)
	{
	}

	/// <summary>
	/// Same checked assignment as AssignOptional, through AssignValue on the shared two-word
	/// layout.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CIdDepartmentObj* AssignDepartmentId(Selsavio.GkTypes.CIdDepartmentObj* target, Selsavio.GkTypes.CIdDepartmentObj* source)
	{
		AssignValue((Selsavio.GkTypes.DepartmentMeasure*)target, (Selsavio.GkTypes.DepartmentMeasure*)source);
		return target;
	}

	/// <summary>
	/// Passes the item header to CollectValidationErrors and returns the same aggregator, so
	/// several Add calls can be chained on one collector.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidationErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedItemHeader* v)
	{
		CollectValidationErrors(aggregator,
			v);
		return aggregator;
	}

	/// <summary>
	/// Requests capacity only when Rsrv is above zero, so a zero request never reaches
	/// ReserveVectorCapacity.
	/// </summary>
	internal unsafe static void ReserveItemHeaders(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveVectorCapacity(_Vec,
				Rsrv);
		}
	}

	/// <summary>
	/// Reserves the larger of the two counts. Rsrv 3 with RsrvEx 10 reserves 10, Rsrv 12 with
	/// RsrvEx 10 reserves 12, and 0 with 0 reserves nothing.
	/// </summary>
	internal unsafe static void ReserveItemHeaders(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0u)
		{
			ReserveVectorCapacity(_Vec,
				Rsrv);
		}
	}

	/// <summary>
	/// Hands the group header to CollectValidationIssues and returns the aggregator for chaining.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidationIssues(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedGroupHeader* v)
	{
		CollectValidationIssues(aggregator,
			v);
		return aggregator;
	}

	internal static uint GetEntrySize()
	{
		return 8u;
	}

	/// <summary>
	/// Tests bit 3 of the flags word. IsFieldFlagThreeSetAt12 and IsValidatedFlagThreeSet test the
	/// same bit on a flags word at byte offset 12 of the header.
	/// </summary>
	internal unsafe static bool IsFieldFlagThreeSet(Selsavio.GkTypes.FieldHeader.CFlags* flags)
	{
		return (*(int*)flags >> 3 & 1) != 0;
	}

	internal unsafe static bool IsFieldFlagThreeSetAt12(Selsavio.GkTypes.FieldHeader* header)
	{
		return (*(int*)((byte*)header + 12) >> 3 & 1) != 0;
	}

	internal unsafe static bool IsValidatedFlagThreeSet(Selsavio.Cfg.Configurator.Validated.ValidatedItemHeader* Val)
	{
		return (*(int*)((byte*)Val + 12) >> 3 & 1) != 0;
	}

	/// <summary>
	/// True when bit 3 is set in the flags word at byte offset 80 or in the one at offset 132. The
	/// second word is read only when the first bit is clear.
	/// </summary>
	internal unsafe static bool IsDepartmentConfigFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedDepartmentConfig* config)
	{
		if ((byte)((*(int*)((byte*)config + 80) >> 3 & 1) != 0 ? 1 : 0) != 0)
		{
			return 1 != 0;
		}
		return (byte)((*(int*)((byte*)config + 132) >> 3 & 1) != 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Returns the opposite of IsNullValue on the same layout. It is true only when kind bits 1 to
	/// 13 are nonzero and the mark bit is set, that is, when the optional holds a value.
	/// </summary>
	internal unsafe static bool IsOptionalEmpty(Selsavio.GkTypes.OptionalDepartmentId* optional)
	{
		return (byte)((byte)((*(int*)((byte*)optional + 4) & 0x3FFE) == 0 ? 1 : 0) != 0 || (byte)((*(int*)((byte*)optional + 4)) & 1) == 0 ? 1 : 0) == 0;
	}

	internal unsafe static uint GetValueBits(Selsavio.GkTypes.DepartmentMeasure* measure)
	{
		return (uint)(*(int*)measure);
	}

	/// <summary>
	/// Yields the stored word when IsOptionalEmpty reports true, meaning a value is present, and 0
	/// otherwise. A stored 0 and an absent value therefore give the same result.
	/// </summary>
	internal unsafe static uint GetOptionalValue(Selsavio.GkTypes.OptionalDepartmentId* optional)
	{
		int result;
		if (!IsOptionalEmpty(optional))
		{
			result = 0;
		}
		else
		{
			result = *(int*)optional;
		}
		return (uint)result;
	}

	/// <summary>
	/// Copies both words as they are, kind bits and mark included, with no matching check. The
	/// target becomes an exact duplicate rather than receiving a checked assignment as in
	/// AssignValue.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.GkTypes.DepartmentMeasure* CopyValue(Selsavio.GkTypes.DepartmentMeasure* target, Selsavio.GkTypes.DepartmentMeasure* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.GkTypes.DepartmentMeasure* ptr = (Selsavio.GkTypes.DepartmentMeasure*)((byte*)source + 4);
		*(int*)((byte*)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// The same unchecked two-word copy as CopyValue, on the optional layout.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.GkTypes.OptionalDepartmentId* CopyOptional(Selsavio.GkTypes.OptionalDepartmentId* target, Selsavio.GkTypes.OptionalDepartmentId* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.GkTypes.OptionalDepartmentId* ptr = (Selsavio.GkTypes.OptionalDepartmentId*)((byte*)source + 4);
		*(int*)((byte*)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// The same unchecked two-word copy as CopyValue, on the department id layout.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.GkTypes.CIdDepartmentObj* CopyDepartmentId(Selsavio.GkTypes.CIdDepartmentObj* target, Selsavio.GkTypes.CIdDepartmentObj* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.GkTypes.CIdDepartmentObj* ptr = (Selsavio.GkTypes.CIdDepartmentObj*)((byte*)source + 4);
		*(int*)((byte*)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// Skips the call for a zero request, as ReserveItemHeaders does.
	/// </summary>
	internal unsafe static void ReserveDepartments(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveVectorCapacity(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Takes the larger of Rsrv and RsrvEx before reserving, so 5 and 8 reserve 8.
	/// </summary>
	internal unsafe static void ReserveDepartments(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0u)
		{
			ReserveVectorCapacity(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// True when the 32-bit word at byte offset 8 of the handle is zero. Widening it to long does
	/// not change the result.
	/// </summary>
	internal unsafe static bool IsHandleZero(Selsavio.Cfg.Configurator.Validated.ValidatedHandle2* handle)
	{
		return (byte)((((*(int*)((byte*)handle + 8))) == 0L) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Reads bit 0 of the flags word at byte offset 24 of the record. IsItemFlagOneSet reads bit 1
	/// of the same word, and IsItemFlagsZeroSet and IsItemFlagsOneSet test the same bits when given
	/// the flags word directly.
	/// </summary>
	internal unsafe static bool IsItemFlagZeroSet(Selsavio.GkTypes.DoubleIntRecord* record)
	{
		return (*(int*)((byte*)record + 24) & 1) != 0;
	}

	internal unsafe static bool IsItemFlagOneSet(Selsavio.GkTypes.DoubleIntRecord* record)
	{
		return (*(int*)((byte*)record + 24) >> 1 & 1) != 0;
	}

	/// <summary>
	/// Feature flags sit at byte offset 4. This method reads bit 0 and IsFeatureFlagOneSet reads
	/// bit 1.
	/// </summary>
	internal unsafe static bool IsFeatureFlagZeroSet(Selsavio.GkTypes.FeatureHeader* feature)
	{
		return (*(int*)((byte*)feature + 4) & 1) != 0;
	}

	internal unsafe static bool IsFeatureFlagOneSet(Selsavio.GkTypes.FeatureHeader* feature)
	{
		return (*(int*)((byte*)feature + 4) >> 1 & 1) != 0;
	}

	/// <summary>
	/// Returns true for any nonzero first word, such as the address stored by
	/// AssignValidatedItemRef, and false when that word is 0.
	/// </summary>
	internal unsafe static bool IsItemRefEmpty(Selsavio.Cfg.Configurator.Validated.ValidatedItemRef* itemRef)
	{
		return (byte)((((*(int*)itemRef)) != 0L) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Same test on the first word of the config reference: true for any nonzero word.
	/// </summary>
	internal unsafe static bool IsResultRefEmpty(Selsavio.Cfg.Configurator.Validated.ConfigRefE* configRef)
	{
		return (byte)((((*(int*)configRef)) != 0L) ? 1 : 0) != 0;
	}

	internal unsafe static bool IsItemFlagsZeroSet(Selsavio.GkTypes.DoubleIntRecord.CFlags* flags)
	{
		return (*(int*)flags & 1) != 0;
	}

	internal unsafe static bool IsItemFlagsOneSet(Selsavio.GkTypes.DoubleIntRecord.CFlags* flags)
	{
		return (*(int*)flags >> 1 & 1) != 0;
	}

	internal unsafe static bool IsFeatureFlagsZeroSet(Selsavio.GkTypes.FeatureHeader.CFlags* flags)
	{
		return (*(int*)flags & 1) != 0;
	}

	internal unsafe static bool IsFeatureFlagsOneSet(Selsavio.GkTypes.FeatureHeader.CFlags* flags)
	{
		return (*(int*)flags >> 1 & 1) != 0;
	}

	/// <summary>
	/// 2 is bit 1 alone and 1 is bit 0 alone; GetFlagTwoValue and GetFlagTwoMask return the same
	/// number, as do the two flag-one getters.
	/// </summary>
	internal static uint GetFlagTwoValue()
	{
		return 2u;
	}

	internal static uint GetFlagOneValue()
	{
		return 1u;
	}



	/// <summary>
	/// Compares the flags words at byte offset 8 in two masked ranges: bits 5 to 17 (262112) and
	/// bits 18 to 30 (2147221504). Bits 0 to 4 and bit 31 may differ. For example, flags 0x21 and
	/// 0x20 differ only in bit 0 and compare equal.
	/// </summary>
	internal unsafe static bool AreDoubleHeadersEqualMask(Selsavio.GkTypes.BasicDefinitions.BasicValue* target, Selsavio.GkTypes.DoubleValue* source)
	{
		int sourceFlags = *(int*)((byte*)source + 8);
		int targetFlags = *(int*)((byte*)target + 8);
		return (byte)((((targetFlags ^ sourceFlags) & 262112) == 0) ? 1 : 0) != 0 && (byte)((((targetFlags ^ sourceFlags) & 2147221504) == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// True when bit 31 of the first word is set, which is the sign bit of a 32-bit int.
	/// </summary>
	internal unsafe static bool IsSignNegative(Selsavio.GkTypes.BasicDefinitions.BasicPrecision* precision)
	{
		return (*(int*)precision >> 31 & 1) != 0;
	}

	/// <summary>
	/// The double form of AssignValue. The 8-byte value sits at offset 0, and the flags word with
	/// the mark in bit 0 sits at offset 8. A header mismatch only clears the target's mark, and
	/// self-assignment is skipped.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DoubleValue* AssignDoubleValue(Selsavio.GkTypes.DoubleValue* target, Selsavio.GkTypes.DoubleValue* source)
	{
		if (source != target)
		{
			if (!AreDoubleHeadersEqualMask((Selsavio.GkTypes.BasicDefinitions.BasicValue*)target,
				source))
			{
				*(int*)((byte*)target + 8) &= -2;
			}
			else
			{
				*(double*)target = *(double*)source;
				// The mark is taken from the source's presence as IsDoubleNullValue reports it, so
				// a null source leaves target null after the double is copied.
				int markBit;
				byte hasValue = (byte)((!IsDoubleNullValue(source)) ? 1 : 0);
				int bit;
				if (hasValue == 0)
				{
					bit = 0;
				}
				else
				{
					bit = 1;
				}
				markBit = bit;
				*(int*)((byte*)target + 8) = (*(int*)((byte*)target + 8) ^ (*(int*)((byte*)target + 8) ^ markBit) & 1);
			}
		}
		return target;
	}

	/// <summary>
	/// Reuses AssignDoubleValue, so this type must keep the double at offset 0 and the flags word
	/// at offset 8.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DoubleValueB* AssignTimeLimit(Selsavio.GkTypes.DoubleValueB* target, Selsavio.GkTypes.DoubleValueB* source)
	{
		AssignDoubleValue((Selsavio.GkTypes.DoubleValue*)target,
			(Selsavio.GkTypes.DoubleValue*)source);
		return target;
	}

	/// <summary>
	/// Same reuse of AssignDoubleValue as AssignTimeLimit, with the same layout needs.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.AmountInfo* AssignAmountInfo(Selsavio.GkTypes.AmountInfo* target, Selsavio.GkTypes.AmountInfo* source)
	{
		AssignDoubleValue((Selsavio.GkTypes.DoubleValue*)target,
			(Selsavio.GkTypes.DoubleValue*)source);
		return target;
	}

	internal unsafe static Selsavio.GkTypes.CJustValue* AssignJustValue(Selsavio.GkTypes.CJustValue* target, Selsavio.GkTypes.CJustValue* source)
	{
		AssignDoubleValue((Selsavio.GkTypes.DoubleValue*)target,
			(Selsavio.GkTypes.DoubleValue*)source);
		return target;
	}

	internal static uint GetDoubleSize()
	{
		return 8u;
	}

	internal unsafe static bool IsFlagThreeSetRecord(Selsavio.GkTypes.DoubleIntRecord.CFlags* flags)
	{
		return (*(int*)flags >> 3 & 1) != 0;
	}

	internal unsafe static bool IsFlagThreeSetItem(Selsavio.GkTypes.DoubleIntRecord* record)
	{
		return (*(int*)((byte*)record + 24) >> 3 & 1) != 0;
	}

	/// <summary>
	/// Zeroes both words, then writes PrimaryMeasureKind shifted left by one into bits 1 to 13 and
	/// SecondaryMeasureKind shifted left by 14 into bits 14 to 26. Each a ^ ((v ^ a) &amp; mask)
	/// step replaces only the masked bits of a with those of v, and bits beyond a field are
	/// dropped. Example: primary 5 and secondary 2 give flags 10 | 32768 = 32778. The mark bit
	/// stays clear, so the spec reads as null.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.IntegerWrapper* InitMeasureSpec(Selsavio.GkTypes.IntegerWrapper* spec, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist)
	{
		*(int*)spec = 0;
		*(int*)((byte*)spec + 4) = 0;
		*(int*)((byte*)spec + 4) = (*(int*)((byte*)spec + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)spec + 4)) & 16382);
		*(int*)((byte*)spec + 4) = (*(int*)((byte*)spec + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)spec + 4)) & 134201344);
		return spec;
	}

	/// <summary>
	/// Lays out the kind fields exactly as InitMeasureSpec does, then clears the value word and the
	/// mark bit. A new discount therefore always starts empty.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DiscountValue* InitDiscountValue(Selsavio.GkTypes.DiscountValue* discount, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		*(int*)discount = 0;
		*(int*)((byte*)discount + 4) = 0;
		*(int*)((byte*)discount + 4) = (*(int*)((byte*)discount + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)discount + 4)) & 16382);
		*(int*)((byte*)discount + 4) = (*(int*)((byte*)discount + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)discount + 4)) & 134201344);
		*(int*)discount = 0;
		*(int*)((byte*)discount + 4) &= -2;
		return discount;
	}


	/// <summary>
	/// Empties the discount by zeroing the value word and clearing the mark, keeping both kind
	/// fields.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DiscountValue* ClearDiscountValue(Selsavio.GkTypes.DiscountValue* discount)
	{
		*(int*)discount = 0;
		*(int*)((byte*)discount + 4) &= -2;
		return discount;
	}

	/// <summary>
	/// Stores Val and sets the mark only when Val is nonzero and the primary kind is neither 0 nor
	/// 1001; otherwise the discount is emptied. The kind is read as a signed 13-bit number:
	/// shifting left by 18 puts bit 13 in the sign position, and the arithmetic shift right by 19
	/// brings bits 1 to 13 back down. Example: flags 2604 give kind 1302, so Val 7 is stored with
	/// the mark set, while Val 0 empties it.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DiscountValue* SetDiscountAmount(Selsavio.GkTypes.DiscountValue* discount, uint Val)
	{
		if (Val != 0u)
		{
			int primaryKind = *(int*)((byte*)discount + 4) << 18 >> 19;
			if ((byte)((primaryKind == 0) ? 1 : 0) == 0L && (byte)((primaryKind == 1001) ? 1 : 0) == 0L)
			{
				*(int*)discount = (int)Val;
				*(int*)((byte*)discount + 4) |= 1;
				return discount;
			}
		}
		*(int*)discount = 0;
		*(int*)((byte*)discount + 4) &= -2;
		return discount;
	}

	internal unsafe static void SetDiscountIdAmount(Selsavio.GkTypes.CIdDiscount* discountId, uint Val)
	{
		SetDiscountAmount((Selsavio.GkTypes.DiscountValue*)discountId,
			Val);
	}

	/// <summary>
	/// Builds the flags word as 2604. Masking with -13779 and OR-ing 2604 together rewrite the
	/// whole primary kind field to 1302, the number GetDefaultMeasureKind7 returns. The mask
	/// -134201345 clears the secondary kind in bits 14 to 26. Since the kind is neither 0 nor 1001,
	/// SetDiscountAmount keeps any nonzero Val and marks it, and Val 0 leaves the id empty.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CIdDiscount* InitDiscountId(Selsavio.GkTypes.CIdDiscount* discountId, uint Val)
	{
		*(int*)discountId = 0;
		*(int*)((byte*)discountId + 4) = 0;
		*(int*)((byte*)discountId + 4) = (*(int*)((byte*)discountId + 4) & -13779 | 2604);
		*(int*)((byte*)discountId + 4) = (*(int*)((byte*)discountId + 4) & -134201345);
		*(int*)discountId = 0;
		*(int*)((byte*)discountId + 4) &= -2;
		SetDiscountAmount((Selsavio.GkTypes.DiscountValue*)discountId,
			Val);
		return discountId;
	}

	internal unsafe static void ReleaseMeasureSpec(Selsavio.GkTypes.IntegerWrapper* spec)
	{
	}

	internal unsafe static void ReleaseDiscountValue(Selsavio.GkTypes.DiscountValue* discount)
	{
	}

	internal unsafe static void ReleaseDiscountId(Selsavio.GkTypes.CIdDiscount* discountId)
	{
	}

	/// <summary>
	/// Stores the object's address, cast to int, in the first word. IsItemRefEmpty then returns
	/// true for any non-null Obj and false for null.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedItemRef* AssignValidatedItemRef(Selsavio.Cfg.Configurator.Validated.ValidatedItemRef* itemRef, Selsavio.Cfg.Configurator.Validated.ValidatedConfigObject* Obj)
	{
		*(int*)itemRef = (int)Obj;
		return itemRef;
	}

	internal static uint GetOneValue()
	{
		return 1u;
	}

	/// <summary>
	/// Tests bit 0 of the state flags word.
	/// </summary>
	internal unsafe static bool IsStateFlagZeroSet(Selsavio.GkTypes.StateHeader.CFlags* flags)
	{
		return (*(int*)flags & 1) != 0;
	}

	/// <summary>
	/// Kind bits 1 to 13 and bits 14 to 26 must agree, while bit 0 (the mark) and bits 27 to 31 may
	/// differ. Example: flags 11 and 10 differ only in the mark and match, while 10 and 12 do not.
	/// </summary>
	internal unsafe static bool AreMeasureHeadersEqualMask(Selsavio.GkTypes.BasicDefinitions.MeasureHeader* target, Selsavio.GkTypes.IntegerWrapper* source)
	{
		int sourceFlags = *(int*)((byte*)source + 4);
		int targetFlags = *(int*)((byte*)target + 4);
		return (byte)((((targetFlags ^ sourceFlags) & 16382) == 0) ? 1 : 0) != 0 && (byte)((((targetFlags ^ sourceFlags) & 134201344) == 0) ? 1 : 0) != 0;
	}

	internal unsafe static Selsavio.GkTypes.IntegerWrapper* ClearMeasureMark(Selsavio.GkTypes.IntegerWrapper* spec)
	{
		*(int*)((byte*)spec + 4) &= -2;
		return spec;
	}

	internal unsafe static void AssignMeasureRawValue(Selsavio.GkTypes.IntegerWrapper* spec, uint* Val)
	{
		*(int*)spec = *(int*)Val;
	}

	internal unsafe static uint GetMeasureRawValue(Selsavio.GkTypes.IntegerWrapper* spec)
	{
		return (uint)(*(int*)spec);
	}

	/// <summary>
	/// Same bit 0 update as SetMarkBit, applied to the spec's flags word at offset 4.
	/// </summary>
	internal unsafe static void SetMeasureMarkBit(Selsavio.GkTypes.IntegerWrapper* spec, bool fState)
	{
		int flags = *(int*)((byte*)spec + 4);
		int stateBit;
		if (!fState)
		{
			stateBit = 0;
		}
		else
		{
			stateBit = 1;
		}
		int bit = stateBit;
		*(int*)((byte*)spec + 4) = (flags ^ (*(int*)((byte*)spec + 4) ^ bit) & 1);
	}

	/// <summary>
	/// Same null rule as IsNullValue: zero kind field or clear mark means null.
	/// </summary>
	internal unsafe static bool IsMeasureNullValue(Selsavio.GkTypes.IntegerWrapper* spec)
	{
		return (byte)((*(int*)((byte*)spec + 4) & 0x3FFE) == 0 ? 1 : 0) != 0 || (byte)((*(int*)((byte*)spec + 4)) & 1) == 0;
	}

	/// <summary>
	/// The integer-spec form of AssignValue, using AreMeasureHeadersEqualMask. When the kind fields
	/// match, the target gets the source value and a mark for the source's presence. When they
	/// differ, only the target's mark is cleared, and its old value and kinds stay in place.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.IntegerWrapper* AssignMeasureSpec(Selsavio.GkTypes.IntegerWrapper* target, Selsavio.GkTypes.IntegerWrapper* source)
	{
		if (source != target)
		{
			if (!AreMeasureHeadersEqualMask((Selsavio.GkTypes.BasicDefinitions.MeasureHeader*)target,
				source))
			{
				*(int*)((byte*)target + 4) &= -2;
			}
			else
			{
				*(int*)target = *(int*)source;
				int markBit;
				byte hasValue = (byte)((!IsMeasureNullValue(source)) ? 1 : 0);
				int bit;
				if (hasValue == 0)
				{
					bit = 0;
				}
				else
				{
					bit = 1;
				}
				markBit = bit;
				*(int*)((byte*)target + 4) = (*(int*)((byte*)target + 4) ^ (*(int*)((byte*)target + 4) ^ markBit) & 1);
			}
		}
		return target;
	}

	/// <summary>
	/// Relies on DiscountValue sharing the two-word layout of IntegerWrapper.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DiscountValue* AssignDiscountValue(Selsavio.GkTypes.DiscountValue* target, Selsavio.GkTypes.DiscountValue* source)
	{
		AssignMeasureSpec((Selsavio.GkTypes.IntegerWrapper*)target,
			(Selsavio.GkTypes.IntegerWrapper*)source);
		return target;
	}

	internal unsafe static void ReleaseDiscountIdStorage(Selsavio.GkTypes.CIdDiscount* discountId)
	{
	}

	/// <summary>
	/// Same checked copy through AssignMeasureSpec, so a discount id only takes values from an id
	/// with matching kind fields.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CIdDiscount* AssignDiscountId(Selsavio.GkTypes.CIdDiscount* target, Selsavio.GkTypes.CIdDiscount* source)
	{
		AssignMeasureSpec((Selsavio.GkTypes.IntegerWrapper*)target,
			(Selsavio.GkTypes.IntegerWrapper*)source);
		return target;
	}

	/// <summary>
	/// GetRecordBegin and GetRecordEnd both produce the first word of the vector as the position.
	/// GetListBegin and GetListEnd both read the word at byte offset 4.
	/// </summary>
	internal unsafe static std.RecordIterator* GetRecordBegin(std.RecordVector* vector, std.RecordIterator* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal unsafe static std.RecordIterator* GetRecordEnd(std.RecordVector* vector, std.RecordIterator* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	/// <summary>
	/// Stores the record address as the iterator position; _Pvector is not read.
	/// </summary>
	internal unsafe static std.RecordIterator* MakeDepartmentListIterator(std.RecordIterator* iterator, Selsavio.Cfg.Configurator.Validated.Record52* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static std.RecordIterator* GetListBegin(std.RecordVector* vector, std.RecordIterator* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	internal unsafe static std.RecordIterator* GetListEnd(std.RecordVector* vector, std.RecordIterator* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	internal unsafe static std.RecordVector* CastToRecordIterator(Selsavio.GkTypes.RecordHeader* header)
	{
		return (std.RecordVector*)header;
	}

	/// <summary>
	/// Moves forward one record by adding 52 bytes to the stored address. A loop from one position
	/// to another ends only if their difference is a multiple of 52.
	/// </summary>
	internal unsafe static std.RecordIterator* AdvanceDepartmentIterator(std.RecordIterator* iterator)
	{
		*(int*)iterator = *(int*)iterator + 52;
		return iterator;
	}

	internal unsafe static void ReleaseDepartmentIterator(std.RecordIterator* iterator, std.RecordIterator* other)
	{
	}

	/// <summary>
	/// Iterators compare by stored address alone. AreIteratorsNotEqual returns exactly the opposite
	/// result.
	/// </summary>
	internal unsafe static bool AreIteratorsEqual(std.RecordIterator* iterator, std.RecordIterator* _Right)
	{
		return (byte)((*(int*)iterator == *(int*)_Right) ? 1 : 0) != 0;
	}

	internal unsafe static bool AreIteratorsNotEqual(std.RecordIterator* iterator, std.RecordIterator* _Right)
	{
		return (byte)((*(int*)iterator != *(int*)_Right) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Turns the stored position back into a record pointer. The Ref and RefConst forms return the
	/// same address.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.Record52* GetDepartmentRef(std.RecordIterator* iterator)
	{
		return (Selsavio.Cfg.Configurator.Validated.Record52*)(*(int*)iterator);
	}

	internal unsafe static Selsavio.Cfg.Configurator.Validated.Record52* GetDepartmentRefConst(std.RecordIterator* iterator)
	{
		return (Selsavio.Cfg.Configurator.Validated.Record52*)(*(int*)iterator);
	}

	/// <summary>
	/// Hands the record config to CollectRecordErrors and returns the aggregator for chaining.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddRecordErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedRecordConfig* v)
	{
		CollectRecordErrors(aggregator,
			v);
		return aggregator;
	}

	/// <summary>
	/// Mirrors the record iterator helpers for config values: begin and end both read word 0, and
	/// the list forms both read offset 4.
	/// </summary>
	internal unsafe static std.ValueIterator* GetShapeBegin(std.ValueVector* vector, std.ValueIterator* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal unsafe static std.ValueIterator* GetShapeEnd(std.ValueVector* vector, std.ValueIterator* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal unsafe static std.ValueIterator* MakeShapeIterator(std.ValueIterator* iterator, Selsavio.Cfg.Configurator.Validated.ConfigValue* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static std.ValueIterator* GetShapeListBegin(std.ValueVector* vector, std.ValueIterator* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	internal unsafe static std.ValueIterator* GetShapeListEnd(std.ValueVector* vector, std.ValueIterator* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	internal unsafe static std.ValueVector* CastToShapeIterator(Selsavio.GkTypes.ShapeHeader* header)
	{
		return (std.ValueVector*)header;
	}

	/// <summary>
	/// Value records are 72 bytes apart, so each step adds 72 to the stored address.
	/// </summary>
	internal unsafe static std.ValueIterator* AdvanceShapeIterator(std.ValueIterator* iterator)
	{
		*(int*)iterator = *(int*)iterator + 72;
		return iterator;
	}

	internal unsafe static void ReleaseShapeIterator(std.ValueIterator* iterator, std.ValueIterator* other)
	{
	}

	/// <summary>
	/// Equality is by stored address alone, as with record iterators.
	/// </summary>
	internal unsafe static bool AreShapeIteratorsEqual(std.ValueIterator* iterator, std.ValueIterator* _Right)
	{
		return (byte)((*(int*)iterator == *(int*)_Right) ? 1 : 0) != 0;
	}

	internal unsafe static bool AreShapeIteratorsNotEqual(std.ValueIterator* iterator, std.ValueIterator* _Right)
	{
		return (byte)((*(int*)iterator != *(int*)_Right) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Returns the stored address as a config value pointer; the Const form is identical.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ConfigValue* GetShapeRef(std.ValueIterator* iterator)
	{
		return (Selsavio.Cfg.Configurator.Validated.ConfigValue*)(*(int*)iterator);
	}

	internal unsafe static Selsavio.Cfg.Configurator.Validated.ConfigValue* GetShapeRefConst(std.ValueIterator* iterator)
	{
		return (Selsavio.Cfg.Configurator.Validated.ConfigValue*)(*(int*)iterator);
	}

	/// <summary>
	/// Forwards to CollectPolicyErrors and returns the aggregator for chaining.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddPolicyErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedShapeConfig* v)
	{
		CollectPolicyErrors(aggregator,
			v);
		return aggregator;
	}

	/// <summary>
	/// Forwards to CollectFixedDiscountErrors and returns the aggregator for chaining.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddFixedDiscountErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.CValidatedFixedDiscountParamsConfig* v)
	{
		CollectFixedDiscountErrors(aggregator,
			v);
		return aggregator;
	}

	/// <summary>
	/// Forwards to CollectConfigObjectErrors and returns the aggregator for chaining.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddConfigObjectErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedConfigObject* v)
	{
		CollectConfigObjectErrors(aggregator,
			v);
		return aggregator;
	}

	internal unsafe static void ReserveConfigObjects(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveVectorCapacity(_Vec,
				Rsrv);
		}
	}

	/// <summary>
	/// Reserves the larger of Rsrv and RsrvEx, and nothing when both are zero.
	/// </summary>
	internal unsafe static void ReserveConfigObjects(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0u)
		{
			ReserveVectorCapacity(_Vec,
				Rsrv);
		}
	}

	/// <summary>
	/// Forwards the binding span to CollectRecordIssues and returns the aggregator for chaining.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddRecordIssues(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedBindingSpan* v)
	{
		CollectRecordIssues(aggregator,
			v);
		return aggregator;
	}

	internal static uint GetSizeOfPointer()
	{
		return 8u;
	}

	/// <summary>
	/// Bit 3 of the feature flags word. The feature and config object forms read it at byte offset
	/// 4.
	/// </summary>
	internal unsafe static bool IsFeatureFlagsThreeSet(Selsavio.GkTypes.FeatureHeader.CFlags* flags)
	{
		return (*(int*)flags >> 3 & 1) != 0;
	}

	internal unsafe static bool IsFeatureFlagThreeSetFeature(Selsavio.GkTypes.FeatureHeader* feature)
	{
		return (*(int*)((byte*)feature + 4) >> 3 & 1) != 0;
	}

	internal unsafe static bool IsConfigObjectFlagThreeSet(Selsavio.Cfg.Configurator.Validated.ValidatedConfigObject* Val)
	{
		return (*(int*)((byte*)Val + 4) >> 3 & 1) != 0;
	}

	internal static uint GetSizeOfHandle()
	{
		return 8u;
	}

	internal unsafe static bool IsShapeFlagsThreeSet(Selsavio.GkTypes.ShapeHeader.CFlags* flags)
	{
		return (*(int*)flags >> 3 & 1) != 0;
	}

	/// <summary>
	/// Bit 3 of the flags word at byte offset 16 of the shape. IsShapeHandleFlagThreeSet reads the
	/// same offset on the validated config.
	/// </summary>
	internal unsafe static bool IsShapeFlagThreeSet(Selsavio.GkTypes.ShapeHeader* shape)
	{
		return (*(int*)((byte*)shape + 16) >> 3 & 1) != 0;
	}

	internal unsafe static bool IsShapeHandleFlagThreeSet(Selsavio.Cfg.Configurator.Validated.ValidatedShapeConfig* Val)
	{
		return (*(int*)((byte*)Val + 16) >> 3 & 1) != 0;
	}

	internal static uint GetSizeOfShape()
	{
		return 8u;
	}

	internal unsafe static bool IsRecordFlagsThreeSet(Selsavio.GkTypes.RecordHeader.CFlags* flags)
	{
		return (*(int*)flags >> 3 & 1) != 0;
	}

	/// <summary>
	/// Bit 3 of the flags word at byte offset 16 of the record. IsRecordHandleFlagThreeSet reads
	/// the same offset on the validated config.
	/// </summary>
	internal unsafe static bool IsRecordFlagThreeSet(Selsavio.GkTypes.RecordHeader* record)
	{
		return (*(int*)((byte*)record + 16) >> 3 & 1) != 0;
	}

	internal unsafe static bool IsRecordHandleFlagThreeSet(Selsavio.Cfg.Configurator.Validated.ValidatedRecordConfig* Val)
	{
		return (*(int*)((byte*)Val + 16) >> 3 & 1) != 0;
	}
}
