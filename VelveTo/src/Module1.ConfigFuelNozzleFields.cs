/*
 * Reads, tests and writes packed 32-bit flag words inside native configuration records at fixed
 * byte offsets, and calls a native routine to copy volume units. Most records keep a value word at
 * offset 0 and a flags word at offset 4. In that flags word, bit 0 marks a valid value, bits 1–13
 * hold a primary measure kind and bits 14–26 a secondary one, and change checks read bit 3.
 * AssignValidityWord or AssignFuelNozzleId lays out such a word, SetValidityWordValue then stores
 * a value and the validity bit, and the IsValid and ValueOrZero readers consume the result.
 * MeasureKinds words use another layout, with the kind in bits 1–15 and two class fields above it
 * that AssignMeasureKinds compares before copying.
 */
using Selsavio;
using Selsavio.GkTypes;
using Selsavio.GkMisc;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;
using Selsavio.Cfg.Configurator.Validated;
using static Module1;

internal unsafe partial class Module1
{
    /// <summary>
    /// Native routine that copies one volume unit into another and returns the target;
    /// AssignVolumeLitre reaches it by reinterpreting its pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CFuelVolumeUnit* AssignFuelVolumeUnit(CFuelVolumeUnit* target, CFuelVolumeUnit* source);

    /// <summary>
    /// True when bit 3 (mask 8) of the flags word at byte 4 is set; the same test is repeated for
    /// the other record kinds below.
    /// </summary>
    internal static bool FuelTankRecordIsChanged(FuelTankRecord* item)
    {
        return (*(uint*)((byte*)item + 4) >> 3 & 1) != 0;
    }

    internal static bool ValidatedFuelTankIsChanged(ValidatedFuelTank* Val)
    {
        return (*(uint*)((byte*)Val + 4) >> 3 & 1) != 0;
    }

    /// <summary>
    /// Mask of the changed bit that PairRecordBwrFlagsChanged tests; 8 is bit 3, matching the
    /// shifts used by the IsChanged readers.
    /// </summary>
    internal static uint PairRecordBwrChangedMask()
    {
        return 8u;
    }

    /// <summary>
    /// Reads bit 3 from a flags word that starts at the pointer, unlike PairRecordBwrIsChanged,
    /// which reads it at byte 4 of the whole record.
    /// </summary>
    internal static bool PairRecordBwrFlagsChanged(PairRecordBwr.CFlags* item)
    {
        return (*(uint*)item >> 3 & 1) != 0;
    }

    internal static bool PairRecordBwrIsChanged(PairRecordBwr* item)
    {
        return (*(uint*)((byte*)item + 4) >> 3 & 1) != 0;
    }

    internal static bool ValidatedVolumeRecordIsChanged(ValidatedVolumeRecord* Val)
    {
        return (*(uint*)((byte*)Val + 4) >> 3 & 1) != 0;
    }

    internal static uint PairRecordBwsChangedMask()
    {
        return 8u;
    }

    internal static bool PairRecordBwsFlagsChanged(PairRecordBws.CFlags* item)
    {
        return (*(uint*)item >> 3 & 1) != 0;
    }

    internal static bool PairRecordBwsIsChanged(PairRecordBws* item)
    {
        return (*(uint*)((byte*)item + 4) >> 3 & 1) != 0;
    }

    internal static bool ValidatedTankRecordIsChanged(ValidatedTankRecord* Val)
    {
        return (*(uint*)((byte*)Val + 4) >> 3 & 1) != 0;
    }

