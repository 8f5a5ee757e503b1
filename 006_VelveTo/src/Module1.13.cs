using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void aogi(Collections._Container_base0* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void delete(void* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool BankCardTerminalPredicate(GasKit.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList.CSalesBankCardTerminal* p0);

    internal static unsafe void DestroySalesTypesDefMw(GasKit.SalesManagerAgent.CTypesDef.SalesTypesDefMw* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 16));
    }

    internal static unsafe void DestroySalesTypesDefNc(GasKit.SalesManagerAgent.CTypesDef.SalesTypesDefNc* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 8));
    }

    internal static unsafe void DestroyGkDawFlags(GasKit.GkTypes.GkDawRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyGkDawRecord(GasKit.GkTypes.GkDawRecord* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 16));
    }

    internal static unsafe void DestroyAgentDaxRecord(GasKit.AgentCommon.AgentDaxRecord* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 16));
    }

    internal static unsafe void DestroySalesTypesDefMq(GasKit.SalesManagerAgent.CTypesDef.SalesTypesDefMq* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 16));
    }

    internal static unsafe void DestroyGkDauFlags(GasKit.GkTypes.GkDauRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyGkDauRecord(GasKit.GkTypes.GkDauRecord* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 28));
    }

    internal static unsafe void DestroyAgentDavRecord(GasKit.AgentCommon.AgentDavRecord* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 28));
    }

    internal static unsafe void DestroySalesTypesDefMt(GasKit.SalesManagerAgent.CTypesDef.SalesTypesDefMt* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 28));
    }

    internal static unsafe void DestroyGkCduFlags(GasKit.GkTypes.GkCduRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyGkDblFlags(GasKit.GkTypes.GkDblRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyGkDblRecord(GasKit.GkTypes.GkDblRecord* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 28));
    }

    internal static unsafe void DestroyAgentDbmRecord(GasKit.AgentCommon.AgentDbmRecord* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 28));
    }

    internal static unsafe void DestroySalesTypesDefMk(GasKit.SalesManagerAgent.CTypesDef.SalesTypesDefMk* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 28));
    }

    internal static unsafe void DestroyGkDbgFlags(GasKit.GkTypes.GkDbgRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyGkDbgRecord(GasKit.GkTypes.GkDbgRecord* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 28));
    }

    internal static unsafe void DestroyAgentDbhRecord(GasKit.AgentCommon.AgentDbhRecord* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 28));
    }

    internal static unsafe void DestroySalesTypesDefMn(GasKit.SalesManagerAgent.CTypesDef.SalesTypesDefMn* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 28));
    }

    internal static unsafe void DestroyGkDbaFlags(GasKit.GkTypes.GkDbaRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyGkDbaRecord(GasKit.GkTypes.GkDbaRecord* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 28));
    }

    internal static unsafe void DestroyAgentDbbRecord(GasKit.AgentCommon.AgentDbbRecord* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 28));
    }

    internal static unsafe void DestroySalesTypesDefMh(GasKit.SalesManagerAgent.CTypesDef.SalesTypesDefMh* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 28));
    }

    internal static unsafe void DestroyGkDbsFlags(GasKit.GkTypes.GkDbsRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyGkDbsRecord(GasKit.GkTypes.GkDbsRecord* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 28));
    }

    internal static unsafe void DestroyAgentDbtRecord(GasKit.AgentCommon.AgentDbtRecord* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 28));
    }

    internal static unsafe void DestroySalesTypesDefLl(GasKit.SalesManagerAgent.CTypesDef.SalesTypesDefLl* a)
    {
        ClearVector((Collections.ByteBufferKv*) ((IntPtr) a + 28));
    }

    internal static unsafe Collections.StdOfPointer* GetPayloadEnd(Collections.BankCardPayload* a, Collections.StdOfPointer* b)
    {
        *(int*) b = *(int*) ((IntPtr) a + 4);
        return b;
    }

    internal static unsafe Collections.StdOfPointer* InitStdOfPointer(Collections.StdOfPointer* a, GasKit.CStr* _Parg, Collections._Container_base0* _Pvector)
    {
        *(int*) a = (int) _Parg;
        return a;
    }

    internal static unsafe Collections.StdOfPointer* GetPayloadBegin(Collections.BankCardPayload* a, Collections.StdOfPointer* b)
    {
        *(int*) b = *(int*) a;
        return b;
    }

    internal static ulong GetSalesStatusMask35()
    {
        return 34359738368UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag35(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 34359738368L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    internal static unsafe void DestroyGkMiscFlagSet(GasKit.GkMisc.GkMiscFlagSet* a)
    {
    }

    internal static unsafe GasKit.GkMisc.GkMiscFlagSet* InitGkMiscFlagSet(GasKit.GkMisc.GkMiscFlagSet* a, ulong* Val)
    {
        *(long*) a = (long) *(ulong*) Val;
        return a;
    }

    internal static ulong GetSalesStatusMask47()
    {
        return 140737488355328UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag47(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
        return 2097152UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag21(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
    internal static unsafe bool HasSalesStatusFlag20(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
    internal static unsafe bool HasSalesStatusFlag19(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
    internal static unsafe bool HasSalesStatusFlag18(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
        return 32768UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag15(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
    internal static unsafe bool HasSalesStatusFlag13(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
    internal static unsafe bool HasSalesStatusFlag12(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
    internal static unsafe bool HasSalesStatusFlag11(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
    internal static unsafe bool HasSalesStatusFlag10(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
    internal static unsafe bool HasSalesStatusFlag9(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
    internal static unsafe bool HasSalesStatusFlag8(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
    internal static unsafe bool HasSalesStatusFlag7(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
        return 64UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag6(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
    internal static unsafe bool HasSalesStatusFlag5(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
    internal static unsafe bool HasSalesStatusFlag3(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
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
        return 4UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag2(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 4L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasAnyFlag(GasKit.GkMisc.GkMiscFlagSet* a, ulong* Msk)
    {
        int num;
        if ((*(long*) Msk & *(long*) a) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlagMask(GasKit.GkMisc.GkMiscFlagSet* a, ulong* FlgMsk)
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
        return 2UL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSalesStatusFlag1(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* a)
    {
        int num;
        if ((*(long*) a & 2L) != 0L)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    [SpecialName]
    internal static unsafe Collections.CppSwapHelper22* AssignCppSwapHelper22(Collections.CppSwapHelper22* a, Collections.CppSwapHelper22* b)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe GasKit.GkTypes.GkDgdPair* AssignGkDgdPair(GasKit.GkTypes.GkDgdPair* b, GasKit.GkTypes.GkDgdPair* a)
    {
        *(int*) b = *(int*) a;
        GasKit.GkTypes.GkDgdPair* h = (GasKit.GkTypes.GkDgdPair*) ((IntPtr) a + 4);
        *(int*) ((IntPtr) b + 4) = *(int*) h;
        return b;
    }

    [SpecialName]
    internal static unsafe GasKit.GkTypes.GkDgePair* AssignGkDgePair(GasKit.GkTypes.GkDgePair* b, GasKit.GkTypes.GkDgePair* a)
    {
        *(int*) b = *(int*) a;
        GasKit.GkTypes.GkDgePair* h = (GasKit.GkTypes.GkDgePair*) ((IntPtr) a + 4);
        *(int*) ((IntPtr) b + 4) = *(int*) h;
        return b;
    }

    [SpecialName]
    internal static unsafe GasKit.GkTypes.CIdJob* AssignIdJob(GasKit.GkTypes.CIdJob* b, GasKit.GkTypes.CIdJob* a)
    {
        *(int*) b = *(int*) a;
        GasKit.GkTypes.CIdJob* h = (GasKit.GkTypes.CIdJob*) ((IntPtr) a + 4);
        *(int*) ((IntPtr) b + 4) = *(int*) h;
        return b;
    }

    [SpecialName]
    internal static unsafe GasKit.GkTypes.BarcodeCollectorBase* AssignBarcodeCollectorBase(GasKit.GkTypes.BarcodeCollectorBase* b, GasKit.GkTypes.BarcodeCollectorBase* a)
    {
        *(int*) b = *(int*) a;
        GasKit.GkTypes.BarcodeCollectorBase* h = (GasKit.GkTypes.BarcodeCollectorBase*) ((IntPtr) a + 4);
        *(int*) ((IntPtr) b + 4) = *(int*) h;
        return b;
    }

    [SpecialName]
    internal static unsafe GasKit.GkTypes.GkDfsPair* AssignGkDfsPair(GasKit.GkTypes.GkDfsPair* b, GasKit.GkTypes.GkDfsPair* a)
    {
        *(int*) b = *(int*) a;
        GasKit.GkTypes.GkDfsPair* h = (GasKit.GkTypes.GkDfsPair*) ((IntPtr) a + 4);
        *(int*) ((IntPtr) b + 4) = *(int*) h;
        return b;
    }

    [SpecialName]
    internal static unsafe GasKit.GkTypes.CIdBarcodeCollector* AssignIdBarcodeCollector(GasKit.GkTypes.CIdBarcodeCollector* b, GasKit.GkTypes.CIdBarcodeCollector* a)
    {
        *(int*) b = *(int*) a;
        GasKit.GkTypes.CIdBarcodeCollector* h = (GasKit.GkTypes.CIdBarcodeCollector*) ((IntPtr) a + 4);
        *(int*) ((IntPtr) b + 4) = *(int*) h;
        return b;
    }

    internal static unsafe void DestroyIdJob(GasKit.GkTypes.CIdJob* a)
    {
    }

    internal static unsafe void DestroyGkDgdPair(GasKit.GkTypes.GkDgdPair* a)
    {
    }

    internal static unsafe void DestroyGkDgePair(GasKit.GkTypes.GkDgePair* a)
    {
    }

    internal static unsafe void DestroyIdJobAlt(GasKit.GkTypes.CIdJob* a)
    {
    }

    internal static unsafe void DestroyNumBarcodeCollector(GasKit.GkTypes.CNumBarcodeCollector* a)
    {
    }

    internal static unsafe void DestroyGkDasRecord(GasKit.GkTypes.GkDasRecord* a)
    {
    }

    internal static unsafe void DestroyBarcodeCollectorCore(GasKit.GkTypes.BarcodeCollectorCore* a)
    {
    }

    internal static unsafe void DestroyNumBarcodeCollectorAlt(GasKit.GkTypes.CNumBarcodeCollector* a)
    {
    }

    internal static unsafe void DestroyIdBarcodeCollector(GasKit.GkTypes.CIdBarcodeCollector* a)
    {
    }

    internal static unsafe void DestroyBarcodeCollectorBase(GasKit.GkTypes.BarcodeCollectorBase* a)
    {
    }

    internal static unsafe void DestroyGkDfsPair(GasKit.GkTypes.GkDfsPair* a)
    {
    }

    internal static unsafe void DestroyIdBarcodeCollectorAlt(GasKit.GkTypes.CIdBarcodeCollector* a)
    {
    }

    internal static unsafe void DestroyByteRange(byte* _First, byte* _Last, Collections.CppSwapHelper19* _Al, Collections._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal static unsafe Collections._Scalar_ptr_iterator_tag GetPointerCategory(byte* a, byte* b)
    {
        Collections._Scalar_ptr_iterator_tag h = default(Collections._Scalar_ptr_iterator_tag);
        return h;
    }

    internal static unsafe void DestroyByteRange(byte* _First, byte* _Last, Collections.CppSwapHelper19* _Al)
    {
    }

    internal static unsafe void DestroyRawBufferRange(Collections.RawBuffer* a, byte* _First, byte* _Last)
    {
    }

    internal static unsafe void DeallocateBytes(Collections.CppSwapHelper19* a, byte* _Ptr, uint __unnamed001)
    {
        delete((void*) _Ptr);
    }

    internal static unsafe void TidyRawBuffer(Collections.RawBuffer* a)
    {
        if (*(int*) a != 0)
        {
            aogi((Collections._Container_base0*) a);
            delete((void*) *(int*) a);
        }
        *(int*) a = 0;
        *(int*) ((IntPtr) a + 4) = 0;
        *(int*) ((IntPtr) a + 8) = 0;
    }

    internal static unsafe void DestroyRawBuffer(Collections.RawBuffer* a)
    {
        if (*(int*) a != 0)
        {
            aogi((Collections._Container_base0*) a);
            delete((void*) *(int*) a);
        }
        *(int*) a = 0;
        *(int*) ((IntPtr) a + 4) = 0;
        *(int*) ((IntPtr) a + 8) = 0;
    }

    [SpecialName]
    internal static unsafe Collections.CppSwapHelper19* AssignCppSwapHelper19(Collections.CppSwapHelper19* a, Collections.CppSwapHelper19* b)
    {
        return a;
    }

    internal static unsafe Collections.StdDluBuffer* InitStdDluBuffer(Collections.StdDluBuffer* a, Collections.CppSwapHelper19* _Al)
    {
        *(int*) a = 0;
        *(int*) ((IntPtr) a + 4) = 0;
        *(int*) ((IntPtr) a + 8) = 0;
        return a;
    }

    internal static unsafe void DestroyStdDluBuffer(Collections.StdDluBuffer* a)
    {
    }

    internal static unsafe void DestroyConfigComPort(GasKit.Cfg.CConfigComPort* a)
    {
    }

    internal static unsafe void DestroyConfigComPortProperties(GasKit.Cfg.CConfigComPort.CProperties* a)
    {
    }

    internal static unsafe void DestroyNumBillAcceptor(GasKit.GkTypes.CNumBillAcceptor* a)
    {
    }

    internal static unsafe void DestroyGkDadRecord(GasKit.GkTypes.GkDadRecord* a)
    {
    }

    internal static unsafe void DestroyArrayEntry(GasKit.GkTypes.ArrayEntry* a)
    {
    }

    internal static unsafe void DestroyNumBillAcceptorAlt(GasKit.GkTypes.CNumBillAcceptor* a)
    {
    }

    internal static unsafe void DestroyIdBillAcceptor(GasKit.GkTypes.CIdBillAcceptor* a)
    {
    }

    internal static unsafe void DestroyBillAcceptorBase(GasKit.GkTypes.BillAcceptorBase* a)
    {
    }

    internal static unsafe void DestroyBillAcceptorSettings(GasKit.GkTypes.BillAcceptorSettings* a)
    {
    }

    internal static unsafe void DestroyIdBillAcceptorAlt(GasKit.GkTypes.CIdBillAcceptor* a)
    {
    }

    internal static unsafe void DestroyMassa(GasKit.GkTypes.CMassa* a)
    {
    }

    internal static unsafe void DestroyIdFuelKind(GasKit.GkTypes.CIdFuelKind* a)
    {
    }

    internal static unsafe void DestroyGkDayRecord(GasKit.GkTypes.GkDayRecord* a)
    {
    }

    internal static unsafe void DestroyGkDazRecord(GasKit.GkTypes.GkDazRecord* a)
    {
    }

    internal static unsafe void DestroyIdFuelKindAlt(GasKit.GkTypes.CIdFuelKind* a)
    {
    }

    internal static unsafe void DestroyTemperature(GasKit.GkTypes.CTemperature* a)
    {
    }

    internal static unsafe void DestroyDurationValue(GasKit.GkTypes.DurationValue* a)
    {
    }

    internal static unsafe void DestroyFrequencyValue(GasKit.GkTypes.FrequencyValue* a)
    {
    }

    internal static unsafe void DestroyDoubleValue(GasKit.GkTypes.DoubleValue* a)
    {
    }

    internal static unsafe void DestroyBasicDefinitionsDbnRecord(GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord* a)
    {
    }

    internal static unsafe void DestroyBasicDefinitionsDboRecord(GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* a)
    {
    }

    internal static unsafe void DestroyGkDbpRecord(GasKit.GkTypes.GkDbpRecord* a)
    {
    }

    internal static unsafe void DestroyGkDbqRecord(GasKit.GkTypes.GkDbqRecord* a)
    {
    }

    internal static unsafe void DestroyGkDbrRecord(GasKit.GkTypes.GkDbrRecord* a)
    {
    }

    internal static unsafe void DestroyDensityUnit(GasKit.GkTypes.CDensityUnit* a)
    {
    }

    internal static unsafe void DestroyFuelVolumeUnit(GasKit.GkTypes.CFuelVolumeUnit* a)
    {
    }

    internal static unsafe void DestroyLevel(GasKit.GkTypes.CLevel* a)
    {
    }

    internal static unsafe void DestroyGkDbcRecord(GasKit.GkTypes.GkDbcRecord* a)
    {
    }

    internal static unsafe void DestroyGkDbdRecord(GasKit.GkTypes.GkDbdRecord* a)
    {
    }

    internal static unsafe void DestroyDecimalValue(GasKit.GkTypes.DecimalValue* a)
    {
    }

    internal static unsafe void DestroyIdFuelTank(GasKit.GkTypes.CIdFuelTank* a)
    {
    }

    internal static unsafe void DestroyGkDbwRecord(GasKit.GkTypes.GkDbwRecord* a)
    {
    }

    internal static unsafe void DestroyGkDbxRecord(GasKit.GkTypes.GkDbxRecord* a)
    {
    }

    internal static unsafe void DestroyIdFuelTankAlt(GasKit.GkTypes.CIdFuelTank* a)
    {
    }

    internal static unsafe uint GetRawBufferSize(Collections.RawBuffer* a)
    {
        return *(uint*) ((IntPtr) a + 4) - *(uint*) a;
    }

    internal static unsafe GasKit.GkTypes.FlagValueC* InitFlagValueC(GasKit.GkTypes.FlagValueC* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*) a = 0;
        *(int*) ((IntPtr) a + 4) = 0;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) ^ (*(int*) ((IntPtr) a + 4) ^ (int) PrimaryMeasureKind << 1) & 16382;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) ^ (*(int*) ((IntPtr) a + 4) ^ (int) SecondaryMeasureKind << 14) & 134201344;
        return a;
    }

    internal static unsafe GasKit.GkTypes.FlagValueD* InitFlagValueD(GasKit.GkTypes.FlagValueD* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*) a = 0;
        *(int*) ((IntPtr) a + 4) = 0;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) ^ (*(int*) ((IntPtr) a + 4) ^ (int) PrimaryMeasureKind << 1) & 16382;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) ^ (*(int*) ((IntPtr) a + 4) ^ (int) SecondaryMeasureKind << 14) & 134201344;
        *(int*) a = 0;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) & -2;
        return a;
    }

    internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetWorkPlaceMeasureKind()
    {
        return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind) 1502;
    }

    internal static unsafe void SetFlagValueC(GasKit.GkTypes.FlagValueC* a, uint* Val)
    {
        *(int*) a = (int) *Val;
    }

    internal static unsafe void SetFlagValueCState(GasKit.GkTypes.FlagValueC* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int h;
        if (!fState)
            h = 0;
        else
            h = 1;
        int val = h;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) ^ (*(int*) ((IntPtr) a + 4) ^ val) & 1;
    }

    internal static unsafe GasKit.GkTypes.FlagValueD* ResetFlagValueD(GasKit.GkTypes.FlagValueD* a)
    {
        *(int*) a = 0;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) & -2;
        return a;
    }

    internal static unsafe GasKit.GkTypes.FlagValueD* SetFlagValueD(GasKit.GkTypes.FlagValueD* a, uint Val)
    {
        if (Val != 0U && *(int*) ((IntPtr) a + 4) << 18 >> 19 != 0 && *(int*) ((IntPtr) a + 4) << 18 >> 19 != 1001)
        {
            *(int*) a = (int) Val;
            *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) | 1;
        }
        else
        {
            *(int*) a = 0;
            *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) & -2;
        }
        return a;
    }

    internal static unsafe void DestroyIdWorkPlace(GasKit.GkTypes.CIdWorkPlace* a)
    {
    }

    internal static unsafe void SetIdWorkPlace(GasKit.GkTypes.CIdWorkPlace* a, uint Val)
    {
        SetFlagValueD((GasKit.GkTypes.FlagValueD*) a, Val);
    }

    internal static unsafe GasKit.GkTypes.CIdWorkPlace* InitIdWorkPlace(GasKit.GkTypes.CIdWorkPlace* a, uint Val)
    {
        *(int*) a = 0;
        *(int*) ((IntPtr) a + 4) = 0;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) & -13379 | 3004;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) & -134201345;
        *(int*) a = 0;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) & -2;
        SetFlagValueD((GasKit.GkTypes.FlagValueD*) a, Val);
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NegateBankCardTerminalPredicate(GasKit.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList.CSalesBankCardTerminal* a)
    {
        return !BankCardTerminalPredicate(a);
    }

    internal static unsafe GasKit.GkTypes.FlaggedValue* InitFlaggedValue(GasKit.GkTypes.FlaggedValue* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*) a = 0;
        *(int*) ((IntPtr) a + 4) = 0;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) ^ (*(int*) ((IntPtr) a + 4) ^ (int) PrimaryMeasureKind << 1) & 16382;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) ^ (*(int*) ((IntPtr) a + 4) ^ (int) SecondaryMeasureKind << 14) & 134201344;
        return a;
    }

    internal static unsafe GasKit.GkTypes.InvertedFlaggedValue* InitInvertedFlaggedValue(GasKit.GkTypes.InvertedFlaggedValue* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*) a = 0;
        *(int*) ((IntPtr) a + 4) = 0;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) ^ (*(int*) ((IntPtr) a + 4) ^ (int) PrimaryMeasureKind << 1) & 16382;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) ^ (*(int*) ((IntPtr) a + 4) ^ (int) SecondaryMeasureKind << 14) & 134201344;
        *(int*) a = 0;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) & -2;
        return a;
    }

    internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetBankCardTerminalMeasureKind()
    {
        return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind) 1205;
    }

    internal static unsafe void SetFlaggedValue(GasKit.GkTypes.FlaggedValue* a, uint* Val)
    {
        *(int*) a = (int) *Val;
    }

    internal static unsafe void SetFlaggedValueState(GasKit.GkTypes.FlaggedValue* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int h;
        if (!fState)
            h = 0;
        else
            h = 1;
        int val = h;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) ^ (*(int*) ((IntPtr) a + 4) ^ val) & 1;
    }

    internal static unsafe GasKit.GkTypes.InvertedFlaggedValue* ResetInvertedFlaggedValue(GasKit.GkTypes.InvertedFlaggedValue* a)
    {
        *(int*) a = 0;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) & -2;
        return a;
    }

    internal static unsafe GasKit.GkTypes.InvertedFlaggedValue* SetInvertedFlaggedValue(GasKit.GkTypes.InvertedFlaggedValue* a, uint Val)
    {
        if (Val != 0U && *(int*) ((IntPtr) a + 4) << 18 >> 19 != 0 && *(int*) ((IntPtr) a + 4) << 18 >> 19 != 1001)
        {
            *(int*) a = (int) Val;
            *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) | 1;
        }
        else
        {
            *(int*) a = 0;
            *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) & -2;
        }
        return a;
    }

    internal static unsafe void SetIdBankCardTerminal(GasKit.GkTypes.CIdBankCardTerminal* a, uint Val)
    {
        SetInvertedFlaggedValue((GasKit.GkTypes.InvertedFlaggedValue*) a, Val);
    }

    internal static unsafe GasKit.GkTypes.CIdBankCardTerminal* InitIdBankCardTerminal(GasKit.GkTypes.CIdBankCardTerminal* a, uint Val)
    {
        *(int*) a = 0;
        *(int*) ((IntPtr) a + 4) = 0;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) & -13973 | 2410;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) & -134201345;
        *(int*) a = 0;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4) & -2;
        SetInvertedFlaggedValue((GasKit.GkTypes.InvertedFlaggedValue*) a, Val);
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckMeasureDcnRecord(GasKit.GkTypes.MeasureDcnRecord* a)
    {
        int num;
        uint h = *(uint*) a;
        if ((h & 1U) != 0U && (h & 8323072U) != 0U)
            num = 0;
        else
            num = 1;
        return num != 0;
    }
}
