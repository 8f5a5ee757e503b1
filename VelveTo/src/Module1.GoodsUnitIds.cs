/*
 * Low-level helpers over fixed native layouts. 8-byte id records hold a 32-bit value at offset 0
 * and a flag word at offset 4, where bit 0 marks a present value, bits 1–13 hold a primary kind
 * and bits 14–26 a secondary kind. Quantity records hold a double at offset 0 and a flag word at
 * offset 8. Three-pointer vectors (begin, end, end of capacity) are handled both for 12-byte
 * elements and for 28-byte string records, whose length sits at offset 16 and capacity at offset
 * 20. The init routines write the kind fields before SetIdValue or SetProductValue runs, because
 * those setters keep a value only when the primary kind is nonzero and not 1001.
 */
using std;
using Selsavio;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;

internal partial class Module1 {
  /// <summary>
  /// Native copy constructor for 28-byte string records. PushBackString, ConstructString and
  /// ConstructStringAt call it on raw storage.
  /// </summary>
  [System.Security.SuppressUnmanagedCodeSecurity]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
  internal static extern unsafe CStr * CopyConstructCStr(CStr * p0, CStr * p1);

  /// <summary>
  /// Assigns a to b, and self-assignment does nothing. If IsSameRefBaseKind reports the two records
  /// differ in kind, only b's present bit is cleared and its value is left as it is. Otherwise the
  /// 32-bit value is copied and bit 0 is set to 1 when a is non-empty and 0 when it is empty. The
  /// other flag bits of b are untouched.
  /// </summary>
  internal static unsafe DocEntryPart * CopyFlaggedValue(DocEntryPart * b, DocEntryPart * a) {
    if (!(((System.IntPtr) (void *) a) == ((System.IntPtr) (void *) b)))
    {
      int * flags = (int *) ((byte *) b + 4);
      if (!IsSameRefBaseKind(((AkhMeasureStruct *) b), a))
        *flags &= -2;
      else
      {
        *((int *) b) = *((int *) a);
        // The xor-and-mask step rewrites only bit 0. With flags 0x0A51 and hasValue 0, (0x0A51 ^
        // 0) & 1 is 1, and xoring that in gives 0x0A50.
        int hasValue = IsRefBaseEmpty(a) ? 0 : 1;
        *flags ^= (*flags ^ hasValue) & 1;
      }
    }

    return b;
  }

  /// <summary>
  /// Reuses CopyFlaggedValue, so the value and present bit follow its kind check.
  /// </summary>
  internal static unsafe DocItemPart * CopyFlaggedBase(DocItemPart * b, DocItemPart * a) {
    CopyFlaggedValue(((DocEntryPart *) b), ((DocEntryPart *) a));
    return b;
  }

  /// <summary>
  /// Same delegation as CopyFlaggedBase, for goods ids.
  /// </summary>
  internal static unsafe CIdGoods * CopyGoodsId(CIdGoods * b, CIdGoods * a) {
    CopyFlaggedValue(((DocEntryPart *) b), ((DocEntryPart *) a));
    return b;
  }

  /// <summary>
  /// Stores only the element pointer. The container argument is not kept, so the wrapper carries no
  /// link back to its vector.
  /// </summary>
  internal static unsafe PointerWrapper2 * ConstructPointerWrapper(PointerWrapper2 * a, CIdMisc * _Parg, _Container_base0 * _Pvector) {
    *((CIdMisc **) a) = _Parg;
    return a;
  }

  /// <summary>
  /// Same as ConstructPointerWrapper, for the iterator form.
  /// </summary>
  internal static unsafe IteratorWrapper * ConstructIteratorWrapper(IteratorWrapper * a, CIdMisc * _Parg, _Container_base0 * _Pvector) {
    *((CIdMisc **) a) = _Parg;
    return a;
  }

  /// <summary>
  /// Copies the vector's begin pointer (slot 0) into the iterator.
  /// </summary>
  internal static unsafe IteratorWrapper * CopyFirstPointer(MiscContainer * a, IteratorWrapper * b) {
    *((CIdMisc **) b) = *((CIdMisc **) a);
    return b;
  }

  /// <summary>
  /// Elements are 12 bytes, so a begin-to-end span of 36 bytes gives 3.
  /// </summary>
  internal static unsafe uint CountElements(MiscContainer * a) {
    byte ** slots = (byte **) a;
    return ((uint) ((slots[1] - slots[0]) / 12));
  }

