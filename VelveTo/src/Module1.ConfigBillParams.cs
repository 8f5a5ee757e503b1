/*
 * Packs and unpacks bit fields held in 32-bit words of native records, and copies those records
 * field by field through raw pointers. Identifier-style handles keep a 15-bit value in bits 1–15
 * of their first word and a presence flag in bit 0, guarded by kind fields in bits 16–22 and
 * 23–29. Bill-acceptor handles and descriptors keep the value in their first word, with the flag
 * and two 13-bit measure kinds in the second. Setters store a value only when the record's kind
 * field allows it and otherwise clear both value and flag, so init routines write the kind bits
 * before calling a setter. Vector helpers treat storage as begin and end pointers over 4-byte
 * elements plus a third word, and hand reservation and release to native routines.
 */
using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using std;
using Selsavio.Cfg;
using Selsavio.TResultStuff;
using System;
using Selsavio.Thread;
using static Selsavio.GkTypes.BasicDefinitions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

internal partial class Module1 {

    /// <summary>
    /// Stores Val in bits 1–15 and sets bit 0 only when Val is 1–32767 and the signed 7-bit field
    /// in bits 16–22 is neither 0 nor 1. Every other case clears the low 16 bits and leaves bits
    /// 16–31 as they were. Returns self so calls can chain.
    /// </summary>
    internal static unsafe BarcodeIdHandle* SetIdentifierBits(BarcodeIdHandle* self, uint Val) {
        // Casting to int first means any uint above 32767 fails the range test, including values
        // that wrap to negative.
        if ((int) Val >= 1 && (int) Val <= 32767) {
            int current = *(int*) self;
            // Shifting left by 9 puts bit 22 in the sign position, and the arithmetic right shift
            // by 25 then yields bits 16–22 sign-extended.
            int kind = current << 9 >> 25;
            // When kind is neither 0 nor 1, the XOR-mask form below replaces only bits 1–15 with
            // Val and then ORs in bit 0. For Val 5 and a zero low half, the low 16 bits become 11.
            if ((byte) (kind == 0 ? 1 : 0) == 0 && (byte) (kind == 1 ? 1 : 0) == 0) {
                *(int*) self = ((int) Val << 1 ^ current) & 65534 ^ current | 1;
                return self;
            }
        }

        *(int*) self = *(int*) self & -65536;
        return self;
    }

    /// <summary>
    /// Reinterprets the collector as a handle so the same range and kind checks apply; the returned
    /// pointer is dropped.
    /// </summary>
    internal static unsafe void SetNumBarcodeValue(CNumBarcodeCollector* self, uint Val) =>
      SetIdentifierBits((BarcodeIdHandle*) self, Val);

    internal static unsafe CNumBarcodeCollector* InitNumBarcodeCollector(
      CNumBarcodeCollector* self,
      uint Val) {
        *(int*) self = 1769472;
        // The preset written just above has bits 0–15 clear and bits 16–22 equal to 27, so the
        // kind test passes. Any Val from 1 to 32767 is then stored with the flag, while 0 or
        // anything larger leaves the low half zero.
        SetIdentifierBits((BarcodeIdHandle*) self, Val);
        return self;
    }

    /// <summary>
    /// Returns true only when bit 0 of the second word is set and bits 1–13 of that word are
    /// nonzero, and false in every other case.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagUnset(FlaggedValue* self) {
        int result;
        // The flag word sits 4 bytes in; the mask 16382 covers bits 1–13.
        int flags = *(int*) ((nint) self + 4);
        if ((flags & 1) != 0 && (flags & 16382) != 0)
            result = 0;
        else
            result = 1;