    /// <summary>
    /// Reports a change when any of thirteen embedded flag words has bit 3 set, scanning from byte
    /// 56 and returning on the first hit. The first ten words lie 44 bytes apart and the last three
    /// sit at 524, 592 and 644. A new embedded field must get its offset added here, or its changes
    /// go unreported.
    /// </summary>
    internal static bool PumpChannelConfigIsChanged(CValidatedPumpChannelConfig* item)
    {
        if ((*(uint*)((byte*)item + 56) >> 3 & 1) != 0)
        {
            return true;
        }
        if ((*(uint*)((byte*)item + 100) >> 3 & 1) != 0)
        {
            return true;
        }
        if ((*(uint*)((byte*)item + 144) >> 3 & 1) != 0)
        {
            return true;
        }
        if ((*(uint*)((byte*)item + 188) >> 3 & 1) != 0)
        {
            return true;
        }
        if ((*(uint*)((byte*)item + 232) >> 3 & 1) != 0)
        {
            return true;
        }
        if ((*(uint*)((byte*)item + 276) >> 3 & 1) != 0)
        {
            return true;
        }
        if ((*(uint*)((byte*)item + 320) >> 3 & 1) != 0)
        {
            return true;
        }
        if ((*(uint*)((byte*)item + 364) >> 3 & 1) != 0)
        {
            return true;
        }
        if ((*(uint*)((byte*)item + 408) >> 3 & 1) != 0)
        {
            return true;
        }
        if ((*(uint*)((byte*)item + 452) >> 3 & 1) != 0)
        {
            return true;
        }
        if ((*(uint*)((byte*)item + 524) >> 3 & 1) != 0)
        {
            return true;
        }
        if ((*(uint*)((byte*)item + 592) >> 3 & 1) != 0)
        {
            return true;
        }
        return (*(uint*)((byte*)item + 644) >> 3 & 1) != 0;
    }



    /// <summary>
    /// Empty means the count word at byte 8 is zero.
    /// </summary>
    internal static bool ValidatedCounterIsEmpty(ValidatedCounter* item)
    {
        return (*(uint*)((byte*)item + 8) == 0) ? true : false;
    }

    internal static bool ValidatedCountHolderIsEmpty(ValidatedCountHolder* item)
    {
        return (*(uint*)((byte*)item + 8) == 0) ? true : false;
    }

    /// <summary>
    /// Entries are 12 bytes wide and start at the address stored in the container's first word, so
    /// position 3 yields that address plus 36. _Pos must lie inside the stored entries.
    /// </summary>
    internal static CIdFuelTank* FuelTankIdAt(StdContainerA* item, uint _Pos)
    {
        return (CIdFuelTank*)(_Pos * 12 + *(uint*)item);
    }

    /// <summary>
    /// Each record type keeps a two-bit flags word at its own offset (12, 8, 4 or 24 bytes in);
    /// Flag0 reads bit 0 and Flag1 reads bit 1.
    /// </summary>
    internal static bool FlaggedAFlag0(FlaggedA* item)
    {
        return (*(uint*)((byte*)item + 12) & 1) != 0;
    }

    internal static bool FlaggedAFlag1(FlaggedA* item)
    {
        return (*(uint*)((byte*)item + 12) >> 1 & 1) != 0;
    }

    internal static bool FlaggedBFlag0(FlaggedB* item)
    {
        return (*(uint*)((byte*)item + 8) & 1) != 0;
    }

    internal static bool FlaggedBFlag1(FlaggedB* item)
    {
        return (*(uint*)((byte*)item + 8) >> 1 & 1) != 0;
    }

    internal static bool FlaggedCFlag0(FlaggedC* item)
    {
        return (*(uint*)((byte*)item + 4) & 1) != 0;
    }

    internal static bool FlaggedCFlag1(FlaggedC* item)
    {
        return (*(uint*)((byte*)item + 4) >> 1 & 1) != 0;
    }

    internal static bool DoubleIntRecordBzcFlag0(DoubleIntRecordBzc* item)
    {
        return (*(uint*)((byte*)item + 24) & 1) != 0;
    }

    internal static bool DoubleIntRecordBzcFlag1(DoubleIntRecordBzc* item)
    {
        return (*(uint*)((byte*)item + 24) >> 1 & 1) != 0;
    }

    internal static bool DoubleIntRecordBzdFlag0(DoubleIntRecordBzd* item)
    {
        return (*(uint*)((byte*)item + 24) & 1) != 0;
    }

    internal static bool DoubleIntRecordBzdFlag1(DoubleIntRecordBzd* item)
    {
        return (*(uint*)((byte*)item + 24) >> 1 & 1) != 0;
    }

    internal static bool DisplayFlagsFlag0(DisplayFlags* item)
    {
        return (*(uint*)((byte*)item + 8) & 1) != 0;
    }

    internal static bool DisplayFlagsFlag1(DisplayFlags* item)
    {
        return (*(uint*)((byte*)item + 8) >> 1 & 1) != 0;
    }

