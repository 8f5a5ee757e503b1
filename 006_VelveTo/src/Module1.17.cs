using System.Runtime.InteropServices;
using System.Security;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

internal unsafe partial class Module1
{
  internal static void ReleaseTrackBarcodeBuffer(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _Ptr)
  {
    if (*(int*)_Ptr != 0)
    {
      aogi((Collections._Container_base0*)_Ptr);
      delete(*(int*)_Ptr);
    }
    *(int*)_Ptr = 0;
    *(int*)((byte*)_Ptr + 4) = 0;
    *(int*)((byte*)_Ptr + 8) = 0;
  }

  internal static void ReleaseTrackBarcodeBufferWithAlloc(Collections.NativeValueD* a, GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _Ptr)
  {
    if (*(int*)_Ptr != 0)
    {
      aogi((Collections._Container_base0*)_Ptr);
      delete(*(int*)_Ptr);
    }
    *(int*)_Ptr = 0;
    *(int*)((byte*)_Ptr + 4) = 0;
    *(int*)((byte*)_Ptr + 8) = 0;
  }

  internal static void ReleaseTrackBarcodeSlot(Collections.NativeValueD* _Alval, GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _Pdest)
  {
    if (*(int*)_Pdest != 0)
    {
      aogi((Collections._Container_base0*)_Pdest);
      delete(*(int*)_Pdest);
    }
    *(int*)_Pdest = 0;
    *(int*)((byte*)_Pdest + 4) = 0;
    *(int*)((byte*)_Pdest + 8) = 0;
  }

  internal static void DestroyTrackBarcodeRange(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _First, GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _Last, Collections.NativeValueD* _Al, Collections._Nonscalar_ptr_iterator_tag __unnamed003)
  {
    if (_First != _Last)
    {
      do
      {
        if (*(int*)_First != 0)
        {
          aogi((Collections._Container_base0*)_First);
          delete(*(int*)_First);
        }

        *(int*)_First = 0;
        *(int*)((byte*)_First + 4) = 0;
        *(int*)((byte*)_First + 8) = 0;
        _First = (GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode*)((byte*)_First + 16);
      }
      while (_First != _Last);
    }
  }

  internal static Collections._Nonscalar_ptr_iterator_tag MakeTrackBarcodeIteratorTag(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* a, GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* b)
  {
    Collections._Nonscalar_ptr_iterator_tag h = default(Collections._Nonscalar_ptr_iterator_tag);
    return h;
  }

  internal static void DestroyTrackBarcodeRangeWithAlloc(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _First, GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _Last, Collections.NativeValueD* _Al)
  {
    Collections._Nonscalar_ptr_iterator_tag a = default(Collections._Nonscalar_ptr_iterator_tag);
    DestroyTrackBarcodeRange(_First, _Last, _Al, a);
  }

  internal static void DestroyTrackBarcodeVectorRange(Collections.TrackBarcodeVector* a, GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _First, GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _Last)
  {
    Collections._Nonscalar_ptr_iterator_tag b = default(Collections._Nonscalar_ptr_iterator_tag);
    DestroyTrackBarcodeRange(_First, _Last, (Collections.NativeValueD*)((byte*)a + 12), b);
  }

  internal static void FreeTrackBarcodeStorage(Collections.NativeValueD* a, GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _Ptr, uint __unnamed001)
  {
    delete((void*)_Ptr);
  }

