/*
 * Low-level helpers for work-place configuration data held in raw memory at fixed byte offsets.
 * Strings keep an inline buffer until their capacity word reaches 8, vectors are three words
 * (first, last, end of storage), and iterators are single element pointers moved in fixed strides.
 * The routines reset those strings, build map nodes and free a node whose construction throws, and
 * copy element ranges for consumer socket connections, hot-key holders and network addresses.
 * Element fields are assigned through AssignString and AssignVector. The reader wrappers forward
 * identifiers to typed readers, and the latch helpers keep a sticky failure byte in a DataPacker
 * so reads can be chained.
 */
using System;
using System.Runtime.CompilerServices;
using Selsavio;
using Selsavio.Archivation;
using Selsavio.Cfg;
using Selsavio.DataPackerStuff;
using Selsavio.GkMisc;
using Selsavio.GkNetwork;
using Selsavio.GkTypes;
using std;
using RenreTixLib.Misc;
#nullable disable

internal partial class Module1
{
  /// <summary>
  /// Empties the pay type's text string and, when bit 0 of flags is set, also frees the pay type
  /// itself. The same pointer is returned in both cases, so callers must not use it after a call
  /// with bit 0 set.
  /// </summary>
  internal static unsafe void* ResetPayType(CConfigFiscalRegForWorkPlace.CPayType* payType, uint flags)
  {
    // The text string begins 8 bytes into the pay type. Its length word is 16 bytes past the
    // string's start and its capacity word is 20 bytes past it.
    CStr* text = (CStr*) ((nint) payType + 8);
    CStr* capacityField = (CStr*) ((nint) text + 20);
    // A capacity of 8 or more means the characters sit in a separate block whose pointer is the
    // string's first word, so that block is freed. Below 8 the characters are inline and nothing
    // is freed. Capacity 7, length 0 and a zero first character then mark the string as empty and
    // inline.
    if (8U <= (uint) *(int*) capacityField)
      Module1.delete((void*) *(int*) text);
    *(int*) capacityField = 7;
    *(int*) ((nint) text + 16) = 0;
    *(short*) text = 0;
    // With flags 0 only the string is emptied and the pay type's memory stays in place, which
    // suits objects that are embedded in other storage.
    if (((int) flags & 1) != 0)
      Module1.delete(payType);
    return payType;
  }

  /// <summary>
  /// Same reset as ResetPayType, applied to the tax section's string at offset 8. The tax section
  /// itself is freed only when bit 0 of flags is set.
  /// </summary>
  internal static unsafe void* ResetTaxSection(CConfigFiscalRegForWorkPlace.CTaxSection* taxSection, uint flags)
  {
    CStr* text = (CStr*) ((nint) taxSection + 8);
    CStr* capacityField = (CStr*) ((nint) text + 20);
    if (8U <= (uint) *(int*) capacityField)
      Module1.delete((void*) *(int*) text);
    *(int*) capacityField = 7;
    *(int*) ((nint) text + 16) = 0;
    *(short*) text = 0;
    if (((int) flags & 1) != 0)
      Module1.delete(taxSection);
    return taxSection;
  }


  /// <summary>
  /// Copies the single 32-bit flag word from source to target and returns target so calls can be
  /// chained.
  /// </summary>
  internal static unsafe CConfigUserActualForWorkPlace.CFlags* CopyUserActualFlags(CConfigUserActualForWorkPlace.CFlags* target, CConfigUserActualForWorkPlace.CFlags* source)
  {
    *(int*) target = *(int*) source;
    return target;
  }

  /// <summary>
  /// Clears every bit of the report-template flag word in place.
  /// </summary>
  internal static unsafe CConfigReportTemplate.CFlags* ZeroReportTemplateFlags(CConfigReportTemplate.CFlags* flags)
  {
    *(int*) flags = 0;
    return flags;
  }

  /// <summary>
  /// Copies the one 32-bit report-template flag word from source to target.
  /// </summary>
  internal static unsafe CConfigReportTemplate.CFlags* CopyReportTemplateFlags(CConfigReportTemplate.CFlags* target, CConfigReportTemplate.CFlags* source)
  {
    *(int*) target = *(int*) source;
    return target;
  }

  /// <summary>
  /// Zeroes first, last and end of storage, giving a vector with no storage. AssignVector skips its
  /// delete when the first word is zero.
  /// </summary>
  internal static unsafe NetAddressQd* InitEmptyVector(NetAddressQd* vector)
  {
    *(int*) vector = 0;
    *(int*) ((nint) vector + 4) = 0;
    *(int*) ((nint) vector + 8) = 0;
    return vector;
  }

  /// <summary>
  /// Makes vector hold copies of _Right's 12-byte network addresses. Existing elements and spare
  /// capacity are reused when possible, and the block is reallocated only when the new count
  /// exceeds the capacity.
  /// </summary>
  internal static unsafe NetAddressQd* AssignVector(NetAddressQd* vector, NetAddressQd* _Right)
  {
    // Self-assignment would copy a range onto itself and, in the reallocating case, free the
    // source before reading it, so it is skipped.
    if ((nint) vector != (nint) _Right)
    {
      Module1.ReleaseIteratorProxy((_Container_base0*) vector);
      int sourceFirst = *(int*) _Right;
      // Elements are 12 bytes, so a source span of 36 bytes gives newCount 3.
      int newCount = (*(int*) ((nint) _Right + 4) - sourceFirst) / 12;
      if (newCount == 0)
      {
        // An empty source only clears the destination, so its storage is kept for later reuse.
        Module1.ClearNetAddresses(vector);
      }
      else
      {
        int first = *(int*) vector;
        int oldCount = (*(int*) ((nint) vector + 4) - first) / 12;
        // Example: 3 source elements over 5 existing ones. All 3 are copied over the first slots,
        // and last becomes first plus 36 bytes, dropping the trailing 2.
        if ((uint) newCount <= (uint) oldCount)
        {
          Module1.CopyNetFullAddressRangeOffset((CNetFullAddress*) sourceFirst, (CNetFullAddress*) *(int*) ((nint) _Right + 4), (CNetFullAddress*) first);
          *(int*) ((nint) vector + 4) = (*(int*) ((nint) _Right + 4) - *(int*) _Right) / 12 * 12 + *(int*) vector;
        }
        else if ((uint) newCount <= (uint) ((*(int*) ((nint) vector + 8) - first) / 12))
        {
          // The source is split at oldCount. Its first oldCount elements overwrite the live ones,
          // and the rest are placed past the current last within spare capacity. Example: old 2,
          // new 4, capacity 6 gives 2 overwritten and 2 appended, with last moved 24 bytes on.
          CNetFullAddress* cnetFullAddressPtr = (CNetFullAddress*) (oldCount * 12 + sourceFirst);
          Module1.CopyNetFullAddressRangeOffset((CNetFullAddress*) sourceFirst, cnetFullAddressPtr, (CNetFullAddress*) first);
          *(int*) ((nint) vector + 4) = Module1.MoveNetFullAddressRange2(vector, cnetFullAddressPtr, (CNetFullAddress*) *(int*) ((nint) _Right + 4), (CNetFullAddress*) *(int*) ((nint) vector + 4));
        }
        else
        {
          // Capacity is too small, so the old block is freed and a block for exactly count
          // elements is requested. The last word is set only when AllocateNetAddresses reports
          // success.
          if (first != 0)
            Module1.delete((void*) first);
          uint count = (uint) ((*(int*) ((nint) _Right + 4) - *(int*) _Right) / 12);
          if (Module1.AllocateNetAddresses(vector, count))
            *(int*) ((nint) vector + 4) = Module1.MoveNetFullAddressRange2(vector, (CNetFullAddress*) *(int*) _Right, (CNetFullAddress*) *(int*) ((nint) _Right + 4), (CNetFullAddress*) *(int*) vector);
        }
      }
    }
    return vector;
  }