  internal static unsafe void ReleaseEmptyTag(EmptyTag * a) { }

  /// <summary>
  /// Bit 0 of b decides whether the object itself is freed. The pointer is returned either way.
  /// </summary>
  internal static unsafe void * DeleteWithFlags(CIdMisc * a, uint b) {
    if ((b & 1) != 0)
      delete(a);
    return (a);
  }

  internal static unsafe void DestroyElement(CIdMisc * _Ptr) { }

  internal static unsafe void DestroyAt(NativeBagHeap * a, CIdMisc * _Ptr) { }

  internal static unsafe void DeallocateBuffer(NativeBagHeap * _Alval, CIdMisc * _Pdest) { }

  /// <summary>
  /// The body is empty, so DestroyRange does no per-element cleanup for 12-byte elements. Clearing
  /// such a vector only frees its buffer.
  /// </summary>
  internal static unsafe void DestroyRangeTagged(CIdMisc * _First, CIdMisc * _Last, NativeBagHeap * _Al, _Nonscalar_ptr_iterator_tag __unnamed003) { }

  internal static unsafe _Nonscalar_ptr_iterator_tag MakeIteratorTag(CIdMisc * a, CIdMisc * b) {
    return default(_Nonscalar_ptr_iterator_tag);
  }

  internal static unsafe void DestroyRange(CIdMisc * _First, CIdMisc * _Last, NativeBagHeap * _Al) {
    DestroyRangeTagged(_First, _Last, _Al, MakeIteratorTag(_First, _Last));
  }

  internal static unsafe void ResetRange(MiscContainer * a, CIdMisc * _First, CIdMisc * _Last) { }

  /// <summary>
  /// The count argument is ignored and the whole block is freed at once.
  /// </summary>
  internal static unsafe void DeallocateElement(NativeBagHeap * a, CIdMisc * _Ptr, uint __unnamed001) {
    delete(_Ptr);
  }

  /// <summary>
  /// Iterators are orphaned before the buffer is freed. All three slots are nulled even when begin
  /// was already null, which leaves a valid empty vector. ClearVectorAlias and ClearMiscVector
  /// repeat these steps on the same slot layout.
  /// </summary>
  internal static unsafe void ClearVector(MiscContainer * a) {
    void ** slots = (void **) a;
    if (slots[0] != null)
    {
      OrphanAllIterators(((_Container_base0 *) a));
      delete(slots[0]);
    }

    slots[0] = null;
    slots[1] = null;
    slots[2] = null;
  }

  internal static unsafe void ClearVectorAlias(MiscContainer * a) {
    void ** slots = (void **) a;
    if (slots[0] != null)
    {
      OrphanAllIterators(((_Container_base0 *) a));
      delete(slots[0]);
    }

    slots[0] = null;
    slots[1] = null;
    slots[2] = null;
  }

  internal static unsafe void ClearMiscVector(Selsavio.GkMisc.ElementVector * a) {
    void ** slots = (void **) a;
    if (slots[0] != null)
    {
      OrphanAllIterators(((_Container_base0 *) a));
      delete(slots[0]);
    }

    slots[0] = null;
    slots[1] = null;
    slots[2] = null;
  }

  /// <summary>
  /// Moves by whole 12-byte elements: an offset of 3 adds 36 bytes, and a negative offset moves
  /// back. No bounds check is made.
  /// </summary>
  internal static unsafe PointerWrapper2 * AdvancePointer(PointerWrapper2 * a, int _Off) {
    *((byte **) a) = *((byte **) a) + (_Off * 12);
    return a;
  }

  /// <summary>
  /// Uses the same 12-byte stride as AdvancePointer, on the iterator form.
  /// </summary>
  internal static unsafe IteratorWrapper * AdvanceIterator(IteratorWrapper * a, int _Off) {
    *((byte **) a) = *((byte **) a) + (_Off * 12);
    return a;
  }

  internal static unsafe CIdMisc * GetPointer(PointerWrapper2 * a) {
    return *((CIdMisc **) a);
  }

  internal static unsafe CIdMisc * GetIteratorPointer(IteratorWrapper * a) {
    return *((CIdMisc **) a);
  }