    internal static bool ByteIntRecordBzfFlag0(ByteIntRecordBzf* item)
    {
        return (*(uint*)((byte*)item + 8) & 1) != 0;
    }

    internal static bool ByteIntRecordBzfFlag1(ByteIntRecordBzf* item)
    {
        return (*(uint*)((byte*)item + 8) >> 1 & 1) != 0;
    }

    internal static bool FlagHolderGFlag0(FlagHolderG* item)
    {
        return (*(uint*)((byte*)item + 24) & 1) != 0;
    }

    internal static bool FlagHolderGFlag1(FlagHolderG* item)
    {
        return (*(uint*)((byte*)item + 24) >> 1 & 1) != 0;
    }

    /// <summary>
    /// A handle, reference, index, id, key or code counts as set when its first word is nonzero, so
    /// a stored zero always reads as not set.
    /// </summary>
    internal static bool ValidatedHandle3IsSet(ValidatedHandle3* item)
    {
        return (*(uint*)item != 0) ? true : false;
    }

    internal static bool ValidatedRefIsSet(ValidatedRef* item)
    {
        return (*(uint*)item != 0) ? true : false;
    }

    internal static bool ValidatedRefDIsSet(ValidatedRefD* item)
    {
        return (*(uint*)item != 0) ? true : false;
    }

    internal static bool ValidatedIndexIsSet(ValidatedIndex* item)
    {
        return (*(uint*)item != 0) ? true : false;
    }

    internal static bool ValidatedIdIsSet(ValidatedId* item)
    {
        return (*(uint*)item != 0) ? true : false;
    }

    internal static bool ValidatedKeyIsSet(ValidatedKey* item)
    {
        return (*(uint*)item != 0) ? true : false;
    }

    internal static bool ValidatedRefEIsSet(ValidatedRefE* item)
    {
        return (*(uint*)item != 0) ? true : false;
    }

    internal static bool ValidatedCodeIsSet(ValidatedCode* item)
    {
        return (*(uint*)item != 0) ? true : false;
    }

    /// <summary>
    /// These readers take a pointer to the flags word itself rather than to the record holding it.
    /// </summary>
    internal static bool FlaggedAFlagsBit1(FlaggedA.CFlags* item)
    {
        return (*(uint*)item >> 1 & 1) != 0;
    }

    internal static bool FlaggedBFlagsBit0(FlaggedB.CFlags* item)
    {
        return (*(uint*)item & 1) != 0;
    }

    internal static bool FlaggedBFlagsBit1(FlaggedB.CFlags* item)
    {
        return (*(uint*)item >> 1 & 1) != 0;
    }

    internal static bool FlaggedCFlagsBit0(FlaggedC.CFlags* item)
    {
        return (*(uint*)item & 1) != 0;
    }

    internal static bool FlaggedCFlagsBit1(FlaggedC.CFlags* item)
    {
        return (*(uint*)item >> 1 & 1) != 0;
    }

    internal static bool DoubleIntRecordBzcFlagsBit0(DoubleIntRecordBzc.CFlags* item)
    {
        return (*(uint*)item & 1) != 0;
    }

    internal static bool DoubleIntRecordBzcFlagsBit1(DoubleIntRecordBzc.CFlags* item)
    {
        return (*(uint*)item >> 1 & 1) != 0;
    }

    internal static bool DoubleIntRecordBzdFlagsBit0(DoubleIntRecordBzd.CFlags* item)
    {
        return (*(uint*)item & 1) != 0;
    }

    internal static bool DoubleIntRecordBzdFlagsBit1(DoubleIntRecordBzd.CFlags* item)
    {
        return (*(uint*)item >> 1 & 1) != 0;
    }

    internal static bool DisplayFlagsFlagsBit0(DisplayFlags.CFlags* item)
    {
        return (*(uint*)item & 1) != 0;
    }

    internal static bool DisplayFlagsFlagsBit1(DisplayFlags.CFlags* item)
    {
        return (*(uint*)item >> 1 & 1) != 0;
    }

    internal static bool ByteIntRecordBzfFlagsBit0(ByteIntRecordBzf.CFlags* item)
    {
        return (*(uint*)item & 1) != 0;
    }

