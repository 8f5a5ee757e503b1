using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, EntryPoint = ""), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void @delete(void* pointer);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aohl(int* addend);
    internal static unsafe GasKit.SharedHandle* AssignSharedHandle(GasKit.SharedHandle* target, GasKit.SharedHandle* source)
    {
        if (source != target) { AssignLastSendRef((GasKit.SharedPtr._SharedPtr_Impl.LastSendRef*)target, (GasKit.SharedPtr._SharedPtr_Impl.LastSendRef*)source); }
        return target;
    }
    internal static unsafe int DecrementUseCount(int* Addend)
    {
        return aohl(Addend);
    }
    internal static unsafe void ReleaseControlBlock(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* block)
    {
        aohl((int*)block);
    }
    internal static unsafe void AssignCountedHandle(GasKit.SharedPtr._SharedPtr_Impl.CountedHandle* target, GasKit.SharedPtr._SharedPtr_Impl.CountedHandle* source)
    {
        GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* incoming = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)source;
        GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* current = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)target;
        if (incoming != current)
        {
            if (incoming == null)
            {
                *(int*)target = 0;
            }
            else
            {
                aohl((int*)incoming);
                *(int*)target = (int)incoming;
            }
            TryReleaseSharedShift(current);
        }
    }
    internal static unsafe GasKit.SharedPtr._SharedPtr_Impl.CountedHandle* AssignSharedPointer(GasKit.SharedPtr._SharedPtr_Impl.CountedHandle* target, GasKit.SharedPtr._SharedPtr_Impl.CountedHandle* source)
    {
        if (source != target)
        {
            GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* incoming = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)source;
            GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* current = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)target;
            if (incoming != current)
            {
                if (incoming == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    aohl((int*)incoming);
                    *(int*)target = (int)incoming;
                }
                TryReleaseSharedShift(current);
            }
        }
        return target;
    }
    internal static unsafe GasKit.SharedPtr.SharedCounted* AssignSharedCounted(GasKit.SharedPtr.SharedCounted* target, GasKit.SharedPtr.SharedCounted* source)
    {
        if (source != target)
        {
            GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* incoming = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)source;
            GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* current = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)target;
            if (incoming != current)
            {
                if (incoming == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    aohl((int*)incoming);
                    *(int*)target = (int)incoming;
                }
                TryReleaseSharedShift(current);
            }
        }
        return target;
    }
    internal static unsafe GasKit.SharedSlot* AssignSharedSlot(GasKit.SharedSlot* target, GasKit.SharedSlot* source)
    {
        if (source != target)
        {
            GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* incoming = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)source;
            GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* current = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)target;
            if (incoming != current)
            {
                if (incoming == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    aohl((int*)incoming);
                    *(int*)target = (int)incoming;
                }
                TryReleaseSharedShift(current);
            }
        }
        return target;
    }
    internal static unsafe GasKit.SharedRef* AssignSharedRef(GasKit.SharedRef* target, GasKit.SharedRef* source)
    {
        if (source != target)
        {
            GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* incoming = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)source;
            GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* current = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)target;
            if (incoming != current)
            {
                if (incoming == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    aohl((int*)incoming);
                    *(int*)target = (int)incoming;
                }
                TryReleaseSharedShift(current);
            }
        }
        return target;
    }
    internal static unsafe GasKit.CStr* PassThroughCStr(GasKit.CStr* _Val)
    {
        return _Val;
    }
    internal static unsafe void ConstructCStrCopy(Collections.NativeBagMap* allocator, GasKit.CStr* _Ptr, GasKit.CStr* _Val)
    {
        GasKit.CStr* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)((int)_Ptr + 20) = 7;
                *(int*)((int)_Ptr + 16) = 0;
                *(short*)_Ptr = 0;
                AssignTextRange((Collections.TextBuffer*)_Ptr, (Collections.TextBuffer*)_Val, 0u, uint.MaxValue);
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Ptr); } }
    }
    internal static unsafe GasKit.CStr* ForwardCStr(GasKit.CStr* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void ConstructCStrAt(Collections.NativeBagMap* _Alval, GasKit.CStr* _Pdest, GasKit.CStr* _Src)
    {
        GasKit.CStr* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)((int)_Pdest + 20) = 7;
                *(int*)((int)_Pdest + 16) = 0;
                *(short*)_Pdest = 0;
                AssignTextRange((Collections.TextBuffer*)_Pdest, (Collections.TextBuffer*)_Src, 0u, uint.MaxValue);
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Pdest); } }
    }
    internal static unsafe void InsertCStrAtEnd(Collections.BankCardPayload* vector, GasKit.CStr* _Val)
    {
        uint last = (uint)(*(int*)((int)vector + 4));
        if (((uint)_Val < last) && ((uint)(*(int*)vector) <= (uint)_Val))
        {
            int index = ((int)_Val - *(int*)vector) / 28;
            if ((int)last == *(int*)((int)vector + 8)) { GrowCStrVector(vector, 1u); }
            GasKit.CStr* source = (GasKit.CStr*)(index * 28 + *(int*)vector);
            GasKit.CStr* slot = (GasKit.CStr*)*(int*)((int)vector + 4);
            GasKit.CStr* target = slot;
            bool constructed = false;
            try
            {
                if (slot != null)
                {
                    *(int*)((int)slot + 20) = 7;
                    *(int*)((int)slot + 16) = 0;
                    *(short*)slot = 0;
                    AssignTextRange((Collections.TextBuffer*)slot, (Collections.TextBuffer*)source, 0u, uint.MaxValue);
                }
                constructed = true;
            }
            finally { if (!constructed) { @delete(target, slot); } }
            *(int*)((int)vector + 4) = *(int*)((int)vector + 4) + 28;
            return;
        }
        if ((int)last == *(int*)((int)vector + 8)) { GrowCStrVector(vector, 1u); }
        void* end = (void*)*(int*)((int)vector + 4);
        GasKit.CStr* endTarget = (GasKit.CStr*)end;
        bool endConstructed = false;
        try
        {
            if (end != null)
            {
                *(int*)((int)end + 20) = 7;
                *(int*)((int)end + 16) = 0;
                *(short*)end = 0;
                AssignTextRange((Collections.TextBuffer*)end, (Collections.TextBuffer*)_Val, 0u, uint.MaxValue);
            }
            endConstructed = true;
        }
        finally { if (!endConstructed) { @delete(endTarget, end); } }
        *(int*)((int)vector + 4) = *(int*)((int)vector + 4) + 28;
    }
    internal static unsafe Collections.NativeRecord14* ForwardAllocator(Collections.NativeRecord14* allocator)
    {
        return allocator;
    }
    internal static unsafe Collections.IdShiftVector* ResetVectorBounds(Collections.IdShiftVector* vector)
    {
        *(int*)vector = 0;
        *(int*)((int)vector + 4) = 0;
        *(int*)((int)vector + 8) = 0;
        return vector;
    }
    internal static unsafe GasKit.GkTypes.RawBlock* InitMeasureFlags(GasKit.GkTypes.RawBlock* block, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)block = 0;
        *(int*)((int)block + 4) = 0;
        *(int*)((int)block + 4) = (*(int*)((int)block + 4)) ^ ((((int)PrimaryMeasureKind << 1) ^ (*(int*)((int)block + 4))) & 16382);
        *(int*)((int)block + 4) = (*(int*)((int)block + 4)) ^ ((((int)SecondaryMeasureKind << 14) ^ (*(int*)((int)block + 4))) & 134201344);
        return block;
    }
    internal static unsafe GasKit.GkTypes.NativeShiftId* InitMeasureKinds(GasKit.GkTypes.NativeShiftId* id, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)id = 0;
        *(int*)((int)id + 4) = 0;
        *(int*)((int)id + 4) = (*(int*)((int)id + 4)) ^ ((((int)PrimaryMeasureKind << 1) ^ (*(int*)((int)id + 4))) & 16382);
        *(int*)((int)id + 4) = (*(int*)((int)id + 4)) ^ ((((int)SecondaryMeasureKind << 14) ^ (*(int*)((int)id + 4))) & 134201344);
        *(int*)id = 0;
        *(int*)((int)id + 4) = (*(int*)((int)id + 4)) & (-2);
        return id;
    }
    internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind DefaultMeasureKind()
    {
        return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1317;
    }
    internal static unsafe GasKit.GkTypes.NativeShiftId* ClearFlagBit(GasKit.GkTypes.NativeShiftId* id)
    {
        *(int*)id = 0;
        *(int*)((int)id + 4) = (*(int*)((int)id + 4)) ^ ((*(int*)((int)id + 4)) & (1));
        return id;
    }
    internal static unsafe GasKit.GkTypes.NativeShiftId* SetIdValue(GasKit.GkTypes.NativeShiftId* id, uint Val)
    {
        int primaryKind = (*(int*)((int)id + 4)) << 18 >> 19;
        if (Val == 0u || primaryKind == 0 || primaryKind == 1001)
        {
            *(int*)id = 0;
            *(int*)((int)id + 4) = (*(int*)((int)id + 4)) & (-2);
            return id;
        }
        *(int*)id = (int)Val;
        *(int*)((int)id + 4) = (*(int*)((int)id + 4)) | 1;
        return id;
    }
    internal static unsafe void AssignIdValue(GasKit.GkTypes.CIdShift* shift, uint Val)
    {
        SetIdValue((GasKit.GkTypes.NativeShiftId*)shift, Val);
    }
    internal static unsafe GasKit.GkTypes.CIdShift* InitIdShift(GasKit.GkTypes.CIdShift* shift, uint Val)
    {
        *(int*)shift = 0;
        *(int*)((int)shift + 4) = 0;
        *(int*)((int)shift + 4) = (*(int*)((int)shift + 4)) & -13749 | 2634;
        *(int*)((int)shift + 4) = (*(int*)((int)shift + 4)) & -134201345;
        *(int*)shift = 0;
        *(int*)((int)shift + 4) = (*(int*)((int)shift + 4)) & (-2);
        SetIdValue((GasKit.GkTypes.NativeShiftId*)shift, Val);
        return shift;
    }
    internal static unsafe GasKit.GkTypes.CIdShift* ForwardIdShift(GasKit.GkTypes.CIdShift* _Val)
    {
        return _Val;
    }
    internal static unsafe void ConstructIdShiftAt(Collections.NativeRecord14* allocator, GasKit.GkTypes.CIdShift* _Ptr, GasKit.GkTypes.CIdShift* _Val)
    {
        GasKit.GkTypes.CIdShift* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                GasKit.GkTypes.CIdShift* sourceFlags = (GasKit.GkTypes.CIdShift*)((int)_Val + 4);
                *(int*)((int)_Ptr + 4) = *(int*)sourceFlags;
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Ptr); } }
    }
    internal static unsafe GasKit.GkTypes.CIdShift* ForwardIdShiftArg(GasKit.GkTypes.CIdShift* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void CopyIdShiftAt(Collections.NativeRecord14* _Alval, GasKit.GkTypes.CIdShift* _Pdest, GasKit.GkTypes.CIdShift* _Src)
    {
        GasKit.GkTypes.CIdShift* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                GasKit.GkTypes.CIdShift* sourceFlags = (GasKit.GkTypes.CIdShift*)((int)_Src + 4);
                *(int*)((int)_Pdest + 4) = *(int*)sourceFlags;
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Pdest); } }
    }
    internal static unsafe void ConstructIdShiftFromPtr(GasKit.GkTypes.CIdShift* _Ptr, GasKit.GkTypes.CIdShift* _Val)
    {
        GasKit.GkTypes.CIdShift* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                GasKit.GkTypes.CIdShift* sourceFlags = (GasKit.GkTypes.CIdShift*)((int)_Val + 4);
                *(int*)((int)_Ptr + 4) = *(int*)sourceFlags;
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Ptr); } }
    }
    internal static unsafe void ConstructIdShiftAtAlloc(Collections.NativeRecord14* allocator, GasKit.GkTypes.CIdShift* _Ptr, GasKit.GkTypes.CIdShift* _Val)
    {
        GasKit.GkTypes.CIdShift* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                GasKit.GkTypes.CIdShift* sourceFlags = (GasKit.GkTypes.CIdShift*)((int)_Val + 4);
                *(int*)((int)_Ptr + 4) = *(int*)sourceFlags;
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Ptr); } }
    }
    internal static unsafe GasKit.GkTypes.CIdShift* ForwardIdShiftAlloc(GasKit.GkTypes.CIdShift* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void CopyIdShiftAlloc(Collections.NativeRecord14* _Alval, GasKit.GkTypes.CIdShift* _Pdest, GasKit.GkTypes.CIdShift* _Src)
    {
        GasKit.GkTypes.CIdShift* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                GasKit.GkTypes.CIdShift* sourceFlags = (GasKit.GkTypes.CIdShift*)((int)_Src + 4);
                *(int*)((int)_Pdest + 4) = *(int*)sourceFlags;
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Pdest); } }
    }
    internal static unsafe void EmplaceIdShift(Collections.IdShiftVector* vector, GasKit.GkTypes.CIdShift* _Val)
    {
        uint last = (uint)(*(int*)((int)vector + 4));
        if (((uint)_Val < last) && ((uint)(*(int*)vector) <= (uint)_Val))
        {
            int index = ((int)_Val - *(int*)vector) / 12;
            if ((int)last == *(int*)((int)vector + 8)) { GrowIdShiftVector(vector, 1u); }
            GasKit.GkTypes.CIdShift* source = (GasKit.GkTypes.CIdShift*)(index * 12 + *(int*)vector);
            GasKit.GkTypes.CIdShift* slot = (GasKit.GkTypes.CIdShift*)*(int*)((int)vector + 4);
            GasKit.GkTypes.CIdShift* target = slot;
            bool constructed = false;
            try
            {
                if (slot != null)
                {
                    *(int*)slot = *(int*)source;
                    GasKit.GkTypes.CIdShift* sourceFlags = (GasKit.GkTypes.CIdShift*)((int)source + 4);
                    *(int*)((int)slot + 4) = *(int*)sourceFlags;
                }
                constructed = true;
            }
            finally { if (!constructed) { @delete(target, slot); } }
            *(int*)((int)vector + 4) = (*(int*)((int)vector + 4)) + 12;
            return;
        }
        if ((int)last == *(int*)((int)vector + 8)) { GrowIdShiftVector(vector, 1u); }
        void* end = (void*)*(int*)((int)vector + 4);
        GasKit.GkTypes.CIdShift* endTarget = (GasKit.GkTypes.CIdShift*)end;
        bool endConstructed = false;
        try
        {
            if (end != null)
            {
                *(int*)end = *(int*)_Val;
                GasKit.GkTypes.CIdShift* valueFlags = (GasKit.GkTypes.CIdShift*)((int)_Val + 4);
                *(int*)((int)end + 4) = *(int*)valueFlags;
            }
            endConstructed = true;
        }
        finally { if (!endConstructed) { @delete(endTarget, end); } }
        *(int*)((int)vector + 4) = (*(int*)((int)vector + 4)) + 12;
    }
    internal static unsafe Collections.IdShiftVectorValue* InitEmptyVector(Collections.IdShiftVectorValue* value, Collections.NativeRecord14* _Al)
    {
        *(int*)value = 0;
        *(int*)((int)value + 4) = 0;
        *(int*)((int)value + 8) = 0;
        return value;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysEqual(Collections.NativeRecord14* left, Collections.NativeRecord14* right)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual(Collections.NativeRecord14* _Left, Collections.NativeRecord14* _Right)
    {
        return false;
    }
    [SpecialName]
    internal static unsafe Collections.NativeRecord14* ReturnFirstAllocator(Collections.NativeRecord14* first, Collections.NativeRecord14* second)
    {
        return first;
    }
    internal static unsafe Collections.NativeRecord14* ReturnSecondAllocator(Collections.IdShiftVector* vector, Collections.NativeRecord14* allocator)
    {
        return allocator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MeasureFlagsEqual(GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* left, GasKit.GkTypes.RawBlock* right)
    {
        int rightFlags = *(int*)((int)right + 4);
        int leftFlags = *(int*)((int)left + 4);
        return ((((leftFlags ^ rightFlags) & 16382) == 0) && (((leftFlags ^ rightFlags) & 134201344) == 0));
    }
    internal static unsafe GasKit.GkTypes.RawBlock* ClearMeasureFlag(GasKit.GkTypes.RawBlock* block)
    {
        *(int*)((int)block + 4) = (*(int*)((int)block + 4)) & (-2);
        return block;
    }
    internal static unsafe void SetMeasureValue(GasKit.GkTypes.RawBlock* block, uint* Val)
    {
        *(int*)block = *(int*)Val;
    }
    internal static unsafe void SetMeasureState(GasKit.GkTypes.RawBlock* block, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state;
        if (fState == false) { state = 0; } else { state = 1; }
        *(int*)((int)block + 4) = (*(int*)((int)block + 4)) ^ (((*(int*)((int)block + 4)) ^ state) & 1);
    }
    internal static unsafe GasKit.GkTypes.RawBlock* AssignMeasureFlags(GasKit.GkTypes.RawBlock* target, GasKit.GkTypes.RawBlock* source)
    {
        if (source != target)
        {
            if (MeasureFlagsEqual((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)target, source) == false) { *(int*)((int)target + 4) = (*(int*)((int)target + 4)) ^ ((*(int*)((int)target + 4)) & (1)); return target; }
            *(int*)target = *(int*)source;
            int state, invalid;
            invalid = ((HasValidIdFlags(source) == false) ? 1 : 0);
            if (invalid == 0) { state = 0; } else { state = 1; }
            *(int*)((int)target + 4) = (*(int*)((int)target + 4)) ^ (((*(int*)((int)target + 4)) ^ state) & 1);
        }
        return target;
    }
    internal static unsafe GasKit.GkTypes.NativeShiftId* AssignIdFlags(GasKit.GkTypes.NativeShiftId* target, GasKit.GkTypes.NativeShiftId* source)
    {
        AssignMeasureFlags((GasKit.GkTypes.RawBlock*)target, (GasKit.GkTypes.RawBlock*)source);
        return target;
    }
    internal static unsafe GasKit.GkTypes.CIdShift* AssignIdShift(GasKit.GkTypes.CIdShift* target, GasKit.GkTypes.CIdShift* source)
    {
        AssignMeasureFlags((GasKit.GkTypes.RawBlock*)target, (GasKit.GkTypes.RawBlock*)source);
        return target;
    }
    internal static unsafe GasKit.GkTypes.CIdShift* ForwardIdShiftRef(GasKit.GkTypes.CIdShift* _Arg)
    {
        return _Arg;
    }
    internal static unsafe GasKit.GkTypes.CIdShift* CopyIdShiftRange(GasKit.GkTypes.CIdShift* _First, GasKit.GkTypes.CIdShift* _Last, GasKit.GkTypes.CIdShift* _Dest, Collections._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            GasKit.GkTypes.CIdShift* sourceFlags = (GasKit.GkTypes.CIdShift*)((int)_First + 4);
            do
            {
                if ((int)sourceFlags - 4 != (int)_Dest)
                {
                    int flags = *(int*)sourceFlags;
                    int destFlags = *(int*)((int)_Dest + 4);
                    if ((((flags ^ destFlags) & 16382) == 0) && (((flags ^ destFlags) & 134201344) == 0))
                    {
                        *(int*)_Dest = *(int*)((int)sourceFlags - 4);
                        int currentFlags = *(int*)sourceFlags;
                        int state = (((currentFlags & 1) != 0) && ((currentFlags & 16382) != 0)) ? 1 : 0;
                        *(int*)((int)_Dest + 4) = (*(int*)((int)_Dest + 4)) ^ (((*(int*)((int)_Dest + 4)) ^ state) & 1);
                    }
                    else
                    {
                        *(int*)((int)_Dest + 4) = (*(int*)((int)_Dest + 4)) & (-2);
                    }
                }
                _Dest = (GasKit.GkTypes.CIdShift*)((int)_Dest + 12);
                sourceFlags = (GasKit.GkTypes.CIdShift*)((int)sourceFlags + 12);
            } while ((int)sourceFlags - 4 != (int)_Last);
        }
        return _Dest;
    }
    internal static unsafe GasKit.GkTypes.CIdShift* CopyIdShiftRangeDefault(GasKit.GkTypes.CIdShift* _First, GasKit.GkTypes.CIdShift* _Last, GasKit.GkTypes.CIdShift* _Dest)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        return CopyIdShiftRange(_First, _Last, _Dest, tag);
    }
    internal static unsafe Collections.IdShiftIterator* StoreVectorBegin(Collections.IdShiftVector* vector, Collections.IdShiftIterator* iterator)
    {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }
    internal static unsafe Collections.IdShiftConstIterator* IncrementIterator(Collections.IdShiftConstIterator* iterator)
    {
        *(int*)iterator = (*(int*)iterator) + 12;
        return iterator;
    }
    internal static unsafe Collections.IdShiftIterator* IncrementHandleIterator(Collections.IdShiftIterator* iterator)
    {
        *(int*)iterator = (*(int*)iterator) + 12;
        return iterator;
    }
    internal static unsafe void NoOpIteratorAssign(Collections.IdShiftConstIterator* left, Collections.IdShiftConstIterator* right)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(Collections.IdShiftConstIterator* iterator, Collections.IdShiftConstIterator* _Right)
    {
        return (*(int*)iterator) == (*(int*)_Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(Collections.IdShiftConstIterator* iterator, Collections.IdShiftConstIterator* _Right)
    {
        return (*(int*)iterator) != (*(int*)_Right);
    }
    internal static unsafe Collections.IdShiftConstIterator* InitIteratorFromPointer(Collections.IdShiftConstIterator* iterator, GasKit.GkTypes.CIdShift* _Parg, Collections._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }
    internal static unsafe Collections.IdShiftIterator* InitHandleIterator(Collections.IdShiftIterator* iterator, GasKit.GkTypes.CIdShift* _Parg, Collections._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }
    internal static unsafe Collections.IdShiftIterator* StoreVectorEnd(Collections.IdShiftVector* vector, Collections.IdShiftIterator* iterator)
    {
        *(int*)iterator = *(int*)((int)vector + 4);
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsInVectorRange(Collections.IdShiftVector* vector, GasKit.GkTypes.CIdShift* _Ptr)
    {
        return (((uint)_Ptr < (uint)(*(int*)((int)vector + 4))) && ((uint)(*(int*)vector) <= (uint)_Ptr));
    }
    internal static unsafe GasKit.GkTypes.CIdShift* ForwardIdShiftValue(GasKit.GkTypes.CIdShift* _Val)
    {
        return _Val;
    }
    internal static unsafe GasKit.GkTypes.CIdShift* AllocateIdShifts(Collections.NativeRecord14* allocator, uint _Count)
    {
        return AllocateIdShiftBlock(_Count, (GasKit.GkTypes.CIdShift*)null);
    }
    internal static unsafe GasKit.GkTypes.CIdShift* NullIdShift(GasKit.GkTypes.CIdShift* shift)
    {
        return null;
    }
    internal static unsafe GasKit.GkTypes.CIdShift* CopyIdShiftRangeAlloc(GasKit.GkTypes.CIdShift* _First, GasKit.GkTypes.CIdShift* _Last, GasKit.GkTypes.CIdShift* _Dest, Collections.NativeRecord14* _Al)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyIdShifts(_First, _Last, _Dest, _Al, 0, tag);
    }
    internal static unsafe GasKit.GkTypes.CIdShift* CopyIdShiftRangeToVector(Collections.IdShiftVector* vector, GasKit.GkTypes.CIdShift* _First, GasKit.GkTypes.CIdShift* _Last, GasKit.GkTypes.CIdShift* _Ptr)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyIdShifts(_First, _Last, _Ptr, (Collections.NativeRecord14*)((int)vector + 12), 0, tag);
    }
    internal static unsafe uint VectorSize(Collections.IdShiftVector* vector)
    {
        return (uint)(((*(int*)((int)vector + 4)) - *(int*)vector) / 12);
    }
    internal static unsafe uint VectorCapacity(Collections.IdShiftVector* vector)
    {
        return (uint)(((*(int*)((int)vector + 8)) - *(int*)vector) / 12);
    }
    internal static unsafe uint MaxVectorSize(Collections.NativeRecord14* allocator)
    {
        return 357913941u;
    }
    internal static unsafe uint MaxVectorCount(Collections.IdShiftVector* vector)
    {
        return 357913941u;
    }
    internal static unsafe uint CalculateGrowth(Collections.IdShiftVector* vector, uint _Count)
    {
        uint grown, capacity = (uint)(((*(int*)((int)vector + 8)) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        if ((357913941u - half) < capacity) { grown = 0u; } else { grown = half + capacity; }
        uint result = grown;
        if (grown < _Count) { result = _Count; }
        return result;
    }
    internal static unsafe void NoOpReserveHint(Collections.IdShiftVector* vector, GasKit.GkTypes.CIdShift* first, GasKit.GkTypes.CIdShift* last)
    {
    }
    internal static unsafe void ConstructIdShiftAtDup(Collections.NativeRecord14* allocator, GasKit.GkTypes.CIdShift* _Ptr, GasKit.GkTypes.CIdShift* _Val)
    {
        GasKit.GkTypes.CIdShift* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                GasKit.GkTypes.CIdShift* sourceFlags = (GasKit.GkTypes.CIdShift*)((int)_Val + 4);
                *(int*)((int)_Ptr + 4) = *(int*)sourceFlags;
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Ptr); } }
    }
    internal static unsafe void CopyIdShiftAtDup(Collections.NativeRecord14* _Alval, GasKit.GkTypes.CIdShift* _Pdest, GasKit.GkTypes.CIdShift* _Src)
    {
        GasKit.GkTypes.CIdShift* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                GasKit.GkTypes.CIdShift* sourceFlags = (GasKit.GkTypes.CIdShift*)((int)_Src + 4);
                *(int*)((int)_Pdest + 4) = *(int*)sourceFlags;
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Pdest); } }
    }
    internal static unsafe void EmplaceIdShiftAtEnd(Collections.IdShiftVector* vector, GasKit.GkTypes.CIdShift* _Val)
    {
        uint last = (uint)(*(int*)((int)vector + 4));
        if (((uint)_Val < last) && ((uint)(*(int*)vector) <= (uint)_Val))
        {
            int index = ((int)_Val - *(int*)vector) / 12;
            if ((int)last == *(int*)((int)vector + 8)) { GrowIdShiftVector(vector, 1u); }
            GasKit.GkTypes.CIdShift* source = (GasKit.GkTypes.CIdShift*)(index * 12 + *(int*)vector);
            GasKit.GkTypes.CIdShift* slot = (GasKit.GkTypes.CIdShift*)*(int*)((int)vector + 4);
            GasKit.GkTypes.CIdShift* target = slot;
            bool constructed = false;
            try
            {
                if (slot != null)
                {
                    *(int*)slot = *(int*)source;
                    GasKit.GkTypes.CIdShift* sourceFlags = (GasKit.GkTypes.CIdShift*)((int)source + 4);
                    *(int*)((int)slot + 4) = *(int*)sourceFlags;
                }
                constructed = true;
            }
            finally { if (!constructed) { @delete(target, slot); } }
            *(int*)((int)vector + 4) = (*(int*)((int)vector + 4)) + 12;
            return;
        }
        if ((int)last == *(int*)((int)vector + 8)) { GrowIdShiftVector(vector, 1u); }
        GasKit.GkTypes.CIdShift* end = (GasKit.GkTypes.CIdShift*)*(int*)((int)vector + 4);
        GasKit.GkTypes.CIdShift* endTarget = end;
        bool endConstructed = false;
        try
        {
            if (end != null)
            {
                *(int*)end = *(int*)_Val;
                GasKit.GkTypes.CIdShift* valueFlags = (GasKit.GkTypes.CIdShift*)((int)_Val + 4);
                *(int*)((int)end + 4) = *(int*)valueFlags;
            }
            endConstructed = true;
        }
        finally { if (!endConstructed) { @delete(endTarget, end); } }
        *(int*)((int)vector + 4) = (*(int*)((int)vector + 4)) + 12;
    }
    internal static unsafe GasKit.GkTypes.CIdShift* ForwardIdShiftRaw(GasKit.GkTypes.CIdShift* _Arg)
    {
        return _Arg;
    }
    internal static unsafe GasKit.GkTypes.CIdShift* DereferenceIterator(Collections.IdShiftConstIterator* iterator)
    {
        return (GasKit.GkTypes.CIdShift*)*(int*)iterator;
    }
    internal static unsafe GasKit.GkTypes.CIdShift* DereferenceHandle(Collections.IdShiftIterator* iterator)
    {
        return (GasKit.GkTypes.CIdShift*)*(int*)iterator;
    }
}