  /// <summary>
  /// Builds a fuel-pump hot-key node in place at _Ptr from _Val. The key sits at the start of _Val
  /// and the hot-key config 12 bytes in. If the construction throws, the storage at _Ptr is freed.
  /// </summary>
  internal static unsafe void CreateHotKeyNode(CppValueCopy03* allocator, ConfigHotKeyPointer* _Ptr, ConfigHotKeyPointer* _Val)
  {
    ConfigHotKeyPointer* original = _Ptr;
    // The flag turns true on each path that finishes normally. Only an exception leaving
    // ConstructFuelPumpHotKey leaves it false.
    bool constructed = false;
    try
    {
      // A null target means there is nothing to construct. The flag is still set so the finally
      // block frees nothing.
      if ((nint) _Ptr == IntPtr.Zero)
      {
        constructed = true;
      }
      else
      {
        Module1.ConstructFuelPumpHotKey((global::std.FuelPumpBase*)((Selsavio.GkTypes.FuelPumpBase*) _Ptr), (CIdFuelPump*) _Val, (CConfigHotKey*) ((nint) _Val + 12));
        constructed = true;
      }
    }
    finally
    {
      // Runs only while an exception propagates. The partly built node's storage is released
      // before the exception continues to the caller.
      if (!constructed)
        Module1.delete(original, _Ptr);
    }
  }

  /// <summary>
  /// Same construct-or-free pattern as CreateHotKeyNode, for a pay-mode key with its hot-key config
  /// 12 bytes into _Val.
  /// </summary>
  internal static unsafe void CreatePayModeNode(CppValueCopy04* allocator, HotKeyHolderB* _Ptr, HotKeyHolderB* _Val)
  {
    HotKeyHolderB* original = _Ptr;
    bool constructed = false;
    try
    {
      if ((nint) _Ptr == IntPtr.Zero)
      {
        constructed = true;
      }
      else
      {
        Module1.ConstructPayModeHotKey((PayModeBase*) _Ptr, (CIdPayMode*) _Val, (CConfigHotKey*) ((nint) _Val + 12));
        constructed = true;
      }
    }
    finally
    {
      if (!constructed)
        Module1.delete(original, _Ptr);
    }
  }

  /// <summary>
  /// Same pattern as CreateHotKeyNode, except the hot-key config starts 4 bytes into _Val rather
  /// than 12.
  /// </summary>
  internal static unsafe void CreateUserActionsNode(CppValueCopy05* allocator, HotKeyHolderC* _Ptr, HotKeyHolderC* _Val)
  {
    HotKeyHolderC* original = _Ptr;
    bool constructed = false;
    try
    {
      if ((nint) _Ptr == IntPtr.Zero)
      {
        constructed = true;
      }
      else
      {
        Module1.ConstructUserActionsHotKey((UserActionsBase*) _Ptr, (Selsavio.Cfg.CWorkPlaceDef.TUserActions*) _Val, (CConfigHotKey*) ((nint) _Val + 4));
        constructed = true;
      }
    }
    finally
    {
      if (!constructed)
        Module1.delete(original, _Ptr);
    }
  }

  /// <summary>
  /// Same pattern as CreateHotKeyNode, for a report-form key with its hot-key config at offset 12.
  /// </summary>
  internal static unsafe void CreateReportFormNode(CppValueCopy06* allocator, HotKeyHolderD* _Ptr, HotKeyHolderD* _Val)
  {
    HotKeyHolderD* original = _Ptr;
    bool constructed = false;
    try
    {
      if ((nint) _Ptr == IntPtr.Zero)
      {
        constructed = true;
      }
      else
      {
        Module1.ConstructReportFormHotKey((ReportFormBase*) _Ptr, (CIdReportForm*) _Val, (CConfigHotKey*) ((nint) _Val + 12));
        constructed = true;
      }
    }
    finally
    {
      if (!constructed)
        Module1.delete(original, _Ptr);
    }
  }

  /// <summary>
  /// Builds a module-identificator node in place. The words at offsets 0 and 4 are copied directly
  /// and the identificator at offset 12 is copied with CopyModuleIdentificator. Bytes 8 to 11 are
  /// not written here.
  /// </summary>
  internal static unsafe void CreateModuleIdentNode(CppValueCopy07* allocator, LargeRecordEntry* _Ptr, LargeRecordEntry* _Val)
  {
    LargeRecordEntry* original = _Ptr;
    bool constructed = false;
    try
    {
      if ((nint) _Ptr == IntPtr.Zero)
      {
        constructed = true;
      }
      else
      {
        *(int*) _Ptr = *(int*) _Val;
        LargeRecordEntry* sourceField = (LargeRecordEntry*) ((nint) _Val + 4);
        *(int*) ((nint) _Ptr + 4) = *(int*) sourceField;
        Module1.CopyModuleIdentificator((CConfigModuleIdentificator*) ((nint) _Ptr + 12), (CConfigModuleIdentificator*) ((nint) _Val + 12));
        constructed = true;
      }
    }
    finally
    {
      // The node is freed only if CopyModuleIdentificator threw, because the plain word copies
      // before it set no flag.
      if (!constructed)
        Module1.delete(original, _Ptr);
    }
  }