        // The inner result is 0 in the true case, and this inversion turns it into true.
        return (byte) (result != 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Returns the first word as-is, with no flag check.
    /// </summary>
    internal static unsafe uint GetRawValue(MeasureId* self) => (uint) *(int*) self;

    /// <summary>
    /// Returns the first word only when IsFlagUnset reports true, that is, bit 0 set and bits 1–13
    /// nonzero in the second word. Otherwise it returns 0, so a stored 0 and an absent value read
    /// the same.
    /// </summary>
    internal static unsafe uint GetValueOrZero(FlaggedValue* self) {
        int result;
        if (!IsFlagUnset(self))
            result = 0;
        else
            result = *(int*) self;
        return (uint) result;
    }

    /// <summary>
    /// Copies the 32-bit words at offsets 0 and 4 from source to target and returns target;
    /// AssignFromFlaggedValue and AssignFromIdBarcodeCollector do the same two-word copy for their
    /// record types.
    /// </summary>
    [SpecialName]
    internal static unsafe MeasureId* AssignFromRawValue(MeasureId* target, MeasureId* source) {
        *(int*) target = *(int*) source;
        MeasureId* secondField = (MeasureId*) ((nint) source + 4);
        *(int*) ((nint) target + 4) = *(int*) secondField;
        return target;
    }

    [SpecialName]
    internal static unsafe FlaggedValue* AssignFromFlaggedValue(FlaggedValue* target, FlaggedValue* source) {
        *(int*) target = *(int*) source;
        FlaggedValue* secondField = (FlaggedValue*) ((nint) source + 4);
        *(int*) ((nint) target + 4) = *(int*) secondField;
        return target;
    }

    [SpecialName]
    internal static unsafe CIdBarcodeCollector* AssignFromIdBarcodeCollector(
      CIdBarcodeCollector* target,
      CIdBarcodeCollector* source) {
        *(int*) target = *(int*) source;
        CIdBarcodeCollector* secondField = (CIdBarcodeCollector*) ((nint) source + 4);
        *(int*) ((nint) target + 4) = *(int*) secondField;
        return target;
    }

    /// <summary>
    /// Asks ReserveVectorElements to reserve Rsrv elements on the vector. Because Rsrv is unsigned, the early return
    /// catches only a request of 0.
    /// </summary>
    internal static unsafe void ReserveVectorA(ReservableVector* _Vec, uint Rsrv) {
        if (Rsrv <= 0U)
            return;
        ReserveVectorElements(_Vec, Rsrv);
    }

    /// <summary>
    /// Takes the larger of Rsrv and RsrvEx before the zero check. For Rsrv 3 and RsrvEx 8, ReserveVectorElements
    /// receives 8; nothing is reserved only when both are 0.
    /// </summary>
    internal static unsafe void ReserveVectorA(ReservableVector* _Vec, uint Rsrv, uint RsrvEx) {
        if (Rsrv < RsrvEx)
            Rsrv = RsrvEx;
        if (Rsrv <= 0U)
            return;
        ReserveVectorElements(_Vec, Rsrv);
    }

    /// <summary>
    /// The B, C, D and E overloads repeat the A pair step for step.
    /// </summary>
    internal static unsafe void ReserveVectorB(ReservableVector* _Vec, uint Rsrv) {
        if (Rsrv <= 0U)
            return;
        ReserveVectorElements(_Vec, Rsrv);
    }

    internal static unsafe void ReserveVectorB(ReservableVector* _Vec, uint Rsrv, uint RsrvEx) {
        if (Rsrv < RsrvEx)
            Rsrv = RsrvEx;
        if (Rsrv <= 0U)
            return;
        ReserveVectorElements(_Vec, Rsrv);
    }

    internal static unsafe void ReserveVectorC(ReservableVector* _Vec, uint Rsrv) {
        if (Rsrv <= 0U)
            return;
        ReserveVectorElements(_Vec, Rsrv);
    }

    internal static unsafe void ReserveVectorC(ReservableVector* _Vec, uint Rsrv, uint RsrvEx) {
        if (Rsrv < RsrvEx)
            Rsrv = RsrvEx;
        if (Rsrv <= 0U)
            return;
        ReserveVectorElements(_Vec, Rsrv);
    }

    internal static unsafe void ReserveVectorD(ReservableVector* _Vec, uint Rsrv) {
        if (Rsrv <= 0U)
            return;
        ReserveVectorElements(_Vec, Rsrv);
    }

    internal static unsafe void ReserveVectorD(ReservableVector* _Vec, uint Rsrv, uint RsrvEx) {
        if (Rsrv < RsrvEx)
            Rsrv = RsrvEx;
        if (Rsrv <= 0U)
            return;
        ReserveVectorElements(_Vec, Rsrv);
    }

    internal static unsafe void ReserveVectorE(ReservableVector* _Vec, uint Rsrv) {
        if (Rsrv <= 0U)
            return;
        ReserveVectorElements(_Vec, Rsrv);
    }

    internal static unsafe void ReserveVectorE(ReservableVector* _Vec, uint Rsrv, uint RsrvEx) {
        if (Rsrv < RsrvEx)
            Rsrv = RsrvEx;
        if (Rsrv <= 0U)
            return;
        ReserveVectorElements(_Vec, Rsrv);
    }

    /// <summary>
    /// True when the word 8 bytes into the record is 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNoCapacity(ValidatedFieldA* self) =>
      (byte) (*(int*) ((nint) self + 8) == 0 ? 1 : 0) != 0;

    /// <summary>
    /// Zeroes the three words without releasing anything; FreeVector is the path that releases an
    /// owned buffer.
    /// </summary>
    internal static unsafe VectorStorage2* ClearVectorFields(VectorStorage2* self) {
        *(int*) self = 0;
        *(int*) ((nint) self + 4) = 0;
        *(int*) ((nint) self + 8) = 0;
        return self;
    }

    /// <summary>
    /// When the begin word is nonzero, passes the storage to OrphanConfigIterators as a container base and then
    /// deletes the buffer at begin. All three words are zeroed either way, so a second call finds
    /// begin at 0 and only rewrites zeros.
    /// </summary>
    internal static unsafe void FreeVector(VectorStorage2* self) {
        if (*(int*) self != 0) {
            OrphanConfigIterators((_Container_base0*) self);
            delete((void*)*(int*) self);
        }

        *(int*) self = 0;
        *(int*) ((nint) self + 4) = 0;
        *(int*) ((nint) self + 8) = 0;
    }

    /// <summary>
    /// Shifts the byte distance from begin to end right by 2, giving a count of 4-byte elements;
    /// begin 4096 and end 4108 give 12 &gt;&gt; 2 = 3.
    /// </summary>
    internal static unsafe uint VectorSize(VectorStorage2* self) =>
      (uint) (*(int*) ((nint) self + 4) - *(int*) self >> 2);

    /// <summary>
    /// Returns begin plus _Pos times 4 without comparing _Pos to VectorSize, so callers must keep
    /// _Pos below the size.
    /// </summary>
    internal static unsafe TBillAcceptorProtocols* VectorElementAt(VectorStorage2* self, uint _Pos) =>
      (TBillAcceptorProtocols*) ((int) (_Pos * 4U) + *(int*) self);

    /// <summary>
    /// GetFlagOne and GetFlagTwo read bits 0 and 1 of the word 4 bytes in. The S and U variants do
    /// the same for their records.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetFlagOne(FlagsOne* self) =>
      (byte) (*(int*) ((nint) self + 4) & 1) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetFlagTwo(FlagsOne* self) =>
      (byte) (*(int*) ((nint) self + 4) >> 1 & 1) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetFlagOneS(FlagsTwo* self) =>
      (byte) (*(int*) ((nint) self + 4) & 1) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetFlagTwoS(FlagsTwo* self) =>
      (byte) (*(int*) ((nint) self + 4) >> 1 & 1) != 0;

    /// <summary>
    /// This record keeps its flags word at offset 8 rather than 4.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetFlagOneT(ConfigFlagsRecordA* self) =>
      (byte) (*(int*) ((nint) self + 8) & 1) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetFlagTwoT(ConfigFlagsRecordA* self) =>
      (byte) (*(int*) ((nint) self + 8) >> 1 & 1) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetFlagOneU(ConfigFlagsRecordB* self) =>
      (byte) (*(int*) ((nint) self + 4) & 1) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetFlagTwoU(ConfigFlagsRecordB* self) =>
      (byte) (*(int*) ((nint) self + 4) >> 1 & 1) != 0;

    /// <summary>
    /// True exactly when the first word is nonzero; IsNonZeroB, C and D repeat this check for their
    /// reference types.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNonZeroA(ValidatedBcgRef* self) {
        int result;
        if (*(int*) self == 0)
            result = 0;
        else
            result = 1;
        return (byte) result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNonZeroB(ValidatedBccRef* self) {
        int result;
        if (*(int*) self == 0)
            result = 0;
        else
            result = 1;
        return (byte) result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNonZeroC(ValidatedBillParamsRef* self) {
        int result;
        if (*(int*) self == 0)
            result = 0;
        else
            result = 1;
        return (byte) result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNonZeroD(ValidatedBillConfigRef* self) {
        int result;
        if (*(int*) self == 0)
            result = 0;
        else
            result = 1;
        return (byte) result != 0;
    }

    /// <summary>
    /// Returns target without reading source or writing anything, so the target stays as it was.
    /// AssignIteratorB and AssignAllocator behave the same way.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeHandleL* AssignIteratorA(NativeHandleL* target, NativeHandleL* source) => target;

    [SpecialName]
    internal static unsafe NativeHandleN* AssignIteratorB(NativeHandleN* target, NativeHandleN* source) => target;

    /// <summary>
    /// Follows the same release sequence as FreeVector: OrphanConfigIterators and then delete when begin is nonzero,
    /// after which all three words are zeroed.
    /// </summary>
    internal static unsafe void FreeVectorStorage(VectorStorage2* self) {
        if (*(int*) self != 0) {
            OrphanConfigIterators((_Container_base0*) self);
            delete((void*)*(int*) self);
        }

        *(int*) self = 0;
        *(int*) ((nint) self + 4) = 0;
        *(int*) ((nint) self + 8) = 0;
    }

    /// <summary>
    /// Zeroes the three words and does not read _Al.
    /// </summary>
    internal static unsafe VectorAllocatorHolder* InitVectorAllocator(VectorAllocatorHolder* self, NativeHandleP* _Al) {
        *(int*) self = 0;
        *(int*) ((nint) self + 4) = 0;
        *(int*) ((nint) self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Does nothing and leaves the holder as it is.
    /// </summary>
    internal static unsafe void NoOpDestroy(VectorAllocatorHolder* self) {
    }

    /// <summary>
    /// Returns the allocator it was given.
    /// </summary>
    internal static unsafe NativeHandleP* SelectAllocator(NativeHandleP* self) => self;

    [SpecialName]
    internal static unsafe NativeHandleP* AssignAllocator(NativeHandleP* target, NativeHandleP* source) => target;

    /// <summary>
    /// The CFlags variants read bits 0 and 1 straight from the pointed-to word, with no offset, for
    /// each of the four flag record kinds.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetCFlagOne(FlagsOne.CFlags* self) =>
      (byte) (*(int*) self & 1) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetCFlagTwo(FlagsOne.CFlags* self) =>
      (byte) (*(int*) self >> 1 & 1) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetCFlagOneS(FlagsTwo.CFlags* self) =>
      (byte) (*(int*) self & 1) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetCFlagTwoS(FlagsTwo.CFlags* self) =>
      (byte) (*(int*) self >> 1 & 1) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetCFlagOneT(ConfigFlagsRecordA.CFlags* self) =>
      (byte) (*(int*) self & 1) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetCFlagTwoT(ConfigFlagsRecordA.CFlags* self) =>
      (byte) (*(int*) self >> 1 & 1) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetCFlagOneU(ConfigFlagsRecordB.CFlags* self) =>
      (byte) (*(int*) self & 1) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetCFlagTwoU(ConfigFlagsRecordB.CFlags* self) =>
      (byte) (*(int*) self >> 1 & 1) != 0;

    /// <summary>
    /// Has an empty body, so no elements between _First and _Last are touched.
    /// </summary>
    internal static unsafe void ConstructRange(
      VectorStorage2* self,
      TBillAcceptorProtocols* _First,
      TBillAcceptorProtocols* _Last) {
    }

    /// <summary>
    /// Deletes the buffer at _Ptr; count is not read.
    /// </summary>
    internal static unsafe void DeallocateBuffer(
      NativeHandleP* self,
      TBillAcceptorProtocols* _Ptr,
      uint count) =>
      delete(_Ptr);

    /// <summary>
    /// Both DestroyRange overloads have empty bodies; the four-argument form takes the tag that
    /// GetIteratorTag builds.
    /// </summary>
    internal static unsafe void DestroyRange(
      TBillAcceptorProtocols* _First,
      TBillAcceptorProtocols* _Last,
      NativeHandleP* _Al) {
    }

    /// <summary>
    /// Returns the first word only when IsEmptyBam is true, meaning bit 0 of the second word is set
    /// and bits 1–13 are nonzero. Otherwise it returns 0.
    /// </summary>
    internal static unsafe uint GetBamCount(FlaggedBits* self) {
        int result;
        if (!IsEmptyBam(self))
            result = 0;
        else
            result = *(int*) self;
        return (uint) result;
    }

    /// <summary>
    /// Builds a default tag value; first and last are not read.
    /// </summary>
    internal static unsafe _Scalar_ptr_iterator_tag GetIteratorTag(
      TBillAcceptorProtocols* first,
      TBillAcceptorProtocols* last) =>
      new _Scalar_ptr_iterator_tag();

    internal static unsafe void DestroyRange(
      TBillAcceptorProtocols* _First,
      TBillAcceptorProtocols* _Last,
      NativeHandleP* _Al,
      _Scalar_ptr_iterator_tag tag) {
    }

    /// <summary>
    /// Copies the double at offset 0, the int at 8 and the int at 24. Bytes 12 through 23 of target
    /// keep their old contents.
    /// </summary>
    [SpecialName]
    internal static unsafe CConfigCashCodeBillAcceptorParams.CBillParams* AssignCashCodeBillParams(
      CConfigCashCodeBillAcceptorParams.CBillParams* target,
      CConfigCashCodeBillAcceptorParams.CBillParams* source) {
        *(double*) target = *(double*) source;
        CConfigCashCodeBillAcceptorParams.CBillParams* secondField = (CConfigCashCodeBillAcceptorParams.CBillParams*) ((nint) source + 8);
        *(int*) ((nint) target + 8) = *(int*) secondField;
        *(int*) ((nint) target + 24) = *(int*) ((nint) source + 24);
        return target;
    }

    /// <summary>
    /// Copies the int at 0, then the double at 8 and the int at 16, both reached through the money
    /// unit at offset 8, then the int at 32. No other bytes of target are written.
    /// </summary>
    [SpecialName]
    internal static unsafe CConfigJcmId003BillAcceptorParams.CBillParams* AssignJcmBillParams(
      CConfigJcmId003BillAcceptorParams.CBillParams* target,
      CConfigJcmId003BillAcceptorParams.CBillParams* source) {
        *(int*) target = *(int*) source;
        CMoneyUnit* moneyUnit = (CMoneyUnit*) ((nint) source + 8);
        *(double*) ((nint) target + 8) = *(double*) moneyUnit;
        // moneyPrecision lands at source+16, which matches the target+16 write below.
        CMoneyUnit* moneyPrecision = (CMoneyUnit*) ((nint) moneyUnit + 8);
        *(int*) ((nint) target + 8 + 8) = *(int*) moneyPrecision;
        *(int*) ((nint) target + 32) = *(int*) ((nint) source + 32);
        return target;
    }

    /// <summary>
    /// Copies one double.
    /// </summary>
    [SpecialName]
    internal static unsafe BasicQuantity* AssignDoubleValue(BasicQuantity* target, BasicQuantity* source) {
        *(double*) target = *(double*) source;
        return target;
    }

    /// <summary>
    /// Copies one int.
    /// </summary>
    [SpecialName]
    internal static unsafe BasicPrecision* AssignIntValue(BasicPrecision* target, BasicPrecision* source) {
        *(int*) target = *(int*) source;
        return target;
    }

    /// <summary>
    /// Copies a double at offset 0 and an int at offset 8, the same layout CMoneyUnit uses. The B
    /// to F variants and AssignMoneyUnit repeat this copy for their types.
    /// </summary>
    [SpecialName]
    internal static unsafe BasicAmountPair* AssignDoubleIntPair(BasicAmountPair* target, BasicAmountPair* source) {
        *(double*) target = *(double*) source;
        BasicAmountPair* secondField = (BasicAmountPair*) ((nint) source + 8);
        *(int*) ((nint) target + 8) = *(int*) secondField;
        return target;
    }

    [SpecialName]
    internal static unsafe BasicValue* AssignDoubleIntPairB(BasicValue* target, BasicValue* source) {
        *(double*) target = *(double*) source;
        BasicValue* secondField = (BasicValue*) ((nint) source + 8);
        *(int*) ((nint) target + 8) = *(int*) secondField;
        return target;
    }

    [SpecialName]
    internal static unsafe BasicKey* AssignDoubleIntPairC(BasicKey* target, BasicKey* source) {
        *(double*) target = *(double*) source;
        BasicKey* secondField = (BasicKey*) ((nint) source + 8);
        *(int*) ((nint) target + 8) = *(int*) secondField;
        return target;
    }

    [SpecialName]
    internal static unsafe DoubleIntPairD* AssignDoubleIntPairD(DoubleIntPairD* target, DoubleIntPairD* source) {
        *(double*) target = *(double*) source;
        DoubleIntPairD* secondField = (DoubleIntPairD*) ((nint) source + 8);
        *(int*) ((nint) target + 8) = *(int*) secondField;
        return target;
    }

    [SpecialName]
    internal static unsafe DoubleIntPairE* AssignDoubleIntPairE(DoubleIntPairE* target, DoubleIntPairE* source) {
        *(double*) target = *(double*) source;
        DoubleIntPairE* secondField = (DoubleIntPairE*) ((nint) source + 8);
        *(int*) ((nint) target + 8) = *(int*) secondField;
        return target;
    }

    [SpecialName]
    internal static unsafe DoubleIntPairF* AssignDoubleIntPairF(DoubleIntPairF* target, DoubleIntPairF* source) {
        *(double*) target = *(double*) source;
        DoubleIntPairF* secondField = (DoubleIntPairF*) ((nint) source + 8);
        *(int*) ((nint) target + 8) = *(int*) secondField;
        return target;
    }

    [SpecialName]
    internal static unsafe CMoneyUnit* AssignMoneyUnit(CMoneyUnit* target, CMoneyUnit* source) {
        *(double*) target = *(double*) source;
        CMoneyUnit* secondField = (CMoneyUnit*) ((nint) source + 8);
        *(int*) ((nint) target + 8) = *(int*) secondField;
        return target;
    }

    /// <summary>
    /// Both readers return the first word unchanged.
    /// </summary>
    internal static unsafe uint GetRawUintA(BitValue* self) => (uint) *(int*) self;

    internal static unsafe uint GetRawUintB(BitValue* self) => (uint) *(int*) self;

    /// <summary>
    /// Applies the same test as IsFlagUnset: true only when bit 0 of the second word is set and
    /// bits 1–13 are nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmptyBam(FlaggedBits* self) {
        int result;
        int flags = *(int*) ((nint) self + 4);
        if ((flags & 1) != 0 && (flags & 16382) != 0)
            result = 0;
        else
            result = 1;

        return (byte) (result != 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Has the opposite polarity to IsEmptyBam on the same bits: true unless bit 0 is set and bits
    /// 1–13 are nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValidBat(BitValue* self) {
        int result;
        int flags = *(int*) ((nint) self + 4);
        if ((flags & 1) != 0 && (flags & 16382) != 0)
            result = 0;
        else
            result = 1;

        return (byte) result != 0;
    }

    /// <summary>
    /// Extracts bits 1–15 of the first word, the field SetIdentifierBits writes; a low half of 11
    /// yields 5.
    /// </summary>
    internal static unsafe uint GetMeasureFieldA(MeasureHandle* self) => (uint) (*(int*) self >> 1 & 32767);

    internal static unsafe uint GetMeasureFieldB(MeasureHandleView* self) => (uint) (*(int*) self >> 1 & 32767);


    /// <summary>
    /// These return fixed codes, 2 or 1, and read no state.
    /// </summary>
    internal static uint GetCodeTwoA() => 2;

    internal static uint GetCodeOneA() => 1;

    internal static uint GetCodeTwoB() => 2;

    internal static uint GetCodeOneB() => 1;

    internal static uint GetCodeTwoC() => 2;

    internal static uint GetCodeOneC() => 1;

    internal static uint GetCodeTwoD() => 2;

    internal static uint GetCodeOneD() => 1;

    /// <summary>
    /// Compares bits 16–22 (mask 8323072) and bits 23–29 (mask 1065353216) of the two words. The
    /// XOR leaves a bit set only where the words differ, so the result is true only when both
    /// fields match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameFlagRegion(BasicDefinitionFlags* flags, MeasureHandle* handle) {
        int handleBits = *(int*) handle;
        int flagBits = *(int*) flags;
        int result;
        if ((byte) (((flagBits ^ handleBits) & 8323072) == 0 ? 1 : 0) != 0 &&
            (byte) (((flagBits ^ handleBits) & 1065353216) == 0 ? 1 : 0) != 0)
            result = 1;
        else
            result = 0;
        return (byte) result != 0;
    }

    /// <summary>
    /// Clears bit 0 and keeps every other bit.
    /// </summary>
    internal static unsafe MeasureHandle* ClearLowFlag(MeasureHandle* self) {
        *(int*) self = *(int*) self & -2;
        return self;
    }

    internal static unsafe uint GetMeasureCode(MeasureHandle* self) => (uint) (*(int*) self >> 1 & 32767);

    /// <summary>
    /// True when bit 0 is clear or bits 16–22 are all zero; false only when the flag is set and
    /// that kind field is nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMeasureFlagClear(MeasureHandle* self) {
        int result;
        int flags = *(int*) self;
        if ((flags & 1) != 0 && (flags & 8323072) != 0)
            result = 0;
        else
            result = 1;

        return (byte) result != 0;
    }

    /// <summary>
    /// Self-assignment returns at once. Otherwise the result depends on whether the kind fields in
    /// bits 16–29 of the two words match.
    /// </summary>
    internal static unsafe MeasureHandle* AssignMeasureHandle(MeasureHandle* target, MeasureHandle* source) {
        if ((nint) source != (nint) target) {
            // When the kind fields differ, only the target's flag is cleared and its value bits
            // stay. When they match, bits 1–15 are copied from source.
            if (!IsSameFlagRegion((BasicDefinitionFlags*) target, source)) {
                *(int*) target = *(int*) target & -2;
            }
            else {
                *(int*) target = *(int*) target ^ ((*(int*) source ^ *(int*) target) & 65534);
                // Bit 0 becomes 1 only if the source has its flag set and a nonzero kind in bits
                // 16–22. The form (current ^ flag) & 1 ^ current replaces bit 0 with flag and
                // leaves all other bits untouched.
                int current = *(int*) target;
                int flag = !IsMeasureFlagClear(source) ? 1 : 0;
                *(int*) target = (current ^ flag) & 1 ^ current;
            }
        }

        return target;
    }

    /// <summary>
    /// Follows the same steps as AssignMeasureHandle, reading the view through MeasureHandle
    /// pointers.
    /// </summary>
    internal static unsafe MeasureHandleView* AssignMeasureHandleView(MeasureHandleView* target, MeasureHandleView* source) {
        if ((nint) source != (nint) target) {
            if (!IsSameFlagRegion((BasicDefinitionFlags*) target, (MeasureHandle*) source)) {
                *(int*) target = *(int*) target & -2;
            }
            else {
                *(int*) target = *(int*) target ^ ((*(int*) source ^ *(int*) target) & 65534);
                int current = *(int*) target;
                int flag = !IsMeasureFlagClear((MeasureHandle*) source) ? 1 : 0;
                *(int*) target = (current ^ flag) & 1 ^ current;
            }
        }

        return target;
    }

    /// <summary>
    /// Follows the same steps again for the bill-acceptor record, whose first word is read with the
    /// MeasureHandle bit layout.
    /// </summary>
    internal static unsafe CNumBillAcceptor* AssignNumBillAcceptor(
      CNumBillAcceptor* target,
      CNumBillAcceptor* source) {
        if ((nint) source != (nint) target) {
            if (!IsSameFlagRegion((BasicDefinitionFlags*) target, (MeasureHandle*) source)) {
                *(int*) target = *(int*) target & -2;
            }
            else {
                *(int*) target = *(int*) target ^ ((*(int*) source ^ *(int*) target) & 65534);
                int current = *(int*) target;
                int flag = !IsMeasureFlagClear((MeasureHandle*) source) ? 1 : 0;
                *(int*) target = (current ^ flag) & 1 ^ current;
            }
        }

        return target;
    }

    /// <summary>
    /// Returns the fixed value 8; GetCodeEightB is identical.
    /// </summary>
    internal static uint GetCodeEight() => 8;

    /// <summary>
    /// The bit-three readers test bit 3, either directly in the CFlags word or in the word 4 bytes
    /// into the outer record.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThree(FlagsTwo.CFlags* self) =>
      (byte) (*(int*) self >> 3 & 1) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeS(FlagsTwo* self) =>
      (byte) (*(int*) ((nint) self + 4) >> 3 & 1) != 0;

    internal static uint GetCodeEightB() => 8;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeCFlags(FlagsOne.CFlags* self) =>
      (byte) (*(int*) self >> 3 & 1) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeR(FlagsOne* self) =>
      (byte) (*(int*) ((nint) self + 4) >> 3 & 1) != 0;

    /// <summary>
    /// Clears both words, then writes PrimaryMeasureKind into bits 1–13 and SecondaryMeasureKind
    /// into bits 14–26 of the second word, using masks 16382 and 134201344. Bit 0 and the first
    /// word stay 0, and any bits of a kind beyond 13 are dropped.
    /// </summary>
    internal static unsafe IdValueSlot* InitMeasureDescriptor(
      IdValueSlot* self,
      CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,
      CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,
      int DefValPrecision,
      [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist) {
        *(int*) self = 0;
        *(int*) ((nint) self + 4) = 0;
        *(int*) ((nint) self + 4) = *(int*) ((nint) self + 4) ^
                                   (((int) PrimaryMeasureKind << 1 ^ *(int*) ((nint) self + 4)) & 16382);
        *(int*) ((nint) self + 4) = *(int*) ((nint) self + 4) ^
                                   (((int) SecondaryMeasureKind << 14 ^ *(int*) ((nint) self + 4)) &
                                          134201344);
        return self;
    }

    /// <summary>
    /// Writes both kinds the same way, then zeroes the first word and clears bit 0 again. This
    /// leaves an empty handle whose kind fields decide what SetBillAcceptorValue later accepts.
    /// </summary>
    internal static unsafe BillAcceptorHandle* InitBillAcceptorHandle(
      BillAcceptorHandle* self,
      CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,
      CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
        *(int*) self = 0;
        *(int*) ((nint) self + 4) = 0;
        *(int*) ((nint) self + 4) = *(int*) ((nint) self + 4) ^
                                   (((int) PrimaryMeasureKind << 1 ^ *(int*) ((nint) self + 4)) & 16382);
        *(int*) ((nint) self + 4) = *(int*) ((nint) self + 4) ^
                                   (((int) SecondaryMeasureKind << 14 ^ *(int*) ((nint) self + 4)) &
                                          134201344);
        *(int*) self = 0;
        *(int*) ((nint) self + 4) = *(int*) ((nint) self + 4) & -2;
        return self;
    }


    /// <summary>
    /// Drops the value and the flag and keeps both kind fields.
    /// </summary>
    internal static unsafe BillAcceptorHandle* ResetBillAcceptorHandle(BillAcceptorHandle* self) {
        *(int*) self = 0;
        *(int*) ((nint) self + 4) = *(int*) ((nint) self + 4) & -2;
        return self;
    }

    /// <summary>
    /// Stores Val in the first word and sets bit 0 only when Val is nonzero and the signed 13-bit
    /// kind in bits 1–13 of the second word is neither 0 nor 1001. Otherwise it resets the handle
    /// as ResetBillAcceptorHandle does.
    /// </summary>
    internal static unsafe BillAcceptorHandle* SetBillAcceptorValue(BillAcceptorHandle* self, uint Val) {
        if (Val != 0U) {
            // Shifting left by 18 puts bit 13 in the sign position, and the right shift by 19
            // drops bit 0 and sign-extends bits 1–13.
            int kind = *(int*) ((nint) self + 4) << 18 >> 19;
            if ((byte) (kind == 0 ? 1 : 0) == 0 && (byte) (kind == 1001 ? 1 : 0) == 0) {
                *(int*) self = (int) Val;
                *(int*) ((nint) self + 4) = *(int*) ((nint) self + 4) | 1;
                return self;
            }
        }

        *(int*) self = 0;
        *(int*) ((nint) self + 4) = *(int*) ((nint) self + 4) & -2;
        return self;
    }

    /// <summary>
    /// Reinterprets the bill acceptor as a handle; the returned pointer is dropped.
    /// </summary>
    internal static unsafe void SetIdBillAcceptorValue(CIdBillAcceptor* self, uint Val) => SetBillAcceptorValue((BillAcceptorHandle*) self, Val);

    /// <summary>
    /// Zeroes both words, ORs 2412 into the second word so that bits 1–13 hold 1206, and clears
    /// bits 14–26 so the secondary kind is 0. With that primary kind, SetBillAcceptorValue stores
    /// any nonzero Val and sets the flag, and for 0 it stores nothing.
    /// </summary>
    internal static unsafe CIdBillAcceptor* InitIdBillAcceptor(CIdBillAcceptor* self, uint Val) {
        *(int*) self = 0;
        *(int*) ((nint) self + 4) = 0;
        *(int*) ((nint) self + 4) = (*(int*) ((nint) self + 4) & -13971) | 2412;
        *(int*) ((nint) self + 4) = *(int*) ((nint) self + 4) & -134201345;
        *(int*) self = 0;
        *(int*) ((nint) self + 4) = *(int*) ((nint) self + 4) & -2;
        SetBillAcceptorValue((BillAcceptorHandle*) self, Val);
        return self;
    }

    /// <summary>
    /// The destroy helpers have empty bodies and leave the records unchanged.
    /// </summary>
    internal static unsafe void NoOpBazDestroy(IdValueSlot* self) {
    }

    internal static unsafe void NoOpBbaDestroy(BillAcceptorHandle* self) {
    }

    internal static unsafe void NoOpIdBillAcceptorDestroy(CIdBillAcceptor* self) {
    }

    internal static unsafe void NoOpIdJobDestroy(CIdJob* self) {
    }
}