  internal static void ClearTrackBarcodeVector(Collections.TrackBarcodeVector* a)
  {
    if (*(int*)a != 0)
    {
      aogi((Collections._Container_base0*)a);
      Collections._Nonscalar_ptr_iterator_tag b = default(Collections._Nonscalar_ptr_iterator_tag);
      DestroyTrackBarcodeRange((GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode*)*(int*)a, (GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode*)*(int*)((byte*)a + 4), (Collections.NativeValueD*)((byte*)a + 12), b);
      delete(*(int*)a);
    }
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 8) = 0;
  }

  internal static void ResetTrackBarcodeVector(Collections.TrackBarcodeVector* a)
  {
    if (*(int*)a != 0)
    {
      aogi((Collections._Container_base0*)a);
      Collections._Nonscalar_ptr_iterator_tag b = default(Collections._Nonscalar_ptr_iterator_tag);
      DestroyTrackBarcodeRange((GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode*)*(int*)a, (GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode*)*(int*)((byte*)a + 4), (Collections.NativeValueD*)((byte*)a + 12), b);
      delete(*(int*)a);
    }
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 8) = 0;
  }

  internal static void DestroyScanDataFlags(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct.CFlags* a)
  {
  }

  internal static void ReleaseSharedPtrControl(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl* a)
  {
    DestroyScanDataFields((GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct*)((byte*)a + 4));
  }

  internal static void* DeleteSharedPtrControl(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl* a, uint b)
  {
    DestroyScanDataFields((GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct*)((byte*)a + 4));
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static uint GetSharedPtrControlSize()
  {
    return 48;
  }

  internal static void ReleaseSharedPtrHolder(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl* pMy)
  {
    if (pMy != null)
    {
      DestroyScanDataFields((GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct*)((byte*)pMy + 4));
    }
    DeallocateSized(((void*)pMy), 48);
  }

  internal static void DestroyScanDataStruct(GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct* _P)
  {
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool TryReleaseSharedPtr(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl* pHolder)
  {
    if (pHolder == null)
    {
      return false;
    }
    GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl* a;
    if (aohk((int*)pHolder) == 0)
    {
      a = (GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl*)((byte*)pHolder + 4);
      if (a != null)
      {
        DestroyScanDataFields((GasKit.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct*)a);
        DeallocateSized(((void*)pHolder), 48);
        return true;
      }
    }
    return false;
  }

  internal static void ReleaseSharedPtrIntHandle(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrIntHandle* a)
  {
    int b = *(int*)a;
    *(int*)a = 0;
    TryReleaseSharedPtr((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl*)b);
  }

  internal static void ReleaseSharedPtrHandle(GasKit.SharedPtr.SharedPtrHandle* a)
  {
    int b = *(int*)a;
    *(int*)a = 0;
    TryReleaseSharedPtr((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl*)b);
  }

  internal static void ReleaseSharedPtrReference(GasKit.SharedPtrReference* a)
  {
    int b = *(int*)a;
    *(int*)a = 0;
    TryReleaseSharedPtr((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl*)b);
  }

  internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCheckingForcedMarkedCode* InitCheckingForcedMarkedCode(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCheckingForcedMarkedCode* a)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -13983 | 2400;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -134201345;
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
    *(int*)((byte*)a + 12) = 0;
    *(int*)((byte*)a + 12 + 4) = 0;
    *(int*)((byte*)a + 12 + 4) = *(int*)((byte*)a + 12 + 4) & -13767 | 2616;
    *(int*)((byte*)a + 12 + 4) = *(int*)((byte*)a + 12 + 4) & -134201345;
    *(int*)((byte*)a + 12) = 0;
    *(int*)((byte*)a + 12 + 4) = *(int*)((byte*)a + 12 + 4) & -2;
    *(int*)((byte*)a + 12) = 0;
    *(int*)((byte*)a + 12 + 4) = *(int*)((byte*)a + 12 + 4) & -2;
    return a;
  }

  internal static void* DeleteCheckingForcedMarkedCode(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCheckingForcedMarkedCode* a, uint b)
  {
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static void DestroyCheckingForcedMarkedCode(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCheckingForcedMarkedCode* a)
  {
  }

  internal static void* DeleteChooseForcedMarkedPrice(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChooseForcedMarkedPrice* a, uint b)
  {
    GasKit.CStr* h = (GasKit.CStr*)((byte*)a + 12);
    GasKit.CStr* s = (GasKit.CStr*)((byte*)h + 20);
    if (8u <= (uint)(*(int*)s))
    {
      delete(*(int*)h);
    }

    *(int*)s = 7;
    *(int*)((byte*)h + 16) = 0;
    *(short*)h = 0;
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static void DestroyChooseForcedMarkedPrice(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChooseForcedMarkedPrice* a)
  {
    GasKit.CStr* b = (GasKit.CStr*)((byte*)a + 12);
    GasKit.CStr* h = (GasKit.CStr*)((byte*)b + 20);
    if (8u <= (uint)(*(int*)h))
    {
      delete(*(int*)b);
    }

    *(int*)h = 7;
    *(int*)((byte*)b + 16) = 0;
    *(short*)b = 0;
  }

  internal static GasKit.GkMisc.CDateTimeEx* AssignDateTime(GasKit.GkMisc.CDateTimeEx* b, GasKit.GkMisc.CDateTime* a)
  {
    CopyDateTime(((GasKit.GkMisc.CDateTime*)b), a);
    return b;
  }

  [SpecialName]
  internal static GasKit.GkMisc.CDateTimeEx* AssignDateTimeEx(GasKit.GkMisc.CDateTimeEx* b, GasKit.GkMisc.CDateTimeEx* a)
  {
    CopyDateTime(((GasKit.GkMisc.CDateTime*)b), ((GasKit.GkMisc.CDateTime*)a));
    return b;
  }

  internal static void DestroyDateTimeEx(GasKit.GkMisc.CDateTimeEx* a)
  {
    DestroyDateTime(((GasKit.GkMisc.CDateTime*)a));
  }

  internal static Collections.EquipmentItemVector* InitItemVector(Collections.EquipmentItemVector* a)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 8) = 0;
    return a;
  }

  internal static void ClearItemVector(Collections.EquipmentItemVector* a)
  {
    if (*(int*)a != 0)
    {
      aogi((Collections._Container_base0*)a);
      Collections._Nonscalar_ptr_iterator_tag b = default(Collections._Nonscalar_ptr_iterator_tag);
      DestroyEquipmentItemRange((GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem*)*(int*)a, (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem*)*(int*)((byte*)a + 4), (Collections.NativeValueE*)((byte*)a + 12), b);
      delete(*(int*)a);
    }
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 8) = 0;
  }

  internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* GetEquipmentItemAt(Collections.EquipmentItemVector* a, uint _Pos)
  {
    return (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem*)((int)(_Pos * 40u) + *(int*)a);
  }

  internal static Collections.TextBuffer* InitStringFromRange(Collections.TextBuffer* a, Collections.TextBuffer* _Right, uint _Roff, uint _Count, Collections.CharAllocator* _Al)
  {
    *(int*)((byte*)a + 20) = 7;
    *(int*)((byte*)a + 16) = 0;
    *(short*)a = 0;
    AssignSubstring(a, _Right, _Roff, _Count);
    return a;
  }

  internal static void ResetItemVector(Collections.EquipmentItemVector* a)
  {
    if (*(int*)a != 0)
    {
      aogi((Collections._Container_base0*)a);
      Collections._Nonscalar_ptr_iterator_tag b = default(Collections._Nonscalar_ptr_iterator_tag);
      DestroyEquipmentItemRange((GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem*)*(int*)a, (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem*)*(int*)((byte*)a + 4), (Collections.NativeValueE*)((byte*)a + 12), b);
      delete(*(int*)a);
    }
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 8) = 0;
  }

  internal static Collections.ItemList* InitItemList(Collections.ItemList* a, Collections.NativeValueE* _Al)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 8) = 0;
    return a;
  }

  internal static void DestroyItemList(Collections.ItemList* a)
  {
  }

  internal static Collections.NativeValueE* GetAllocatorReference(Collections.NativeValueE* a)
  {
    return a;
  }

  [SpecialName]
  internal static Collections.NativeValueE* AssignAllocator(Collections.NativeValueE* a, Collections.NativeValueE* b)
  {
    return a;
  }

  internal static GasKit.CStr* AssignStr(GasKit.CStr* a, GasKit.CStr* Value)
  {
    AssignString(((Collections.TextBuffer*)a), ((Collections.TextBuffer*)Value), 0u, uint.MaxValue);
    return a;
  }

  internal static GasKit.CStr* AssignStrFromNative(GasKit.CStr* a, Native.CharString* Value)
  {
    return CopyStrContent(a, (sbyte*)Value);
  }

  internal static GasKit.CStr* AssignStrFromStdString(GasKit.CStr* a, Collections.TextBuffer* Value)
  {
    return CopyStrContent(a, Value);
  }

  internal static void* DeleteEquipmentMonitorData(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData* a, uint b)
  {
    DestroyEquipmentMonitorData(a);
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static GasKit.CStr* CopyStrFromStdString(GasKit.CStr* b, Collections.TextBuffer* a)
  {
    return CopyStrContent(b, a);
  }

  internal static GasKit.CStr* CopyStrFromCharPointer(GasKit.CStr* a, sbyte** szStr)
  {
    return CopyStrContent(a, *szStr);
  }

  internal static Collections.TextBuffer* AssignString(Collections.TextBuffer* a, Collections.TextBuffer* _Right)
  {
    return AssignString(a, _Right, 0u, uint.MaxValue);
  }

  internal static Collections.TextBuffer* AssignStringCopy(Collections.TextBuffer* a, Collections.TextBuffer* _Right)
  {
    return AssignString(a, _Right, 0u, uint.MaxValue);
  }

  internal static GasKit.CStr* CopyStrContent(GasKit.CStr* b, GasKit.CStr* a)
  {
    AssignString(((Collections.TextBuffer*)b), ((Collections.TextBuffer*)a), 0u, uint.MaxValue);
    return b;
  }

  internal static GasKit.CStr* CopyStr(GasKit.CStr* b, GasKit.CStr* a)
  {
    AssignString(((Collections.TextBuffer*)b), ((Collections.TextBuffer*)a), 0u, uint.MaxValue);
    return b;
  }

  internal static void DeallocateEquipmentItem(Collections.NativeValueE* a, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* _Ptr, uint __unnamed001)
  {
    delete(_Ptr);
  }

  internal static Collections._Nonscalar_ptr_iterator_tag MakeEquipmentItemIteratorTag(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* a, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* b)
  {
    Collections._Nonscalar_ptr_iterator_tag h = default(Collections._Nonscalar_ptr_iterator_tag);
    return h;
  }

  internal static void DestroyEquipmentItemRange(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* _First, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* _Last, Collections.NativeValueE* _Al)
  {
    Collections._Nonscalar_ptr_iterator_tag a = default(Collections._Nonscalar_ptr_iterator_tag);
    DestroyEquipmentItemRange(_First, _Last, _Al, a);
  }

  internal static void DestroyEquipmentItemVectorRange(Collections.EquipmentItemVector* a, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* _First, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* _Last)
  {
    Collections._Nonscalar_ptr_iterator_tag b = default(Collections._Nonscalar_ptr_iterator_tag);
    DestroyEquipmentItemRange(_First, _Last, (Collections.NativeValueE*)((byte*)a + 12), b);
  }

  internal static uint GetEquipmentItemCount(Collections.EquipmentItemVector* a)
  {
    return (uint)((*(int*)((byte*)a + 4) - *(int*)a) / 40);
  }

  internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck.CFlags* InitGisMtCheckFlags(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck.CFlags* a)
  {
    *(int*)a = 0;
    return a;
  }

  internal static void DestroyGisMtCheckFlags(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck.CFlags* a)
  {
  }

  internal static void* DeleteGisMtCheck(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck* a, uint b)
  {
    DestroyGisMtCheck(a);
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckError* InitForcedMarkedCodeCheckError(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckError* a)
  {
    InitResultHelper(((GasKit.TResultStuff.CResultHelper*)a));
    return a;
  }

  internal static void* DeleteForcedMarkedCodeCheckError(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckError* a, uint b)
  {
    aogk(((GasKit.TResultStuff.CResultHelper*)a));
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static void DestroyForcedMarkedCodeCheckError(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckError* a)
  {
    aogk(((GasKit.TResultStuff.CResultHelper*)a));
  }

  internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckFailed.CFlags* InitCheckFailedFlags(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckFailed.CFlags* a)
  {
    *(int*)a = 0;
    return a;
  }

  internal static void DestroyCheckFailedFlags(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckFailed.CFlags* a)
  {
  }

  internal static void* DeleteForcedMarkedCodeCheckFailed(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckFailed* a, uint b)
  {
    DestroyForcedMarkedCodeCheckFailed(a);
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedRequest* InitForcedMarkedRequest(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedRequest* a)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -13767 | 2616;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -134201345;
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
    return a;
  }

  internal static void* DeleteForcedMarkedRequest(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedRequest* a, uint b)
  {
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static void DestroyForcedMarkedRequest(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedRequest* a)
  {
  }

  internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd* InitForcedMarkedTaxFailedToAdd(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd* a)
  {
    *(int*)a = 1900544;
    *(int*)((byte*)a + 5) = 1900544;
    return a;
  }

  internal static int ReadPackedFieldValue(GasKit.GkTypes.MeasureKindPairPlain* a)
  {
    return ((int*)a)[0] >> 1 & 32767;
  }

  internal static void* DeleteForcedMarkedTaxFailedToAdd(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd* a, uint b)
  {
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static void DestroyForcedMarkedTaxFailedToAdd(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd* a)
  {
  }

  internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationProgress* InitFuelOperationProgress(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationProgress* a)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 4 + 4) = 0;
    *(int*)((byte*)a + 4 + 4) = *(int*)((byte*)a + 4 + 4) & -13781 | 2602;
    *(int*)((byte*)a + 4 + 4) = *(int*)((byte*)a + 4 + 4) & -134201345;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 4 + 4) = *(int*)((byte*)a + 4 + 4) & -2;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 4 + 4) = *(int*)((byte*)a + 4 + 4) & -2;
    InitMoney(((GasKit.GkTypes.CMoneyUnit*)((byte*)a + 16)));
    InitMoney(((GasKit.GkTypes.CMoneyUnit*)((byte*)a + 40)));
    return a;
  }

  internal static void* DeleteFuelOperationProgress(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationProgress* a, uint b)
  {
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static void DestroyFuelOperationProgress(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationProgress* a)
  {
  }

  internal static uint GetFuelOperationProgressSize()
  {
    return 64;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsAuthorizationFlagSet(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData.CFlags* a)
  {
    return (((uint*)a)[0] >> 6 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsAuthorizationDataFlagSet(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData* a)
  {
    return (((uint*)a)[0] >> 6 & 1) != 0;
  }

  internal static void DestroyFuelAuthorizationData(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData* a)
  {
  }

  internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData.CFlags* InitFuelAuthorizationFlags(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData.CFlags* a)
  {
    *(int*)a = 0;
    return a;
  }

  internal static void DestroyFuelAuthorizationFlags(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData.CFlags* a)
  {
  }

  internal static GasKit.GkTypes.FirstSlot* InitMeasureKindsWithPrecision(GasKit.GkTypes.FirstSlot* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)]
bool IsDefPrecisionExist)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)PrimaryMeasureKind << 1) ^ *(int*)((byte*)a + 4)) & 16382;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)SecondaryMeasureKind << 14) ^ *(int*)((byte*)a + 4)) & 134201344;
    return a;
  }

  internal static GasKit.GkTypes.NativePayModeTokenId* InitMeasureKinds(GasKit.GkTypes.NativePayModeTokenId* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)PrimaryMeasureKind << 1) ^ *(int*)((byte*)a + 4)) & 16382;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)SecondaryMeasureKind << 14) ^ *(int*)((byte*)a + 4)) & 134201344;
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
    return a;
  }

  internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultMeasureKind8()
  {
    return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1301;
  }

  internal static void SetValueFromPointer(GasKit.GkTypes.FirstSlot* a, uint* Val)
  {
    *((int*)a) = *((int*)Val);
  }

  internal static void SetFlagState(GasKit.GkTypes.FirstSlot* a, [MarshalAs(UnmanagedType.U1)]
bool fState)
  {
    int h;
    if (!fState)
    {
      h = 0;
    }
    else
    {
      h = 1;
    }
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (*(int*)((byte*)a + 4) ^ h) & 1;
  }

  internal static GasKit.GkTypes.NativePayModeTokenId* InitOptionalValue(GasKit.GkTypes.NativePayModeTokenId* a)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
    return a;
  }

  internal static GasKit.GkTypes.NativePayModeTokenId* SetOptionalValue(GasKit.GkTypes.NativePayModeTokenId* a, uint Val)
  {
    if (Val != 0u)
    {
      int kind = *(int*)((byte*)a + 4) << 18 >> 19;
      if (kind != 0 && kind != 1001)
      {
        *(int*)a = (int)Val;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) | 1;
        return a;
      }
    }
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
    return a;
  }

  internal static void SetPayModeTokenValue(GasKit.GkTypes.CIdPayModeToken* a, uint Val)
  {
    SetOptionalValue(((GasKit.GkTypes.NativePayModeTokenId*)a), Val);
  }

  internal static GasKit.GkTypes.CIdPayModeToken* InitPayModeToken(GasKit.GkTypes.CIdPayModeToken* a, uint Val)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -13781 | 2602;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -134201345;
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
    SetOptionalValue(((GasKit.GkTypes.NativePayModeTokenId*)a), Val);
    return a;
  }

  internal static GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData* InitFuelAuthorizationData(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData* a)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 4 + 4) = 0;
    *(int*)((byte*)a + 4 + 4) = *(int*)((byte*)a + 4 + 4) & -13781 | 2602;
    *(int*)((byte*)a + 4 + 4) = *(int*)((byte*)a + 4 + 4) & -134201345;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 4 + 4) = *(int*)((byte*)a + 4 + 4) & -2;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 4 + 4) = *(int*)((byte*)a + 4 + 4) & -2;
    InitMoney(((GasKit.GkTypes.CMoneyUnit*)((byte*)a + 16)));
    InitMoney(((GasKit.GkTypes.CMoneyUnit*)((byte*)a + 40)));
    return a;
  }

  internal static void* DeleteFuelOperationResult(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationResult* a, uint b)
  {
    DestroyFuelOperationResult(a);
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static uint GetElementCount(GasKit.GkMisc.ElementVector* a)
  {
    return (uint)(*(int*)((byte*)a + 4) - *(int*)a >> 6);
  }

  internal static Collections.NodeCursor2* CopyIterator(GasKit.GkMisc.ElementVector* a, Collections.NodeCursor2* b)
  {
    *((int*)b) = *(int*)a;
    return b;
  }

  internal static uint GetRecordCount(GasKit.GkMisc.DepartmentVector* a)
  {
    return (uint)((*(int*)((byte*)a + 4) - *(int*)a) / 12);
  }

  internal static GasKit.GkTypes.CIdDepartment* GetRecordAt(GasKit.GkMisc.DepartmentVector* a, uint Pos)
  {
    return (GasKit.GkTypes.CIdDepartment*)((int)(Pos * 12u) + *(int*)a);
  }
}
