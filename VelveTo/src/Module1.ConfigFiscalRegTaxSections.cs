/*
 * Works on two packed layouts through raw pointer arithmetic. Id-style values take eight bytes: a
 * 32-bit raw value, then a flags word. In the flags word, bit 0 marks the value as valid, bits
 * 1–13 hold the primary measure kind and bits 14–26 hold the secondary kind. Num-style values fit
 * in one 32-bit word: bit 0 is the valid flag, bits 1–15 are a payload, bits 16–22 the primary
 * kind and bits 23–29 the secondary kind. Init methods write the kinds first; setters and assign
 * methods then change only the value and bit 0, and a checked copy between values with different
 * kinds only marks the target invalid.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras;
using Selsavio.Cfg.Configurator.Validated;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.GkTypes;
	
internal unsafe partial class Module1
{
    /// <summary>
    /// Copies bits 1–15 from source when AreFloatClassesEqual accepts the pair, then sets bit 0 to
    /// 1 exactly when IsPlainNumber(source) returns false. If the pair is rejected, only bit 0 of
    /// target is cleared and its other bits stay. Bits 16–31 of target are never written here, and
    /// target is returned so calls can chain.
    /// </summary>
    internal static CNumFiscalReg* CopyNumFiscalReg(CNumFiscalReg* target, CNumFiscalReg* source)
    {
        // Self-assignment is skipped, so copying a value onto itself leaves it untouched.
        if (source != target)
        {
            if (!AreFloatClassesEqual((global::Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)((BasicDefinitionFlags*)target), (FiscalRegMeasure*)source))
                *(int*)target = *(int*)target & -2;
            else
            {
                *(int*)target = *(int*)target ^ (*(int*)source ^ *(int*)target) & 65534;
                // The next line uses x ^ ((x ^ b) & 1), which replaces only bit 0 with b: previous
                // 6 with validBit 1 gives (7 & 1) ^ 6 = 7.
                uint previous = *(uint*)target;
                byte validBit = (!IsPlainNumber((FiscalRegMeasure*)source)) ? ((byte)1) : ((byte)0);
                *(int*)target = ((byte)previous ^ validBit) & 1 ^ (int)previous;
            }
        }
        return target;
    }
    /// <summary>
    /// Zeroes both words, then merges the primary kind into bits 1–13 and the secondary kind into
    /// bits 14–26 of the flags word, leaving bit 0 clear so the value starts unset. Kinds wider
    /// than 13 bits lose their high bits. Example: primary 3 gives flags 6, and secondary 2 then
    /// adds 2 &lt;&lt; 14 = 32768.
    /// </summary>
    internal static CompactFlagWord* InitIdMeasureWithPrecision(CompactFlagWord* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)target = 0;
        *(int*)((int)target + 4) = 0;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) ^ (((int)PrimaryMeasureKind << 1) ^ *(int*)((int)target + 4)) & 16382;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) ^ (((int)SecondaryMeasureKind << 14) ^ *(int*)((int)target + 4)) & 134201344;
        return target;
    }
    /// <summary>
    /// Same kind packing as InitIdMeasureWithPrecision, followed by the ResetIdValue steps, so the
    /// result always has raw value 0 and bit 0 clear.
    /// </summary>
    internal static CompactFlagWordWrapper* InitIdMeasureClearFlag(CompactFlagWordWrapper* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = 0;
        *(int*)((int)target + 4) = 0;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) ^ (((int)PrimaryMeasureKind << 1) ^ *(int*)((int)target + 4)) & 16382;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) ^ (((int)SecondaryMeasureKind << 14) ^ *(int*)((int)target + 4)) & 134201344;
        *(int*)target = 0;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) & -2;
        return target;
    }
    /// <summary>
    /// Marks the value unset by zeroing the raw value and clearing bit 0, while keeping both kind
    /// fields.
    /// </summary>
    internal static CompactFlagWordWrapper* ResetIdValue(CompactFlagWordWrapper* target)
    {
        *(int*)target = 0;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) & -2;
        return target;
    }
    /// <summary>
    /// Stores Val and sets bit 0 only when Val is nonzero and the primary kind field reads 0 or
    /// 1001. Any other case zeroes the value and clears bit 0, so passing 0 always leaves the value
    /// unset. The kind fields never change here.
    /// </summary>
    internal static CompactFlagWordWrapper* SetIdValueIfValid(CompactFlagWordWrapper* target, uint Val)
    {
        // << 18 >> 19 isolates bits 1–13 as a signed field: the left shift drops bits 14–31, and
        // the arithmetic right shift drops bit 0 and sign-extends bit 13. Flags 2002 read as 1001.
        // By precedence the test is Val != 0 && (kind == 0 | kind == 1001).
        if (Val != 0 && *(int*)((int)target + 4) << 18 >> 19 == 0 | *(int*)((int)target + 4) << 18 >> 19 == 1001)
        {
            *(int*)target = (int)Val;
            *(int*)((int)target + 4) = *(int*)((int)target + 4) | 1;
        }
        else
        {
            *(int*)target = 0;
            *(int*)((int)target + 4) = *(int*)((int)target + 4) & -2;
        }
        return target;
    }
    /// <summary>
    /// Treats CIdFiscalReg as the same eight-byte layout and applies SetIdValueIfValid's rule to
    /// it.
    /// </summary>
    internal static void SetIdFiscalRegValue(CIdFiscalReg* target, uint Val)
    {
        Module1.SetIdValueIfValid((CompactFlagWordWrapper*)target, Val);
    }
    /// <summary>
    /// After zeroing, the masked OR leaves flags = 2400, so the primary field reads 2400 &gt;&gt; 1
    /// = 1200. The next mask clears bits 14–26, setting the secondary kind to 0. The value is then
    /// reset, and SetIdValueIfValid decides whether Val is kept.
    /// </summary>
    internal static CIdFiscalReg* InitIdFiscalReg(CIdFiscalReg* target, uint Val)
    {
        *(int*)target = 0;
        *(int*)((int)target + 4) = 0;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) & -13983 | 2400;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) & -134201345;
        *(int*)target = 0;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) & -2;
        Module1.SetIdValueIfValid((CompactFlagWordWrapper*)target, Val);
        return target;
    }
    /// <summary>
    /// Has an empty body, so calling it leaves target unchanged; the other Release methods below
    /// are empty in the same way.
    /// </summary>
    internal static void ReleaseIdMeasure(CompactFlagWord* target)
    {
    }
    internal static void ReleaseIdValue(CompactFlagWordWrapper* target)
    {
    }
    internal static void ReleaseIdFiscalReg(CIdFiscalReg* target)
    {
    }
    /// <summary>
    /// Returns true only when bit 0 is set and the primary kind field (bits 1–13) is nonzero. A
    /// valid bit with primary kind 0 still counts as unset.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsIdValueSet(IdValue* target)
    {
        // result is 0 for a set value and 1 otherwise; the return line inverts it.
        byte result = (*(int*)((int)target + 4) & 1) != 0 & (*(int*)((int)target + 4) & 16382) != 0 ? ((byte)0) : ((byte)1);
        return (result != 0) == false;
    }
    /// <summary>
    /// Reads the raw value word whatever bit 0 or the kind fields hold.
    /// </summary>
    internal static uint GetIdPayRawValue(IdPayValue* target)
    {
        return (uint)(*(int*)target);
    }
    /// <summary>
    /// Returns the raw value only when IsIdValueSet accepts it and 0 otherwise, so callers cannot
    /// tell an unset value from a stored 0.
    /// </summary>
    internal static uint GetIdValueIfSet(IdValue* target)
    {
        uint result;
        if ((byte)(Module1.IsIdValueSet(target) ? 1 : 0) == 0)
            result = 0U;
        else
            result = (uint)(*(int*)target);
        return result;
    }
    [SpecialName]
    internal static IdPayValue* AssignIdPayValue(IdPayValue* target, IdPayValue* source)
    {
        *(int*)target = *(int*)source;
        IdPayValue* flags = (IdPayValue*)((int)source + 4);
        *(int*)((int)target + 4) = *(int*)flags;
        return target;
    }
    [SpecialName]
    internal static IdValue* AssignIdValue(IdValue* target, IdValue* source)
    {
        *(int*)target = *(int*)source;
        IdValue* flags = (IdValue*)((int)source + 4);
        *(int*)((int)target + 4) = *(int*)flags;
        return target;
    }
    /// <summary>
    /// Reports the editor as empty when the 32-bit word at offset 4 is zero. Every Is...ParamsEmpty
    /// check below reads that same offset, whatever the editor type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAzryParamsEmpty(CValidatedAzryFiscalRegParamsConfigEditor* target)
    {
        return (byte)((*(int*)((int)target + 4) == 0 ? 1 : 0)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFiscatParamsEmpty(CValidatedFiscatFiscalRegParamsConfigEditor* target)
    {
        return (byte)((*(int*)((int)target + 4) == 0 ? 1 : 0)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFiscalBoxParamsEmpty(CValidatedFiscalBoxFiscalRegParamsConfigEditor* target)
    {
        return (byte)((*(int*)((int)target + 4) == 0 ? 1 : 0)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFarozParamsEmpty(CValidatedFarozFiscalRegParamsConfigEditor* target)
    {
        return (byte)((*(int*)((int)target + 4) == 0 ? 1 : 0)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsReceiptPrinterParamsEmpty(CValidatedReceiptPrinterFiscalRegParamsConfigEditor* target)
    {
        return (byte)((*(int*)((int)target + 4) == 0 ? 1 : 0)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRrElectroParamsEmpty(CValidatedRrElectroFiscalRegParamsConfigEditor* target)
    {
        return (byte)((*(int*)((int)target + 4) == 0 ? 1 : 0)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsShtrichParamsEmpty(CValidatedShtrichFiscalRegParamsConfigEditor* target)
    {
        return (byte)((*(int*)((int)target + 4) == 0 ? 1 : 0)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsPrimAzimuthParamsEmpty(CValidatedPrimAzimuthFiscalRegParamsConfigEditor* target)
    {
        return (byte)((*(int*)((int)target + 4) == 0 ? 1 : 0)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAtolDto10ParamsEmpty(CValidatedAtolDto10FiscalRegParamsConfigEditor* target)
    {
        return (byte)((*(int*)((int)target + 4) == 0 ? 1 : 0)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAtolDto9ParamsEmpty(CValidatedAtolDto9FiscalRegParamsConfigEditor* target)
    {
        return (byte)((*(int*)((int)target + 4) == 0 ? 1 : 0)) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFelix80FParamsEmpty(CValidatedFelix80FFiscalRegParamsConfigEditor* target)
    {
        return (byte)((*(int*)((int)target + 4) == 0 ? 1 : 0)) != 0;
    }
    /// <summary>
    /// Writes Obj's address into the first word of target and returns target; the other
    /// StoreConfigRef methods do the same for their own types.
    /// </summary>
    internal static ConfigRefA* StoreConfigRefA(ConfigRefA* target, ConfigItemA* Obj)
    {
        *(int*)target = (int)Obj;
        return target;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFelixParamsEmpty(CValidatedFelixFiscalRegParamsConfigEditor* target)
    {
        return (byte)((*(int*)((int)target + 4) == 0 ? 1 : 0)) != 0;
    }
    internal static ConfigRefB* StoreConfigRefB(ConfigRefB* target, ConfigItemB* Obj)
    {
        *(int*)target = (int)Obj;
        return target;
    }
    internal static ConfigRefC* StoreConfigRefC(ConfigRefC* target, ConfigItemC* Obj)
    {
        *(int*)target = (int)Obj;
        return target;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDemoParamsEmpty(CValidatedDemoFiscalRegParamsConfigEditor* target)
    {
        return (byte)((*(int*)((int)target + 4) == 0 ? 1 : 0)) != 0;
    }
    internal static ConfigRefD* StoreConfigRefD(ConfigRefD* target, ConfigIssue* Obj)
    {
        *(int*)target = (int)Obj;
        return target;
    }
    internal static ConfigRefE* StoreConfigRefE(ConfigRefE* target, ConfigValue* Obj)
    {
        *(int*)target = (int)Obj;
        return target;
    }
    internal static void ReleaseTaxSection(CNumFiscalRegTaxSection* target)
    {
    }
    /// <summary>
    /// Packs both kinds into one word. Each is masked to 7 bits, the secondary is shifted above the
    /// primary, and the pair moves up to bit 16. Primary 18 and secondary 0 give 18 &lt;&lt; 16 =
    /// 1179648. Bits 0–15, including the valid flag, end up zero.
    /// </summary>
    internal static IndexBlockO* InitNumMeasureWithPrecision(IndexBlockO* target, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }
    /// <summary>
    /// Same packing as InitNumMeasureWithPrecision.
    /// </summary>
    internal static IndexBlockP* InitNumMeasureKinds(IndexBlockP* target, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }
    internal static CGkTypesMesureKindsDefForNum.TMeasureKind GetDefaultNumMeasureKind3()
    {
        return CGkTypesMesureKindsDefForNum.TMeasureKind.TaxSection;
    }
    internal static void ReleaseNumValue(IndexBlockO* target)
    {
    }
    internal static void ReleaseNumValueSlot(IndexBlockP* target)
    {
    }
    /// <summary>
    /// Clears bits 0–15, the valid flag and the payload, while keeping both kind fields.
    /// </summary>
    internal static IndexBlockP* ClearNumPrecision(IndexBlockP* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }
    /// <summary>
    /// Same clearing of bits 0–15 as ClearNumPrecision.
    /// </summary>
    internal static void ClearTaxSectionPrecision(CNumFiscalRegTaxSection* target)
    {
        *(int*)target = *(int*)target & -65536;
    }
    internal static uint GetDefaultNumFlag()
    {
        return 1U;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNumFlagBit0Set(FlagBlockH.CFlags* target)
    {
        return (byte)((*(int*)target & 1)) != 0;
    }
    /// <summary>
    /// Compares both kind fields: bits 16–22 (mask 0x7F0000) and bits 23–29 (mask 0x3F800000). Bit
    /// 0, the payload and bits 30–31 are ignored, and the non-short-circuit &amp; always evaluates
    /// both tests.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSameNumMeasureKind(BasicDefinitionFlags* target, IndexBlockO* source)
    {
        return (byte)((((*(int*)target ^ *(int*)source) & 8323072) == 0 ? 1 : 0) & (((*(int*)target ^ *(int*)source) & 1065353216) == 0 ? 1 : 0)) != 0;
    }
    internal static IndexBlockO* ClearNumFlag(IndexBlockO* target)
    {
        *(int*)target = *(int*)target & -2;
        return target;
    }
    /// <summary>
    /// Merges *Val into bits 1–15 and drops its higher bits, so 32769 is stored as 1. Flag and
    /// kinds stay.
    /// </summary>
    internal static void SetNumMeasureKind(IndexBlockO* target, uint* Val)
    {
        *(int*)target = *(int*)target ^ ((*(int*)Val << 1 ^ *(int*)target) & 65534);
    }
    /// <summary>
    /// Reads bits 1–15 back, the inverse of SetNumMeasureKind.
    /// </summary>
    internal static uint GetNumMeasureKind(IndexBlockO* target)
    {
        return (uint)(*(int*)target >> 1 & 32767);
    }
    /// <summary>
    /// Writes fState into bit 0 only, leaving the payload and the kinds.
    /// </summary>
    internal static void SetNumFlag(IndexBlockO* target, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int bit = (!fState) ? 0 : 1;
        *(int*)target = *(int*)target ^ ((*(int*)target ^ bit) & 1);
    }
    /// <summary>
    /// Returns false exactly when bit 0 is set and the primary kind field (bits 16–22) is nonzero,
    /// and true otherwise. The assign methods negate this result to get the target's new bit 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNumFlagSet(IndexBlockO* target)
    {
        byte result = (*(int*)target & 1) != 0 & ((uint)(*(int*)target & 8323072) != 0U) ? ((byte)0) : ((byte)1);
        return (result != 0) != false;
    }
    /// <summary>
    /// When the kinds match, bits 1–15 come from source, and bit 0 becomes 1 only if source has bit
    /// 0 set and a nonzero primary kind. When the kinds differ, only target's bit 0 is cleared.
    /// Target's kind fields never change, and self-assignment does nothing.
    /// </summary>
    internal static IndexBlockO* AssignNumValue(IndexBlockO* target, IndexBlockO* source)
    {
        if (source != target)
        {
            if (!IsSameNumMeasureKind((BasicDefinitionFlags*)target, source))
            {
                *(int*)target = *(int*)target & -2;
            }
            else
            {
                *(int*)target = *(int*)target ^ (*(int*)source ^ *(int*)target) & 65534;
                // Example: previous 0x120004 with validBit 1 becomes 0x120005; only bit 0 moves.
                uint previous = *(uint*)target;
                byte validBit = Module1.IsNumFlagSet(source) ? ((byte)0) : ((byte)1);
                *(int*)target = ((int)previous ^ validBit) & 1 ^ (int)previous;
            }
        }
        return target;
    }
    /// <summary>
    /// Same rules as AssignNumValue, applied to IndexBlockP through casts to the shared one-word
    /// layout.
    /// </summary>
    internal static IndexBlockP* AssignNumValueSlot(IndexBlockP* target, IndexBlockP* source)
    {
        if (source != target)
        {
            if (!IsSameNumMeasureKind((BasicDefinitionFlags*)target, (IndexBlockO*)source))
            {
                *(int*)target = *(int*)target & -2;
            }
            else
            {
                *(int*)target = *(int*)target ^ (*(int*)source ^ *(int*)target) & 65534;
                uint previous = *(uint*)target;
                byte validBit = Module1.IsNumFlagSet((IndexBlockO*)source) ? ((byte)0) : ((byte)1);
                *(int*)target = ((int)previous ^ validBit) & 1 ^ (int)previous;
            }
        }
        return target;
    }
    internal static void ReleaseTaxSectionValue(CNumFiscalRegTaxSection* target)
    {
    }
    /// <summary>
    /// Same rules as AssignNumValue for tax sections, so both must carry equal kinds for the
    /// payload to be copied.
    /// </summary>
    internal static CNumFiscalRegTaxSection* AssignTaxSection(CNumFiscalRegTaxSection* target, CNumFiscalRegTaxSection* source)
    {
        if (source != target)
        {
            if (!IsSameNumMeasureKind((BasicDefinitionFlags*)target, (IndexBlockO*)source))
            {
                *(int*)target = *(int*)target & -2;
            }
            else
            {
                *(int*)target = *(int*)target ^ (*(int*)source ^ *(int*)target) & 65534;
                uint previous = *(uint*)target;
                byte validBit = Module1.IsNumFlagSet((IndexBlockO*)source) ? ((byte)0) : ((byte)1);
                *(int*)target = ((int)previous ^ validBit) & 1 ^ (int)previous;
            }
        }
        return target;
    }
    /// <summary>
    /// Passes the error to AddValidationErrorCore and returns target so additions can be chained.
    /// </summary>
    internal static CErrorAggregator* AddValidationError(CErrorAggregator* target, ConfigValue* error)
    {
        Module1.AddValidationErrorCore(target, error);
        return target;
    }
    /// <summary>
    /// Passes the issue to AddValidationIssueCore and returns target for chaining.
    /// </summary>
    internal static CErrorAggregator* AddValidationIssue(CErrorAggregator* target, ConfigIssue* issue)
    {
        Module1.AddValidationIssueCore(target, issue);
        return target;
    }
    /// <summary>
    /// 8 is 1 &lt;&lt; 3, the bit that the bit-3 checks below test.
    /// </summary>
    internal static uint GetNumFlagMask()
    {
        return 8U;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNumFlagBit3Set(FlagBlockH.CFlags* target)
    {
        return (byte)((*(int*)target >> 3 & 1)) != 0;
    }
    /// <summary>
    /// Tests bit 3 of the word at offset 8.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNumHolderFlagSet(FlagBlockH* target)
    {
        return (byte)((*(int*)((int)target + 8) >> 3 & 1)) != 0;
    }
    /// <summary>
    /// Tests bit 3 of the word at offset 24 of the value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsConfigValueFlagSet(ConfigValue* Val)
    {
        return (byte)((*(int*)((int)Val + 24) >> 3 & 1)) != 0;
    }
    /// <summary>
    /// True when bit 3 is set in the word at offset 76, or else in the word at offset 144. The
    /// second word is read only when the first bit is clear.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFrTaxSectionEnabled(CValidatedFrTaxSectionConfig* target)
    {
        byte result;
        if ((byte)((*(int*)((int)target + 76) >> 3 & 1)) != 0)
            result = 1;
        else
            result = ((byte)((*(int*)((int)target + 144) >> 3 & 1)));
        return result != 0;
    }
    /// <summary>
    /// Same packing as InitIdMeasureWithPrecision, for IdPayValue; bit 0 ends clear.
    /// </summary>
    internal static IdPayValue* InitIdMeasureKinds(IdPayValue* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)target = 0;
        *(int*)((int)target + 4) = 0;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) ^ (((int)PrimaryMeasureKind << 1) ^ *(int*)((int)target + 4)) & 16382;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) ^ (((int)SecondaryMeasureKind << 14) ^ *(int*)((int)target + 4)) & 134201344;
        return target;
    }
    /// <summary>
    /// Same as InitIdMeasureClearFlag, for IdValue: kinds set, value 0, bit 0 clear.
    /// </summary>
    internal static IdValue* InitIdMeasureKindsClearFlag(IdValue* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = 0;
        *(int*)((int)target + 4) = 0;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) ^ (((int)PrimaryMeasureKind << 1) ^ *(int*)((int)target + 4)) & 16382;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) ^ (((int)SecondaryMeasureKind << 14) ^ *(int*)((int)target + 4)) & 134201344;
        *(int*)target = 0;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) & -2;
        return target;
    }
    internal static CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultIdFiscalKind()
    {
        return CGkTypesMesureKindsDefForId.TMeasureKind.PayMode;
    }
    internal static void ReleaseIdPayValue(IdPayValue* target)
    {
    }
    internal static void ReleaseIdValueSlot(IdValue* target)
    {
    }
    /// <summary>
    /// Same reset as ResetIdValue: the raw value goes to 0, bit 0 is cleared and the kinds are
    /// kept.
    /// </summary>
    internal static IdValue* ClearIdValue(IdValue* target)
    {
        *(int*)target = 0;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) & -2;
        return target;
    }
    /// <summary>
    /// Same rule as SetIdValueIfValid: Val is kept only when it is nonzero and the primary kind
    /// field is 0 or 1001.
    /// </summary>
    internal static IdValue* SetIdValueChecked(IdValue* target, uint Val)
    {
        if (Val != 0 && *(int*)((int)target + 4) << 18 >> 19 == 0 | *(int*)((int)target + 4) << 18 >> 19 == 1001)
        {
            *(int*)target = (int)Val;
            *(int*)((int)target + 4) = *(int*)((int)target + 4) | 1;
        }
        else
        {
            *(int*)target = 0;
            *(int*)((int)target + 4) = *(int*)((int)target + 4) & -2;
        }
        return target;
    }
    internal static uint GetDefaultPayModeFlag()
    {
        return 1U;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsPayFlagSet(BmwRecord.CFlags* target)
    {
        return (byte)((*(int*)target & 1)) != 0;
    }
    /// <summary>
    /// Compares bits 1–13 and bits 14–26 of the two flags words; bit 0 and the raw values are
    /// ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSameIdMeasureKind(MeasureHeader* target, IdPayValue* source)
    {
        return (byte)((((*(int*)((int)target + 4) ^ *(int*)((int)source + 4)) & 16382) == 0 ? 1 : 0) & (((*(int*)((int)target + 4) ^ *(int*)((int)source + 4)) & 134201344) == 0 ? 1 : 0)) != 0;
    }
    /// <summary>
    /// Clears only bit 0 of the flags and keeps the raw value, unlike ClearIdValue.
    /// </summary>
    internal static IdPayValue* ClearIdPayFlag(IdPayValue* target)
    {
        *(int*)((int)target + 4) = *(int*)((int)target + 4) & -2;
        return target;
    }
    /// <summary>
    /// Writes the raw word without touching bit 0, so a value can be stored while still marked
    /// unset.
    /// </summary>
    internal static void SetIdPayRawValue(IdPayValue* target, uint* Val)
    {
        *(int*)target = *(int*)Val;
    }
    internal static uint GetIdPayRawValueUnsigned(IdPayValue* target)
    {
        return (uint)(*(int*)target);
    }
    internal static void SetIdPayFlag(IdPayValue* target, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int bit = (!fState) ? 0 : 1;
        *(int*)((int)target + 4) = *(int*)((int)target + 4) ^ ((*(int*)((int)target + 4) ^ bit) & 1);
    }
    /// <summary>
    /// Returns true unless bit 0 is set and the primary kind is nonzero, which is the opposite of
    /// IsIdValueSet.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsIdPayFlagSet(IdPayValue* target)
    {
        byte result = (*(int*)((int)target + 4) & 1) != 0 & (*(int*)((int)target + 4) & 16382) != 0 ? ((byte)0) : ((byte)1);
        return result != 0;
    }
    /// <summary>
    /// When the kinds match, copies the raw value and sets bit 0 only if source is set in
    /// IsIdValueSet's sense. When they differ, only bit 0 of target is cleared and its raw value
    /// stays. Kinds are never copied, and self-assignment does nothing.
    /// </summary>
    internal static IdPayValue* AssignIdPayValueChecked(IdPayValue* target, IdPayValue* source)
    {
        if (source != target)
        {
            if (!IsSameIdMeasureKind((MeasureHeader*)target, source))
                *(int*)((int)target + 4) = *(int*)((int)target + 4) & -2;
            else
            {
                *(int*)target = *(int*)source;
                // Negates IsIdPayFlagSet, so isValid is 1 for a set source; bit then carries it
                // into bit 0.
                byte isValid = (byte)((IsIdPayFlagSet(source) ? 0 : 1) != 0 ? 1 : 0);
                int bit;
                if (isValid == 0)
                    bit = 0;
                else
                    bit = 1;
                *(int*)((int)target + 4) = *(int*)((int)target + 4) ^ ((*(int*)((int)target + 4) ^ bit) & 1);
            }
        }
        return target;
    }
    /// <summary>
    /// IdValue shares the IdPayValue layout, so the checked copy is reused through pointer casts.
    /// </summary>
    internal static IdValue* AssignIdValueSlot(IdValue* target, IdValue* source)
    {
        IdPayValue* targetValue = (IdPayValue*)target;
        IdPayValue* sourceValue = (IdPayValue*)source;
        Module1.AssignIdPayValueChecked(targetValue, sourceValue);
        return target;
    }
    internal static void ReleasePayModeSlot(CIdPayMode* target)
    {
    }
    /// <summary>
    /// CIdPayMode uses the same layout and gets the same checked copy.
    /// </summary>
    internal static CIdPayMode* AssignPayModeValue(CIdPayMode* target, CIdPayMode* source)
    {
        IdPayValue* targetValue = (IdPayValue*)target;
        IdPayValue* sourceValue = (IdPayValue*)source;
        Module1.AssignIdPayValueChecked(targetValue, sourceValue);
        return target;
    }
    internal static uint GetDefaultPayFlag()
    {
        return 1U;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLegacyFlagSet(BlgRecord.CFlags* target)
    {
        return (byte)((*(int*)target & 1)) != 0;
    }
    /// <summary>
    /// Same kind masks as IsSameNumMeasureKind, applied to IndexBlockQ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSameLegacyMeasureKind(BasicDefinitionFlags* target, IndexBlockQ* source)
    {
        return (byte)((((*(int*)target ^ *(int*)source) & 8323072) == 0 ? 1 : 0) & (((*(int*)target ^ *(int*)source) & 1065353216) == 0 ? 1 : 0)) != 0;
    }
    /// <summary>
    /// Clears only bit 0; the payload and the kinds stay.
    /// </summary>
    internal static IndexBlockQ* ClearLegacyFlag(IndexBlockQ* target)
    {
        *(int*)target = *(int*)target & -2;
        return target;
    }
    /// <summary>
    /// Reads bits 1–15, as GetNumMeasureKind does.
    /// </summary>
    internal static uint GetLegacyKind(IndexBlockQ* target)
    {
        return (uint)(*(int*)target >> 1 & 32767);
    }
    /// <summary>
    /// Same inverted test as IsNumFlagSet: false only when bit 0 is set and the primary kind field
    /// is nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLegacyValueFlagSet(IndexBlockQ* target)
    {
        byte result = (*(int*)target & 1) != 0 & ((uint)(*(int*)target & 8323072) != 0U) ? ((byte)0) : ((byte)1);
        return (result != 0) != false;
    }
}
