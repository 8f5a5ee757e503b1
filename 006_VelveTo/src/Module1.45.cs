using System.Runtime.InteropServices;
using GasKit.GkTypes;
using Collections;
using TMeasureKind = GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind;
using AkhMeasureStruct = GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct;

internal partial class Module1
{
internal static unsafe Collections.ArchiveSlotKey* InitArchiveHandle(Collections.ArchiveSlotKey* self, GasKit.GkTypes.CIdGkArchive* _Parg, Collections._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

internal static unsafe void CopyRiHandle(Collections.ArchiveSlotKey* self, Collections.ArchiveSlotKey* rhs)
{
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PaNotEquals(Collections.IterPa* self,  Collections.IterPa* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PbNotEquals(Collections.IterPb* self,  Collections.IterPb* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PkNotEquals(Collections.IterPk* self,  Collections.IterPk* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PmNotEquals(Collections.IterPm* self,  Collections.IterPm* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PnNotEquals(Collections.IterPn* self,  Collections.IterPn* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PsNotEquals(Collections.IterPs* self,  Collections.IterPs* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PtNotEquals(Collections.IterPt* self,  Collections.IterPt* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PuNotEquals(Collections.IterPu* self,  Collections.IterPu* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PxNotEquals(Collections.IterPx* self,  Collections.IterPx* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PyNotEquals(Collections.IterPy* self,  Collections.IterPy* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PzNotEquals(Collections.IterPz* self,  Collections.IterPz* _Right)
{
    return *(int*)self != *(int*)_Right;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool QaNotEquals(Collections.IterQa* self,  Collections.IterQa* _Right)
{
    return *(int*)self != *(int*)_Right;
}

internal static unsafe Collections.ElementAllocatorFive* GetQcValue(Collections.IterQc* self)
{
    return (Collections.ElementAllocatorFive*)*(int*)self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool QcNotEquals(Collections.IterQc* self,  Collections.IterQc* _Right)
{
    return *(int*)self != *(int*)_Right;
}

internal static unsafe Collections.NodeKeyHolder* InitJuoFromRm(Collections.NodeKeyHolder* self, Collections.NodeKey _Parg)
{
    return self;
}

internal static unsafe Collections.NodeKeyAltHolder* InitJupFromRo(Collections.NodeKeyAltHolder* self, Collections.NodeKeyAlt _Parg)
{
    return self;
}

internal static unsafe uint GetBogSignature(Collections.ElementBufferView* self)
{
    const uint signature = 82595524;
    return signature;
}

internal static unsafe GasKit.DBaseAgent.CTypesDef.ElemAsw* AllocateAsw(Collections.NativeBagOffset* self, uint _Count)
{
    return aggv(_Count,0);
}

internal static unsafe void CopyOi(Collections.ChequePurchaseCursor* self, Collections.ChequePurchaseCursor* rhs)
{
}

internal static unsafe void CopyOj(Collections.ChequePaymentCursor* self, Collections.ChequePaymentCursor* rhs)
{
}

internal static unsafe void CopyOm(Collections.LocalCardKeyA* self, Collections.LocalCardKeyA* rhs)
{
}

internal static unsafe void CopyOo(Collections.ClusterKeyA* self, Collections.ClusterKeyA* rhs)
{
}

internal static unsafe void CopyOp(Collections.ClusterKeyB* self, Collections.ClusterKeyB* rhs)
{
}

internal static unsafe void CopyOs(Collections.ClusterKeyC* self, Collections.ClusterKeyC* rhs)
{
}

internal static unsafe void CopyOu(Collections.ClusterKeyD* self, Collections.ClusterKeyD* rhs)
{
}

internal static unsafe void CopyOv(Collections.ClusterKeyE* self, Collections.ClusterKeyE* rhs)
{
}

internal static unsafe Collections.IterPa* InitPaFromDbEvent(Collections.IterPa* self, GasKit.GkTypes.CDbEvent* _Parg, Collections._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PaEquals(Collections.IterPa* self,  Collections.IterPa* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe Collections.IterPb* InitPbFromJrb(Collections.IterPb* self, Collections.ElemJrb* _Parg, Collections._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PbEquals(Collections.IterPb* self,  Collections.IterPb* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe Collections.IterPk* InitPkFromHkg(Collections.IterPk* self, Collections.ElemHkg* _Parg, Collections._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PkEquals(Collections.IterPk* self,  Collections.IterPk* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe Collections.IterPm* InitPmFromJrs(Collections.IterPm* self, Collections.ElemJrs* _Parg, Collections._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PmEquals(Collections.IterPm* self,  Collections.IterPm* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe Collections.IterPn* InitPnFromJru(Collections.IterPn* self, Collections.ElemJru* _Parg, Collections._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PnEquals(Collections.IterPn* self,  Collections.IterPn* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe Collections.IterPs* InitPsFromGul(Collections.IterPs* self, Collections.ElemGul* _Parg, Collections._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PsEquals(Collections.IterPs* self,  Collections.IterPs* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe Collections.IterPt* InitPtFromGuu(Collections.IterPt* self, Collections.ElemGuu* _Parg, Collections._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PtEquals(Collections.IterPt* self,  Collections.IterPt* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe Collections.IterPu* InitPuFromGqz(Collections.IterPu* self, Collections.ElemGqz* _Parg, Collections._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PuEquals(Collections.IterPu* self,  Collections.IterPu* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe Collections.IterPx* InitPxFromJsa(Collections.IterPx* self, Collections.ElementAllocatorOne* _Parg, Collections._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PxEquals(Collections.IterPx* self,  Collections.IterPx* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe Collections.IterPy* InitPyFromJsc(Collections.IterPy* self, Collections.ElementAllocatorTwo* _Parg, Collections._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PyEquals(Collections.IterPy* self,  Collections.IterPy* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe Collections.IterPz* InitPzFromJse(Collections.IterPz* self, Collections.ElementAllocatorThree* _Parg, Collections._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool PzEquals(Collections.IterPz* self,  Collections.IterPz* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe Collections.IterQa* InitQaFromJsi(Collections.IterQa* self, Collections.ElementAllocatorFour* _Parg, Collections._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool QaEquals(Collections.IterQa* self,  Collections.IterQa* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe Collections.IterQc* InitQcFromJok(Collections.IterQc* self, Collections.ElementAllocatorFive* _Parg, Collections._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool QcEquals(Collections.IterQc* self,  Collections.IterQc* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe uint GetBoeSignature(Collections.NativeBagOffset* self)
{
    const uint signature = 82595524;
    return signature;
}

internal static unsafe void CopyPa(Collections.IterPa* self, Collections.IterPa* rhs)
{
}

internal static unsafe void CopyPb(Collections.IterPb* self, Collections.IterPb* rhs)
{
}

internal static unsafe void CopyPk(Collections.IterPk* self, Collections.IterPk* rhs)
{
}

internal static unsafe void CopyPm(Collections.IterPm* self, Collections.IterPm* rhs)
{
}

internal static unsafe void CopyPn(Collections.IterPn* self, Collections.IterPn* rhs)
{
}

internal static unsafe void CopyPs(Collections.IterPs* self, Collections.IterPs* rhs)
{
}

internal static unsafe void CopyPt(Collections.IterPt* self, Collections.IterPt* rhs)
{
}

internal static unsafe void CopyPu(Collections.IterPu* self, Collections.IterPu* rhs)
{
}

internal static unsafe void CopyPx(Collections.IterPx* self, Collections.IterPx* rhs)
{
}

internal static unsafe void CopyPy(Collections.IterPy* self, Collections.IterPy* rhs)
{
}

internal static unsafe void CopyPz(Collections.IterPz* self, Collections.IterPz* rhs)
{
}

internal static unsafe void CopyQa(Collections.IterQa* self, Collections.IterQa* rhs)
{
}

internal static unsafe void CopyQc(Collections.IterQc* self, Collections.IterQc* rhs)
{
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool RpNotEquals(Collections.IterRp* self,  Collections.IterRp* _Right)
{
    return *(int*)self != *(int*)_Right;
}

internal static unsafe Collections.IterRp* InitRpFromAsw(Collections.IterRp* self, GasKit.DBaseAgent.CTypesDef.ElemAsw* _Parg, Collections._Container_base0* _Pvector)
{
    *(int*)self = (int)_Parg;
    return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool RpEquals(Collections.IterRp* self,  Collections.IterRp* _Right)
{
    return *(int*)self == *(int*)_Right;
}

internal static unsafe void CopyRp(Collections.IterRp* self, Collections.IterRp* rhs)
{
}

internal static unsafe VeldaNix.Misc.BufferDescriptor* CopyJfbWithBuffer(VeldaNix.Misc.BufferDescriptor* self, Collections.RawBuffer* Buff, VeldaNix.Misc.BufferDescriptor* _Right)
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
    PacketKind* tail = (PacketKind*)((byte*)rhs+4);
    *(int*)((byte*)self+4) = *(int*)tail;
    return self;
}

internal static unsafe FlagRecordAlpha* AssignAvj(FlagRecordAlpha* self, FlagRecordAlpha* rhs)
{
    if (rhs != self)
    {
        if (MeasureKindsMatchA((AkhMeasureStruct*)self, rhs))
        {
            *(int*)self = *(int*)rhs;
            int flagBit;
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
        if (MeasureKindsMatchB((AkhMeasureStruct*)self, rhs))
        {
            *(int*)self = *(int*)rhs;
            int flagBit;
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

internal static unsafe FlagRecordBeta* InitJfgMeasureKinds(FlagRecordBeta* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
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

internal static unsafe FlagRecordBeta* ResetJfg(FlagRecordBeta* self)
{
    *(int*)self = 0;
    int flags = *(int*)((byte*)self+4);
    *(int*)((byte*)self+4) = flags & -2;
    return self;
}

internal static unsafe FlagRecordBeta* SetJfgValue(FlagRecordBeta* self, uint Val)
{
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

internal static unsafe FlagRecordLambda* ResetDcx(FlagRecordLambda* self)
{
    *(int*)self = 0;
    int flags = *(int*)((byte*)self+4);
    *(int*)((byte*)self+4) = flags & -2;
    return self;
}

};
