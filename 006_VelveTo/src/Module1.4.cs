using System;
using QuateVelCli;
using GkCommonDefs;
using QuateVelCli.Office.Goods.DescriptionDocuments.impl;
internal unsafe partial class Module1 {
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe  bool IsNullMeasure(QuateVel.GkTypes.IdValue* self){
    int flags = *(int*)((nuint)(self) + 4);
    int isEmpty;
    if(((flags & 1) != 0) && ((flags & 16382) != 0)){
      isEmpty = 0;
    }
    else {
      isEmpty = 1;
    }
    return isEmpty == 0;
  }
  internal static unsafe  System.UInt32 GetIdValue(QuateVel.GkTypes.FlagRecordAlpha* self){
    System.UInt32 result;
    result = (System.UInt32)(*(int*)(self));
    return (System.UInt32)(result);
  }
  internal static unsafe  System.UInt32 GetIdRawValue(QuateVel.GkTypes.FlagRecordAlpha* self){
    System.UInt32 result;
    result = (System.UInt32)(*(int*)(self));
    return (System.UInt32)(result);
  }
  internal static unsafe  System.UInt32 GetValueOrZero(QuateVel.GkTypes.IdValue* self){
    System.UInt32 result;
    result = (System.UInt32)(IsNullMeasure((QuateVel.GkTypes.IdValue*)(self)) ? *(int*)(self) : 0);
    return (System.UInt32)(result);
  }
  [System.Runtime.CompilerServices.SpecialName] internal static unsafe  QuateVel.GkTypes.FlagRecordAlpha* CopyFrom(QuateVel.GkTypes.FlagRecordAlpha* target,QuateVel.GkTypes.FlagRecordAlpha* source){
    *(int*)(target) = *(int*)(source);
    *(int*)((nuint)(target) + 4) = *(int*)((nuint)((QuateVel.GkTypes.FlagRecordAlpha*)(source)) + 4);
    return (QuateVel.GkTypes.FlagRecordAlpha*)(target);
  }
  [System.Runtime.CompilerServices.SpecialName] internal static unsafe  QuateVel.GkTypes.IdValue* CopyFrom(QuateVel.GkTypes.IdValue* target,QuateVel.GkTypes.IdValue* source){
    *(int*)(target) = *(int*)(source);
    *(int*)((nuint)(target) + 4) = *(int*)((nuint)((QuateVel.GkTypes.IdValue*)(source)) + 4);
    return (QuateVel.GkTypes.IdValue*)(target);
  }
  [System.Runtime.CompilerServices.SpecialName] internal static unsafe  QuateVel.GkTypes.CIdMisc* CopyFrom(QuateVel.GkTypes.CIdMisc* target,QuateVel.GkTypes.CIdMisc* source){
    *(int*)(target) = *(int*)(source);
    *(int*)((nuint)(target) + 4) = *(int*)((nuint)((QuateVel.GkTypes.CIdMisc*)(source)) + 4);
    return (QuateVel.GkTypes.CIdMisc*)(target);
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe  bool IsInternalPointer(Collections.TextBuffer* self,System.Char* _Ptr){
    if(_Ptr != null) {
      uint reserved = (uint)(*(int*)((nuint)(self) + 20));
      System.Char* start = reserved >= 8u ? *(System.Char**)(self) : (System.Char*)(self);
      if(_Ptr >= start){
        System.Char* data = reserved >= 8u ? *(System.Char**)(self) : (System.Char*)(self);
        if(data + *(int*)((nuint)(self) + 16) > _Ptr){
          return true;
        }
      }
    }
    return false;
  }
  internal static unsafe  Collections.TextBuffer* AssignBuffer(Collections.TextBuffer* self,System.Char* _Ptr,System.UInt32 _Count){
    *(int*)((nuint)(self) + 20) = 7;
    *(int*)((nuint)(self) + 16) = 0;
    *(short*)(self) = 0;
    AssignChars((Collections.TextBuffer*)(self),_Ptr,_Count);
    return (Collections.TextBuffer*)(self);
  }
  internal static unsafe  QuateVel.GkTypes.FlagRecordAlpha* InitMeasureKinds(QuateVel.GkTypes.FlagRecordAlpha* self,QuateVel.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,QuateVel.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,System.Int32 DefValPrecision,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean IsDefPrecisionExist){
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) ^ ((((int)PrimaryMeasureKind << 1) ^ *(int*)((nuint)(self) + 4)) & 16382);
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) ^ ((((int)SecondaryMeasureKind << 14) ^ *(int*)((nuint)(self) + 4)) & 134201344);
    return (QuateVel.GkTypes.FlagRecordAlpha*)(self);
  }
  internal static unsafe  QuateVel.GkTypes.IdValue* SetMeasureKinds(QuateVel.GkTypes.IdValue* self,QuateVel.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,QuateVel.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind){
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) ^ ((((int)PrimaryMeasureKind << 1) ^ *(int*)((nuint)(self) + 4)) & 16382);
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) ^ ((((int)SecondaryMeasureKind << 14) ^ *(int*)((nuint)(self) + 4)) & 134201344);
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) & -2;
    return (QuateVel.GkTypes.IdValue*)(self);
  }
  internal static  QuateVel.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultMeasureKind(){
    return QuateVel.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind.KindOfMeasure_CountryDescriptor;
  }
  internal static unsafe  void SetFromPointer(QuateVel.GkTypes.FlagRecordAlpha* self,System.UInt32* Val){
    *(int*)(self) = *(int*)(Val);
  }
  internal static unsafe  void SetFlag(QuateVel.GkTypes.FlagRecordAlpha* self,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean fState){
    int state;
    if(!fState){
      state = 0;
    }
    else {
      state = 1;
    }
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) ^ ((*(int*)((nuint)(self) + 4) ^ state) & 1);
  }
  internal static unsafe  QuateVel.GkTypes.IdValue* Reset(QuateVel.GkTypes.IdValue* self){
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) & -2;
    return (QuateVel.GkTypes.IdValue*)(self);
  }
  internal static unsafe  QuateVel.GkTypes.IdValue* SetIdValue(QuateVel.GkTypes.IdValue* self,System.UInt32 Val){
    if(Val != 0u){
      int kind = (*(int*)((nuint)(self) + 4) << 18) >> 19;
      if(kind != 0 && kind != 1001){
        *(int*)(self) = (int)(Val);
        *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) | 1;
        return (QuateVel.GkTypes.IdValue*)(self);
      }
    }
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) & -2;
    return (QuateVel.GkTypes.IdValue*)(self);
  }
  internal static unsafe  void Destroy(QuateVel.GkTypes.CIdMisc* self){
  }
  internal static unsafe  void SetId(QuateVel.GkTypes.CIdMisc* self,System.UInt32 Val){
    SetIdValue((QuateVel.GkTypes.IdValue*)(self),Val);
  }
  internal static unsafe  QuateVel.GkTypes.CIdMisc* Initialize(QuateVel.GkTypes.CIdMisc* self,System.UInt32 Val){
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) & -14377 | 2006;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) & -134201345;
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = *(int*)((nuint)(self) + 4) & -2;
    SetIdValue((QuateVel.GkTypes.IdValue*)(self),Val);
    return (QuateVel.GkTypes.CIdMisc*)(self);
  }
  internal static unsafe  void ReleaseIdKey(QuateVel.GkTypes.FlagRecordAlpha* self){
  }
  internal static unsafe  void ReleaseIdValue(QuateVel.GkTypes.IdValue* self){
  }
  internal static unsafe  void ReleaseMiscId(QuateVel.GkTypes.CIdMisc* self){
  }
  internal static unsafe  System.UInt32 GetLength(Collections.TextBuffer* self){
    return (System.UInt32)(*(int*)((nuint)(self) + 16));
  }
  internal static unsafe  System.Char* wmemmove(System.Char* _S1,System.Char* _S2,System.UInt32 _N){
    return (System.Char*)(memmove((void*)(_S1),(void*)(_S2),_N << 1));
  }
  internal static unsafe  System.Char* MoveChars(System.Char* _First1,System.Char* _First2,System.UInt32 _Count){
    return (System.Char*)(memmove((void*)(_First1),(void*)(_First2),_Count << 1));
  }
  internal static unsafe  System.UInt32 GetMaxSize(Collections.CharAllocator* self){
    return (System.UInt32)(2147483647u);
  }
  internal static unsafe  System.UInt32 GetMaxStringSize(Collections.TextBuffer* self){
    return (System.UInt32)(2147483646u);
  }
  internal static unsafe  System.Char* AllocateChars(Collections.CharAllocator* self,System.UInt32 _Count){
    return (System.Char*)(AllocateCharArray(_Count,0));
  }
  [System.Runtime.CompilerServices.SpecialName] internal static unsafe  Collections.TextBuffer* CopyString(Collections.TextBuffer* self,Collections.TextBuffer* _Right){
    *(int*)((nuint)(self) + 20) = 7;
    *(int*)((nuint)(self) + 16) = 0;
    *(short*)(self) = 0;
    AssignRange((Collections.TextBuffer*)(self),(Collections.TextBuffer*)(_Right),0u,4294967295u);
    return (Collections.TextBuffer*)(self);
  }
  [System.Runtime.CompilerServices.SpecialName] internal static unsafe  QuateVel.CStr* CopyString(QuateVel.CStr* target,QuateVel.CStr* source){
    *(int*)((nuint)(target) + 20) = 7;
    *(int*)((nuint)(target) + 16) = 0;
    *(short*)(target) = 0;
    AssignRange((Collections.TextBuffer*)(target),(Collections.TextBuffer*)(source),0u,4294967295u);
    return (QuateVel.CStr*)(target);
  }
  [System.Runtime.CompilerServices.SpecialName] internal static unsafe  Collections.CharAllocator* Assign(Collections.CharAllocator* self,Collections.CharAllocator* other){
    return (Collections.CharAllocator*)(self);
  }
  internal static unsafe  Collections.StringBase* RebindAllocator(Collections.StringBase* self,Collections.CharAllocator* _Al){
    return (Collections.StringBase*)(self);
  }
  internal static unsafe  Collections.CharAllocator* SelectAllocator(Collections.CharAllocator* self){
    return (Collections.CharAllocator*)(self);
  }
  internal static unsafe  Collections.TextBuffer* ResetString(Collections.TextBuffer* self){
    *(int*)((nuint)(self) + 20) = 7;
    *(int*)((nuint)(self) + 16) = 0;
    *(short*)(self) = 0;
    return (Collections.TextBuffer*)(self);
  }
  internal static unsafe  QuateVel.CStr* ResetCString(QuateVel.CStr* self){
    *(int*)((nuint)(self) + 20) = 7;
    *(int*)((nuint)(self) + 16) = 0;
    *(short*)(self) = 0;
    return (QuateVel.CStr*)(self);
  }
  internal static unsafe  System.UInt32 GetCount(Collections.ByteBufferKv* self){
    return (System.UInt32)((*(int*)((nuint)(self) + 4) - *(int*)(self)) >> 2);
  }
  internal static unsafe  QuateVel.TResultStuff.CResultHelper* GetElementAt(Collections.ByteBufferKv* self,System.UInt32 _Pos){
    return (QuateVel.TResultStuff.CResultHelper*)((int)(_Pos * 4u) + *(int*)(self));
  }
  internal static unsafe  void* DeallocateElement(QuateVel.TResultStuff.CResultHelper* self,System.UInt32 deleteFlags){
    aogk(((QuateVel.TResultStuff.CResultHelper*)(self)));
    if(((deleteFlags & 1u) != 0u)) {
      delete((void*)(self));
    }
    return (void*)(self);
  }
  internal static unsafe  void DestroyElement(QuateVel.TResultStuff.CResultHelper* _Ptr){
    aogk(((QuateVel.TResultStuff.CResultHelper*)(_Ptr)));
  }
  internal static unsafe  void DestroyElementAt(Collections.ResultAllocator* allocator,QuateVel.TResultStuff.CResultHelper* _Ptr){
    aogk(((QuateVel.TResultStuff.CResultHelper*)(_Ptr)));
  }
  internal static unsafe  void DestroyElementOf(Collections.ResultAllocator* _Alval,QuateVel.TResultStuff.CResultHelper* _Pdest){
    aogk(((QuateVel.TResultStuff.CResultHelper*)(_Pdest)));
  }
  internal static unsafe  void DestroyRange(QuateVel.TResultStuff.CResultHelper* _First,QuateVel.TResultStuff.CResultHelper* _Last,Collections.ResultAllocator* _Al,Collections._Nonscalar_ptr_iterator_tag __unnamed003){
    if((_First != _Last)){
      do {
        aogk(((QuateVel.TResultStuff.CResultHelper*)(_First)));
        _First = (QuateVel.TResultStuff.CResultHelper*)((nuint)(_First) + 4);
      } while(_First != _Last);
    }
  }
  internal static unsafe  Collections._Nonscalar_ptr_iterator_tag GetIteratorTag(QuateVel.TResultStuff.CResultHelper* first,QuateVel.TResultStuff.CResultHelper* last){
    Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
    return (Collections._Nonscalar_ptr_iterator_tag)(tag);
  }
  internal static unsafe  void DestroyRange(QuateVel.TResultStuff.CResultHelper* _First,QuateVel.TResultStuff.CResultHelper* _Last,Collections.ResultAllocator* _Al){
    QuateVel.TResultStuff.CResultHelper* current;
    current = _First;
    if((_First != _Last)){
      do {
        aogk(((QuateVel.TResultStuff.CResultHelper*)(current)));
        current = (QuateVel.TResultStuff.CResultHelper*)((nuint)(current) + 4);
      } while(current != _Last);
    }
  }
  internal static unsafe  void DestroyRangeIn(Collections.ByteBufferKv* self,QuateVel.TResultStuff.CResultHelper* _First,QuateVel.TResultStuff.CResultHelper* _Last){
    QuateVel.TResultStuff.CResultHelper* current;
    current = _First;
    if((_First != _Last)){
      do {
        aogk(((QuateVel.TResultStuff.CResultHelper*)(current)));
        current = (QuateVel.TResultStuff.CResultHelper*)((nuint)(current) + 4);
      } while(current != _Last);
    }
  }
  internal static unsafe  void FreeElements(Collections.ResultAllocator* allocator,QuateVel.TResultStuff.CResultHelper* _Ptr,System.UInt32 __unnamed001){
    delete((void*)(_Ptr));
  }
  internal static unsafe  void ClearVector(Collections.ByteBufferKv* self){
    QuateVel.TResultStuff.CResultHelper* current;
    QuateVel.TResultStuff.CResultHelper* last;
    if(*(int*)(self) != 0){
      aogi(((Collections._Container_base0*)(self)));
      last = *(QuateVel.TResultStuff.CResultHelper**)((nuint)(self) + 4);
      current = *(QuateVel.TResultStuff.CResultHelper**)(self);
      if(current != last){
        do {
          aogk(((QuateVel.TResultStuff.CResultHelper*)(current)));
          current = (QuateVel.TResultStuff.CResultHelper*)((nuint)(current) + 4);
        } while(current != last);
      }
      delete((void*)(*(int*)(self)));
    }
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 8) = 0;
  }
  internal static unsafe  void ResetVector(Collections.ByteBufferKv* self){
    ClearVector((Collections.ByteBufferKv*)(self));
  }
  [System.Runtime.CompilerServices.SpecialName] internal static unsafe  Collections.ResultAllocator* AssignAllocator(Collections.ResultAllocator* self,Collections.ResultAllocator* other){
    return (Collections.ResultAllocator*)(self);
  }
  internal static unsafe  Collections.ResultVectorBase* InitAllocator(Collections.ResultVectorBase* self,Collections.ResultAllocator* _Al){
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 8) = 0;
    return (Collections.ResultVectorBase*)(self);
  }
  internal static unsafe  Collections.ResultAllocator* GetAllocatorRef(Collections.ResultAllocator* self){
    return (Collections.ResultAllocator*)(self);
  }
  internal static unsafe  void DestroyVectorBase(Collections.ResultVectorBase* self){
  }
  internal static unsafe  Collections.ByteBufferKv* InitVector(Collections.ByteBufferKv* self){
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 8) = 0;
    return (Collections.ByteBufferKv*)(self);
  }
  internal static unsafe  void DestroyCountryId(QuateVel.GkTypes.CDbLiteIdCountry* self){
  }
  internal static  System.UInt32 GetNpos(){
    return 4294967295u;
  }
  internal static unsafe  QuateVel.GkTypes.IndexValue* SetRawId(QuateVel.GkTypes.IndexValue* self,System.UInt32 Val){
    *(int*)(self) = (int)(Val);
    return (QuateVel.GkTypes.IndexValue*)(self);
  }
  internal static unsafe  QuateVel.GkTypes.CodeValue* SetRawCode(QuateVel.GkTypes.CodeValue* self,System.UInt32 Val){
    *(int*)(self) = (int)(Val);
    return (QuateVel.GkTypes.CodeValue*)(self);
  }
  internal static unsafe  void ReleaseRawId(QuateVel.GkTypes.IndexValue* self){
  }
  internal static unsafe  void ReleaseRawCode(QuateVel.GkTypes.CodeValue* self){
  }
  internal static unsafe  QuateVel.GkTypes.CDbLiteIdCountry* SetCountryId(QuateVel.GkTypes.CDbLiteIdCountry* self,System.UInt32 Val){
    *(int*)(self) = (int)(Val);
    return (QuateVel.GkTypes.CDbLiteIdCountry*)(self);
  }
  internal static unsafe  QuateVel.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* AssignDocumentCountries(QuateVel.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* target,QuateVel.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* source){
    QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* newHolder;
    QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* oldHolder;
    if((source != target)){
      newHolder = *(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl**)(source);
      oldHolder = *(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl**)(target);
      if((newHolder != oldHolder)){
        if((newHolder == null)){
          *(int*)(target) = 0;
        }
        else {
          aohl((int*)(newHolder));
          *(int*)(target) = (int)(newHolder);
        }
        TryReleaseHolder(oldHolder);
      }
    }
    AssignAlvKey((QuateVel.GkTypes.DepartmentsPartA*)((nuint)(target) + 4),(QuateVel.GkTypes.DepartmentsPartA*)((nuint)(source) + 4));
    AssignKey((QuateVel.GkTypes.DepartmentsPartB*)((nuint)(target) + 16),(QuateVel.GkTypes.DepartmentsPartB*)((nuint)(source) + 16));
    return (QuateVel.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries*)(target);
  }
  internal static unsafe  QuateVel.SharedDocumentPtr* AssignSharedPtr(QuateVel.SharedDocumentPtr* target,QuateVel.SharedDocumentPtr* source){
    QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* newHolder;
    QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* oldHolder;
    if((source != target)){
      newHolder = *(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl**)(source);
      oldHolder = *(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl**)(target);
      if((newHolder != oldHolder)){
        if((newHolder == null)){
          *(int*)(target) = 0;
        }
        else {
          aohl((int*)(newHolder));
          *(int*)(target) = (int)(newHolder);
        }
        TryReleaseHolder(oldHolder);
      }
    }
    return (QuateVel.SharedDocumentPtr*)(target);
  }
  internal static unsafe  QuateVel.SharedDocumentHandle* AssignSharedHandle(QuateVel.SharedDocumentHandle* target,QuateVel.SharedDocumentHandle* source){
    QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* newHolder;
    QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* oldHolder;
    if((source != target)){
      newHolder = *(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl**)(source);
      oldHolder = *(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl**)(target);
      if((newHolder != oldHolder)){
        if((newHolder == null)){
          *(int*)(target) = 0;
        }
        else {
          aohl((int*)(newHolder));
          *(int*)(target) = (int)(newHolder);
        }
        TryReleaseHolder(oldHolder);
      }
    }
    return (QuateVel.SharedDocumentHandle*)(target);
  }
  internal static unsafe  QuateVel.SharedPtr.SharedDocumentRef* AssignSharedRef(QuateVel.SharedPtr.SharedDocumentRef* target,QuateVel.SharedPtr.SharedDocumentRef* source){
    QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* newHolder;
    QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* oldHolder;
    if((source != target)){
      newHolder = *(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl**)(source);
      oldHolder = *(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl**)(target);
      if((newHolder != oldHolder)){
        if((newHolder == null)){
          *(int*)(target) = 0;
        }
        else {
          aohl((int*)(newHolder));
          *(int*)(target) = (int)(newHolder);
        }
        TryReleaseHolder(oldHolder);
      }
    }
    return (QuateVel.SharedPtr.SharedDocumentRef*)(target);
  }
  internal static unsafe  QuateVel.SharedPtr._SharedPtr_Impl.SharedImpl* AssignSharedImpl(QuateVel.SharedPtr._SharedPtr_Impl.SharedImpl* target,QuateVel.SharedPtr._SharedPtr_Impl.SharedImpl* source){
    QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* newHolder;
    QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* oldHolder;
    if((source != target)){
      newHolder = *(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl**)(source);
      oldHolder = *(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl**)(target);
      if((newHolder != oldHolder)){
        if((newHolder == null)){
          *(int*)(target) = 0;
        }
        else {
          aohl((int*)(newHolder));
          *(int*)(target) = (int)(newHolder);
        }
        TryReleaseHolder(oldHolder);
      }
    }
    return (QuateVel.SharedPtr._SharedPtr_Impl.SharedImpl*)(target);
  }
  internal static  void DisposeCountryDocument(ref CCountryDescriptionDocumentCli Obj){
    CCountryDescriptionDocumentCli document;
    if((document = Obj) != null){
      ((System.IDisposable)(document)).Dispose();
    }
    Obj = null;
  }
  internal static unsafe  void ResetSharedImpl(QuateVel.SharedPtr._SharedPtr_Impl.SharedImpl* target,QuateVel.SharedPtr._SharedPtr_Impl.SharedImpl* source){
    QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* newHolder;
    QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* oldHolder;
    newHolder = *(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl**)(source);
    oldHolder = *(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl**)(target);
    if((newHolder != oldHolder)){
      if((newHolder == null)){
        *(int*)(target) = 0;
      }
      else {
        aohl((int*)(newHolder));
        *(int*)(target) = (int)(newHolder);
      }
      TryReleaseHolder(oldHolder);
    }
  }
  internal static unsafe  void ReleaseHolder(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* self){
    aohl((int*)(self));
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe  System.Boolean TryReleaseHolder(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* pHolder){
    QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* data;
    if((pHolder == null)){
      return false;
    }
    if(aohk((int*)(pHolder)) == 0){
      data = (QuateVel.SharedPtr._SharedPtr_Impl.SharedControl*)((nuint)(pHolder) + 4);
      if((data != null)){
        ReleaseCountriesStruct((QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct*)(data));
        DeallocateSized((void*)(pHolder),80u);
        return true;
      }
    }
    return false;
  }
  internal static unsafe  void DestroyCountriesDocument(QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct* _P){
  }
  internal static unsafe  QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct* GetCountriesDocument(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* self){
    QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct* result;
    if(aohk((int*)(self)) == 0){
      result = (QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct*)((nuint)(self) + 4);
    }
    else {
      result = null;
    }
    return (QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct*)(result);
  }
  internal static unsafe  void ReleaseCountriesBlock(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* pMy){
    if((pMy != null)){
      ReleaseCountriesStruct((QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct*)((nuint)(pMy) + 4));
    }
    DeallocateSized((void*)(pMy),80u);
  }
  internal static unsafe  void* DeleteCountriesBlock(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* self,System.UInt32 deleteFlags){
    ReleaseCountriesStruct((QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct*)((nuint)(self) + 4));
    if(((deleteFlags & 1u) != 0u)) {
      delete((void*)(self));
    }
    return (void*)(self);
  }
  internal static unsafe  void DestroyCountriesData(QuateVel.SharedPtr._SharedPtr_Impl.SharedControl* self){
    ReleaseCountriesStruct((QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct*)((nuint)(self) + 4));
  }
  internal static  System.UInt32 GetCountriesBlockSize(){
    return (System.UInt32)(80u);
  }
  internal static unsafe  QuateVel.Documents.CCommonDefs.CDocumentHeaderStruct* GetDocumentHeader(QuateVel.SharedPtr._SharedPtr_Impl.HeaderControl* self){
    QuateVel.Documents.CCommonDefs.CDocumentHeaderStruct* result;
    if(aohk((int*)(self)) == 0){
      result = (QuateVel.Documents.CCommonDefs.CDocumentHeaderStruct*)((nuint)(self) + 8);
    }
    else {
      result = null;
    }
    return (QuateVel.Documents.CCommonDefs.CDocumentHeaderStruct*)(result);
  }
  internal static unsafe  void DestroyStatus(QuateVel.Documents.CCommonDefs.CDocumentHeaderStruct.CStatus* self){
  }
  internal static unsafe  void ReleaseGoodsEntry(QuateVel.GkTypes.FlagValueC* self){
  }
  internal static unsafe  void ReleaseGoodsItem(QuateVel.GkTypes.FlagValueD* self){
  }
  internal static unsafe  void ReleaseWorkPlace(QuateVel.GkTypes.CIdWorkPlace* self){
  }
  internal static unsafe  void DestroyDocumentHeader(QuateVel.SharedPtr._SharedPtr_Impl.HeaderControl* self){
    ReleaseHeaderStruct((QuateVel.Documents.CCommonDefs.CDocumentHeaderStruct*)((nuint)(self) + 8));
  }
  internal static unsafe  void* DeleteDocumentHeader(QuateVel.SharedPtr._SharedPtr_Impl.HeaderControl* self,System.UInt32 deleteFlags){
    ReleaseHeaderStruct((QuateVel.Documents.CCommonDefs.CDocumentHeaderStruct*)((nuint)(self) + 8));
    if(((deleteFlags & 1u) != 0u)) {
      delete((void*)(self));
    }
    return (void*)(self);
  }
  internal static  System.UInt32 GetDocumentHeaderSize(){
    return (System.UInt32)(168u);
  }
  internal static unsafe  void ReleaseDocumentHeader(QuateVel.SharedPtr._SharedPtr_Impl.HeaderControl* pMy){
    if((pMy != null)){
      ReleaseHeaderStruct((QuateVel.Documents.CCommonDefs.CDocumentHeaderStruct*)((nuint)(pMy) + 8));
    }
    DeallocateSized((void*)(pMy),168u);
  }
  internal static unsafe  void DestroyHeaderStruct(QuateVel.Documents.CCommonDefs.CDocumentHeaderStruct* _P){
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe  System.Boolean TryReleaseDocumentHeader(QuateVel.SharedPtr._SharedPtr_Impl.HeaderControl* pHolder){
    QuateVel.SharedPtr._SharedPtr_Impl.HeaderControl* data;
    if((pHolder == null)){
      return false;
    }
    if(aohk((int*)(pHolder)) == 0){
      data = (QuateVel.SharedPtr._SharedPtr_Impl.HeaderControl*)((nuint)(pHolder) + 8);
      if((data != null)){
        ReleaseHeaderStruct((QuateVel.Documents.CCommonDefs.CDocumentHeaderStruct*)(data));
        DeallocateSized((void*)(pHolder),168u);
        return true;
      }
    }
    return false;
  }
  internal static unsafe  void ReleaseDocumentHeaderRef(QuateVel.SharedPtr._SharedPtr_Impl.HeaderRef* self){
    QuateVel.SharedPtr._SharedPtr_Impl.HeaderControl* holder = *(QuateVel.SharedPtr._SharedPtr_Impl.HeaderControl**)(self);
    *(int*)(self) = 0;
    TryReleaseDocumentHeader(holder);
  }
  internal static unsafe  void ReleaseDocumentHeaderHandle(QuateVel.SharedPtr.HeaderHandle* self){
    QuateVel.SharedPtr._SharedPtr_Impl.HeaderControl* holder = *(QuateVel.SharedPtr._SharedPtr_Impl.HeaderControl**)(self);
    *(int*)(self) = 0;
    TryReleaseDocumentHeader(holder);
  }
  internal static unsafe  void ReleaseDocumentHeaderSlot(QuateVel.HeaderSlot* self){
    QuateVel.SharedPtr._SharedPtr_Impl.HeaderControl* holder = *(QuateVel.SharedPtr._SharedPtr_Impl.HeaderControl**)(self);
    *(int*)(self) = 0;
    TryReleaseDocumentHeader(holder);
  }
  internal static unsafe  void ReleaseAwi(Collections.ItemList* self){
  }
  internal static unsafe  void ReleaseFlags(QuateVel.GkTypes.ItemFlags.CFlags* self){
  }
  internal static unsafe  void ClearAvaList(QuateVel.GkTypes.ItemFlags* self){
    ClearVector((Collections.ByteBufferKv*)((nuint)(self) + 8));
  }
  internal static unsafe  void ClearAgentList(QuateVel.AgentCommon.AgentItemList* self){
    ClearVector((Collections.ByteBufferKv*)((nuint)(self) + 8));
  }
  internal static unsafe  void ClearTypesList(QuateVel.DBaseAgent.CTypesDef.TypesList* self){
    ClearVector((Collections.ByteBufferKv*)((nuint)(self) + 8));
  }
  internal static unsafe  void ReleaseAuzFlags(QuateVel.GkTypes.ObjectFlags.CFlags* self){
  }
  internal static unsafe  void ReleaseTypesEntry(QuateVel.DBaseAgent.CTypesDef.ElemAsw* self){
    ReleaseAgentItem((QuateVel.AgentCommon.AgentCommonItemAwk*)(self));
  }
  internal static unsafe  void ClearCountryData(Collections.CountryListNode* self){
    ReleaseCountryData((QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)((nuint)(self) + 12));
  }
  internal static unsafe  void ReleaseCountryDataNode(Collections.CountryListHeader* self){
    ReleaseCountryData((QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)((nuint)(self) + 12));
  }
  internal static unsafe  void* DeleteCountryData(Collections.CountryListHeader* self,System.UInt32 deleteFlags){
    QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData* data;
    data = (QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)((nuint)(self) + 12);
    ReleaseCountryData((QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)(data));
    if(((deleteFlags & 1u) != 0u)) {
      delete((void*)(self));
    }
    return (void*)(self);
  }
  internal static unsafe  void DestroyCountryData(Collections.CountryListHeader* _Ptr){
    QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData* data;
    data = (QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)((nuint)(_Ptr) + 12);
    ReleaseCountryData((QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)(data));
  }
  internal static unsafe  void ReleaseCountryDataAlloc(Collections.CountryDataAllocator* allocator,Collections.CountryListHeader* _Ptr){
    QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData* data;
    data = (QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)((nuint)(_Ptr) + 12);
    ReleaseCountryData((QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)(data));
  }
  internal static unsafe  void ReleaseCountryDataAllocator(Collections.CountryDataAllocator* _Alval,Collections.CountryListHeader* _Pdest){
    QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData* data;
    data = (QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)((nuint)(_Pdest) + 12);
    ReleaseCountryData((QuateVel.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData*)(data));
  }
  internal static unsafe  Collections._Nonscalar_ptr_iterator_tag GetCountryDataTag(Collections.CountryListHeader* first,Collections.CountryListHeader* last){
    Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
    return (Collections._Nonscalar_ptr_iterator_tag)(tag);
  }
  internal static unsafe  void DestroyCountryDataRange(Collections.CountryListHeader* _First,Collections.CountryListHeader* _Last,Collections.CountryDataAllocator* _Al){
    Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
    DestroyCountryDataRange((Collections.CountryListHeader*)(_First),(Collections.CountryListHeader*)(_Last),(Collections.CountryDataAllocator*)(_Al),(Collections._Nonscalar_ptr_iterator_tag)(tag));
  }
  internal static unsafe  void DestroyCountryDataRangeOf(Collections.CountryDataVector* self,Collections.CountryListHeader* _First,Collections.CountryListHeader* _Last){
    Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
    Collections.CountryDataAllocator* allocator;
    allocator = (Collections.CountryDataAllocator*)((nuint)(self) + 12);
    DestroyCountryDataRange((Collections.CountryListHeader*)(_First),(Collections.CountryListHeader*)(_Last),(Collections.CountryDataAllocator*)(allocator),(Collections._Nonscalar_ptr_iterator_tag)(tag));
  }
  internal static unsafe  void FreeCountryData(Collections.CountryDataAllocator* allocator,Collections.CountryListHeader* _Ptr,System.UInt32 __unnamed001){
    delete((void*)(_Ptr));
  }
  internal static unsafe  void ClearCountryDataMap(Collections.CountryDataVector* self){
    Collections._Nonscalar_ptr_iterator_tag tag;
    if((*(int*)(self) != 0)){
      aogi(((Collections._Container_base0*)(self)));
      tag = default(Collections._Nonscalar_ptr_iterator_tag);
      DestroyCountryDataRange((Collections.CountryListHeader*)(*(int*)(self)),(Collections.CountryListHeader*)(*(int*)((nuint)(self) + 4)),(Collections.CountryDataAllocator*)((nuint)(self) + 12),(Collections._Nonscalar_ptr_iterator_tag)(tag));
      delete((void*)(*(int*)(self)));
    }
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 8) = 0;
  }
  internal static unsafe  void ResetCountryDataMap(Collections.CountryDataVector* self){
    Collections._Nonscalar_ptr_iterator_tag tag;
    if((*(int*)(self) != 0)){
      aogi(((Collections._Container_base0*)(self)));
      tag = default(Collections._Nonscalar_ptr_iterator_tag);
      DestroyCountryDataRange((Collections.CountryListHeader*)(*(int*)(self)),(Collections.CountryListHeader*)(*(int*)((nuint)(self) + 4)),(Collections.CountryDataAllocator*)((nuint)(self) + 12),(Collections._Nonscalar_ptr_iterator_tag)(tag));
      delete((void*)(*(int*)(self)));
    }
    *(int*)(self) = 0;
    *(int*)((nuint)(self) + 4) = 0;
    *(int*)((nuint)(self) + 8) = 0;
  }
  internal static unsafe  void FreeTreeHead(Collections.TreeHead* self){
    delete((void*)(*(int*)((nuint)(self) + 4)));
  }
  internal static unsafe  void FreeTree(Collections.TreeBase* self,Collections.TreeTraits._Node* _Rootnode){
    Collections.TreeTraits._Node* node = _Rootnode;
    if(*(sbyte*)((nuint)(_Rootnode) + 29) == 0){
      do {
        FreeTree((Collections.TreeBase*)(self),*(Collections.TreeTraits._Node**)((nuint)(node) + 8));
        node = *(Collections.TreeTraits._Node**)(node);
        delete((void*)(_Rootnode));
        _Rootnode = node;
      } while((*(sbyte*)((nuint)(node) + 29) == 0));
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe  System.Boolean IsEqualIterator(Collections.TreeIterator* self,Collections.TreeIterator* _Right){
    return *(int*)(self) == *(int*)(_Right);
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe  System.Boolean IsNotEqualIterator(Collections.TreeIterator* self,Collections.TreeIterator* _Right){
    return (*(int*)(self) == *(int*)(_Right)) == false;
  }
  internal static unsafe  Collections.TreeTraits._Node* GetTreeNode(Collections.TreeNodeRef* self){
    return *(Collections.TreeTraits._Node**)(self);
  }
  internal static unsafe  Collections.TreeTraits._Node** GetHeadRightLink(Collections.TreeBase* self){
    return (Collections.TreeTraits._Node**)((nint)*(int*)((nuint)(self) + 4) + 8);
  }
  internal static unsafe  Collections.TreeTraits._Node** GetHeadLeftLink(Collections.TreeBase* self){
    return (Collections.TreeTraits._Node**)((nint)*(int*)((nuint)(self) + 4) + 4);
  }
  internal static unsafe  System.SByte* GetNodeIsNil(Collections.TreeTraits._Node* _Pnode){
    return (System.SByte*)((nuint)(_Pnode) + 28);
  }
  internal static unsafe  void ReleaseIteratorBase(Collections.IteratorBase* self){
  }
  internal static unsafe  void ReleaseValueBase(Collections.TreeValue* self){
  }
  internal static unsafe  void* DeleteValueBase(Collections.TreeValue* self,System.UInt32 deleteFlags){
    if(((deleteFlags & 1u) != 0u)) {
      delete((void*)(self));
    }
    return (void*)(self);
  }
  internal static unsafe  void DestroyValue(Collections.TreeValue* _Ptr){
  }
  internal static unsafe  void ReleaseValueAt(Collections.TreeValueAllocator* allocator,Collections.TreeValue* _Ptr){
  }
  internal static unsafe  void ReleaseValueAtRef(Collections.TreeValueAllocator* _Alval,Collections.TreeValue* _Pdest){
  }
  internal static unsafe  Collections.TreeValue* GetValueRef(Collections.TreeValue* _Val){
    return (Collections.TreeValue*)(_Val);
  }
  internal static unsafe  Collections.TreeValue* GetNodeValue2(Collections.TreeTraits._Node* _Pnode){
    return (Collections.TreeValue*)((nuint)(_Pnode) + 12);
  }
  internal static unsafe  void DeleteNode(Collections.TreeNodeAllocator* allocator,Collections.TreeTraits._Node* _Ptr,System.UInt32 __unnamed001){
    delete((void*)(_Ptr));
  }
  internal static unsafe  System.SByte* GetNodeIsNilFlag2(Collections.TreeTraits._Node* _Pnode){
    return (System.SByte*)((nuint)(_Pnode) + 29);
  }
  internal static unsafe  Collections.TreeTraits._Node** GetNodeParentLink2(Collections.TreeTraits._Node* _Pnode){
    return (Collections.TreeTraits._Node**)((nuint)(_Pnode) + 4);
  }
}
