/*
 * Works directly on native object layouts through raw pointers and fixed byte offsets, treating
 * each record as a row of 32- or 64-bit words. Record destructors either clear one embedded vector
 * at a fixed offset or do nothing, and raw byte buffers are torn down by freeing the block in slot
 * 0 and zeroing three slots. A second group tests single bits of a 64-bit sales status word or
 * flag set. The flag-value helpers keep a value at offset 0 and, at offset 4, a presence bit 0, a
 * primary measure kind in bits 1–13 and a secondary kind in bits 14–26; the init routines must
 * write the kinds before the setters run, because the setters read the primary kind.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{


    /// <summary>
    /// Implemented in native code; the result is marshalled as a one-byte bool, and
    /// NegateBankCardTerminalPredicate below inverts it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool BankCardTerminalPredicate(Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList.CSalesBankCardTerminal* p0);

    /// <summary>
    /// Clears the vector embedded 16 bytes into the record. Each Destroy here that calls
    /// ClearVector clears one vector at the offset it passes (16, 8 or 28), so any change to a
    /// record's layout must move that offset too.
    /// </summary>
    internal static unsafe void DestroySalesTypesDefMw(Selsavio.SalesManagerAgent.CTypesDef.SalesTypesDefMw* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 16)));
    }

    internal static unsafe void DestroySalesTypesDefNc(Selsavio.SalesManagerAgent.CTypesDef.SalesTypesDefNc* a)
    {
        // This record keeps its vector at offset 8 instead of 16.
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 8)));
    }

    /// <summary>
    /// Empty body: the flag records hold nothing that needs freeing, so destroying one is a no-op,
    /// as with every other empty Destroy below.
    /// </summary>
    internal static unsafe void DestroyGkDawFlags(Selsavio.GkTypes.GkDawRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyGkDawRecord(Selsavio.GkTypes.GkDawRecord* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 16)));
    }

    internal static unsafe void DestroyAgentDaxRecord(Selsavio.AgentCommon.AgentDaxRecord* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 16)));
    }

    internal static unsafe void DestroySalesTypesDefMq(Selsavio.SalesManagerAgent.CTypesDef.SalesTypesDefMq* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 16)));
    }

    internal static unsafe void DestroyGkDauFlags(Selsavio.GkTypes.GkDauRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyGkDauRecord(Selsavio.GkTypes.GkDauRecord* a)
    {
        // Here the vector sits after 28 bytes of other fields; the Dav, Mt, Dbl, Dbm, Mk, Dbg,
        // Dbh, Mn, Dba, Dbb, Mh, Dbs, Dbt and Ll records that follow use the same offset.
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 28)));
    }

    internal static unsafe void DestroyAgentDavRecord(Selsavio.AgentCommon.AgentDavRecord* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 28)));
    }

    internal static unsafe void DestroySalesTypesDefMt(Selsavio.SalesManagerAgent.CTypesDef.SalesTypesDefMt* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 28)));
    }

    internal static unsafe void DestroyGkCduFlags(Selsavio.GkTypes.GkCduRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyGkDblFlags(Selsavio.GkTypes.GkDblRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyGkDblRecord(Selsavio.GkTypes.GkDblRecord* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 28)));
    }

    internal static unsafe void DestroyAgentDbmRecord(Selsavio.AgentCommon.AgentDbmRecord* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 28)));
    }

    internal static unsafe void DestroySalesTypesDefMk(Selsavio.SalesManagerAgent.CTypesDef.SalesTypesDefMk* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 28)));
    }

    internal static unsafe void DestroyGkDbgFlags(Selsavio.GkTypes.GkDbgRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyGkDbgRecord(Selsavio.GkTypes.GkDbgRecord* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 28)));
    }

    internal static unsafe void DestroyAgentDbhRecord(Selsavio.AgentCommon.AgentDbhRecord* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 28)));
    }

    internal static unsafe void DestroySalesTypesDefMn(Selsavio.SalesManagerAgent.CTypesDef.SalesTypesDefMn* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 28)));
    }

    internal static unsafe void DestroyGkDbaFlags(Selsavio.GkTypes.GkDbaRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyGkDbaRecord(Selsavio.GkTypes.GkDbaRecord* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 28)));
    }

    internal static unsafe void DestroyAgentDbbRecord(Selsavio.AgentCommon.AgentDbbRecord* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 28)));
    }

    internal static unsafe void DestroySalesTypesDefMh(Selsavio.SalesManagerAgent.CTypesDef.SalesTypesDefMh* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 28)));
    }

    internal static unsafe void DestroyGkDbsFlags(Selsavio.GkTypes.GkDbsRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyGkDbsRecord(Selsavio.GkTypes.GkDbsRecord* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 28)));
    }

    internal static unsafe void DestroyAgentDbtRecord(Selsavio.AgentCommon.AgentDbtRecord* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 28)));
    }

    internal static unsafe void DestroySalesTypesDefLl(Selsavio.SalesManagerAgent.CTypesDef.SalesTypesDefLl* a)
    {
        ClearVector((global::std.qr*)((std.ByteBufferKv*) ((nint) a + 28)));
    }

    /// <summary>
    /// Copies the payload's second 32-bit slot (offset 4) into the first slot of b and returns b,
    /// so callers can chain the result; GetPayloadBegin does the same with the slot at offset 0.
    /// </summary>
    internal static unsafe std.StdOfPointer* GetPayloadEnd(std.BankCardPayload* a, std.StdOfPointer* b)
    {
        *(int*) b = *(int*) ((nint) a + 4);
        return b;
    }

    /// <summary>
    /// Stores _Parg, cast to a 32-bit int, into the holder's first slot, the same slot that
    /// GetPayloadBegin and GetPayloadEnd fill.
    /// </summary>
    internal static unsafe std.StdOfPointer* InitStdOfPointer(std.StdOfPointer* a, Selsavio.CStr* _Parg, std._Container_base0* _Pvector)
    {
        *(int*) a = (int) _Parg;
        return a;
    }

    internal static unsafe std.StdOfPointer* GetPayloadBegin(std.BankCardPayload* a, std.StdOfPointer* b)
    {
        *(int*) b = *(int*) a;
        return b;
    }

    /// <summary>
    /// Returns bit 35 alone (1 &lt;&lt; 35 = 34359738368); HasSalesStatusFlag35 tests the same
    /// literal, so the two must change together.
    /// </summary>
    internal static ulong GetSalesStatusMask35()
    {
        return 34359738368UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag35(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        // Reads the status's first 64 bits as a signed long; a nonzero AND means bit 35 is set,
        // e.g. 0x800000000 gives true while 0x400000000 (bit 34 only) gives false.
        if ((*(long*) a & 34359738368L) != 0L)
            num = 1;
        else
            num = 0;
        // num is only a staging value: the method returns true exactly when num is 1, and the U1
        // attribute marshals that as one byte.
        return num != 0;
    }

    internal static unsafe void DestroyGkMiscFlagSet(Selsavio.GkMisc.GkMiscFlagSet* a)
    {
    }

    /// <summary>
    /// Copies the 64-bit value *Val into the set's first eight bytes; HasAnyFlag and HasFlagMask
    /// later AND a mask against those same eight bytes.
    /// </summary>
    internal static unsafe Selsavio.GkMisc.GkMiscFlagSet* InitGkMiscFlagSet(Selsavio.GkMisc.GkMiscFlagSet* a, ulong* Val)
    {
        *(long*) a = (long) *Val;
        return a;
    }

    internal static ulong GetSalesStatusMask47()
    {
        // 140737488355328 = 1 << 47.
        return 140737488355328UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag47(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 140737488355328L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask21()
    {
        // 2097152 = 1 << 21; the masks below continue down through bits 20, 19, 18, 15, 13, 12,
        // 11, 10, 9, 8, 7, 6, 5, 3, 2 and 1, each paired with a HasSalesStatusFlag test using the
        // identical literal.
        return 2097152UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag21(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 2097152L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask20()
    {
        return 1048576UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag20(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 1048576L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask19()
    {
        return 524288UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag19(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 524288L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask18()
    {
        return 262144UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag18(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 262144L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask15()
    {
        // 32768 = 1 << 15.
        return 32768UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag15(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 32768L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask13()
    {
        return 8192UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag13(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 8192L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask12()
    {
        return 4096UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag12(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 4096L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask11()
    {
        return 2048UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag11(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 2048L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask10()
    {
        return 1024UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag10(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 1024L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask9()
    {
        return 512UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag9(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 512L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask8()
    {
        return 256UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag8(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 256L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask7()
    {
        return 128UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag7(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 128L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask6()
    {
        // 64 = 1 << 6.
        return 64UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag6(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 64L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask5()
    {
        return 32UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag5(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 32L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask3()
    {
        return 8UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag3(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 8L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask2()
    {
        // 4 = 1 << 2.
        return 4UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag2(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 4L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasAnyFlag(Selsavio.GkMisc.GkMiscFlagSet* a, ulong* Msk)
    {
        int num;
        if ((*(long*) Msk & *(long*) a) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlagMask(Selsavio.GkMisc.GkMiscFlagSet* a, ulong* FlgMsk)
    {
        int num;
        if ((*(long*) FlgMsk & *(long*) a) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static ulong GetSalesStatusMask1()
    {
        // 2 = 1 << 1, the lowest bit among these masks.
        return 2UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag1(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 2L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    [SpecialName]
    internal static unsafe std.CppSwapHelper22* AssignCppSwapHelper22(std.CppSwapHelper22* a, std.CppSwapHelper22* b)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.GkDgdPair* AssignGkDgdPair(Selsavio.GkTypes.GkDgdPair* b, Selsavio.GkTypes.GkDgdPair* a)
    {
        *(int*) b = *(int*) a;
        Selsavio.GkTypes.GkDgdPair* h = (Selsavio.GkTypes.GkDgdPair*) ((nint) a + 4);
        *(int*) ((nint) b + 4) = *(int*) h;
        return b;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.GkDgePair* AssignGkDgePair(Selsavio.GkTypes.GkDgePair* b, Selsavio.GkTypes.GkDgePair* a)
    {
        *(int*) b = *(int*) a;
        Selsavio.GkTypes.GkDgePair* h = (Selsavio.GkTypes.GkDgePair*) ((nint) a + 4);
        *(int*) ((nint) b + 4) = *(int*) h;
        return b;
    }


    [SpecialName]
    internal static unsafe Selsavio.GkTypes.BarcodeCollectorBase* AssignBarcodeCollectorBase(Selsavio.GkTypes.BarcodeCollectorBase* b, Selsavio.GkTypes.BarcodeCollectorBase* a)
    {
        *(int*) b = *(int*) a;
        Selsavio.GkTypes.BarcodeCollectorBase* h = (Selsavio.GkTypes.BarcodeCollectorBase*) ((nint) a + 4);
        *(int*) ((nint) b + 4) = *(int*) h;
        return b;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.GkDfsPair* AssignGkDfsPair(Selsavio.GkTypes.GkDfsPair* b, Selsavio.GkTypes.GkDfsPair* a)
    {
        *(int*) b = *(int*) a;
        Selsavio.GkTypes.GkDfsPair* h = (Selsavio.GkTypes.GkDfsPair*) ((nint) a + 4);
        *(int*) ((nint) b + 4) = *(int*) h;
        return b;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdBarcodeCollector* AssignIdBarcodeCollector(Selsavio.GkTypes.CIdBarcodeCollector* b, Selsavio.GkTypes.CIdBarcodeCollector* a)
    {
        *(int*) b = *(int*) a;
        Selsavio.GkTypes.CIdBarcodeCollector* h = (Selsavio.GkTypes.CIdBarcodeCollector*) ((nint) a + 4);
        *(int*) ((nint) b + 4) = *(int*) h;
        return b;
    }


    /// <summary>
    /// The pair, collector and job records hold no owned memory, so their destructors are empty.
    /// </summary>
    internal static unsafe void DestroyGkDgdPair(Selsavio.GkTypes.GkDgdPair* a)
    {
    }

    internal static unsafe void DestroyGkDgePair(Selsavio.GkTypes.GkDgePair* a)
    {
    }

    internal static unsafe void DestroyIdJobAlt(Selsavio.GkTypes.CIdJob* a)
    {
    }

    internal static unsafe void DestroyNumBarcodeCollector(Selsavio.GkTypes.CNumBarcodeCollector* a)
    {
    }

    internal static unsafe void DestroyGkDasRecord(Selsavio.GkTypes.GkDasRecord* a)
    {
    }

    internal static unsafe void DestroyBarcodeCollectorCore(Selsavio.GkTypes.BarcodeCollectorCore* a)
    {
    }

    internal static unsafe void DestroyNumBarcodeCollectorAlt(Selsavio.GkTypes.CNumBarcodeCollector* a)
    {
    }

    internal static unsafe void DestroyIdBarcodeCollector(Selsavio.GkTypes.CIdBarcodeCollector* a)
    {
    }

    internal static unsafe void DestroyBarcodeCollectorBase(Selsavio.GkTypes.BarcodeCollectorBase* a)
    {
    }

    internal static unsafe void DestroyGkDfsPair(Selsavio.GkTypes.GkDfsPair* a)
    {
    }

    internal static unsafe void DestroyIdBarcodeCollectorAlt(Selsavio.GkTypes.CIdBarcodeCollector* a)
    {
    }

    /// <summary>
    /// Bytes have nothing to destroy, so both DestroyByteRange overloads leave the range untouched;
    /// the tag parameter is what distinguishes this overload.
    /// </summary>
    internal static unsafe void DestroyByteRange(byte* _First, byte* _Last, std.CppSwapHelper19* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// Returns a default-constructed tag; a and b are not read, only their pointer type decides the
    /// result.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag GetPointerCategory(byte* a, byte* b)
    {
        std._Scalar_ptr_iterator_tag h = default(std._Scalar_ptr_iterator_tag);
        return h;
    }

    internal static unsafe void DestroyByteRange(byte* _First, byte* _Last, std.CppSwapHelper19* _Al)
    {
    }

    internal static unsafe void DestroyRawBufferRange(std.RawBuffer* a, byte* _First, byte* _Last)
    {
    }

    /// <summary>
    /// Frees _Ptr with delete; the allocator and the count argument are not consulted.
    /// </summary>
    internal static unsafe void DeallocateBytes(std.CppSwapHelper19* a, byte* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// When the buffer owns a block it first orphans iterators and only then deletes the block;
    /// afterwards all three slots are zeroed, so a second call sees 0 in slot 0 and deletes
    /// nothing.
    /// </summary>
    internal static unsafe void TidyRawBuffer(std.RawBuffer* a)
    {
        // A zero first slot means no storage, e.g. a buffer fresh from InitStdDluBuffer-style
        // zeroing, and both calls are skipped.
        if (*(int*) a != 0)
        {
            OrphanAllIterators((std._Container_base0*) a);
            delete((void*) *(int*) a);
        }
        *(int*) a = 0;
        *(int*) ((nint) a + 4) = 0;
        *(int*) ((nint) a + 8) = 0;
    }

    /// <summary>
    /// Performs the same steps as TidyRawBuffer: same zero check, same orphan-then-delete order,
    /// same zeroing of slots 0, 4 and 8.
    /// </summary>
    internal static unsafe void DestroyRawBuffer(std.RawBuffer* a)
    {
        if (*(int*) a != 0)
        {
            OrphanAllIterators((std._Container_base0*) a);
            delete((void*) *(int*) a);
        }
        *(int*) a = 0;
        *(int*) ((nint) a + 4) = 0;
        *(int*) ((nint) a + 8) = 0;
    }

    [SpecialName]
    internal static unsafe std.CppSwapHelper19* AssignCppSwapHelper19(std.CppSwapHelper19* a, std.CppSwapHelper19* b)
    {
        return a;
    }

    /// <summary>
    /// Sets all three slots to zero, the same empty state TidyRawBuffer leaves behind.
    /// </summary>
    internal static unsafe std.StdDluBuffer* InitStdDluBuffer(std.StdDluBuffer* a, std.CppSwapHelper19* _Al)
    {
        *(int*) a = 0;
        *(int*) ((nint) a + 4) = 0;
        *(int*) ((nint) a + 8) = 0;
        return a;
    }

    internal static unsafe void DestroyStdDluBuffer(std.StdDluBuffer* a)
    {
    }

    /// <summary>
    /// The config, device-id and measurement records from here on likewise have empty destructors.
    /// </summary>
    internal static unsafe void DestroyConfigComPort(Selsavio.Cfg.CConfigComPort* a)
    {
    }

    internal static unsafe void DestroyConfigComPortProperties(Selsavio.Cfg.CConfigComPort.CProperties* a)
    {
    }

    internal static unsafe void DestroyNumBillAcceptor(Selsavio.GkTypes.CNumBillAcceptor* a)
    {
    }

    internal static unsafe void DestroyGkDadRecord(Selsavio.GkTypes.GkDadRecord* a)
    {
    }

    internal static unsafe void DestroyArrayEntry(Selsavio.GkTypes.ArrayEntry* a)
    {
    }

    internal static unsafe void DestroyNumBillAcceptorAlt(Selsavio.GkTypes.CNumBillAcceptor* a)
    {
    }

    internal static unsafe void DestroyIdBillAcceptor(Selsavio.GkTypes.CIdBillAcceptor* a)
    {
    }

    internal static unsafe void DestroyBillAcceptorBase(Selsavio.GkTypes.BillAcceptorBase* a)
    {
    }

    internal static unsafe void DestroyBillAcceptorSettings(Selsavio.GkTypes.BillAcceptorSettings* a)
    {
    }

    internal static unsafe void DestroyIdBillAcceptorAlt(Selsavio.GkTypes.CIdBillAcceptor* a)
    {
    }

    internal static unsafe void DestroyMassa(Selsavio.GkTypes.CMassa* a)
    {
    }


    internal static unsafe void DestroyGkDayRecord(Selsavio.GkTypes.GkDayRecord* a)
    {
    }

    internal static unsafe void DestroyGkDazRecord(Selsavio.GkTypes.GkDazRecord* a)
    {
    }

    internal static unsafe void DestroyIdFuelKindAlt(Selsavio.GkTypes.CIdFuelKind* a)
    {
    }

    internal static unsafe void DestroyTemperature(Selsavio.GkTypes.CTemperature* a)
    {
    }

    internal static unsafe void DestroyDurationValue(Selsavio.GkTypes.DurationValue* a)
    {
    }

    internal static unsafe void DestroyFrequencyValue(Selsavio.GkTypes.FrequencyValue* a)
    {
    }

    internal static unsafe void DestroyDoubleValue(Selsavio.GkTypes.DoubleValue* a)
    {
    }

    internal static unsafe void DestroyBasicDefinitionsDbnRecord(Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord* a)
    {
    }

    internal static unsafe void DestroyBasicDefinitionsDboRecord(Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* a)
    {
    }

    internal static unsafe void DestroyGkDbpRecord(Selsavio.GkTypes.GkDbpRecord* a)
    {
    }

    internal static unsafe void DestroyGkDbqRecord(Selsavio.GkTypes.GkDbqRecord* a)
    {
    }

    internal static unsafe void DestroyGkDbrRecord(Selsavio.GkTypes.GkDbrRecord* a)
    {
    }



    internal static unsafe void DestroyLevel(Selsavio.GkTypes.CLevel* a)
    {
    }

    internal static unsafe void DestroyGkDbcRecord(Selsavio.GkTypes.GkDbcRecord* a)
    {
    }

    internal static unsafe void DestroyGkDbdRecord(Selsavio.GkTypes.GkDbdRecord* a)
    {
    }

    internal static unsafe void DestroyDecimalValue(Selsavio.GkTypes.DecimalValue* a)
    {
    }


    internal static unsafe void DestroyGkDbwRecord(Selsavio.GkTypes.GkDbwRecord* a)
    {
    }

    internal static unsafe void DestroyGkDbxRecord(Selsavio.GkTypes.GkDbxRecord* a)
    {
    }

    internal static unsafe void DestroyIdFuelTankAlt(Selsavio.GkTypes.CIdFuelTank* a)
    {
    }

    /// <summary>
    /// Subtracts slot 0 from slot 4 as unsigned 32-bit addresses, giving the number of bytes in
    /// use: 0x1000 and 0x1010 yield 16, and an all-zero buffer yields 0.
    /// </summary>
    internal static unsafe uint GetRawBufferSize(std.RawBuffer* a)
    {
        return *(uint*) ((nint) a + 4) - *(uint*) a;
    }

    /// <summary>
    /// Zeroes both words, then packs PrimaryMeasureKind into bits 1–13 (value &lt;&lt; 1 under mask
    /// 16382 = 0x3FFE) and SecondaryMeasureKind into bits 14–26 (value &lt;&lt; 14 under mask
    /// 134201344 = 0x7FFC000). The form x ^ (x ^ v) &amp; m keeps x outside m and takes v inside
    /// it; kind bits beyond 13 are dropped. Bit 0 stays 0 from the zeroing.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagValueC* InitFlagValueC(Selsavio.GkTypes.FlagValueC* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*) a = 0;
        *(int*) ((nint) a + 4) = 0;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) ^ (*(int*) ((nint) a + 4) ^ (int) PrimaryMeasureKind << 1) & 16382;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) ^ (*(int*) ((nint) a + 4) ^ (int) SecondaryMeasureKind << 14) & 134201344;
        return a;
    }

    /// <summary>
    /// Same packing as InitFlagValueC, then explicitly zeroes the value and clears bit 0 so the
    /// object starts with no value; e.g. primary 1502 and secondary 0 leave offset 4 holding 3004.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagValueD* InitFlagValueD(Selsavio.GkTypes.FlagValueD* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*) a = 0;
        *(int*) ((nint) a + 4) = 0;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) ^ (*(int*) ((nint) a + 4) ^ (int) PrimaryMeasureKind << 1) & 16382;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) ^ (*(int*) ((nint) a + 4) ^ (int) SecondaryMeasureKind << 14) & 134201344;
        *(int*) a = 0;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) & -2;
        return a;
    }

    /// <summary>
    /// 1502 is the kind InitIdWorkPlace writes as the shifted constant 3004 (1502 &lt;&lt; 1).
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetWorkPlaceMeasureKind()
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind) 1502;
    }

    /// <summary>
    /// Overwrites only the value word; bit 0 and the packed kinds at offset 4 stay as they were, so
    /// the presence state must be set separately with SetFlagValueCState.
    /// </summary>
    internal static unsafe void SetFlagValueC(Selsavio.GkTypes.FlagValueC* a, uint* Val)
    {
        *(int*) a = (int) *Val;
    }

    internal static unsafe void SetFlagValueCState(Selsavio.GkTypes.FlagValueC* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int h;
        if (!fState)
            h = 0;
        else
            h = 1;
        // Merges val into bit 0 alone, keeping bits 1–31 and thus the packed kinds: 0x0BBC with
        // fState true becomes 0x0BBD.
        int val = h;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) ^ (*(int*) ((nint) a + 4) ^ val) & 1;
    }

    /// <summary>
    /// Drops the value and clears bit 0 while keeping the measure kinds, the same state
    /// SetFlagValueD produces for rejected input.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagValueD* ResetFlagValueD(Selsavio.GkTypes.FlagValueD* a)
    {
        *(int*) a = 0;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) & -2;
        return a;
    }

    internal static unsafe Selsavio.GkTypes.FlagValueD* SetFlagValueD(Selsavio.GkTypes.FlagValueD* a, uint Val)
    {
        // The << 18 >> 19 pair extracts bits 1–13 as a signed 13-bit primary kind. A value is kept
        // only if it is nonzero and the kind is neither 0 nor 1001: with kind 1502 and Val 7, word
        // 0 becomes 7 and bit 0 is set, while Val 0 or kind 1001 zero the value and clear bit 0.
        if (Val != 0U && *(int*) ((nint) a + 4) << 18 >> 19 != 0 && *(int*) ((nint) a + 4) << 18 >> 19 != 1001)
        {
            *(int*) a = (int) Val;
            *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) | 1;
        }
        else
        {
            *(int*) a = 0;
            *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) & -2;
        }
        return a;
    }

    internal static unsafe void DestroyIdWorkPlace(Selsavio.GkTypes.CIdWorkPlace* a)
    {
    }

    internal static unsafe void SetIdWorkPlace(Selsavio.GkTypes.CIdWorkPlace* a, uint Val)
    {
        // Reinterprets the work-place id as a FlagValueD, so the same nonzero and kind rules
        // decide whether Val is stored.
        SetFlagValueD((Selsavio.GkTypes.FlagValueD*) a, Val);
    }

    /// <summary>
    /// Builds the layout by hand: ANDing with -13379 (~0x3442) and ORing 3004 writes 1502 into the
    /// primary-kind bits, ANDing with ~0x7FFC000 clears the secondary kind, and the value and bit 0
    /// are zeroed.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdWorkPlace* InitIdWorkPlace(Selsavio.GkTypes.CIdWorkPlace* a, uint Val)
    {
        *(int*) a = 0;
        *(int*) ((nint) a + 4) = 0;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) & -13379 | 3004;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) & -134201345;
        *(int*) a = 0;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) & -2;
        // Must follow the kind writes, because SetFlagValueD rejects every value while the primary
        // kind is still 0; with kind 1502 any nonzero Val is stored and flagged.
        SetFlagValueD((Selsavio.GkTypes.FlagValueD*) a, Val);
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NegateBankCardTerminalPredicate(Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList.CSalesBankCardTerminal* a)
    {
        // Calls the native predicate once and returns its logical inverse.
        return !BankCardTerminalPredicate(a);
    }

    /// <summary>
    /// Same field packing as InitFlagValueC; bit 0 is left 0 by the initial zeroing rather than by
    /// an explicit clear.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlaggedValue* InitFlaggedValue(Selsavio.GkTypes.FlaggedValue* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*) a = 0;
        *(int*) ((nint) a + 4) = 0;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) ^ (*(int*) ((nint) a + 4) ^ (int) PrimaryMeasureKind << 1) & 16382;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) ^ (*(int*) ((nint) a + 4) ^ (int) SecondaryMeasureKind << 14) & 134201344;
        return a;
    }

    /// <summary>
    /// Same steps as InitFlagValueD: pack both kinds, then zero the value and clear the presence
    /// bit.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.InvertedFlaggedValue* InitInvertedFlaggedValue(Selsavio.GkTypes.InvertedFlaggedValue* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*) a = 0;
        *(int*) ((nint) a + 4) = 0;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) ^ (*(int*) ((nint) a + 4) ^ (int) PrimaryMeasureKind << 1) & 16382;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) ^ (*(int*) ((nint) a + 4) ^ (int) SecondaryMeasureKind << 14) & 134201344;
        *(int*) a = 0;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) & -2;
        return a;
    }


    /// <summary>
    /// Replaces the value word only; SetFlaggedValueState updates bit 0.
    /// </summary>
    internal static unsafe void SetFlaggedValue(Selsavio.GkTypes.FlaggedValue* a, uint* Val)
    {
        *(int*) a = (int) *Val;
    }

    internal static unsafe void SetFlaggedValueState(Selsavio.GkTypes.FlaggedValue* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int h;
        if (!fState)
            h = 0;
        else
            h = 1;
        // Normalises fState to 0 or 1 before it is merged into bit 0 alone, leaving the kind
        // fields intact.
        int val = h;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) ^ (*(int*) ((nint) a + 4) ^ val) & 1;
    }

    /// <summary>
    /// Same reset as ResetFlagValueD on the InvertedFlaggedValue layout.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.InvertedFlaggedValue* ResetInvertedFlaggedValue(Selsavio.GkTypes.InvertedFlaggedValue* a)
    {
        *(int*) a = 0;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) & -2;
        return a;
    }

    internal static unsafe Selsavio.GkTypes.InvertedFlaggedValue* SetInvertedFlaggedValue(Selsavio.GkTypes.InvertedFlaggedValue* a, uint Val)
    {
        // Same acceptance rule as SetFlagValueD: Val must be nonzero and the signed kind in bits
        // 1–13 neither 0 nor 1001, otherwise the value is zeroed and the presence bit cleared.
        if (Val != 0U && *(int*) ((nint) a + 4) << 18 >> 19 != 0 && *(int*) ((nint) a + 4) << 18 >> 19 != 1001)
        {
            *(int*) a = (int) Val;
            *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) | 1;
        }
        else
        {
            *(int*) a = 0;
            *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) & -2;
        }
        return a;
    }

    internal static unsafe void SetIdBankCardTerminal(Selsavio.GkTypes.CIdBankCardTerminal* a, uint Val)
    {
        // Reinterprets the terminal id as an InvertedFlaggedValue and forwards Val unchanged.
        SetInvertedFlaggedValue((Selsavio.GkTypes.InvertedFlaggedValue*) a, Val);
    }

    /// <summary>
    /// Like InitIdWorkPlace but with mask -13973 (~0x3694) and constant 2410, which places 1205
    /// (2410 &gt;&gt; 1) in the primary-kind bits; the secondary kind, value and bit 0 all start at
    /// zero.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdBankCardTerminal* InitIdBankCardTerminal(Selsavio.GkTypes.CIdBankCardTerminal* a, uint Val)
    {
        *(int*) a = 0;
        *(int*) ((nint) a + 4) = 0;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) & -13973 | 2410;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) & -134201345;
        *(int*) a = 0;
        *(int*) ((nint) a + 4) = *(int*) ((nint) a + 4) & -2;
        // Runs after the kind is set to 1205, so a nonzero Val is accepted and flagged while 0
        // leaves the id without a value.
        SetInvertedFlaggedValue((Selsavio.GkTypes.InvertedFlaggedValue*) a, Val);
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckMeasureDcnRecord(Selsavio.GkTypes.MeasureDcnRecord* a)
    {
        int num;
        // Only the first 32-bit word is examined, read as unsigned.
        uint h = *(uint*) a;
        // Returns false only when bit 0 is set and at least one of bits 16–22 (8323072 = 0x7F0000)
        // is set; 0x00010001 gives false, while 0x00010000 or 0 give true.
        if ((h & 1U) != 0U && (h & 8323072U) != 0U)
            num = 0;
        else
            num = 1;
        return num != 0;
    }
}
