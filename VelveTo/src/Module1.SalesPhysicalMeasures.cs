/*
 * Reads, writes and compares measure values packed as a double at offset 0 followed by a 32-bit
 * flag word at offset 8. In that word, bit 0 is a state bit, bits 1 to 4 hold the precision offset
 * by 8, bits 5 to 17 hold the primary measure kind and bits 18 to 30 hold the secondary kind. The
 * different record types are reinterpreted through raw pointers at these same offsets, so every
 * method depends on that shared layout rather than on the declared type. Create and Init methods
 * build the flag word from kinds and precision, and the Is and Has predicates test its fields
 * against fixed kind codes such as 103, 104, 190, 201 and 205. The Assign methods copy the double
 * and selected bits after consulting those predicates.
 */
using LibCoreCli;
using Selsavio;
using Selsavio.GkTypes;
internal partial class Module1
{
    #region AssignQuantityWithPrecision

    /// <summary>
    /// Hands the copy to AssignMeasureValueP by viewing both records as GkDbpRecord, which relies
    /// on the shared double-plus-flag-word layout. Returns target so calls can be chained.
    /// </summary>
    internal unsafe static GkDbqRecord* AssignQuantityWithPrecision(GkDbqRecord* target, GkDbqRecord* source)
    {
        AssignMeasureValueP(((GkDbpRecord*)target), ((GkDbpRecord*)source));
        return target;
    }
    #endregion AssignQuantityWithPrecision

    #region AssignLengthValueChecked

    /// <summary>
    /// Copies a length value from source to target unless a kind on either side calls for the
    /// caller to invalidate instead, which it reports through fNeedInvalidate. The flag is reset to
    /// false first, so a true left over from an earlier call never comes back.
    /// </summary>
    internal unsafe static void AssignLengthValueChecked(GkDbrRecord* target, GkDbrRecord* source, bool* fNeedInvalidate)
    {
        *fNeedInvalidate = false;
        // A source whose primary kind is 190, 191, 290 or 291 is never copied: target is left
        // untouched and only the invalidate flag is raised.
        if (IsSpecialLengthKind(source, true))
        {
            *fNeedInvalidate = true;
        }
        else
        {
            // Target takes this branch when its own primary kind is special or its secondary field
            // holds 201. The value 52690944 is 201 shifted left by 18.
            if (IsSpecialLengthKind(target, true) || (((*(int*)((nint)target + 8) & 2147221504) == 52690944) ? 1 : 0) != 0)
            {
                // On this branch the copy depends on CanAssignMeasureValueDensity; when it
                // refuses, nothing is written to target.
                if (!CanAssignMeasureValueDensity(target, source))
                {
                    *fNeedInvalidate = true;
                }
                else
                {
                    *(double*)target = *(double*)source;
                    *(double*)target = *(double*)source;
                    // The whole flag word is copied here, so target takes over the source's state
                    // bit, precision and both kinds, not only the double.
                    GkDbrRecord* sourceFlags = ((GkDbrRecord*)((nint)source + 8));
                    *(int*)((nint)target + 8) = *(int*)sourceFlags;
                }
            }
            else
            {
                // Ordinary targets go through the general copy, after which only the precision
                // bits may be brought over from source.
                AssignMeasureValueP(((GkDbpRecord*)target), ((GkDbpRecord*)source));
                // The XOR-mask step below replaces bits 1 to 4 (mask 30) of target with those of
                // source and leaves every other bit as AssignMeasureValueP set it. It is skipped
                // when the copied target tests as invalid.
                if (!IsLengthValueInvalid(target))
                {
                    *(int*)((nint)target + 8) = *(int*)((nint)target + 8) ^ ((*(int*)((nint)source + 8) ^ *(int*)((nint)target + 8)) & 30);
                }
            }
        }
    }
    #endregion AssignLengthValueChecked

    #region SetQuantityFlag

    /// <summary>
    /// Writes fState into bit 0 without touching precision or kinds. XORing the word with (word ^
    /// bit) masked to 1 flips bit 0 only where it differs from bit, so bit 0 ends equal to bit and
    /// all other bits stay as they were.
    /// </summary>
    internal unsafe static void SetQuantityFlag(GkDbpRecord* value, bool fState)
    {
        int state;
        if (!fState)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        int  bit = state;
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ ((*(int*)((nint)value + 8) ^ bit) & 1);
    }
    #endregion SetQuantityFlag

    #region ClearQuantityFlag

    /// <summary>
    /// AND with -2, which is all ones except bit 0, clears the state bit; the same pointer is
    /// returned.
    /// </summary>
    internal unsafe static GkDbpRecord* ClearQuantityFlag(GkDbpRecord* value)
    {
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -2;
        return value;
    }
    #endregion ClearQuantityFlag

    #region InitLengthValueKinds

