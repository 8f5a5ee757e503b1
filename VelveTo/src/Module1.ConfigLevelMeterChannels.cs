/*
 * Reads and writes fields packed into 32-bit words of native configurator structures through raw
 * pointer offsets, and keeps the three-word headers of two native arrays: one of 4-byte tax-system
 * slots and one of 12-byte channels. Packed numbers keep a filled flag in bit 0, a 15-bit value in
 * bits 1-15 and two 7-bit measurement kinds in bits 16-22 and 23-29. The two-word FlagWordV form
 * keeps the value in its first word, and the flag plus two 13-bit kinds in its second. The Assign
 * helpers copy a value only when both sides carry the same kinds; otherwise they just clear the
 * target's flag. Array headers must be zeroed by an Init call before Dispose or Reset, since those
 * free the buffer whenever the first word is nonzero, and pointers are stored and read as 32-bit
 * ints throughout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{


    /// <summary>
    /// True when the 32-bit word at byte offset 8 of the slot is zero; IsTrailerUnset applies the
    /// same test to ValidatedSlotF.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHeaderUnset(Selsavio.Cfg.Configurator.Validated.ValidatedSlotA* self)
    {
        return *(int*)((nint)self + 8) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTrailerUnset(Selsavio.Cfg.Configurator.Validated.ValidatedSlotF* self)
    {
        return *(int*)((nint)self + 8) == 0;
    }

    /// <summary>
    /// Returns the address of element _Pos by adding _Pos * 12 to the begin pointer held in the
    /// first word, so elements are 12 bytes, matching ChannelVectorSize. No bounds check is made,
    /// so _Pos must stay below ChannelVectorSize. Example: begin 0x1000 and _Pos 2 give 0x1018.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdLmChannel* ChannelAt(std.ChannelVector* self, uint _Pos)
    {
        return (Selsavio.GkTypes.CIdLmChannel*)(*(int*)self + (int)(_Pos * 12));
    }

    /// <summary>
    /// Zeroes the begin, last and third words so the header is empty. PointerVectorSize then
    /// returns 0, and Dispose or Reset skip the free because the first word is zero.
    /// </summary>
    internal static unsafe std.PointerVector* InitPointerVector(std.PointerVector* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Releases the buffer only when the begin word is nonzero, first calling OrphanConfigIterators on the header
    /// and then delete on the buffer. It always zeroes all three words afterwards, so a second call
    /// finds an empty header and frees nothing.
    /// </summary>
    internal static unsafe void DisposePointerVector(std.PointerVector* self)
    {
        if (*(int*)self != 0)
        {
            OrphanConfigIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Element count is the byte distance from begin (first word) to last (second word) shifted
    /// right by 2, since each slot is 4 bytes. Example: begin 0x2000 and last 0x2010 give 16
    /// &gt;&gt; 2 = 4.
    /// </summary>
    internal static unsafe uint PointerVectorSize(std.PointerVector* self)
    {
        return (uint)(*(int*)((nint)self + 4) - *(int*)self) >> 2;
    }

    /// <summary>
    /// Returns the address of slot _Pos, begin + _Pos * 4, typed as a TTaxSystem pointer. The
    /// caller must keep _Pos below PointerVectorSize, as no check is made.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.TTaxSystem* TaxSystemAt(std.PointerVector* self, uint _Pos)
    {
        return (Selsavio.Cfg.Configurator.Validated.TTaxSystem*)(*(int*)self + (int)(_Pos * 4));
    }

    /// <summary>
    /// Bit 0 of the word at offset 4 is the primary flag and bit 1 the secondary flag. The L, N and
    /// O pairs read offset 4, M and Q read offset 8, and P reads offset 12.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPrimaryFlagL(Selsavio.GkTypes.FlagWordL* self)
    {
        return (*(int*)((nint)self + 4) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSecondaryFlagL(Selsavio.GkTypes.FlagWordL* self)
    {
        return (*(int*)((nint)self + 4) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPrimaryFlagM(Selsavio.GkTypes.FlagWordM* self)
    {
        return (*(int*)((nint)self + 8) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSecondaryFlagM(Selsavio.GkTypes.FlagWordM* self)
    {
        return (*(int*)((nint)self + 8) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPrimaryFlagN(Selsavio.GkTypes.FlagWordN* self)
    {
        return (*(int*)((nint)self + 4) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSecondaryFlagN(Selsavio.GkTypes.FlagWordN* self)
    {
        return (*(int*)((nint)self + 4) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPrimaryFlagO(Selsavio.GkTypes.FlagWordO* self)
    {
        return (*(int*)((nint)self + 4) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSecondaryFlagO(Selsavio.GkTypes.FlagWordO* self)
    {
        return (*(int*)((nint)self + 4) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPrimaryFlagP(Selsavio.GkTypes.FlagWordP* self)
    {
        return (*(int*)((nint)self + 12) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSecondaryFlagP(Selsavio.GkTypes.FlagWordP* self)
    {
        return (*(int*)((nint)self + 12) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPrimaryFlagQ(Selsavio.GkTypes.FlagWordQ* self)
    {
        return (*(int*)((nint)self + 8) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSecondaryFlagQ(Selsavio.GkTypes.FlagWordQ* self)
    {
        return (*(int*)((nint)self + 8) >> 1 & 1) != 0;
    }

    /// <summary>
    /// True only when the first word is nonzero. For slot H that word is the pointer stored by
    /// SetValidatedSlotObject, so a non-null store makes it report set. Slots C, D, E and G use the
    /// same test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValidatedSlotBSet(Selsavio.Cfg.Configurator.Validated.ValidatedSlotB* self)
    {
        int result;
        if (*(int*)self != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValidatedSlotCSet(Selsavio.Cfg.Configurator.Validated.ValidatedSlotC* self)
    {
        int result;
        if (*(int*)self != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValidatedSlotDSet(Selsavio.Cfg.Configurator.Validated.ValidatedSlotD* self)
    {
        int result;
        if (*(int*)self != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValidatedSlotESet(Selsavio.Cfg.Configurator.Validated.ValidatedSlotE* self)
    {
        int result;
        if (*(int*)self != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValidatedSlotGSet(Selsavio.Cfg.Configurator.Validated.ValidatedSlotG* self)
    {
        int result;
        if (*(int*)self != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValidatedSlotHSet(Selsavio.Cfg.Configurator.Validated.ValidatedSlotH* self)
    {
        int result;
        if (*(int*)self != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Same steps as DisposePointerVector: it frees only a non-null buffer, then leaves the header
    /// empty and reusable, so repeated calls free nothing.
    /// </summary>
    internal static unsafe void ResetPointerVector(std.PointerVector* self)
    {
        if (*(int*)self != 0)
        {
            OrphanConfigIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Produces an empty three-word header; the _Al argument is not read.
    /// </summary>
    internal static unsafe std.PointerVectorProxy* InitVectorProxy(std.PointerVectorProxy* self, std.NativePairSix* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Has no body, so nothing is released here; buffers are passed to delete only by the Dispose,
    /// Reset and Deallocate helpers.
    /// </summary>
    internal static unsafe void DestroyVectorProxy(std.PointerVectorProxy* self)
    {
    }

    /// <summary>
    /// Returns self without touching memory; the copy overload below ignores other in the same way.
    /// </summary>
    internal static unsafe std.NativePairSix* InitNativePairSix(std.NativePairSix* self)
    {
        return self;
    }

    [SpecialName]
    internal static unsafe std.NativePairSix* InitNativePairSix(std.NativePairSix* self, std.NativePairSix* other)
    {
        return self;
    }

    /// <summary>
    /// The CFlags forms test bit 0 (primary) or bit 1 (secondary) of their own first word, not of a
    /// word inside the enclosing structure.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPrimaryCFlagL(Selsavio.GkTypes.FlagWordL.CFlags* self)
    {
        return (*(int*)self & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSecondaryCFlagL(Selsavio.GkTypes.FlagWordL.CFlags* self)
    {
        return (*(int*)self >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPrimaryCFlagM(Selsavio.GkTypes.FlagWordM.CFlags* self)
    {
        return (*(int*)self & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSecondaryCFlagM(Selsavio.GkTypes.FlagWordM.CFlags* self)
    {
        return (*(int*)self >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPrimaryCFlagN(Selsavio.GkTypes.FlagWordN.CFlags* self)
    {
        return (*(int*)self & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSecondaryCFlagN(Selsavio.GkTypes.FlagWordN.CFlags* self)
    {
        return (*(int*)self >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPrimaryCFlagO(Selsavio.GkTypes.FlagWordO.CFlags* self)
    {
        return (*(int*)self & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSecondaryCFlagO(Selsavio.GkTypes.FlagWordO.CFlags* self)
    {
        return (*(int*)self >> 1 & 1) != 0;
    }

    /// <summary>
    /// Reads bit 1 of P's CFlags word; the matching bit 0 test is IsPrimaryFlagP further down.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSecondaryCFlagP(Selsavio.GkTypes.FlagWordP.CFlags* self)
    {
        return (*(int*)self >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPrimaryCFlagQ(Selsavio.GkTypes.FlagWordQ.CFlags* self)
    {
        return (*(int*)self & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSecondaryCFlagQ(Selsavio.GkTypes.FlagWordQ.CFlags* self)
    {
        return (*(int*)self >> 1 & 1) != 0;
    }

    /// <summary>
    /// Has no body, so the header is left as is and no elements are built from the range.
    /// </summary>
    internal static unsafe void InitPointerRange(std.PointerVector* self, Selsavio.Cfg.Configurator.Validated.TTaxSystem* _First, Selsavio.Cfg.Configurator.Validated.TTaxSystem* _Last)
    {
    }

    /// <summary>
    /// Hands the whole block to delete; count is not read.
    /// </summary>
    internal static unsafe void DeallocatePointerBuffer(std.NativePairSix* self, Selsavio.Cfg.Configurator.Validated.TTaxSystem* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Empty, so slots in the range are left untouched; the tag overload below is empty too.
    /// </summary>
    internal static unsafe void DestroyPointerRange(Selsavio.Cfg.Configurator.Validated.TTaxSystem* _First, Selsavio.Cfg.Configurator.Validated.TTaxSystem* _Last, std.NativePairSix* _Al)
    {
    }

    /// <summary>
    /// Returns a default value of the tag type taken by the four-argument DestroyPointerRange
    /// overload.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag PointerRangeTag(Selsavio.Cfg.Configurator.Validated.TTaxSystem* first, Selsavio.Cfg.Configurator.Validated.TTaxSystem* last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyPointerRange(Selsavio.Cfg.Configurator.Validated.TTaxSystem* _First, Selsavio.Cfg.Configurator.Validated.TTaxSystem* _Last, std.NativePairSix* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Extracts the 15-bit value from bits 1-15: it shifts past the flag bit, then masks with
    /// 32767. Example: word 0x000C000B gives 0xB &gt;&gt; 1 = 5. PackedIdCode, PackedNumberBCode,
    /// PackedNumberXCode and the CodeB variants apply the identical formula to their types.
    /// </summary>
    internal static unsafe uint PackedNumberCode(Selsavio.GkTypes.PackedNumber* self)
    {
        return (uint)(*(int*)self >> 1 & 32767);
    }

    internal static unsafe uint PackedIdCode(Selsavio.GkTypes.NumericFlagField* self)
    {
        return (uint)(*(int*)self >> 1 & 32767);
    }

    /// <summary>
    /// Returns true when bit 0 of the word at offset 4 is set and bits 1-13 (the primary kind) are
    /// nonzero, so a true result means a present number: the opposite sense of IsFlagWordVEmpty.
    /// Example: second word 0x19 (flag set, kind 12) gives true; 0x18 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOptionalNumberEmpty(Selsavio.GkTypes.LmChannelNode* self)
    {
        int result;
        int bits = *(int*)((nint)self + 4);
        if ((bits & 1) != 0 && (bits & 16382) != 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result == 0;
    }

    /// <summary>
    /// Returns the first word, which holds the value of a two-word FlagWordV; FlagWordVValue does
    /// the same.
    /// </summary>
    internal static unsafe uint OptionalValue(Selsavio.GkTypes.FlagWordV* self)
    {
        return (uint)(*(int*)self);
    }

    /// <summary>
    /// Returns the first word only when IsOptionalNumberEmpty reports true, that is when the flag
    /// is set and the primary kind is nonzero; otherwise it returns 0. Example: words {40, 0x19}
    /// give 40, and words {40, 0x18} give 0.
    /// </summary>
    internal static unsafe uint OptionalNumberOrZero(Selsavio.GkTypes.LmChannelNode* self)
    {
        int result;
        if (IsOptionalNumberEmpty(self))
        {
            result = *(int*)self;
        }
        else
        {
            result = 0;
        }
        return (uint)result;
    }

    internal static unsafe uint PackedNumberBCode(Selsavio.GkTypes.PackedNumberB* self)
    {
        return (uint)(*(int*)self >> 1 & 32767);
    }

    internal static unsafe uint PackedNumberXCode(Selsavio.GkTypes.FuelBitField* self)
    {
        return (uint)(*(int*)self >> 1 & 32767);
    }

    /// <summary>
    /// Returns a fixed 2 and reads no state; each DefaultKind helper returns a fixed 1 or 2.
    /// </summary>
    internal static uint DefaultKind2A()
    {
        return 2;
    }

    internal static uint DefaultKind1A()
    {
        return 1;
    }

    internal static uint DefaultKind2B()
    {
        return 2;
    }

    internal static uint DefaultKind2C()
    {
        return 2;
    }

    internal static uint DefaultKind1B()
    {
        return 1;
    }

    internal static uint DefaultKind2D()
    {
        return 2;
    }

    internal static uint DefaultKind1C()
    {
        return 1;
    }

    internal static uint DefaultKind2E()
    {
        return 2;
    }

    internal static uint DefaultKind1D()
    {
        return 1;
    }

    internal static uint DefaultKind2F()
    {
        return 2;
    }

    internal static uint DefaultKind1E()
    {
        return 1;
    }

    /// <summary>
    /// Compares bits 16-22 (mask 8323072, primary kind) and bits 23-29 (mask 1065353216, secondary
    /// kind) of the two first words, the places SetFuelMeasureKinds writes. The result is true only
    /// when both kinds match. Value and flag bits are ignored, so numbers with different values can
    /// still be comparable.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreNumbersComparable(Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags* target, Selsavio.GkTypes.PackedNumber* source)
    {
        int result;
        int sourceBits = *(int*)source;
        int targetBits = *(int*)target;
        if (((targetBits ^ sourceBits) & 8323072) == 0 && ((targetBits ^ sourceBits) & 1065353216) == 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Clears only bit 0, the filled flag; value and kinds stay.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.PackedNumber* ClearPackedNumberFlag(Selsavio.GkTypes.PackedNumber* self)
    {
        *(int*)self = *(int*)self & unchecked((int)4294967294u);
        return self;
    }

    internal static unsafe uint PackedNumberCodeB(Selsavio.GkTypes.PackedNumber* self)
    {
        return (uint)(*(int*)self >> 1 & 32767);
    }

    /// <summary>
    /// True unless bit 0 is set and the primary kind in bits 16-22 is nonzero, so a set flag with
    /// kind 0 still counts as empty. Example: 0x000C000B gives false, and 0x0000000B gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPackedNumberEmpty(Selsavio.GkTypes.PackedNumber* self)
    {
        int result;
        uint bits = (uint)(*(int*)self);
        if ((bits & 1) != 0 && (bits & 8323072) != 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Self-assignment leaves the target as is. If the kinds differ, only the target's flag bit is
    /// cleared, and its value and kinds stay. If they match, bits 1-15 of the source replace the
    /// target's while the target keeps its own bits 16-31, and then bit 0 is set to whether the
    /// source counts as filled.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.PackedNumber* AssignPackedNumber(Selsavio.GkTypes.PackedNumber* target, Selsavio.GkTypes.PackedNumber* source)
    {
        if (unchecked((nint)source != (nint)target))
        {
            if (!AreNumbersComparable((Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)target, source))
            {
                *(int*)target = *(int*)target & unchecked((int)4294967294u);
            }
            else
            {
                *(int*)target = *(int*)target ^ (*(int*)source ^ *(int*)target) & 65534;
                // Bit 0 is forced to filledBit through XOR: ((bits ^ filledBit) & 1) ^ bits flips
                // bit 0 only when it differs. Example: target 0x000C0000 and source 0x000C000B
                // give 0x000C000A after the copy, then bit 0 becomes 1, yielding 0x000C000B.
                uint bits = (uint)(*(int*)target);
                int filledBit = ((!IsPackedNumberEmpty(source)) ? 1 : 0);
                *(int*)target = (((int)bits ^ filledBit) & 1) ^ (int)bits;
            }
        }
        return target;
    }

    /// <summary>
    /// Same rules as AssignPackedNumber, applied to the first word of a NumericFlagField.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.NumericFlagField* AssignPackedId(Selsavio.GkTypes.NumericFlagField* target, Selsavio.GkTypes.NumericFlagField* source)
    {
        if (unchecked((nint)source != (nint)target))
        {
            if (!AreNumbersComparable((Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)target, (Selsavio.GkTypes.PackedNumber*)source))
            {
                *(int*)target = *(int*)target & unchecked((int)4294967294u);
            }
            else
            {
                *(int*)target = *(int*)target ^ (*(int*)source ^ *(int*)target) & 65534;
                uint bits = (uint)(*(int*)target);
                int filledBit = ((!IsPackedNumberEmpty((Selsavio.GkTypes.PackedNumber*)source)) ? 1 : 0);
                *(int*)target = (((int)bits ^ filledBit) & 1) ^ (int)bits;
            }
        }
        return target;
    }

    /// <summary>
    /// Same rules as AssignPackedNumber on the level meter's first word. A meter from
    /// InitLevelMeterDefault carries primary kind 12 and secondary kind 0, so it takes values only
    /// from sources with those kinds.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFuelLevelMeter* AssignLevelMeter(Selsavio.GkTypes.CNumFuelLevelMeter* target, Selsavio.GkTypes.CNumFuelLevelMeter* source)
    {
        if (unchecked((nint)source != (nint)target))
        {
            if (!AreNumbersComparable((Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)target, (Selsavio.GkTypes.PackedNumber*)source))
            {
                *(int*)target = *(int*)target & unchecked((int)4294967294u);
            }
            else
            {
                *(int*)target = *(int*)target ^ (*(int*)source ^ *(int*)target) & 65534;
                uint bits = (uint)(*(int*)target);
                int filledBit = ((!IsPackedNumberEmpty((Selsavio.GkTypes.PackedNumber*)source)) ? 1 : 0);
                *(int*)target = (((int)bits ^ filledBit) & 1) ^ (int)bits;
            }
        }
        return target;
    }

    /// <summary>
    /// Identical bit test to AreNumbersComparable, used for PackedNumberB and the types cast to it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreNumbersComparableB(Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags* target, Selsavio.GkTypes.PackedNumberB* source)
    {
        int result;
        int sourceBits = *(int*)source;
        int targetBits = *(int*)target;
        if (((targetBits ^ sourceBits) & 8323072) == 0 && ((targetBits ^ sourceBits) & 1065353216) == 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    internal static unsafe Selsavio.GkTypes.PackedNumberB* ClearPackedNumberBFlag(Selsavio.GkTypes.PackedNumberB* self)
    {
        *(int*)self = *(int*)self & unchecked((int)4294967294u);
        return self;
    }

    internal static unsafe uint PackedNumberBCodeB(Selsavio.GkTypes.PackedNumberB* self)
    {
        return (uint)(*(int*)self >> 1 & 32767);
    }

    /// <summary>
    /// Same empty rule as IsPackedNumberEmpty: a number counts as filled only when flag bit 0 is
    /// set and kind bits 16-22 are nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPackedNumberBEmpty(Selsavio.GkTypes.PackedNumberB* self)
    {
        int result;
        uint bits = (uint)(*(int*)self);
        if ((bits & 1) != 0 && (bits & 8323072) != 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Same copy rules as AssignPackedNumber; AssignPackedNumberX and AssignNumFuelKind repeat them
    /// on FuelBitField and CNumFuelKind through the B helpers.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.PackedNumberB* AssignPackedNumberB(Selsavio.GkTypes.PackedNumberB* target, Selsavio.GkTypes.PackedNumberB* source)
    {
        if (unchecked((nint)source != (nint)target))
        {
            if (!AreNumbersComparableB((Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)target, source))
            {
                *(int*)target = *(int*)target & unchecked((int)4294967294u);
            }
            else
            {
                *(int*)target = *(int*)target ^ (*(int*)source ^ *(int*)target) & 65534;
                uint bits = (uint)(*(int*)target);
                int filledBit = ((!IsPackedNumberBEmpty(source)) ? 1 : 0);
                *(int*)target = (((int)bits ^ filledBit) & 1) ^ (int)bits;
            }
        }
        return target;
    }

    internal static unsafe Selsavio.GkTypes.FuelBitField* AssignPackedNumberX(Selsavio.GkTypes.FuelBitField* target, Selsavio.GkTypes.FuelBitField* source)
    {
        if (unchecked((nint)source != (nint)target))
        {
            if (!AreNumbersComparableB((Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)target, (Selsavio.GkTypes.PackedNumberB*)source))
            {
                *(int*)target = *(int*)target & unchecked((int)4294967294u);
            }
            else
            {
                *(int*)target = *(int*)target ^ (*(int*)source ^ *(int*)target) & 65534;
                uint bits = (uint)(*(int*)target);
                int filledBit = ((!IsPackedNumberBEmpty((Selsavio.GkTypes.PackedNumberB*)source)) ? 1 : 0);
                *(int*)target = (((int)bits ^ filledBit) & 1) ^ (int)bits;
            }
        }
        return target;
    }


    internal static uint DefaultKind1F()
    {
        return 1;
    }

    /// <summary>
    /// Bit 0 of P's CFlags word, the primary counterpart of HasSecondaryCFlagP.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPrimaryFlagP(Selsavio.GkTypes.FlagWordP.CFlags* self)
    {
        return (*(int*)self & 1) != 0;
    }

    /// <summary>
    /// Compares the second words (offset 4): bits 1-13 (mask 16382, primary kind) and bits 14-26
    /// (mask 134201344, secondary kind), as laid out by InitIdFlagsFromMeasures. The result is true
    /// only when both kinds match; the value word and the flag bit are ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreFlagWordsComparable(Selsavio.GkTypes.BasicDefinitions.MeasureHeader* target, Selsavio.GkTypes.FlagWordV* source)
    {
        int result;
        int sourceBits = *(int*)((nint)source + 4);
        int targetBits = *(int*)((nint)target + 4);
        if (((targetBits ^ sourceBits) & 16382) == 0 && ((targetBits ^ sourceBits) & 134201344) == 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Clears bit 0 of the second word, the filled flag; the value word and the kinds stay.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagWordV* ClearFlagWordV(Selsavio.GkTypes.FlagWordV* self)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & unchecked((int)4294967294u);
        return self;
    }

    internal static unsafe uint FlagWordVValue(Selsavio.GkTypes.FlagWordV* self)
    {
        return (uint)(*(int*)self);
    }

    /// <summary>
    /// True unless bit 0 of the second word is set and the primary kind in bits 1-13 is nonzero.
    /// Example: second word 0x19 gives false, while 0x18 or 0x01 gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagWordVEmpty(Selsavio.GkTypes.FlagWordV* self)
    {
        int result;
        int bits = *(int*)((nint)self + 4);
        if ((bits & 1) != 0 && (bits & 16382) != 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Self-assignment changes nothing. With differing kinds, only the target's flag is cleared.
    /// With matching kinds, the whole first (value) word is copied, not a masked part. Bit 0 of the
    /// target's second word is then set to 1 when the source counts as filled and to 0 otherwise,
    /// and the target's kinds are kept.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagWordV* AssignFlagWordV(Selsavio.GkTypes.FlagWordV* target, Selsavio.GkTypes.FlagWordV* source)
    {
        if (unchecked((nint)source != (nint)target))
        {
            if (!AreFlagWordsComparable((Selsavio.GkTypes.BasicDefinitions.MeasureHeader*)target, source))
            {
                *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & unchecked((int)4294967294u);
            }
            else
            {
                *(int*)target = *(int*)source;
                byte filled = (byte)((!IsFlagWordVEmpty(source)) ? 1 : 0);
                int bit;
                if (unchecked((nint)filled == 0))
                {
                    bit = 0;
                }
                else
                {
                    bit = 1;
                }
                // The XOR-and-mask that follows changes bit 0 alone, leaving the kind bits of the
                // second word intact.
                int filledBit = bit;
                *(int*)((nint)target + 4) = *(int*)((nint)target + 4) ^ (*(int*)((nint)target + 4) ^ filledBit) & 1;
            }
        }
        return target;
    }

    /// <summary>
    /// Same rules as AssignFlagWordV applied to a LmChannelNode; AssignChannelFlags repeats them
    /// for a CIdLmChannel.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.LmChannelNode* AssignOptionalNumber(Selsavio.GkTypes.LmChannelNode* target, Selsavio.GkTypes.LmChannelNode* source)
    {
        if (unchecked((nint)source != (nint)target))
        {
            if (!AreFlagWordsComparable((Selsavio.GkTypes.BasicDefinitions.MeasureHeader*)target, (Selsavio.GkTypes.FlagWordV*)source))
            {
                *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & unchecked((int)4294967294u);
            }
            else
            {
                *(int*)target = *(int*)source;
                int filledBit;
                byte filled = (byte)((!IsFlagWordVEmpty((Selsavio.GkTypes.FlagWordV*)source)) ? 1 : 0);
                int bit;
                if (unchecked((nint)filled == 0))
                {
                    bit = 0;
                }
                else
                {
                    bit = 1;
                }
                filledBit = bit;
                *(int*)((nint)target + 4) = *(int*)((nint)target + 4) ^ (*(int*)((nint)target + 4) ^ filledBit) & 1;
            }
        }
        return target;
    }

    internal static unsafe Selsavio.GkTypes.CIdLmChannel* AssignChannelFlags(Selsavio.GkTypes.CIdLmChannel* target, Selsavio.GkTypes.CIdLmChannel* source)
    {
        if (unchecked((nint)source != (nint)target))
        {
            if (!AreFlagWordsComparable((Selsavio.GkTypes.BasicDefinitions.MeasureHeader*)target, (Selsavio.GkTypes.FlagWordV*)source))
            {
                *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & unchecked((int)4294967294u);
            }
            else
            {
                *(int*)target = *(int*)source;
                int filledBit;
                byte filled = (byte)((!IsFlagWordVEmpty((Selsavio.GkTypes.FlagWordV*)source)) ? 1 : 0);
                int bit;
                if (unchecked((nint)filled == 0))
                {
                    bit = 0;
                }
                else
                {
                    bit = 1;
                }
                filledBit = bit;
                *(int*)((nint)target + 4) = *(int*)((nint)target + 4) ^ (*(int*)((nint)target + 4) ^ filledBit) & 1;
            }
        }
        return target;
    }

    /// <summary>
    /// Count is the byte distance from begin to last divided by 12, the element size ChannelAt
    /// uses. Example: 0x1000 to 0x1024 is 36 bytes, so 3 channels.
    /// </summary>
    internal static unsafe uint ChannelVectorSize(std.ChannelVector* self)
    {
        return (uint)(*(int*)((nint)self + 4) - *(int*)self) / 12;
    }

    /// <summary>
    /// Passes the channel to delete only when bit 0 of flags is set; with flags 0 nothing is
    /// released. Either way the same pointer is returned.
    /// </summary>
    internal static unsafe void* ReleaseChannel(Selsavio.GkTypes.CIdLmChannel* self, uint flags)
    {
        if ((flags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Empty, as are the channel slot deallocate, construct and range-destroy helpers below; they
    /// change no memory.
    /// </summary>
    internal static unsafe void DestroyChannelAt(Selsavio.GkTypes.CIdLmChannel* _Ptr)
    {
    }

    internal static unsafe void DeallocateChannelSlot(std.NativePairSeven* self, Selsavio.GkTypes.CIdLmChannel* _Ptr)
    {
    }

    internal static unsafe void ConstructChannelSlot(std.NativePairSeven* _Alval, Selsavio.GkTypes.CIdLmChannel* _Pdest)
    {
    }

    internal static unsafe void DestroyChannelRange(Selsavio.GkTypes.CIdLmChannel* _First, Selsavio.GkTypes.CIdLmChannel* _Last, std.NativePairSeven* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Returns a default value of the tag type taken by the four-argument DestroyChannelRange
    /// overload.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag ChannelRangeTag(Selsavio.GkTypes.CIdLmChannel* first, Selsavio.GkTypes.CIdLmChannel* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyChannelRange(Selsavio.GkTypes.CIdLmChannel* _First, Selsavio.GkTypes.CIdLmChannel* _Last, std.NativePairSeven* _Al)
    {
    }

    internal static unsafe void InitChannelRange(std.ChannelVector* self, Selsavio.GkTypes.CIdLmChannel* _First, Selsavio.GkTypes.CIdLmChannel* _Last)
    {
    }

    /// <summary>
    /// Passes the block to delete; count is not read.
    /// </summary>
    internal static unsafe void FreeChannelBuffer(std.NativePairSeven* self, Selsavio.GkTypes.CIdLmChannel* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Releases a non-null buffer after calling OrphanConfigIterators on the header, then zeroes the three words so
    /// the header is empty. ResetChannelVector does the same, and repeated calls free nothing.
    /// </summary>
    internal static unsafe void DisposeChannelVector(std.ChannelVector* self)
    {
        if (*(int*)self != 0)
        {
            OrphanConfigIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe void ResetChannelVector(std.ChannelVector* self)
    {
        if (*(int*)self != 0)
        {
            OrphanConfigIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    [SpecialName]
    internal static unsafe std.NativePairSeven* InitNativePairSeven(std.NativePairSeven* self, std.NativePairSeven* other)
    {
        return self;
    }

    /// <summary>
    /// Produces an empty three-word header; _Al is not read.
    /// </summary>
    internal static unsafe std.ChannelVectorProxy* InitChannelAllocatorProxy(std.ChannelVectorProxy* self, std.NativePairSeven* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Returns self unchanged; no state is set.
    /// </summary>
    internal static unsafe std.NativePairSeven* InitNativePairSeven(std.NativePairSeven* self)
    {
        return self;
    }

    internal static unsafe void DestroyChannelAllocatorProxy(std.ChannelVectorProxy* self)
    {
    }

    /// <summary>
    /// Must run before DisposeChannelVector or ResetChannelVector, which pass any nonzero first
    /// word they find to delete.
    /// </summary>
    internal static unsafe std.ChannelVector* InitChannelVector(std.ChannelVector* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Empty; the meter's packed word is left unchanged.
    /// </summary>
    internal static unsafe void DestroyLevelMeter(Selsavio.GkTypes.CNumFuelLevelMeter* self)
    {
    }

    /// <summary>
    /// Overwrites the whole word: each kind is masked to 7 bits, the secondary kind is shifted
    /// above the primary, and the pair is placed at bit 16, so value and flag become 0.
    /// DefValPrecision and IsDefPrecisionExist are not read. Example: primary 12 and secondary 3
    /// give (3 &lt;&lt; 7 | 12) &lt;&lt; 16 = 25952256.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.PackedNumber* SetFuelMeasureKinds(Selsavio.GkTypes.PackedNumber* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)self = (((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16;
        return self;
    }

    /// <summary>
    /// Same packing as SetFuelMeasureKinds, applied to a NumericFlagField.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.NumericFlagField* SetPackedIdMeasures(Selsavio.GkTypes.NumericFlagField* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)self = (((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16;
        return self;
    }


    /// <summary>
    /// Empty, so the word is left unchanged; ClearPackedIdLow is the helper that zeroes the low
    /// half.
    /// </summary>
    internal static unsafe void ClearPackedNumber(Selsavio.GkTypes.PackedNumber* self)
    {
    }

    internal static unsafe void ClearPackedId(Selsavio.GkTypes.NumericFlagField* self)
    {
    }

    /// <summary>
    /// Writes Val into bits 1-15 while keeping the flag and kinds. Val is read as a 32-bit word and
    /// only its low 15 bits survive, so 32768 stores 0, while 5 stores 5 (low half 0x000A plus the
    /// old flag).
    /// </summary>
    internal static unsafe void SetPackedNumberValue(Selsavio.GkTypes.PackedNumber* self, uint* Val)
    {
        *(int*)self = *(int*)self ^ (*(int*)Val << 1 ^ *(int*)self) & 65534;
    }

    /// <summary>
    /// Sets bit 0 to 1 for true and to 0 for false, leaving bits 1-31 unchanged.
    /// </summary>
    internal static unsafe void SetPackedNumberFlag(Selsavio.GkTypes.PackedNumber* self, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int bit;
        if (!fState)
        {
            bit = 0;
        }
        else
        {
            bit = 1;
        }
        int stateBit = bit;
        *(int*)self = *(int*)self ^ (*(int*)self ^ stateBit) & 1;
    }

    /// <summary>
    /// Zeroes bits 0-15, the flag and value, and keeps both kinds; ClearLevelMeterLow does the same
    /// to a level meter.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.NumericFlagField* ClearPackedIdLow(Selsavio.GkTypes.NumericFlagField* self)
    {
        *(int*)self = *(int*)self & -65536;
        return self;
    }

    internal static unsafe void ClearLevelMeterLow(Selsavio.GkTypes.CNumFuelLevelMeter* self)
    {
        *(int*)self = *(int*)self & -65536;
    }

    internal static unsafe void DestroyLevelMeterBase(Selsavio.GkTypes.CNumFuelLevelMeter* self)
    {
    }

    /// <summary>
    /// Stores 786432, which is 12 &lt;&lt; 16: primary kind 12 in bits 16-22, secondary kind 0,
    /// value 0 and flag clear.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFuelLevelMeter* InitLevelMeterDefault(Selsavio.GkTypes.CNumFuelLevelMeter* self)
    {
        *(int*)self = 786432;
        return self;
    }

    /// <summary>
    /// Stores the object pointer as a 32-bit int in the first word. After a non-null store
    /// IsValidatedSlotHSet returns true, and after a null store it returns false.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedSlotH* SetValidatedSlotObject(Selsavio.Cfg.Configurator.Validated.ValidatedSlotH* self, Selsavio.Cfg.Configurator.Validated.ValidatedObjectC* Obj)
    {
        *(int*)self = (int)Obj;
        return self;
    }

    /// <summary>
    /// Stores the object pointer as a 32-bit int in the first word of the code.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedCode* SetValidatedHandleObject(Selsavio.Cfg.Configurator.Validated.ValidatedCode* self, Selsavio.Cfg.Configurator.Validated.ValidatedItem* Obj)
    {
        *(int*)self = (int)Obj;
        return self;
    }

    internal static unsafe void DestroyChannelValue(Selsavio.GkTypes.CIdLmChannel* self)
    {
    }

    /// <summary>
    /// Zeroes both words, then places PrimaryMeasureKind &lt;&lt; 1 under mask 16382 (bits 1-13)
    /// and SecondaryMeasureKind &lt;&lt; 14 under mask 134201344 (bits 14-26) of the second word.
    /// Each kind keeps only its low 13 bits, the flag starts cleared, and the precision arguments
    /// are not read. Example: primary 12 and secondary 3 give a second word of 24 | 49152 = 49176.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagWordV* InitIdFlagsFromMeasures(Selsavio.GkTypes.FlagWordV* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 16382;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 134201344;
        return self;
    }
}