  /// <summary>
  /// Same pattern as CreateHotKeyNode, constructing a user-actual entry whose config starts 12
  /// bytes into _Val.
  /// </summary>
  internal static unsafe void CreateUserActualNode(CppValueCopy08* allocator, RangeElementAdy* _Ptr, RangeElementAdy* _Val)
  {
    RangeElementAdy* original = _Ptr;
    bool constructed = false;
    try
    {
      if ((nint) _Ptr == IntPtr.Zero)
      {
        constructed = true;
      }
      else
      {
        Module1.ConstructUserActualForWorkPlace((UserActualBase*) _Ptr, (CIdUserActual*) _Val, (CConfigUserActualForWorkPlace*) ((nint) _Val + 12));
        constructed = true;
      }
    }
    finally
    {
      if (!constructed)
        Module1.delete(original, _Ptr);
    }
  }

  /// <summary>
  /// Same pattern as CreateHotKeyNode, constructing a fiscal-register entry whose config starts 12
  /// bytes into _Val.
  /// </summary>
  internal static unsafe void CreateFiscalRegNode(CppValueCopy09* allocator, FiscalRegEntry* _Ptr, FiscalRegEntry* _Val)
  {
    FiscalRegEntry* original = _Ptr;
    bool constructed = false;
    try
    {
      if ((nint) _Ptr == IntPtr.Zero)
      {
        constructed = true;
      }
      else
      {
        Module1.ConstructFiscalRegForWorkPlace((FiscalRegBase*) _Ptr, (CIdFiscalReg*) _Val, (CConfigFiscalRegForWorkPlace*) ((nint) _Val + 12));
        constructed = true;
      }
    }
    finally
    {
      if (!constructed)
        Module1.delete(original, _Ptr);
    }
  }

  /// <summary>
  /// Destroys the archive data struct stored 4 bytes into the holder. The holder's own memory is
  /// left alone.
  /// </summary>
  internal static unsafe void DestroyArchiveFileData(Selsavio.SharedPtr._SharedPtr_Impl.ArchiveHolder* holder) => Module1.DestroyArchiveFileDataStruct((CModuleArchiveFileDefs.CArchiveFileDataStruct*) ((nint) holder + 4));

  /// <summary>
  /// The vector's first word is the begin pointer, so the iterator is just that pointer.
  /// </summary>
  internal static unsafe OldSocketConnectionIterator* GetBeginIterator(OldSocketConnectionVector* vector, OldSocketConnectionIterator* result)
  {
    *(int*) result = *(int*) vector;
    return result;
  }

  /// <summary>
  /// The vector's second word, one past the last element, is the end iterator.
  /// </summary>
  internal static unsafe OldSocketConnectionIterator* GetEndIterator(OldSocketConnectionVector* vector, OldSocketConnectionIterator* result)
  {
    *(int*) result = *(int*) ((nint) vector + 4);
    return result;
  }

  internal static unsafe COldConfigSocketConnection_obsolete* DerefIterator(OldSocketConnectionIterator* iterator) => *(COldConfigSocketConnection_obsolete**) iterator;

  /// <summary>
  /// Old socket connection elements are 52 bytes long, so each step moves the pointer by that
  /// amount.
  /// </summary>
  internal static unsafe OldSocketConnectionIterator* AdvanceIterator(OldSocketConnectionIterator* iterator)
  {
    *(int*) iterator = *(int*) iterator + 52;
    return iterator;
  }

  /// <summary>
  /// Iterators are equal only when their raw element pointers match. No check is made that both
  /// come from the same vector.
  /// </summary>
  internal static unsafe bool IsNotEqualIterator(OldSocketConnectionConstIterator* iterator, OldSocketConnectionConstIterator* _Right) => (*(int*) iterator != *(int*) _Right ? 1 : 0) != 0;

  /// <summary>
  /// Zeroes the three words so a later ReleasePointerBuffer finds no storage to free.
  /// </summary>
  internal static unsafe PointerBuffer* InitPointerBuffer(PointerBuffer* buffer)
  {
    *(int*) buffer = 0;
    *(int*) ((nint) buffer + 4) = 0;
    *(int*) ((nint) buffer + 8) = 0;
    return buffer;
  }

  /// <summary>
  /// Frees the storage when the first word is set. The three words are then always zeroed, so a
  /// second call or a call on a fresh buffer does nothing.
  /// </summary>
  internal static unsafe void ReleasePointerBuffer(PointerBuffer* buffer)
  {
    if (*(int*) buffer != 0)
    {
      Module1.ReleaseIteratorProxy((_Container_base0*) buffer);
      Module1.delete((void*) *(int*) buffer);
    }
    *(int*) buffer = 0;
    *(int*) ((nint) buffer + 4) = 0;
    *(int*) ((nint) buffer + 8) = 0;
  }

  /// <summary>
  /// Zeroes the three words. ReleaseHandleBuffer then skips freeing because the first word is zero.
  /// </summary>
  internal static unsafe HandleBuffer* InitHandleBuffer(HandleBuffer* buffer)
  {
    *(int*) buffer = 0;
    *(int*) ((nint) buffer + 4) = 0;
    *(int*) ((nint) buffer + 8) = 0;
    return buffer;
  }

  /// <summary>
  /// Delegates to ReleaseNodeList, so each 28-byte element is cleared before the block is freed.
  /// </summary>
  internal static unsafe void ReleaseHandleBuffer(HandleBuffer* buffer) => Module1.ReleaseNodeList((UserActualRange*) buffer);

  internal static unsafe AllocatorQf* ReturnSelf(AllocatorQf* allocator) => allocator;

  /// <summary>
  /// The count is the byte span divided by the 52-byte element size. For example, first 1000 and
  /// last 1104 give 2.
  /// </summary>
  internal static unsafe uint GetElementCount(OldSocketConnectionVector* vector) => (uint) ((*(int*) ((nint) vector + 4) - *(int*) vector) / 52);

  /// <summary>
  /// Only the element pointer is stored. The vector argument has no effect on the iterator.
  /// </summary>
  internal static unsafe OldSocketConnectionIterator* SetIteratorPointer(
    OldSocketConnectionIterator* iterator,
    COldConfigSocketConnection_obsolete* _Parg,
    _Container_base0* _Pvector)
  {
    *(int*) iterator = (int) _Parg;
    return iterator;
  }