    /// <summary>
    /// Rewrites every field of the flag word in place while leaving the double at offset 0 and bit
    /// 31 as they are; the state bit always ends cleared. Primary kind goes into bits 5 to 17 and
    /// secondary kind into bits 18 to 30, each masked to 13 bits, so wider codes lose their high
    /// bits.
    /// </summary>
    internal unsafe static void InitLengthValueKinds(GkDbrRecord* value, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKindVal, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKindVal, int DefPrecisionVal, bool IsDefPrecVal)
    {
        // Precision p is stored as p + 8 in bits 1 to 4, because (2p - 15) & 30 equals 2(p + 8)
        // modulo 32 once the odd low bit is masked off. For example, p = 2 stores 10 and reads
        // back as 2. Without a default precision the field is zeroed, which reads back as -8.
        if (IsDefPrecVal)
        {
            *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ ((((((DefPrecisionVal * 2) - 15) ^ *(int*)((nint)value + 8)) & 30)));
        }
        else
        {
            *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -31;
        }
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ (((((int)PrimaryMeasureKindVal) << 5) ^ *(int*)((nint)value + 8)) & 262112);
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ (((((int)SecondaryMeasureKindVal) << 18) ^ *(int*)((nint)value + 8)) & 2147221504);
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -2;
    }
    #endregion InitLengthValueKinds

    #region IsEnabledByDefault

    /// <summary>
    /// Constant true; takes no input.
    /// </summary>
    internal static bool IsEnabledByDefault()
    {
        return true;
    }
    #endregion IsEnabledByDefault

    #region GetZeroCode

    /// <summary>
    /// Constant 0.
    /// </summary>
    internal static int GetZeroCode()
    {
        return 0;
    }
    #endregion GetZeroCode

    #region ResetLengthValueState

    /// <summary>
    /// Puts a length record's flag word into a fixed state: precision field 8 (reads as precision
    /// 0), primary kind 190, secondary kind 201 and state bit cleared. The double is not changed.
    /// Each step clears a field with an inverse mask and ORs in the new value; for example, -256033
    /// is the complement of the primary bits not set in 6080, which is 190 &lt;&lt; 5.
    /// </summary>
    internal unsafe static GkDbrRecord* ResetLengthValueState(GkDbrRecord* value)
    {
        *(int*)((nint)value + 8) = (*(int*)((nint)value + 8) & -15) | 16;
        *(int*)((nint)value + 8) = (*(int*)((nint)value + 8) & -256033) | 6080;
        *(int*)((nint)value + 8) = (*(int*)((nint)value + 8) & -2094530561) | 52690944;
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -2;
        return value;
    }
    #endregion ResetLengthValueState

    #region HasSameMeasureKinds

