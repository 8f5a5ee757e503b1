using System;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusAuthorizationData.CFlags* ResetFlags(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusAuthorizationData.CFlags* a)
    {
        *(int*)a = 0;
        return a;
    }

    internal static unsafe void ReleaseFlags2(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusAuthorizationData.CFlags* a)
    {
    }

    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusAuthorizationData* InitAuthorizationData(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusAuthorizationData* a)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 4 + 4) = 0;
        *(int*)((IntPtr)a + 4 + 4) = (*(int*)((IntPtr)a + 4 + 4) & ~0x35D4) | 0xA2A;
        *(int*)((IntPtr)a + 4 + 4) = *(int*)((IntPtr)a + 4 + 4) & ~0x7FFC000;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 4 + 4) = (*(int*)((IntPtr)a + 4 + 4) & ~0x1) | 0x0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 4 + 4) = (*(int*)((IntPtr)a + 4 + 4) & ~0x1) | 0x0;
        *(int*)((IntPtr)a + 16) = 0;
        *(int*)((IntPtr)a + 16 + 4) = 0;
        *(int*)((IntPtr)a + 16 + 4) = (*(int*)((IntPtr)a + 16 + 4) & ~0x3766) | 0x898;
        *(int*)((IntPtr)a + 16 + 4) = *(int*)((IntPtr)a + 16 + 4) & ~0x7FFC000;
        *(int*)((IntPtr)a + 16) = 0;
        *(int*)((IntPtr)a + 16 + 4) = (*(int*)((IntPtr)a + 16 + 4) & ~0x1) | 0x0;
        *(int*)((IntPtr)a + 16) = 0;
        *(int*)((IntPtr)a + 16 + 4) = (*(int*)((IntPtr)a + 16 + 4) & ~0x1) | 0x0;
        CopyFuelVolumeUnit((GasKit.GkTypes.CFuelVolumeUnit*)((IntPtr)a + 32));
        CopyMoney((GasKit.GkTypes.CMoneyUnit*)((IntPtr)a + 56));
        CopyFuelVolumeUnit((GasKit.GkTypes.CFuelVolumeUnit*)((IntPtr)a + 80));
        CopyMoney((GasKit.GkTypes.CMoneyUnit*)((IntPtr)a + 104));
        return a;
    }

    internal static unsafe void* DeleteOperationResult(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationResult* a, uint b)
    {
        aogk((GasKit.TResultStuff.CResultHelper*)((IntPtr)a + 128));
        if ((b & 1) != 0)
        {
            delete((void*)a);
        }
        return a;
    }

    internal static unsafe void ReleaseOperationResult(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationResult* a)
    {
        aogk((GasKit.TResultStuff.CResultHelper*)((IntPtr)a + 128));
    }

    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpReStartWhenFullT* InitPumpRestart(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpReStartWhenFullT* a)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 4) = (*(int*)((IntPtr)a + 4) & ~0x35C6) | 0xA38;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) & ~0x7FFC000;
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = (*(int*)((IntPtr)a + 4) & ~0x1) | 0x0;
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = (*(int*)((IntPtr)a + 4) & ~0x1) | 0x0;
        return a;
    }

    internal static unsafe void* DeletePumpRestart(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpReStartWhenFullT* a, uint b)
    {
        if ((b & 1) != 0)
        {
            delete((void*)a);
        }
        return a;
    }

    internal static unsafe void ReleasePumpRestart(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpReStartWhenFullT* a)
    {
    }

    internal static unsafe void* DeletePumpStartError(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartError* a, uint b)
    {
        aogk((GasKit.TResultStuff.CResultHelper*)((IntPtr)a + 12));
        if ((b & 1) != 0)
        {
            delete((void*)a);
        }
        return a;
    }

    internal static unsafe void ReleasePumpStartError(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartError* a)
    {
        aogk((GasKit.TResultStuff.CResultHelper*)((IntPtr)a + 12));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMeasureValueSet(GasKit.GkTypes.MeasureValue* a)
    {
        int b = *(int*)((IntPtr)a + 4);
        int tmp0;
        if ((b & 1) != 0 && (b & 0x3FFE) != 0)
        {
            tmp0 = 0;
        }
        else
        {
            tmp0 = 1;
        }
        return (byte)tmp0 != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOptionalValueEmpty(GasKit.GkTypes.NativeFuelPumpId* a)
    {
        int b = *(int*)((IntPtr)a + 4);
        int tmp0;
        if ((b & 1) != 0 && (b & 0x3FFE) != 0)
        {
            tmp0 = 0;
        }
        else
        {
            tmp0 = 1;
        }
        return !((byte)tmp0 != 0);
    }

    internal static unsafe uint GetMeasureValue(GasKit.GkTypes.MeasureValue* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint GetMeasureRawValue(GasKit.GkTypes.MeasureValue* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint GetOptionalValue(GasKit.GkTypes.NativeFuelPumpId* a)
    {
        int tmp0;
        if (!IsOptionalValueEmpty(a))
        {
            tmp0 = 0;
        }
        else
        {
            tmp0 = *(int*)a;
        }
        return (uint)tmp0;
    }

    internal static unsafe GasKit.GkTypes.MeasureValue* CopyMeasureValue(GasKit.GkTypes.MeasureValue* b, GasKit.GkTypes.MeasureValue* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((IntPtr)b + 4) = *(int*)((IntPtr)a + 4);
        return b;
    }

    internal static unsafe GasKit.GkTypes.NativeFuelPumpId* CopyOptionalValue(GasKit.GkTypes.NativeFuelPumpId* b, GasKit.GkTypes.NativeFuelPumpId* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((IntPtr)b + 4) = *(int*)((IntPtr)a + 4);
        return b;
    }

    internal static unsafe GasKit.GkTypes.CIdFuelPump* CopyIdFuelPump(GasKit.GkTypes.CIdFuelPump* b, GasKit.GkTypes.CIdFuelPump* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((IntPtr)b + 4) = *(int*)((IntPtr)a + 4);
        return b;
    }

    internal static unsafe GasKit.GkTypes.MeasureValue* InitMeasureValueKinds(GasKit.GkTypes.MeasureValue* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((IntPtr)a + 4)) & 0x3FFE;
        *(int*)((IntPtr)a + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((IntPtr)a + 4)) & 0x7FFC000;
        return a;
    }

    internal static unsafe GasKit.GkTypes.NativeFuelPumpId* InitOptionalValueKinds(GasKit.GkTypes.NativeFuelPumpId* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((IntPtr)a + 4)) & 0x3FFE;
        *(int*)((IntPtr)a + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((IntPtr)a + 4)) & 0x7FFC000;
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = (*(int*)((IntPtr)a + 4) & ~0x1) | 0x0;
        return a;
    }

    internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultMeasureKind10()
    {
        return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1105;
    }

    internal static unsafe void AssignMeasureValueFromPointer(GasKit.GkTypes.MeasureValue* a, uint* Val)
    {
        *(int*)a = (int)*Val;
    }

    internal static unsafe void SetMeasureValueFlag(GasKit.GkTypes.MeasureValue* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int b = !fState ? 0 : 1;
        *(int*)((IntPtr)a + 4) ^= (*(int*)((IntPtr)a + 4) ^ b) & 0x1;
    }

    internal static unsafe GasKit.GkTypes.NativeFuelPumpId* ResetOptionalValue(GasKit.GkTypes.NativeFuelPumpId* a)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = (*(int*)((IntPtr)a + 4) & ~0x1) | 0x0;
        return a;
    }

    internal static unsafe GasKit.GkTypes.NativeFuelPumpId* SetOptionalValue(GasKit.GkTypes.NativeFuelPumpId* a, uint Val)
    {
        if (Val != 0)
        {
            int b = *(int*)((IntPtr)a + 4) << 18 >> 19;
            if (b != 0 && b != 1001)
            {
                *(int*)a = (int)Val;
                *(int*)((IntPtr)a + 4) = (*(int*)((IntPtr)a + 4) & ~0x1) | 0x1;
                return a;
            }
        }
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = (*(int*)((IntPtr)a + 4) & ~0x1) | 0x0;
        return a;
    }

    internal static unsafe void DestroyIdFuelPump(GasKit.GkTypes.CIdFuelPump* a)
    {
    }

    internal static unsafe void SetIdFuelPumpValue(GasKit.GkTypes.CIdFuelPump* a, uint Val)
    {
        SetOptionalValue((GasKit.GkTypes.NativeFuelPumpId*)a, Val);
    }

    internal static unsafe GasKit.GkTypes.CIdFuelPump* InitIdFuelPump(GasKit.GkTypes.CIdFuelPump* a, uint Val)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 4) = (*(int*)((IntPtr)a + 4) & ~0x375C) | 0x8A2;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) & ~0x7FFC000;
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = (*(int*)((IntPtr)a + 4) & ~0x1) | 0x0;
        SetOptionalValue((GasKit.GkTypes.NativeFuelPumpId*)a, Val);
        return a;
    }

    internal static unsafe void ReleaseMeasureValue(GasKit.GkTypes.MeasureValue* a)
    {
    }

    internal static unsafe void ReleaseOptionalValue(GasKit.GkTypes.NativeFuelPumpId* a)
    {
    }

    internal static unsafe void ReleaseIdFuelPump(GasKit.GkTypes.CIdFuelPump* a)
    {
    }

    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartOverSumIncome* InitPumpStartOverSumIncome(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartOverSumIncome* a)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 4) = (*(int*)((IntPtr)a + 4) & ~0x35C6) | 0xA38;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) & ~0x7FFC000;
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = (*(int*)((IntPtr)a + 4) & ~0x1) | 0x0;
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = (*(int*)((IntPtr)a + 4) & ~0x1) | 0x0;
        return a;
    }

    internal static unsafe void* DeletePumpStartOverSumIncome(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartOverSumIncome* a, uint b)
    {
        if ((b & 1) != 0)
        {
            delete((void*)a);
        }
        return a;
    }

    internal static unsafe void ReleasePumpStartOverSumIncome(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartOverSumIncome* a)
    {
    }

    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseOverfill* InitPurchaseOverfill(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseOverfill* a)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 8) = 0;
        return a;
    }

    internal static unsafe void* DeletePurchaseOverfill(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseOverfill* a, uint b)
    {
        if (*(int*)a != 0)
        {
            aogi((Collections._Container_base0*)a);
            delete(*(void**)a);
        }
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 8) = 0;
        if ((b & 1) != 0)
        {
            delete((void*)a);
        }
        return a;
    }

    internal static unsafe void ReleasePurchaseOverfill(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseOverfill* a)
    {
        if (*(int*)a != 0)
        {
            aogi((Collections._Container_base0*)a);
            delete(*(void**)a);
        }
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 8) = 0;
    }

    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseTankLevelAlarm* InitPurchaseTankLevelAlarm(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseTankLevelAlarm* a)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 4) = (*(int*)((IntPtr)a + 4) & ~0x35C6) | 0xA38;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) & ~0x7FFC000;
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = (*(int*)((IntPtr)a + 4) & ~0x1) | 0x0;
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = (*(int*)((IntPtr)a + 4) & ~0x1) | 0x0;
        return a;
    }

    internal static unsafe void* DeletePurchaseTankLevelAlarm(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseTankLevelAlarm* a, uint b)
    {
        if ((b & 1) != 0)
        {
            delete((void*)a);
        }
        return a;
    }

    internal static unsafe void ReleasePurchaseTankLevelAlarm(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseTankLevelAlarm* a)
    {
    }

    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments* InitResetBasketPayments(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments* a)
    {
        *(int*)a = 0;
        GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments* b = (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments*)((IntPtr)a + 4);
        *(int*)b = 0;
        *(int*)b = (*(int*)b & ~0x35D6) | 0xA28;
        *(int*)b = *(int*)b & ~0x7FFC000;
        *(int*)a = 0;
        *(int*)b = (*(int*)b & ~0x1) | 0x0;
        *(int*)a = 0;
        *(int*)b = (*(int*)b & ~0x1) | 0x0;
        GasKit.GkTypes.CIdPayMode* c = (GasKit.GkTypes.CIdPayMode*)((IntPtr)a + 12);
        *(int*)c = 0;
        *(int*)((IntPtr)c + 4) = 0;
        *(int*)((IntPtr)c + 4) = (*(int*)((IntPtr)c + 4) & ~0x35D6) | 0xA28;
        *(int*)((IntPtr)c + 4) = *(int*)((IntPtr)c + 4) & ~0x7FFC000;
        *(int*)c = 0;
        *(int*)((IntPtr)c + 4) = (*(int*)((IntPtr)c + 4) & ~0x1) | 0x0;
        *(int*)c = 0;
        *(int*)((IntPtr)c + 4) = (*(int*)((IntPtr)c + 4) & ~0x1) | 0x0;
        Collections.BankCardPayload* d = (Collections.BankCardPayload*)((IntPtr)a + 24);
        *(int*)d = 0;
        *(int*)((IntPtr)d + 4) = 0;
        *(int*)((IntPtr)d + 8) = 0;
        return a;
    }

    internal static unsafe void* DeleteResetBasketPayments(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments* a, uint b)
    {
        ClearResetBasketPaymentsContainer(a);
        if ((b & 1) != 0)
        {
            delete((void*)a);
        }
        return a;
    }

    internal static unsafe void ClearResetBasketPaymentsContainer(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments* a)
    {
        Collections.BankCardPayload* tmp14 = (Collections.BankCardPayload*)((IntPtr)a + 24);
        if (*(int*)tmp14 != 0)
        {
            aogi((Collections._Container_base0*)tmp14);
            DestroyStringRange(*(CStr**)tmp14, *(CStr**)((IntPtr)tmp14 + 4), (Collections.NativeBagMap*)((IntPtr)tmp14 + 12));
            delete(*(void**)tmp14);
        }
        *(int*)tmp14 = 0;
        *(int*)((IntPtr)tmp14 + 4) = 0;
        *(int*)((IntPtr)tmp14 + 8) = 0;
    }

    internal static unsafe void* DeleteSelectedPayModeFailed(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSelectedPayModeFailed* a, uint b)
    {
        aogk((GasKit.TResultStuff.CResultHelper*)((IntPtr)a + 12));
        if ((b & 1) != 0)
        {
            delete((void*)a);
        }
        return a;
    }

    internal static unsafe void ReleaseSelectedPayModeFailed(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSelectedPayModeFailed* a)
    {
        aogk((GasKit.TResultStuff.CResultHelper*)((IntPtr)a + 12));
    }

    internal static unsafe uint GetObjectVectorCount(GasKit.GkMisc.CountedBuffer* a)
    {
        return (uint)((*(int*)((IntPtr)a + 4) - *(int*)a) >> 6);
    }

    internal static unsafe Collections.PointerCursor* CopyObjectVectorBegin(GasKit.GkMisc.CountedBuffer* a, Collections.PointerCursor* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    internal static unsafe Collections.PointerWrapper* CopyExeFirstOk(Collections.ExceptionBuffer* a, Collections.PointerWrapper* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    internal static unsafe Collections.PointerWrapper* CopyExeLastOk(Collections.ExceptionBuffer* a, Collections.PointerWrapper* b)
    {
        *(int*)b = *(int*)((IntPtr)a + 4);
        return b;
    }

    internal static unsafe Collections.ElementPtr* CopyRangeToPointer(Collections.ExceptionBuffer* a, Collections.PointerWrapper _First, Collections.PointerWrapper _Last, Collections.ElementPtr* _Ptr)
    {
        return MoveRangeTagged(_First, _Last, _Ptr, (Collections.NativeSwapHelperAlpha*)((IntPtr)a + 12), default(Collections._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe Collections.ElementPtr* CopyRangeWithAllocator(Collections.PointerWrapper _First, Collections.PointerWrapper _Last, Collections.ElementPtr* _Dest, Collections.NativeSwapHelperAlpha* _Al)
    {
        return MoveRangeTagged(_First, _Last, _Dest, _Al, default(Collections._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe Collections._Nonscalar_ptr_iterator_tag GetNonscalarIteratorTag(Collections.PointerWrapper* a, Collections.ElementPtr** b)
    {
        return default(Collections._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe Collections.PointerWrapper* AdvanceOk(Collections.PointerWrapper* a)
    {
        *(int*)a = *(int*)a + 64;
        return a;
    }

    internal static unsafe void ConstructElement(Collections.NativeSwapHelperAlpha* _Alval, Collections.ElementPtr* _Pdest, Collections.ElementPtr* _Src)
    {
        CopyConstructPaymentSum(_Pdest, _Src);
    }

    internal static unsafe void ConstructValueAt(Collections.NativeSwapHelperAlpha* a, Collections.ElementPtr* _Ptr, Collections.ElementPtr* _Val)
    {
        CopyConstructPaymentSum(_Ptr, _Val);
    }

    internal static unsafe Collections.ElementPtr* IdentityPointer(Collections.ElementPtr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyConstructPaymentSum(Collections.ElementPtr* _Ptr, Collections.ElementPtr* _Val)
    {
        void* pdataCpy = _Ptr;
        Collections.ElementPtr* ptrCpy = _Ptr;
        bool tryFinally = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((IntPtr)_Ptr + 4) = *(int*)((IntPtr)_Val + 4);
                GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp13 = (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((IntPtr)_Val + 16);
                GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp11 = (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((IntPtr)_Ptr + 16);
                *(double*)tmp11 = *(double*)tmp13;
                *(int*)((IntPtr)tmp11 + 8) = *(int*)((IntPtr)tmp13 + 8);
                GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp10 = (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((IntPtr)tmp13 + 24);
                GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp8 = (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((IntPtr)tmp11 + 24);
                *(double*)tmp8 = *(double*)tmp10;
                *(int*)((IntPtr)tmp8 + 8) = *(int*)((IntPtr)tmp10 + 8);
            }
            tryFinally = true;
        }
        finally
        {
            if (!tryFinally)
            {
                delete((void*)ptrCpy, pdataCpy);
            }
        }
    }

    internal static unsafe Collections.ElementPtr* AssignPaymentSum(Collections.ElementPtr* a, Collections.ElementPtr* b)
    {
        *(int*)a = *(int*)b;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)b + 4);
        GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp13 = (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((IntPtr)b + 16);
        GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp11 = (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((IntPtr)a + 16);
        *(double*)tmp11 = *(double*)tmp13;
        *(int*)((IntPtr)tmp11 + 8) = *(int*)((IntPtr)tmp13 + 8);
        GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp10 = (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((IntPtr)tmp13 + 24);
        GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp8 = (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((IntPtr)tmp11 + 24);
        *(double*)tmp8 = *(double*)tmp10;
        *(int*)((IntPtr)tmp8 + 8) = *(int*)((IntPtr)tmp10 + 8);
        return a;
    }

    internal static unsafe Collections.PaymentSumPair* AssignPaymentSumFromRight(Collections.PaymentSumPair* a, Collections.PaymentSumPair* _Right)
    {
        *(int*)a = *(int*)_Right;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)_Right + 4);
        GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp0 = (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((IntPtr)_Right + 16);
        *(double*)((IntPtr)a + 16) = *(double*)tmp0;
        *(int*)((IntPtr)a + 16 + 8) = *(int*)((IntPtr)tmp0 + 8);
        GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp1 = (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((IntPtr)tmp0 + 24);
        *(double*)((IntPtr)a + 16 + 24) = *(double*)tmp1;
        *(int*)((IntPtr)a + 16 + 24 + 8) = *(int*)((IntPtr)tmp1 + 8);
        return a;
    }

    internal static unsafe void ReleaseIteratorPair(Collections.PointerWrapper* a, Collections.PointerWrapper* b)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOkEqual(Collections.PointerWrapper* a, Collections.PointerWrapper* _Right)
    {
        return *(int*)a == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOkNotEqual(Collections.PointerWrapper* a, Collections.PointerWrapper* _Right)
    {
        return *(int*)a != *(int*)_Right;
    }

    internal static unsafe Collections.PointerCursor* CopyExeFirstExd(Collections.ExceptionBuffer* a, Collections.PointerCursor* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    internal static unsafe Collections.ComparerBase* IdentitySfPointer(Collections.TreeBase2* a, Collections.ComparerBase* b)
    {
        return b;
    }

    internal static unsafe GasKit.GkTypes.CIdActivePayment* IdentityActivePayment(GasKit.GkTypes.CIdActivePayment* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Collections.KeyPair* ConstructActivePaymentPair(Collections.KeyPair* a, GasKit.GkTypes.CIdActivePayment* _Val1, uint* _Val2)
    {
        *(int*)a = *(int*)_Val1;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)_Val1 + 4);
        *(int*)((IntPtr)a + 12) = (int)*_Val2;
        return a;
    }

    internal static unsafe Collections.NodeValue* CopyConstructSlot(Collections.NodeValue* a, Collections.NodeValue* _Right)
    {
        *(int*)a = *(int*)_Right;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)_Right + 4);
        *(int*)((IntPtr)a + 12) = *(int*)((IntPtr)_Right + 12);
        return a;
    }

    internal static unsafe void ConstructSlotWithCleanup(Collections.NativeSwapHelperBeta* a, Collections.NodeValue* _Ptr, Collections.NodeValue* _Val)
    {
        Collections.NodeValue* ptrCpy = _Ptr;
        bool tryFinally = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((IntPtr)_Ptr + 4) = *(int*)((IntPtr)_Val + 4);
                *(int*)((IntPtr)_Ptr + 12) = *(int*)((IntPtr)_Val + 12);
            }
            tryFinally = true;
        }
        finally
        {
            if (!tryFinally)
            {
                delete((void*)ptrCpy, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void ConstructSlotAt(Collections.NativeSwapHelperBeta* _Alval, Collections.NodeValue* _Pdest, Collections.NodeValue* _Src)
    {
        Collections.NodeValue* ptrCpy = _Pdest;
        bool tryFinally = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                *(int*)((IntPtr)_Pdest + 4) = *(int*)((IntPtr)_Src + 4);
                *(int*)((IntPtr)_Pdest + 12) = *(int*)((IntPtr)_Src + 12);
            }
            tryFinally = true;
        }
        finally
        {
            if (!tryFinally)
            {
                delete((void*)ptrCpy, (void*)_Pdest);
            }
        }
    }

    internal static unsafe Collections.NodeValue* IdentitySlot(Collections.NodeValue* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Collections.TreeHolder* AssignExrFromExj(Collections.TreeHolder* a, Collections.TreeHolder* _Right)
    {
        AssignTreeBase((Collections.TreeBase2*)a, (Collections.TreeBase2*)_Right);
        return a;
    }

    internal static unsafe GasKit.GkTypes.CBonus* CopyBonus(GasKit.GkTypes.CBonus* a, GasKit.GkTypes.CBonus* b)
    {
        *(double*)a = *(double*)b;
        *(int*)((IntPtr)a + 8) = *(int*)((IntPtr)b + 8);
        return a;
    }

    internal static unsafe Collections.NativeSwapHelperAlpha* AssignAllocator(Collections.NativeSwapHelperAlpha* a, Collections.NativeSwapHelperAlpha* b)
    {
        return a;
    }

    internal static unsafe Collections.SlotBase* InitExsContainer(Collections.SlotBase* a, Collections.NativeSwapHelperAlpha* _Al)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 8) = 0;
        return a;
    }

    internal static unsafe Collections.NativeSwapHelperAlpha* IdentityAllocator(Collections.NativeSwapHelperAlpha* a)
    {
        return a;
    }

    internal static unsafe Collections.ExceptionBuffer* InitExeContainer(Collections.ExceptionBuffer* a)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 8) = 0;
        return a;
    }

    internal static unsafe Collections.ext* IdentityExt(Collections.ext* a, Collections.ComparerBase _Parg)
    {
        return a;
    }

    internal static unsafe Collections.NodeAllocator5* IdentityExu(Collections.NodeAllocator5* a, Collections.NativeSwapHelperBeta* b)
    {
        return a;
    }

    internal static unsafe Collections.TreeNodeContainer* InitExqFromSf(Collections.TreeNodeContainer* a, Collections.ComparerBase* _Parg, Collections.NativeSwapHelperBeta* _Al)
    {
        Collections.ComparerBase tmp0 = *_Parg;
        return a;
    }

    internal static unsafe Collections.NativeSwapHelperBeta* AssignExm(Collections.NativeSwapHelperBeta* a, Collections.NativeSwapHelperBeta* b)
    {
        return a;
    }

    internal static unsafe Collections.NativeSwapHelperBeta* IdentityExm(Collections.NativeSwapHelperBeta* a)
    {
        return a;
    }
}
