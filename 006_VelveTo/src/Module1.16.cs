using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    extern internal static void aogi(Collections._Container_base0* container);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    extern internal static void delete(void* pointer);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    extern internal static int aohk(int* addend);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    extern internal static GasKit.GkTypes.CMoneyUnit* InitMoneyUnit(GasKit.GkTypes.CMoneyUnit* money);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    extern internal static GasKit.GkTypes.CMoneyUnit* InitMoneyUnit(GasKit.GkTypes.CMoneyUnit* money, GasKit.GkTypes.TGkMoneyUnitKinds* kind, double amount, int precision);

    internal static void DisposeUnitRecord(GasKit.GkTypes.FlagValueL* self)
    {
    }

    internal static void DisposeLocalCardGroupId(GasKit.GkTypes.CIdLocalCardGroup* self)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsValidMeasureFlags(GasKit.GkTypes.DdnValue* self) => ((*(int*)self & 1) != 0) && ((*(int*)self & 8323072) != 0) ? false : true;

    internal static uint GetPrimaryMeasureKind(GasKit.GkTypes.DdnValue* self) => (uint)*(int*)self >> 1 & 32767;

    internal static uint GetPrimaryMeasureKindRaw(GasKit.GkTypes.DdnValue* self) => (uint)*(int*)self >> 1 & 32767;

    internal static uint GetSecondaryMeasureKind(GasKit.GkTypes.DdoValue* self) => (uint)*(int*)self >> 1 & 32767;

    internal static void DisposeNumPayMode(GasKit.GkTypes.CNumPayMode* self)
    {
    }

    internal static GasKit.GkTypes.CPriceUnit* ReadPriceUnitRef(Collections.IterOa* self) => *(GasKit.GkTypes.CPriceUnit**)self;

    internal static GasKit.GkTypes.CPriceUnit* ReadPriceUnitRefFromIterator(Collections.efd* self) => *(GasKit.GkTypes.CPriceUnit**)self;

    internal static void CopyPriceUnitRef(Collections.IterOa* self, Collections.IterOa* other)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ArePriceUnitRefsEqual(Collections.IterOa* self, Collections.IterOa* _Right) => *(GasKit.GkTypes.CPriceUnit**)self == *(GasKit.GkTypes.CPriceUnit**)_Right;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ArePriceUnitRefsDifferent(Collections.IterOa* self, Collections.IterOa* _Right) => *(GasKit.GkTypes.CPriceUnit**)self != *(GasKit.GkTypes.CPriceUnit**)_Right;

    internal static Collections.IterOa* AdvancePriceUnitRef(Collections.IterOa* self)
    {
        *(GasKit.GkTypes.CPriceUnit**)self = (GasKit.GkTypes.CPriceUnit*)((nint)(*(GasKit.GkTypes.CPriceUnit**)self) + 24);
        return self;
    }

    internal static Collections.efd* AdvancePriceUnitIterator(Collections.efd* self)
    {
        *(GasKit.GkTypes.CPriceUnit**)self = (GasKit.GkTypes.CPriceUnit*)((nint)(*(GasKit.GkTypes.CPriceUnit**)self) + 24);
        return self;
    }

    internal static Collections.efd* CopyPriceUnitIterator(Collections.efe* self, Collections.efd* result)
    {
        *(nint*)result = *(nint*)((nint)self + 4);
        return result;
    }

    internal static Collections.IterOa* InitPriceUnitRef(Collections.IterOa* self, GasKit.GkTypes.CPriceUnit* _Parg, Collections._Container_base0* _Pvector)
    {
        *(GasKit.GkTypes.CPriceUnit**)self = _Parg;
        return self;
    }

    internal static Collections.efd* InitPriceUnitIterator(Collections.efd* self, GasKit.GkTypes.CPriceUnit* _Parg, Collections._Container_base0* _Pvector)
    {
        *(GasKit.GkTypes.CPriceUnit**)self = _Parg;
        return self;
    }

    internal static Collections.efd* AssignPriceUnitIterator(Collections.efe* self, Collections.efd* result)
    {
        *(nint*)result = *(nint*)self;
        return result;
    }

    internal static void DisposePriceUnitAllocatorPair(Collections.eff* self)
    {
    }

    internal static void* DeallocatePriceUnits(GasKit.GkTypes.CPriceUnit* self, uint flags)
    {
        if ((flags & 1u) != 0)
        {
            delete(self);
        }
        return self;
    }

    internal static void DestroyPriceUnit(GasKit.GkTypes.CPriceUnit* _Ptr)
    {
    }

    internal static void DestroyPriceUnitWithAllocator(Collections.NativeValueA* self, GasKit.GkTypes.CPriceUnit* _Ptr)
    {
    }

    internal static void ConstructPriceUnitAt(Collections.NativeValueA* _Alval, GasKit.GkTypes.CPriceUnit* _Pdest)
    {
    }

    internal static void DestroyPriceUnitRange(GasKit.GkTypes.CPriceUnit* _First, GasKit.GkTypes.CPriceUnit* _Last, Collections.NativeValueA* _Al, Collections._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static Collections._Nonscalar_ptr_iterator_tag MakePriceUnitIteratorTag(GasKit.GkTypes.CPriceUnit* first, GasKit.GkTypes.CPriceUnit* last) => default;

    internal static void DestroyPriceUnitRangeNoTag(GasKit.GkTypes.CPriceUnit* _First, GasKit.GkTypes.CPriceUnit* _Last, Collections.NativeValueA* _Al)
    {
    }

    internal static void AssignPriceUnitRange(Collections.efe* self, GasKit.GkTypes.CPriceUnit* _First, GasKit.GkTypes.CPriceUnit* _Last)
    {
    }

    internal static void DeallocatePriceUnitBuffer(Collections.NativeValueA* self, GasKit.GkTypes.CPriceUnit* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static void ResetPriceUnitVector(Collections.efe* self)
    {
        if (*(nint*)self != 0)
        {
            aogi((Collections._Container_base0*)self);
            delete(*(GasKit.GkTypes.CPriceUnit**)self);
        }
        *(GasKit.GkTypes.CPriceUnit**)self = null;
        *(GasKit.GkTypes.CPriceUnit**)((nint)self + 4) = null;
        *(GasKit.GkTypes.CPriceUnit**)((nint)self + 8) = null;
    }

    internal static void ClearPriceUnitVector(Collections.efe* self)
    {
        if (*(nint*)self != 0)
        {
            aogi((Collections._Container_base0*)self);
            delete(*(GasKit.GkTypes.CPriceUnit**)self);
        }
        *(GasKit.GkTypes.CPriceUnit**)self = null;
        *(GasKit.GkTypes.CPriceUnit**)((nint)self + 4) = null;
        *(GasKit.GkTypes.CPriceUnit**)((nint)self + 8) = null;
    }

    internal static void DisposeSalesTypesEfq(GasKit.SalesManagerAgent.CTypesDef.efq* self)
    {
    }

    internal static void DisposeAgentCommonEfr(GasKit.AgentCommon.efr* self)
    {
    }

    internal static GasKit.GkTypes.CGoodsAmountUnit* ReadGoodsAmountAt56(GasKit.SalesManagerAgent.CTypesDef.ls* self, GasKit.GkTypes.CGoodsAmountUnit* result)
    {
        *(double*)result = *(double*)((nint)self + 56);
        *(int*)((nint)result + 8) = *(int*)((nint)self + 56 + 8);
        return result;
    }

    internal static GasKit.GkTypes.CGoodsAmountUnit* ReadGoodsAmountAt80(GasKit.SalesManagerAgent.CTypesDef.ls* self, GasKit.GkTypes.CGoodsAmountUnit* result)
    {
        *(double*)result = *(double*)((nint)self + 80);
        *(int*)((nint)result + 8) = *(int*)((nint)self + 80 + 8);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlag16Clear(GasKit.SalesManagerAgent.CTypesDef.ls* self) => (*(int*)((nint)self + 24) >> 16 & 1) == 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlag16ClearCommon(GasKit.AgentCommon.AgentCommonHolderBoj* self) => (*(int*)((nint)self + 24) >> 16 & 1) == 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlag16Set(GasKit.AgentCommon.AgentCommonHolderBoj* self) => ((uint)*(int*)((nint)self + 24) >> 16 & 1) != 0;

    internal static uint GetDefaultBufferSize() => 65536u;

    internal static void* DeleteBankCardAuthorizationProgress(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* self, uint flags)
    {
        if (7u < *(uint*)((nint)self + 68 + 20)) delete(*(void**)((nint)self + 68));
        *(int*)((nint)self + 68 + 20) = 7;
        *(int*)((nint)self + 68 + 16) = 0;
        *(short*)((nint)self + 68) = 0;
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    internal static void ResetBankCardAuthorizationProgress(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* self)
    {
        if (7u < *(uint*)((nint)self + 68 + 20)) delete(*(void**)((nint)self + 68));
        *(int*)((nint)self + 68 + 20) = 7;
        *(int*)((nint)self + 68 + 16) = 0;
        *(short*)((nint)self + 68) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSumAuthorizationNotReady(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData* self) => !IsValueUnset((GasKit.GkTypes.AmbValue*)((nint)self + 40));

    internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData* InitBankCardSumAuthorizationData(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -13763 | 2620;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -134201345;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        InitMoneyUnit((GasKit.GkTypes.CMoneyUnit*)((nint)self + 16));
        InitMoneyUnit((GasKit.GkTypes.CMoneyUnit*)((nint)self + 40));
        return self;
    }

    internal static void DisposeBankCardSumAuthorizationData(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData* self)
    {
    }

    internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* InitBankCardAuthorizationProgress(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* self)
    {
        *(int*)self = 0;
        GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* flags = (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress*)((nint)self + 4);
        *(int*)flags = 0;
        *(int*)flags = *(int*)flags & -13763 | 2620;
        *(int*)flags = *(int*)flags & -134201345;
        *(int*)self = 0;
        *(int*)flags = *(int*)flags & ~1;
        *(int*)self = 0;
        *(int*)flags = *(int*)flags & ~1;
        InitMoneyUnit((GasKit.GkTypes.CMoneyUnit*)((nint)self + 16));
        InitMoneyUnit((GasKit.GkTypes.CMoneyUnit*)((nint)self + 40));
        *(int*)((nint)self + 64) = 0;
        *(int*)((nint)self + 68 + 20) = 7;
        *(int*)((nint)self + 68 + 16) = 0;
        *(short*)((nint)self + 68) = 0;
        return self;
    }

    internal static void* DeleteBankCardAuthorizationResult(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationResult* self, uint flags)
    {
        txg(self);
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    internal static GasKit.GkTypes.CIdBankCardTerminal* GetBankCardTerminalAt(Collections.IteratorJp* self, uint _Pos) => (GasKit.GkTypes.CIdBankCardTerminal*)((nint)(*(GasKit.GkTypes.CIdBankCardTerminal**)self) + (int)(_Pos * 12u));

    internal static void* DeleteBankCardConfirmPaymentsRemove(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardConfirmPaymentsRemove* self, uint flags)
    {
        txm(self);
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    internal static uint GetBankCardTerminalCount(Collections.IteratorJp* self) => (uint)(((nint)(*(GasKit.GkTypes.CIdBankCardTerminal**)((nint)self + 4)) - (nint)(*(GasKit.GkTypes.CIdBankCardTerminal**)self)) / 12);

    internal static void* DeleteBankCardTerminalId(GasKit.GkTypes.CIdBankCardTerminal* self, uint flags)
    {
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    internal static void DestroyBankCardTerminalId(GasKit.GkTypes.CIdBankCardTerminal* _Ptr)
    {
    }

    internal static void DestroyBankCardTerminalIdWithAllocator(Collections.NativeValueB* self, GasKit.GkTypes.CIdBankCardTerminal* _Ptr)
    {
    }

    internal static void ConstructBankCardTerminalIdAt(Collections.NativeValueB* _Alval, GasKit.GkTypes.CIdBankCardTerminal* _Pdest)
    {
    }

    internal static void DestroyBankCardTerminalIdRange(GasKit.GkTypes.CIdBankCardTerminal* _First, GasKit.GkTypes.CIdBankCardTerminal* _Last, Collections.NativeValueB* _Al, Collections._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static Collections._Nonscalar_ptr_iterator_tag MakeBankCardTerminalIteratorTag(GasKit.GkTypes.CIdBankCardTerminal* first, GasKit.GkTypes.CIdBankCardTerminal* last) => default;

    internal static void DestroyBankCardTerminalIdRangeNoTag(GasKit.GkTypes.CIdBankCardTerminal* _First, GasKit.GkTypes.CIdBankCardTerminal* _Last, Collections.NativeValueB* _Al)
    {
    }

    internal static void AssignBankCardTerminalRange(Collections.IteratorJp* self, GasKit.GkTypes.CIdBankCardTerminal* _First, GasKit.GkTypes.CIdBankCardTerminal* _Last)
    {
    }

    internal static void DeallocateBankCardTerminalBuffer(Collections.NativeValueB* self, GasKit.GkTypes.CIdBankCardTerminal* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static void ResetBankCardTerminalVector(Collections.IteratorJp* self)
    {
        if (*(nint*)self != 0)
        {
            aogi((Collections._Container_base0*)self);
            delete(*(GasKit.GkTypes.CIdBankCardTerminal**)self);
        }
        *(GasKit.GkTypes.CIdBankCardTerminal**)self = null;
        *(GasKit.GkTypes.CIdBankCardTerminal**)((nint)self + 4) = null;
        *(GasKit.GkTypes.CIdBankCardTerminal**)((nint)self + 8) = null;
    }

    internal static void ClearBankCardTerminalVector(Collections.IteratorJp* self)
    {
        if (*(nint*)self != 0)
        {
            aogi((Collections._Container_base0*)self);
            delete(*(GasKit.GkTypes.CIdBankCardTerminal**)self);
        }
        *(GasKit.GkTypes.CIdBankCardTerminal**)self = null;
        *(GasKit.GkTypes.CIdBankCardTerminal**)((nint)self + 4) = null;
        *(GasKit.GkTypes.CIdBankCardTerminal**)((nint)self + 8) = null;
    }

    [SpecialName]
    internal static Collections.NativeValueB* ReturnAllocatorRef(Collections.NativeValueB* self, Collections.NativeValueB* other) => self;

    internal static Collections.egs* InitAllocatorHolder(Collections.egs* self, Collections.NativeValueB* _Al)
    {
        *(GasKit.GkTypes.CIdBankCardTerminal**)self = null;
        *(GasKit.GkTypes.CIdBankCardTerminal**)((nint)self + 4) = null;
        *(GasKit.GkTypes.CIdBankCardTerminal**)((nint)self + 8) = null;
        return self;
    }

    internal static Collections.NativeValueB* GetAllocatorRef(Collections.NativeValueB* self) => self;

    internal static void DisposeAllocatorHolder(Collections.egs* self)
    {
    }

    internal static Collections.IteratorJp* InitBankCardTerminalVector(Collections.IteratorJp* self)
    {
        *(GasKit.GkTypes.CIdBankCardTerminal**)self = null;
        *(GasKit.GkTypes.CIdBankCardTerminal**)((nint)self + 4) = null;
        *(GasKit.GkTypes.CIdBankCardTerminal**)((nint)self + 8) = null;
        return self;
    }

    internal static GasKit.GkTypes.FlagRecordPsi* InitMeasureKindsWithPrecision(GasKit.GkTypes.FlagRecordPsi* self, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 16382;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 134201344;
        return self;
    }

    internal static GasKit.GkTypes.NativePayModeId* InitMeasureKinds(GasKit.GkTypes.NativePayModeId* self, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 16382;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 134201344;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        return self;
    }

    internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultMeasureKind7() => (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1300;

    internal static void AssignMeasureFlagsFromValue(GasKit.GkTypes.FlagRecordPsi* self, uint* Val)
    {
        *(uint*)self = *Val;
    }

    internal static void SetMeasureFlagState(GasKit.GkTypes.FlagRecordPsi* self, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state = !fState ? 0 : 1;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ (*(int*)((nint)self + 4) ^ state) & 1;
    }

    internal static GasKit.GkTypes.NativePayModeId* ResetMeasureKinds(GasKit.GkTypes.NativePayModeId* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        return self;
    }

    internal static GasKit.GkTypes.NativePayModeId* SetMeasureKindValue(GasKit.GkTypes.NativePayModeId* self, uint Val)
    {
        if ((Val != 0) && (*(int*)((nint)self + 4) << 18 >> 19 != 0) && (*(int*)((nint)self + 4) << 18 >> 19 != 1001))
        {
            *(uint*)self = Val;
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) | 1;
        }
        else
        {
            *(int*)self = 0;
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        }
        return self;
    }

    internal static void SetPayModeValue(GasKit.GkTypes.CIdPayMode* self, uint Val)
    {
        SetMeasureKindValue((GasKit.GkTypes.NativePayModeId*)self, Val);
    }

    internal static GasKit.GkTypes.CIdPayMode* InitPayModeId(GasKit.GkTypes.CIdPayMode* self, uint Val)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -13783 | 2600;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -134201345;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        SetMeasureKindValue((GasKit.GkTypes.NativePayModeId*)self, Val);
        return self;
    }

    internal static void* DeleteActivePaymentId(GasKit.GkTypes.CIdActivePayment* self, uint flags)
    {
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    internal static void DestroyActivePaymentId(GasKit.GkTypes.CIdActivePayment* _Ptr)
    {
    }

    internal static void DestroyActivePaymentIdWithAllocator(Collections.NativeValueC* self, GasKit.GkTypes.CIdActivePayment* _Ptr)
    {
    }

    internal static void ConstructActivePaymentIdAt(Collections.NativeValueC* _Alval, GasKit.GkTypes.CIdActivePayment* _Pdest)
    {
    }

    internal static void DestroyActivePaymentRange(GasKit.GkTypes.CIdActivePayment* _First, GasKit.GkTypes.CIdActivePayment* _Last, Collections.NativeValueC* _Al, Collections._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static Collections._Nonscalar_ptr_iterator_tag MakeActivePaymentIteratorTag(GasKit.GkTypes.CIdActivePayment* first, GasKit.GkTypes.CIdActivePayment* last) => default;

    internal static void DestroyActivePaymentRangeNoTag(GasKit.GkTypes.CIdActivePayment* _First, GasKit.GkTypes.CIdActivePayment* _Last, Collections.NativeValueC* _Al)
    {
    }

    internal static void AssignActivePaymentRange(Collections.IteratorKf* self, GasKit.GkTypes.CIdActivePayment* _First, GasKit.GkTypes.CIdActivePayment* _Last)
    {
    }

    internal static void DeallocateActivePaymentBuffer(Collections.NativeValueC* self, GasKit.GkTypes.CIdActivePayment* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static void ResetActivePaymentVector(Collections.IteratorKf* self)
    {
        if (*(nint*)self != 0)
        {
            aogi((Collections._Container_base0*)self);
            delete(*(GasKit.GkTypes.CIdActivePayment**)self);
        }
        *(GasKit.GkTypes.CIdActivePayment**)self = null;
        *(GasKit.GkTypes.CIdActivePayment**)((nint)self + 4) = null;
        *(GasKit.GkTypes.CIdActivePayment**)((nint)self + 8) = null;
    }

    internal static void ClearActivePaymentVector(Collections.IteratorKf* self)
    {
        if (*(nint*)self != 0)
        {
            aogi((Collections._Container_base0*)self);
            delete(*(GasKit.GkTypes.CIdActivePayment**)self);
        }
        *(GasKit.GkTypes.CIdActivePayment**)self = null;
        *(GasKit.GkTypes.CIdActivePayment**)((nint)self + 4) = null;
        *(GasKit.GkTypes.CIdActivePayment**)((nint)self + 8) = null;
    }

    [SpecialName]
    internal static Collections.NativeValueC* ReturnActivePaymentAllocatorRef(Collections.NativeValueC* self, Collections.NativeValueC* other) => self;

    internal static Collections.egv* InitActivePaymentAllocatorHolder(Collections.egv* self, Collections.NativeValueC* _Al)
    {
        *(GasKit.GkTypes.CIdActivePayment**)self = null;
        *(GasKit.GkTypes.CIdActivePayment**)((nint)self + 4) = null;
        *(GasKit.GkTypes.CIdActivePayment**)((nint)self + 8) = null;
        return self;
    }

    internal static Collections.NativeValueC* GetActivePaymentAllocatorRef(Collections.NativeValueC* self) => self;

    internal static void DisposeActivePaymentAllocatorHolder(Collections.egv* self)
    {
    }

    internal static Collections.IteratorKf* InitActivePaymentVector(Collections.IteratorKf* self)
    {
        *(GasKit.GkTypes.CIdActivePayment**)self = null;
        *(GasKit.GkTypes.CIdActivePayment**)((nint)self + 4) = null;
        *(GasKit.GkTypes.CIdActivePayment**)((nint)self + 8) = null;
        return self;
    }

    internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPaymentSumTooLarge* InitBankCardPaymentSumTooLarge(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPaymentSumTooLarge* self)
    {
        InitMoneyUnit((GasKit.GkTypes.CMoneyUnit*)self);
        InitMoneyUnit((GasKit.GkTypes.CMoneyUnit*)((nint)self + 24));
        return self;
    }

    internal static void* DeleteBankCardPaymentSumTooLarge(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPaymentSumTooLarge* self, uint flags)
    {
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    internal static void DisposeBankCardPaymentSumTooLarge(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPaymentSumTooLarge* self)
    {
    }

    internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization* InitBankCardPrepareForSumAuthorization(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization* self)
    {
        *(int*)self = 0;
        GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData* flags = (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData*)((nint)self + 4);
        *(int*)flags = 0;
        *(int*)flags = *(int*)flags & -13763 | 2620;
        *(int*)flags = *(int*)flags & -134201345;
        *(int*)self = 0;
        *(int*)flags = *(int*)flags & ~1;
        *(int*)self = 0;
        *(int*)flags = *(int*)flags & ~1;
        InitMoneyUnit((GasKit.GkTypes.CMoneyUnit*)((nint)self + 16));
        InitMoneyUnit((GasKit.GkTypes.CMoneyUnit*)((nint)self + 40));
        *(int*)((nint)self + 64) = 0;
        GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData* secondFlags = (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData*)((nint)self + 64 + 4);
        *(int*)secondFlags = 0;
        *(int*)secondFlags = *(int*)secondFlags & -13973 | 2410;
        *(int*)secondFlags = *(int*)secondFlags & -134201345;
        *(int*)((nint)self + 64) = 0;
        *(int*)secondFlags = *(int*)secondFlags & ~1;
        *(int*)((nint)self + 64) = 0;
        *(int*)secondFlags = *(int*)secondFlags & ~1;
        return self;
    }

    internal static void* DeleteBankCardPrepareForSumAuthorization(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization* self, uint flags)
    {
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    internal static void DisposeBankCardPrepareForSumAuthorization(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization* self)
    {
    }

    internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBreakedPumpingWithThresholdDiscount* InitBreakedPumpingWithThresholdDiscount(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBreakedPumpingWithThresholdDiscount* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -13767 | 2616;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -134201345;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        InitMoneyUnit((GasKit.GkTypes.CMoneyUnit*)((nint)self + 16));
        return self;
    }

    internal static void* DeleteBreakedPumpingWithThresholdDiscount(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBreakedPumpingWithThresholdDiscount* self, uint flags)
    {
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    internal static void DisposeBreakedPumpingWithThresholdDiscount(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBreakedPumpingWithThresholdDiscount* self)
    {
    }

    internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCardReadingExpired.CFlags* InitCardReadingExpiredFlags(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCardReadingExpired.CFlags* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static void DisposeCardReadingExpiredFlags(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCardReadingExpired.CFlags* self)
    {
    }

    internal static void* DeleteCardReadingExpired(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCardReadingExpired* self, uint flags)
    {
        if (7u < *(uint*)((nint)self + 20)) delete(*(void**)self);
        *(int*)((nint)self + 20) = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = 0;
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    internal static void ResetCardReadingExpired(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCardReadingExpired* self)
    {
        if (7u < *(uint*)((nint)self + 20)) delete(*(void**)self);
        *(int*)((nint)self + 20) = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = 0;
    }

    internal static void* DeleteChangingPayModeAfterPumpStarted(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChangingPayModeAfterPumpStarted* self, uint flags)
    {
        tzr(self);
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    internal static GasKit.SharedPtr._SharedPtr_Impl.eil* InitSharedPtrImplEil(GasKit.SharedPtr._SharedPtr_Impl.eil* self)
    {
        *(GasKit.GkTypes.CIdActivePayment**)self = null;
        return self;
    }

    internal static GasKit.SharedPtr.eim* InitSharedPtrEim(GasKit.SharedPtr.eim* self)
    {
        *(GasKit.GkTypes.CIdActivePayment**)self = null;
        return self;
    }

    internal static GasKit.ein* InitEin(GasKit.ein* self)
    {
        *(GasKit.GkTypes.CIdActivePayment**)self = null;
        return self;
    }

    internal static int IsAddendNonZero(int* Addend) => aohk(Addend);

    internal static GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct* GetScanDataStructIfZero(GasKit.SharedPtr._SharedPtr_Impl.eis* self) => aohk((int*)self) == 0 ? (GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct*)((nint)self + 4) : null;

    internal static void DisposeScanEit(Collections.eit* self)
    {
    }

    internal static void ResetScanTrackBarcode(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* self)
    {
        if (*(nint*)self != 0) { aogi((Collections._Container_base0*)self); delete(*(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)self); }
        *(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)self = null;
        *(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)((nint)self + 4) = null;
        *(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)((nint)self + 8) = null;
    }

    internal static void* DeleteScanTrackBarcode(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* self, uint flags)
    {
        if (*(nint*)self != 0) { aogi((Collections._Container_base0*)self); delete(*(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)self); }
        *(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)self = null;
        *(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)((nint)self + 4) = null;
        *(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)((nint)self + 8) = null;
        if ((flags & 1u) != 0) delete(self);
        return self;
    }
}