    internal static bool ByteIntRecordBzfFlagsBit1(ByteIntRecordBzf.CFlags* item)
    {
        return (*(uint*)item >> 1 & 1) != 0;
    }

    internal static bool FlagHolderGFlagsBit0(FlagHolderG.CFlags* item)
    {
        return (*(uint*)item & 1) != 0;
    }

    internal static bool FlagHolderGFlagsBit1(FlagHolderG.CFlags* item)
    {
        return (*(uint*)item >> 1 & 1) != 0;
    }

    /// <summary>
    /// The has-value byte sits at byte 4, after the 32-bit value. NullableUintValue returns the
    /// value word without checking this byte, so callers test HasValue first.
    /// </summary>
    internal static bool NullableBoolHasValue(NullableBool* item)
    {
        return *(byte*)((byte*)item + 4) != 0;
    }

    internal static uint NullableUintValue(Selsavio.GkMisc.MyNullableValueDefs.NullableUint* item)
    {
        return *(uint*)item;
    }

    internal static bool NullableUintHasValue(Selsavio.GkMisc.MyNullableValueDefs.NullableUint* item)
    {
        return *(byte*)((byte*)item + 4) != 0;
    }

    /// <summary>
    /// Same test as NullableUintHasValue.
    /// </summary>
    internal static bool NullableUintIsSet(Selsavio.GkMisc.MyNullableValueDefs.NullableUint* item)
    {
        return *(byte*)((byte*)item + 4) != 0;
    }

    /// <summary>
    /// Clears value and flags, then writes the primary kind into bits 1–13 and the secondary kind
    /// into bits 14–26. It uses x ^= ((v ^ x) &amp; mask), which replaces only the masked bits. A
    /// primary kind of 5 becomes 10 in the word, and any kind bits above the field width are
    /// dropped by the mask. Bit 0 stays clear, so the result reads as having no value.
    /// </summary>
    internal static FlagWord2* AssignValueWord(FlagWord2* item, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist)
    {
        *(uint*)item = 0u;
        *(uint*)((byte*)item + 4) = 0u;
        *(uint*)((byte*)item + 4) ^= (((uint)((int)PrimaryMeasureKind << 1) ^ *(uint*)((byte*)item + 4)) & 0x3FFE);
        *(uint*)((byte*)item + 4) ^= (((uint)((int)SecondaryMeasureKind << 14) ^ *(uint*)((byte*)item + 4)) & 0x7FFC000);
        return item;
    }

    /// <summary>
    /// Builds the same kind layout as AssignValueWord, then zeroes the value and clears bit 0, so
    /// the word stays invalid until SetValidityWordValue stores a value.
    /// </summary>
    internal static FlagWordRef* AssignValidityWord(FlagWordRef* item, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(uint*)item = 0u;
        *(uint*)((byte*)item + 4) = 0u;
        *(uint*)((byte*)item + 4) ^= (((uint)((int)PrimaryMeasureKind << 1) ^ *(uint*)((byte*)item + 4)) & 0x3FFE);
        *(uint*)((byte*)item + 4) ^= (((uint)((int)SecondaryMeasureKind << 14) ^ *(uint*)((byte*)item + 4)) & 0x7FFC000);
        *(uint*)item = 0u;
        *(uint*)((byte*)item + 4) &= 0xFFFFFFFEu;
        return item;
    }

    internal static BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind FuelNozzleIdMeasureKind()
    {
        return BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind.IdFuelNozzle;
    }

    /// <summary>
    /// Drops the value and the validity bit but keeps both kind fields, so the word can be filled
    /// again later.
    /// </summary>
    internal static FlagWordRef* ResetValidityWord(FlagWordRef* item)
    {
        *(uint*)item = 0u;
        *(uint*)((byte*)item + 4) &= 0xFFFFFFFEu;
        return item;
    }

