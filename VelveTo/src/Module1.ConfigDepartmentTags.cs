/*
 * Reads and writes packed measure IDs through raw pointers. Each ID is two 32-bit words: the value
 * sits at offset 0, and the header at offset 4 holds a has-value flag in bit 0, the primary
 * measure kind in bits 1–13 and the secondary kind in bits 14–26. Init methods zero both words,
 * pack the kinds into the header and, for optional and ID types, clear the flag before a Set
 * method stores a value. Assign methods copy a value only when both headers carry the same kinds.
 * The remaining helpers test single bits in validated configuration records, or take the larger of
 * two sizes and pass it to ReserveVectorCapacity.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Selsavio;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.Cfg.Configurator;
using Selsavio.Cfg.Configurator.Validated;
using static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras;
using TMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind;

internal partial class Module1
{
    /// <summary>
    /// Raises Rsrv to RsrvEx when that is larger, so the request covers both sizes, and makes no
    /// call when the result is zero. For example, Rsrv 4 with RsrvEx 10 reserves 10, while 0 with 0
    /// reserves nothing. ReserveElements, ReserveSlots, ReserveStorage, ReserveItems and
    /// ReserveEntries repeat these steps.
    /// </summary>
    internal static unsafe void ReserveBuffer(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
            Rsrv = RsrvEx;
        if (Rsrv > 0U)
            ReserveVectorCapacity(_Vec, Rsrv);
    }

    /// <summary>
    /// Reads the first word and returns false only when bit 0 is set and at least one of bits 16–22
    /// (mask 8323072, 0x7F0000) is set; every other case returns true, including a zero word. For
    /// example, 0x00010001 gives false and 0x00000001 gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool HasNoActiveValue([In] MeasureNumPair * a)
    {
        int v2;
        uint v1;

        v1 = (uint)(*(int*)a);
        if ((byte)(v1 & 1U) != 0 && (byte)((v1 & 8323072U) == 0U ? 1 : 0) == 0)
            v2 = 0;
        else
            v2 = 1;
        return (byte)v2 != 0;
    }

    /// <summary>
    /// Extracts bits 1–15 of the first word: the unsigned shift drops bit 0 and the 32767 mask
    /// keeps fifteen bits, so a word of 0x0000000B yields 5. GetCodeField and GetKeyField do
    /// exactly the same.
    /// </summary>
    internal static unsafe uint GetIdField([In] MeasureNumPair * a)
    {
        return (uint)(*(int*)a >>> 1 & 32767);
    }

    internal static unsafe uint GetCodeField([In] MeasureNumPair * a)
    {
        return (uint)(*(int*)a >>> 1 & 32767);
    }

    internal static unsafe uint GetKeyField([In] NumPairValue * a)
    {
        return (uint)(*(int*)a >>> 1 & 32767);
    }

    /// <summary>
    /// Copies only the first 32-bit word of a into b and returns b, so calls can be chained; bytes
    /// past offset 4 are not touched. The Assign methods down to AssignNumericBill work the same
    /// way for their types.
    /// </summary>
    [SpecialName]

    internal static unsafe NumValue* AssignRawWord(NumValue * b, [In] NumValue * a)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    [SpecialName]

    internal static unsafe BasicDefinitionFlags* AssignRawHandle(BasicDefinitionFlags * b, [In] BasicDefinitionFlags * a)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    [SpecialName]

    internal static unsafe NumHandle* AssignRawCounter(NumHandle * b, [In] NumHandle * a)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    [SpecialName]

    internal static unsafe MeasureNumPair* AssignPackedId(MeasureNumPair * b, [In] MeasureNumPair * a)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    [SpecialName]

    internal static unsafe NumPairValue* AssignPackedKey(NumPairValue * b, [In] NumPairValue * a)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    [SpecialName]

    internal static unsafe CNumBill* AssignNumericBill(CNumBill * b, [In] CNumBill * a)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    /// <summary>
    /// Has no second size to compare against, so a zero Rsrv makes no call; ReserveSlots2,
    /// ReserveStorage2, ReserveItems2 and ReserveEntries2 match it.
    /// </summary>
    internal static unsafe void ReserveElements4(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0U)
            ReserveVectorCapacity(_Vec, Rsrv);
    }

    internal static unsafe void ReserveElements(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
            Rsrv = RsrvEx;
        if (Rsrv > 0U)
            ReserveVectorCapacity(_Vec, Rsrv);
    }

    internal static unsafe void ReserveSlots2(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0U)
            ReserveVectorCapacity(_Vec, Rsrv);
    }

    internal static unsafe void ReserveSlots(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
            Rsrv = RsrvEx;
        if (Rsrv > 0U)
            ReserveVectorCapacity(_Vec, Rsrv);
    }

    internal static unsafe void ReserveStorage2(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0U)
            ReserveVectorCapacity(_Vec, Rsrv);
    }

    internal static unsafe void ReserveStorage(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
            Rsrv = RsrvEx;
        if (Rsrv > 0U)
            ReserveVectorCapacity(_Vec, Rsrv);
    }

    /// <summary>
    /// True when the 32-bit word at byte offset 8 of the block is zero; any nonzero value there
    /// gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool IsFlagBlockEmpty([In] ValidatedFlagBlock * a)
    {
        return (byte)(*(int*)((sbyte*)a + 8) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Zeroes both words, then packs the kinds into the header. PrimaryMeasureKind shifted left by
    /// 1 lands in bits 1–13 (mask 16382), and SecondaryMeasureKind shifted left by 14 lands in bits
    /// 14–26 (mask 134201344), so each kind keeps only its low 13 bits. Example: primary 5 and
    /// secondary 3 give a header of 10, then 10 + 49152 = 49162. Bit 0 stays clear.
    /// </summary>
    internal static unsafe TaggedMeasure* InitTaggedMeasure(TaggedMeasure * a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = 0;
        uint v6 = (uint)(*(int*)((sbyte*)a + 4));
        // XORing with the current header and masking changes only the field bits. Because the
        // header is zero here, the result is simply (Primary << 1) & 16382.
        int v7 = (((int)PrimaryMeasureKind << 1) ^ (int)v6) & 16382;
        v6 ^= (uint)v7;
        *(int*)((sbyte*)a + 4) = (int)v6;
        v6 ^= (uint)(((int)SecondaryMeasureKind << 14) ^ (int)v6) & 134201344;
        *(int*)((sbyte*)a + 4) = (int)v6;
        return a;
    }



    /// <summary>
    /// Drops the value by zeroing the value word and clearing bit 0, but keeps both kind fields, so
    /// later tag comparisons still match.
    /// </summary>
    internal static unsafe OptionalMeasure* ClearOptionalMeasure(OptionalMeasure * a)
    {
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = *(int*)((sbyte*)a + 4) & -2;
        return a;
    }

    /// <summary>
    /// Stores Val and sets bit 0 only when Val is nonzero and the primary kind is neither 0 nor
    /// 1001. Any other input falls through to the clear path, so a zero Val always leaves the
    /// measure empty.
    /// </summary>
    internal static unsafe OptionalMeasure* SetOptionalValue(OptionalMeasure * a, uint Val)
    {
        if (Val != 0U)
        {
            // Shifting left by 18 moves bit 13 to bit 31, and the arithmetic right shift by 19
            // brings bits 1–13 back down as a sign-extended 13-bit number. For example, a header
            // of 49162 gives 5.
            int v2 = *(int*)((sbyte*)a + 4) << 18 >> 19;
            if (v2 != 0 && v2 != 1001)
            {
                *(int*)a = (int)Val;
                *(int*)((sbyte*)a + 4) = *(int*)((sbyte*)a + 4) | 1;
                return a;
            }
        }
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = *(int*)((sbyte*)a + 4) & -2;
        return a;
    }


    /// <summary>
    /// Builds an ID with a fixed primary field and a zero secondary field, then applies Val through
    /// SetOptionalValue. A nonzero Val is stored with bit 0 set, and a Val of 0 leaves the ID
    /// empty.
    /// </summary>
    internal static unsafe CIdComputer* InitIdComputer(CIdComputer * a, uint Val)
    {
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = 0;
        uint v4 = (uint)(*(int*)((sbyte*)a + 4));
        // The mask clears exactly the bits of 16382 that 3000 leaves unset, so the whole bits 1–13
        // field becomes 3000, which the shift in SetOptionalValue reads back as 1500.
        v4 = (v4 & 4294953913U) | 3000U;
        *(int*)((sbyte*)a + 4) = (int)v4;
        // 4160765951 is the complement of 134201344, so this step zeroes the secondary kind field
        // in bits 14–26.
        v4 &= 4160765951U;
        *(int*)((sbyte*)a + 4) = (int)v4;
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = *(int*)((sbyte*)a + 4) & -2;
        SetOptionalValue((OptionalMeasure*)a, Val);
        return a;
    }


    /// <summary>
    /// The body is empty, so the call does nothing; the same holds for every other Dispose and
    /// Release method here.
    /// </summary>
    internal static unsafe void DisposeTaggedMeasure(TaggedMeasure * a)
    {
    }

    internal static unsafe void ReleaseOptionalMeasure(OptionalMeasure * a)
    {
    }

    internal static unsafe void ReleaseIdComputer(CIdComputer * a)
    {
    }

    internal static UInt32 GetDefaultIdValue()
    {
        return 1U;
    }

    /// <summary>
    /// Tests bit 0 of the first flags word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool IsIdFlagSet([In] IntRecordBeq.CFlags* a)
    {
        return (byte)(*(int*)a & 1) != 0;
    }

    /// <summary>
    /// True when both kind fields at offset 4 agree. The XOR of the two headers is masked with
    /// 16382 and then with 134201344, so bit 0 and the value words are ignored. For example,
    /// headers 49162 and 49163 match, but 49162 and 49164 do not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool IsMeasureTagMatching([In] MeasureHeader * b, [In] TaggedMeasure * a)
    {
        int v4, v5;
        uint v3;

        v3 = (uint)(*(int*)((sbyte*)a + 4));
        v5 = *(int*)((sbyte*)b + 4);
        if ((byte)((((uint)v5 ^ v3) & 16382U) == 0U ? 1 : 0) != 0 && (byte)((((uint)v5 ^ v3) & 134201344U) == 0U ? 1 : 0) != 0)
            v4 = 1;
        else
            v4 = 0;
        return (byte)v4 != 0;
    }

    /// <summary>
    /// Clears only bit 0 and leaves the value word as it was; IsOptionalHasValue then reports no
    /// value.
    /// </summary>
    internal static unsafe TaggedMeasure* ClearTaggedMeasureFlag(TaggedMeasure * a)
    {
        *(int*)((sbyte*)a + 4) = *(int*)((sbyte*)a + 4) & -2;
        return a;
    }

    /// <summary>
    /// Writes only the value word and leaves bit 0 unchanged, so SetTaggedFlag decides whether the
    /// value counts as present.
    /// </summary>
    internal static unsafe void AssignTaggedFromPointer(TaggedMeasure * a, [In] uint* Val)
    {
        *(int*)a = *(int*)Val;
    }

    internal static unsafe uint GetTaggedRawValue([In] TaggedMeasure * a)
    {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// Sets bit 0 to fState. XORing the header with (header ^ bit) &amp; 1 flips bit 0 only when it
    /// differs from the wanted state, and all other bits are kept. For example, 49162 with true
    /// becomes 49163, and 49163 with true stays 49163.
    /// </summary>
    internal static unsafe void SetTaggedFlag(TaggedMeasure * a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int v4;
        if (!fState)
            v4 = 0;
        else
            v4 = 1;
        int v3 = v4;

        int v5 = *(int*)((sbyte*)a + 4);
        v5 ^= (int)((uint)v5 ^ (uint)v3) & 1;
        *(int*)((sbyte*)a + 4) = v5;
    }

    /// <summary>
    /// Returns false only when bit 0 is set and the primary kind field is nonzero; a clear flag or
    /// a zero primary kind gives true. AssignTaggedMeasure negates this result to choose the copied
    /// flag.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool IsTaggedNotEmpty([In] TaggedMeasure * a)
    {
        int v2;
        int v1;

        v1 = *(int*)((sbyte*)a + 4);
        if ((byte)(v1 & 1) != 0 && (byte)((v1 & 16382) == 0 ? 1 : 0) == 0)
            v2 = 0;
        else
            v2 = 1;
        return (byte)v2 != 0;
    }

    /// <summary>
    /// Returns at once when a and b are the same. If the kind fields differ, b keeps its value word
    /// but loses its flag. If they match, a's value word is copied and b's bit 0 is set exactly
    /// when a has its flag set and a nonzero primary kind. This method never overwrites b's kind
    /// fields.
    /// </summary>
    internal static unsafe TaggedMeasure* AssignTaggedMeasure(TaggedMeasure * b, [In] TaggedMeasure * a)
    {
        int v4;

        if (a != b)
        {
            if (!IsMeasureTagMatching((MeasureHeader*)b, a))
                *(int*)((sbyte*)b + 4) = *(int*)((sbyte*)b + 4) & -2;
            else
            {
                *(int*)b = *(int*)a;
                if (!IsTaggedNotEmpty(a))
                    v4 = 1;
                else
                    v4 = 0;
                *(int*)((sbyte*)b + 4) = *(int*)((sbyte*)b + 4) ^ (*(int*)((sbyte*)b + 4) ^ v4) & 1;
            }
        }
        return b;
    }


    internal static unsafe void ReleaseIdComputerState(CIdComputer * a)
    {
    }

    internal static unsafe CIdComputer* AssignIdComputer(CIdComputer * b, [In] CIdComputer* a)
    {
        AssignTaggedMeasure((TaggedMeasure*)b, (TaggedMeasure*)a);
        return b;
    }

    internal static unsafe void ReserveItems2(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0U)
            ReserveVectorCapacity(_Vec, Rsrv);
    }

    internal static unsafe void ReserveItems(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
            Rsrv = RsrvEx;
        if (Rsrv > 0U)
            ReserveVectorCapacity(_Vec, Rsrv);
    }

    /// <summary>
    /// Passes v on to AppendValidationIssue and returns a, so calls can be chained.
    /// </summary>
    internal static unsafe CErrorAggregator* AddValidationIssue(CErrorAggregator * a, [In] ValidatedBer* v)
    {
        AppendValidationIssue(a, v);
        return a;
    }

    /// <summary>
    /// Checks bit 3 of the words at byte offsets 80, 148, 216, 284 and 328 in that order, and
    /// returns true at the first one that is set. It returns false only when all five are clear.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool HasAnyFlaggedBlock([In] CValidatedComputerConfig* a)
    {
        if ((byte)((*(int*)((sbyte*)a + 80) >>> 3 & 1) == 0 ? 1 : 0) == 0)
            return true;
        if ((byte)((*(int*)((sbyte*)a + 148) >>> 3 & 1) == 0 ? 1 : 0) == 0)
            return true;
        if ((byte)((*(int*)((sbyte*)a + 216) >>> 3 & 1) == 0 ? 1 : 0) == 0)
            return true;
        if ((byte)((*(int*)((sbyte*)a + 284) >>> 3 & 1) == 0 ? 1 : 0) == 0)
            return true;
        int v2;
        if ((byte)((*(int*)((sbyte*)a + 328) >>> 3 & 1) == 0 ? 1 : 0) == 0)
            v2 = 1;
        else
            v2 = 0;
        return v2 != 0;
    }

    /// <summary>
    /// True only when bit 0 is set and the primary kind field is nonzero, so a flagged value under
    /// a zero kind still counts as absent.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool IsOptionalHasValue([In] OptionalMeasure* a)
    {
        int v2;
        int v1;

        v1 = *(int*)((sbyte*)a + 4);
        if ((byte)(v1 & 1) != 0 && (byte)((v1 & 16382) == 0 ? 1 : 0) == 0)
            v2 = 0;
        else
            v2 = 1;
        return (byte)(v2 == 0 ? 1 : 0) != 0;
    }

    internal static unsafe uint GetTaggedRawField([In] TaggedMeasure * a)
    {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// Returns the stored value when IsOptionalHasValue holds, and 0 otherwise. An absent value and
    /// a stored 0 therefore look the same, although SetOptionalValue itself refuses a Val of 0.
    /// </summary>
    internal static unsafe uint GetOptionalValue([In] OptionalMeasure* a)
    {
        int v2;

        if (!IsOptionalHasValue(a))
            v2 = 0;
        else
            v2 = *(int*)a;
        return (uint)v2;
    }

    /// <summary>
    /// Copies both words as they are, including the kind fields and the flag, with no tag check;
    /// use AssignTaggedMeasure when b's kinds must be kept. CopyOptionalMeasure and CopyIdComputer
    /// do the same.
    /// </summary>
    [SpecialName]

    internal static unsafe TaggedMeasure* CopyTaggedMeasure(TaggedMeasure * b, [In] TaggedMeasure * a)
    {
        TaggedMeasure* v3;

        *(int*)b = *(int*)a;
        v3 = (TaggedMeasure*)((sbyte*)a + 4);
        *(int*)((sbyte*)b + 4) = *(int*)v3;
        return b;
    }

    [SpecialName]

    internal static unsafe OptionalMeasure* CopyOptionalMeasure(OptionalMeasure * b, [In] OptionalMeasure* a)
    {
        OptionalMeasure* v3;

        *(int*)b = *(int*)a;
        v3 = (OptionalMeasure*)((sbyte*)a + 4);
        *(int*)((sbyte*)b + 4) = *(int*)v3;
        return b;
    }

    [SpecialName]

    internal static unsafe CIdComputer* CopyIdComputer(CIdComputer * b, [In] CIdComputer* a)
    {
        CIdComputer* v3;

        *(int*)b = *(int*)a;
        v3 = (CIdComputer*)((sbyte*)a + 4);
        *(int*)((sbyte*)b + 4) = *(int*)v3;
        return b;
    }

    internal static unsafe void ReserveEntries2(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0U)
            ReserveVectorCapacity(_Vec, Rsrv);
    }

    internal static unsafe void ReserveEntries(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
            Rsrv = RsrvEx;
        if (Rsrv > 0U)
            ReserveVectorCapacity(_Vec, Rsrv);
    }

    /// <summary>
    /// Same test as IsFlagBlockEmpty: true when the word at byte offset 8 is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool IsValidatedBlockEmpty([In] ValidatedBlock* a)
    {
        return (byte)(*(int*)((sbyte*)a + 8) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Reads bit 0 of the word at byte offset 12; HasWarnValidation reads bit 1 of the same word,
    /// so the two flags are independent.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool HasRequiredValidation([In] FieldHeader* a)
    {
        return (byte)(*(int*)((sbyte*)a + 12) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool HasWarnValidation([In] FieldHeader* a)
    {
        return (byte)(*(int*)((sbyte*)a + 12) >>> 1 & 1) != 0;
    }

    /// <summary>
    /// Returns true when the stored word is nonzero and false when it is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool IsValidatedRefNull([In] ValidatedObjectRef* a)
    {
        int v2;
        if (*(int*)a == 0)
            v2 = 0;
        else
            v2 = 1;
        return (byte)v2 != 0;
    }

    /// <summary>
    /// Uses bits 0 and 1 of the flags word, the same positions that HasRequiredValidation and
    /// HasWarnValidation read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool IsRequiredFlagSet([In] FieldHeader.CFlags* a)
    {
        return (byte)(*(int*)a & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool IsWarnFlagSet([In] FieldHeader.CFlags* a)
    {
        return (byte)(*(int*)a >>> 1 & 1) != 0;
    }

    /// <summary>
    /// Same test as IsOptionalHasValue: true only when bit 0 is set and the primary kind field is
    /// nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool IsOptionalDepartmentPresent([In] OptionalDepartmentTag* a)
    {
        int v2;
        int v1;

        v1 = *(int*)((sbyte*)a + 4);
        if ((byte)(v1 & 1) != 0 && (byte)((v1 & 16382) == 0 ? 1 : 0) == 0)
            v2 = 0;
        else
            v2 = 1;
        return (byte)(v2 == 0 ? 1 : 0) != 0;
    }

    internal static unsafe uint GetDepartmentTagRaw([In] DepartmentTag* a)
    {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// Returns the value word when the tag is present and 0 otherwise.
    /// </summary>
    internal static unsafe uint GetOptionalDepartmentValue([In] OptionalDepartmentTag* a)
    {
        int v2;

        if (!IsOptionalDepartmentPresent(a))
            v2 = 0;
        else
            v2 = *(int*)a;
        return (uint)v2;
    }

    internal static UInt32 GetSecondaryDepartmentCode()
    {
        return 2U;
    }

    internal static UInt32 GetPrimaryDepartmentCode()
    {
        return 1U;
    }

    /// <summary>
    /// Compares the kind fields the same way as IsMeasureTagMatching; IsDepartmentMeasureMatching
    /// repeats this comparison.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool IsDepartmentTagMatching([In] MeasureHeader * b, [In] DepartmentTag* a)
    {
        int v4, v5;
        uint v3;

        v3 = (uint)(*(int*)((sbyte*)a + 4));
        v5 = *(int*)((sbyte*)b + 4);
        if ((byte)((((uint)v5 ^ v3) & 16382U) == 0U ? 1 : 0) != 0 && (byte)((((uint)v5 ^ v3) & 134201344U) == 0U ? 1 : 0) != 0)
            v4 = 1;
        else
            v4 = 0;
        return (byte)v4 != 0;
    }

    /// <summary>
    /// Clears bit 0 only, which marks the tag as empty without touching its value word.
    /// </summary>
    internal static unsafe DepartmentTag* ClearDepartmentTagFlag(DepartmentTag * a)
    {
        *(int*)((sbyte*)a + 4) = *(int*)((sbyte*)a + 4) & -2;
        return a;
    }

    internal static unsafe uint GetDepartmentTagRawValue([In] DepartmentTag* a)
    {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// Returns true unless bit 0 is set together with a nonzero primary kind, as IsTaggedNotEmpty
    /// does.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool IsDepartmentTagNotEmpty([In] DepartmentTag* a)
    {
        int v2;
        int v1;

        v1 = *(int*)((sbyte*)a + 4);
        if ((byte)(v1 & 1) != 0 && (byte)((v1 & 16382) == 0 ? 1 : 0) == 0)
            v2 = 0;
        else
            v2 = 1;
        return (byte)v2 != 0;
    }

    /// <summary>
    /// Follows AssignTaggedMeasure step by step: nothing happens on self-assignment, a kind
    /// mismatch clears b's flag, and otherwise the value is copied and a's present state is carried
    /// into bit 0.
    /// </summary>
    internal static unsafe DepartmentTag* AssignDepartmentTag(DepartmentTag * b, [In] DepartmentTag* a)
    {
        int v4;

        if (a != b)
        {
            if (!IsDepartmentTagMatching((MeasureHeader*)b, a))
                *(int*)((sbyte*)b + 4) = *(int*)((sbyte*)b + 4) & -2;
            else
            {
                *(int*)b = *(int*)a;
                if (!IsDepartmentTagNotEmpty(a))
                    v4 = 1;
                else
                    v4 = 0;
                *(int*)((sbyte*)b + 4) = *(int*)((sbyte*)b + 4) ^ (*(int*)((sbyte*)b + 4) ^ v4) & 1;
            }
        }
        return b;
    }

    /// <summary>
    /// Reuses AssignDepartmentTag through a cast; AssignDepartmentId does the same.
    /// </summary>
    internal static unsafe OptionalDepartmentTag* AssignOptionalDepartment(OptionalDepartmentTag * b, [In] OptionalDepartmentTag* a)
    {
        AssignDepartmentTag((DepartmentTag*)b, (DepartmentTag*)a);
        return b;
    }


    /// <summary>
    /// Packs the kinds the same way as InitTaggedMeasure, with the primary kind in bits 1–13, the
    /// secondary in bits 14–26 and bit 0 clear.
    /// </summary>
    internal static unsafe DepartmentMeasure* InitDepartmentMeasure(DepartmentMeasure * a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = 0;
        uint v6 = (uint)(*(int*)((sbyte*)a + 4));
        int v7 = (((int)PrimaryMeasureKind << 1) ^ (int)v6) & 16382;
        v6 ^= (uint)v7;
        *(int*)((sbyte*)a + 4) = (int)v6;
        v6 ^= (uint)(((int)SecondaryMeasureKind << 14) ^ (int)v6) & 134201344;
        *(int*)((sbyte*)a + 4) = (int)v6;
        return a;
    }

    /// <summary>
    /// Packs the kinds, then leaves the value zero and the flag clear.
    /// </summary>
    internal static unsafe OptionalDepartmentId* InitOptionalDepartmentMeasure(OptionalDepartmentId * a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = 0;
        uint v6 = (uint)(*(int*)((sbyte*)a + 4));
        int v7 = (((int)PrimaryMeasureKind << 1) ^ (int)v6) & 16382;
        v6 ^= (uint)v7;
        *(int*)((sbyte*)a + 4) = (int)v6;
        v6 ^= (uint)(((int)SecondaryMeasureKind << 14) ^ (int)v6) & 134201344;
        *(int*)((sbyte*)a + 4) = (int)v6;
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = *(int*)((sbyte*)a + 4) & -2;
        return a;
    }


    /// <summary>
    /// Zeroes the value and clears bit 0, keeping the kind fields.
    /// </summary>
    internal static unsafe OptionalDepartmentId* ClearOptionalDepartment(OptionalDepartmentId * a)
    {
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = *(int*)((sbyte*)a + 4) & -2;
        return a;
    }

    /// <summary>
    /// Same rule as SetOptionalValue: a nonzero Val is stored with the flag only when the
    /// sign-extended primary field is neither 0 nor 1001; otherwise the ID is emptied.
    /// </summary>
    internal static unsafe OptionalDepartmentId* SetOptionalDepartmentValue(OptionalDepartmentId * a, uint Val)
    {
        if (Val != 0U)
        {
            int v2 = *(int*)((sbyte*)a + 4) << 18 >> 19;
            if (v2 != 0 && v2 != 1001)
            {
                *(int*)a = (int)Val;
                *(int*)((sbyte*)a + 4) = *(int*)((sbyte*)a + 4) | 1;
                return a;
            }
        }
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = *(int*)((sbyte*)a + 4) & -2;
        return a;
    }



    internal static unsafe void DisposeDepartmentMeasure(DepartmentMeasure * a)
    {
    }

    internal static unsafe void ReleaseOptionalDepartment(OptionalDepartmentId * a)
    {
    }


    internal static unsafe void ReleaseDepartmentId(CIdDepartment * a)
    {
    }

    /// <summary>
    /// Packs the kinds the same way as InitTaggedMeasure, for the DepartmentTag layout.
    /// </summary>
    internal static unsafe DepartmentTag* InitDepartmentTag(DepartmentTag * a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = 0;
        uint v6 = (uint)(*(int*)((sbyte*)a + 4));
        int v7 = (((int)PrimaryMeasureKind << 1) ^ (int)v6) & 16382;
        v6 ^= (uint)v7;
        *(int*)((sbyte*)a + 4) = (int)v6;
        v6 ^= (uint)(((int)SecondaryMeasureKind << 14) ^ (int)v6) & 134201344;
        *(int*)((sbyte*)a + 4) = (int)v6;
        return a;
    }

    /// <summary>
    /// Packs the kinds, then resets the value word and the flag so the tag starts empty.
    /// </summary>
    internal static unsafe OptionalDepartmentTag* InitOptionalDepartmentTag(OptionalDepartmentTag * a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = 0;
        uint v6 = (uint)(*(int*)((sbyte*)a + 4));
        int v7 = (((int)PrimaryMeasureKind << 1) ^ (int)v6) & 16382;
        v6 ^= (uint)v7;
        *(int*)((sbyte*)a + 4) = (int)v6;
        v6 ^= (uint)(((int)SecondaryMeasureKind << 14) ^ (int)v6) & 134201344;
        *(int*)((sbyte*)a + 4) = (int)v6;
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = *(int*)((sbyte*)a + 4) & -2;
        return a;
    }

    internal static TMeasureKind GetDepartmentDefaultKind()
    {
        return TMeasureKind.dsnNum;
    }

    internal static unsafe void DisposeDepartmentTag(DepartmentTag * a)
    {
    }

    internal static unsafe void DisposeOptionalDepartmentTag(OptionalDepartmentTag * a)
    {
    }

    /// <summary>
    /// Writes only the value word; bit 0 is left as it was, so SetDepartmentTagFlag decides whether
    /// the value counts as present.
    /// </summary>
    internal static unsafe void AssignDepartmentTagFromPointer(DepartmentTag * a, [In] uint* Val)
    {
        *(int*)a = *(int*)Val;
    }

    /// <summary>
    /// Sets bit 0 to fState with the same XOR-and-mask step as SetTaggedFlag.
    /// </summary>
    internal static unsafe void SetDepartmentTagFlag(DepartmentTag * a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int v4;
        if (!fState)
            v4 = 0;
        else
            v4 = 1;
        int v3 = v4;

        int v5 = *(int*)((sbyte*)a + 4);
        v5 ^= (int)((uint)v5 ^ (uint)v3) & 1;
        *(int*)((sbyte*)a + 4) = v5;
    }

    internal static unsafe OptionalDepartmentTag* ClearOptionalDepartmentTag(OptionalDepartmentTag * a)
    {
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = *(int*)((sbyte*)a + 4) & -2;
        return a;
    }

    /// <summary>
    /// Applies the store-or-clear rule of SetOptionalValue to an OptionalDepartmentTag.
    /// </summary>
    internal static unsafe OptionalDepartmentTag* SetOptionalDepartmentTagValue(OptionalDepartmentTag * a, uint Val)
    {
        if (Val != 0U)
        {
            int v2 = *(int*)((sbyte*)a + 4) << 18 >> 19;
            if (v2 != 0 && v2 != 1001)
            {
                *(int*)a = (int)Val;
                *(int*)((sbyte*)a + 4) = *(int*)((sbyte*)a + 4) | 1;
                return a;
            }
        }
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = *(int*)((sbyte*)a + 4) & -2;
        return a;
    }

    internal static unsafe void ReleaseDepartmentIdState(CIdDepartment * a)
    {
    }


    /// <summary>
    /// Same steps as InitDepartmentObj, but the bits 1–13 field becomes 2606 (1303 after the shift)
    /// and the value goes through SetOptionalDepartmentTagValue.
    /// </summary>
    internal static unsafe CIdDepartment* InitDepartmentId(CIdDepartment * a, uint Val)
    {
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = 0;
        uint v4 = (uint)(*(int*)((sbyte*)a + 4));
        v4 = (v4 & 4294953519U) | 2606U;
        *(int*)((sbyte*)a + 4) = (int)v4;
        v4 &= 4160765951U;
        *(int*)((sbyte*)a + 4) = (int)v4;
        *(int*)a = 0;
        *(int*)((sbyte*)a + 4) = *(int*)((sbyte*)a + 4) & -2;
        SetOptionalDepartmentTagValue((OptionalDepartmentTag*)a, Val);
        return a;
    }

    /// <summary>
    /// Stores Obj's address as the 32-bit word that IsValidatedRefNull tests against zero; a null
    /// Obj makes that test return false.
    /// </summary>
    internal static unsafe ValidatedObjectRef* SetValidatedObjectRef(ValidatedObjectRef * a, ValidatedItemHeader* Obj)
    {
        *(int*)a = (int)Obj;
        return a;
    }

    internal static UInt32 GetDefaultCountOne()
    {
        return 1U;
    }

    /// <summary>
    /// Tests bit 0 of the first flags word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool IsDepartmentFlagSet([In] BgiRecord.CFlags* a)
    {
        return (byte)(*(int*)a & 1) != 0;
    }

    /// <summary>
    /// Compares the kind fields the same way as IsMeasureTagMatching, ignoring bit 0 and the value
    /// word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]

    internal static unsafe bool IsDepartmentMeasureMatching([In] MeasureHeader * b, [In] DepartmentMeasure* a)
    {
        int v4, v5;
        uint v3;

        v3 = (uint)(*(int*)((sbyte*)a + 4));
        v5 = *(int*)((sbyte*)b + 4);
        if ((byte)((((uint)v5 ^ v3) & 16382U) == 0U ? 1 : 0) != 0 && (byte)((((uint)v5 ^ v3) & 134201344U) == 0U ? 1 : 0) != 0)
            v4 = 1;
        else
            v4 = 0;
        return (byte)v4 != 0;
    }
}