  /// <summary>
  /// Reads the element pointer held by the iterator.
  /// </summary>
  internal static unsafe COldConfigSocketConnection_obsolete* GetIteratorPointer(OldSocketConnectionConstIterator* iterator) => *(COldConfigSocketConnection_obsolete**) iterator;

  /// <summary>
  /// Moves the const iterator one 52-byte element forward.
  /// </summary>
  internal static unsafe OldSocketConnectionConstIterator* AdvanceIteratorForward(OldSocketConnectionConstIterator* iterator)
  {
    *(int*) iterator = *(int*) iterator + 52;
    return iterator;
  }

  /// <summary>
  /// Compares raw element pointers, the inverse of IsNotEqualIterator.
  /// </summary>
  internal static unsafe bool IsEqualIterator(OldSocketConnectionConstIterator* iterator, OldSocketConnectionConstIterator* _Right) => (*(int*) iterator == *(int*) _Right ? 1 : 0) != 0;

  /// <summary>
  /// Zeroes first, last and end of storage for an empty range.
  /// </summary>
  internal static unsafe IntSlotRange* InitVectorBuffer(IntSlotRange* range)
  {
    *(int*) range = 0;
    *(int*) ((nint) range + 4) = 0;
    *(int*) ((nint) range + 8) = 0;
    return range;
  }

  /// <summary>
  /// Frees storage when present and always leaves all three words zero.
  /// </summary>
  internal static unsafe void ReleaseVectorBuffer(IntSlotRange* range)
  {
    if (*(int*) range != 0)
    {
      Module1.ReleaseIteratorProxy((_Container_base0*) range);
      Module1.delete((void*) *(int*) range);
    }
    *(int*) range = 0;
    *(int*) ((nint) range + 4) = 0;
    *(int*) ((nint) range + 8) = 0;
  }

  /// <summary>
  /// Zeroes the three words of a node range before use.
  /// </summary>
  internal static unsafe UserActualRange* InitNodeBuffer(UserActualRange* range)
  {
    *(int*) range = 0;
    *(int*) ((nint) range + 4) = 0;
    *(int*) ((nint) range + 8) = 0;
    return range;
  }

  /// <summary>
  /// Same as ReleaseHandleBuffer: clears every node, then frees and zeroes the range.
  /// </summary>
  internal static unsafe void ReleaseNodeBuffer(UserActualRange* range) => Module1.ReleaseNodeList(range);

  /// <summary>
  /// Capacity is the span from first to end of storage divided by 52, for example 520 bytes giving
  /// 10.
  /// </summary>
  internal static unsafe uint GetCapacity(OldSocketConnectionVector* vector) => (uint) ((*(int*) ((nint) vector + 8) - *(int*) vector) / 52);

  /// <summary>
  /// Returns the same fixed limit for every vector. The same value appears in GetMaxNodeCount and
  /// in the bound check of CalculateGrowth.
  /// </summary>
  internal static unsafe uint GetMaxSize(
    OldSocketConnectionVector* vector)
  {
    return 82595524;
  }

  /// <summary>
  /// Proposes a new capacity of the old capacity plus half of it, but never less than _Count.
  /// </summary>
  internal static unsafe uint CalculateGrowth(
    OldSocketConnectionVector* vector,
    uint _Count)
  {
    uint capacity;
    uint oldCapacity = capacity = (uint) ((*(int*) ((nint) vector + 8) - *(int*) vector) / 52);
    uint half = capacity >> 1;
    // When adding half would pass the fixed limit, grown becomes 0, so the next line returns
    // _Count alone.
    uint grown = 82595524U - half < oldCapacity ? 0U : half + oldCapacity;
    // Example: capacity 10 gives half 5 and grown 15. A request of 12 yields 15, and a request of
    // 20 yields 20.
    return grown < _Count ? _Count : grown;
  }

  /// <summary>
  /// _Off counts elements, not bytes. Offset 3 adds 156, and a negative offset moves backwards.
  /// </summary>
  internal static unsafe OldSocketConnectionIterator* OffsetIterator(OldSocketConnectionIterator* iterator, int _Off)
  {
    *(int*) iterator = *(int*) iterator + _Off * 52;
    return iterator;
  }

  /// <summary>
  /// Builds a const iterator from the element pointer alone. The vector argument is not stored.
  /// </summary>
  internal static unsafe OldSocketConnectionConstIterator* MakeIterator(
    OldSocketConnectionConstIterator* iterator,
    COldConfigSocketConnection_obsolete* _Parg,
    _Container_base0* _Pvector)
  {
    *(int*) iterator = (int) _Parg;
    return iterator;
  }

  /// <summary>
  /// The iterator holds nothing beyond its pointer, so this body does nothing.
  /// </summary>
  internal static unsafe void IgnoreIteratorCopy(OldSocketConnectionConstIterator* iterator, OldSocketConnectionConstIterator* other)
  {
  }

  /// <summary>
  /// Same effect as ReleaseVectorBuffer: frees storage if present, then zeroes all three words.
  /// </summary>
  internal static unsafe void FreeVectorStorage(IntSlotRange* range)
  {
    if (*(int*) range != 0)
    {
      Module1.ReleaseIteratorProxy((_Container_base0*) range);
      Module1.delete((void*) *(int*) range);
    }
    *(int*) range = 0;
    *(int*) ((nint) range + 4) = 0;
    *(int*) ((nint) range + 8) = 0;
  }

  /// <summary>
  /// Produces an empty vector with zero first, last and end of storage.
  /// </summary>
  internal static unsafe IntSlotVectorValue* InitAllocatorVector(IntSlotVectorValue* vector, CppValueCopy14* _Al)
  {
    *(int*) vector = 0;
    *(int*) ((nint) vector + 4) = 0;
    *(int*) ((nint) vector + 8) = 0;
    return vector;
  }

  /// <summary>
  /// Empty body. The vector's storage is released through FreeVectorStorage or ReleaseVectorBuffer
  /// instead.
  /// </summary>
  internal static unsafe void DisposeEmptyVector(IntSlotVectorValue* vector)
  {
  }

  /// <summary>
  /// Returns the allocator it was given.
  /// </summary>
  internal static unsafe CppValueCopy14* GetAllocator(CppValueCopy14* allocator) => allocator;

  /// <summary>
  /// Assignment leaves the target allocator as it is and returns it.
  /// </summary>
  [SpecialName]
  internal static unsafe CppValueCopy14* AssignAllocator(CppValueCopy14* allocator, CppValueCopy14* other) => allocator;

