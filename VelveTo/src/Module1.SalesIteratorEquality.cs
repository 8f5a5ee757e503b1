/*
 * Reads, writes and compares small records in raw memory through pointers and fixed byte offsets.
 * Iterator records hold one 32-bit element address: Init methods write it, Equals and NotEquals
 * compare it, and GetQcValue reads it back. Measure records keep a 32-bit value at offset 0 and a
 * flags word at offset 4. In that word, bit 0 marks a stored value, bits 1 to 13 hold the primary
 * measure kind and bits 14 to 26 the secondary kind. Init packs both kinds and clears the value,
 * Set reads the primary kind and so needs Init first, and Assign copies a value only when a
 * MeasureKindsMatch helper accepts both records.
 */
using System.Runtime.InteropServices;
using Selsavio.GkTypes;
using std;
using TMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind;
using AkhMeasureStruct = Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct;

internal partial class Module1
{
/// <summary>
/// Stores the archive pointer as the record's first 32-bit word and returns self, so the call can
/// be chained or used as an expression.
/// </summary>
internal static unsafe std.ArchiveSlotKey* InitArchiveHandle(std.ArchiveSlotKey* self, Selsavio.GkTypes.CIdGkArchive* _Parg, std._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

internal static unsafe void CopyRiHandle(std.ArchiveSlotKey* self, std.ArchiveSlotKey* rhs)
{
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PaNotEquals(std.IterPa* self,  std.IterPa* _Right)
{
    // Two iterators differ exactly when their stored 32-bit address words differ. No other byte
    // takes part, so iterators built from the same element compare equal. Every NotEquals method
    // in this group uses this same test for its own iterator type.
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PbNotEquals(std.IterPb* self,  std.IterPb* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PkNotEquals(std.IterPk* self,  std.IterPk* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PmNotEquals(std.IterPm* self,  std.IterPm* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PnNotEquals(std.IterPn* self,  std.IterPn* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PsNotEquals(std.IterPs* self,  std.IterPs* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PtNotEquals(std.IterPt* self,  std.IterPt* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PuNotEquals(std.IterPu* self,  std.IterPu* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PxNotEquals(std.IterPx* self,  std.IterPx* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PyNotEquals(std.IterPy* self,  std.IterPy* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PzNotEquals(std.IterPz* self,  std.IterPz* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool QaNotEquals(std.IterQa* self,  std.IterQa* _Right)
{
    return *(int*)self != *(int*)_Right;
}

internal static unsafe std.ElementAllocatorFive* GetQcValue(std.IterQc* self)
{
    // Reinterprets the stored word as an element pointer, the reverse of InitQcFromJok, so the
    // result is only as meaningful as the address that was stored there.
    return (std.ElementAllocatorFive*)*(int*)self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool QcNotEquals(std.IterQc* self,  std.IterQc* _Right)
{
    return *(int*)self != *(int*)_Right;
}

internal static unsafe std.NodeKeyHolder* InitJuoFromRm(std.NodeKeyHolder* self, std.NodeKey _Parg)
{
    return self;
}

internal static unsafe std.NodeKeyAltHolder* InitJupFromRo(std.NodeKeyAltHolder* self, std.NodeKeyAlt _Parg)
{
    return self;
}

internal static unsafe uint GetBogSignature(std.ElementBufferView* self)
{
    // Returns this fixed constant whatever self points to. GetBoeSignature returns the same number
    // for another record type, so the two signatures compare equal.
    const uint signature = 82595524;
    return signature;
}

internal static unsafe Selsavio.DBaseAgent.CTypesDef.ElemAsw* AllocateAsw(std.NativeBagOffset* self, uint _Count)
{
    // The element buffer comes straight from aggv with the requested count and a zero second
    // argument; self takes no part in the call.
    return aggv(_Count,0);
}

internal static unsafe void CopyOi(std.ChequePurchaseCursor* self, std.ChequePurchaseCursor* rhs)
{
}

internal static unsafe void CopyOj(std.ChequePaymentCursor* self, std.ChequePaymentCursor* rhs)
{
}

internal static unsafe void CopyOm(std.LocalCardKeyA* self, std.LocalCardKeyA* rhs)
{
}

internal static unsafe void CopyOo(std.ClusterKeyA* self, std.ClusterKeyA* rhs)
{
}

internal static unsafe void CopyOp(std.ClusterKeyB* self, std.ClusterKeyB* rhs)
{
}

internal static unsafe void CopyOs(std.ClusterKeyC* self, std.ClusterKeyC* rhs)
{
}

internal static unsafe void CopyOu(std.ClusterKeyD* self, std.ClusterKeyD* rhs)
{
}

internal static unsafe void CopyOv(std.ClusterKeyE* self, std.ClusterKeyE* rhs)
{
}

/// <summary>
/// Like the other Init...From methods in this group, only the element address is written into the
/// iterator's first word, so an iterator's identity is that address alone.
/// </summary>
internal static unsafe std.IterPa* InitPaFromDbEvent(std.IterPa* self, Selsavio.GkTypes.CDbEvent* _Parg, std._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PaEquals(std.IterPa* self,  std.IterPa* _Right)
{
    // Exact negation of PaNotEquals, reading only the first word; each Equals method below follows
    // the same pattern for its own iterator type.
    return *(int*)self == *(int*)_Right;
}

internal static unsafe std.IterPb* InitPbFromJrb(std.IterPb* self, std.ElemJrb* _Parg, std._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PbEquals(std.IterPb* self,  std.IterPb* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe std.IterPk* InitPkFromHkg(std.IterPk* self, std.ElemHkg* _Parg, std._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PkEquals(std.IterPk* self,  std.IterPk* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe std.IterPm* InitPmFromJrs(std.IterPm* self, std.ElemJrs* _Parg, std._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PmEquals(std.IterPm* self,  std.IterPm* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe std.IterPn* InitPnFromJru(std.IterPn* self, std.ElemJru* _Parg, std._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PnEquals(std.IterPn* self,  std.IterPn* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe std.IterPs* InitPsFromGul(std.IterPs* self, std.ElemGul* _Parg, std._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PsEquals(std.IterPs* self,  std.IterPs* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe std.IterPt* InitPtFromGuu(std.IterPt* self, std.ElemGuu* _Parg, std._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PtEquals(std.IterPt* self,  std.IterPt* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe std.IterPu* InitPuFromGqz(std.IterPu* self, std.ElemGqz* _Parg, std._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PuEquals(std.IterPu* self,  std.IterPu* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe std.IterPx* InitPxFromJsa(std.IterPx* self, std.ElementAllocatorOne* _Parg, std._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PxEquals(std.IterPx* self,  std.IterPx* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe std.IterPy* InitPyFromJsc(std.IterPy* self, std.ElementAllocatorTwo* _Parg, std._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PyEquals(std.IterPy* self,  std.IterPy* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe std.IterPz* InitPzFromJse(std.IterPz* self, std.ElementAllocatorThree* _Parg, std._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PzEquals(std.IterPz* self,  std.IterPz* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe std.IterQa* InitQaFromJsi(std.IterQa* self, std.ElementAllocatorFour* _Parg, std._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool QaEquals(std.IterQa* self,  std.IterQa* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe std.IterQc* InitQcFromJok(std.IterQc* self, std.ElementAllocatorFive* _Parg, std._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool QcEquals(std.IterQc* self,  std.IterQc* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe uint GetBoeSignature(std.NativeBagOffset* self)
{
    // Same constant as GetBogSignature, returned without reading self.
    const uint signature = 82595524;
    return signature;
}

internal static unsafe void CopyPa(std.IterPa* self, std.IterPa* rhs)
{
}

internal static unsafe void CopyPb(std.IterPb* self, std.IterPb* rhs)
{
}

internal static unsafe void CopyPk(std.IterPk* self, std.IterPk* rhs)
{
}

internal static unsafe void CopyPm(std.IterPm* self, std.IterPm* rhs)
{
}

internal static unsafe void CopyPn(std.IterPn* self, std.IterPn* rhs)
{
}

internal static unsafe void CopyPs(std.IterPs* self, std.IterPs* rhs)
{
}

internal static unsafe void CopyPt(std.IterPt* self, std.IterPt* rhs)
{
}

internal static unsafe void CopyPu(std.IterPu* self, std.IterPu* rhs)
{
}

internal static unsafe void CopyPx(std.IterPx* self, std.IterPx* rhs)
{
}

internal static unsafe void CopyPy(std.IterPy* self, std.IterPy* rhs)
{
}

internal static unsafe void CopyPz(std.IterPz* self, std.IterPz* rhs)
{
}

internal static unsafe void CopyQa(std.IterQa* self, std.IterQa* rhs)
{
}

internal static unsafe void CopyQc(std.IterQc* self, std.IterQc* rhs)
{
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool RpNotEquals(std.IterRp* self,  std.IterRp* _Right)
{
    return *(int*)self != *(int*)_Right;
}

/// <summary>
/// Same address-storing scheme as the other iterators, here for ElemAsw elements such as those
/// AllocateAsw returns.
/// </summary>
internal static unsafe std.IterRp* InitRpFromAsw(std.IterRp* self, Selsavio.DBaseAgent.CTypesDef.ElemAsw* _Parg, std._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool RpEquals(std.IterRp* self,  std.IterRp* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe void CopyRp(std.IterRp* self, std.IterRp* rhs)
{
}

/// <summary>
/// Builds a 20-byte descriptor: the first word takes the Buff address, and the words at offsets 4,
/// 8, 12 and 16 are copied from _Right, whose own first word is never read. The result keeps
/// _Right's remaining fields but refers to the new buffer.
/// </summary>
internal static unsafe RenreTixLib.Misc.BufferDescriptor* CopyJfbWithBuffer(RenreTixLib.Misc.BufferDescriptor* self, std.RawBuffer* Buff, RenreTixLib.Misc.BufferDescriptor* _Right)
{
    *(int*)self = (int)Buff;
    *(int*)((byte*)self+4) = *(int*)((byte*)_Right+4);
    *(int*)((byte*)self+8) = *(int*)((byte*)_Right+8);
    *(int*)((byte*)self+12) = *(int*)((byte*)_Right+12);
    *(int*)((byte*)self+16) = *(int*)((byte*)_Right+16);
    return self;
}

internal static unsafe int BoolFlagToMask(bool* fVal)
{
    int mask;
    // Only the first byte is tested, so any nonzero byte counts as true and yields 65535, a mask
    // with the low 16 bits set; a zero byte yields 0.
    if ((*(byte*)fVal) == 0)
        mask = 0;
    else
        mask = 65535;
    return mask;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe QuantityValue* CopyFksValue(QuantityValue* self, QuantityValue* rhs)
{
    *(double*)self = *(double*)rhs;
    // Copies a 12-byte record: the 8-byte double at offset 0, then the 32-bit word that starts
    // right after it at offset 8. CopyFmuValue copies the same 12-byte layout.
    QuantityValue* tail = (QuantityValue*)((byte*)rhs+8);
    *(int*)((byte*)self+8) = *(int*)tail;
    return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe FuelDoubleWord* CopyFmuValue(FuelDoubleWord* self, FuelDoubleWord* rhs)
{
    *(double*)self = *(double*)rhs;
    FuelDoubleWord* tail = (FuelDoubleWord*)((byte*)rhs+8);
    *(int*)((byte*)self+8) = *(int*)tail;
    return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe PacketKind* CopyAjkValue(PacketKind* self, PacketKind* rhs)
{
    *(int*)self = *(int*)rhs;
    // Copies two 32-bit words at offsets 0 and 4. CopyJltValue, CopyJluValue, CopyHjyValue,
    // CopyJlvValue and CopyJlwValue copy the same 8-byte shape.
    PacketKind* tail = (PacketKind*)((byte*)rhs+4);
    *(int*)((byte*)self+4) = *(int*)tail;
    return self;
}

internal static unsafe FlagRecordAlpha* AssignAvj(FlagRecordAlpha* self, FlagRecordAlpha* rhs)
{
    // Self-assignment is skipped entirely, so assigning a record to itself leaves both of its
    // words unchanged.
    if (rhs != self)
    {
        // The value word is copied only when MeasureKindsMatchA accepts the pair. Otherwise only
        // bit 0 of self's flags is cleared, and self keeps its old value word and both kind
        // fields.
        if (MeasureKindsMatchA((AkhMeasureStruct*)self, rhs))
        {
            *(int*)self = *(int*)rhs;
            int flagBit;
            // The flags update below replaces only bit 0, using x ^= (b ^ x) & 1. If x is 6 and b
            // is 1, (1 ^ 6) & 1 is 1 and x becomes 7, while the kind bits stay as they were. Bit 0
            // ends up 0 when HasValidFlag(rhs) returns true and 1 when it returns false.
            if (HasValidFlag(rhs))
                flagBit = 0;
            else
                flagBit = 1;
            *(int*)((byte*)self+4) ^= (flagBit ^ *(int*)((byte*)self+4)) & 1;
        }
        else
        {
            *(int*)((byte*)self+4) &= -2;
        }
    }
    return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe FlagRecordKappa* CopyJltValue(FlagRecordKappa* self, FlagRecordKappa* rhs)
{
    *(int*)self = *(int*)rhs;
    FlagRecordKappa* tail = (FlagRecordKappa*)((byte*)rhs+4);
    *(int*)((byte*)self+4) = *(int*)tail;
    return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe FlagRecordGamma* CopyJluValue(FlagRecordGamma* self, FlagRecordGamma* rhs)
{
    *(int*)self = *(int*)rhs;
    FlagRecordGamma* tail = (FlagRecordGamma*)((byte*)rhs+4);
    *(int*)((byte*)self+4) = *(int*)tail;
    return self;
}

internal static unsafe FlagRecordGamma* AssignJlu(FlagRecordGamma* self, FlagRecordGamma* rhs)
{
    if (rhs != self)
    {
        // Same guarded copy as AssignAvj, with MeasureKindsMatchB deciding whether the value word
        // and bit 0 are taken from rhs.
        if (MeasureKindsMatchB((AkhMeasureStruct*)self, rhs))
        {
            *(int*)self = *(int*)rhs;
            int flagBit;
            // Bit 0 of self becomes 0 when IsSetGamma(rhs) is true and 1 when it is false.
            if (IsSetGamma(rhs))
                flagBit = 0;
            else
                flagBit = 1;
            *(int*)((byte*)self+4) ^= (flagBit ^ *(int*)((byte*)self+4)) & 1;
        }
        else
        {
            *(int*)((byte*)self+4) &= -2;
        }
    }
    return self;
}

/// <summary>
/// Builds an empty record with both measure kinds packed into the flags word. For example, primary
/// kind 5 and secondary kind 3 give (5 &lt;&lt; 1) | (3 &lt;&lt; 14) = 10 + 49152 = 49162, with bit
/// 0 and the value word zero. Each kind keeps only its low 13 bits, because the masks 0x3FFE and
/// 0x7FFC000 span bits 1 to 13 and 14 to 26.
/// </summary>
internal static unsafe FlagRecordBeta* InitJfgMeasureKinds(FlagRecordBeta* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
{
    *(int*)self = 0;
    *(int*)((byte*)self+4) = 0;
    *(int*)((byte*)self+4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)self+4)) & 0x3FFE;
    *(int*)((byte*)self+4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)self+4)) & 0x7FFC000;
    *(int*)self = 0;
    // These closing steps repeat ResetJfg, zeroing the value and clearing bit 0, so a freshly
    // built record never reports a value.
    int flags = *(int*)((byte*)self+4);
    *(int*)((byte*)self+4) = flags & -2;
    return self;
}

/// <summary>
/// Clears the value word and bit 0 but keeps both kind fields, so the record can take a new value
/// through SetJfgValue without calling Init again.
/// </summary>
internal static unsafe FlagRecordBeta* ResetJfg(FlagRecordBeta* self)
{
    *(int*)self = 0;
    int flags = *(int*)((byte*)self+4);
    *(int*)((byte*)self+4) = flags & -2;
    return self;
}

internal static unsafe FlagRecordBeta* SetJfgValue(FlagRecordBeta* self, uint Val)
{
    // Shifting left by 18 moves bit 13 to bit 31. The arithmetic shift right by 19 then drops bit
    // 0 and sign-extends, yielding the primary kind as a signed 13-bit number. For example, kind 5
    // is stored as 10 and reads back as 5, while stored kinds of 4096 or more read back negative.
    int primaryKind = *(int*)((byte*)self+4) << 18 >> 19;
    // A zero Val, or a primary kind of 0 or 1001, leaves the record empty, with value 0 and bit 0
    // clear. Any other case stores Val and sets bit 0. For example, Val 7 with primary kind 5
    // stores 7 and sets bit 0, while Val 7 with kind 1001 stores nothing.
    if (Val == 0
     || primaryKind == 0
     || primaryKind == 1001)
    {
        *(int*)self = 0;
        *(int*)((byte*)self+4) &= -2;
    }
    else
    {
        *(int*)self = (int)Val;
        *(int*)((byte*)self+4) |= 1;
    }
    return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe FlagRecordEpsilon* CopyHjyValue(FlagRecordEpsilon* self, FlagRecordEpsilon* rhs)
{
    *(int*)self = *(int*)rhs;
    FlagRecordEpsilon* tail = (FlagRecordEpsilon*)((byte*)rhs+4);
    *(int*)((byte*)self+4) = *(int*)tail;
    return self;
}

internal static unsafe FlagRecordEpsilon* AssignHjy(FlagRecordEpsilon* self, FlagRecordEpsilon* rhs)
{
    if (rhs != self)
    {
        // Guarded copy like AssignAvj, decided by MeasureKindsMatchC. Bit 0 of self is set to 0
        // when IsSetEpsilon(rhs) is true and to 1 otherwise.
        if (MeasureKindsMatchC((AkhMeasureStruct*)self, rhs))
        {
            *(int*)self = *(int*)rhs;
            int flagBit;
            if (IsSetEpsilon(rhs))
                flagBit = 0;
            else
                flagBit = 1;
            *(int*)((byte*)self+4) ^= (flagBit ^ *(int*)((byte*)self+4)) & 1;
        }
        else
        {
            *(int*)((byte*)self+4) &= -2;
        }
    }
    return self;
}

/// <summary>
/// Same packing as InitJfgMeasureKinds, applied to FlagRecordDelta; a record built here reports no
/// value until SetHjzValue accepts one.
/// </summary>
internal static unsafe FlagRecordDelta* InitHjzMeasureKinds(FlagRecordDelta* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
{
    *(int*)self = 0;
    *(int*)((byte*)self+4) = 0;
    *(int*)((byte*)self+4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)self+4)) & 0x3FFE;
    *(int*)((byte*)self+4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)self+4)) & 0x7FFC000;
    *(int*)self = 0;
    int flags = *(int*)((byte*)self+4);
    *(int*)((byte*)self+4) = flags & -2;
    return self;
}

internal static unsafe FlagRecordDelta* ResetHjz(FlagRecordDelta* self)
{
    *(int*)self = 0;
    int flags = *(int*)((byte*)self+4);
    *(int*)((byte*)self+4) = flags & -2;
    return self;
}

internal static unsafe FlagRecordDelta* SetHjzValue(FlagRecordDelta* self, uint Val)
{
    int primaryKind = *(int*)((byte*)self+4) << 18 >> 19;
    // Same acceptance rule as SetJfgValue: the value is kept only for a nonzero Val and a primary
    // kind other than 0 and 1001. On rejection the value word is zeroed, so no earlier number
    // survives next to a clear bit 0.
    if (Val == 0
     || primaryKind == 0
     || primaryKind == 1001)
    {
        *(int*)self = 0;
        *(int*)((byte*)self+4) &= -2;
    }
    else
    {
        *(int*)self = (int)Val;
        *(int*)((byte*)self+4) |= 1;
    }
    return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe FlagRecordEta* CopyJlvValue(FlagRecordEta* self, FlagRecordEta* rhs)
{
    *(int*)self = *(int*)rhs;
    FlagRecordEta* tail = (FlagRecordEta*)((byte*)rhs+4);
    *(int*)((byte*)self+4) = *(int*)tail;
    return self;
}

internal static unsafe FlagRecordEta* AssignJlv(FlagRecordEta* self, FlagRecordEta* rhs)
{
    if (rhs != self)
    {
        // Guarded copy like AssignAvj, decided by MeasureKindsMatchD. Bit 0 of self is set to 0
        // when IsSetEta(rhs) is true and to 1 otherwise.
        if (MeasureKindsMatchD((AkhMeasureStruct*)self, rhs))
        {
            *(int*)self = *(int*)rhs;
            int flagBit;
            if (IsSetEta(rhs))
                flagBit = 0;
            else
                flagBit = 1;
            *(int*)((byte*)self+4) ^= (flagBit ^ *(int*)((byte*)self+4)) & 1;
        }
        else
        {
            *(int*)((byte*)self+4) &= -2;
        }
    }
    return self;
}

/// <summary>
/// Same packing for FlagRecordZeta. A primary kind of 1001 is stored as 2002 in the flags word, and
/// SetJfhValue then rejects every value for that record.
/// </summary>
internal static unsafe FlagRecordZeta* InitJfhMeasureKinds(FlagRecordZeta* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
{
    *(int*)self = 0;
    *(int*)((byte*)self+4) = 0;
    *(int*)((byte*)self+4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)self+4)) & 0x3FFE;
    *(int*)((byte*)self+4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)self+4)) & 0x7FFC000;
    *(int*)self = 0;
    int flags = *(int*)((byte*)self+4);
    *(int*)((byte*)self+4) = flags & -2;
    return self;
}

internal static unsafe FlagRecordZeta* ResetJfh(FlagRecordZeta* self)
{
    *(int*)self = 0;
    int flags = *(int*)((byte*)self+4);
    *(int*)((byte*)self+4) = flags & -2;
    return self;
}

internal static unsafe FlagRecordZeta* SetJfhValue(FlagRecordZeta* self, uint Val)
{
    // With 2002 in the kind bits, << 18 >> 19 yields 1001, which the test below treats like kind
    // 0.
    int primaryKind = *(int*)((byte*)self+4) << 18 >> 19;
    if (Val == 0
     || primaryKind == 0
     || primaryKind == 1001)
    {
        *(int*)self = 0;
        *(int*)((byte*)self+4) &= -2;
    }
    else
    {
        *(int*)self = (int)Val;
        *(int*)((byte*)self+4) |= 1;
    }
    return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe FlagRecordIota* CopyJlwValue(FlagRecordIota* self, FlagRecordIota* rhs)
{
    *(int*)self = *(int*)rhs;
    FlagRecordIota* tail = (FlagRecordIota*)((byte*)rhs+4);
    *(int*)((byte*)self+4) = *(int*)tail;
    return self;
}

internal static unsafe FlagRecordIota* AssignJlw(FlagRecordIota* self, FlagRecordIota* rhs)
{
    if (rhs != self)
    {
        // Guarded copy like AssignAvj, decided by MeasureKindsMatchE. Bit 0 of self is set to 0
        // when IsSetIota(rhs) is true and to 1 otherwise.
        if (MeasureKindsMatchE((AkhMeasureStruct*)self, rhs))
        {
            *(int*)self = *(int*)rhs;
            int flagBit;
            if (IsSetIota(rhs))
                flagBit = 0;
            else
                flagBit = 1;
            *(int*)((byte*)self+4) ^= (flagBit ^ *(int*)((byte*)self+4)) & 1;
        }
        else
        {
            *(int*)((byte*)self+4) &= -2;
        }
    }
    return self;
}

/// <summary>
/// Same packing for FlagRecordTheta. Oversized kinds lose their high bits: secondary kind 8193
/// shifted by 14 sets bit 27, which the mask drops, leaving the same field as kind 1.
/// </summary>
internal static unsafe FlagRecordTheta* InitJfiMeasureKinds(FlagRecordTheta* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
{
    *(int*)self = 0;
    *(int*)((byte*)self+4) = 0;
    *(int*)((byte*)self+4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)self+4)) & 0x3FFE;
    *(int*)((byte*)self+4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)self+4)) & 0x7FFC000;
    *(int*)self = 0;
    int flags = *(int*)((byte*)self+4);
    *(int*)((byte*)self+4) = flags & -2;
    return self;
}

internal static unsafe FlagRecordTheta* ResetJfi(FlagRecordTheta* self)
{
    *(int*)self = 0;
    int flags = *(int*)((byte*)self+4);
    *(int*)((byte*)self+4) = flags & -2;
    return self;
}

internal static unsafe FlagRecordTheta* SetJfiValue(FlagRecordTheta* self, uint Val)
{
    int primaryKind = *(int*)((byte*)self+4) << 18 >> 19;
    // Val passes through an int cast that keeps all 32 bits, so 4294967295 is stored in the value
    // word as -1, with bit 0 still marking it set.
    if (Val == 0
     || primaryKind == 0
     || primaryKind == 1001)
    {
        *(int*)self = 0;
        *(int*)((byte*)self+4) &= -2;
    }
    else
    {
        *(int*)self = (int)Val;
        *(int*)((byte*)self+4) |= 1;
    }
    return self;
}

internal static unsafe DdsValue* AssignDds(DdsValue* self, DdsValue* rhs)
{
    if (rhs != self)
    {
        // Guarded copy decided by MeasureKindsMatchF. Here bit 0 of self becomes 0 when
        // IsFlagValueIUnset(rhs) is true and 1 when it is false.
        if (MeasureKindsMatchF((AkhMeasureStruct*)self, rhs))
        {
            *(int*)self = *(int*)rhs;
            int flagBit;
            if (IsFlagValueIUnset(rhs))
                flagBit = 0;
            else
                flagBit = 1;
            *(int*)((byte*)self+4) ^= (flagBit ^ *(int*)((byte*)self+4)) & 1;
        }
        else
        {
            *(int*)((byte*)self+4) &= -2;
        }
    }
    return self;
}

internal static unsafe CountRecord* AssignDcw(CountRecord* self, CountRecord* rhs)
{
    if (rhs != self)
    {
        // Guarded copy decided by MeasureKindsMatchG. Bit 0 of self becomes 0 when IsSetMu(rhs) is
        // true and 1 otherwise; on a mismatch only bit 0 is cleared.
        if (MeasureKindsMatchG((AkhMeasureStruct*)self, rhs))
        {
            *(int*)self = *(int*)rhs;
            int flagBit;
            if (IsSetMu(rhs))
                flagBit = 0;
            else
                flagBit = 1;
            *(int*)((byte*)self+4) ^= (flagBit ^ *(int*)((byte*)self+4)) & 1;
        }
        else
        {
            *(int*)((byte*)self+4) &= -2;
        }
    }
    return self;
}

/// <summary>
/// Same packing for FlagRecordLambda, with the value word zero and bit 0 clear after construction.
/// </summary>
internal static unsafe FlagRecordLambda* InitDcxMeasureKinds(FlagRecordLambda* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
{
    *(int*)self = 0;
    *(int*)((byte*)self+4) = 0;
    *(int*)((byte*)self+4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)self+4)) & 0x3FFE;
    *(int*)((byte*)self+4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)self+4)) & 0x7FFC000;
    *(int*)self = 0;
    int flags = *(int*)((byte*)self+4);
    *(int*)((byte*)self+4) = flags & -2;
    return self;
}

/// <summary>
/// Clears the value and bit 0 while keeping both kind fields, so the record can be reused with the
/// same measure kinds.
/// </summary>
internal static unsafe FlagRecordLambda* ResetDcx(FlagRecordLambda* self)
{
    *(int*)self = 0;
    int flags = *(int*)((byte*)self+4);
    *(int*)((byte*)self+4) = flags & -2;
    return self;
}

};
