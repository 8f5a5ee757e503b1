/*
 * Wraps raw native memory for the settings editor: native vectors described by begin and end
 * pointers, 12-byte keystroke records, packed 32-bit measure words, two-word value records with
 * validity bits, and flag words inside validated configuration records. Every helper reads or
 * writes fixed byte offsets through pointers, so callers own the memory and must pass live records
 * of the stated type. Measure words keep a flag in bit 0, a 15-bit value in bits 1 to 15 and two
 * 7-bit kind fields from bit 16. The assign helpers copy the value only when both kind fields
 * match, and then recompute bit 0 from the source. Vector helpers read the begin pointer at offset
 * 0 and the end pointer at offset 4, and the release helpers zero all three header words so that a
 * second release does nothing.
 */
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using std;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Native keystroke comparison, reached by AreKeyStrokesEqual and AreKeyStrokesNotEqual after
    /// they cast the scanner keystroke pointer to the keyboard keystroke type; U1 marshals the
    /// result as a single byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool KeystrokesEqual(Selsavio.Cfg.Keyboard.CKeystroke* p0, Selsavio.Cfg.Keyboard.CKeystroke* p1);

    /// <summary>
    /// A zero request never reaches ReserveCapacity, so an empty reservation leaves the vector
    /// untouched.
    /// </summary>
    internal static void ReserveVector6(ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0u)
        {
            ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
        }
    }

    /// <summary>
    /// Reserves the larger of the two requests: Rsrv 2 with RsrvEx 5 reserves 5, Rsrv 8 with RsrvEx
    /// 5 reserves 8, and 0 with 0 reserves nothing.
    /// </summary>
    internal static void ReserveVectorAtLeast4(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0u)
        {
            ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
        }
    }

    /// <summary>
    /// The record counts as empty when the 32-bit word at byte offset 4 is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsMifareUemScannerParamsEmpty(CValidatedMifareUemScannerParamsConfigEditor* a)
    {
        return (*(int*)((byte*)a + 4) == 0);
    }

    /// <summary>
    /// Same zero guard as ReserveVector6.
    /// </summary>
    internal static void ReserveItems5(ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0u)
        {
            ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
        }
    }

    /// <summary>
    /// Raises Rsrv to RsrvEx when RsrvEx is larger, then skips the call if the result is still
    /// zero.
    /// </summary>
    internal static void ReserveItemsAtLeast2(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0u)
        {
            ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
        }
    }

    /// <summary>
    /// Same offset-4 zero test as IsMifareUemScannerParamsEmpty, applied to this editor type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsMingteScannerParamsEmpty(CValidatedMingteScannerParamsConfigEditor* a)
    {
        return (*(int*)((byte*)a + 4) == 0);
    }

    /// <summary>
    /// Same zero guard as ReserveVector6.
    /// </summary>
    internal static void ReserveElements6(ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0u)
        {
            ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
        }
    }

    /// <summary>
    /// Reserves max(Rsrv, RsrvEx), and nothing when both are zero.
    /// </summary>
    internal static void ReserveElementsAtLeast4(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0u)
        {
            ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
        }
    }

    /// <summary>
    /// Steps a keystroke iterator forward by one 12-byte record in place and returns the same
    /// holder; 12 bytes is the record size that the copy helpers move as three 32-bit words.
    /// </summary>
    internal static PointerHolder* AdvanceIterator(PointerHolder* a)
    {
        *(int*)a = *(int*)a + 12;
        return a;
    }

    /// <summary>
    /// Copies the three 32-bit words of a keystroke into _Ptr when it is not null; a null
    /// destination is skipped without error. flag becomes true only after the copy, so the finally
    /// block calls delete only when the copy threw.
    /// </summary>
    internal static void CopyKeyStrokeSafe(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Ptr, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Val)
    {
        void* place = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 8) = *(int*)((byte*)_Val + 8);
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Ptr, place);
            }
        }
    }

    /// <summary>
    /// Same guarded three-word copy as CopyKeyStrokeSafe; the destination is handed to delete only
    /// if the copy throws.
    /// </summary>
    internal static void ConstructKeyStrokeWithAllocator(NativeValueClass* a, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Ptr, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Val)
    {
        void* place = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 8) = *(int*)((byte*)_Val + 8);
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Ptr, place);
            }
        }
    }

    internal static Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* ReturnKeyStrokePointer2(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same guarded three-word copy from _Src into _Pdest; a null _Pdest is skipped.
    /// </summary>
    internal static void AssignKeyStrokeWithAllocator(NativeValueClass* _Alval, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Pdest, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Src)
    {
        void* place = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                *(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 8) = *(int*)((byte*)_Src + 8);
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Pdest, place);
            }
        }
    }

    /// <summary>
    /// Reads the first word of the holder as the address of the current keystroke record.
    /// </summary>
    internal static Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* DereferenceIterator(PointerHolder* a)
    {
        return (Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke*)*(int*)a;
    }

    internal static _Nonscalar_ptr_iterator_tag GetIteratorTag(PointerHolder* a, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke** _Cat)
    {
        return default(_Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Forwards the range and destination to UninitializedCopyKeyStrokes with a default non-scalar
    /// iterator tag and returns its result.
    /// </summary>
    internal static Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* CopyRangeToKeyStrokes(PointerHolder _First, PointerHolder _Last, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Dest, NativeValueClass* _Al)
    {
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        return UninitializedCopyKeyStrokes(_First, _Last, _Dest, _Al, tag);
    }

    /// <summary>
    /// Runs the same copy, using the allocator found at byte offset 12 of the container header.
    /// </summary>
    internal static Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* CopyRangeFromContainer(VectorHeader* a, PointerHolder _First, PointerHolder _Last, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Ptr)
    {
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        PointerHolder last = _Last;
        PointerHolder first = _First;
        return UninitializedCopyKeyStrokes(first, last, _Ptr, (NativeValueClass*)((byte*)a + 12), tag);
    }

    /// <summary>
    /// Writes the container's end word, at offset 4, into holder b and returns b.
    /// </summary>
    internal static PointerHolder* GetContainerEnd(VectorHeader* a, PointerHolder* b)
    {
        *(int*)b = *(int*)((byte*)a + 4);
        return b;
    }

    /// <summary>
    /// Writes the container's begin word, at offset 0, into holder b and returns b.
    /// </summary>
    internal static PointerHolder* GetContainerBegin(VectorHeader* a, PointerHolder* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    /// <summary>
    /// A container whose begin and end words are equal holds no records; this includes a container
    /// where both words are zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsContainerEmpty(VectorHeader* a)
    {
        return (*(int*)a == *(int*)((byte*)a + 4));
    }

    internal static Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* PassThroughKeyStroke(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Arg)
    {
        return _Arg;
    }

    internal static void SwapKeyStrokes(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Left, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Right)
    {
        SwapKeyStrokeValues(_Left, _Right);
    }

    internal static random_access_iterator_tag* ReturnRandomAccessTag(random_access_iterator_tag* a, PointerSlot* __unnamed001)
    {
        return a;
    }

    /// <summary>
    /// Reads the iterator's first word as a keystroke address, as DereferenceIterator does.
    /// </summary>
    internal static Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* DereferenceRandomAccessIterator(PointerSlot* a)
    {
        return (Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke*)*(int*)a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreKeyStrokesEqual(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* b, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* a)
    {
        return KeystrokesEqual((Selsavio.Cfg.Keyboard.CKeystroke*)b, (Selsavio.Cfg.Keyboard.CKeystroke*)a);
    }

    /// <summary>
    /// Negates the native comparison, so the two helpers always give opposite answers for the same
    /// pair.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreKeyStrokesNotEqual(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* b, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* a)
    {
        return !KeystrokesEqual((Selsavio.Cfg.Keyboard.CKeystroke*)b, (Selsavio.Cfg.Keyboard.CKeystroke*)a);
    }

    internal static VectorHeader* ReinterpretAsContainer(ScanRecordC* a)
    {
        return (VectorHeader*)a;
    }

    internal static uint GetUsbScannerParamsCount(CValidatedUsbScannerParamsConfigEditor* a)
    {
        VectorHeader* dequePtr1;
        uint num = (uint)*(int*)((byte*)a + 4);
        // A zero pointer at offset 4 yields 0 without being dereferenced.
        if (num == 0u)
        {
            return 0;
        }
        dequePtr1 = (VectorHeader*)num;
        // Divides the container's byte span by the 12-byte record size: begin 0x1000 and end
        // 0x1024 give 36 / 12 = 3.
        return (uint)((*(int*)((byte*)dequePtr1 + 4) - *(int*)dequePtr1) / 12);
    }

    /// <summary>
    /// The slot is empty when the word at byte offset 8 is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsConfigSlotEmpty(ValidatedConfigSlot* a)
    {
        return (*(int*)((byte*)a + 8) == 0);
    }

    /// <summary>
    /// Zeroes all three header words, so GetVectorSize reports 0 and ReleaseVector frees nothing.
    /// </summary>
    internal static ProtocolVector* InitializeEmptyVector(ProtocolVector* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return a;
    }

    /// <summary>
    /// Frees the buffer only when the begin word is non-zero, calling OrphanConfigIterators on the header first. The
    /// three words are zeroed either way, so a repeated call, or a call on a vector from
    /// InitializeEmptyVector, does nothing more.
    /// </summary>
    internal static void ReleaseVector(ProtocolVector* a)
    {
        if (*(int*)a != 0)
        {
            OrphanConfigIterators((_Container_base0*)a);
            delete((void*)*(int*)a);
        }
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
    }

    /// <summary>
    /// Elements are 4 bytes wide, so the byte span is shifted right by 2: begin 0x2000 and end
    /// 0x2010 give 16 &gt;&gt; 2 = 4.
    /// </summary>
    internal static uint GetVectorSize(ProtocolVector* a)
    {
        return (uint)(*(int*)((byte*)a + 4) - *(int*)a >> 2);
    }

    /// <summary>
    /// Returns begin plus 4 * _Pos with no comparison against the end word, so callers must keep
    /// _Pos below GetVectorSize. Position 3 on a buffer at 0x2000 gives 0x200C.
    /// </summary>
    internal static TScannerProtocols* GetProtocolAt(ProtocolVector* a, uint _Pos)
    {
        return (TScannerProtocols*)((int)(_Pos * 4u) + *(int*)a);
    }

    /// <summary>
    /// Tests bit 0 of the word at byte offset 8 of the record.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFirstFlagSet(ScanRecordA* a)
    {
        return ((*(int*)((byte*)a + 8) & 1) != 0);
    }

    /// <summary>
    /// Tests bit 1 of the same word; shifting before masking keeps the result independent of bit 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSecondFlagSet(ScanRecordA* a)
    {
        return ((*(int*)((byte*)a + 8) >> 1 & 1) != 0);
    }

    /// <summary>
    /// Tests bit 0 of the word at byte offset 4 of this record type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFirstDziFlagSet(ScanRecordB* a)
    {
        return ((*(int*)((byte*)a + 4) & 1) != 0);
    }

    /// <summary>
    /// Tests bit 1 of the word at byte offset 4.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSecondDziFlagSet(ScanRecordB* a)
    {
        return ((*(int*)((byte*)a + 4) >> 1 & 1) != 0);
    }

    /// <summary>
    /// The reference is set when its single pointer word is non-zero; SetEbzObject writes that
    /// word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEbzPointerSet(ValidatedDznEntryRef* a)
    {
        return (*(int*)a != 0);
    }

    /// <summary>
    /// Same non-zero pointer test; SetEcaObject writes the word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEcaPointerSet(ValidatedDzjEntryRef* a)
    {
        return (*(int*)a != 0);
    }

    /// <summary>
    /// Same teardown as ReleaseVector: OrphanConfigIterators and delete run only for a non-zero begin word, and all
    /// three words end zeroed.
    /// </summary>
    internal static void ClearVectorStorage(ProtocolVector* a)
    {
        if (*(int*)a != 0)
        {
            OrphanConfigIterators((_Container_base0*)a);
            delete((void*)*(int*)a);
        }
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
    }

    /// <summary>
    /// Zeroes the buffer's three words and returns the buffer.
    /// </summary>
    internal static ProtocolBuffer* InitializeEmptyBuffer(ProtocolBuffer* a, NativeSlot1* _Al)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return a;
    }

    internal static void DestroyBuffer(ProtocolBuffer* a)
    {
    }

    internal static NativeSlot1* GetAllocatorSelf(NativeSlot1* a)
    {
        return a;
    }

    [SpecialName]
    internal static NativeSlot1* AssignAllocator(NativeSlot1* a, NativeSlot1* __unnamed001)
    {
        return a;
    }

    /// <summary>
    /// Reads bit 0 of a CFlags word that the caller points at directly.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCFlagsFirstSet(ScanRecordA.CFlags* a)
    {
        return ((*(int*)a & 1) != 0);
    }

    /// <summary>
    /// Reads bit 1 of the CFlags word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCFlagsSecondSet(ScanRecordA.CFlags* a)
    {
        return ((*(int*)a >> 1 & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDziCFlagsFirstSet(ScanRecordB.CFlags* a)
    {
        return ((*(int*)a & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDziCFlagsSecondSet(ScanRecordB.CFlags* a)
    {
        return ((*(int*)a >> 1 & 1) != 0);
    }

    internal static void InsertProtocolRange(ProtocolVector* a, TScannerProtocols* _First, TScannerProtocols* _Last)
    {
    }

    /// <summary>
    /// Passes the protocol buffer to delete.
    /// </summary>
    internal static void DeallocateProtocols(NativeSlot1* a, TScannerProtocols* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void DestroyProtocolRange(TScannerProtocols* _First, TScannerProtocols* _Last, NativeSlot1* _Al)
    {
    }

    internal static _Scalar_ptr_iterator_tag GetScalarIteratorTag(TScannerProtocols* _First, TScannerProtocols* _Cat)
    {
        return default(_Scalar_ptr_iterator_tag);
    }

    internal static void DestroyProtocolRangeWithTag(TScannerProtocols* _First, TScannerProtocols* _Last, NativeSlot1* _Al, _Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// Extracts bits 1 to 15 of the measure word, dropping bit 0 and the kind fields: 0x0015000B
    /// gives 0x000B &gt;&gt; 1 = 5.
    /// </summary>
    internal static uint GetScannerUnitCode(NumMeasure* a)
    {
        return (uint)(*(int*)a >> 1 & 0x7fff);
    }

    /// <summary>
    /// Same bit 1 to 15 extraction for the wide measure word.
    /// </summary>
    internal static uint GetScannerUnitCodeWide(NumMeasureWide* a)
    {
        return (uint)(*(int*)a >> 1 & 0x7fff);
    }

    internal static uint GetMeasureKindA()
    {
        return 2u;
    }

    internal static uint GetPrecisionFlagA()
    {
        return 1u;
    }

    internal static uint GetMeasureKindB()
    {
        return 2u;
    }

    internal static uint GetPrecisionFlagB()
    {
        return 1u;
    }

    /// <summary>
    /// Compares the two 7-bit kind fields, bits 16 to 22 and bits 23 to 29, through one XOR; a
    /// differing bit in either field makes the result false. Flag bit 0, value bits 1 to 15 and
    /// bits 30 and 31 are not compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSameMeasureFamily(BasicDefinitionFlags* b, NumMeasure* a)
    {
        int diff = *(int*)a ^ *(int*)b;
        return ((diff & 0x7f0000) == 0) && ((diff & 0x3f800000) == 0);
    }

    /// <summary>
    /// Clears only bit 0; the value and kind bits stay unchanged.
    /// </summary>
    internal static NumMeasure* ClearEcfFlag(NumMeasure* a)
    {
        *(int*)a &= -2;
        return a;
    }

    internal static uint GetEcfCode(NumMeasure* a)
    {
        return (uint)(*(int*)a >> 1 & 0x7fff);
    }

    /// <summary>
    /// False only when flag bit 0 is set and the primary kind in bits 16 to 22 is non-zero. A zero
    /// word, or any word with bit 0 clear, counts as valid.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEcfValid(NumMeasure* a)
    {
        uint value = (uint)*(int*)a;
        return !(((value & 1u) != 0) && ((value & 0x7f0000u) != 0));
    }

    /// <summary>
    /// Self-assignment changes nothing. When the kind fields differ, b keeps its value and kinds
    /// but loses bit 0. When they match, bits 1 to 15 are copied from a through the 0xFFFE mask,
    /// and bit 0 is set to the inverse of IsEcfValid(a).
    /// </summary>
    internal static NumMeasure* AssignNumMeasure(NumMeasure* b, NumMeasure* a)
    {
        if (a != b)
        {
            if (!IsSameMeasureFamily((BasicDefinitionFlags*)b, a))
            {
                *(int*)b &= -2;
            }
            else
            {
                *(int*)b = *(int*)b ^ (*(int*)a ^ *(int*)b) & 65534;
                int current = *(int*)b;
                // (current ^ invalid) & 1 ^ current replaces only bit 0 with invalid. For a =
                // 0x0015000B and b = 0x00150000, the value copy gives 0x0015000A; a has bit 0 set
                // and a non-zero kind, so invalid is 1 and b ends as 0x0015000B.
                int invalid = !IsEcfValid(a) ? 1 : 0;
                *(int*)b = (current ^ invalid) & 1 ^ current;
            }
        }
        return b;
    }

    /// <summary>
    /// Same steps as AssignNumMeasure, applied to a wide measure word read through the NumMeasure
    /// layout for the kind and validity checks.
    /// </summary>
    internal static NumMeasureWide* AssignNumMeasureWide(NumMeasureWide* b, NumMeasureWide* a)
    {
        if (a != b)
        {
            if (!IsSameMeasureFamily((BasicDefinitionFlags*)b, (NumMeasure*)a))
            {
                *(int*)b &= -2;
            }
            else
            {
                *(int*)b = *(int*)b ^ (*(int*)a ^ *(int*)b) & 65534;
                int current = *(int*)b;
                int invalid = !IsEcfValid((NumMeasure*)a) ? 1 : 0;
                *(int*)b = (current ^ invalid) & 1 ^ current;
            }
        }
        return b;
    }

    /// <summary>
    /// Same steps as AssignNumMeasure, applied to a scanner number word.
    /// </summary>
    internal static CNumScanner* AssignNumScanner(CNumScanner* b, CNumScanner* a)
    {
        if (a != b)
        {
            if (!IsSameMeasureFamily((BasicDefinitionFlags*)b, (NumMeasure*)a))
            {
                *(int*)b &= -2;
            }
            else
            {
                *(int*)b = *(int*)b ^ (*(int*)a ^ *(int*)b) & 65534;
                int current = *(int*)b;
                int invalid = !IsEcfValid((NumMeasure*)a) ? 1 : 0;
                *(int*)b = (current ^ invalid) & 1 ^ current;
            }
        }
        return b;
    }

    internal static void DestroyNumScanner(CNumScanner* a)
    {
    }

    /// <summary>
    /// Packs the primary kind into bits 16 to 22 and the secondary kind into bits 23 to 29, each
    /// masked to 7 bits. The low 16 bits are zero, so value and flag start cleared. Primary 3 with
    /// secondary 2 gives (2 &lt;&lt; 7 | 3) &lt;&lt; 16 = 0x01030000.
    /// </summary>
    internal static NumMeasure* InitNumMeasure(NumMeasure* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [In, MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return a;
    }

    /// <summary>
    /// Same packing as InitNumMeasure, with value and flag cleared.
    /// </summary>
    internal static NumMeasureWide* InitNumMeasureWide(NumMeasureWide* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return a;
    }


    internal static void DestroyNumMeasure(NumMeasure* a)
    {
    }

    internal static void DestroyNumMeasureWide(NumMeasureWide* a)
    {
    }

    /// <summary>
    /// Writes Val into bits 1 to 15 through the 0xFFFE mask, leaving bit 0 and the kinds as they
    /// are. Bits of Val above bit 14 are lost, so 0x8003 stores 3.
    /// </summary>
    internal static void SetNumMeasureCode(NumMeasure* a, uint* Val)
    {
        *(int*)a = *(int*)a ^ (*(int*)Val << 1 ^ *(int*)a) & 65534;
    }


    /// <summary>
    /// Masking with -65536 (0xFFFF0000) clears the value and flag bits and keeps both kind fields.
    /// </summary>
    internal static NumMeasureWide* ClearNumMeasureWideCode(NumMeasureWide* a)
    {
        *(int*)a &= -65536;
        return a;
    }

    /// <summary>
    /// Same low-16-bit clear for a scanner number word.
    /// </summary>
    internal static void ClearNumScannerCode(CNumScanner* a)
    {
        *(int*)a &= -65536;
    }

    internal static void ResetNumScanner(CNumScanner* a)
    {
    }

    /// <summary>
    /// Puts 0x15 in bits 16 to 22 and leaves the secondary kind, the value and the flag zero.
    /// </summary>
    internal static CNumScanner* InitNumScanner(CNumScanner* a)
    {
        *(int*)a = 0x150000;
        return a;
    }

    /// <summary>
    /// Stores the object address as the reference's single 32-bit word; a null Obj makes
    /// IsEbzPointerSet return false.
    /// </summary>
    internal static ValidatedDznEntryRef* SetEbzObject(ValidatedDznEntryRef* a, ValidatedDznEntry* Obj)
    {
        *(int*)a = (int)Obj;
        return a;
    }

    /// <summary>
    /// Stores the address in the same way; a null Obj makes IsEcaPointerSet return false.
    /// </summary>
    internal static ValidatedDzjEntryRef* SetEcaObject(ValidatedDzjEntryRef* a, ValidatedDzjEntry* Obj)
    {
        *(int*)a = (int)Obj;
        return a;
    }

    /// <summary>
    /// Same zero guard as ReserveVector6.
    /// </summary>
    internal static void ReserveSlots4(ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0u)
        {
            ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
        }
    }

    /// <summary>
    /// Reserves max(Rsrv, RsrvEx), and nothing when both are zero.
    /// </summary>
    internal static void ReserveSlotsAtLeast2(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0u)
        {
            ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
        }
    }

    /// <summary>
    /// Accepts 1 through 0x7fff, the range the 15-bit value field can hold. 0 is rejected, and so
    /// is any Val that reads as negative when treated as signed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsValidMeasureValue(uint* Val)
    {
        int value = *(int*)Val;
        return ((value >= 1) && (value <= 0x7fff));
    }

    /// <summary>
    /// Stores Val only when it is in 1..0x7fff and the primary kind is neither 0 nor 1; otherwise
    /// the low 16 bits are cleared, dropping both value and flag.
    /// </summary>
    internal static NumMeasureWide* SetMeasureValueWide(NumMeasureWide* a, uint Val)
    {
        if (((int)Val >= 1) && ((int)Val <= 0x7fff))
        {
            int num2 = *(int*)a;
            // Shifting left 9 and then arithmetically right 25 isolates bits 16 to 22 as a signed
            // 7-bit number, so kind 0x15 gives 21 and kind 0x7F gives -1.
            int num = num2 << 9 >> 25;
            // A stored value goes into bits 1 to 15 and sets bit 0: Val 5 on 0x00150000 gives
            // 0x0015000B.
            if ((num != 0) && (num != 1))
            {
                *(int*)a = ((int)Val << 1 ^ num2) & 65534 ^ num2 | 1;
                return a;
            }
        }
        *(int*)a &= -65536;
        return a;
    }

    internal static void SetNumScannerValue(CNumScanner* a, uint Val)
    {
        SetMeasureValueWide((NumMeasureWide*)a, Val);
    }

    /// <summary>
    /// Val 7 gives 0x0015000F. Val 0, or any Val above 0x7fff, leaves 0x00150000, because
    /// SetMeasureValueWide then clears the low 16 bits.
    /// </summary>
    internal static CNumScanner* InitNumScannerWithValue(CNumScanner* a, uint Val)
    {
        *(int*)a = 0x150000;
        SetMeasureValueWide((NumMeasureWide*)a, Val);
        return a;
    }

    /// <summary>
    /// True when bit 0 of the word at offset 4 is set and bits 1 to 13 (mask 0x3ffe) are non-zero.
    /// This is the same bit test that IsCzwValid negates.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDabEmpty(TaggedBlockAlt* a)
    {
        int value = *(int*)((byte*)a + 4);
        return (((value & 1) != 0) && ((value & 0x3ffe) != 0));
    }

    internal static uint GetDaaValue(TaggedBlock* a)
    {
        return (uint)*(int*)a;
    }

    /// <summary>
    /// Returns the first word only when IsDabEmpty holds and 0 otherwise, so a stored 0 and the
    /// fallback look the same to the caller.
    /// </summary>
    internal static uint GetDabValueOrZero(TaggedBlockAlt* a)
    {
        if (IsDabEmpty(a))
        {
            return (uint)*(int*)a;
        }
        return 0;
    }

    /// <summary>
    /// Copies both 32-bit words with no kind check, unlike AssignCzw.
    /// </summary>
    [SpecialName]
    internal static TaggedBlock* AssignDaa(TaggedBlock* b, TaggedBlock* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((byte*)b + 4) = *(int*)((byte*)a + 4);
        return b;
    }

    [SpecialName]
    internal static TaggedBlockAlt* AssignDab(TaggedBlockAlt* b, TaggedBlockAlt* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((byte*)b + 4) = *(int*)((byte*)a + 4);
        return b;
    }

    /// <summary>
    /// Copies both 32-bit words unconditionally; assigning a record to itself leaves it unchanged.
    /// </summary>
    [SpecialName]
    internal static CIdScanner* AssignCIdScanner(CIdScanner* b, CIdScanner* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((byte*)b + 4) = *(int*)((byte*)a + 4);
        return b;
    }

    /// <summary>
    /// Same zero guard as ReserveVector6.
    /// </summary>
    internal static void ReserveBlocks3(ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0u)
        {
            ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
        }
    }

    /// <summary>
    /// Reserves max(Rsrv, RsrvEx), and nothing when both are zero.
    /// </summary>
    internal static void ReserveBlocksAtLeast2(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0u)
        {
            ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
        }
    }

    /// <summary>
    /// Unset when the word at byte offset 8 is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEczUnset(ValidatedScannerSlot* a)
    {
        return (*(int*)((byte*)a + 8) == 0);
    }

    internal static uint GetDefaultCount()
    {
        return 1u;
    }

    /// <summary>
    /// Tests bit 0 of the status flags word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEdbFlagSet(StatusRecord.CFlags* a)
    {
        return ((*(int*)a & 1) != 0);
    }

    /// <summary>
    /// Compares bits 1 to 13 and bits 14 to 26 of the second words of both records in one XOR. The
    /// first word and bit 0 are not compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSameCzwRange(MeasureHeader* b, WordPair* a)
    {
        int diff = *(int*)((byte*)a + 4) ^ *(int*)((byte*)b + 4);
        return ((diff & 0x3ffe) == 0) && ((diff & 0x7ffc000) == 0);
    }

    /// <summary>
    /// Clears only bit 0 of the second word; the first word is untouched.
    /// </summary>
    internal static WordPair* ClearCzwFlag(WordPair* a)
    {
        *(int*)((byte*)a + 4) &= -2;
        return a;
    }

    internal static uint GetCzwValue(WordPair* a)
    {
        return (uint)*(int*)a;
    }

    /// <summary>
    /// False only when bit 0 of the second word is set and its bits 1 to 13 are non-zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCzwValid(WordPair* a)
    {
        int value = *(int*)((byte*)a + 4);
        return !(((value & 1) != 0) && ((value & 0x3ffe) != 0));
    }

    /// <summary>
    /// Self-assignment is skipped. When the range fields differ, only bit 0 of b's second word is
    /// cleared and b keeps its first word. When they match, the first word is copied and bit 0 is
    /// set to the inverse of IsCzwValid(a). The range fields of b are never taken from a.
    /// </summary>
    internal static WordPair* AssignCzw(WordPair* b, WordPair* a)
    {
        if (a != b)
        {
            int* flags = (int*)((byte*)b + 4);
            if (!IsSameCzwRange((MeasureHeader*)b, a))
            {
                *flags &= -2;
            }
            else
            {
                *(int*)b = *(int*)a;
                // A source whose second word is 0x0003 has bits 0 and 1 set, so IsCzwValid(a) is
                // false, invalid is 1, and bit 0 of b's second word becomes 1.
                int invalid = !IsCzwValid(a) ? 1 : 0;
                *flags = *flags ^ (*flags ^ invalid) & 1;
            }
        }
        return b;
    }

    /// <summary>
    /// Reads the index pair through the WordPair layout and applies AssignCzw's rules.
    /// </summary>
    internal static IndexPair* AssignCzx(IndexPair* b, IndexPair* a)
    {
        AssignCzw((WordPair*)b, (WordPair*)a);
        return b;
    }

    /// <summary>
    /// Reads the work place id through the WordPair layout and applies AssignCzw's rules.
    /// </summary>
    internal static CIdWorkPlace* AssignCIdWorkPlace(CIdWorkPlace* b, CIdWorkPlace* a)
    {
        AssignCzw((WordPair*)b, (WordPair*)a);
        return b;
    }

    /// <summary>
    /// Same zero guard as ReserveVector6.
    /// </summary>
    internal static void ReserveRange2(ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0u)
        {
            ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
        }
    }

    /// <summary>
    /// Reserves max(Rsrv, RsrvEx), and nothing when both are zero.
    /// </summary>
    internal static void ReserveRangeAtLeast2(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0u)
        {
            ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
        }
    }

    /// <summary>
    /// Hands the error set to AppendErrors and returns the same aggregator.
    /// </summary>
    internal static ValidatedConfigExtras.CErrorAggregator* AggregateErrors(ValidatedConfigExtras.CErrorAggregator* a, ValidatedErrorSet* v)
    {
        AppendErrors(a, v);
        return a;
    }

    /// <summary>
    /// True when bit 3 is set in either the word at byte offset 80 or the word at byte offset 148;
    /// a value of 0x08 at offset 80 alone is enough.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFuelerWpEnabled(CValidatedServiceFuelerWpConfig* a)
    {
        return ((*(int*)((byte*)a + 80) >> 3 & 1) != 0) || ((*(int*)((byte*)a + 148) >> 3 & 1) != 0);
    }

    /// <summary>
    /// Same test as IsDabEmpty: bit 0 of the second word set and bits 1 to 13 non-zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCzxEmpty(IndexPair* a)
    {
        int value = *(int*)((byte*)a + 4);
        return (((value & 1) != 0) && ((value & 0x3ffe) != 0));
    }
}