  /// <summary>
  /// Clears each node in the range, then frees the block. The three words always end up zero, so a
  /// range with a zero first word is only re-zeroed.
  /// </summary>
  internal static unsafe void ReleaseNodeList(UserActualRange* range)
  {
    if (*(int*) range != 0)
    {
      Module1.ReleaseIteratorProxy((_Container_base0*) range);
      NullableAltCursor* last = (NullableAltCursor*) *(int*) ((nint) range + 4);
      // Nodes are 28 bytes. The walk stops at the last word, so slots between last and end of
      // storage are not cleared.
      for (NullableAltCursor* current = (NullableAltCursor*) *(int*) range; (nint) current != (nint) last; current = (NullableAltCursor*) ((nint) current + 28))
        Module1.ClearNodeContents((UserActualNode*) current);
      Module1.delete((void*) *(int*) range);
    }
    *(int*) range = 0;
    *(int*) ((nint) range + 4) = 0;
    *(int*) ((nint) range + 8) = 0;
  }

  /// <summary>
  /// Produces an empty node vector with all three words zero.
  /// </summary>
  internal static unsafe UserActualVectorValue* InitListHead(UserActualVectorValue* vector, CppValueCopy15* _Al)
  {
    *(int*) vector = 0;
    *(int*) ((nint) vector + 4) = 0;
    *(int*) ((nint) vector + 8) = 0;
    return vector;
  }

  /// <summary>
  /// Empty body. Nodes are freed through ReleaseNodeList.
  /// </summary>
  internal static unsafe void DisposeListHead(UserActualVectorValue* vector)
  {
  }

  /// <summary>
  /// Returns the allocator it was given.
  /// </summary>
  internal static unsafe CppValueCopy15* GetListAllocator(CppValueCopy15* allocator) => allocator;

  /// <summary>
  /// Assignment leaves the target allocator as it is and returns it.
  /// </summary>
  [SpecialName]
  internal static unsafe CppValueCopy15* AssignListAllocator(CppValueCopy15* allocator, CppValueCopy15* other) => allocator;

  /// <summary>
  /// Allocates raw storage for _Count old socket connections, passing 0 as the second argument.
  /// </summary>
  internal static unsafe COldConfigSocketConnection_obsolete* AllocateNodes(
    OldSocketConnectionAllocator* allocator,
    uint _Count)
  {
    return Module1.AllocateOldSocketConnections(_Count, 0U);
  }

  /// <summary>
  /// Returns the same fixed limit as GetMaxSize.
  /// </summary>
  internal static unsafe uint GetMaxNodeCount(
    OldSocketConnectionAllocator* allocator)
  {
    return 82595524;
  }

  /// <summary>
  /// Moves a const iterator by _Off whole 52-byte elements.
  /// </summary>
  internal static unsafe OldSocketConnectionConstIterator* OffsetIteratorBy(OldSocketConnectionConstIterator* iterator, int _Off)
  {
    *(int*) iterator = *(int*) iterator + _Off * 52;
    return iterator;
  }

  /// <summary>
  /// Does no per-element work, unlike DestroyNodeRange, which clears each 28-byte node.
  /// </summary>
  internal static unsafe void DestroyRange(IntSlotRange* range, IntSlot* _First, IntSlot* _Last)
  {
  }

  /// <summary>
  /// Frees the block through its pointer. The count plays no part in the release.
  /// </summary>
  internal static unsafe void DeallocateNode(CppValueCopy14* allocator, IntSlot* _Ptr, uint count) => Module1.delete(_Ptr);

  /// <summary>
  /// Clears each 28-byte node from _First up to _Last without freeing the block. An empty range
  /// returns at once.
  /// </summary>
  internal static unsafe void DestroyNodeRange(UserActualRange* range, NullableAltCursor* _First, NullableAltCursor* _Last)
  {
    NullableAltCursor* current = _First;
    if ((nint) _First == (nint) _Last)
      return;
    do
    {
      Module1.ClearNodeContents((UserActualNode*) current);
      current = (NullableAltCursor*) ((nint) current + 28);
    }
    while ((nint) current != (nint) _Last);
  }

  internal static unsafe void DeallocateNodeBlock(CppValueCopy15* allocator, NullableAltCursor* _Ptr, uint count) => Module1.delete(_Ptr);

  /// <summary>
  /// Reads the fuel-pump identifier through ReadFuelPumpId and returns its success flag.
  /// </summary>
  internal static unsafe bool ReadFuelPump(
    CIdFuelPump* fuelPump,
    InputBufferStream* InputBuffer)
  {
    return Module1.ReadFuelPumpId((FuelPumpId*) fuelPump, InputBuffer);
  }

  /// <summary>
  /// Reads the pay-mode identifier as a flag word through ReadFlagWordAlt.
  /// </summary>
  internal static unsafe bool ReadPayMode(CIdPayMode* payMode, InputBufferStream* InputBuffer)
  {
    return Module1.ReadFlagWordAlt((FlagWordAlt*) payMode, InputBuffer);
  }

  /// <summary>
  /// Only version 0 is accepted, and any other version fails at once. The settings block's first
  /// word is the work place and its second word is the input buffer, and the result of hmu is
  /// returned.
  /// </summary>
  internal static unsafe bool ReadWorkPlaceSettings(CConfigWorkPlace.WorkPlaceConfigBlockA* settings, int RealVersion)
  {
    if (RealVersion != 0)
      return false;
    InputBufferStream* inputBuffer = *(InputBufferStream**) ((nint) settings + 4);
    return Module1.hmu(*(CConfigWorkPlace**) settings, inputBuffer);
  }

  /// <summary>
  /// The record argument plays no part. The work place is read directly from the given buffer.
  /// </summary>
  internal static unsafe bool ReadWorkPlaceRecord(
    CConfigWorkPlace.WorkPlaceRecord* record,
    CConfigWorkPlace* workPlace,
    InputBufferStream* arg_InputPackBuffer_)
  {
    return Module1.ReadWorkPlace(workPlace, arg_InputPackBuffer_);
  }

  /// <summary>
  /// The byte 4 bytes into the packer is a sticky failure mark. Once it is set, later reads are
  /// skipped, and a failed read sets it. Returning the packer lets reads be chained so that only
  /// the final mark needs checking.
  /// </summary>
  internal static unsafe DataPacker* LatchFailureFromPointerBuffer(DataPacker* packer, PointerBuffer* buffer)
  {
    if (*(sbyte*) ((nint) packer + 4) == 0 && !Module1.ReadPointerBuffer(packer, buffer))
      *(sbyte*) ((nint) packer + 4) = 1;
    return packer;
  }