    /// <summary>
    /// The shifts isolate bits 1–13, the primary kind. A zero value, a word with no primary kind,
    /// or a primary kind of 1001 resets the word to invalid; otherwise the value is stored and bit
    /// 0 is set. Setting 7 on a word whose primary kind is 0 therefore leaves it empty.
    /// </summary>
    internal static FlagWordRef* SetValidityWordValue(FlagWordRef* item, uint Val)
    {
        if (Val == 0 || (*(uint*)((byte*)item + 4) << 18 >> 19 == 0) || (*(uint*)((byte*)item + 4) << 18 >> 19 == 1001))
        {
            *(uint*)item = 0u;
            *(uint*)((byte*)item + 4) &= 0xFFFFFFFEu;
            return item;
        }
        *(uint*)item = Val;
        *(uint*)((byte*)item + 4) |= 1u;
        return item;
    }

    /// <summary>
    /// Nozzle ids share the validity word layout, so the generic setter applies unchanged.
    /// </summary>
    internal static void SetFuelNozzleIdValue(CIdFuelNozzle* item, uint Val)
    {
        _ = SetValidityWordValue((FlagWordRef*)item, Val);
    }

    /// <summary>
    /// Clears both words, writes the fixed 2212 pattern into the primary kind bits and clears the
    /// secondary kind bits. It then resets validity before storing Val. The kind must be written
    /// first, because SetValidityWordValue refuses any value while the primary kind is zero.
    /// </summary>
    internal static CIdFuelNozzle* AssignFuelNozzleId(CIdFuelNozzle* item, uint Val)
    {
        *(uint*)item = 0u;
        *(uint*)((byte*)item + 4) = 0u;
        *(uint*)((byte*)item + 4) &= 0xFFFFC8A5u;
        *(uint*)((byte*)item + 4) |= 2212u;
        *(uint*)((byte*)item + 4) &= 0xF8003FFFu;
        *(uint*)item = 0u;
        *(uint*)((byte*)item + 4) &= 0xFFFFFFFEu;
        _ = SetValidityWordValue((FlagWordRef*)item, Val);
        return item;
    }

    /// <summary>
    /// Extracts bits 1–15 of the first word; FuelTankFieldKind, MeasureKindsKind,
    /// FuelNozzleFieldKind and MeasureKindsPrimary repeat the same read.
    /// </summary>
    internal static uint MeasureKindHolderKind(MeasureKindHolder* item)
    {
        return *(uint*)item >> 1 & 0x7FFF;
    }

    internal static uint FuelTankFieldKind(FuelTankField* item)
    {
        return *(uint*)item >> 1 & 0x7FFF;
    }

    /// <summary>
    /// Valid needs both bit 0 of the flags word and a nonzero primary kind in bits 1–13; a word
    /// holding a value but no kind reports invalid.
    /// </summary>
    internal static bool FuelLevelMeterNodeIsValid(FuelLevelMeterNode* item)
    {
        uint flag = ((*(uint*)((byte*)item + 4) & 1) != 0 && (*(uint*)((byte*)item + 4) & 0x3FFEu) != 0) ? 0u : 1u;
        return (flag == 0) ? true : false;
    }

    internal static uint FuelLevelMeterLinkValue(FuelLevelMeterLink* item)
    {
        return *(uint*)item;
    }

    internal static uint FuelLevelMeterLinkRawValue(FuelLevelMeterLink* item)
    {
        return *(uint*)item;
    }

    /// <summary>
    /// Returns the stored value only when valid, so an invalid node reads as 0 whatever its value
    /// word holds.
    /// </summary>
    internal static uint FuelLevelMeterNodeValueOrZero(FuelLevelMeterNode* item)
    {
        return FuelLevelMeterNodeIsValid(item) ? (*(uint*)item) : 0u;
    }

    /// <summary>
    /// Exact negation of the validity test, applied to a link.
    /// </summary>
    internal static bool FuelLevelMeterLinkIsInvalid(FuelLevelMeterLink* item)
    {
        uint flag = ((*(uint*)((byte*)item + 4) & 1) != 0 && (*(uint*)((byte*)item + 4) & 0x3FFEu) != 0) ? 0u : 1u;
        return (flag != 0) ? true : false;
    }

    internal static bool FuelTankIdBitsIsValid(FuelTankIdBits* item)
    {
        uint flag = ((*(uint*)((byte*)item + 4) & 1) != 0 && (*(uint*)((byte*)item + 4) & 0x3FFEu) != 0) ? 0u : 1u;
        return (flag == 0) ? true : false;
    }