    /// <summary>
    /// True when the primary fields (bits 5 to 17) and secondary fields (bits 18 to 30) of both
    /// records are equal; precision and the state bit are ignored. definition can be any record
    /// with the flag word at offset 8, as AssignScalarValueChecked passes a GkDbcRecord here.
    /// </summary>
    internal unsafe static bool HasSameMeasureKinds(BasicDefinitions.BasicValueAlz* definition, GkDbcRecord* value)
    {
        int result;
        int valueBits = *(int*)((nint)value + 8);
        int definitionBits = *(int*)((nint)definition + 8);
        if ((((((definitionBits ^ valueBits) & 262112)) == 0) ? 1 : 0) != 0 && (((((definitionBits ^ valueBits) & 2147221504)) == 0) ? 1 : 0) != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (result != 0);
    }
    #endregion HasSameMeasureKinds

    #region AssignScalarFromPointer

    /// <summary>
    /// Stores *Val in the double at offset 0 and leaves the flag word alone, so kinds, precision
    /// and state stay as they were.
    /// </summary>
    internal unsafe static void AssignScalarFromPointer(GkDbcRecord* value, double* Val)
    {
        *(double*)value = *Val;
    }
    #endregion AssignScalarFromPointer

    #region AssignScalarValueChecked

    /// <summary>
    /// Copies source into target only when both carry the same primary and secondary kinds, and
    /// returns target in every case.
    /// </summary>
    internal unsafe static GkDbcRecord* AssignScalarValueChecked(GkDbcRecord* target, GkDbcRecord* source)
    {
        // Assigning a record to itself leaves it unchanged.
        if (source != target)
        {
            // When the kinds differ, target keeps its double and only its state bit is cleared.
            if (!HasSameMeasureKinds(((BasicDefinitions.BasicValueAlz*)target), source))
            {
                *(int*)((nint)target + 8) = *(int*)((nint)target + 8) & -2;
            }
            else
            {
                *(double*)target = *(double*)source;
                int state;
                // IsScalarDefined is false exactly when source has bit 0 set and a non-zero
                // primary kind, so notDefined is 1 in that case and 0 otherwise.
                byte notDefined = (byte)(!IsScalarDefined(source) ? 1 : 0);
                int bit;
                if (notDefined == 0)
                {
                    bit = 0;
                }
                else
                {
                    bit = 1;
                }
                // Because the kinds matched, target ends with bit 0 set only if source had bit 0
                // set and a non-zero primary kind. For example, a source with bit 0 set and
                // primary 104 sets target's bit, while primary 0 clears it.
                state = bit;
                *(int*)((nint)target + 8) = *(int*)((nint)target + 8) ^ ((*(int*)((nint)target + 8) ^ state) & 1);
            }
        }
        return target;
    }
    #endregion AssignScalarValueChecked

    #region AssignScalarQuantity

    /// <summary>
    /// Views both records as GkDbcRecord and reuses AssignScalarValueChecked, so the same kind
    /// check and state-bit rule apply; returns target.
    /// </summary>
    internal unsafe static GkDbdRecord* AssignScalarQuantity(GkDbdRecord* target, GkDbdRecord* source)
    {
        AssignScalarValueChecked(((GkDbcRecord*)target), ((GkDbcRecord*)source));
        return target;
    }
    #endregion AssignScalarQuantity

    #region AssignRatioValue

    /// <summary>
    /// Same reuse for DecimalValue records, relying on them sharing the double and flag-word
    /// layout.
    /// </summary>
    internal unsafe static DecimalValue* AssignRatioValue(DecimalValue* target, DecimalValue* source)
    {
        AssignScalarValueChecked(((GkDbcRecord*)target), ((GkDbcRecord*)source));
        return target;
    }
    #endregion AssignRatioValue

    #region AssignLevelValue

    /// <summary>
    /// Same reuse for CLevel records.
    /// </summary>
    internal unsafe static CLevel* AssignLevelValue(CLevel* target, CLevel* source)
    {
        AssignScalarValueChecked(((GkDbcRecord*)target), ((GkDbcRecord*)source));
        return target;
    }
    #endregion AssignLevelValue

    #region GetLevelMeasureKind

    /// <summary>
    /// Returns kind code 205, the primary kind IsMassValueInvalid expects (6560 is 205 &lt;&lt; 5).
    /// </summary>
    internal static BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetLevelMeasureKind()
    {
        return ((BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)205);
    }
    #endregion GetLevelMeasureKind

    #region IsMassValueInvalid

    /// <summary>
    /// False only when IsNotDefined reports the record as defined and its primary kind is 205; any
    /// other primary kind counts as invalid. The secondary kind is not checked.
    /// </summary>
    internal unsafe static bool IsMassValueInvalid(CMassa* value)
    {
        int result;
        if (!IsNotDefined(((AmountQualifier*)value)) && ((((*(int*)((nint)value + 8) & 262112) == 6560) ? 1 : 0) != 0))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result != 0);
    }
    #endregion IsMassValueInvalid

    #region IsDurationUndefined

