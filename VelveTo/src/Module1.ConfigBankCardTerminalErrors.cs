/*
 * Packs measure kinds, values and flag bits into 32-bit words and reads them back, and frees or
 * zeroes small native containers. In the identifier records the first word holds the value and the
 * second word holds a flag in bit 0, the primary kind in bits 1-13 and the secondary kind in bits
 * 14-26. The numeric records pack everything into one word: a flag in bit 0, the value in bits
 * 1-15, the primary kind in bits 16-22 and the secondary kind in bits 23-29. Slot copies go
 * through AreSlotsEqual and IsSlotValid, so a value moves only between slots with the same kinds.
 * The Append routines forward each validated settings record to its Collect counterpart and return
 * the aggregator, so calls can be chained.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.Cfg.Configurator.Validated;
using static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras;
using Selsavio.TResultStuff;

internal partial class Module1
{




    internal static unsafe void ReleaseRange(VectorView* target, CIdModule* _First, CIdModule* _Last)
    {
    }


    /// <summary>
    /// Frees the storage at _Ptr through delete.
    /// </summary>
    internal static unsafe void Deallocate(NativeTraitsEpsilon* target, CIdModule* _Ptr, uint count)
    {
        Module1.delete(_Ptr);
    }


    /// <summary>
    /// The container's first word is its storage pointer, and the words at offsets 4 and 8 follow
    /// it. Zeroing all three afterwards leaves the container empty, so a second call finds a null
    /// first word and does not free the storage again.
    /// </summary>
    internal static unsafe void FreeContainer(VectorView* target)
    {
        if ((ulong)(*(int*)target) != 0L)
        {
            // OrphanConfigIterators is called on the container before its storage is deleted, while the pointer is
            // still valid.
            Module1.OrphanConfigIterators((_Container_base0*)target);
            Module1.delete((void*)(*(int*)target));
        }
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        *(int*)((nint)target + 8) = 0;
    }


    /// <summary>
    /// Does the same as FreeContainer: frees storage only when the first word is nonzero, then
    /// zeroes all three words.
    /// </summary>
    internal static unsafe void ResetContainer(VectorView* target)
    {
        if ((ulong)(*(int*)target) != 0L)
        {
            Module1.OrphanConfigIterators((_Container_base0*)target);
            Module1.delete((void*)(*(int*)target));
        }
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        *(int*)((nint)target + 8) = 0;
    }


    [SpecialName]
    internal static unsafe NativeTraitsEpsilon* CopyAllocator(NativeTraitsEpsilon* target, NativeTraitsEpsilon* source)
    {
        return target;
    }


    /// <summary>
    /// Sets the three words of a new vector to zero. Nothing is allocated at this point.
    /// </summary>
    internal static unsafe NativeVectorStorage* InitVectorWithAllocator(NativeVectorStorage* target, NativeTraitsEpsilon* _Al)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        *(int*)((nint)target + 8) = 0;
        return target;
    }


    internal static unsafe NativeTraitsEpsilon* GetAllocator(NativeTraitsEpsilon* target)
    {
        return target;
    }


    internal static unsafe void DestroyVector(NativeVectorStorage* target)
    {
    }


    /// <summary>
    /// Zeroes the pointer word and the two words after it, giving the empty state that
    /// FreeContainer and ResetContainer treat as nothing to free.
    /// </summary>
    internal static unsafe VectorView* InitContainer(VectorView* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        *(int*)((nint)target + 8) = 0;
        return target;
    }




    /// <summary>
    /// Zeroes the value word and the bit word, then writes the primary kind into bits 1-13 and the
    /// secondary kind into bits 14-26, with the flag in bit 0 left at 0. Each x ^= (new ^ x) &amp;
    /// mask step replaces only the masked bits. For example, primary 5 gives 10 in the bit word.
    /// Kind bits that fall outside the mask are dropped.
    /// </summary>
    internal static unsafe MeasureValue* SetMeasureKinds(MeasureValue* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        *(int*)((nint)target + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)target + 4)) & 0b11111111111110;
        *(int*)((nint)target + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)target + 4)) & 134201344;
        return target;
    }


    /// <summary>
    /// Packs the kinds the same way as SetMeasureKinds, then zeroes the value and clears bit 0. The
    /// result is a record that carries kinds but no value.
    /// </summary>
    internal static unsafe FlaggedUint* SetFlaggedMeasureKinds(FlaggedUint* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        *(int*)((nint)target + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)target + 4)) & 0b11111111111110;
        *(int*)((nint)target + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)target + 4)) & 134201344;
        *(int*)target = 0;
        *(int*)((nint)target + 4) &= -2;
        return target;
    }




    internal static unsafe void DestroyMeasureValue(MeasureValue* target)
    {
    }


    internal static unsafe void DestroyFlaggedUint(FlaggedUint* target)
    {
    }


    /// <summary>
    /// Copies *Val into the value word and leaves the flag and kind bits untouched, so the flag has
    /// to be set separately with SetMeasureFlag.
    /// </summary>
    internal static unsafe void SetMeasureValue(MeasureValue* target, uint* Val)
    {
        *(int*)target = *(int*)Val;
    }


    internal static unsafe void SetMeasureFlag(MeasureValue* target, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int bitValue;
        if (!fState)
        {
            bitValue = 0;
        }
        else
        {
            bitValue = 1;
        }
        // Only bit 0 of the second word changes, so the packed kinds are kept.
        int bit = bitValue;
        *(int*)((nint)target + 4) ^= (*(int*)((nint)target + 4) ^ bit) & 1;
    }


    /// <summary>
    /// Zeroes the value and clears bit 0. The kind bits stay as they are.
    /// </summary>
    internal static unsafe FlaggedUint* ClearFlaggedUint(FlaggedUint* target)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) &= -2;
        return target;
    }


    /// <summary>
    /// Stores a value only when Val is nonzero and the primary kind is neither 0 nor 1001. In every
    /// other case the value is zeroed and bit 0 cleared. For example, kind 1501 with Val 7 stores 7
    /// and sets bit 0, while Val 0 clears the record.
    /// </summary>
    internal static unsafe FlaggedUint* SetFlaggedValue(FlaggedUint* target, uint Val)
    {
        if (Val != 0U)
        {
            // Shifting left by 18 and then arithmetically right by 19 pulls out bits 1-13 as a
            // signed number, so a set bit 13 gives a negative kind.
            int kind = *(int*)((nint)target + 4) << 18 >> 19;
            if (kind != 0 && kind != 1001)
            {
                *(int*)target = (int)Val;
                *(int*)((nint)target + 4) |= 1;
                return target;
            }
        }
        *(int*)target = 0;
        *(int*)((nint)target + 4) &= -2;
        return target;
    }


    internal static unsafe void ResetModuleId(CIdModule* target)
    {
    }


    internal static unsafe void SetModuleIdValue(CIdModule* target, uint Val)
    {
        Module1.SetFlaggedValue((FlaggedUint*)target, Val);
    }


    /// <summary>
    /// Builds the record from zero, puts 1501 in the primary kind (3002 is 1501 shifted left once),
    /// clears the secondary kind bits 14-26, clears the value and flag, and only then applies Val.
    /// The kind must be in place before that last step, because SetFlaggedValue reads it to decide
    /// whether Val is kept.
    /// </summary>
    internal static unsafe CIdModule* InitModuleId(CIdModule* target, uint Val)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        *(int*)((nint)target + 4) = (*(int*)((nint)target + 4) & -13381 | 3002);
        *(int*)((nint)target + 4) &= -134201345;
        *(int*)target = 0;
        *(int*)((nint)target + 4) &= -2;
        Module1.SetFlaggedValue((FlaggedUint*)target, Val);
        return target;
    }


    /// <summary>
    /// Writes the address of Obj into the first word and returns target.
    /// </summary>
    internal static unsafe ValidatedObjRefA* SetValidatedObjRef(ValidatedObjRefA* target, ValidatedObjRefB* Obj)
    {
        *(int*)target = (int)Obj;
        return target;
    }


    internal static unsafe ValidatedPtrA* SetValidatedPtr(ValidatedPtrA* target, ValidatedPtrB* Obj)
    {
        *(int*)target = (int)Obj;
        return target;
    }


    internal static unsafe void DestroyNumTerminal(CNumBankCardTerminal* target)
    {
    }


    /// <summary>
    /// Keeps the low 15 bits of InitVal and places them in bits 1-15, leaving the flag and both
    /// kinds at 0. For example, 40000 becomes 7232, stored as 14464.
    /// </summary>
    internal static unsafe NumValue* InitNumValue(NumValue* target, ushort InitVal)
    {
        *(int*)target = ((InitVal & short.MaxValue) << 1);
        return target;
    }


    internal static unsafe BasicDefinitionFlags* InitNumShortValue(BasicDefinitionFlags* target)
    {
        *(int*)target = 0;
        return target;
    }


    internal static unsafe NumHandle* InitNumHandle(NumHandle* target)
    {
        *(int*)target = 0;
        return target;
    }


    internal static unsafe void SetNumPrecision(NumValue* target, int PrecisionValue, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecExist)
    {
    }


    /// <summary>
    /// Replaces bits 16-22 (mask 0x7F0000) with the low 7 bits of Value.
    /// </summary>
    internal static unsafe void SetNumPrimaryKind(NumValue* target, CGkTypesMesureKindsDefForNum.TMeasureKind Value)
    {
        *(int*)target ^= ((int)Value << 16 ^ *(int*)target) & 8323072;
    }


    /// <summary>
    /// Replaces bits 23-29 (mask 0x3F800000) with the low 7 bits of Value.
    /// </summary>
    internal static unsafe void SetNumSecondaryKind(NumValue* target, CGkTypesMesureKindsDefForNum.TMeasureKind Value)
    {
        *(int*)target ^= ((int)Value << 23 ^ *(int*)target) & 1065353216;
    }


    /// <summary>
    /// Packs the secondary kind above the primary kind and shifts both into bits 16-29, with the
    /// value and flag at 0. For example, primary 20 and secondary 3 give (3 &lt;&lt; 7 | 20)
    /// &lt;&lt; 16, which is 404 &lt;&lt; 16.
    /// </summary>
    internal static unsafe NumSpec* InitNumSpec(NumSpec* target, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | ((int)PrimaryMeasureKind & 127)) << 16;
        return target;
    }


    internal static unsafe NumKinds* InitNumKinds(NumKinds* target, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | ((int)PrimaryMeasureKind & 127)) << 16;
        return target;
    }


    /// <summary>
    /// Returns 20, the primary kind that InitNumTerminal writes.
    /// </summary>
    internal static CGkTypesMesureKindsDefForNum.TMeasureKind GetDefaultNumMeasureKind()
    {
        return (CGkTypesMesureKindsDefForNum.TMeasureKind)20;
    }


    internal static unsafe void DestroyNumValue(NumValue* target)
    {
    }


    internal static unsafe void DestroyNumShortValue(BasicDefinitionFlags* target)
    {
    }


    internal static unsafe void DestroyNumHandle(NumHandle* target)
    {
    }


    internal static unsafe void DestroyNumSpec(NumSpec* target)
    {
    }


    internal static unsafe void DestroyNumKinds(NumKinds* target)
    {
    }


    /// <summary>
    /// Moves the low 15 bits of *Val into bits 1-15 and leaves the flag and kinds unchanged. For
    /// example, *Val 9 gives 18 in those bits.
    /// </summary>
    internal static unsafe void SetNumValue(NumValue* target, uint* Val)
    {
        *(int*)target ^= (*(int*)Val << 1 ^ *(int*)target) & 65534;
    }


    internal static unsafe void SetNumShortValueBits(BasicDefinitionFlags* target, uint* Val)
    {
        *(int*)target ^= (*(int*)Val << 1 ^ *(int*)target) & 65534;
    }


    internal static unsafe void SetNumSpecValue(NumSpec* target, uint* Val)
    {
        *(int*)target ^= (*(int*)Val << 1 ^ *(int*)target) & 65534;
    }


    internal static unsafe void SetNumFlag(NumValue* target, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int bitValue;
        if (!fState)
        {
            bitValue = 0;
        }
        else
        {
            bitValue = 1;
        }
        // Only bit 0 of the word is replaced.
        int bit = bitValue;
        *(int*)target ^= (*(int*)target ^ bit) & 1;
    }


    internal static unsafe void SetNumSpecFlag(NumSpec* target, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int bitValue;
        if (!fState)
        {
            bitValue = 0;
        }
        else
        {
            bitValue = 1;
        }
        int bit = bitValue;
        *(int*)target ^= (*(int*)target ^ bit) & 1;
    }


    /// <summary>
    /// Masking with -65536 keeps bits 16-31, where the kinds are, and clears the value and flag
    /// bits 0-15.
    /// </summary>
    internal static unsafe NumKinds* ClearNumKinds(NumKinds* target)
    {
        *(int*)target &= -65536;
        return target;
    }


    /// <summary>
    /// Applies the same mask as ClearNumKinds: the kinds are kept and the value and flag are
    /// zeroed.
    /// </summary>
    internal static unsafe void ClearNumTerminal(CNumBankCardTerminal* target)
    {
        *(int*)target &= -65536;
    }


    internal static unsafe void ResetNumTerminal(CNumBankCardTerminal* target)
    {
    }


    /// <summary>
    /// Writes 20 &lt;&lt; 16, which puts kind 20 in bits 16-22 with the secondary kind, value and
    /// flag all 0.
    /// </summary>
    internal static unsafe CNumBankCardTerminal* InitNumTerminal(CNumBankCardTerminal* target)
    {
        *(int*)target = 20 << 16;
        return target;
    }


    internal static unsafe ValidatedPtrC* SetValidatedPtrC(ValidatedPtrC* target, ValidatedPtrD* Obj)
    {
        *(int*)target = (int)Obj;
        return target;
    }


    internal static uint GetDefaultUnitValue()
    {
        return 1U;
    }


    /// <summary>
    /// Reports bit 0 of the flags word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadFlagsEnabled(AliRecord.CFlags* target)
    {
        return (*(int*)target & 1) != 0;
    }


    /// <summary>
    /// Compares only the two kind fields of the second word. Two slots with the same kinds count as
    /// equal even when their values or flags differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreSlotsEqual(MeasureHeader* header, KeyRecord* slot)
    {
        int equal;
        int headerBits;
        int slotBits = *(int*)((nint)slot + 4);
        headerBits = *(int*)((nint)header + 4);
        if (((headerBits ^ slotBits) & 0b11111111111110) == 0 && ((headerBits ^ slotBits) & 134201344) == 0)
        {
            equal = 1;
        }
        else
        {
            equal = 0;
        }
        return equal != 0;
    }


    internal static unsafe KeyRecord* ClearSlotFlag(KeyRecord* target)
    {
        *(int*)((nint)target + 4) &= -2;
        return target;
    }


    internal static unsafe void SetSlotValue(KeyRecord* target, uint* Val)
    {
        *(int*)target = *(int*)Val;
    }


    internal static unsafe uint GetSlotValue(KeyRecord* target)
    {
        return (uint)(*(int*)target);
    }


    internal static unsafe void SetSlotFlag(KeyRecord* target, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int bitValue;
        if (!fState)
        {
            bitValue = 0;
        }
        else
        {
            bitValue = 1;
        }
        int bit = bitValue;
        *(int*)((nint)target + 4) ^= (*(int*)((nint)target + 4) ^ bit) & 1;
    }


    /// <summary>
    /// Returns false only when bit 0 is set and the primary kind is nonzero. Every other
    /// combination returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSlotValid(KeyRecord* target)
    {
        int result;
        int bits = *(int*)((nint)target + 4);
        if ((bits & 1) != 0 && ((bits & 0b11111111111110) == 0 ? 1 : 0) == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return result != 0;
    }


    /// <summary>
    /// Copying a slot onto itself changes nothing. When the kinds differ, only the target's bit 0
    /// is cleared and its value stays. When the kinds match, the value is copied and bit 0 is set
    /// to the negation of IsSlotValid(source).
    /// </summary>
    internal static unsafe KeyRecord* CopySlot(KeyRecord* target, KeyRecord* source)
    {
        if ((nint)source != (nint)target)
        {
            if (!Module1.AreSlotsEqual((MeasureHeader*)target, source))
            {
                *(int*)((nint)target + 4) &= -2;
            }
            else
            {
                *(int*)target = *(int*)source;
                int bit;
                // Because the kinds match, this makes the target's bit 0 equal to the source's bit
                // 0 while the primary kind is nonzero, and 0 when the primary kind is 0. For
                // example, source bit 1 with kind 1501 gives target bit 1.
                byte invalid = (byte)((!Module1.IsSlotValid(source)) ? 1 : 0);
                int bitValue;
                if (invalid == 0)
                {
                    bitValue = 0;
                }
                else
                {
                    bitValue = 1;
                }
                bit = bitValue;
                *(int*)((nint)target + 4) ^= (*(int*)((nint)target + 4) ^ bit) & 1;
            }
        }
        return target;
    }


    /// <summary>
    /// Reinterprets both pointers as KeyRecord and applies the same kind-checked copy.
    /// </summary>
    internal static unsafe OptionalValue* AssignSlotRef(OptionalValue* target, OptionalValue* source)
    {
        Module1.CopySlot((KeyRecord*)target, (KeyRecord*)source);
        return target;
    }


    internal static unsafe void DestroyIdTerminal(CIdBankCardTerminal* target)
    {
    }


    /// <summary>
    /// Copies terminal records through CopySlot, so the kind check applies here as well.
    /// </summary>
    internal static unsafe CIdBankCardTerminal* CopyIdTerminal(CIdBankCardTerminal* target, CIdBankCardTerminal* source)
    {
        Module1.CopySlot((KeyRecord*)target, (KeyRecord*)source);
        return target;
    }


    internal static unsafe void DestroyJobErrors(CErrorAggregator* aggregator, CIdJob* value)
    {
    }


    /// <summary>
    /// Returns the aggregator unchanged and records nothing.
    /// </summary>
    internal static unsafe CErrorAggregator* AppendJobError(CErrorAggregator* aggregator, CIdJob* value)
    {
        return aggregator;
    }


    internal static unsafe void DestroyResultErrors(CErrorAggregator* aggregator, CResultHelper* value)
    {
    }


    internal static unsafe CErrorAggregator* AppendResultError(CErrorAggregator* aggregator, CResultHelper* value)
    {
        return aggregator;
    }


    /// <summary>
    /// Each Append routine from here on hands its record to the Collect routine with the matching
    /// name and returns the aggregator, so several records can be gathered in one chained
    /// expression.
    /// </summary>
    internal static unsafe CErrorAggregator* AppendHalykConfigErrors(CErrorAggregator* aggregator, CValidatedHalykBankCardTerminalParamsConfig* value)
    {
        Module1.CollectHalykConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendAzryConfigErrors(CErrorAggregator* aggregator, CValidatedAzryBankCardTerminalParamsConfig* value)
    {
        Module1.CollectAzryConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendKaspiPayConfigErrors(CErrorAggregator* aggregator, CValidatedKaspiPayBankCardTerminalParamsConfig* value)
    {
        Module1.CollectKaspiPayConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendTinkoffSbpConfigErrors(CErrorAggregator* aggregator, CValidatedTinkoffSBPBankCardTerminalParamsConfig* value)
    {
        Module1.CollectTinkoffSbpConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendAlsErrors(CErrorAggregator* aggregator, ValidatedErrorSourceB* value)
    {
        Module1.CollectAlsErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendPetrolPlusConfigErrors(CErrorAggregator* aggregator, CValidatedPetrolPlusBankCardTerminalParamsConfig* value)
    {
        Module1.CollectPetrolPlusConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendTrposConfigErrors(CErrorAggregator* aggregator, CValidatedTrposBankCardTerminalParamsConfig* value)
    {
        Module1.CollectTrposConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendCbtConfigErrors(CErrorAggregator* aggregator, CValidatedCBTBankCardTerminalParamsConfig* value)
    {
        Module1.CollectCbtConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendFuelBusinessSberbankConfigErrors(CErrorAggregator* aggregator, CValidatedFuelBusinessSberbankBankCardTerminalParamsConfig* value)
    {
        Module1.CollectFuelBusinessSberbankConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendAmeErrors(CErrorAggregator* aggregator, ValidatedErrorSourceC* value)
    {
        Module1.CollectAmeErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendDushanbeCityConfigErrors(CErrorAggregator* aggregator, CValidatedDushanbeCityBankCardTerminalParamsConfig* value)
    {
        Module1.CollectDushanbeCityConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendPbfConfigErrors(CErrorAggregator* aggregator, CValidatedPBFBankCardTerminalParamsConfig* value)
    {
        Module1.CollectPbfConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendArcus2ConfigErrors(CErrorAggregator* aggregator, CValidatedArcus2BankCardTerminalParamsConfig* value)
    {
        Module1.CollectArcus2ConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendInpasConfigErrors(CErrorAggregator* aggregator, CValidatedInpasBankCardTerminalParamsConfig* value)
    {
        Module1.CollectInpasConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendAmpErrors(CErrorAggregator* aggregator, AmpSource* value)
    {
        Module1.CollectAmpErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendNorrodexMerchantApiConfigErrors(CErrorAggregator* aggregator, CValidatedNorrodexMerchantApiBankCardTerminalParamsConfig* value)
    {
        Module1.CollectNorrodexMerchantApiConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendAmuErrors(CErrorAggregator* aggregator, AmuSource* value)
    {
        Module1.CollectAmuErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendUnitellerConfigErrors(CErrorAggregator* aggregator, CValidatedUnitellerBankCardTerminalParamsConfig* value)
    {
        Module1.CollectUnitellerConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendAnaErrors(CErrorAggregator* aggregator, ValidatedAnaRecord* value)
    {
        Module1.CollectAnaErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendAnfErrors(CErrorAggregator* aggregator, RecordA* value)
    {
        Module1.CollectAnfErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendAhvErrors(CErrorAggregator* aggregator, AhvSource* value)
    {
        Module1.CollectAhvErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendSberConfigErrors(CErrorAggregator* aggregator, CValidatedSberBankCardTerminalParamsConfig* value)
    {
        Module1.CollectSberConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendAnkErrors(CErrorAggregator* aggregator, AnkSource* value)
    {
        Module1.CollectAnkErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendDemoConfigErrors(CErrorAggregator* aggregator, CValidatedDemoBankCardTerminalParamsConfig* value)
    {
        Module1.CollectDemoConfigErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendAkxErrors(CErrorAggregator* aggregator, ValidatedObjRefB* value)
    {
        Module1.CollectAkxErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendAlaErrors(CErrorAggregator* aggregator, ValidatedPtrB* value)
    {
        Module1.CollectAlaErrors(aggregator, value);
        return aggregator;
    }


    internal static unsafe CErrorAggregator* AppendAleErrors(CErrorAggregator* aggregator, ValidatedPtrD* value)
    {
        Module1.CollectAleErrors(aggregator, value);
        return aggregator;
    }




    /// <summary>
    /// Uses the larger of Rsrv and RsrvEx. For example, Rsrv 4 with RsrvEx 10 reserves 10, and when
    /// both are 0 nothing is grown.
    /// </summary>
    internal static unsafe void ReserveVectorAtLeast(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0U)
        {
            Module1.GrowVectorCapacity(_Vec, Rsrv);
        }
    }


    internal static unsafe CErrorAggregator* AppendAnpErrors(CErrorAggregator* aggregator, RecordB* value)
    {
        Module1.CollectAnpErrors(aggregator, value);
        return aggregator;
    }


    /// <summary>
    /// Returns 8.
    /// </summary>
    internal static uint GetFlagsRecordASize()
    {
        return 8U;
    }


    /// <summary>
    /// The record flag checks in this group all test bit 3 of a 32-bit word. For CFlags that word
    /// is at offset 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagsRecordAFlagSet(FlagsRecordA.CFlags* target)
    {
        return (byte)(((uint)(*(int*)target) >> 3) & 1U) != 0;
    }


    /// <summary>
    /// Tests bit 3 of the word at offset 8. IsValidatedPtrDFieldSet reads the same offset.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagsRecordAFieldSet(FlagsRecordA* target)
    {
        return (byte)(((uint)(*(int*)((nint)target + 8)) >> 3) & 1U) != 0;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValidatedPtrDFieldSet(ValidatedPtrD* Val)
    {
        return (byte)(((uint)(*(int*)((nint)Val + 8)) >> 3) & 1U) != 0;
    }


    internal static uint GetFlagsRecordBSize()
    {
        return 8U;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagsRecordBFlagSet(FlagsRecordB.CFlags* target)
    {
        return (byte)(((uint)(*(int*)target) >> 3) & 1U) != 0;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagsRecordBFieldSet(FlagsRecordB* target)
    {
        // The B and D record variants read bit 3 at offset 4.
        return (byte)(((uint)(*(int*)((nint)target + 4)) >> 3) & 1U) != 0;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValidatedPtrBFieldSet(ValidatedPtrB* Val)
    {
        return (byte)(((uint)(*(int*)((nint)Val + 4)) >> 3) & 1U) != 0;
    }


    internal static uint GetFlagsRecordCSize()
    {
        return 8U;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagsRecordCFlagSet(FlagsRecordC.CFlags* target)
    {
        return (byte)(((uint)(*(int*)target) >> 3) & 1U) != 0;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagsRecordCFieldSet(FlagsRecordC* target)
    {
        // The C record variants read bit 3 at offset 12.
        return (byte)(((uint)(*(int*)((nint)target + 12)) >> 3) & 1U) != 0;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValidatedObjRefBFieldSet(ValidatedObjRefB* Val)
    {
        return (byte)(((uint)(*(int*)((nint)Val + 12)) >> 3) & 1U) != 0;
    }


    internal static uint GetFlagsRecordDSize()
    {
        return 8U;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagsRecordDFlagSet(FlagsRecordD.CFlags* target)
    {
        return (byte)(((uint)(*(int*)target) >> 3) & 1U) != 0;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagsRecordDFieldSet(FlagsRecordD* target)
    {
        return (byte)(((uint)(*(int*)((nint)target + 4)) >> 3) & 1U) != 0;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValidatedErrorSourceIFieldSet(AnkSource* Val)
    {
        return (byte)(((uint)(*(int*)((nint)Val + 4)) >> 3) & 1U) != 0;
    }


    /// <summary>
    /// Returns bit 3 of the word at offset 4, giving true when it is 1 and false when it is 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDemoConfigFlagSet(CValidatedDemoBankCardTerminalParamsConfig* target)
    {
        int result;
        if ((byte)(((uint)(*(int*)((nint)target + 4)) >> 3) & 1U) == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return result != 0;
    }
}