    internal static uint FuelTankLinkValue(FuelTankLink* item)
    {
        return *(uint*)item;
    }

    internal static uint FuelTankIdBitsValueOrZero(FuelTankIdBits* item)
    {
        return FuelTankIdBitsIsValid(item) ? (*(uint*)item) : 0u;
    }

    /// <summary>
    /// Returns true only for codes 202, 290 and 208; every other code, including negative ones,
    /// gives false.
    /// </summary>
    internal static bool IsVolumeMeasureKind(int MeasureKind)
    {
        switch (MeasureKind)
        {
            default:
                {
                    uint flag = 0u;
                    return (flag != 0) ? true : false;
                }
            case 202:
            case 290:
            case 208:
                {
                    uint flag = 1u;
                    return (flag != 0) ? true : false;
                }
        }
    }

    /// <summary>
    /// The shifts extract bits 5–17 of the word at byte 8 and test them against the same three
    /// codes as IsVolumeMeasureKind.
    /// </summary>
    internal static bool BasicKeyIsVolume(BasicDefinitions.BasicKey* item)
    {
        switch (*(uint*)((byte*)item + 8) << 14 >> 19)
        {
            default:
                {
                    uint flag = 0u;
                    return (flag != 0) ? true : false;
                }
            case 202:
            case 290:
            case 208:
                {
                    uint flag = 1u;
                    return (flag != 0) ? true : false;
                }
        }
    }

    /// <summary>
    /// True when msr reports true for the record, or when bits 5–17 of the word at byte 8 match
    /// none of the three volume codes.
    /// </summary>
    internal static bool IsNotFuelVolume(CFuelVolumeUnit* item)
    {
        return (msr((global::Selsavio.GkTypes.uu*)((CodeHolder*)item)) || (*(uint*)((byte*)item + 8) << 14 >> 19 != 202 && *(uint*)((byte*)item + 8) << 14 >> 19 != 290 && *(uint*)((byte*)item + 8) << 14 >> 19 != 208)) ? true : false;
    }

    internal static BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind LitreMeasureKind()
    {
        return BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind.Litre;
    }

    /// <summary>
    /// False only when IsNotFuelVolume is false and bits 5–17 of the word at byte 8, compared in
    /// place without shifting, equal 6464.
    /// </summary>
    internal static bool IsNotVolumeLitre(CVolumeLitre* item)
    {
        return (IsNotFuelVolume((CFuelVolumeUnit*)item) || (*(uint*)((byte*)item + 8) & 0x3FFE0u) != 6464u) ? true : false;
    }

    internal static uint MeasureKindsKind(MeasureKinds* item)
    {
        return *(uint*)item >> 1 & 0x7FFF;
    }

    internal static uint FuelNozzleFieldKind(FuelNozzleField* item)
    {
        return *(uint*)item >> 1 & 0x7FFF;
    }

    /// <summary>
    /// Each of these helpers returns a fixed constant, 1 or 2, and reads no state.
    /// </summary>
    internal static uint ValueTwoA()
    {
        return 2u;
    }

    internal static uint ValueOneB()
    {
        return 1u;
    }

    internal static uint ValueTwoB()
    {
        return 2u;
    }

    internal static uint ValueOneC()
    {
        return 1u;
    }

    internal static uint ValueTwoC()
    {
        return 2u;
    }

    internal static uint ValueOneD()
    {
        return 1u;
    }

    internal static uint ValueTwoD()
    {
        return 2u;
    }

    internal static uint ValueOneE()
    {
        return 1u;
    }

    internal static uint ValueTwoE()
    {
        return 2u;
    }

    internal static uint ValueOneF()
    {
        return 1u;
    }

    internal static uint ValueTwoF()
    {
        return 2u;
    }

    internal static uint ValueOneG()
    {
        return 1u;
    }

    internal static uint ValueTwoG()
    {
        return 2u;
    }

    internal static uint ValueOneH()
    {
        return 1u;
    }

    internal static uint ValueTwoH()
    {
        return 2u;
    }