  /// <summary>
  /// Same sticky-failure rule as LatchFailureFromPointerBuffer, reading a handle buffer.
  /// </summary>
  internal static unsafe DataPacker* LatchFailureFromHandleBuffer(DataPacker* packer, HandleBuffer* buffer)
  {
    if (*(sbyte*) ((nint) packer + 4) == 0 && !Module1.ReadHandleBuffer(packer, buffer))
      *(sbyte*) ((nint) packer + 4) = 1;
    return packer;
  }

  /// <summary>
  /// Reads the user-actual identifier as a bit word through ReadBitWord.
  /// </summary>
  internal static unsafe bool ReadUserActual(
    CIdUserActual* userActual,
    InputBufferStream* InputBuffer)
  {
    return Module1.ReadBitWord((BitWord*) userActual, InputBuffer);
  }

  /// <summary>
  /// Reads the fiscal-register identifier through ReadFiscalRegId.
  /// </summary>
  internal static unsafe bool ReadFiscalReg(CIdFiscalReg* fiscalReg, InputBufferStream* InputBuffer)
  {
    return Module1.ReadFiscalRegId((FiscalRegId*) fiscalReg, InputBuffer);
  }

  /// <summary>
  /// Returns a fixed record size of 112.
  /// </summary>
  internal static uint GetRecordSize() => 112;

  /// <summary>
  /// Empties the string at the start of _Pdest using the same inline-buffer rule as ResetPayType.
  /// The element itself is not freed.
  /// </summary>
  internal static unsafe void ClearSmallString(OldSocketConnectionAllocator* _Alval, COldConfigSocketConnection_obsolete* _Pdest)
  {
    COldConfigSocketConnection_obsolete* capacityField = (COldConfigSocketConnection_obsolete*) ((nint) _Pdest + 20);
    if (8U <= (uint) *(int*) capacityField)
      Module1.delete((void*) *(int*) _Pdest);
    *(int*) capacityField = 7;
    *(int*) ((nint) _Pdest + 16) = 0;
    *(short*) _Pdest = 0;
  }

  /// <summary>
  /// Returns null whatever address is passed.
  /// </summary>
  internal static unsafe CNetFullAddress* GetNullAddress(CNetFullAddress* address) => (CNetFullAddress*) null;

  /// <summary>
  /// Assigns each 56-byte consumer connection from [_First, _Last) onto the live element at _Dest
  /// and returns the position after the last one written. Ranges are walked by the flags word 4
  /// bytes into each element.
  /// </summary>
  internal static unsafe CConfigConsumerSocketConnection* CopyConsumerConnections(
    CConfigConsumerSocketConnection* _First,
    CConfigConsumerSocketConnection* _Last,
    CConfigConsumerSocketConnection* _Dest,
    _Nonscalar_ptr_iterator_tag tag)
  {
    if ((nint) _First != (nint) _Last)
    {
      // source points at the flags word, so source - 1 is the element's start. The loop compares
      // source - 1 with _Dest and _Last.
      int* source = (int*) ((nint) _First + 4);
      do
      {
        // When source and destination are the same element, the flags step is skipped, but the
        // string and vector assignments still run.
        if (source - 1 != (int*) _Dest)
        {
          int sourceFlags = *source;
          int destFlags = *(int*) ((nint) _Dest + 4);
          int sameKind;
          // The kinds match only when flag bits 1 to 13 (mask 16382) and bits 14 to 26 (mask
          // 134201344) are equal in both words. XOR leaves set bits exactly where they differ.
          if ((((sourceFlags ^ destFlags) & 16382) == 0 ? 1 : 0) != 0 && (((sourceFlags ^ destFlags) & 134201344) == 0 ? 1 : 0) != 0)
            sameKind = 1;
          else
            sameKind = 0;
          // For a matching kind, the word at offset 0 is copied and only bit 0 of the destination
          // flags is replaced. The other destination bits keep their values.
          if (sameKind != 0)
          {
            *(int*) _Dest = *(source - 1);
            int flags = *source;
            int unset;
            if ((flags & 1) != 0 && ((flags & 16382) == 0 ? 1 : 0) == 0)
              unset = 0;
            else
              unset = 1;
            // isSet is 1 only when source bit 0 is set and bits 1 to 13 are not all zero. Example:
            // source flags 3 gives 1, and source flags 1 gives 0. The XOR on the next line then
            // writes that value into bit 0, so destination 6 with isSet 1 becomes 7.
            int isSet = unset == 0 ? 1 : 0;
            *(int*) ((nint) _Dest + 4) = *(int*) ((nint) _Dest + 4) ^ (*(int*) ((nint) _Dest + 4) ^ isSet) & 1;
          }
          else
            *(int*) ((nint) _Dest + 4) = *(int*) ((nint) _Dest + 4) & -2;
        }
        // The string at offset 12 and the address vector at offset 40 are assigned for every
        // element. These calls run whether or not the kinds matched.
        Module1.AssignString((IteratorWf*) ((nint) _Dest + 12), (IteratorWf*) ((nint) source + 8), 0U, uint.MaxValue);
        Module1.AssignVector((NetAddressQd*) ((nint) _Dest + 40), (NetAddressQd*) ((nint) source + 36));
        _Dest = (CConfigConsumerSocketConnection*) ((nint) _Dest + 56);
        source += 14;
      }
      while (source - 1 != (int*) _Last);
    }
    return _Dest;
  }

  /// <summary>
  /// Creates the range tag and forwards to UninitializedCopyConsumerConnections.
  /// </summary>
  internal static unsafe CConfigConsumerSocketConnection* CopyConsumerConnectionsAlloc(
    CConfigConsumerSocketConnection* _First,
    CConfigConsumerSocketConnection* _Last,
    CConfigConsumerSocketConnection* _Dest,
    AllocatorMr* _Al)
  {
    _Nonscalar_ptr_iterator_tag ptrIteratorTag = new _Nonscalar_ptr_iterator_tag();
    return Module1.UninitializedCopyConsumerConnections(_First, _Last, _Dest, _Al, ptrIteratorTag);
  }

  /// <summary>
  /// Returns null whatever connection is passed.
  /// </summary>
  internal static unsafe CConfigConsumerSocketConnection* GetNullConsumerConnection(CConfigConsumerSocketConnection* connection) => (CConfigConsumerSocketConnection*) null;

