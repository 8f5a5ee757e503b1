using System;

internal partial class Module1 {
  internal static unsafe GasKit.GkTypes.DdsValue* InitPreciseMeasureKindPair(GasKit.GkTypes.DdsValue *a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) PrimaryMeasureKind << 1 ^ *((int*) (IntPtr) a + 1)) & 16382;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) SecondaryMeasureKind << 14 ^ *((int*) (IntPtr) a + 1)) & 134201344;
    return a;
  }

  internal static unsafe GasKit.GkTypes.DdtValue* InitMeasureKindPair(GasKit.GkTypes.DdtValue *a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) PrimaryMeasureKind << 1 ^ *((int*) (IntPtr) a + 1)) & 16382;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) SecondaryMeasureKind << 14 ^ *((int*) (IntPtr) a + 1)) & 134201344;
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultMeasureKind5()
  {
    return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind) 1200;
  }

  internal static unsafe void SetRawValue(GasKit.GkTypes.DdsValue *a, uint *Val) {
    *((int*) (IntPtr) a) = *((int*) (IntPtr) Val);
  }

  internal static unsafe void SetFlagBit(GasKit.GkTypes.DdsValue *a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
    bool flag = fState;
    int num = flag ? 1 : 0;
    int* numPtr = (int*) (IntPtr) a + 1;
    *numPtr = *numPtr ^ (*((int*) (IntPtr) a + 1) ^ num) & 1;
  }

  internal static unsafe GasKit.GkTypes.DdtValue* ClearValue(GasKit.GkTypes.DdtValue *a) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  internal static unsafe GasKit.GkTypes.DdtValue* SetValueIfValid(GasKit.GkTypes.DdtValue *a, uint Val) {
    if ((int) Val != 0 && (*((int*) (IntPtr) a + 1) << 18) >> 19 != 0 && (*((int*) (IntPtr) a + 1) << 18) >> 19 != 1001) {
      *((int*) (IntPtr) a) = (int) Val;
      *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) | 1;
      return a;
    }
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  internal static unsafe void SetFiscalRegisterValue(GasKit.GkTypes.CIdFiscalReg *a, uint Val) {
    Module1.SetValueIfValid((GasKit.GkTypes.DdtValue*) a, Val);
  }

  internal static unsafe GasKit.GkTypes.CIdFiscalReg* InitFiscalRegister(GasKit.GkTypes.CIdFiscalReg *a, uint Val) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -13983 | 2400;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -134201345;
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    Module1.SetValueIfValid((GasKit.GkTypes.DdtValue*) a, Val);
    return a;
  }

  internal static unsafe GasKit.GkMisc.FlagWord* CopyWordValue(GasKit.GkMisc.FlagWord *b, GasKit.GkMisc.FlagWord *a) {
    *((int*) (IntPtr) b) = *((int*) (IntPtr) a);
    return b;
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsFlaggedValueValid(GasKit.GkTypes.FlaggedValue *a)
  {
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? false : true;
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsInvertedFlaggedValueValid(GasKit.GkTypes.InvertedFlaggedValue *a)
  {
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? true : false;
  }

  internal static unsafe uint GetFlaggedValue(GasKit.GkTypes.FlaggedValue *a) => (uint) *(int*) a;

  internal static unsafe uint GetFlaggedValueRaw(GasKit.GkTypes.FlaggedValue *a) => (uint) *(int*) a;

  internal static unsafe uint GetInvertedFlaggedValue(GasKit.GkTypes.InvertedFlaggedValue *a) => !Module1.IsInvertedFlaggedValueValid(a) ? 0U : (uint) *(int*) a;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsCollectorEntryValid(GasKit.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState.CBarcodeCollector *a)
  {
    return !Module1.IsCollectorEntryEmpty(a);
  }

  internal static unsafe int AddRef(int *Addend)
  {
    return Module1.aohl(Addend);
  }

  internal static unsafe int ReleaseRef(int *Addend)
  {
    return Module1.aohk(Addend);
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsStateValid(GasKit.GkTypes.GkDasRecord *a)
  {
    return (*(uint*) a & 1U) != 0U && (*(uint*) a & 8323072U) != 0U ? false : true;
  }

  internal static unsafe uint GetStateValue(GasKit.GkTypes.GkDasRecord *a) => *(uint*) a >> 1 & 32767U;

  internal static unsafe uint GetStateValueCopy(GasKit.GkTypes.GkDasRecord *a) => *(uint*) a >> 1 & 32767U;

  internal static unsafe uint GetByteStateValue(GasKit.GkTypes.BarcodeCollectorCore *a) => *(uint*) a >> 1 & 32767U;

  internal static unsafe GasKit.GkTypes.BarcodeCollectorBase*
    InitPreciseMeasureKindPairAlt(GasKit.GkTypes.BarcodeCollectorBase *a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) PrimaryMeasureKind << 1 ^ *((int*) (IntPtr) a + 1)) & 16382;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) SecondaryMeasureKind << 14 ^ *((int*) (IntPtr) a + 1)) & 134201344;
    return a;
  }

  internal static unsafe GasKit.GkTypes.GkDfsPair* InitMeasureKindPairAlt(GasKit.GkTypes.GkDfsPair *a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) PrimaryMeasureKind << 1 ^ *((int*) (IntPtr) a + 1)) & 16382;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) SecondaryMeasureKind << 14 ^ *((int*) (IntPtr) a + 1)) & 134201344;
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetAlternateMeasureKind()
  {
    return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind) 1203;
  }

  internal static unsafe void SetRawValueAlt(GasKit.GkTypes.BarcodeCollectorBase *a, uint *Val) {
    *((int*) (IntPtr) a) = *((int*) (IntPtr) Val);
  }

  internal static unsafe void SetFlagBitAlt(GasKit.GkTypes.BarcodeCollectorBase *a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
    bool flag = fState;
    int num = flag ? 1 : 0;
    int* numPtr = (int*) (IntPtr) a + 1;
    *numPtr = *numPtr ^ (*((int*) (IntPtr) a + 1) ^ num) & 1;
  }

  internal static unsafe GasKit.GkTypes.GkDfsPair* ClearValueAlt(GasKit.GkTypes.GkDfsPair *a) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  internal static unsafe GasKit.GkTypes.GkDfsPair* SetValueIfValidAlt(GasKit.GkTypes.GkDfsPair *a, uint Val) {
    if ((int) Val != 0 && (*((int*) (IntPtr) a + 1) << 18) >> 19 != 0 && (*((int*) (IntPtr) a + 1) << 18) >> 19 != 1001) {
      *((int*) (IntPtr) a) = (int) Val;
      *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) | 1;
      return a;
    }
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  internal static unsafe void SetBarcodeCollectorValue(GasKit.GkTypes.CIdBarcodeCollector *a, uint Val) {
    Module1.SetValueIfValidAlt((GasKit.GkTypes.GkDfsPair*) a, Val);
  }

  internal static unsafe GasKit.GkTypes.CIdBarcodeCollector* InitBarcodeCollectorId(GasKit.GkTypes.CIdBarcodeCollector *a, uint Val) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -13977 | 2406;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -134201345;
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    Module1.SetValueIfValidAlt((GasKit.GkTypes.GkDfsPair*) a, Val);
    return a;
  }

  internal static unsafe GasKit.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState*
    AssignCollectorsState(GasKit.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState *a, GasKit.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState *b) {
    if ((IntPtr) b != (IntPtr) a)
      Module1.ReplaceSharedPtrTarget((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) a, (GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) b);
    return a;
  }

  internal static unsafe GasKit.SalesManagerAgent.CBarcodeCollectorDef.CBarcodeCollectorStateStruct*
    AssignCollectorStateStruct(GasKit.SalesManagerAgent.CBarcodeCollectorDef.CBarcodeCollectorStateStruct *a, GasKit.SalesManagerAgent.CBarcodeCollectorDef.CBarcodeCollectorStateStruct *b) {
    if ((IntPtr) b != (IntPtr) a)
      Module1.ReplaceSharedPtrTarget((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) a, (GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) b);
    return a;
  }

  internal static unsafe GasKit.CollectorStateSharedPtr* AssignCollectorStateSharedPtr(GasKit.CollectorStateSharedPtr *b, GasKit.CollectorStateSharedPtr *a) {
    if ((IntPtr) a != (IntPtr) b)
      Module1.ReplaceSharedPtrTarget((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) b, (GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) a);
    return b;
  }

  internal static unsafe GasKit.CollectorDefSharedPtr* AssignCollectorDefSharedPtr(GasKit.CollectorDefSharedPtr *b, GasKit.CollectorDefSharedPtr *a) {
    if ((IntPtr) a != (IntPtr) b)
      Module1.ReplaceSharedPtrTarget((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) b, (GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) a);
    return b;
  }

  internal static unsafe GasKit.SharedPtr.ListSharedPtr* AssignListSharedPtr(GasKit.SharedPtr.ListSharedPtr *b, GasKit.SharedPtr.ListSharedPtr *a) {
    if ((IntPtr) a != (IntPtr) b)
      Module1.ReplaceSharedPtrTarget((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) b, (GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) a);
    return b;
  }

  internal static unsafe GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlRef* AssignSharedPtrControl(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlRef *b, GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlRef *a) {
    if ((IntPtr) a != (IntPtr) b)
      Module1.ReplaceSharedPtrTarget(b, a);
    return b;
  }

  internal static void DisposeCollectorCli(ref VelveTo.SalesManager.BarcodeCollectorManager.impl.CBarcodeCollectorCli Obj)
  {
    VelveTo.SalesManager.BarcodeCollectorManager.impl.CBarcodeCollectorCli barcodeCollectorCli = Obj;
    if (barcodeCollectorCli != null && (object) barcodeCollectorCli is IDisposable disposable)
      disposable.Dispose();
    Obj = null;
  }

  internal static unsafe void* DestroyCollectorsState(GasKit.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState *a, uint b)
  {
    Module1.DestructCollectorsState(a);
    if (((int) b & 1) != 0)
      Module1.delete((void*) a);
    return (void*) a;
  }

  internal static unsafe void
    ReplaceSharedPtrTarget(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlRef *b, GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlRef *a) {
    GasKit.SharedPtr._SharedPtr_Impl.SharedPtrHolder* newHolder = (GasKit.SharedPtr._SharedPtr_Impl.SharedPtrHolder*) *(int*) a;
    GasKit.SharedPtr._SharedPtr_Impl.SharedPtrHolder* oldHolder = (GasKit.SharedPtr._SharedPtr_Impl.SharedPtrHolder*) *(int*) b;
    if ((IntPtr) newHolder == (IntPtr) oldHolder)
      return;
    if (newHolder == null)
      *(int*) b = 0;
    else {
      Module1.aohl((int*) newHolder);
      *(int*) b = (int) newHolder;
    }
    if (oldHolder == null || Module1.aohk((int*) oldHolder) != 0 || (byte*) oldHolder + 4 == null)
      return;
    Module1.DestroyHolder(oldHolder);
  }

  internal static unsafe void AddRefHolder(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrHolder *a)
  {
    Module1.aohl((int*) a);
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool TryAcquireHolder(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrHolder *pHolder) {
    if (pHolder == null)
      return false;
    if (Module1.aohk((int*) pHolder) != 0 || (byte*) pHolder + 4 == null)
      return false;
    Module1.DestroyHolder(pHolder);
    return true;
  }

  internal static unsafe void
    ReleaseListDataNoOp(GasKit.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData *_P) {
  }

  internal static unsafe GasKit.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData*
    GetHolderData(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrHolder *a) {
    IntPtr num;
    if (Module1.aohk((int*) a) == 0)
      num = (IntPtr) a + 4;
    else
      num = (IntPtr) 0;
    return (GasKit.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData*) num;
  }

  internal static unsafe void DestroyHolder(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrHolder *pMy) {
    if (pMy != null) {
      GasKit.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData* data = (GasKit.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData*) ((byte*) pMy + 4);
      Module1.ClearNodeList((Collections.NodeList*) data);
    }
    Module1.DeallocateSized((void*) pMy, 24U);
  }

  internal static unsafe void*
    DestroyHolderWithFlag(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrHolder *a, uint b) {
    GasKit.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData* data = (GasKit.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData*) ((byte*) a + 4);
    Module1.ClearNodeList((Collections.NodeList*) data);
    if (((int) b & 1) != 0)
      Module1.delete((void*) a);
    return (void*) a;
  }

  internal static unsafe void ReleaseHolderData(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrHolder *a) {
    GasKit.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData* data = (GasKit.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData*) ((byte*) a + 4);
    Module1.ClearNodeList((Collections.NodeList*) data);
  }

  internal static unsafe void ReleaseCollectorsListData(GasKit.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData *a)
  {
    Module1.ClearNodeList((Collections.NodeList*) a);
  }

  internal static uint GetHolderSize2()
  {
    return 24;
  }

  internal static unsafe int ReleaseRefChecked(int *Addend)
  {
    return Module1.aohk(Addend);
  }

  internal static unsafe int AddRefChecked(int *Addend)
  {
    return Module1.aohl(Addend);
  }

  internal static unsafe uint GetMeasureKindValueAlt(GasKit.GkTypes.GkDfsPair *a) => !Module1.IsMeasureKindValueAltValid(a) ? 0U : (uint) *(int*) a;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsMeasureKindValueAltValid(GasKit.GkTypes.GkDfsPair *a)
  {
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? true : false;
  }

  internal static unsafe uint GetPreciseRawValue(GasKit.GkTypes.BarcodeCollectorBase *a) => (uint) *(int*) a;

  internal static unsafe uint GetPreciseRawValueCopy(GasKit.GkTypes.BarcodeCollectorBase *a) => (uint) *(int*) a;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsPreciseValueSet(GasKit.GkTypes.BarcodeCollectorBase *a)
  {
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? false : true;
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsActivePaymentSet(GasKit.CSalesBasket.CActivePayment *a)
  {
    return !Module1.IsActivePaymentEmpty(a);
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool HasActivePaymentState(GasKit.CSalesBasket.CActivePayment *a)
  {
    return Module1.IsActivePaymentPending(a) || Module1.IsActivePaymentCommitted(a);
  }

  internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetQuantityMeasureKind()
  {
    return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind) 206;
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBonusValid(GasKit.GkTypes.CBonus *a)
  {
    return Module1.IsNotDefined((GasKit.GkTypes.AmountQualifier*) a) || (*((int*) (IntPtr) a + 2) & 262112) != 6592;
  }

  internal static unsafe GasKit.GkTypes.ActivePaymentBase*
    InitPreciseMeasureKindPairThird(GasKit.GkTypes.ActivePaymentBase *a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) PrimaryMeasureKind << 1 ^ *((int*) (IntPtr) a + 1)) & 16382;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) SecondaryMeasureKind << 14 ^ *((int*) (IntPtr) a + 1)) & 134201344;
    return a;
  }

  internal static unsafe GasKit.GkTypes.Descriptor*
    InitMeasureKindPairThird(GasKit.GkTypes.Descriptor *a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) PrimaryMeasureKind << 1 ^ *((int*) (IntPtr) a + 1)) & 16382;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) SecondaryMeasureKind << 14 ^ *((int*) (IntPtr) a + 1)) & 134201344;
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetThirdMeasureKind()
  {
    return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind) 1310;
  }

  internal static unsafe void SetRawValueThird(GasKit.GkTypes.ActivePaymentBase *a, uint *Val) {
    *((int*) (IntPtr) a) = *((int*) (IntPtr) Val);
  }

  internal static unsafe void SetFlagBitThird(GasKit.GkTypes.ActivePaymentBase *a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
    bool flag = fState;
    int num = flag ? 1 : 0;
    int* numPtr = (int*) (IntPtr) a + 1;
    *numPtr = *numPtr ^ (*((int*) (IntPtr) a + 1) ^ num) & 1;
  }

  internal static unsafe GasKit.GkTypes.Descriptor* ClearValueThird(GasKit.GkTypes.Descriptor *a) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  internal static unsafe GasKit.GkTypes.Descriptor* SetValueIfValidThird(GasKit.GkTypes.Descriptor *a, uint Val) {
    if ((int) Val != 0 && (*((int*) (IntPtr) a + 1) << 18) >> 19 != 0 && (*((int*) (IntPtr) a + 1) << 18) >> 19 != 1001) {
      *((int*) (IntPtr) a) = (int) Val;
      *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) | 1;
      return a;
    }
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  internal static unsafe void SetActivePaymentValue(GasKit.GkTypes.CIdActivePayment *a, uint Val) {
    Module1.SetValueIfValidThird((GasKit.GkTypes.Descriptor*) a, Val);
  }

  internal static unsafe GasKit.GkTypes.CIdActivePayment* InitActivePaymentId(GasKit.GkTypes.CIdActivePayment *a, uint Val) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -13763 | 2620;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -134201345;
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    Module1.SetValueIfValidThird((GasKit.GkTypes.Descriptor*) a, Val);
    return a;
  }

  internal static unsafe void ResetPriceBonus(GasKit.GkTypes.CPriceBonus *a)
  {
  }

  internal static unsafe void ResetBonus(GasKit.GkTypes.CBonus *a)
  {
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsFirstSlotValid(GasKit.GkTypes.FirstSlot *a)
  {
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? false : true;
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsSecondSlotInvalid(GasKit.GkTypes.NativePayModeTokenId *a)
  {
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? true : false;
  }

  internal static unsafe uint GetFirstSlotRaw(GasKit.GkTypes.FirstSlot *a) => (uint) *(int*) a;

  internal static unsafe uint GetFirstSlotRawCopy(GasKit.GkTypes.FirstSlot *a) => (uint) *(int*) a;

  internal static unsafe uint GetSecondSlotValue(GasKit.GkTypes.NativePayModeTokenId *a) => !Module1.IsSecondSlotInvalid(a) ? 0U : (uint) *(int*) a;

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe GasKit.GkTypes.FirstSlot* CopyFirstSlot(GasKit.GkTypes.FirstSlot *b, GasKit.GkTypes.FirstSlot *a) {
    *((int*) (IntPtr) b) = *((int*) (IntPtr) a);
    int* numPtr = (int*) (IntPtr) a + 1;
    *((int*) (IntPtr) b + 1) = *numPtr;
    return b;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe GasKit.GkTypes.NativePayModeTokenId* CopySecondSlot(GasKit.GkTypes.NativePayModeTokenId *b, GasKit.GkTypes.NativePayModeTokenId *a) {
    *((int*) (IntPtr) b) = *((int*) (IntPtr) a);
    int* numPtr = (int*) (IntPtr) a + 1;
    *((int*) (IntPtr) b + 1) = *numPtr;
    return b;
  }

  internal static unsafe void ResetPayModeToken(GasKit.GkTypes.CIdPayModeToken *a)
  {
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe GasKit.GkTypes.CIdPayModeToken* CopyPayModeToken(GasKit.GkTypes.CIdPayModeToken *b, GasKit.GkTypes.CIdPayModeToken *a) {
    *((int*) (IntPtr) b) = *((int*) (IntPtr) a);
    int* numPtr = (int*) (IntPtr) a + 1;
    *((int*) (IntPtr) b + 1) = *numPtr;
    return b;
  }

  internal static unsafe void ReleaseFirstSlot(GasKit.GkTypes.FirstSlot *a)
  {
  }

  internal static unsafe void ReleaseSecondSlot(GasKit.GkTypes.NativePayModeTokenId *a)
  {
  }

  internal static unsafe void ReleasePayModeTokenValue(GasKit.GkTypes.CIdPayModeToken *a)
  {
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsThirdSlotValid(GasKit.GkTypes.ActivePaymentBase *a)
  {
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? false : true;
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsFourthSlotInvalid(GasKit.GkTypes.Descriptor *a)
  {
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? true : false;
  }

  internal static unsafe uint GetThirdSlotRaw(GasKit.GkTypes.ActivePaymentBase *a) => (uint) *(int*) a;

  internal static unsafe uint GetThirdSlotRawCopy(GasKit.GkTypes.ActivePaymentBase *a) => (uint) *(int*) a;

  internal static unsafe uint GetFourthSlotValue(GasKit.GkTypes.Descriptor *a) => !Module1.IsFourthSlotInvalid(a) ? 0U : (uint) *(int*) a;

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe GasKit.GkTypes.ActivePaymentBase* CopyThirdSlot(GasKit.GkTypes.ActivePaymentBase *b, GasKit.GkTypes.ActivePaymentBase *a) {
    *((int*) (IntPtr) b) = *((int*) (IntPtr) a);
    int* numPtr = (int*) (IntPtr) a + 1;
    *((int*) (IntPtr) b + 1) = *numPtr;
    return b;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe GasKit.GkTypes.Descriptor* CopyFourthSlot(GasKit.GkTypes.Descriptor *b, GasKit.GkTypes.Descriptor *a) {
    *((int*) (IntPtr) b) = *((int*) (IntPtr) a);
    int* numPtr = (int*) (IntPtr) a + 1;
    *((int*) (IntPtr) b + 1) = *numPtr;
    return b;
  }

  internal static unsafe void ReleaseActivePaymentId(GasKit.GkTypes.CIdActivePayment *a)
  {
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe GasKit.GkTypes.CIdActivePayment* CopyActivePaymentId(GasKit.GkTypes.CIdActivePayment *b, GasKit.GkTypes.CIdActivePayment *a) {
    *((int*) (IntPtr) b) = *((int*) (IntPtr) a);
    int* numPtr = (int*) (IntPtr) a + 1;
    *((int*) (IntPtr) b + 1) = *numPtr;
    return b;
  }

  internal static unsafe void ReleaseThirdSlot(GasKit.GkTypes.ActivePaymentBase *a)
  {
  }
}
