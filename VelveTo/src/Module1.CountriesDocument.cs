/*
 * Provides low-level helpers over a fixed 32-bit native memory layout, reading and writing fields
 * at byte offsets through raw pointers. The helpers cover packed id records (a 32-bit value plus a
 * flags word holding a value bit and two measure-kind fields), UTF-16 strings with an inline
 * buffer, vectors of 4-byte elements, reference-counted control blocks for the countries document
 * and the document header, country-data lists and tree nodes. The id setters depend on the kind
 * fields already being written, so Initialize or SetMeasureKinds must run before SetIdValue.
 * Release paths clear the owning slot first, then drop the count, and free the block only when the
 * count reaches zero.
 */
using System;
using VelveTo;
internal unsafe partial class Module1 {
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe  bool IsNullMeasure(Selsavio.GkTypes.IdValue* self){
    // The second 32-bit word holds flags: bit 0 marks a stored value, bits 1–13 (mask 16382) hold
    // the primary measure kind, and bits 14–26 hold the secondary kind.
    int flags = *(int*)((nuint)(self) + 4);
    int isEmpty;
    // The result is true only when bit 0 is set and the primary kind is nonzero. For example,
    // flags 11 (bit 0 set, kind field 5) gives true, and flags 10 (same kind, bit 0 clear) gives
    // false.
    if(((flags & 1) != 0) && ((flags & 16382) != 0)){
      isEmpty = 0;
    }
    else {
      isEmpty = 1;
    }
    return isEmpty == 0;
  }
  /// <summary>
  /// GetIdValue and GetIdRawValue both return the first word without checking the flag bit;
  /// GetValueOrZero is the checked form.
  /// </summary>
  internal static unsafe  System.UInt32 GetIdValue(Selsavio.GkTypes.FlagRecordAlpha* self){
    System.UInt32 result;
    result = (System.UInt32)(*(int*)(self));
    return (result);
  }
  internal static unsafe  System.UInt32 GetIdRawValue(Selsavio.GkTypes.FlagRecordAlpha* self){
    System.UInt32 result;
    result = (System.UInt32)(*(int*)(self));
    return (result);
  }
  internal static unsafe  System.UInt32 GetValueOrZero(Selsavio.GkTypes.IdValue* self){
    System.UInt32 result;
    // A record whose flag bit or primary kind is zero reads as 0, even when its first word still
    // holds an old number.
    result = (System.UInt32)(IsNullMeasure(self) ? *(int*)(self) : 0);
    return (result);
  }
  /// <summary>
  /// These overloads copy exactly two 32-bit words, the value and the flags, and return target so
  /// calls can be chained.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName] internal static unsafe  Selsavio.GkTypes.FlagRecordAlpha* CopyFrom(Selsavio.GkTypes.FlagRecordAlpha* target,Selsavio.GkTypes.FlagRecordAlpha* source){
    *(int*)(target) = *(int*)(source);
    *(int*)((nuint)(target) + 4) = *(int*)((nuint)(source) + 4);
    return (target);
  }
  [System.Runtime.CompilerServices.SpecialName] internal static unsafe  Selsavio.GkTypes.IdValue* CopyFrom(Selsavio.GkTypes.IdValue* target,Selsavio.GkTypes.IdValue* source){
    *(int*)(target) = *(int*)(source);
    *(int*)((nuint)(target) + 4) = *(int*)((nuint)(source) + 4);
    return (target);
  }
  [System.Runtime.CompilerServices.SpecialName] internal static unsafe  Selsavio.GkTypes.CIdMisc* CopyFrom(Selsavio.GkTypes.CIdMisc* target,Selsavio.GkTypes.CIdMisc* source){
    *(int*)(target) = *(int*)(source);
    *(int*)((nuint)(target) + 4) = *(int*)((nuint)(source) + 4);
    return (target);
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe  bool IsInternalPointer(std.TextBuffer* self,System.Char* _Ptr){
    // A null pointer is never inside the buffer, so it returns false straight away.
    if(_Ptr != null) {
      uint reserved = (uint)(*(int*)((nuint)(self) + 20));
      // A capacity of 8 or more at offset 20 means the characters live in a separate block whose
      // address is stored at offset 0. A smaller capacity means they sit inline starting at offset
      // 0.
      System.Char* start = reserved >= 8u ? *(System.Char**)(self) : (System.Char*)(self);
      if(_Ptr >= start){
        System.Char* data = reserved >= 8u ? *(System.Char**)(self) : (System.Char*)(self);
        // The range is half-open and uses the length at offset 16, counted in chars. With inline
        // storage and length 3, self+2 chars gives true and self+3 chars gives false.
        if(data + *(int*)((nuint)(self) + 16) > _Ptr){
          return true;
        }
      }
    }
    return false;
  }
  /// <summary>
  /// The string is first put into the empty inline state (capacity 7, length 0, zero first char),
  /// so AssignChars starts from a known layout.
  /// </summary>
  internal static unsafe  std.TextBuffer* AssignBuffer(std.TextBuffer* self,System.Char* _Ptr,System.UInt32 _Count){
    *(int*)((nuint)(self) + 20) = 7;
    *(int*)((nuint)(self) + 16) = 0;
    *(short*)(self) = 0;
    AssignChars((self),_Ptr,_Count);
    return (self);
  }
  internal static unsafe  Selsavio.GkTypes.FlagRecordAlpha* InitMeasureKinds(Selsavio.GkTypes.FlagRecordAlpha* self,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,System.Int32 DefValPrecision,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean IsDefPrecisionExist){
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) ^ ((((int)PrimaryMeasureKind << 1) ^ *(int*)((nuint)(self) + 4)) & 16382);
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) ^ ((((int)SecondaryMeasureKind << 14) ^ *(int*)((nuint)(self) + 4)) & 134201344);
    return (self);
  }
  /// <summary>
  /// This writes both kinds as InitMeasureKinds does, then clears the value and bit 0, so the
  /// record reads as empty and GetValueOrZero returns 0.
  /// </summary>
  internal static unsafe  Selsavio.GkTypes.IdValue* SetMeasureKinds(Selsavio.GkTypes.IdValue* self,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind){
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) ^ ((((int)PrimaryMeasureKind << 1) ^ *(int*)((nuint)(self) + 4)) & 16382);
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) ^ ((((int)SecondaryMeasureKind << 14) ^ *(int*)((nuint)(self) + 4)) & 134201344);
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) & -2;
    return (self);
  }
  internal static unsafe  void SetFromPointer(Selsavio.GkTypes.FlagRecordAlpha* self,System.UInt32* Val){
    *(int*)(self) = *(int*)(Val);
  }
  internal static unsafe  void SetFlag(Selsavio.GkTypes.FlagRecordAlpha* self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean fState){
    int state;
    if(!fState){
      state = 0;
    }
    else {
      state = 1;
    }
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) ^ ((*(int*)((nuint)(self) + 4) ^ state) & 1);
  }
  /// <summary>
  /// This clears the value and the flag bit but keeps both kind fields, so a later SetIdValue still
  /// sees the same primary kind.
  /// </summary>
  internal static unsafe  Selsavio.GkTypes.IdValue* Reset(Selsavio.GkTypes.IdValue* self){
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) & -2;
    return (self);
  }
  internal static unsafe  Selsavio.GkTypes.IdValue* SetIdValue(Selsavio.GkTypes.IdValue* self,System.UInt32 Val){
    if(Val != 0u){
      // This extracts bits 1–13 as a signed 13-bit number. Shifting left by 18 moves bit 13 to bit
      // 31, and the arithmetic right shift by 19 brings the field back sign-extended.
      int kind = (*(int*)((nuint)(self) + 4) << 18) >> 19;
      // The value is stored and flagged only when Val is nonzero and the kind is neither 0 nor
      // 1001. In every other case the record is cleared, so Val 0 always leaves it empty.
      if(kind != 0 && kind != 1001){
        *(int*)(self) = (int)(Val);
        *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) | 1;
        return (self);
      }
    }
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) & -2;
    return (self);
  }
  internal static unsafe  void Destroy(Selsavio.GkTypes.CIdMisc* self){
  }
  /// <summary>
  /// CIdMisc is treated as an IdValue, which relies on the two types sharing the same 8-byte
  /// layout.
  /// </summary>
  internal static unsafe  void SetId(Selsavio.GkTypes.CIdMisc* self,System.UInt32 Val){
    SetIdValue((Selsavio.GkTypes.IdValue*)(self),Val);
  }
  internal static unsafe  Selsavio.GkTypes.CIdMisc* Initialize(Selsavio.GkTypes.CIdMisc* self,System.UInt32 Val){
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) & -14377 | 2006;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) & -134201345;
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) & -2;
    // Because 1003 is neither 0 nor 1001, a nonzero Val is stored with bit 0 set, while Val 0
    // leaves the record empty.
    SetIdValue((Selsavio.GkTypes.IdValue*)(self),Val);
    return (self);
  }
  internal static unsafe  void ReleaseIdKey(Selsavio.GkTypes.FlagRecordAlpha* self){
  }
  internal static unsafe  void ReleaseIdValue(Selsavio.GkTypes.IdValue* self){
  }
  internal static unsafe  void ReleaseMiscId(Selsavio.GkTypes.CIdMisc* self){
  }
  internal static unsafe  System.UInt32 GetLength(std.TextBuffer* self){
    // The length is counted in chars and read from offset 16, the same field IsInternalPointer
    // uses as its bound.
    return (System.UInt32)(*(int*)((nuint)(self) + 16));
  }
  internal static unsafe  System.Char* MoveChars(System.Char* _First1,System.Char* _First2,System.UInt32 _Count){
    // The char count is shifted left by 1 to give a byte count, since each char is 2 bytes.
    // memmove also handles overlapping source and destination ranges.
    return (System.Char*)(memmove((_First1),(_First2),_Count << 1));
  }
  internal static unsafe  System.UInt32 GetMaxSize(std.CharAllocator* self){
    return (2147483647u);
  }
  internal static unsafe  System.UInt32 GetMaxStringSize(std.TextBuffer* self){
    // The string limit is one below the allocator limit of 2147483647 returned by GetMaxSize.
    return (2147483646u);
  }
  internal static unsafe  System.Char* AllocateChars(std.CharAllocator* self,System.UInt32 _Count){
    return (AllocateCharArray(_Count,0));
  }
  /// <summary>
  /// The target is reset to the empty inline state, then the source is copied from offset 0 with
  /// count 4294967295, the value GetNpos returns, which requests the whole string.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName] internal static unsafe  std.TextBuffer* CopyString(std.TextBuffer* self,std.TextBuffer* _Right){
    *(int*)((nuint)(self) + 20) = 7;
    *(int*)((nuint)(self) + 16) = 0;
    *(short*)(self) = 0;
    AssignRange((self),(_Right),0u,4294967295u);
    return (self);
  }
  /// <summary>
  /// CStr is copied through the TextBuffer helper, which relies on both types sharing the same
  /// offsets 0, 16 and 20.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName] internal static unsafe  Selsavio.CStr* CopyString(Selsavio.CStr* target,Selsavio.CStr* source){
    *(int*)((nuint)(target) + 20) = 7;
    *(int*)((nuint)(target) + 16) = 0;
    *(short*)(target) = 0;
    AssignRange((std.TextBuffer*)(target),(std.TextBuffer*)(source),0u,4294967295u);
    return (target);
  }
  /// <summary>
  /// The allocator carries no state here, so assigning, rebinding and selecting it each return the
  /// pointer they were given.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName] internal static unsafe  std.CharAllocator* Assign(std.CharAllocator* self,std.CharAllocator* other){
    return (self);
  }
  internal static unsafe  std.StringBase* RebindAllocator(std.StringBase* self,std.CharAllocator* _Al){
    return (self);
  }
  internal static unsafe  std.CharAllocator* SelectAllocator(std.CharAllocator* self){
    return (self);
  }
  /// <summary>
  /// Capacity 7 marks inline storage, length 0 and a zero first char form the empty string. Any
  /// block previously referenced at offset 0 is not freed here.
  /// </summary>
  internal static unsafe  std.TextBuffer* ResetString(std.TextBuffer* self){
    *(int*)((nuint)(self) + 20) = 7;
    *(int*)((nuint)(self) + 16) = 0;
    *(short*)(self) = 0;
    return (self);
  }
  internal static unsafe  Selsavio.CStr* ResetCString(Selsavio.CStr* self){
    *(int*)((nuint)(self) + 20) = 7;
    *(int*)((nuint)(self) + 16) = 0;
    *(short*)(self) = 0;
    return (self);
  }
  internal static unsafe  System.UInt32 GetCount(std.ByteBufferKv* self){
    // The begin pointer is at offset 0 and the end pointer at offset 4, and each element takes 4
    // bytes. Begin 0x1000 and end 0x1010 give 16 bytes, which is 4 elements.
    return (System.UInt32)((*(int*)((nuint)(self) + 4) - *(int*)(self)) >> 2);
  }
  internal static unsafe  Selsavio.TResultStuff.CResultHelper* GetElementAt(std.ByteBufferKv* self,System.UInt32 _Pos){
    // Pointer arithmetic is done in 32-bit ints with no bounds check: _Pos 3 gives begin + 12.
    return (Selsavio.TResultStuff.CResultHelper*)((int)(_Pos * 4u) + *(int*)(self));
  }
  /// <summary>
  /// The element's contents are always destroyed, but its storage is freed only when bit 0 of
  /// deleteFlags is set. The same pointer is returned either way.
  /// </summary>
  internal static unsafe  void* DeallocateElement(Selsavio.TResultStuff.CResultHelper* self,System.UInt32 deleteFlags){
    DestructResultHelper(self);
    if(((deleteFlags & 1u) != 0u)) {
      delete(self);
    }
    return (self);
  }
  internal static unsafe  void DestroyElement(Selsavio.TResultStuff.CResultHelper* _Ptr){
    DestructResultHelper(_Ptr);
  }
  internal static unsafe  void DestroyElementAt(std.ResultAllocator* allocator,Selsavio.TResultStuff.CResultHelper* _Ptr){
    DestructResultHelper(_Ptr);
  }
  internal static unsafe  void DestroyElementOf(std.ResultAllocator* _Alval,Selsavio.TResultStuff.CResultHelper* _Pdest){
    DestructResultHelper(_Pdest);
  }
  /// <summary>
  /// This destroys each element from _First up to but not including _Last in 4-byte steps. Equal
  /// pointers mean an empty range, and _Last must be reachable from _First in whole steps.
  /// </summary>
  internal static unsafe  void DestroyRange(Selsavio.TResultStuff.CResultHelper* _First,Selsavio.TResultStuff.CResultHelper* _Last,std.ResultAllocator* _Al,std._Nonscalar_ptr_iterator_tag __unnamed003){
    if((_First != _Last)){
      do {
        DestructResultHelper(_First);
        _First = (Selsavio.TResultStuff.CResultHelper*)((nuint)(_First) + 4);
      } while(_First != _Last);
    }
  }
  /// <summary>
  /// The returned tag carries no data; it only selects the tagged overload of a range destroy.
  /// </summary>
  internal static unsafe  std._Nonscalar_ptr_iterator_tag GetIteratorTag(Selsavio.TResultStuff.CResultHelper* first,Selsavio.TResultStuff.CResultHelper* last){
    std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
    return (tag);
  }
  internal static unsafe  void DestroyRange(Selsavio.TResultStuff.CResultHelper* _First,Selsavio.TResultStuff.CResultHelper* _Last,std.ResultAllocator* _Al){
    Selsavio.TResultStuff.CResultHelper* current;
    current = _First;
    if((_First != _Last)){
      do {
        DestructResultHelper(current);
        current = (Selsavio.TResultStuff.CResultHelper*)((nuint)(current) + 4);
      } while(current != _Last);
    }
  }
  /// <summary>
  /// The vector passed as self is not read; only the pointer range decides which elements are
  /// destroyed.
  /// </summary>
  internal static unsafe  void DestroyRangeIn(std.ByteBufferKv* self,Selsavio.TResultStuff.CResultHelper* _First,Selsavio.TResultStuff.CResultHelper* _Last){
    Selsavio.TResultStuff.CResultHelper* current;
    current = _First;
    if((_First != _Last)){
      do {
        DestructResultHelper(current);
        current = (Selsavio.TResultStuff.CResultHelper*)((nuint)(current) + 4);
      } while(current != _Last);
    }
  }
  internal static unsafe  void FreeElements(std.ResultAllocator* allocator,Selsavio.TResultStuff.CResultHelper* _Ptr,System.UInt32 __unnamed001){
    // The element count is ignored; the whole block is released by a single delete.
    delete(_Ptr);
  }
  internal static unsafe  void ClearVector(std.ByteBufferKv* self){
    Selsavio.TResultStuff.CResultHelper* current;
    Selsavio.TResultStuff.CResultHelper* last;
    if(*(int*)(self) != 0){
      // Iterators are detached before the elements and their buffer go away.
      OrphanAllIterators(((std._Container_base0*)(self)));
      last = *(Selsavio.TResultStuff.CResultHelper**)((nuint)(self) + 4);
      current = *(Selsavio.TResultStuff.CResultHelper**)(self);
      if(current != last){
        do {
          DestructResultHelper(current);
          current = (Selsavio.TResultStuff.CResultHelper*)((nuint)(current) + 4);
        } while(current != last);
      }
      // The buffer is freed once, after every element in begin..end has been destroyed.
      delete((void*)(*(int*)(self)));
    }
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 8) = 0;
  }
  internal static unsafe  void ResetVector(std.ByteBufferKv* self){
    ClearVector(self);
  }
  [System.Runtime.CompilerServices.SpecialName] internal static unsafe  std.ResultAllocator* AssignAllocator(std.ResultAllocator* self,std.ResultAllocator* other){
    return (self);
  }
  /// <summary>
  /// The three pointer words (begin, end, capacity-end) start at zero, which is the same empty
  /// state ClearVector leaves.
  /// </summary>
  internal static unsafe  std.ResultVectorBase* InitAllocator(std.ResultVectorBase* self,std.ResultAllocator* _Al){
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 8) = 0;
    return (self);
  }
  internal static unsafe  std.ResultAllocator* GetAllocatorRef(std.ResultAllocator* self){
    return (self);
  }
  internal static unsafe  void DestroyVectorBase(std.ResultVectorBase* self){
  }
  internal static unsafe  std.ByteBufferKv* InitVector(std.ByteBufferKv* self){
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 8) = 0;
    return (self);
  }
  internal static unsafe  void DestroyCountryId(Selsavio.GkTypes.CDbLiteIdCountry* self){
  }
  internal static  System.UInt32 GetNpos(){
    // 4294967295 is the all-bits-set unsigned value, used as the count meaning "up to the end" in
    // CopyString.
    return 4294967295u;
  }
  /// <summary>
  /// SetRawId, SetRawCode and SetCountryId store the raw word with no flag bits and no kind checks.
  /// </summary>
  internal static unsafe  Selsavio.GkTypes.IndexValue* SetRawId(Selsavio.GkTypes.IndexValue* self,System.UInt32 Val){
    *(int*)(self) = (int)(Val);
    return (self);
  }
  internal static unsafe  Selsavio.GkTypes.CodeValue* SetRawCode(Selsavio.GkTypes.CodeValue* self,System.UInt32 Val){
    *(int*)(self) = (int)(Val);
    return (self);
  }
  internal static unsafe  void ReleaseRawId(Selsavio.GkTypes.IndexValue* self){
  }
  internal static unsafe  void ReleaseRawCode(Selsavio.GkTypes.CodeValue* self){
  }
  internal static unsafe  Selsavio.GkTypes.CDbLiteIdCountry* SetCountryId(Selsavio.GkTypes.CDbLiteIdCountry* self,System.UInt32 Val){
    *(int*)(self) = (int)(Val);
    return (self);
  }
  /// <summary>
  /// The shared-pointer word at offset 0 is assigned with reference counting, then the two key
  /// parts at offsets 4 and 16 are copied by their own helpers.
  /// </summary>
  internal static unsafe  Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* AssignDocumentCountries(Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* target,Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* source){
    Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* newHolder;
    Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* oldHolder;
    // Self-assignment is skipped, and so is an assignment between slots that already share a
    // control block, so the count does not change needlessly.
    if((source != target)){
      newHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl**)(source);
      oldHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl**)(target);
      if((newHolder != oldHolder)){
        if((newHolder == null)){
          *(int*)(target) = 0;
        }
        else {
          // The count sits at offset 0 of the control block. The new holder is counted before the
          // old one is dropped, so the target never points at an uncounted block.
          InterlockedIncrementNative((int*)(newHolder));
          *(int*)(target) = (int)(newHolder);
        }
        // Dropping the old holder may free its 80-byte block if this was its last reference. A
        // null old holder is ignored.
        TryReleaseHolder(oldHolder);
      }
    }
    // The key parts are copied even when source and target are the same object.
    AssignAlvKey((Selsavio.GkTypes.DepartmentsPartA*)((nuint)(target) + 4),(Selsavio.GkTypes.DepartmentsPartA*)((nuint)(source) + 4));
    AssignKey((Selsavio.GkTypes.DepartmentsPartB*)((nuint)(target) + 16),(Selsavio.GkTypes.DepartmentsPartB*)((nuint)(source) + 16));
    return (target);
  }
  /// <summary>
  /// These wrappers hold only the control-block pointer, so each one runs just the counted pointer
  /// swap used at the start of AssignDocumentCountries.
  /// </summary>
  internal static unsafe  Selsavio.SharedDocumentPtr* AssignSharedPtr(Selsavio.SharedDocumentPtr* target,Selsavio.SharedDocumentPtr* source){
    Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* newHolder;
    Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* oldHolder;
    if((source != target)){
      newHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl**)(source);
      oldHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl**)(target);
      if((newHolder != oldHolder)){
        if((newHolder == null)){
          *(int*)(target) = 0;
        }
        else {
          InterlockedIncrementNative((int*)(newHolder));
          *(int*)(target) = (int)(newHolder);
        }
        TryReleaseHolder(oldHolder);
      }
    }
    return (target);
  }
  internal static unsafe  Selsavio.SharedDocumentHandle* AssignSharedHandle(Selsavio.SharedDocumentHandle* target,Selsavio.SharedDocumentHandle* source){
    Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* newHolder;
    Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* oldHolder;
    if((source != target)){
      newHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl**)(source);
      oldHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl**)(target);
      if((newHolder != oldHolder)){
        if((newHolder == null)){
          *(int*)(target) = 0;
        }
        else {
          InterlockedIncrementNative((int*)(newHolder));
          *(int*)(target) = (int)(newHolder);
        }
        TryReleaseHolder(oldHolder);
      }
    }
    return (target);
  }
  internal static unsafe  Selsavio.SharedPtr.SharedDocumentRef* AssignSharedRef(Selsavio.SharedPtr.SharedDocumentRef* target,Selsavio.SharedPtr.SharedDocumentRef* source){
    Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* newHolder;
    Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* oldHolder;
    if((source != target)){
      newHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl**)(source);
      oldHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl**)(target);
      if((newHolder != oldHolder)){
        if((newHolder == null)){
          *(int*)(target) = 0;
        }
        else {
          InterlockedIncrementNative((int*)(newHolder));
          *(int*)(target) = (int)(newHolder);
        }
        TryReleaseHolder(oldHolder);
      }
    }
    return (target);
  }
  internal static unsafe  Selsavio.SharedPtr._SharedPtr_Impl.SharedImpl* AssignSharedImpl(Selsavio.SharedPtr._SharedPtr_Impl.SharedImpl* target,Selsavio.SharedPtr._SharedPtr_Impl.SharedImpl* source){
    Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* newHolder;
    Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* oldHolder;
    if((source != target)){
      newHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl**)(source);
      oldHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl**)(target);
      if((newHolder != oldHolder)){
        if((newHolder == null)){
          *(int*)(target) = 0;
        }
        else {
          InterlockedIncrementNative((int*)(newHolder));
          *(int*)(target) = (int)(newHolder);
        }
        TryReleaseHolder(oldHolder);
      }
    }
    return (target);
  }
  /// <summary>
  /// There is no self check, but source equal to target gives equal holders, which the next test
  /// already skips.
  /// </summary>
  internal static unsafe  void ResetSharedImpl(Selsavio.SharedPtr._SharedPtr_Impl.SharedImpl* target,Selsavio.SharedPtr._SharedPtr_Impl.SharedImpl* source){
    Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* newHolder;
    Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* oldHolder;
    newHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl**)(source);
    oldHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl**)(target);
    if((newHolder != oldHolder)){
      if((newHolder == null)){
        *(int*)(target) = 0;
      }
      else {
        InterlockedIncrementNative((int*)(newHolder));
        *(int*)(target) = (int)(newHolder);
      }
      TryReleaseHolder(oldHolder);
    }
  }
  internal static unsafe  void ReleaseHolder(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* self){
    InterlockedIncrementNative((int*)(self));
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe  System.Boolean TryReleaseHolder(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* pHolder){
    Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* data;
    if((pHolder == null)){
      return false;
    }
    if(InterlockedDecrementNative((int*)(pHolder)) == 0){
      // In the countries block the count is at offset 0 and the document struct starts at offset
      // 4, inside 80 bytes in total.
      data = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControl*)((nuint)(pHolder) + 4);
      if((data != null)){
        ReleaseCountriesStruct((Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct*)(data));
        DeallocateSized((pHolder),80u);
        return true;
      }
    }
    return false;
  }
  internal static unsafe  void DestroyCountriesDocument(Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct* _P){
  }
  /// <summary>
  /// This decrements the count and returns the payload at offset 4 only when the count reaches
  /// zero, otherwise null. It frees nothing itself.
  /// </summary>
  internal static unsafe  Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct* GetCountriesDocument(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* self){
    Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct* result;
    if(InterlockedDecrementNative((int*)(self)) == 0){
      result = (Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct*)((nuint)(self) + 4);
    }
    else {
      result = null;
    }
    return (result);
  }
  /// <summary>
  /// This releases the countries struct at offset 4 and then returns the 80-byte block to the sized
  /// deallocator.
  /// </summary>
  internal static unsafe  void ReleaseCountriesBlock(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* pMy){
    if((pMy != null)){
      ReleaseCountriesStruct((Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct*)((nuint)(pMy) + 4));
    }
    DeallocateSized((pMy),80u);
  }
  /// <summary>
  /// The payload is always released; the block itself is deleted only when bit 0 of deleteFlags is
  /// set.
  /// </summary>
  internal static unsafe  void* DeleteCountriesBlock(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* self,System.UInt32 deleteFlags){
    ReleaseCountriesStruct((Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct*)((nuint)(self) + 4));
    if(((deleteFlags & 1u) != 0u)) {
      delete(self);
    }
    return (self);
  }
  internal static unsafe  void DestroyCountriesData(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* self){
    ReleaseCountriesStruct((Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct*)((nuint)(self) + 4));
  }
  internal static  System.UInt32 GetCountriesBlockSize(){
    // The size matches the one passed to DeallocateSized in the countries release paths.
    return (80u);
  }
  internal static unsafe  Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* GetDocumentHeader(Selsavio.SharedPtr._SharedPtr_Impl.HeaderControl* self){
    Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* result;
    // In the header block the count is at offset 0 and the header struct starts at offset 8; it
    // returns non-null only when the decrement reaches zero.
    if(InterlockedDecrementNative((int*)(self)) == 0){
      result = (Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct*)((nuint)(self) + 8);
    }
    else {
      result = null;
    }
    return (result);
  }
  internal static unsafe  void DestroyStatus(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct.CStatus* self){
  }
  internal static unsafe  void ReleaseGoodsEntry(Selsavio.GkTypes.FlagValueC* self){
  }
  internal static unsafe  void ReleaseGoodsItem(Selsavio.GkTypes.FlagValueD* self){
  }
  internal static unsafe  void DestroyDocumentHeader(Selsavio.SharedPtr._SharedPtr_Impl.HeaderControl* self){
    // This releases only the header payload; the 168-byte block stays allocated.
    ReleaseHeaderStruct((Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct*)((nuint)(self) + 8));
  }
  internal static unsafe  void* DeleteDocumentHeader(Selsavio.SharedPtr._SharedPtr_Impl.HeaderControl* self,System.UInt32 deleteFlags){
    ReleaseHeaderStruct((Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct*)((nuint)(self) + 8));
    if(((deleteFlags & 1u) != 0u)) {
      delete(self);
    }
    return (self);
  }
  internal static  System.UInt32 GetDocumentHeaderSize(){
    // The size matches the one passed to DeallocateSized in the header release paths.
    return (168u);
  }
  internal static unsafe  void ReleaseDocumentHeader(Selsavio.SharedPtr._SharedPtr_Impl.HeaderControl* pMy){
    if((pMy != null)){
      ReleaseHeaderStruct((Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct*)((nuint)(pMy) + 8));
    }
    DeallocateSized((pMy),168u);
  }
  internal static unsafe  void DestroyHeaderStruct(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* _P){
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe  System.Boolean TryReleaseDocumentHeader(Selsavio.SharedPtr._SharedPtr_Impl.HeaderControl* pHolder){
    Selsavio.SharedPtr._SharedPtr_Impl.HeaderControl* data;
    if((pHolder == null)){
      return false;
    }
    if(InterlockedDecrementNative((int*)(pHolder)) == 0){
      data = (Selsavio.SharedPtr._SharedPtr_Impl.HeaderControl*)((nuint)(pHolder) + 8);
      if((data != null)){
        ReleaseHeaderStruct((Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct*)(data));
        DeallocateSized((pHolder),168u);
        return true;
      }
    }
    return false;
  }
  internal static unsafe  void ReleaseDocumentHeaderRef(Selsavio.SharedPtr._SharedPtr_Impl.HeaderRef* self){
    // The slot is cleared before the release, so it never points at a block that the release may
    // have freed.
    Selsavio.SharedPtr._SharedPtr_Impl.HeaderControl* holder = *(Selsavio.SharedPtr._SharedPtr_Impl.HeaderControl**)(self);
    *(int*)(self) = 0;
    TryReleaseDocumentHeader(holder);
  }
  internal static unsafe  void ReleaseDocumentHeaderHandle(Selsavio.SharedPtr.HeaderHandle* self){
    Selsavio.SharedPtr._SharedPtr_Impl.HeaderControl* holder = *(Selsavio.SharedPtr._SharedPtr_Impl.HeaderControl**)(self);
    *(int*)(self) = 0;
    TryReleaseDocumentHeader(holder);
  }
  internal static unsafe  void ReleaseDocumentHeaderSlot(Selsavio.HeaderSlot* self){
    Selsavio.SharedPtr._SharedPtr_Impl.HeaderControl* holder = *(Selsavio.SharedPtr._SharedPtr_Impl.HeaderControl**)(self);
    *(int*)(self) = 0;
    TryReleaseDocumentHeader(holder);
  }
  internal static unsafe  void ReleaseAwi(std.ItemList* self){
  }
  internal static unsafe  void ReleaseFlags(Selsavio.GkTypes.ItemFlags.CFlags* self){
  }
  internal static unsafe  void ClearAvaList(Selsavio.GkTypes.ItemFlags* self){
    // Each of these list types keeps its element vector at offset 8, which ClearVector empties and
    // frees.
    ClearVector((std.ByteBufferKv*)((nuint)(self) + 8));
  }
  internal static unsafe  void ClearAgentList(Selsavio.AgentCommon.AgentItemList* self){
    ClearVector((std.ByteBufferKv*)((nuint)(self) + 8));
  }
  internal static unsafe  void ClearTypesList(Selsavio.DBaseAgent.CTypesDef.TypesList* self){
    ClearVector((std.ByteBufferKv*)((nuint)(self) + 8));
  }
  internal static unsafe  void ReleaseAuzFlags(Selsavio.GkTypes.ObjectFlags.CFlags* self){
  }
  internal static unsafe  void ReleaseTypesEntry(Selsavio.DBaseAgent.CTypesDef.ElemAsw* self){
    // The entry is released as an agent item, which relies on the two types sharing their leading
    // layout.
    ReleaseAgentItem((Selsavio.AgentCommon.AgentCommonItemAwk*)(self));
  }
  internal static unsafe  void ClearCountryData(std.CountryListNode* self){
    // The country data starts at offset 12 of each list node, the same offset the other
    // country-data helpers use.
    ReleaseCountryData((Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)((nuint)(self) + 12));
  }
  internal static unsafe  void ReleaseCountryDataNode(std.CountryListHeader* self){
    ReleaseCountryData((Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)((nuint)(self) + 12));
  }
  /// <summary>
  /// The country data is always released; the node's storage is deleted only when bit 0 of
  /// deleteFlags is set.
  /// </summary>
  internal static unsafe  void* DeleteCountryData(std.CountryListHeader* self,System.UInt32 deleteFlags){
    Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData* data;
    data = (Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)((nuint)(self) + 12);
    ReleaseCountryData(data);
    if(((deleteFlags & 1u) != 0u)) {
      delete(self);
    }
    return (self);
  }
  internal static unsafe  void DestroyCountryData(std.CountryListHeader* _Ptr){
    Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData* data;
    data = (Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)((nuint)(_Ptr) + 12);
    ReleaseCountryData(data);
  }
  internal static unsafe  void ReleaseCountryDataAlloc(std.CountryDataAllocator* allocator,std.CountryListHeader* _Ptr){
    Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData* data;
    data = (Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)((nuint)(_Ptr) + 12);
    ReleaseCountryData(data);
  }
  internal static unsafe  void ReleaseCountryDataAllocator(std.CountryDataAllocator* _Alval,std.CountryListHeader* _Pdest){
    Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData* data;
    data = (Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)((nuint)(_Pdest) + 12);
    ReleaseCountryData(data);
  }
  internal static unsafe  std._Nonscalar_ptr_iterator_tag GetCountryDataTag(std.CountryListHeader* first,std.CountryListHeader* last){
    std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
    return (tag);
  }
  internal static unsafe  void DestroyCountryDataRange(std.CountryListHeader* _First,std.CountryListHeader* _Last,std.CountryDataAllocator* _Al){
    std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
    // A default tag is passed only to choose the tagged overload, which destroys the range.
    DestroyCountryDataRange((_First),(_Last),(_Al),(tag));
  }
  internal static unsafe  void DestroyCountryDataRangeOf(std.CountryDataVector* self,std.CountryListHeader* _First,std.CountryListHeader* _Last){
    std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
    std.CountryDataAllocator* allocator;
    // The vector's allocator sits at offset 12, after the begin, end and capacity-end words.
    allocator = (std.CountryDataAllocator*)((nuint)(self) + 12);
    DestroyCountryDataRange((_First),(_Last),(allocator),(tag));
  }
  internal static unsafe  void FreeCountryData(std.CountryDataAllocator* allocator,std.CountryListHeader* _Ptr,System.UInt32 __unnamed001){
    delete(_Ptr);
  }
  /// <summary>
  /// This orphans iterators, destroys every node from begin to end, frees the buffer, and then
  /// always zeroes the three pointer words.
  /// </summary>
  internal static unsafe  void ClearCountryDataMap(std.CountryDataVector* self){
    std._Nonscalar_ptr_iterator_tag tag;
    if((*(int*)(self) != 0)){
      OrphanAllIterators(((std._Container_base0*)(self)));
      tag = default(std._Nonscalar_ptr_iterator_tag);
      DestroyCountryDataRange((std.CountryListHeader*)(*(int*)(self)),(std.CountryListHeader*)(*(int*)((nuint)(self) + 4)),(std.CountryDataAllocator*)((nuint)(self) + 12),(tag));
      delete((void*)(*(int*)(self)));
    }
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 8) = 0;
  }
  /// <summary>
  /// This runs the same steps as ClearCountryDataMap, so the vector is left empty with no buffer.
  /// </summary>
  internal static unsafe  void ResetCountryDataMap(std.CountryDataVector* self){
    std._Nonscalar_ptr_iterator_tag tag;
    if((*(int*)(self) != 0)){
      OrphanAllIterators(((std._Container_base0*)(self)));
      tag = default(std._Nonscalar_ptr_iterator_tag);
      DestroyCountryDataRange((std.CountryListHeader*)(*(int*)(self)),(std.CountryListHeader*)(*(int*)((nuint)(self) + 4)),(std.CountryDataAllocator*)((nuint)(self) + 12),(tag));
      delete((void*)(*(int*)(self)));
    }
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 8) = 0;
  }
  internal static unsafe  void FreeTreeHead(std.TreeHead* self){
    // Only the block addressed by offset 4 of the head is freed; this call does not walk any
    // nodes.
    delete((void*)(*(int*)((nuint)(self) + 4)));
  }
  /// <summary>
  /// A node whose byte at offset 29 is nonzero ends the walk, so calling this on such a node frees
  /// nothing.
  /// </summary>
  internal static unsafe  void FreeTree(std.TreeBase* self,std.TreeTraits._Node* _Rootnode){
    std.TreeTraits._Node* node = _Rootnode;
    if(*(sbyte*)((nuint)(_Rootnode) + 29) == 0){
      do {
        // The link at offset 8 is freed recursively and the link at offset 0 is followed in the
        // loop, so recursion depth grows along only one direction.
        FreeTree((self),*(std.TreeTraits._Node**)((nuint)(node) + 8));
        node = *(std.TreeTraits._Node**)(node);
        delete(_Rootnode);
        _Rootnode = node;
      } while((*(sbyte*)((nuint)(node) + 29) == 0));
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe  System.Boolean IsEqualIterator(std.TreeIterator* self,std.TreeIterator* _Right){
    // Tree iterators compare equal exactly when they hold the same node pointer at offset 0.
    return *(int*)(self) == *(int*)(_Right);
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe  System.Boolean IsNotEqualIterator(std.TreeIterator* self,std.TreeIterator* _Right){
    return (*(int*)(self) == *(int*)(_Right)) == false;
  }
  internal static unsafe  std.TreeTraits._Node* GetTreeNode(std.TreeNodeRef* self){
    return *(std.TreeTraits._Node**)(self);
  }
  internal static unsafe  std.TreeTraits._Node** GetHeadRightLink(std.TreeBase* self){
    // The head node pointer is read from offset 4 of the tree, and the result is the address of
    // the head's link at offset 8.
    return (std.TreeTraits._Node**)((nint)(*(int*)((nuint)(self) + 4)) + 8);
  }
  internal static unsafe  std.TreeTraits._Node** GetHeadLeftLink(std.TreeBase* self){
    return (std.TreeTraits._Node**)((nint)(*(int*)((nuint)(self) + 4)) + 4);
  }
  internal static unsafe  System.SByte* GetNodeIsNil(std.TreeTraits._Node* _Pnode){
    // This returns the byte at offset 28; GetNodeIsNilFlag2 returns the byte at offset 29, which
    // FreeTree tests.
    return (System.SByte*)((nuint)(_Pnode) + 28);
  }
  internal static unsafe  void ReleaseIteratorBase(std.IteratorBase* self){
  }
  internal static unsafe  void ReleaseValueBase(std.TreeValue* self){
  }
  /// <summary>
  /// The value holds nothing to release, so only bit 0 of deleteFlags matters: it decides whether
  /// the storage is deleted.
  /// </summary>
  internal static unsafe  void* DeleteValueBase(std.TreeValue* self,System.UInt32 deleteFlags){
    if(((deleteFlags & 1u) != 0u)) {
      delete(self);
    }
    return (self);
  }
  internal static unsafe  void DestroyValue(std.TreeValue* _Ptr){
  }
  internal static unsafe  void ReleaseValueAt(std.TreeValueAllocator* allocator,std.TreeValue* _Ptr){
  }
  internal static unsafe  void ReleaseValueAtRef(std.TreeValueAllocator* _Alval,std.TreeValue* _Pdest){
  }
  internal static unsafe  std.TreeValue* GetValueRef(std.TreeValue* _Val){
    return (_Val);
  }
  internal static unsafe  std.TreeValue* GetNodeValue2(std.TreeTraits._Node* _Pnode){
    // The node's value follows its three 4-byte links, so it starts at offset 12.
    return (std.TreeValue*)((nuint)(_Pnode) + 12);
  }
  internal static unsafe  void DeleteNode(std.TreeNodeAllocator* allocator,std.TreeTraits._Node* _Ptr,System.UInt32 __unnamed001){
    delete(_Ptr);
  }
  internal static unsafe  System.SByte* GetNodeIsNilFlag2(std.TreeTraits._Node* _Pnode){
    return (System.SByte*)((nuint)(_Pnode) + 29);
  }
  internal static unsafe  std.TreeTraits._Node** GetNodeParentLink2(std.TreeTraits._Node* _Pnode){
    // This is the link at offset 4, the one that sits between the two links FreeTree follows at
    // offsets 0 and 8.
    return (std.TreeTraits._Node**)((nuint)(_Pnode) + 4);
  }
}
