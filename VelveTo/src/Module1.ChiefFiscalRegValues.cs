/*
 * Reads and writes packed measure values in raw memory by reinterpreting typed pointers as 32-bit
 * words. Two layouts appear. In the eight-byte form, the first word holds the value and the second
 * packs a valid bit (bit 0) and two 13-bit measure kinds (bits 1–13 and 14–26). In the single-word
 * form, one word packs a valid bit, a 15-bit value (bits 1–15) and two 7-bit kinds (bits 16–22 and
 * 23–29). Init methods zero a word and then place the kinds. Checked assignments compare kinds
 * with HasSameMeasureKinds and copy the value only on a match; on a mismatch they only clear the
 * target's valid bit. The typed wrappers cast to one base shape and delegate, so types sharing a
 * layout follow one rule set.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using RenreTixLib.Misc;
using std;
using absolute = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId;
using relative = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum;

internal partial class Module1
{

    /// <summary>
    /// Compares only the kind fields in the second word of both eight-byte values; the value word
    /// and the valid bit are ignored, so two values with different contents but equal kinds still
    /// match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSameMeasureKinds(BitWordBase* h, FuelPumpId* a)
    {
        int s;
        int v = *(int*)((byte*)a + 4);
        int t = *(int*)((byte*)h + 4);
        // XOR leaves bits set only where the words differ. Masking with 16382 (bits 1–13) and
        // 134201344 (bits 14–26) isolates the primary and secondary kinds. For example, both words
        // holding 2400 in bits 1–13 and 0 above gives zero under both masks, so the result is
        // true.
        if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
        {
            s = 1;
        }
        else
        {
            s = 0;
        }

        return s != 0;
    }

    /// <summary>
    /// Drops bit 0 of the second word and leaves the stored value and both kinds intact, so the old
    /// number survives but is marked invalid.
    /// </summary>
    internal static unsafe FuelPumpId* ClearValidFlag(FuelPumpId* a)
    {
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
        return a;
    }

    /// <summary>
    /// The raw value is the whole first word, read back regardless of the valid bit.
    /// </summary>
    internal static unsafe uint GetRawValue(FuelPumpId* a)
    {
        return (uint)*(int*)a;
    }

    /// <summary>
    /// Counts a value as unset unless its valid bit is on and its primary kind field is nonzero. A
    /// primary kind of zero therefore makes even a flagged value unset.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsUnset(FuelPumpId* a)
    {
        int h = *(int*)((byte*)a + 4);
        int t;
        // Example: a second word of 2401 has bit 0 set and 1200 in bits 1–13, so the result is
        // false; 2400 lacks bit 0 and gives true.
        if ((h & 1) != 0 && (h & 16382) != 0)
        {
            t = 0;
        }
        else
        {
            t = 1;
        }

        return t != 0;
    }

    /// <summary>
    /// Copies the value from a into h only when both carry the same measure kinds, and returns h so
    /// calls can be chained.
    /// </summary>
    internal static unsafe FuelPumpId* AssignValueChecked(FuelPumpId* h, FuelPumpId* a)
    {
        // Self-assignment is skipped entirely, so nothing is reread from a word that is being
        // written.
        if (a != h)
        {
            // On a kind mismatch the target keeps its old number and kinds, but its valid bit is
            // cleared so the stale value cannot be taken as current.
            if (!HasSameMeasureKinds((BitWordBase*)h, a))
            {
                *(int*)((byte*)h + 4) = *(int*)((byte*)h + 4) & -2;
            }
            else
            {
                *(int*)h = *(int*)a;
                // t is the source's validity as 0 or 1. The next line uses x ^ ((x ^ t) & 1) to
                // replace only bit 0 of the target's second word with t, keeping the kinds
                // untouched.
                int t = IsUnset(a) ? 0 : 1;
                *(int*)((byte*)h + 4) = *(int*)((byte*)h + 4) ^ ((*(int*)((byte*)h + 4) ^ t) & 1);
            }
        }
        return h;
    }

    /// <summary>
    /// Reinterprets both containers as the eight-byte layout and applies the same kind-checked
    /// copy.
    /// </summary>
    internal static unsafe FlagWordK* AssignMeasureContainer(FlagWordK* h, FlagWordK* a)
    {
        AssignValueChecked((FuelPumpId*)h, (FuelPumpId*)a);
        return h;
    }

    /// <summary>
    /// Same delegation for the fuel pump identifier, so it obeys the kind-match rule of
    /// AssignValueChecked.
    /// </summary>
    internal static unsafe CIdFuelPump* AssignFuelPumpValue(CIdFuelPump* h, CIdFuelPump* a)
    {
        AssignValueChecked((FuelPumpId*)h, (FuelPumpId*)a);
        return h;
    }

    internal static byte GetZeroByte()
    {
        return 0;
    }

    internal static ushort GetFixedCode()
    {
        return 10203;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ValidateInputBuffer(BitWordBase* Data, InputBufferStream* InputBuffer, byte StructVer, byte RealStructVer)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSupported()
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEnabled()
    {
        return true;
    }

    /// <summary>
    /// Overwrites the whole first word with Value and does not touch any flag word.
    /// </summary>
    internal static unsafe void SetRawValue(MeasureKindView* a, uint Value)
    {
        *(int*)a = (int)Value;
    }

    /// <summary>
    /// Unlike AssignValueChecked, every CopyPair overload copies both 32-bit words verbatim,
    /// including kinds and valid bit, with no kind comparison.
    /// </summary>
    [SpecialName]
    internal static unsafe FiscalRegId* CopyPair(FiscalRegId* h, FiscalRegId* a)
    {
        *(int*)h = *(int*)a;
        // The second word is addressed by a four-byte offset from a, because the layout is treated
        // as two consecutive ints.
        FiscalRegId* var_4 = (FiscalRegId*)((byte*)a + 4);
        *(int*)((byte*)h + 4) = *(int*)var_4;
        return h;
    }

    [SpecialName]
    internal static unsafe FlagWordIter* CopyPair(FlagWordIter* h, FlagWordIter* a)
    {
        *(int*)h = *(int*)a;
        FlagWordIter* var_4 = (FlagWordIter*)((byte*)a + 4);
        *(int*)((byte*)h + 4) = *(int*)var_4;
        return h;
    }

    [SpecialName]
    internal static unsafe CIdFiscalReg* CopyPair(CIdFiscalReg* h, CIdFiscalReg* a)
    {
        *(int*)h = *(int*)a;
        CIdFiscalReg* var_4 = (CIdFiscalReg*)((byte*)a + 4);
        *(int*)((byte*)h + 4) = *(int*)var_4;
        return h;
    }

    [SpecialName]
    internal static unsafe FlagWordAlt* CopyPair(FlagWordAlt* h, FlagWordAlt* a)
    {
        *(int*)h = *(int*)a;
        FlagWordAlt* var_4 = (FlagWordAlt*)((byte*)a + 4);
        *(int*)((byte*)h + 4) = *(int*)var_4;
        return h;
    }

    [SpecialName]
    internal static unsafe FlagWordJ* CopyPair(FlagWordJ* h, FlagWordJ* a)
    {
        *(int*)h = *(int*)a;
        FlagWordJ* var_4 = (FlagWordJ*)((byte*)a + 4);
        *(int*)((byte*)h + 4) = *(int*)var_4;
        return h;
    }

    [SpecialName]
    internal static unsafe CIdPayMode* CopyPair(CIdPayMode* h, CIdPayMode* a)
    {
        *(int*)h = *(int*)a;
        CIdPayMode* var_4 = (CIdPayMode*)((byte*)a + 4);
        *(int*)((byte*)h + 4) = *(int*)var_4;
        return h;
    }

    [SpecialName]
    internal static unsafe FuelPumpId* CopyPair(FuelPumpId* h, FuelPumpId* a)
    {
        *(int*)h = *(int*)a;
        FuelPumpId* var_4 = (FuelPumpId*)((byte*)a + 4);
        *(int*)((byte*)h + 4) = *(int*)var_4;
        return h;
    }

    [SpecialName]
    internal static unsafe FlagWordK* CopyPair(FlagWordK* h, FlagWordK* a)
    {
        *(int*)h = *(int*)a;
        FlagWordK* var_4 = (FlagWordK*)((byte*)a + 4);
        *(int*)((byte*)h + 4) = *(int*)var_4;
        return h;
    }

    [SpecialName]
    internal static unsafe CIdFuelPump* CopyPair(CIdFuelPump* h, CIdFuelPump* a)
    {
        *(int*)h = *(int*)a;
        CIdFuelPump* var_4 = (CIdFuelPump*)((byte*)a + 4);
        *(int*)((byte*)h + 4) = *(int*)var_4;
        return h;
    }

    /// <summary>
    /// Returns uint.MaxValue whatever allocator is passed; the pointer is never dereferenced.
    /// </summary>
    internal static unsafe uint GetNoPosition(Allocator* a)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// Returns one below uint.MaxValue, independent of the buffer argument.
    /// </summary>
    internal static unsafe uint GetNposMinusOne(StringBuffer* a)
    {
        return 4294967294u;
    }

    /// <summary>
    /// Stores the address Arg as the first 32-bit word of the holder and returns the holder.
    /// </summary>
    internal static unsafe StringPointerHolder* InitPointerHolder(StringPointerHolder* a, sbyte* Arg, _Container_base0* Pstring)
    {
        *(int*)a = (int)Arg;
        return a;
    }

    internal static unsafe StringView* InitPointerView(StringView* a, sbyte* Arg, _Container_base0* Pstring)
    {
        *(int*)a = (int)Arg;
        return a;
    }

    /// <summary>
    /// Selects where the characters of a buffer live and writes that address into the view's first
    /// word.
    /// </summary>
    internal static unsafe StringView* GetStringBuffer(StringBuffer* a, StringView* h)
    {
        sbyte* s;
        // When the word at offset 20 is 16 or more, the characters are reached through the pointer
        // stored in the first word. Below 16 they sit inline from offset 0. For example, 15 gives
        // the buffer's own address and 31 gives the stored pointer.
        if (16u <= (uint)*(int*)((byte*)a + 20))
        {
            s = (sbyte*)*(int*)a;
        }
        else
        {
            s = (sbyte*)a;
        }
        *(int*)h = (int)s;
        return h;
    }

    /// <summary>
    /// Uses memmove, so the source and destination ranges may overlap; it returns First1.
    /// </summary>
    internal static unsafe sbyte* CopyBytes(sbyte* First1, sbyte* First2, uint Count)
    {
        return (sbyte*)memmove(First1, First2, Count);
    }

    /// <summary>
    /// Clears both words, then merges the kinds into the second word. The primary kind goes in bits
    /// 1–13 via &lt;&lt;1 and mask 16382, the secondary in bits 14–26 via &lt;&lt;14 and mask
    /// 134201344. Kind bits beyond 13 are dropped. Example: primary 1200 becomes 2400 in the second
    /// word. The value and valid bit stay zero.
    /// </summary>
    internal static unsafe FiscalRegId* InitWithKinds(FiscalRegId* a, absolute.TMeasureKind PrimaryMeasureKind, absolute.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382);
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344);
        return a;
    }

    /// <summary>
    /// Places the kinds as InitWithKinds does, then explicitly zeroes the value and clears the
    /// valid bit. The result is an invalid value of zero carrying the given kinds.
    /// </summary>
    internal static unsafe FlagWordIter* InitWithKindsNoPrecision(FlagWordIter* a, absolute.TMeasureKind PrimaryMeasureKind, absolute.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382);
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344);
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
        return a;
    }

    internal static absolute.TMeasureKind GetDefaultMeasureKind5()
    {
        return (absolute.TMeasureKind)1200;
    }

    internal static unsafe void SetRawFromPointer(FiscalRegId* a, uint* Val)
    {
        *(int*)a = *(int*)Val;
    }

    /// <summary>
    /// Writes fState into bit 0 of the second word without disturbing the kind bits, using the same
    /// XOR merge as the checked assignment.
    /// </summary>
    internal static unsafe void SetValidFlag(FiscalRegId* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int var_12;
        if (!fState)
        {
            var_12 = 0;
        }
        else
        {
            var_12 = 1;
        }
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((*(int*)((byte*)a + 4) ^ var_12) & 1);
    }

    /// <summary>
    /// Zeroes the value and clears validity but keeps both kinds, so the slot can be refilled by
    /// AssignCheckedUint.
    /// </summary>
    internal static unsafe FlagWordIter* ResetValue(FlagWordIter* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
        return a;
    }

    /// <summary>
    /// Stores Val and marks it valid only when Val is nonzero and the primary kind is neither 0 nor
    /// 1001. Otherwise the value becomes 0 with the valid bit cleared.
    /// </summary>
    internal static unsafe FlagWordIter* AssignCheckedUint(FlagWordIter* a, uint Val)
    {
        if (Val != 0u)
        {
            // Shifting left by 18 puts bit 13 at the sign bit; the arithmetic shift right by 19
            // then yields bits 1–13 as a signed number, so kinds of 4096 or more read as negative.
            int kind = *(int*)((byte*)a + 4) << 18 >> 19;
            // Example: with primary kind 1200 and Val 5, the first word becomes 5 and bit 0 is
            // set. With Val 0 the first word is 0 and bit 0 is cleared.
            if (kind != 0 && kind != 1001)
            {
                *(int*)a = (int)Val;
                *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) | 1;
                return a;
            }
        }
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
        return a;
    }

    internal static unsafe void ResetFiscalRegister(CIdFiscalReg* a)
    {
    }

    /// <summary>
    /// Routes through AssignCheckedUint, so a zero Val or an excluded kind leaves the register zero
    /// and invalid.
    /// </summary>
    internal static unsafe void SetFiscalRegValue(CIdFiscalReg* a, uint Val)
    {
        AssignCheckedUint((FlagWordIter*)a, Val);
    }

    /// <summary>
    /// Builds a register with primary kind 1200 and secondary kind 0, then assigns Val. The &amp;
    /// -13983 | 2400 step clears the primary field bits outside 2400 and sets those in it. The
    /// &amp; -134201345 step clears the secondary field.
    /// </summary>
    internal static unsafe CIdFiscalReg* InitFiscalRegValue(CIdFiscalReg* a, uint Val)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -13983 | 2400;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
        // Kind 1200 passes the kind test in AssignCheckedUint, so any nonzero Val ends valid.
        AssignCheckedUint((FlagWordIter*)a, Val);
        return a;
    }

    /// <summary>
    /// Same eight-byte kind comparison applied to the work-place layout: bits 1–13 and 14–26 of the
    /// second word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSameMeasureKinds(BitWordBase* h, WorkPlaceBase* a)
    {
        int s;
        int v = *(int*)((byte*)a + 4);
        int t = *(int*)((byte*)h + 4);
        if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
        {
            s = 1;
        }
        else
        {
            s = 0;
        }

        return s != 0;
    }

    internal static unsafe WorkPlaceBase* ClearValidFlag(WorkPlaceBase* a)
    {
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
        return a;
    }

    /// <summary>
    /// Work-place counterpart of the kind-checked copy: a mismatch clears h's valid bit, a match
    /// copies the first word.
    /// </summary>
    internal static unsafe WorkPlaceBase* AssignValueChecked(WorkPlaceBase* h, WorkPlaceBase* a)
    {
        if (a != h)
        {
            if (!HasSameMeasureKinds((BitWordBase*)h, a))
            {
                *(int*)((byte*)h + 4) = *(int*)((byte*)h + 4) & -2;
            }
            else
            {
                *(int*)h = *(int*)a;
                // The target becomes valid only when IsStateEmpty(a) is false; the next line
                // merges that into bit 0 alone.
                int t = IsStateEmpty(a) ? 0 : 1;
                *(int*)((byte*)h + 4) = *(int*)((byte*)h + 4) ^ ((*(int*)((byte*)h + 4) ^ t) & 1);
            }
        }
        return h;
    }

    /// <summary>
    /// Shares the work-place assignment rules by reinterpreting both holders.
    /// </summary>
    internal static unsafe FlagValueHolder* AssignFlagHolder(FlagValueHolder* h, FlagValueHolder* a)
    {
        AssignValueChecked((WorkPlaceBase*)h, (WorkPlaceBase*)a);
        return h;
    }

    internal static unsafe CIdWorkPlace* AssignWorkPlaceValue(CIdWorkPlace* h, CIdWorkPlace* a)
    {
        AssignValueChecked((WorkPlaceBase*)h, (WorkPlaceBase*)a);
        return h;
    }

    internal static unsafe void ResetTaxSection(CNumFiscalRegTaxSection* a)
    {
    }

    /// <summary>
    /// Builds the single-word layout: each kind is cut to 7 bits, the secondary is placed 7 bits
    /// above the primary, and both are shifted to bit 16. Value and valid bit start at zero.
    /// Example: primary 18 and secondary 0 give 1179648.
    /// </summary>
    internal static unsafe FiscalRegTaxSectionBase* InitNumericWithKinds(FiscalRegTaxSectionBase* a, relative.TMeasureKind PrimaryMeasureKind, relative.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return a;
    }

    /// <summary>
    /// Same packing as InitNumericWithKinds, without the precision arguments.
    /// </summary>
    internal static unsafe WordBlockB* InitNumericKinds(WordBlockB* a, relative.TMeasureKind PrimaryMeasureKind, relative.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return a;
    }

    internal static relative.TMeasureKind GetDefaultNumericKind()
    {
        return (relative.TMeasureKind)18;
    }

    internal static unsafe void ResetNumeric(FiscalRegTaxSectionBase* a)
    {
    }

    internal static unsafe void ResetNumericContainer(WordBlockB* a)
    {
    }

    /// <summary>
    /// Masking with -65536 clears bits 0–15, so the value and valid bit are reset while both kinds
    /// remain.
    /// </summary>
    internal static unsafe WordBlockB* ClearLowBits(WordBlockB* a)
    {
        *(int*)a = *(int*)a & -65536;
        return a;
    }

    internal static unsafe void ClearTaxSectionLowBits(CNumFiscalRegTaxSection* a)
    {
        *(int*)a = *(int*)a & -65536;
    }

    /// <summary>
    /// 1179648 is 18 &lt;&lt; 16: primary kind 18, secondary kind 0, value 0 and not valid.
    /// </summary>
    internal static unsafe CNumFiscalRegTaxSection* InitTaxSection(CNumFiscalRegTaxSection* a)
    {
        *(int*)a = 1179648;
        return a;
    }

    /// <summary>
    /// Single-word comparison: only the kind fields at bits 16–22 and 23–29 must match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSameMeasureKinds(DataStructRef* h, FiscalRegTaxSectionBase* a)
    {
        int s;
        int v = *(int*)a;
        int t = *(int*)h;
        // 8323072 masks bits 16–22 (primary) and 1065353216 masks bits 23–29 (secondary); the
        // value and valid bits are free to differ.
        if (((t ^ v) & 8323072) == 0 && ((t ^ v) & 1065353216) == 0)
        {
            s = 1;
        }
        else
        {
            s = 0;
        }

        return s != 0;
    }

    internal static unsafe FiscalRegTaxSectionBase* ClearValidFlag(FiscalRegTaxSectionBase* a)
    {
        *(int*)a = *(int*)a & -2;
        return a;
    }

    /// <summary>
    /// Stores the low 15 bits of *Val in bits 1–15 and keeps the valid bit and kinds. Example:
    /// 40000 shifted left is 80000; masking with 65534 leaves 14464, i.e. a stored value of 7232.
    /// </summary>
    internal static unsafe void SetMeasureCode(FiscalRegTaxSectionBase* a, uint* Val)
    {
        *(int*)a = *(int*)a ^ ((*(int*)Val << 1 ^ *(int*)a) & 65534);
    }

    /// <summary>
    /// Replaces only bit 0 of the single word with fState.
    /// </summary>
    internal static unsafe void SetValidFlag(FiscalRegTaxSectionBase* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int var_12;
        if (!fState)
        {
            var_12 = 0;
        }
        else
        {
            var_12 = 1;
        }
        *(int*)a = *(int*)a ^ ((*(int*)a ^ var_12) & 1);
    }

    /// <summary>
    /// Single-word checked copy: a kind mismatch clears h's valid bit; a match copies bits 1–15
    /// from a via the masked XOR.
    /// </summary>
    internal static unsafe FiscalRegTaxSectionBase* AssignValueChecked(FiscalRegTaxSectionBase* h, FiscalRegTaxSectionBase* a)
    {
        if (a != h)
        {
            if (!HasSameMeasureKinds((DataStructRef*)h, a))
            {
                *(int*)h = *(int*)h & -2;
            }
            else
            {
                *(int*)h = *(int*)h ^ ((*(int*)a ^ *(int*)h) & 65534);
                int t = *(int*)h;
                // The valid bit is set only when IsNumberFlagSet(a) is false; the next line
                // changes bit 0 of the already merged word t.
                int var_12 = IsNumberFlagSet(a) ? 0 : 1;
                *(int*)h = (t ^ var_12) & 1 ^ t;
            }
        }
        return h;
    }

    /// <summary>
    /// Same rule as the tax-section base overload, applied by casting the word block to that
    /// layout.
    /// </summary>
    internal static unsafe WordBlockB* AssignValueChecked(WordBlockB* h, WordBlockB* a)
    {
        if (a != h)
        {
            if (!HasSameMeasureKinds((DataStructRef*)h, (FiscalRegTaxSectionBase*)a))
            {
                *(int*)h = *(int*)h & -2;
            }
            else
            {
                *(int*)h = *(int*)h ^ ((*(int*)a ^ *(int*)h) & 65534);
                int t = *(int*)h;
                int var_12 = IsNumberFlagSet((FiscalRegTaxSectionBase*)a) ? 0 : 1;
                *(int*)h = (t ^ var_12) & 1 ^ t;
            }
        }
        return h;
    }

    internal static unsafe void ResetTaxSection2(CNumFiscalRegTaxSection* a)
    {
    }

    /// <summary>
    /// Tax-section overload with the same mismatch-invalidates, match-copies behaviour.
    /// </summary>
    internal static unsafe CNumFiscalRegTaxSection* AssignValueChecked(CNumFiscalRegTaxSection* h, CNumFiscalRegTaxSection* a)
    {
        if (a != h)
        {
            if (!HasSameMeasureKinds((DataStructRef*)h, (FiscalRegTaxSectionBase*)a))
            {
                *(int*)h = *(int*)h & -2;
            }
            else
            {
                *(int*)h = *(int*)h ^ ((*(int*)a ^ *(int*)h) & 65534);
                int t = *(int*)h;
                int var_8 = IsNumberFlagSet((FiscalRegTaxSectionBase*)a) ? 0 : 1;
                *(int*)h = (t ^ var_8) & 1 ^ t;
            }
        }
        return h;
    }

    internal static unsafe void ResetPayType(CNumFiscalRegPayType* a)
    {
    }

    /// <summary>
    /// Keeps the low 15 bits of InitVal in bits 1–15 with both kinds and the valid bit zero;
    /// InitVal 40000 stores 7232.
    /// </summary>
    internal static unsafe StoredValue* InitWithShortValue(StoredValue* a, ushort InitVal)
    {
        *(int*)a = (InitVal & 32767) << 1;
        return a;
    }

    /// <summary>
    /// Zeroes the whole word, so kinds, value and valid bit are all cleared.
    /// </summary>
    internal static unsafe DataStructRef* ClearValue(DataStructRef* a)
    {
        *(int*)a = 0;
        return a;
    }

    internal static unsafe DefSlotC* ClearValue(DefSlotC* a)
    {
        *(int*)a = 0;
        return a;
    }

    internal static unsafe void ApplyPrecision(StoredValue* a, int PrecisionValue, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecExist)
    {
    }

    /// <summary>
    /// Writes the low 7 bits of Value into bits 16–22 and leaves the other fields. Value 200 is
    /// stored as 72.
    /// </summary>
    internal static unsafe void SetPrimaryKind(StoredValue* a, relative.TMeasureKind Value)
    {
        *(int*)a = *(int*)a ^ (((int)Value << 16 ^ *(int*)a) & 8323072);
    }

    /// <summary>
    /// Writes the low 7 bits of Value into bits 23–29 through mask 1065353216.
    /// </summary>
    internal static unsafe void SetSecondaryKind(StoredValue* a, relative.TMeasureKind Value)
    {
        *(int*)a = *(int*)a ^ (((int)Value << 23 ^ *(int*)a) & 1065353216);
    }

    /// <summary>
    /// Pay-type version of the single-word init; the same packing formula gives identical bit
    /// positions.
    /// </summary>
    internal static unsafe FiscalRegPayTypeBase* InitNumericWithKinds(FiscalRegPayTypeBase* a, relative.TMeasureKind PrimaryMeasureKind, relative.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return a;
    }

    /// <summary>
    /// Same packing for the pay-type word block.
    /// </summary>
    internal static unsafe WordBlockE* InitNumericKinds(WordBlockE* a, relative.TMeasureKind PrimaryMeasureKind, relative.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return a;
    }

    internal static relative.TMeasureKind GetSecondaryDefaultKind()
    {
        return (relative.TMeasureKind)17;
    }

    internal static unsafe void ResetNumericMeasure(FiscalRegPayTypeBase* a)
    {
    }

    internal static unsafe void ResetNumericMeasureHolder(WordBlockE* a)
    {
    }

    internal static unsafe WordBlockE* ClearLowBits(WordBlockE* a)
    {
        *(int*)a = *(int*)a & -65536;
        return a;
    }

    internal static unsafe void ClearLowBits(CNumFiscalRegPayType* a)
    {
        *(int*)a = *(int*)a & -65536;
    }

    /// <summary>
    /// 1114112 is 17 &lt;&lt; 16: primary kind 17, secondary 0, value 0 and not valid.
    /// </summary>
    internal static unsafe CNumFiscalRegPayType* InitPayType(CNumFiscalRegPayType* a)
    {
        *(int*)a = 1114112;
        return a;
    }

    /// <summary>
    /// Pay-type comparison over the same kind masks as the tax-section overload.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSameMeasureKinds(DataStructRef* h, FiscalRegPayTypeBase* a)
    {
        int s;
        int v = *(int*)a;
        int t = *(int*)h;
        if (((t ^ v) & 8323072) == 0 && ((t ^ v) & 1065353216) == 0)
        {
            s = 1;
        }
        else
        {
            s = 0;
        }

        return s != 0;
    }

    internal static unsafe FiscalRegPayTypeBase* ClearValidFlag(FiscalRegPayTypeBase* a)
    {
        *(int*)a = *(int*)a & -2;
        return a;
    }

    /// <summary>
    /// All three SetMeasureCode overloads share the 15-bit value encoding in bits 1–15.
    /// </summary>
    internal static unsafe void SetMeasureCode(StoredValue* a, uint* Val)
    {
        *(int*)a = *(int*)a ^ ((*(int*)Val << 1 ^ *(int*)a) & 65534);
    }

    internal static unsafe void SetMeasureCode(DataStructRef* a, uint* Val)
    {
        *(int*)a = *(int*)a ^ ((*(int*)Val << 1 ^ *(int*)a) & 65534);
    }

    internal static unsafe void SetMeasureCode(FiscalRegPayTypeBase* a, uint* Val)
    {
        *(int*)a = *(int*)a ^ ((*(int*)Val << 1 ^ *(int*)a) & 65534);
    }

    /// <summary>
    /// Replaces bit 0 only, so the stored value and kinds survive a validity change.
    /// </summary>
    internal static unsafe void SetValidFlag(StoredValue* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int var_12;
        if (!fState)
        {
            var_12 = 0;
        }
        else
        {
            var_12 = 1;
        }
        *(int*)a = *(int*)a ^ ((*(int*)a ^ var_12) & 1);
    }

    internal static unsafe void SetValidFlag(FiscalRegPayTypeBase* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int var_12;
        if (!fState)
        {
            var_12 = 0;
        }
        else
        {
            var_12 = 1;
        }
        *(int*)a = *(int*)a ^ ((*(int*)a ^ var_12) & 1);
    }

    /// <summary>
    /// Pay-type checked copy; validity after a match is set only when IsStateValidFlag(a) is false.
    /// </summary>
    internal static unsafe FiscalRegPayTypeBase* AssignValueChecked(FiscalRegPayTypeBase* h, FiscalRegPayTypeBase* a)
    {
        if (a != h)
        {
            if (!HasSameMeasureKinds((DataStructRef*)h, a))
            {
                *(int*)h = *(int*)h & -2;
            }
            else
            {
                *(int*)h = *(int*)h ^ ((*(int*)a ^ *(int*)h) & 65534);
                int var_4 = *(int*)h;
                int var_12 = IsStateValidFlag(a) ? 0 : 1;
                *(int*)h = (var_4 ^ var_12) & 1 ^ var_4;
            }
        }
        return h;
    }

    /// <summary>
    /// Word-block form of the pay-type assignment, cast to the pay-type base layout.
    /// </summary>
    internal static unsafe WordBlockE* AssignValueChecked(WordBlockE* h, WordBlockE* a)
    {
        if (a != h)
        {
            if (!HasSameMeasureKinds((DataStructRef*)h, (FiscalRegPayTypeBase*)a))
            {
                *(int*)h = *(int*)h & -2;
            }
            else
            {
                *(int*)h = *(int*)h ^ ((*(int*)a ^ *(int*)h) & 65534);
                int t = *(int*)h;
                int var_8 = IsStateValidFlag((FiscalRegPayTypeBase*)a) ? 0 : 1;
                *(int*)h = (t ^ var_8) & 1 ^ t;
            }
        }
        return h;
    }

    internal static unsafe void ResetPayType2(CNumFiscalRegPayType* a)
    {
    }

    /// <summary>
    /// Pay-type overload with the same kind check and bit-0 merge.
    /// </summary>
    internal static unsafe CNumFiscalRegPayType* AssignValueChecked(CNumFiscalRegPayType* h, CNumFiscalRegPayType* a)
    {
        if (a != h)
        {
            if (!HasSameMeasureKinds((DataStructRef*)h, (FiscalRegPayTypeBase*)a))
            {
                *(int*)h = *(int*)h & -2;
            }
            else
            {
                *(int*)h = *(int*)h ^ ((*(int*)a ^ *(int*)h) & 65534);
                int t = *(int*)h;
                int var_8 = IsStateValidFlag((FiscalRegPayTypeBase*)a) ? 0 : 1;
                *(int*)h = (t ^ var_8) & 1 ^ t;
            }
        }
        return h;
    }

    /// <summary>
    /// Eight-byte kind comparison again, here for report measure definitions.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSameMeasureKinds(BitWordBase* h, RawMeasureDefinition* a)
    {
        int s;
        int v = *(int*)((byte*)a + 4);
        int t = *(int*)((byte*)h + 4);
        if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
        {
            s = 1;
        }
        else
        {
            s = 0;
        }

        return s != 0;
    }

    internal static unsafe RawMeasureDefinition* ClearValidFlag(RawMeasureDefinition* a)
    {
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
        return a;
    }

    /// <summary>
    /// Report counterpart of the kind-checked copy. On a match the first word is copied, and
    /// validity is set only when HasFlaggedMeasure(a) is false.
    /// </summary>
    internal static unsafe RawMeasureDefinition* AssignValueChecked(RawMeasureDefinition* h, RawMeasureDefinition* a)
    {
        if (a != h)
        {
            if (!HasSameMeasureKinds((BitWordBase*)h, a))
            {
                *(int*)((byte*)h + 4) = *(int*)((byte*)h + 4) & -2;
            }
            else
            {
                *(int*)h = *(int*)a;
                int t = HasFlaggedMeasure(a) ? 0 : 1;
                *(int*)((byte*)h + 4) = *(int*)((byte*)h + 4) ^ ((*(int*)((byte*)h + 4) ^ t) & 1);
            }
        }
        return h;
    }

    /// <summary>
    /// Reuses the report definition assignment so value holders obey the same kind rule.
    /// </summary>
    internal static unsafe RawMeasureValue* AssignReportValueHolder(RawMeasureValue* h, RawMeasureValue* a)
    {
        AssignValueChecked((RawMeasureDefinition*)h, (RawMeasureDefinition*)a);
        return h;
    }

    /// <summary>
    /// Report form identifiers are assigned through the same kind-checked path.
    /// </summary>
    internal static unsafe CIdReportForm* AssignReportFormValue(CIdReportForm* h, CIdReportForm* a)
    {
        AssignValueChecked((RawMeasureDefinition*)h, (RawMeasureDefinition*)a);
        return h;
    }
}