    /// <summary>
    /// False only when bit 0 is set and the primary kind is non-zero; a cleared state bit or a zero
    /// primary kind both give true.
    /// </summary>
    internal unsafe static bool IsDurationUndefined(DurationValue* value)
    {
        int result;
        uint bits = (uint)(*(int*)((nint)value + 8));
        if ((((((bits & 1)) != 0) ? 1 : 0) != 0 && (((((bits & 262112)) == 0) ? 1 : 0) == 0)))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result != 0);
    }
    #endregion IsDurationUndefined

    #region IsTemperatureKindSet

    /// <summary>
    /// True when the primary field equals 104 (3328 is 104 &lt;&lt; 5), the code
    /// GetTemperatureMeasureKind returns.
    /// </summary>
    internal unsafe static bool IsTemperatureKindSet(DoubleValue* value)
    {
        return (((*(int*)((nint)value + 8) & 262112) == 3328) ? 1 : 0) != 0;
    }
    #endregion IsTemperatureKindSet

    #region HasNoSecondaryKind

    /// <summary>
    /// True when bits 18 to 30 are all zero.
    /// </summary>
    internal unsafe static bool HasNoSecondaryKind(DoubleValue* value)
    {
        return (((*(int*)((nint)value + 8) & 2147221504) == 0) ? 1 : 0) != 0;
    }
    #endregion HasNoSecondaryKind

    #region IsTemperatureValueValid

    /// <summary>
    /// Requires primary kind 104 and secondary kind 0; the state bit and precision are not looked
    /// at.
    /// </summary>
    internal unsafe static bool IsTemperatureValueValid(DoubleValue* value)
    {
        int result;
        int bits = *(int*)((nint)value + 8);
        if ((((((bits & 262112)) == 3328) ? 1 : 0) != 0 && (((((bits & 2147221504)) == 0) ? 1 : 0) != 0)))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (result != 0);
    }
    #endregion IsTemperatureValueValid

    #region IsTemperatureValueInvalid

    /// <summary>
    /// True unless bit 0 is set, the primary kind is non-zero and IsTemperatureValueValid holds.
    /// Since that last test demands primary 104, a false result means state bit set, primary 104
    /// and secondary 0.
    /// </summary>
    internal unsafe static bool IsTemperatureValueInvalid(DoubleValue* value)
    {
        int result;
        int undefined;
        uint bits = (uint)(*(int*)((nint)value + 8));
        if ((((((bits & 1)) != 0) ? 1 : 0) != 0 && (((((bits & 262112)) == 0) ? 1 : 0) == 0)))
        {
            undefined = 0;
        }
        else
        {
            undefined = 1;
        }
        // The byte cast and comparison reduce to "undefined is 0"; because && short-circuits,
        // IsTemperatureValueValid is only reached in that case.
        if ((((byte)(undefined) == 0) ? 1 : 0) != 0 && IsTemperatureValueValid(value))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result != 0);
    }
    #endregion IsTemperatureValueInvalid

    #region GetDurationValue

    /// <summary>
    /// Reads only the double at offset 0. The flag word is not consulted, so an undefined record
    /// still returns whatever is stored there.
    /// </summary>
    internal unsafe static double GetDurationValue(DurationValue* value)
    {
        return *(double*)value;
    }
    #endregion GetDurationValue

    #region TryGetScaleByPrecision

    #endregion TryGetScaleByPrecision

    #region GetFrequencyPrecision

    /// <summary>
    /// Precision sits in bits 1 to 4 offset by 8, so the result lies in -8 to 7. A field of 11
    /// gives 3, and a field of 0, as left by the create methods without a default precision, gives
    /// -8.
    /// </summary>
    internal unsafe static int GetFrequencyPrecision(FrequencyValue* value)
    {
        return ((((*(int*)((nint)value + 8) >> 1) & 15) - 8));
    }
    #endregion GetFrequencyPrecision

    #region IsMeasureDefinitionEmpty

    /// <summary>
    /// True when the primary kind is zero, whatever the secondary kind, precision or state bit.
    /// </summary>
    internal unsafe static bool IsMeasureDefinitionEmpty(BasicDefinitions.BasicDefinitionsDbnRecord* definition)
    {
        return ((((*(int*)((nint)definition + 8) & 262112) == 0) ? 1 : 0) != 0);
    }
    #endregion IsMeasureDefinitionEmpty

    #region IsMeasureDefinitionCleared

    /// <summary>
    /// Same test as IsMeasureDefinitionEmpty.
    /// </summary>
    internal unsafe static bool IsMeasureDefinitionCleared(BasicDefinitions.BasicDefinitionsDbnRecord* definition)
    {
        return ((((*(int*)((nint)definition + 8) & 262112) == 0) ? 1 : 0) != 0);
    }
    #endregion IsMeasureDefinitionCleared

    #region HasDefinedMeasure

    /// <summary>
    /// Same test as IsScalarDefined: false only when bit 0 is set and the primary kind is non-zero.
    /// </summary>
    internal unsafe static bool HasDefinedMeasure(GkDbpRecord* value)
    {
        int result;
        uint bits = (uint)(*(int*)((nint)value + 8));
        if ((((((bits & 1)) != 0) ? 1 : 0) != 0 && (((((bits & 262112)) == 0) ? 1 : 0) == 0)))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result != 0);
    }
    #endregion HasDefinedMeasure

    #region GetDefaultMeasureKind12

    /// <summary>
    /// Returns kind code 190, the first code IsSpecialLengthKind checks and the primary kind
    /// ResetLengthValueState writes.
    /// </summary>
    internal static BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetDefaultMeasureKind12()
    {
        return ((BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)190);
    }
    #endregion GetDefaultMeasureKind12

    #region IsLengthValueFlagged

    /// <summary>
    /// True when the primary kind is 190 (6080 is 190 &lt;&lt; 5).
    /// </summary>
    internal unsafe static bool IsLengthValueFlagged(GkDbrRecord* value)
    {
        return (((*(int*)((nint)value + 8) & 262112) == 6080) ? 1 : 0) != 0;
    }
    #endregion IsLengthValueFlagged

    #region GetPrimaryKindFromDefinition

    /// <summary>
    /// Shifting left by 14 moves bit 17 to bit 31, and the arithmetic shift right by 19 brings bits
    /// 5 to 17 down sign-extended. A field with its top bit set therefore comes back negative
    /// rather than as a value above 4095.
    /// </summary>
    internal unsafe static BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetPrimaryKindFromDefinition(BasicDefinitions.BasicDefinitionsDbnRecord* definition)
    {
        return ((BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)(((*(int*)((nint)definition + 8) << 14) >> 19)));
    }
    #endregion GetPrimaryKindFromDefinition

    #region HasPrimaryKind

    /// <summary>
    /// Compares the sign-extended primary field to MeasureKind, so a code outside -4096 to 4095
    /// never matches.
    /// </summary>
    internal unsafe static bool HasPrimaryKind(BasicDefinitions.BasicDefinitionsDbnRecord* definition, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind MeasureKind)
    {
        return ((((((((*(int*)((nint)definition + 8) << 14) >> 19)) == ((int)MeasureKind)) ? 1 : 0)) != 0));
    }
    #endregion HasPrimaryKind

    #region IsSpecialLengthKind

    /// <summary>
    /// Reads the primary kind the same way as GetPrimaryKindFromDefinition. Kind 190 counts as
    /// special whatever fCheckExtra is; with fCheckExtra true, 191, 290 and 291 count as well.
    /// </summary>
    internal unsafe static bool IsSpecialLengthKind(GkDbrRecord* value, bool fCheckExtra)
    {
        int kind = (*(int*)((nint)value + 8) << 14) >> 19;
        if ((((kind == 190) ? 1 : 0)) != 0)
        {
            return true;
        }
        if (fCheckExtra)
        {
            if ((((kind == 290) ? 1 : 0)) != 0)
            {
                return true;
            }
            if ((((kind == 291) ? 1 : 0)) != 0)
            {
                return true;
            }
            if ((((kind == 190) ? 1 : 0)) != 0)
            {
                return true;
            }
            if ((((kind == 191) ? 1 : 0)) != 0)
            {
                return true;
            }
        }
        return false;
    }
    #endregion IsSpecialLengthKind

    #region GetSecondaryKindFromDefinition

    /// <summary>
    /// Shifting left by 1 and then arithmetically right by 19 extracts bits 18 to 30, sign-extended
    /// like the primary kind.
    /// </summary>
    internal unsafe static BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetSecondaryKindFromDefinition(BasicDefinitions.BasicDefinitionsDbnRecord* definition)
    {
        return ((BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)(((*(int*)((nint)definition + 8) << 1) >> 19)));
    }
    #endregion GetSecondaryKindFromDefinition

    #region HasSecondaryKind

    /// <summary>
    /// Compares the sign-extended secondary field to MeasureKind.
    /// </summary>
    internal unsafe static bool HasSecondaryKind(BasicDefinitions.BasicDefinitionsDbnRecord* definition, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind MeasureKind)
    {
        return ((((((((*(int*)((nint)definition + 8) << 1) >> 19)) == ((int)MeasureKind)) ? 1 : 0)) != 0));
    }
    #endregion HasSecondaryKind

    #region GetAlternateMeasureKind2

    /// <summary>
    /// Returns 201, the secondary code the length checks compare against (52690944 is 201 &lt;&lt;
    /// 18).
    /// </summary>
    internal static BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetAlternateMeasureKind2()
    {
        return ((BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)201);
    }
    #endregion GetAlternateMeasureKind2

    #region IsLengthSecondaryUndefined

    /// <summary>
    /// True when the secondary kind is 201.
    /// </summary>
    internal unsafe static bool IsLengthSecondaryUndefined(GkDbrRecord* value)
    {
        return (((*(int*)((nint)value + 8) & 2147221504) == 52690944) ? 1 : 0) != 0;
    }
    #endregion IsLengthSecondaryUndefined

    #region IsLengthSecondaryUndefinedChecked

    /// <summary>
    /// True when the secondary kind is 201, the same test as IsLengthSecondaryUndefined.
    /// </summary>
    internal unsafe static bool IsLengthSecondaryUndefinedChecked(GkDbrRecord* value, bool fCheckUndefined)
    {
        int result;
        if ((((*(int*)((nint)value + 8) & 2147221504) == 52690944) ? 1 : 0) == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result != 0);
    }
    #endregion IsLengthSecondaryUndefinedChecked

    #region IsLengthValueInvalid

    /// <summary>
    /// Returns true on the first of three conditions: bit 0 clear or primary kind zero, a special
    /// primary kind (190, 191, 290 or 291), or secondary kind 201. A record passes only with bit 0
    /// set, an ordinary non-zero primary kind and a secondary kind other than 201.
    /// AssignLengthValueChecked uses the result to decide whether to copy precision.
    /// </summary>
    internal unsafe static bool IsLengthValueInvalid(GkDbrRecord* value)
    {
        int undefined;
        uint bits = (uint)(*(int*)((nint)value + 8));
        if ((((((bits & 1)) != 0) ? 1 : 0) != 0 && (((((bits & 262112)) == 0) ? 1 : 0) == 0)))
        {
            undefined = 0;
        }
        else
        {
            undefined = 1;
        }
        if ((((undefined) != 0) ? 1 : 0) != 0)
        {
            return true;
        }
        if (IsSpecialLengthKind(value, true))
        {
            return true;
        }
        int secondaryUndefined;
        if ((((((bits & 2147221504) == 52690944) ? 1 : 0)) == 0))
        {
            secondaryUndefined = 0;
        }
        else
        {
            secondaryUndefined = 1;
        }
        return (secondaryUndefined != 0);
    }
    #endregion IsLengthValueInvalid

    #region GetDefinitionDouble

    /// <summary>
    /// Reads the double at offset 0 of a definition record.
    /// </summary>
    internal unsafe static double GetDefinitionDouble(BasicDefinitions.BasicDefinitionsDbnRecord* definition)
    {
        return *(double*)definition;
    }
    #endregion GetDefinitionDouble

    #region GetQuantityDouble

    /// <summary>
    /// Reads the double at offset 0 without checking the state bit.
    /// </summary>
    internal unsafe static double GetQuantityDouble(GkDbpRecord* value)
    {
        return *(double*)value;
    }
    #endregion GetQuantityDouble

    #region TryGetScaleByPrecisionAlt

    #endregion TryGetScaleByPrecisionAlt

    #region GetPrecisionFromDefinition

    /// <summary>
    /// Same decoding as GetFrequencyPrecision: bits 1 to 4 minus 8, giving a result from -8 to 7.
    /// </summary>
    internal unsafe static int GetPrecisionFromDefinition(BasicDefinitions.BasicDefinitionsDboRecord* definition)
    {
        return (((((((*(int*)((nint)definition + 8)) >> 1) & 15) - 8))));
    }
    #endregion GetPrecisionFromDefinition

    #region GetPrecisionFromQuantity

    /// <summary>
    /// Same precision decoding for a GkDbqRecord.
    /// </summary>
    internal unsafe static int GetPrecisionFromQuantity(GkDbqRecord* value)
    {
        return (((((((*(int*)((nint)value + 8)) >> 1) & 15) - 8))));
    }
    #endregion GetPrecisionFromQuantity

    #region IsScalarDefined

    /// <summary>
    /// False only when bit 0 is set and the primary kind is non-zero, true otherwise.
    /// AssignScalarValueChecked negates this result to set the target's state bit.
    /// </summary>
    internal unsafe static bool IsScalarDefined(GkDbcRecord* value)
    {
        int result;
        uint bits = (uint)(*(int*)((nint)value + 8));
        if ((((((bits & 1)) != 0) ? 1 : 0) != 0 && (((((bits & 262112)) == 0) ? 1 : 0) == 0)))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result != 0);
    }
    #endregion IsScalarDefined

    #region IsRatioKindSet

    /// <summary>
    /// True when the primary kind is 103 (3296 is 103 &lt;&lt; 5).
    /// </summary>
    internal unsafe static bool IsRatioKindSet(DecimalValue* value)
    {
        return (((*(int*)((nint)value + 8) & 262112) == 3296) ? 1 : 0) != 0;
    }
    #endregion IsRatioKindSet

    #region HasNoRatioSecondary

    /// <summary>
    /// True when bits 18 to 30 are zero.
    /// </summary>
    internal unsafe static bool HasNoRatioSecondary(DecimalValue* value)
    {
        return (((*(int*)((nint)value + 8) & 2147221504) == 0) ? 1 : 0) != 0;
    }
    #endregion HasNoRatioSecondary

    #region IsRatioValueValid

    /// <summary>
    /// Requires primary kind 103 and secondary kind 0; the state bit and precision are ignored.
    /// </summary>
    internal unsafe static bool IsRatioValueValid(DecimalValue* value)
    {
        int bits = *(int*)((nint)value + 8);
        int result;
        if ((((((bits & 262112)) == 3296) ? 1 : 0)) != 0 && (((((bits & 2147221504)) == 0) ? 1 : 0)) != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (result != 0);
    }
    #endregion IsRatioValueValid

    #region IsRatioValueInvalid

    /// <summary>
    /// Mirrors IsTemperatureValueInvalid with kind 103: false only for bit 0 set, primary kind 103
    /// and secondary kind 0.
    /// </summary>
    internal unsafe static bool IsRatioValueInvalid(DecimalValue* value)
    {
        int result;
        int undefined;
        uint bits = (uint)(*(int*)((nint)value + 8));
        if ((((((bits & 1)) != 0) ? 1 : 0) != 0 && (((((bits & 262112)) == 0) ? 1 : 0) == 0)))
        {
            undefined = 0;
        }
        else
        {
            undefined = 1;
        }
        if ((((byte)(undefined) == 0) ? 1 : 0) != 0 && IsRatioValueValid(value))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result != 0);
    }
    #endregion IsRatioValueInvalid

    #region GetScalarDouble

    /// <summary>
    /// Reads the double at offset 0.
    /// </summary>
    internal unsafe static double GetScalarDouble(GkDbcRecord* value)
    {
        return *(double*)value;
    }
    #endregion GetScalarDouble

    #region TryGetScaleByPrecisionLegacy

    /// <summary>
    /// Maps a precision from -10 to 10 onto 10 raised to that precision by switching on Precision +
    /// 10. Precision 3 hits case 13 and gives 1000; precision -2 hits case 8 and gives 0.01. Any
    /// other precision writes 0 to Scale and returns false.
    /// </summary>
    internal unsafe static bool TryGetScaleByPrecisionLegacy(int Precision, double* Scale)
    {
        switch ((Precision + 10))
        {
        default:
            *Scale = 0;
            return false;
        case 0:
            *Scale = 1E-10d;
            return true;
        case 1:
            *Scale = 1E-09d;
            return true;
        case 2:
            *Scale = 1E-08d;
            return true;
        case 3:
            *Scale = 1E-07d;
            return true;
        case 4:
            *Scale = 0.000001d;
            return true;
        case 5:
            *Scale = 0.00001d;
            return true;
        case 6:
            *Scale = 0.0001d;
            return true;
        case 7:
            *Scale = 0.001d;
            return true;
        case 8:
            *Scale = 0.01d;
            return true;
        case 9:
            *Scale = 0.1d;
            return true;
        case 10:
            *Scale = 1d;
            return true;
        case 11:
            *Scale = 10d;
            return true;
        case 12:
            *Scale = 100d;
            return true;
        case 13:
            *Scale = 1000d;
            return true;
        case 14:
            *Scale = 10000d;
            return true;
        case 15:
            *Scale = 100000d;
            return true;
        case 16:
            *Scale = 1000000d;
            return true;
        case 17:
            *Scale = 10000000d;
            return true;
        case 18:
            *Scale = 1E+08d;
            return true;
        case 19:
            *Scale = 1E+09d;
            return true;
        case 20:
            *Scale = 1E+10d;
            return true;
        }
    }
    #endregion TryGetScaleByPrecisionLegacy

    #region GetScalarPrecision

    /// <summary>
    /// Bits 1 to 4 minus 8, as in the other precision getters.
    /// </summary>
    internal unsafe static int GetScalarPrecision(GkDbdRecord* value)
    {
        return ((((*(int*)((nint)value + 8) >> 1) & 15) - 8));
    }
    #endregion GetScalarPrecision

    #region CreateDurationValue

    /// <summary>
    /// Starts from a zeroed double and flag word, then fills the precision, primary and secondary
    /// fields as InitLengthValueKinds does. The state bit stays 0 because the word was zeroed, and
    /// each kind is masked to 13 bits.
    /// </summary>
    internal unsafe static DurationValue* CreateDurationValue(DurationValue* value, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist)
    {
        *(double*)value = 0;
        *(int*)((nint)value + 8) = 0;
        // Without a default precision, bits 1 to 4 stay 0, so the precision getters read -8; with
        // DefValPrecision 2 the field holds 10.
        if (IsDefPrecisionExist)
        {
            *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ ((((((DefValPrecision * 2) - 15) ^ *(int*)((nint)value + 8)) & 30)));
        }
        else
        {
            *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -31;
        }
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ (((((int)PrimaryMeasureKind) << 5) ^ *(int*)((nint)value + 8)) & 262112);
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ (((((int)SecondaryMeasureKind) << 18) ^ *(int*)((nint)value + 8)) & 2147221504);
        return value;
    }
    #endregion CreateDurationValue

    #region SetDurationFlag

    /// <summary>
    /// Writes fState into bit 0 only, using the same XOR-mask step as SetQuantityFlag.
    /// </summary>
    internal unsafe static void SetDurationFlag(DurationValue* value, bool fState)
    {
        int state;
        if (!fState)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        int bit = state;
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ ((*(int*)((nint)value + 8) ^ bit) & 1);
    }
    #endregion SetDurationFlag

    #region ClearDurationFlag

    /// <summary>
    /// Clears bit 0 and returns the same pointer.
    /// </summary>
    internal unsafe static DurationValue* ClearDurationFlag(DurationValue* value)
    {
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -2;
        return value;
    }
    #endregion ClearDurationFlag

    #region CreateFrequencyValue

    /// <summary>
    /// Builds the record the same way as CreateDurationValue, and the final AND with -2 leaves bit
    /// 0 clear.
    /// </summary>
    internal unsafe static FrequencyValue* CreateFrequencyValue(FrequencyValue* value, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist)
    {
        *(double*)value = 0;
        *(int*)((nint)value + 8) = 0;
        if (IsDefPrecisionExist)
        {
            *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ ((((((DefValPrecision * 2) - 15) ^ *(int*)((nint)value + 8)) & 30)));
        }
        else
        {
            *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -31;
        }
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ (((((int)PrimaryMeasureKind) << 5) ^ *(int*)((nint)value + 8)) & 262112);
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ (((((int)SecondaryMeasureKind) << 18) ^ *(int*)((nint)value + 8)) & 2147221504);
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -2;
        return value;
    }
    #endregion CreateFrequencyValue

    #region IsPrecisionSupported

    /// <summary>
    /// Constant true.
    /// </summary>
    internal static bool IsPrecisionSupported()
    {
        return true;
    }
    #endregion IsPrecisionSupported

    #region GetOneCode

    /// <summary>
    /// Constant 1.
    /// </summary>
    internal static int GetOneCode()
    {
        return 1;
    }
    #endregion GetOneCode

    #region GetNoneMeasureKind4

    /// <summary>
    /// Returns kind 0, the value IsMeasureDefinitionEmpty and the no-secondary checks treat as the
    /// absence of a kind.
    /// </summary>
    internal static BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetNoneMeasureKind4()
    {
        return (0);
    }
    #endregion GetNoneMeasureKind4

    #region GetTemperatureMeasureKind

    /// <summary>
    /// Returns 104, the primary kind the temperature checks compare against.
    /// </summary>
    internal static BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetTemperatureMeasureKind()
    {
        return ((BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)104);
    }
    #endregion GetTemperatureMeasureKind

    #region CreateTemperatureValueBase

    /// <summary>
    /// Builds a zero temperature record with fixed fields. OR-ing 18 sets bits 1 and 4, so the
    /// precision field is 9 (precision 1); the next step writes primary kind 104, then the
    /// secondary field is cleared and bit 0 ends clear. The result passes IsTemperatureValueValid,
    /// but with bit 0 clear IsTemperatureValueInvalid still reports true.
    /// </summary>
    internal unsafe static DoubleValue* CreateTemperatureValueBase(DoubleValue* value)
    {
        *(double*)value = 0;
        *(int*)((nint)value + 8) = 0;
        *(int*)((nint)value + 8) = (*(int*)((nint)value + 8) & -13) | 18;
        *(int*)((nint)value + 8) = (*(int*)((nint)value + 8) & -258785) | 3328;
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -2147221505;
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -2;
        return value;
    }
    #endregion CreateTemperatureValueBase

    #region CreateTemperatureValue

    /// <summary>
    /// Writes the same field values as CreateTemperatureValueBase into a CTemperature record.
    /// </summary>
    internal unsafe static CTemperature* CreateTemperatureValue(CTemperature* value)
    {
        *(double*)value = 0;
        *(int*)((nint)value + 8) = 0;
        *(int*)((nint)value + 8) = (*(int*)((nint)value + 8) & -13) | 18;
        *(int*)((nint)value + 8) = (*(int*)((nint)value + 8) & -258785) | 3328;
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -2147221505;
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -2;
        return value;
    }
    #endregion CreateTemperatureValue

    #region CreateScalarValue

    /// <summary>
    /// Same construction as CreateDurationValue for a GkDbcRecord; bit 0 stays 0 from the zeroing.
    /// </summary>
    internal unsafe static GkDbcRecord* CreateScalarValue(GkDbcRecord* value, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist)
    {
        *(double*)value = 0;
        *(int*)((nint)value + 8) = 0;
        if (IsDefPrecisionExist)
        {
            *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ ((((((DefValPrecision * 2) - 15) ^ *(int*)((nint)value + 8)) & 30)));
        }
        else
        {
            *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -31;
        }
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ (((((int)PrimaryMeasureKind) << 5) ^ *(int*)((nint)value + 8)) & 262112);
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ (((((int)SecondaryMeasureKind) << 18) ^ *(int*)((nint)value + 8)) & 2147221504);
        return value;
    }
    #endregion CreateScalarValue

    #region SetScalarFlag

    /// <summary>
    /// Writes fState into bit 0, the same bit AssignScalarValueChecked sets from its source.
    /// </summary>
    internal unsafe static void SetScalarFlag(GkDbcRecord* value, bool fState)
    {
        int state;
        if (!fState)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        int bit = state;
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ ((*(int*)((nint)value + 8) ^ bit) & 1);
    }
    #endregion SetScalarFlag

    #region ClearScalarFlag

    /// <summary>
    /// Clears bit 0 and returns the pointer for chaining.
    /// </summary>
    internal unsafe static GkDbcRecord* ClearScalarFlag(GkDbcRecord* value)
    {
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -2;
        return value;
    }
    #endregion ClearScalarFlag

    #region CreateScalarQuantity

    /// <summary>
    /// Same construction as CreateFrequencyValue for a GkDbdRecord, ending with bit 0 cleared.
    /// </summary>
    internal unsafe static GkDbdRecord* CreateScalarQuantity(GkDbdRecord* value, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist)
    {
        *(double*)value = 0;
        *(int*)((nint)value + 8) = 0;
        if (IsDefPrecisionExist)
        {
            *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ ((((((DefValPrecision * 2) - 15) ^ *(int*)((nint)value + 8)) & 30)));
        }
        else
        {
            *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -31;
        }
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ (((((int)PrimaryMeasureKind) << 5) ^ *(int*)((nint)value + 8)) & 262112);
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) ^ (((((int)SecondaryMeasureKind) << 18) ^ *(int*)((nint)value + 8)) & 2147221504);
        *(int*)((nint)value + 8) = *(int*)((nint)value + 8) & -2;
        return value;
    }
    #endregion CreateScalarQuantity
}