    /// <summary>
    /// Copies the value word and the has-value byte and skips self-assignment; bytes past offset 4
    /// are not touched.
    /// </summary>
    internal static Selsavio.GkMisc.MyNullableValueDefs.NullableUint* AssignNullableUint(Selsavio.GkMisc.MyNullableValueDefs.NullableUint* target, Selsavio.GkMisc.MyNullableValueDefs.NullableUint* source)
    {
        if (source != target)
        {
            *(uint*)target = *(uint*)source;
            *(byte*)((byte*)target + 4) = *(byte*)((byte*)source + 4);
        }
        return target;
    }

    /// <summary>
    /// Same two-part copy as AssignNullableUint, applied to the boolean form.
    /// </summary>
    internal static NullableBool* AssignNullableBool(NullableBool* target, NullableBool* source)
    {
        if (source != target)
        {
            *(uint*)target = *(uint*)source;
            *(byte*)((byte*)target + 4) = *(byte*)((byte*)source + 4);
        }
        return target;
    }

    /// <summary>
    /// Two words match only when bits 16–22 and bits 23–29 are both equal; bits 0–15 and 30–31 are
    /// ignored. For example, 0x00010003 and 0x00010A05 match, while 0x00020003 and 0x00010003 do
    /// not.
    /// </summary>
    internal static bool IsSameMeasureKindClass(BasicDefinitions.BasicDefinitionFlags* target, MeasureKinds* source)
    {
        uint flag = *(uint*)source;
        uint num = *(uint*)target;
        return (((num ^ flag) & 0x7F0000u) == 0 && ((num ^ flag) & 0x3F800000u) == 0) ? true : false;
    }

    /// <summary>
    /// Clears only bit 0 and leaves the kind and class fields.
    /// </summary>
    internal static MeasureKinds* ResetMeasureKindsValid(MeasureKinds* item)
    {
        *(uint*)item &= 0xFFFFFFFEu;
        return item;
    }

    internal static uint MeasureKindsPrimary(MeasureKinds* item)
    {
        return *(uint*)item >> 1 & 0x7FFF;
    }

    /// <summary>
    /// A word counts as set only when bit 0 is on and bits 16–22 are nonzero; every other word is
    /// unset.
    /// </summary>
    internal static bool MeasureKindsIsUnset(MeasureKinds* item)
    {
        uint num = *(uint*)item;
        return ((num & 1u) != 0 && (num & 0x7F0000u) != 0) ? false : true;
    }

    /// <summary>
    /// When the classes match, bits 1–15 come from the source, and bit 0 becomes 1 only if the
    /// source is not unset. The target's class bits are left alone because they already equal the
    /// source's. When the classes differ, only the target's bit 0 is cleared and its kind stays.
    /// For example, source 0x00010005 onto target 0x00010002 gives 0x00010005.
    /// </summary>
    internal static MeasureKinds* AssignMeasureKinds(MeasureKinds* target, MeasureKinds* source)
    {
        if (source != target)
        {
            if (IsSameMeasureKindClass((BasicDefinitions.BasicDefinitionFlags*)target, source))
            {
                *(uint*)target ^= ((*(uint*)source ^ *(uint*)target) & 0xFFFEu);
                uint num = *(uint*)target;
                uint num2 = (!MeasureKindsIsUnset(source)) ? 1u : 0u;
                *(uint*)target = num ^ ((num ^ num2) & 0x1u);
            }
            else
            {
                *(uint*)target &= 0xFFFFFFFEu;
            }
        }
        return target;
    }

    /// <summary>
    /// Same steps as AssignMeasureKinds, with the field read through the MeasureKinds layout.
    /// </summary>
    internal static FuelNozzleField* AssignFuelNozzleField(FuelNozzleField* target, FuelNozzleField* source)
    {
        if (source != target)
        {
            MeasureKinds* sourceKinds = (MeasureKinds*)source;
            if (IsSameMeasureKindClass((BasicDefinitions.BasicDefinitionFlags*)target, sourceKinds))
            {
                *(uint*)target ^= ((*(uint*)source ^ *(uint*)target) & 0xFFFEu);
                uint num = *(uint*)target;
                uint num2 = (!MeasureKindsIsUnset((MeasureKinds*)source)) ? 1u : 0u;
                *(uint*)target = num ^ ((num ^ num2) & 0x1u);
            }
            else
            {
                *(uint*)target &= 0xFFFFFFFEu;
            }
        }
        return target;
    }
}