  /// <summary>
  /// Returns null whatever sound effect is passed.
  /// </summary>
  internal static unsafe CConfigSoundEffect* GetNullSoundEffect(CConfigSoundEffect* soundEffect) => (CConfigSoundEffect*) null;

  /// <summary>
  /// Returns null whatever pay type is passed.
  /// </summary>
  internal static unsafe CConfigFiscalRegForWorkPlace.CPayType* GetNullPayType(CConfigFiscalRegForWorkPlace.CPayType* payType) => (CConfigFiscalRegForWorkPlace.CPayType*) null;

  /// <summary>
  /// Returns null whatever tax section is passed.
  /// </summary>
  internal static unsafe CConfigFiscalRegForWorkPlace.CTaxSection* GetNullTaxSection(CConfigFiscalRegForWorkPlace.CTaxSection* taxSection) => (CConfigFiscalRegForWorkPlace.CTaxSection*) null;

  /// <summary>
  /// Returns null whatever report template is passed.
  /// </summary>
  internal static unsafe CConfigReportTemplate* GetNullReportTemplate(CConfigReportTemplate* reportTemplate) => (CConfigReportTemplate*) null;

  /// <summary>
  /// Copies 12-byte addresses word by word onto _Dest and returns the end of the written range. An
  /// empty range returns _Dest unchanged.
  /// </summary>
  internal static unsafe CNetFullAddress* CopyNetAddresses(
    CNetFullAddress* _First,
    CNetFullAddress* _Last,
    CNetFullAddress* _Dest,
    _Nonscalar_ptr_iterator_tag tag)
  {
    if ((nint) _First != (nint) _Last)
    {
      do
      {
        *(int*) _Dest = *(int*) _First;
        *(int*) ((nint) _Dest + 4) = *(int*) ((nint) _First + 8 - 4);
        *(int*) ((nint) _Dest + 8) = *(int*) ((nint) _First + 8);
        _Dest = (CNetFullAddress*) ((nint) _Dest + 12);
        _First = (CNetFullAddress*) ((nint) _First + 12);
      }
      while ((nint) _First != (nint) _Last);
    }
    return _Dest;
  }

  /// <summary>
  /// Performs exactly the same element-wise assignment as CopyConsumerConnections, including the
  /// flag-kind check. Source elements are not emptied.
  /// </summary>
  internal static unsafe CConfigConsumerSocketConnection* MoveConsumerConnections(
    CConfigConsumerSocketConnection* _First,
    CConfigConsumerSocketConnection* _Last,
    CConfigConsumerSocketConnection* _Dest,
    _Nonscalar_ptr_iterator_tag tag)
  {
    if ((nint) _First != (nint) _Last)
    {
      int* source = (int*) ((nint) _First + 4);
      do
      {
        if (source - 1 != (int*) _Dest)
        {
          int sourceFlags = *source;
          int destFlags = *(int*) ((nint) _Dest + 4);
          int sameKind;
          if ((((sourceFlags ^ destFlags) & 16382) == 0 ? 1 : 0) != 0 && (((sourceFlags ^ destFlags) & 134201344) == 0 ? 1 : 0) != 0)
            sameKind = 1;
          else
            sameKind = 0;
          if (sameKind != 0)
          {
            *(int*) _Dest = *(source - 1);
            int flags = *source;
            int unset;
            if ((flags & 1) != 0 && ((flags & 16382) == 0 ? 1 : 0) == 0)
              unset = 0;
            else
              unset = 1;
            int isSet = unset == 0 ? 1 : 0;
            *(int*) ((nint) _Dest + 4) = *(int*) ((nint) _Dest + 4) ^ (*(int*) ((nint) _Dest + 4) ^ isSet) & 1;
          }
          else
            *(int*) ((nint) _Dest + 4) = *(int*) ((nint) _Dest + 4) & -2;
        }
        Module1.AssignString((IteratorWf*) ((nint) _Dest + 12), (IteratorWf*) ((nint) source + 8), 0U, uint.MaxValue);
        Module1.AssignVector((NetAddressQd*) ((nint) _Dest + 40), (NetAddressQd*) ((nint) source + 36));
        _Dest = (CConfigConsumerSocketConnection*) ((nint) _Dest + 56);
        source += 14;
      }
      while (source - 1 != (int*) _Last);
    }
    return _Dest;
  }

  /// <summary>
  /// Assigns 44-byte hot-key entries with the same flag-kind rule as CopyConsumerConnections. The
  /// word at offset 12 is then copied directly and the string at offset 16 is assigned.
  /// </summary>
  internal static unsafe ConfigHotKeyPointer* CopyAdtElements(
    ConfigHotKeyPointer* _First,
    ConfigHotKeyPointer* _Last,
    ConfigHotKeyPointer* _Dest,
    _Nonscalar_ptr_iterator_tag tag)
  {
    if ((nint) _First != (nint) _Last)
    {
      int* source = (int*) ((nint) _First + 4);
      do
      {
        if (source - 1 != (int*) _Dest)
        {
          int sourceFlags = *source;
          int destFlags = *(int*) ((nint) _Dest + 4);
          int sameKind;
          if ((((sourceFlags ^ destFlags) & 16382) == 0 ? 1 : 0) != 0 && (((sourceFlags ^ destFlags) & 134201344) == 0 ? 1 : 0) != 0)
            sameKind = 1;
          else
            sameKind = 0;
          if (sameKind != 0)
          {
            *(int*) _Dest = *(source - 1);
            int flags = *source;
            int unset;
            if ((flags & 1) != 0 && ((flags & 16382) == 0 ? 1 : 0) == 0)
              unset = 0;
            else
              unset = 1;
            int isSet = unset == 0 ? 1 : 0;
            *(int*) ((nint) _Dest + 4) = *(int*) ((nint) _Dest + 4) ^ (*(int*) ((nint) _Dest + 4) ^ isSet) & 1;
          }
          else
            *(int*) ((nint) _Dest + 4) = *(int*) ((nint) _Dest + 4) & -2;
        }
        *(int*) ((nint) _Dest + 12) = *(int*) ((nint) source + 8);
        // source + 12 bytes is offset 16 of the source element, matching the destination string at
        // offset 16.
        Module1.AssignString((IteratorWf*) ((nint) _Dest + 16), (IteratorWf*) ((nint) source + 12), 0U, uint.MaxValue);
        _Dest = (ConfigHotKeyPointer*) ((nint) _Dest + 44);
        source += 11;
      }
      while (source - 1 != (int*) _Last);
    }
    return _Dest;
  }

