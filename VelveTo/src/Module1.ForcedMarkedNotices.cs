/*
 * Native memory helpers for scanner barcode records, shared scan-data holders, sales-basket
 * notification records, strings and packed measure-kind words, all working on raw pointers at
 * fixed byte offsets. The vector-shaped headers keep a begin pointer at offset 0, an end pointer
 * at offset 4, a third pointer at 8 and an allocator slot at 12. Clear routines destroy the
 * elements between begin and end before freeing the block, then zero all three words. Delete
 * routines run the type's cleanup and free the object only when bit 0 of their flag argument is
 * set. Shared scan data lives in a 48-byte block whose first int is an atomically decremented
 * count, and the handle release methods zero the handle before dropping that count. Several Init
 * routines build a packed word where bit 0 marks a present value, bits 1 to 13 hold one kind and
 * bits 14 to 26 another.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

internal unsafe partial class Module1
{
  /// <summary>
  /// Frees the buffer owned by one barcode record, then zeroes its three header words, so a second
  /// call finds 0 and frees nothing.
  /// </summary>
  internal static void ReleaseTrackBarcodeBuffer(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _Ptr)
  {
    // The record's first word is its buffer pointer read as an int; zero means nothing was
    // allocated.
    if (*(int*)_Ptr != 0)
    {
      // OrphanAllIterators runs before the delete, while the buffer is still valid.
      OrphanAllIterators((std._Container_base0*)_Ptr);
      delete((void*)(*(int*)_Ptr));
    }
    *(int*)_Ptr = 0;
    *(int*)((byte*)_Ptr + 4) = 0;
    *(int*)((byte*)_Ptr + 8) = 0;
  }

  /// <summary>
  /// Same release steps as ReleaseTrackBarcodeBuffer, applied to _Ptr.
  /// </summary>
  internal static void ReleaseTrackBarcodeBufferWithAlloc(std.NativeValueD* a, Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _Ptr)
  {
    if (*(int*)_Ptr != 0)
    {
      OrphanAllIterators((std._Container_base0*)_Ptr);
      delete((void*)(*(int*)_Ptr));
    }
    *(int*)_Ptr = 0;
    *(int*)((byte*)_Ptr + 4) = 0;
    *(int*)((byte*)_Ptr + 8) = 0;
  }

  /// <summary>
  /// Same release steps as ReleaseTrackBarcodeBuffer, applied to the slot at _Pdest.
  /// </summary>
  internal static void ReleaseTrackBarcodeSlot(std.NativeValueD* _Alval, Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _Pdest)
  {
    if (*(int*)_Pdest != 0)
    {
      OrphanAllIterators((std._Container_base0*)_Pdest);
      delete((void*)(*(int*)_Pdest));
    }
    *(int*)_Pdest = 0;
    *(int*)((byte*)_Pdest + 4) = 0;
    *(int*)((byte*)_Pdest + 8) = 0;
  }

  /// <summary>
  /// Walks a range of barcode records with a 16-byte stride, releasing each record's buffer and
  /// zeroing its three header words. An empty range (_First equal to _Last) does nothing. Example:
  /// a 48-byte range holds three records, so the loop runs three times. _Last must be reachable
  /// from _First in 16-byte steps or the loop never meets it.
  /// </summary>
  internal static void DestroyTrackBarcodeRange(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _First, Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _Last, std.NativeValueD* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
  {
    if (_First != _Last)
    {
      do
      {
        if (*(int*)_First != 0)
        {
          OrphanAllIterators((std._Container_base0*)_First);
          delete((void*)(*(int*)_First));
        }

        *(int*)_First = 0;
        *(int*)((byte*)_First + 4) = 0;
        *(int*)((byte*)_First + 8) = 0;
        // Records are 16 bytes apart, so the cursor advances by raw bytes rather than by element
        // type size.
        _First = (Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode*)((byte*)_First + 16);
      }
      while (_First != _Last);
    }
  }

  /// <summary>
  /// Returns a default tag; the tag only selects the four-argument DestroyTrackBarcodeRange
  /// overload and carries no data.
  /// </summary>
  internal static std._Nonscalar_ptr_iterator_tag MakeTrackBarcodeIteratorTag(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* a, Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* b)
  {
    std._Nonscalar_ptr_iterator_tag h = default(std._Nonscalar_ptr_iterator_tag);
    return h;
  }

  /// <summary>
  /// Forwards to the four-argument DestroyTrackBarcodeRange with a default tag.
  /// </summary>
  internal static void DestroyTrackBarcodeRangeWithAlloc(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _First, Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _Last, std.NativeValueD* _Al)
  {
    std._Nonscalar_ptr_iterator_tag a = default(std._Nonscalar_ptr_iterator_tag);
    DestroyTrackBarcodeRange(_First, _Last, _Al, a);
  }

  /// <summary>
  /// Destroys a subrange of a vector, passing the allocator slot at offset 12 of the vector header.
  /// </summary>
  internal static void DestroyTrackBarcodeVectorRange(std.TrackBarcodeVector* a, Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _First, Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _Last)
  {
    std._Nonscalar_ptr_iterator_tag b = default(std._Nonscalar_ptr_iterator_tag);
    DestroyTrackBarcodeRange(_First, _Last, (std.NativeValueD*)((byte*)a + 12), b);
  }

  internal static void FreeTrackBarcodeStorage(std.NativeValueD* a, Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* _Ptr, uint __unnamed001)
  {
    // Frees the storage block only; the records inside must already have been destroyed, for
    // example by DestroyTrackBarcodeRange.
    delete(_Ptr);
  }

  /// <summary>
  /// Destroys every record between begin (offset 0) and end (offset 4), then frees the block and
  /// zeroes the three header words. A vector whose begin is 0 is only zeroed. Records are destroyed
  /// before the delete because they live inside the block being freed.
  /// </summary>
  internal static void ClearTrackBarcodeVector(std.TrackBarcodeVector* a)
  {
    if (*(int*)a != 0)
    {
      OrphanAllIterators((std._Container_base0*)a);
      std._Nonscalar_ptr_iterator_tag b = default(std._Nonscalar_ptr_iterator_tag);
      DestroyTrackBarcodeRange((Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode*)*(int*)a, (Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode*)*(int*)((byte*)a + 4), (std.NativeValueD*)((byte*)a + 12), b);
      delete((void*)(*(int*)a));
    }
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 8) = 0;
  }

  /// <summary>
  /// Same steps as ClearTrackBarcodeVector, leaving an empty vector with all three header words at
  /// 0.
  /// </summary>
  internal static void ResetTrackBarcodeVector(std.TrackBarcodeVector* a)
  {
    if (*(int*)a != 0)
    {
      OrphanAllIterators((std._Container_base0*)a);
      std._Nonscalar_ptr_iterator_tag b = default(std._Nonscalar_ptr_iterator_tag);
      DestroyTrackBarcodeRange((Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode*)*(int*)a, (Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode*)*(int*)((byte*)a + 4), (std.NativeValueD*)((byte*)a + 12), b);
      delete((void*)(*(int*)a));
    }
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 8) = 0;
  }

  /// <summary>
  /// Empty: the flags need no cleanup.
  /// </summary>
  internal static void DestroyScanDataFlags(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct.CFlags* a)
  {
  }

  /// <summary>
  /// Destroys the scan data stored 4 bytes into the control block, after the count, without freeing
  /// the block itself.
  /// </summary>
  internal static void ReleaseSharedPtrControl(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* a)
  {
    DestroyScanDataFields((Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct*)((byte*)a + 4));
  }

  /// <summary>
  /// Destroys the embedded scan data, then frees the control block only when bit 0 of b is set. It
  /// returns a either way, so callers get the same pointer whether or not memory was released.
  /// </summary>
  internal static void* DeleteSharedPtrControl(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* a, uint b)
  {
    DestroyScanDataFields((Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct*)((byte*)a + 4));
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  /// <summary>
  /// The control block size, the same 48 that ReleaseSharedPtrHolder and TryReleaseSharedPtr pass
  /// to DeallocateSized.
  /// </summary>
  internal static uint GetSharedPtrControlSize()
  {
    return 48;
  }

  /// <summary>
  /// Tears down the embedded scan data when pMy is non-null and hands the 48-byte block to
  /// DeallocateSized.
  /// </summary>
  internal static void ReleaseSharedPtrHolder(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* pMy)
  {
    if (pMy != null)
    {
      DestroyScanDataFields((Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct*)((byte*)pMy + 4));
    }
    DeallocateSized((pMy), 48);
  }

  /// <summary>
  /// Empty body; the code here calls DestroyScanDataFields on the struct instead.
  /// </summary>
  internal static void DestroyScanDataStruct(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct* _P)
  {
  }

  /// <summary>
  /// Drops one reference from a control block and frees it when the count reaches zero, returning
  /// true only then; a null block returns false. Example: a count of 2 drops to 1 and the result is
  /// false. A count of 1 drops to 0, the scan data at offset 4 is destroyed, 48 bytes are
  /// deallocated and the result is true.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool TryReleaseSharedPtr(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* pHolder)
  {
    if (pHolder == null)
    {
      return false;
    }
    Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* a;
    // The count is the first int of the block and is decremented atomically, so only the thread
    // that takes it to zero does the teardown.
    if (InterlockedDecrementNative((int*)pHolder) == 0)
    {
      a = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl*)((byte*)pHolder + 4);
      if (a != null)
      {
        DestroyScanDataFields((Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct*)a);
        DeallocateSized((pHolder), 48);
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Takes the control pointer out of the handle and zeroes the handle before releasing, so the
  /// handle never holds a pointer to a block that may just have been freed. An empty handle passes
  /// null, which TryReleaseSharedPtr turns into false.
  /// </summary>
  internal static void ReleaseSharedPtrIntHandle(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrIntHandle* a)
  {
    int b = *(int*)a;
    *(int*)a = 0;
    TryReleaseSharedPtr((Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl*)b);
  }

  /// <summary>
  /// Same take, zero and release sequence for a SharedPtrHandle.
  /// </summary>
  internal static void ReleaseSharedPtrHandle(Selsavio.SharedPtr.SharedPtrHandle* a)
  {
    int b = *(int*)a;
    *(int*)a = 0;
    TryReleaseSharedPtr((Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl*)b);
  }

  /// <summary>
  /// Same take, zero and release sequence for a SharedPtrReference.
  /// </summary>
  internal static void ReleaseSharedPtrReference(Selsavio.SharedPtrReference* a)
  {
    int b = *(int*)a;
    *(int*)a = 0;
    TryReleaseSharedPtr((Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl*)b);
  }

  /// <summary>
  /// Sets up two consecutive value-plus-packed-word pairs, at offsets 0 and 12. For each pair the
  /// value int is zeroed and the packed word at +4 is cleared and given a fixed pattern. Bits 14 to
  /// 26 and bit 0 are then cleared, so both pairs start with no value present. The two pairs use
  /// different fixed patterns.
  /// </summary>
  internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCheckingForcedMarkedCode* InitCheckingForcedMarkedCode(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCheckingForcedMarkedCode* a)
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

  /// <summary>
  /// Nothing to destroy in this record; it is freed only when bit 0 of b is set, and a is returned
  /// either way.
  /// </summary>
  internal static void* DeleteCheckingForcedMarkedCode(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCheckingForcedMarkedCode* a, uint b)
  {
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static void DestroyCheckingForcedMarkedCode(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCheckingForcedMarkedCode* a)
  {
  }

  /// <summary>
  /// Resets the string embedded at offset 12, then frees the record when bit 0 of b is set. The
  /// string keeps its length at +16 and its capacity at +20 of itself. After the reset it has
  /// capacity 7, length 0 and a zero first 16-bit character, which is the empty inline state.
  /// </summary>
  internal static void* DeleteChooseForcedMarkedPrice(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChooseForcedMarkedPrice* a, uint b)
  {
    Selsavio.CStr* h = (Selsavio.CStr*)((byte*)a + 12);
    Selsavio.CStr* s = (Selsavio.CStr*)((byte*)h + 20);
    // Capacity 8 or more marks a heap buffer whose pointer is the first word; below that the text
    // sits inline and nothing is deleted. Example: capacity 15 frees the buffer, capacity 7 frees
    // nothing.
    if (8u <= (uint)(*(int*)s))
    {
      delete((void*)(*(int*)h));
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

  /// <summary>
  /// Same string reset as DeleteChooseForcedMarkedPrice without freeing the record. The string at
  /// offset 12 ends with capacity 7, length 0 and a zero first character, so it is again a valid
  /// empty string.
  /// </summary>
  internal static void DestroyChooseForcedMarkedPrice(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChooseForcedMarkedPrice* a)
  {
    Selsavio.CStr* b = (Selsavio.CStr*)((byte*)a + 12);
    Selsavio.CStr* h = (Selsavio.CStr*)((byte*)b + 20);
    if (8u <= (uint)(*(int*)h))
    {
      delete((void*)(*(int*)b));
    }

    *(int*)h = 7;
    *(int*)((byte*)b + 16) = 0;
    *(short*)b = 0;
  }

  /// <summary>
  /// Copies the CDateTime part of a into b and returns b so assignments can chain.
  /// </summary>
  internal static Selsavio.GkMisc.CDateTimeEx* AssignDateTime(Selsavio.GkMisc.CDateTimeEx* b, Selsavio.GkMisc.CDateTime* a)
  {
    CopyDateTime(((Selsavio.GkMisc.CDateTime*)b), a);
    return b;
  }

  /// <summary>
  /// Assigns one CDateTimeEx to another by copying their CDateTime base portions through
  /// CopyDateTime.
  /// </summary>
  [SpecialName]
  internal static Selsavio.GkMisc.CDateTimeEx* AssignDateTimeEx(Selsavio.GkMisc.CDateTimeEx* b, Selsavio.GkMisc.CDateTimeEx* a)
  {
    CopyDateTime(((Selsavio.GkMisc.CDateTime*)b), ((Selsavio.GkMisc.CDateTime*)a));
    return b;
  }

  /// <summary>
  /// Cleanup goes through DestroyDateTime on the base portion.
  /// </summary>
  internal static void DestroyDateTimeEx(Selsavio.GkMisc.CDateTimeEx* a)
  {
    DestroyDateTime(((Selsavio.GkMisc.CDateTime*)a));
  }

  /// <summary>
  /// Zeroes begin, end and the third header word, giving an empty vector with no storage.
  /// </summary>
  internal static std.EquipmentItemVector* InitItemVector(std.EquipmentItemVector* a)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 8) = 0;
    return a;
  }

  /// <summary>
  /// Destroys every equipment item from begin to end through DestroyEquipmentItemRange, then frees
  /// the block and zeroes the header. A vector with begin 0 is only zeroed.
  /// </summary>
  internal static void ClearItemVector(std.EquipmentItemVector* a)
  {
    if (*(int*)a != 0)
    {
      OrphanAllIterators((std._Container_base0*)a);
      std._Nonscalar_ptr_iterator_tag b = default(std._Nonscalar_ptr_iterator_tag);
      DestroyEquipmentItemRange((Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem*)*(int*)a, (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem*)*(int*)((byte*)a + 4), (std.NativeValueE*)((byte*)a + 12), b);
      delete((void*)(*(int*)a));
    }
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 8) = 0;
  }

  /// <summary>
  /// Computes begin plus 40 bytes per position with no bounds check, so _Pos must be below
  /// GetEquipmentItemCount. Example: position 3 is 120 bytes past begin.
  /// </summary>
  internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* GetEquipmentItemAt(std.EquipmentItemVector* a, uint _Pos)
  {
    return (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem*)((int)(_Pos * 40u) + *(int*)a);
  }

  /// <summary>
  /// Puts the target into the empty inline state (capacity 7, length 0, zero first character)
  /// before AssignSubstring runs, so the substring is written into a valid empty string.
  /// </summary>
  internal static std.TextBuffer* InitStringFromRange(std.TextBuffer* a, std.TextBuffer* _Right, uint _Roff, uint _Count, std.CharAllocator* _Al)
  {
    *(int*)((byte*)a + 20) = 7;
    *(int*)((byte*)a + 16) = 0;
    *(short*)a = 0;
    AssignSubstring(a, _Right, (int)(_Roff), _Count);
    return a;
  }

  /// <summary>
  /// Same teardown as ClearItemVector.
  /// </summary>
  internal static void ResetItemVector(std.EquipmentItemVector* a)
  {
    if (*(int*)a != 0)
    {
      OrphanAllIterators((std._Container_base0*)a);
      std._Nonscalar_ptr_iterator_tag b = default(std._Nonscalar_ptr_iterator_tag);
      DestroyEquipmentItemRange((Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem*)*(int*)a, (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem*)*(int*)((byte*)a + 4), (std.NativeValueE*)((byte*)a + 12), b);
      delete((void*)(*(int*)a));
    }
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 8) = 0;
  }

  /// <summary>
  /// Zeroes the three header words, giving an empty list with nothing allocated.
  /// </summary>
  internal static std.ItemList* InitItemList(std.ItemList* a, std.NativeValueE* _Al)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 8) = 0;
    return a;
  }

  internal static void DestroyItemList(std.ItemList* a)
  {
  }

  /// <summary>
  /// Returns the allocator it was given.
  /// </summary>
  internal static std.NativeValueE* GetAllocatorReference(std.NativeValueE* a)
  {
    return a;
  }

  /// <summary>
  /// Assignment between allocators changes nothing and returns a.
  /// </summary>
  [SpecialName]
  internal static std.NativeValueE* AssignAllocator(std.NativeValueE* a, std.NativeValueE* b)
  {
    return a;
  }

  /// <summary>
  /// Copies the whole of Value into a by passing offset 0 and uint.MaxValue as the count to
  /// AssignString.
  /// </summary>
  internal static Selsavio.CStr* AssignStr(Selsavio.CStr* a, Selsavio.CStr* Value)
  {
    AssignString(((std.TextBuffer*)a), ((std.TextBuffer*)Value), 0u, uint.MaxValue);
    return a;
  }

  /// <summary>
  /// Reinterprets the native character string as a CStr source and copies it through
  /// CopyStrContent.
  /// </summary>
  internal static Selsavio.CStr* AssignStrFromNative(Selsavio.CStr* a, Native.CharString* Value)
  {
    return CopyStrContent(a, (global::Selsavio.CStr*)((sbyte*)Value));
  }

  internal static Selsavio.CStr* AssignStrFromStdString(Selsavio.CStr* a, std.TextBuffer* Value)
  {
    return CopyStrContent(a, (global::Selsavio.CStr*)(Value));
  }

  /// <summary>
  /// Destroys the monitor data, then frees it only when bit 0 of b is set; returns a either way.
  /// </summary>
  internal static void* DeleteEquipmentMonitorData(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData* a, uint b)
  {
    DestroyEquipmentMonitorData(a);
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static Selsavio.CStr* CopyStrFromStdString(Selsavio.CStr* b, std.TextBuffer* a)
  {
    return CopyStrContent(b, (global::Selsavio.CStr*)(a));
  }

  /// <summary>
  /// Dereferences szStr once and passes the pointer it holds to CopyStrContent as the source.
  /// </summary>
  internal static Selsavio.CStr* CopyStrFromCharPointer(Selsavio.CStr* a, sbyte** szStr)
  {
    return CopyStrContent(a, (global::Selsavio.CStr*)(*szStr));
  }

  /// <summary>
  /// Whole-string assignment: offset 0, with uint.MaxValue as the count.
  /// </summary>
  internal static std.TextBuffer* AssignString(std.TextBuffer* a, std.TextBuffer* _Right)
  {
    return AssignString(a, _Right, 0u, uint.MaxValue);
  }

  internal static std.TextBuffer* AssignStringCopy(std.TextBuffer* a, std.TextBuffer* _Right)
  {
    return AssignString(a, _Right, 0u, uint.MaxValue);
  }

  /// <summary>
  /// Copies a into b and returns the target b so assignments can chain.
  /// </summary>
  internal static Selsavio.CStr* CopyStrContent(Selsavio.CStr* b, Selsavio.CStr* a)
  {
    AssignString(((std.TextBuffer*)b), ((std.TextBuffer*)a), 0u, uint.MaxValue);
    return b;
  }

  internal static Selsavio.CStr* CopyStr(Selsavio.CStr* b, Selsavio.CStr* a)
  {
    AssignString(((std.TextBuffer*)b), ((std.TextBuffer*)a), 0u, uint.MaxValue);
    return b;
  }

  /// <summary>
  /// Frees item storage only; the items in it must already be destroyed.
  /// </summary>
  internal static void DeallocateEquipmentItem(std.NativeValueE* a, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* _Ptr, uint __unnamed001)
  {
    delete(_Ptr);
  }

  /// <summary>
  /// The default tag only picks the four-argument DestroyEquipmentItemRange overload.
  /// </summary>
  internal static std._Nonscalar_ptr_iterator_tag MakeEquipmentItemIteratorTag(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* a, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* b)
  {
    std._Nonscalar_ptr_iterator_tag h = default(std._Nonscalar_ptr_iterator_tag);
    return h;
  }

  /// <summary>
  /// Forwards to the four-argument overload with a default tag.
  /// </summary>
  internal static void DestroyEquipmentItemRange(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* _First, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* _Last, std.NativeValueE* _Al)
  {
    std._Nonscalar_ptr_iterator_tag a = default(std._Nonscalar_ptr_iterator_tag);
    DestroyEquipmentItemRange(_First, _Last, _Al, a);
  }

  /// <summary>
  /// Uses the allocator slot at offset 12 of the vector header.
  /// </summary>
  internal static void DestroyEquipmentItemVectorRange(std.EquipmentItemVector* a, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* _First, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* _Last)
  {
    std._Nonscalar_ptr_iterator_tag b = default(std._Nonscalar_ptr_iterator_tag);
    DestroyEquipmentItemRange(_First, _Last, (std.NativeValueE*)((byte*)a + 12), b);
  }

  /// <summary>
  /// Items are 40 bytes, so the count is the byte distance from begin to end divided by 40.
  /// Example: 200 bytes apart gives 5.
  /// </summary>
  internal static uint GetEquipmentItemCount(std.EquipmentItemVector* a)
  {
    return (uint)((*(int*)((byte*)a + 4) - *(int*)a) / 40);
  }

  /// <summary>
  /// The flags start as a single zero word.
  /// </summary>
  internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck.CFlags* InitGisMtCheckFlags(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck.CFlags* a)
  {
    *(int*)a = 0;
    return a;
  }

  internal static void DestroyGisMtCheckFlags(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck.CFlags* a)
  {
  }

  /// <summary>
  /// Runs DestroyGisMtCheck, then frees the record when bit 0 of b is set.
  /// </summary>
  internal static void* DeleteGisMtCheck(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck* a, uint b)
  {
    DestroyGisMtCheck(a);
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  /// <summary>
  /// The record begins with a CResultHelper, which is initialised in place.
  /// </summary>
  internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckError* InitForcedMarkedCodeCheckError(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckError* a)
  {
    InitResultHelper(((Selsavio.TResultStuff.CResultHelper*)a));
    return a;
  }

  /// <summary>
  /// Destructs the embedded CResultHelper, then frees the record when bit 0 of b is set.
  /// </summary>
  internal static void* DeleteForcedMarkedCodeCheckError(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckError* a, uint b)
  {
    DestructResultHelper(((Selsavio.TResultStuff.CResultHelper*)a));
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static void DestroyForcedMarkedCodeCheckError(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckError* a)
  {
    DestructResultHelper(((Selsavio.TResultStuff.CResultHelper*)a));
  }

  internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckFailed.CFlags* InitCheckFailedFlags(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckFailed.CFlags* a)
  {
    *(int*)a = 0;
    return a;
  }

  internal static void DestroyCheckFailedFlags(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckFailed.CFlags* a)
  {
  }

  /// <summary>
  /// Runs DestroyForcedMarkedCodeCheckFailed, then frees the record when bit 0 of b is set.
  /// </summary>
  internal static void* DeleteForcedMarkedCodeCheckFailed(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckFailed* a, uint b)
  {
    DestroyForcedMarkedCodeCheckFailed(a);
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  /// <summary>
  /// Sets up one value-plus-packed-word pair. The value is zeroed and the word at +4 is given a
  /// fixed pattern. Bits 14 to 26 and bit 0 are then cleared, so no value is marked present.
  /// </summary>
  internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedRequest* InitForcedMarkedRequest(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedRequest* a)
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

  /// <summary>
  /// Nothing to destroy; the record is freed when bit 0 of b is set.
  /// </summary>
  internal static void* DeleteForcedMarkedRequest(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedRequest* a, uint b)
  {
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static void DestroyForcedMarkedRequest(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedRequest* a)
  {
  }

  /// <summary>
  /// Stores the same constant into the int slots at byte offsets 0 and 5.
  /// </summary>
  internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd* InitForcedMarkedTaxFailedToAdd(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd* a)
  {
    *(int*)a = 1900544;
    *(int*)((byte*)a + 5) = 1900544;
    return a;
  }

  /// <summary>
  /// Extracts bits 1 to 15 of the first word, giving a value from 0 to 32767. Example: a word of 11
  /// (binary 1011) gives 5.
  /// </summary>
  internal static int ReadPackedFieldValue(Selsavio.GkTypes.MeasureKindPairPlain* a)
  {
    return ((int*)a)[0] >> 1 & 32767;
  }

  internal static void* DeleteForcedMarkedTaxFailedToAdd(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd* a, uint b)
  {
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static void DestroyForcedMarkedTaxFailedToAdd(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd* a)
  {
  }

  /// <summary>
  /// Lays out a leading zero int and a value-plus-packed-word pair at offsets 4 and 8. The pair is
  /// set up like the one in InitForcedMarkedRequest, but with another fixed pattern. Two money
  /// units at offsets 16 and 40 are then initialised by InitMoney.
  /// </summary>
  internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationProgress* InitFuelOperationProgress(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationProgress* a)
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
    InitMoney(((Selsavio.GkTypes.CMoneyUnit*)((byte*)a + 16)));
    InitMoney(((Selsavio.GkTypes.CMoneyUnit*)((byte*)a + 40)));
    return a;
  }

  internal static void* DeleteFuelOperationProgress(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationProgress* a, uint b)
  {
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  internal static void DestroyFuelOperationProgress(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationProgress* a)
  {
  }

  /// <summary>
  /// Size reported for the progress record.
  /// </summary>
  internal static uint GetFuelOperationProgressSize()
  {
    return 64;
  }

  /// <summary>
  /// Reads bit 6 of the first flag word. Example: a word of 64 or 65 gives true, 63 gives false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsAuthorizationFlagSet(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData.CFlags* a)
  {
    return (((uint*)a)[0] >> 6 & 1) != 0;
  }

  /// <summary>
  /// Same bit 6 test applied to the first word of the authorization data itself.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsAuthorizationDataFlagSet(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData* a)
  {
    return (((uint*)a)[0] >> 6 & 1) != 0;
  }

  internal static void DestroyFuelAuthorizationData(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData* a)
  {
  }

  internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData.CFlags* InitFuelAuthorizationFlags(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData.CFlags* a)
  {
    *(int*)a = 0;
    return a;
  }

  internal static void DestroyFuelAuthorizationFlags(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData.CFlags* a)
  {
  }

  /// <summary>
  /// Zeroes the value and packed word, then writes PrimaryMeasureKind into bits 1 to 13 and
  /// SecondaryMeasureKind into bits 14 to 26. Each write uses x ^ ((v ^ x) &amp; mask), which
  /// replaces only the masked bits with those of v. Kinds wider than 13 bits keep only their low
  /// 13. Example: primary 5 shifts to 10 and fills bits 1 to 13 with 5.
  /// </summary>
  internal static Selsavio.GkTypes.FirstSlot* InitMeasureKindsWithPrecision(Selsavio.GkTypes.FirstSlot* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)]
bool IsDefPrecisionExist)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)PrimaryMeasureKind << 1) ^ *(int*)((byte*)a + 4)) & 16382;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)SecondaryMeasureKind << 14) ^ *(int*)((byte*)a + 4)) & 134201344;
    return a;
  }

  /// <summary>
  /// Same packing as InitMeasureKindsWithPrecision, then the value is zeroed and bit 0 cleared, so
  /// no value is present.
  /// </summary>
  internal static Selsavio.GkTypes.NativePayModeTokenId* InitMeasureKinds(Selsavio.GkTypes.NativePayModeTokenId* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)PrimaryMeasureKind << 1) ^ *(int*)((byte*)a + 4)) & 16382;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)SecondaryMeasureKind << 14) ^ *(int*)((byte*)a + 4)) & 134201344;
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
    return a;
  }

  internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultMeasureKind8()
  {
    return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1301;
  }

  /// <summary>
  /// Copies the 32-bit value into the first word; the packed word and its presence bit are left
  /// unchanged.
  /// </summary>
  internal static void SetValueFromPointer(Selsavio.GkTypes.FirstSlot* a, uint* Val)
  {
    *((int*)a) = *((int*)Val);
  }

  /// <summary>
  /// Sets bit 0 of the packed word to fState without touching other bits. Example: word 6 with true
  /// becomes 7, and word 7 with false becomes 6.
  /// </summary>
  internal static void SetFlagState(Selsavio.GkTypes.FirstSlot* a, [MarshalAs(UnmanagedType.U1)]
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

  /// <summary>
  /// Marks the value absent by zeroing it and clearing bit 0; the kind bits are kept.
  /// </summary>
  internal static Selsavio.GkTypes.NativePayModeTokenId* InitOptionalValue(Selsavio.GkTypes.NativePayModeTokenId* a)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
    return a;
  }

  /// <summary>
  /// Stores Val and sets bit 0 only when Val is nonzero and the kind in bits 1 to 13 is neither 0
  /// nor 1001. Otherwise the value becomes 0 and bit 0 is cleared, so a zero Val leaves the value
  /// absent.
  /// </summary>
  internal static Selsavio.GkTypes.NativePayModeTokenId* SetOptionalValue(Selsavio.GkTypes.NativePayModeTokenId* a, uint Val)
  {
    if (Val != 0u)
    {
      // Shifting left by 18 puts bit 13 at the top. The arithmetic right shift by 19 then brings
      // bits 1 to 13 down as a signed 13-bit number. Example: a word of 10 yields kind 5.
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


  /// <summary>
  /// Writes a fixed pattern into the packed word and clears bits 14 to 26. SetOptionalValue then
  /// decides from the resulting kind whether Val is stored; a Val of 0 leaves the token absent.
  /// </summary>
  internal static Selsavio.GkTypes.CIdPayModeToken* InitPayModeToken(Selsavio.GkTypes.CIdPayModeToken* a, uint Val)
  {
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -13781 | 2602;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -134201345;
    *(int*)a = 0;
    *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
    SetOptionalValue(((Selsavio.GkTypes.NativePayModeTokenId*)a), Val);
    return a;
  }

  /// <summary>
  /// Same layout and steps as InitFuelOperationProgress: a leading zero int, the pair at offsets 4
  /// and 8, and money units at 16 and 40.
  /// </summary>
  internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData* InitFuelAuthorizationData(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankAuthorizationData* a)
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
    InitMoney(((Selsavio.GkTypes.CMoneyUnit*)((byte*)a + 16)));
    InitMoney(((Selsavio.GkTypes.CMoneyUnit*)((byte*)a + 40)));
    return a;
  }

  /// <summary>
  /// Runs DestroyFuelOperationResult, then frees the record when bit 0 of b is set.
  /// </summary>
  internal static void* DeleteFuelOperationResult(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationResult* a, uint b)
  {
    DestroyFuelOperationResult(a);
    if ((b & 1u) != 0u)
    {
      delete(a);
    }
    return a;
  }

  /// <summary>
  /// Elements are 64 bytes, so the byte distance from begin to end is shifted right by 6. Example:
  /// 256 bytes gives 4.
  /// </summary>
  internal static uint GetElementCount(Selsavio.GkMisc.ElementVector* a)
  {
    return (uint)(*(int*)((byte*)a + 4) - *(int*)a >> 6);
  }

  /// <summary>
  /// Copies the begin pointer into the cursor, so b starts at the first element.
  /// </summary>
  internal static std.NodeCursor2* CopyIterator(Selsavio.GkMisc.ElementVector* a, std.NodeCursor2* b)
  {
    *((int*)b) = *(int*)a;
    return b;
  }

  /// <summary>
  /// Records are 12 bytes, so 36 bytes between begin and end gives 3.
  /// </summary>
  internal static uint GetRecordCount(Selsavio.GkMisc.DepartmentVector* a)
  {
    return (uint)((*(int*)((byte*)a + 4) - *(int*)a) / 12);
  }

  /// <summary>
  /// Begin plus 12 bytes per position, unchecked, so Pos must be below GetRecordCount.
  /// </summary>
  internal static Selsavio.GkTypes.CIdDepartment* GetRecordAt(Selsavio.GkMisc.DepartmentVector* a, uint Pos)
  {
    return (Selsavio.GkTypes.CIdDepartment*)((int)(Pos * 12u) + *(int*)a);
  }
}