  /// <summary>
  /// True when _Ptr lies in the live range [begin, end). A pointer equal to end, or one into spare
  /// capacity, counts as not owned.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool OwnsPointer(BankCardPayload * a, CStr * _Ptr) {
    CStr ** slots = (CStr **) a;
    return _Ptr < slots[1] && slots[0] <= _Ptr;
  }

  internal static unsafe CStr * IdentityPointer(CStr * _Val) {
    return _Val;
  }

  /// <summary>
  /// Proposes a new capacity of one and a half times the current one, counted in 28-byte elements
  /// up to slot 2: capacity 10 gives 15. If adding the half would pass the 153391689 ceiling that
  /// the MaxSize helpers return, the proposal drops to 0. The result is never below _Count, so an
  /// empty vector asking for 1 gets 1.
  /// </summary>
  internal static unsafe uint GrowCapacity(BankCardPayload * a, uint _Count) {
    byte ** slots = (byte **) a;
    uint capacity = (uint) ((slots[2] - slots[0]) / 28);
    uint half = capacity >> 1;
    uint grown;
    if ((153391689u - half) < capacity)
      grown = 0u;
    else
      grown = half + capacity;
    if (grown < _Count)
      grown = _Count;
    return grown;
  }

  internal static unsafe void ReleaseSlot(BankCardPayload * a, CStr * b, CStr * h) { }

  /// <summary>
  /// Appends a copy of _Val at end, then advances end by 28 bytes. When _Val points into this
  /// vector, its index is saved first, because ReserveStringSlots may move the buffer. The source
  /// is then rebuilt from the new begin: _Val at begin+56 becomes index 2 and is re-read at
  /// newBegin+56.
  /// </summary>
  internal static unsafe void PushBackString(BankCardPayload * a, CStr * _Val) {
    CStr ** slots = (CStr **) a;
    CStr * last = slots[1];
    if (_Val < last && slots[0] <= _Val)
    {
      int index = (int) (((byte *) _Val - (byte *) slots[0]) / 28);
      // Reserves only when end has reached end of capacity.
      if (last == slots[2])
        ReserveStringSlots(a, 1u);
      CStr * source = (CStr *) ((byte *) slots[0] + index * 28);
      CStr * dest = slots[1];
      bool constructed = false;
      // If CopyConstructCStr throws, constructed stays false and the finally block calls delete on
      // the destination. The exception then propagates before end is advanced.
      try
      {
        if (dest != null)
          CopyConstructCStr(dest, source);
        constructed = true;
      }
      finally
      {
        if (!constructed)
          delete(dest, dest);
      }

      // End is advanced only after construction, which keeps a half-built string out of the
      // counted range.
      slots[1] = (CStr *) ((byte *) slots[1] + 28);
    }
    else
    {
      // _Val lies outside the buffer, so reallocation cannot invalidate it and it is copied
      // directly.
      if (last == slots[2])
        ReserveStringSlots(a, 1u);
      CStr * dest = slots[1];
      bool constructed = false;
      try
      {
        if (dest != null)
          CopyConstructCStr(dest, _Val);
        constructed = true;
      }
      finally
      {
        if (!constructed)
          delete(dest, dest);
      }

      slots[1] = (CStr *) ((byte *) slots[1] + 28);
    }
  }

  /// <summary>
  /// Same ceiling as MaxSizeVector and the limit inside GrowCapacity.
  /// </summary>
  internal static unsafe uint MaxSizeAllocator(NativeBagMap * a) {
    return 153391689;
  }

  internal static unsafe uint MaxSizeVector(BankCardPayload * a) {
    return 153391689;
  }

  /// <summary>
  /// Measures slot 2 minus slot 0, so the result is the capacity in 28-byte elements, not the count
  /// of live strings. GetStringCount uses slot 1 for the live count.
  /// </summary>
  internal static unsafe uint GetVectorSize(BankCardPayload * a) {
    byte ** slots = (byte **) a;
    return ((uint) ((slots[2] - slots[0]) / 28));
  }

  /// <summary>
  /// The element count is passed through; the allocator object itself is not used.
  /// </summary>
  internal static unsafe CStr * AllocateStrings(NativeBagMap * a, uint _Count) {
    return AllocateStringBlock(_Count, 0);
  }

  /// <summary>
  /// Copy-constructs into raw storage, and a null _Ptr skips construction. On a throw, the finally
  /// block runs delete on the target before the exception continues.
  /// </summary>
  internal static unsafe void ConstructString(NativeBagMap * a, CStr * _Ptr, CStr * _Val) {
    CStr * b = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
        CopyConstructCStr(_Ptr, _Val);
      constructed = true;
    }
    finally
    {
      if (!constructed)
        delete(b, _Ptr);
    }
  }

  internal static unsafe CStr * IdentityString(CStr * _Arg) {
    return _Arg;
  }

  /// <summary>
  /// Same steps as ConstructString, under the destination and source names.
  /// </summary>
  internal static unsafe void ConstructStringAt(NativeBagMap * _Alval, CStr * _Pdest, CStr * _Src) {
    CStr * a = _Pdest;
    bool constructed = false;
    try
    {
      if (_Pdest != null)
        CopyConstructCStr(_Pdest, _Src);
      constructed = true;
    }
    finally
    {
      if (!constructed)
        delete(a, _Pdest);
    }
  }

  internal static unsafe CStr * NullString(CStr * a) {
    return null;
  }

  internal static unsafe CStr * UninitializedCopyRange(CStr * _First, CStr * _Last, CStr * _Dest, NativeBagMap * _Al) {
    return UninitializedCopyTagged(_First, _Last, _Dest, _Al, 0, default(_Nonscalar_ptr_iterator_tag));
  }

  /// <summary>
  /// Passes the allocator stored 12 bytes into the vector record, the same one that
  /// DestroyStringRangeOf and ClearStringVector use.
  /// </summary>
  internal static unsafe CStr * UninitializedCopyToVector(BankCardPayload * a, CStr * _First, CStr * _Last, CStr * _Ptr) {
    return UninitializedCopyTagged(_First, _Last, _Ptr, (NativeBagMap *) ((byte *) a + 12), 0, default(_Nonscalar_ptr_iterator_tag));
  }

  /// <summary>
  /// Live count is (end - begin) / 28, so 84 bytes in use gives 3 strings.
  /// </summary>
  internal static unsafe uint GetStringCount(BankCardPayload * a) {
    byte ** slots = (byte **) a;
    return ((uint) ((slots[1] - slots[0]) / 28));
  }

  /// <summary>
  /// Returns a string record to its empty state. A capacity of 8 or more means the pointer at
  /// offset 0 owns a heap buffer, which is freed. Capacity is then set to 7, the length at offset
  /// 16 to 0 and the first 16-bit unit to 0. Bit 0 of b also frees the record itself. Capacity 15
  /// frees the heap buffer; capacity 7 frees nothing.
  /// </summary>
  internal static unsafe void * ReleaseStringBuffer(CStr * a, uint b) {
    int * capacity = (int *) ((byte *) a + 20);
    if (8u <= (uint) (*capacity))
      delete(*(void **) a);
    *capacity = 7;
    *(int *) ((byte *) a + 16) = 0;
    *(short *) a = 0;
    if ((b & 1) != 0)
      delete(a);
    return (a);
  }

  /// <summary>
  /// Same reset as ReleaseStringBuffer, without freeing the record. ClearStringBuffer and
  /// ClearStringBufferAt repeat it with an unused allocator argument.
  /// </summary>
  internal static unsafe void ResetStringBuffer(CStr * _Ptr) {
    int * capacity = (int *) ((byte *) _Ptr + 20);
    if (8u <= (uint) (*capacity))
      delete(*(void **) _Ptr);
    *capacity = 7;
    *(int *) ((byte *) _Ptr + 16) = 0;
    *(short *) _Ptr = 0;
  }

  internal static unsafe void ClearStringBuffer(NativeBagMap * a, CStr * _Ptr) {
    int * capacity = (int *) ((byte *) _Ptr + 20);
    if (8u <= (uint) (*capacity))
      delete(*(void **) _Ptr);
    *capacity = 7;
    *(int *) ((byte *) _Ptr + 16) = 0;
    *(short *) _Ptr = 0;
  }

  internal static unsafe void ClearStringBufferAt(NativeBagMap * _Alval, CStr * _Pdest) {
    int * capacity = (int *) ((byte *) _Pdest + 20);
    if (8u <= (uint) (*capacity))
      delete(*(void **) _Pdest);
    *capacity = 7;
    *(int *) ((byte *) _Pdest + 16) = 0;
    *(short *) _Pdest = 0;
  }

  /// <summary>
  /// Resets each 28-byte record in [_First, _Last) as ResetStringBuffer does. The range must end
  /// exactly on a record boundary, or the equality test never stops the loop. An empty range does
  /// nothing.
  /// </summary>
  internal static unsafe void DestroyStringRangeTagged(CStr * _First, CStr * _Last, NativeBagMap * _Al, _Nonscalar_ptr_iterator_tag __unnamed003) {
    if (!(_First == _Last))
      do
        {
          int * capacity = (int *) ((byte *) _First + 20);
          if (8u <= (uint) (*capacity))
            delete(*(void **) _First);
          *capacity = 7;
          *(int *) ((byte *) _First + 16) = 0;
          *(short *) _First = 0;
          _First = (CStr *) ((byte *) _First + 28);
        }
      while (!(_First == _Last));
  }

  internal static unsafe _Nonscalar_ptr_iterator_tag MakeStringIteratorTag(CStr * a, CStr * b) {
    return default(_Nonscalar_ptr_iterator_tag);
  }

  internal static unsafe void DestroyStringRange(CStr * _First, CStr * _Last, NativeBagMap * _Al) {
    DestroyStringRangeTagged(_First, _Last, _Al, MakeStringIteratorTag(_First, _Last));
  }

  internal static unsafe void DestroyStringRangeOf(BankCardPayload * a, CStr * _First, CStr * _Last) {
    DestroyStringRange(_First, _Last, (NativeBagMap *) ((byte *) a + 12));
  }

  internal static unsafe void DeallocateStrings(NativeBagMap * a, CStr * _Ptr, uint __unnamed001) {
    delete(_Ptr);
  }

  /// <summary>
  /// Unlike ClearVector, this first resets each live string in [begin, end) so its heap buffer is
  /// freed. It then frees the element block and nulls all three slots. ClearStringVectorAlias
  /// repeats these steps.
  /// </summary>
  internal static unsafe void ClearStringVector(BankCardPayload * a) {
    CStr ** slots = (CStr **) a;
    if (slots[0] != null)
    {
      OrphanAllIterators(((_Container_base0 *) a));
      DestroyStringRange(slots[0], slots[1], (NativeBagMap *) ((byte *) a + 12));
      delete((slots[0]));
    }

    slots[0] = null;
    slots[1] = null;
    slots[2] = null;
  }

  internal static unsafe void ClearStringVectorAlias(BankCardPayload * a) {
    CStr ** slots = (CStr **) a;
    if (slots[0] != null)
    {
      OrphanAllIterators(((_Container_base0 *) a));
      DestroyStringRange(slots[0], slots[1], (NativeBagMap *) ((byte *) a + 12));
      delete((slots[0]));
    }

    slots[0] = null;
    slots[1] = null;
    slots[2] = null;
  }

  /// <summary>
  /// The allocator holds no state, so copying returns the target unchanged.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe NativeBagMap * CopyAllocator(NativeBagMap * a, NativeBagMap * b) {
    return a;
  }

  /// <summary>
  /// Nulls begin, end and end of capacity; the allocator argument is not stored.
  /// </summary>
  internal static unsafe AllocatorBase * InitAllocatorVector(AllocatorBase * a, NativeBagMap * _Al) {
    void ** slots = (void **) a;
    slots[0] = null;
    slots[1] = null;
    slots[2] = null;
    return a;
  }

  internal static unsafe NativeBagMap * GetAllocator(NativeBagMap * a) {
    return a;
  }

  internal static unsafe void DestroyAllocatorBase(AllocatorBase * a) { }

  /// <summary>
  /// An all-null slot triple is the empty state: the count helpers read it as zero and the clear
  /// helpers skip freeing it.
  /// </summary>
  internal static unsafe BankCardPayload * InitStringVector(BankCardPayload * a) {
    void ** slots = (void **) a;
    slots[0] = null;
    slots[1] = null;
    slots[2] = null;
    return a;
  }

  /// <summary>
  /// Reads the flag word at offset 8. A quantity is non-empty only when bit 0 is set and the 13-bit
  /// field in bits 5–17 (mask 262112) is zero. Every other combination counts as empty.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsEmptyQuantity(DocAqkPart * a) {
    uint flags = (uint) (*(int *) ((byte *) a + 8));
    if (((flags & 1) != 0) && ((flags & 262112) == 0))
      return false;
    else
      return true;
  }

  /// <summary>
  /// Returns 201, the kind value that IsDefaultMeasure and IsExtraMeasure test for in bits 5–17.
  /// </summary>
  internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind UndefinedQuantityKind() {
    return ((CGkTypesMesureKindsDefForQuantity.TMeasureKind) (201));
  }

  /// <summary>
  /// 6432 is 201 shifted left by 5, so this is true when the bits 5–17 field holds 201.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsDefaultMeasure(AmountQualifier * a) {
    return (*(int *) ((byte *) a + 8) & 262112) == 6432;
  }

  /// <summary>
  /// Shifting left by 14 and then arithmetically right by 19 extracts bits 5–17 as a signed 13-bit
  /// value. The value 201 always matches; the four further values match only when fCheckExtra is
  /// true.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsExtraMeasure(AmountQualifier * a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fCheckExtra) {
    int kind = *(int *) ((byte *) a + 8) << 14 >> 19;
    if (kind == 201)
      return true;

    if (fCheckExtra)
    {
      if (kind == 290)
        return true;

      if (kind == 291)
        return true;

      if (kind == 190)
        return true;

      if (kind == 191)
        return true;
    }

    return false;
  }

  internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind NoneMeasureKind() {
    return ((0));
  }

  /// <summary>
  /// Mask 2147221504 covers bits 18–30 of the offset-8 flag word; the result is true when all of
  /// them are zero.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsUnsetFlags(AmountQualifier * a) {
    return (*(int *) ((byte *) a + 8) & 2147221504) == 0;
  }

  /// <summary>
  /// Returns false whenever fCheckUndefined is true; otherwise it gives the same result as
  /// IsUnsetFlags.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsUndefinedCheck(AmountQualifier * a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fCheckUndefined) {
    if (fCheckUndefined)
      return false;

    return (*(int *) ((byte *) a + 8) & 2147221504) == 0;
  }

  /// <summary>
  /// Returns true in the cases where IsEmptyQuantity does. A record that fails that test falls
  /// through to IsExtraMeasure with its extra kinds enabled.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsNotDefined(AmountQualifier * a) {
    uint flags = (uint) (*(int *) ((byte *) a + 8));
    if (!(((flags & 1) != 0) && ((flags & 262112) == 0)))
      return true;

    return IsExtraMeasure(a, true);
  }

  /// <summary>
  /// The quantity is a double stored at offset 0, ahead of the flag word at offset 8.
  /// </summary>
  internal static unsafe double GetQuantityValue(DocAqkPart * a) {
    return *(double *) a;
  }

  /// <summary>
  /// Shifts Precision into 0..20 and returns 10 raised to Precision for -10..10: Precision -2 lands
  /// on case 8 and gives 0.01. Outside that range, Scale is set to 0 and false is returned.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe System.Boolean TryGetScale2(System.Int32 Precision, System.Double * Scale) {
    switch (Precision + 10)
    {
    case 0:
      * Scale = 1E-10;
      return true;
    case 1:
      * Scale = 1E-09;
      return true;
    case 2:
      * Scale = 1E-08;
      return true;
    case 3:
      * Scale = 1E-07;
      return true;
    case 4:
      * Scale = 1E-06;
      return true;
    case 5:
      * Scale = 1E-05;
      return true;
    case 6:
      * Scale = 0.0001;
      return true;
    case 7:
      * Scale = 0.001;
      return true;
    case 8:
      * Scale = 0.01;
      return true;
    case 9:
      * Scale = 0.1;
      return true;
    case 10:
      * Scale = 1;
      return true;
    case 11:
      * Scale = 10;
      return true;
    case 12:
      * Scale = 100;
      return true;
    case 13:
      * Scale = 1000;
      return true;
    case 14:
      * Scale = 10000;
      return true;
    case 15:
      * Scale = 100000;
      return true;
    case 16:
      * Scale = 1000000;
      return true;
    case 17:
      * Scale = 10000000;
      return true;
    case 18:
      * Scale = 100000000;
      return true;
    case 19:
      * Scale = 1000000000;
      return true;
    case 20:
      * Scale = 10000000000;
      return true;
    default:
      * Scale = 0;
      return false;
    }
  }

  /// <summary>
  /// Takes bits 1–4 of the offset-8 word and subtracts 8, giving -8..7; a stored field of 10 yields
  /// 2. That range lies inside what TryGetScale2 accepts.
  /// </summary>
  internal static unsafe int GetPrecision(DocAqlPart * a) {
    return ((*(int *) ((byte *) a + 8) >> 1) & 15) - 8;
  }

  internal static unsafe void ResetGoodsUnit(CIdGoodsUnit * a) { }

  /// <summary>
  /// Zeroes the value and flags, then writes the primary kind into bits 1–13 and the secondary kind
  /// into bits 14–26 with the xor-and-mask idiom. Kinds wider than 13 bits are truncated, and bit 0
  /// stays clear. The precision arguments are not read.
  /// </summary>
  internal static unsafe IdMeasure * InitIdMeasure(IdMeasure * a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist) {
    int * flags = (int *) ((byte *) a + 4);
    *(int *) a = 0;
    *flags = 0;
    *flags ^= (((int) PrimaryMeasureKind << 1) ^ *flags) & 16382;
    *flags ^= (((int) SecondaryMeasureKind << 14) ^ *flags) & 134201344;
    return a;
  }

  /// <summary>
  /// Same kind layout as InitIdMeasure; zeroing the value and bit 0 again leaves the record holding
  /// no value.
  /// </summary>
  internal static unsafe IdValue2 * InitIdValue(IdValue2 * a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
    int * flags = (int *) ((byte *) a + 4);
    *(int *) a = 0;
    *flags = 0;
    *flags ^= (((int) PrimaryMeasureKind << 1) ^ *flags) & 16382;
    *flags ^= (((int) SecondaryMeasureKind << 14) ^ *flags) & 134201344;
    *(int *) a = 0;
    *flags &= -2;
    return a;
  }

  internal static CGkTypesMesureKindsDefForId.TMeasureKind DefaultIdMeasureKind() {
    return ((CGkTypesMesureKindsDefForId.TMeasureKind) (1320));
  }

  internal static unsafe void DestroyIdMeasure(IdMeasure * a) { }

  internal static unsafe void DestroyIdValue(IdValue2 * a) { }

  /// <summary>
  /// Writes the raw value without touching the flag word, so the present bit stays as it was.
  /// </summary>
  internal static unsafe void SetIdMeasureFromUint(IdMeasure * a, uint * Val) {
    *(uint *) a = *Val;
  }

  /// <summary>
  /// Sets only bit 0 to fState and keeps the kind fields.
  /// </summary>
  internal static unsafe void SetIdMeasureFlag(IdMeasure * a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
    int * flags = (int *) ((byte *) a + 4);
    int state = fState ? 1 : 0;
    *flags ^= (*flags ^ state) & 1;
  }

  /// <summary>
  /// Clears the value and the present bit; the kind fields stay.
  /// </summary>
  internal static unsafe IdValue2 * ResetIdValue(IdValue2 * a) {
    *(int *) a = 0;
    *(int *) ((byte *) a + 4) &= -2;
    return a;
  }

  /// <summary>
  /// Reads the primary kind from bits 1–13 (shift left 18, arithmetic right 19). A nonzero Val is
  /// stored with bit 0 set only when that kind is neither 0 nor 1001. Otherwise, and for Val 0, the
  /// record is reset to no value.
  /// </summary>
  internal static unsafe IdValue2 * SetIdValue(IdValue2 * a, uint Val) {
    int * flags = (int *) ((byte *) a + 4);
    if (Val != 0u)
    {
      int kind = *flags << 18 >> 19;
      if (kind != 0 && kind != 1001)
      {
        *(uint *) a = Val;
        *flags |= 1;
        return a;
      }
    }

    *(int *) a = 0;
    *flags &= -2;
    return a;
  }

  internal static unsafe void DestroyGoodsUnit2(CIdGoodsUnit * a) { }

  /// <summary>
  /// Delegates to SetIdValue, so the primary-kind check decides whether Val is kept.
  /// </summary>
  internal static unsafe void SetGoodsUnitValue(CIdGoodsUnit * a, uint Val) {
    SetIdValue(((IdValue2 *) a), Val);
  }

  /// <summary>
  /// Masking with -13743 and or-ing 2640 sets bits 1–13 to 1320, the DefaultIdMeasureKind value
  /// (2640 is 1320 shifted left by one). The secondary field is then cleared. Since 1320 passes
  /// SetIdValue's kind check, a nonzero Val ends up stored with bit 0 set.
  /// </summary>
  internal static unsafe CIdGoodsUnit * InitGoodsUnit(CIdGoodsUnit * a, uint Val) {
    int * flags = (int *) ((byte *) a + 4);
    *(int *) a = 0;
    *flags = 0;
    *flags = *flags & -13743 | 2640;
    *flags &= -134201345;
    *(int *) a = 0;
    *flags &= -2;
    SetIdValue(((IdValue2 *) a), Val);
    return a;
  }

  internal static unsafe void DestroyGoodsCountry2(CIdGoodsCountry * a) { }

  /// <summary>
  /// Same steps as InitIdMeasure for this record type; the precision arguments are ignored.
  /// </summary>
  internal static unsafe GoodsIdPair * InitProductMeasure(GoodsIdPair * a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist) {
    int * flags = (int *) ((byte *) a + 4);
    *(int *) a = 0;
    *flags = 0;
    *flags ^= (((int) PrimaryMeasureKind << 1) ^ *flags) & 16382;
    *flags ^= (((int) SecondaryMeasureKind << 14) ^ *flags) & 134201344;
    return a;
  }

  /// <summary>
  /// Matches InitIdValue: the kinds are written and the value and present bit cleared.
  /// </summary>
  internal static unsafe GoodsIdRange * InitProductValue(GoodsIdRange * a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
    int * flags = (int *) ((byte *) a + 4);
    *(int *) a = 0;
    *flags = 0;
    *flags ^= (((int) PrimaryMeasureKind << 1) ^ *flags) & 16382;
    *flags ^= (((int) SecondaryMeasureKind << 14) ^ *flags) & 134201344;
    *(int *) a = 0;
    *flags &= -2;
    return a;
  }

  internal static CGkTypesMesureKindsDefForId.TMeasureKind DefaultProductMeasureKind() {
    return ((CGkTypesMesureKindsDefForId.TMeasureKind) (1321));
  }

  internal static unsafe void DestroyProductMeasure(GoodsIdPair * a) { }

  internal static unsafe void DestroyProductValue(GoodsIdRange * a) { }

  /// <summary>
  /// Raw write of the value; the flag word is untouched.
  /// </summary>
  internal static unsafe void SetProductMeasureFromUint(GoodsIdPair * a, uint * Val) {
    *(uint *) a = *Val;
  }

  /// <summary>
  /// Only bit 0 changes.
  /// </summary>
  internal static unsafe void SetProductMeasureFlag(GoodsIdPair * a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
    int * flags = (int *) ((byte *) a + 4);
    int state = fState ? 1 : 0;
    *flags ^= (*flags ^ state) & 1;
  }

  internal static unsafe GoodsIdRange * ResetProductValue(GoodsIdRange * a) {
    *(int *) a = 0;
    *(int *) ((byte *) a + 4) &= -2;
    return a;
  }

  /// <summary>
  /// Same rule as SetIdValue: a nonzero Val is kept only under a primary kind other than 0 and
  /// 1001.
  /// </summary>
  internal static unsafe GoodsIdRange * SetProductValue(GoodsIdRange * a, uint Val) {
    int * flags = (int *) ((byte *) a + 4);
    if (Val != 0u)
    {
      int kind = *flags << 18 >> 19;
      if (kind != 0 && kind != 1001)
      {
        *(uint *) a = Val;
        *flags |= 1;
        return a;
      }
    }

    *(int *) a = 0;
    *flags &= -2;
    return a;
  }

  internal static unsafe void DestroyGoodsCountryRef(CIdGoodsCountry * a) { }

  /// <summary>
  /// Goes through SetProductValue, so the value is dropped if the record's primary kind is 0 or
  /// 1001.
  /// </summary>
  internal static unsafe void SetGoodsCountryValue(CIdGoodsCountry * a, uint Val) {
    SetProductValue(((GoodsIdRange *) a), Val);
  }

  /// <summary>
  /// 2642 is 1321 shifted left by one, so bits 1–13 get the DefaultProductMeasureKind value. The
  /// secondary field is cleared, and SetProductValue then stores a nonzero Val.
  /// </summary>
  internal static unsafe CIdGoodsCountry * InitGoodsCountry(CIdGoodsCountry * a, uint Val) {
    int * flags = (int *) ((byte *) a + 4);
    *(int *) a = 0;
    *flags = 0;
    *flags = *flags & -13741 | 2642;
    *flags &= -134201345;
    *(int *) a = 0;
    *flags &= -2;
    SetProductValue(((GoodsIdRange *) a), Val);
    return a;
  }

  /// <summary>
  /// Same flag layout as InitIdMeasure, applied to the record type that CopyFlaggedValue copies.
  /// </summary>
  internal static unsafe DocEntryPart * InitFlaggedMeasure(DocEntryPart * a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist) {
    int * flags = (int *) ((byte *) a + 4);
    *(int *) a = 0;
    *flags = 0;
    *flags ^= (((int) PrimaryMeasureKind << 1) ^ *flags) & 16382;
    *flags ^= (((int) SecondaryMeasureKind << 14) ^ *flags) & 134201344;
    return a;
  }
}