  /// <summary>
  /// Creates the range tag and forwards to UninitializedCopyAdt.
  /// </summary>
  internal static unsafe ConfigHotKeyPointer* CopyAdtAlloc(
    ConfigHotKeyPointer* _First,
    ConfigHotKeyPointer* _Last,
    ConfigHotKeyPointer* _Dest,
    CppValueCopy03* _Al)
  {
    _Nonscalar_ptr_iterator_tag ptrIteratorTag = new _Nonscalar_ptr_iterator_tag();
    return Module1.UninitializedCopyAdt(_First, _Last, _Dest, _Al, ptrIteratorTag);
  }

  /// <summary>
  /// Forwards to UninitializedCopyAdtCount with a fixed 0 as its count-position argument.
  /// </summary>
  internal static unsafe ConfigHotKeyPointer* CopyAdtAllocCount(
    ConfigHotKeyPointer* _First,
    ConfigHotKeyPointer* _Last,
    ConfigHotKeyPointer* _Dest,
    CppValueCopy03* _Al)
  {
    _Nonscalar_ptr_iterator_tag ptrIteratorTag = new _Nonscalar_ptr_iterator_tag();
    return Module1.UninitializedCopyAdtCount(_First, _Last, _Dest, _Al, 0, ptrIteratorTag);
  }

  /// <summary>
  /// Same per-element rule and 44-byte layout as CopyAdtElements, applied to HotKeyHolderB entries.
  /// </summary>
  internal static unsafe HotKeyHolderB* CopyAduElements(
    HotKeyHolderB* _First,
    HotKeyHolderB* _Last,
    HotKeyHolderB* _Dest,
    _Nonscalar_ptr_iterator_tag tag)
  {
    if ((nint) _First != (nint) _Last)
    {
      int* source = (int*) ((nint) _First + 4);
      do
      {
        if (source - 1 != (int*) _Dest)
        {
          int sourceFlags = *source;
          int destFlags = *(int*) ((nint) _Dest + 4);
          int sameKind;
          if ((((sourceFlags ^ destFlags) & 16382) == 0 ? 1 : 0) != 0 && (((sourceFlags ^ destFlags) & 134201344) == 0 ? 1 : 0) != 0)
            sameKind = 1;
          else
            sameKind = 0;
          if (sameKind != 0)
          {
            *(int*) _Dest = *(source - 1);
            int flags = *source;
            int unset;
            if ((flags & 1) != 0 && ((flags & 16382) == 0 ? 1 : 0) == 0)
              unset = 0;
            else
              unset = 1;
            int isSet = unset == 0 ? 1 : 0;
            *(int*) ((nint) _Dest + 4) = *(int*) ((nint) _Dest + 4) ^ (*(int*) ((nint) _Dest + 4) ^ isSet) & 1;
          }
          else
            *(int*) ((nint) _Dest + 4) = *(int*) ((nint) _Dest + 4) & -2;
        }
        *(int*) ((nint) _Dest + 12) = *(int*) ((nint) source + 8);
        Module1.AssignString((IteratorWf*) ((nint) _Dest + 16), (IteratorWf*) ((nint) source + 12), 0U, uint.MaxValue);
        _Dest = (HotKeyHolderB*) ((nint) _Dest + 44);
        source += 11;
      }
      while (source - 1 != (int*) _Last);
    }
    return _Dest;
  }

  /// <summary>
  /// Creates the range tag and forwards to UninitializedCopyAdu.
  /// </summary>
  internal static unsafe HotKeyHolderB* CopyAduAlloc(
    HotKeyHolderB* _First,
    HotKeyHolderB* _Last,
    HotKeyHolderB* _Dest,
    CppValueCopy04* _Al)
  {
    _Nonscalar_ptr_iterator_tag ptrIteratorTag = new _Nonscalar_ptr_iterator_tag();
    return Module1.UninitializedCopyAdu(_First, _Last, _Dest, _Al, ptrIteratorTag);
  }

  /// <summary>
  /// Forwards to UninitializedCopyAduCount with a fixed 0 as its count-position argument.
  /// </summary>
  internal static unsafe HotKeyHolderB* CopyAduAllocCount(
    HotKeyHolderB* _First,
    HotKeyHolderB* _Last,
    HotKeyHolderB* _Dest,
    CppValueCopy04* _Al)
  {
    _Nonscalar_ptr_iterator_tag ptrIteratorTag = new _Nonscalar_ptr_iterator_tag();
    return Module1.UninitializedCopyAduCount(_First, _Last, _Dest, _Al, 0, ptrIteratorTag);
  }

  /// <summary>
  /// Copies 36-byte entries by taking the words at offsets 0 and 4 directly and assigning the
  /// string at offset 8. There is no flag-kind check here.
  /// </summary>
  internal static unsafe HotKeyHolderC* CopyAdvElements(
    HotKeyHolderC* _First,
    HotKeyHolderC* _Last,
    HotKeyHolderC* _Dest,
    _Nonscalar_ptr_iterator_tag tag)
  {
    if ((nint) _First != (nint) _Last)
    {
      do
      {
        *(int*) _Dest = *(int*) _First;
        HotKeyHolderC* source = (HotKeyHolderC*) ((nint) _First + 4);
        *(int*) ((nint) _Dest + 4) = *(int*) source;
        Module1.AssignString((IteratorWf*) ((nint) _Dest + 8), (IteratorWf*) ((nint) source + 4), 0U, uint.MaxValue);
        _Dest = (HotKeyHolderC*) ((nint) _Dest + 36);
        _First = (HotKeyHolderC*) ((nint) _First + 36);
      }
      while ((nint) _First != (nint) _Last);
    }
    return _Dest;
  }

  /// <summary>
  /// Creates the range tag and forwards to UninitializedCopyAdv.
  /// </summary>
  internal static unsafe HotKeyHolderC* CopyAdvAlloc(
    HotKeyHolderC* _First,
    HotKeyHolderC* _Last,
    HotKeyHolderC* _Dest,
    CppValueCopy05* _Al)
  {
    _Nonscalar_ptr_iterator_tag ptrIteratorTag = new _Nonscalar_ptr_iterator_tag();
    return Module1.UninitializedCopyAdv(_First, _Last, _Dest, _Al, ptrIteratorTag);
  }
}
