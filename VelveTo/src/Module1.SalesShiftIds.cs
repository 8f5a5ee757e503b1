using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InterlockedIncrementNative(int* addend);
    internal static unsafe Selsavio.SharedHandle* AssignSharedHandle(Selsavio.SharedHandle* target, Selsavio.SharedHandle* source)
    {
        if (source != target) { AssignLastSendRef((Selsavio.SharedPtr._SharedPtr_Impl.LastSendRef*)target, (Selsavio.SharedPtr._SharedPtr_Impl.LastSendRef*)source); }
        return target;
    }
    internal static unsafe int DecrementUseCount(int* Addend)
    {
        return InterlockedIncrementNative(Addend);
    }
    internal static unsafe void ReleaseControlBlock(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* block)
    {
        InterlockedIncrementNative((int*)block);
    }
    internal static unsafe void AssignCountedHandle(Selsavio.SharedPtr._SharedPtr_Impl.CountedHandle* target, Selsavio.SharedPtr._SharedPtr_Impl.CountedHandle* source)
    {
        Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* incoming = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)source;
        Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* current = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)target;
        if (incoming != current)
        {
            if (incoming == null)
            {
                *(int*)target = 0;
            }
            else
            {
                InterlockedIncrementNative((int*)incoming);
                *(int*)target = (int)incoming;
            }
            TryReleaseSharedShift((global::Selsavio.SharedPtr._SharedPtr_Impl.ShiftStructHolder*)(current));
        }
    }
    internal static unsafe Selsavio.SharedPtr._SharedPtr_Impl.CountedHandle* AssignSharedPointer(Selsavio.SharedPtr._SharedPtr_Impl.CountedHandle* target, Selsavio.SharedPtr._SharedPtr_Impl.CountedHandle* source)
    {
        if (source != target)
        {
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* incoming = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)source;
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* current = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)target;
            if (incoming != current)
            {
                if (incoming == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    InterlockedIncrementNative((int*)incoming);
                    *(int*)target = (int)incoming;
                }
                TryReleaseSharedShift((global::Selsavio.SharedPtr._SharedPtr_Impl.ShiftStructHolder*)(current));
            }
        }
        return target;
    }
    internal static unsafe Selsavio.SharedPtr.SharedCounted* AssignSharedCounted(Selsavio.SharedPtr.SharedCounted* target, Selsavio.SharedPtr.SharedCounted* source)
    {
        if (source != target)
        {
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* incoming = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)source;
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* current = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)target;
            if (incoming != current)
            {
                if (incoming == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    InterlockedIncrementNative((int*)incoming);
                    *(int*)target = (int)incoming;
                }
                TryReleaseSharedShift((global::Selsavio.SharedPtr._SharedPtr_Impl.ShiftStructHolder*)(current));
            }
        }
        return target;
    }
    internal static unsafe Selsavio.SharedSlot* AssignSharedSlot(Selsavio.SharedSlot* target, Selsavio.SharedSlot* source)
    {
        if (source != target)
        {
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* incoming = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)source;
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* current = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)target;
            if (incoming != current)
            {
                if (incoming == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    InterlockedIncrementNative((int*)incoming);
                    *(int*)target = (int)incoming;
                }
                TryReleaseSharedShift((global::Selsavio.SharedPtr._SharedPtr_Impl.ShiftStructHolder*)(current));
            }
        }
        return target;
    }
    internal static unsafe Selsavio.SharedRef* AssignSharedRef(Selsavio.SharedRef* target, Selsavio.SharedRef* source)
    {
        if (source != target)
        {
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* incoming = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)source;
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* current = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)*(int*)target;
            if (incoming != current)
            {
                if (incoming == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    InterlockedIncrementNative((int*)incoming);
                    *(int*)target = (int)incoming;
                }
                TryReleaseSharedShift((global::Selsavio.SharedPtr._SharedPtr_Impl.ShiftStructHolder*)(current));
            }
        }
        return target;
    }
    internal static unsafe Selsavio.CStr* PassThroughCStr(Selsavio.CStr* _Val)
    {
        return _Val;
    }
    internal static unsafe void ConstructCStrCopy(std.NativeBagMap* allocator, Selsavio.CStr* _Ptr, Selsavio.CStr* _Val)
    {
        Selsavio.CStr* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)((int)_Ptr + 20) = 7;
                *(int*)((int)_Ptr + 16) = 0;
                *(short*)_Ptr = 0;
                AssignTextRange((std.TextBuffer*)_Ptr, (std.TextBuffer*)_Val, 0u, uint.MaxValue);
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Ptr); } }
    }
    internal static unsafe Selsavio.CStr* ForwardCStr(Selsavio.CStr* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void ConstructCStrAt(std.NativeBagMap* _Alval, Selsavio.CStr* _Pdest, Selsavio.CStr* _Src)
    {
        Selsavio.CStr* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)((int)_Pdest + 20) = 7;
                *(int*)((int)_Pdest + 16) = 0;
                *(short*)_Pdest = 0;
                AssignTextRange((std.TextBuffer*)_Pdest, (std.TextBuffer*)_Src, 0u, uint.MaxValue);
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Pdest); } }
    }
    internal static unsafe void InsertCStrAtEnd(std.BankCardPayload* vector, Selsavio.CStr* _Val)
    {
        uint last = (uint)(*(int*)((int)vector + 4));
        if (((uint)_Val < last) && ((uint)(*(int*)vector) <= (uint)_Val))
        {
            int index = ((int)_Val - *(int*)vector) / 28;
            if ((int)last == *(int*)((int)vector + 8)) { GrowCStrVector(vector, 1u); }
            Selsavio.CStr* source = (Selsavio.CStr*)(index * 28 + *(int*)vector);
            Selsavio.CStr* slot = (Selsavio.CStr*)*(int*)((int)vector + 4);
            Selsavio.CStr* target = slot;
            bool constructed = false;
            try
            {
                if (slot != null)
                {
                    *(int*)((int)slot + 20) = 7;
                    *(int*)((int)slot + 16) = 0;
                    *(short*)slot = 0;
                    AssignTextRange((std.TextBuffer*)slot, (std.TextBuffer*)source, 0u, uint.MaxValue);
                }
                constructed = true;
            }
            finally { if (!constructed) { @delete(target, slot); } }
            *(int*)((int)vector + 4) = *(int*)((int)vector + 4) + 28;
            return;
        }
        if ((int)last == *(int*)((int)vector + 8)) { GrowCStrVector(vector, 1u); }
        void* end = (void*)*(int*)((int)vector + 4);
        Selsavio.CStr* endTarget = (Selsavio.CStr*)end;
        bool endConstructed = false;
        try
        {
            if (end != null)
            {
                *(int*)((int)end + 20) = 7;
                *(int*)((int)end + 16) = 0;
                *(short*)end = 0;
                AssignTextRange((std.TextBuffer*)end, (std.TextBuffer*)_Val, 0u, uint.MaxValue);
            }
            endConstructed = true;
        }
        finally { if (!endConstructed) { @delete(endTarget, end); } }
        *(int*)((int)vector + 4) = *(int*)((int)vector + 4) + 28;
    }
    internal static unsafe std.NativeRecord14* ForwardAllocator(std.NativeRecord14* allocator)
    {
        return allocator;
    }
    internal static unsafe std.IdShiftVector* ResetVectorBounds(std.IdShiftVector* vector)
    {
        *(int*)vector = 0;
        *(int*)((int)vector + 4) = 0;
        *(int*)((int)vector + 8) = 0;
        return vector;
    }
    internal static unsafe Selsavio.GkTypes.RawBlock* InitMeasureFlags(Selsavio.GkTypes.RawBlock* block, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)block = 0;
        *(int*)((int)block + 4) = 0;
        *(int*)((int)block + 4) = (*(int*)((int)block + 4)) ^ ((((int)PrimaryMeasureKind << 1) ^ (*(int*)((int)block + 4))) & 16382);
        *(int*)((int)block + 4) = (*(int*)((int)block + 4)) ^ ((((int)SecondaryMeasureKind << 14) ^ (*(int*)((int)block + 4))) & 134201344);
        return block;
    }
    internal static unsafe Selsavio.GkTypes.NativeShiftId* InitMeasureKinds(Selsavio.GkTypes.NativeShiftId* id, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)id = 0;
        *(int*)((int)id + 4) = 0;
        *(int*)((int)id + 4) = (*(int*)((int)id + 4)) ^ ((((int)PrimaryMeasureKind << 1) ^ (*(int*)((int)id + 4))) & 16382);
        *(int*)((int)id + 4) = (*(int*)((int)id + 4)) ^ ((((int)SecondaryMeasureKind << 14) ^ (*(int*)((int)id + 4))) & 134201344);
        *(int*)id = 0;
        *(int*)((int)id + 4) = (*(int*)((int)id + 4)) & (-2);
        return id;
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind DefaultMeasureKind()
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1317;
    }
    internal static unsafe Selsavio.GkTypes.NativeShiftId* ClearFlagBit(Selsavio.GkTypes.NativeShiftId* id)
    {
        *(int*)id = 0;
        *(int*)((int)id + 4) = (*(int*)((int)id + 4)) ^ ((*(int*)((int)id + 4)) & (1));
        return id;
    }
    internal static unsafe Selsavio.GkTypes.NativeShiftId* SetIdValue(Selsavio.GkTypes.NativeShiftId* id, uint Val)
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
    internal static unsafe void AssignIdValue(Selsavio.GkTypes.CIdShift* shift, uint Val)
    {
        SetIdValue((Selsavio.GkTypes.NativeShiftId*)shift, Val);
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* InitIdShift(Selsavio.GkTypes.CIdShift* shift, uint Val)
    {
        *(int*)shift = 0;
        *(int*)((int)shift + 4) = 0;
        *(int*)((int)shift + 4) = (*(int*)((int)shift + 4)) & -13749 | 2634;
        *(int*)((int)shift + 4) = (*(int*)((int)shift + 4)) & -134201345;
        *(int*)shift = 0;
        *(int*)((int)shift + 4) = (*(int*)((int)shift + 4)) & (-2);
        SetIdValue((Selsavio.GkTypes.NativeShiftId*)shift, Val);
        return shift;
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* ForwardIdShift(Selsavio.GkTypes.CIdShift* _Val)
    {
        return _Val;
    }
    internal static unsafe void ConstructIdShiftAt(std.NativeRecord14* allocator, Selsavio.GkTypes.CIdShift* _Ptr, Selsavio.GkTypes.CIdShift* _Val)
    {
        Selsavio.GkTypes.CIdShift* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                Selsavio.GkTypes.CIdShift* sourceFlags = (Selsavio.GkTypes.CIdShift*)((int)_Val + 4);
                *(int*)((int)_Ptr + 4) = *(int*)sourceFlags;
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Ptr); } }
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* ForwardIdShiftArg(Selsavio.GkTypes.CIdShift* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void CopyIdShiftAt(std.NativeRecord14* _Alval, Selsavio.GkTypes.CIdShift* _Pdest, Selsavio.GkTypes.CIdShift* _Src)
    {
        Selsavio.GkTypes.CIdShift* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                Selsavio.GkTypes.CIdShift* sourceFlags = (Selsavio.GkTypes.CIdShift*)((int)_Src + 4);
                *(int*)((int)_Pdest + 4) = *(int*)sourceFlags;
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Pdest); } }
    }
    internal static unsafe void ConstructIdShiftFromPtr(Selsavio.GkTypes.CIdShift* _Ptr, Selsavio.GkTypes.CIdShift* _Val)
    {
        Selsavio.GkTypes.CIdShift* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                Selsavio.GkTypes.CIdShift* sourceFlags = (Selsavio.GkTypes.CIdShift*)((int)_Val + 4);
                *(int*)((int)_Ptr + 4) = *(int*)sourceFlags;
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Ptr); } }
    }
    internal static unsafe void ConstructIdShiftAtAlloc(std.NativeRecord14* allocator, Selsavio.GkTypes.CIdShift* _Ptr, Selsavio.GkTypes.CIdShift* _Val)
    {
        Selsavio.GkTypes.CIdShift* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                Selsavio.GkTypes.CIdShift* sourceFlags = (Selsavio.GkTypes.CIdShift*)((int)_Val + 4);
                *(int*)((int)_Ptr + 4) = *(int*)sourceFlags;
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Ptr); } }
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* ForwardIdShiftAlloc(Selsavio.GkTypes.CIdShift* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void CopyIdShiftAlloc(std.NativeRecord14* _Alval, Selsavio.GkTypes.CIdShift* _Pdest, Selsavio.GkTypes.CIdShift* _Src)
    {
        Selsavio.GkTypes.CIdShift* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                Selsavio.GkTypes.CIdShift* sourceFlags = (Selsavio.GkTypes.CIdShift*)((int)_Src + 4);
                *(int*)((int)_Pdest + 4) = *(int*)sourceFlags;
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Pdest); } }
    }
    internal static unsafe void EmplaceIdShift(std.IdShiftVector* vector, Selsavio.GkTypes.CIdShift* _Val)
    {
        uint last = (uint)(*(int*)((int)vector + 4));
        if (((uint)_Val < last) && ((uint)(*(int*)vector) <= (uint)_Val))
        {
            int index = ((int)_Val - *(int*)vector) / 12;
            if ((int)last == *(int*)((int)vector + 8)) { GrowIdShiftVector(vector, 1u); }
            Selsavio.GkTypes.CIdShift* source = (Selsavio.GkTypes.CIdShift*)(index * 12 + *(int*)vector);
            Selsavio.GkTypes.CIdShift* slot = (Selsavio.GkTypes.CIdShift*)*(int*)((int)vector + 4);
            Selsavio.GkTypes.CIdShift* target = slot;
            bool constructed = false;
            try
            {
                if (slot != null)
                {
                    *(int*)slot = *(int*)source;
                    Selsavio.GkTypes.CIdShift* sourceFlags = (Selsavio.GkTypes.CIdShift*)((int)source + 4);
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
        Selsavio.GkTypes.CIdShift* endTarget = (Selsavio.GkTypes.CIdShift*)end;
        bool endConstructed = false;
        try
        {
            if (end != null)
            {
                *(int*)end = *(int*)_Val;
                Selsavio.GkTypes.CIdShift* valueFlags = (Selsavio.GkTypes.CIdShift*)((int)_Val + 4);
                *(int*)((int)end + 4) = *(int*)valueFlags;
            }
            endConstructed = true;
        }
        finally { if (!endConstructed) { @delete(endTarget, end); } }
        *(int*)((int)vector + 4) = (*(int*)((int)vector + 4)) + 12;
    }
    internal static unsafe std.IdShiftVectorValue* InitEmptyVector(std.IdShiftVectorValue* value, std.NativeRecord14* _Al)
    {
        *(int*)value = 0;
        *(int*)((int)value + 4) = 0;
        *(int*)((int)value + 8) = 0;
        return value;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysEqual(std.NativeRecord14* left, std.NativeRecord14* right)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqual(std.NativeRecord14* _Left, std.NativeRecord14* _Right)
    {
        return false;
    }
    [SpecialName]
    internal static unsafe std.NativeRecord14* ReturnFirstAllocator(std.NativeRecord14* first, std.NativeRecord14* second)
    {
        return first;
    }
    internal static unsafe std.NativeRecord14* ReturnSecondAllocator(std.IdShiftVector* vector, std.NativeRecord14* allocator)
    {
        return allocator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MeasureFlagsEqual(Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* left, Selsavio.GkTypes.RawBlock* right)
    {
        int rightFlags = *(int*)((int)right + 4);
        int leftFlags = *(int*)((int)left + 4);
        return ((((leftFlags ^ rightFlags) & 16382) == 0) && (((leftFlags ^ rightFlags) & 134201344) == 0));
    }
    internal static unsafe Selsavio.GkTypes.RawBlock* ClearMeasureFlag(Selsavio.GkTypes.RawBlock* block)
    {
        *(int*)((int)block + 4) = (*(int*)((int)block + 4)) & (-2);
        return block;
    }
    internal static unsafe void SetMeasureValue(Selsavio.GkTypes.RawBlock* block, uint* Val)
    {
        *(int*)block = *(int*)Val;
    }
    internal static unsafe void SetMeasureState(Selsavio.GkTypes.RawBlock* block, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state;
        if (fState == false) { state = 0; } else { state = 1; }
        *(int*)((int)block + 4) = (*(int*)((int)block + 4)) ^ (((*(int*)((int)block + 4)) ^ state) & 1);
    }
    internal static unsafe Selsavio.GkTypes.RawBlock* AssignMeasureFlags(Selsavio.GkTypes.RawBlock* target, Selsavio.GkTypes.RawBlock* source)
    {
        if (source != target)
        {
            if (MeasureFlagsEqual((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)target, source) == false) { *(int*)((int)target + 4) = (*(int*)((int)target + 4)) ^ ((*(int*)((int)target + 4)) & (1)); return target; }
            *(int*)target = *(int*)source;
            int state, invalid;
            invalid = ((HasValidIdFlags(source) == false) ? 1 : 0);
            if (invalid == 0) { state = 0; } else { state = 1; }
            *(int*)((int)target + 4) = (*(int*)((int)target + 4)) ^ (((*(int*)((int)target + 4)) ^ state) & 1);
        }
        return target;
    }
    internal static unsafe Selsavio.GkTypes.NativeShiftId* AssignIdFlags(Selsavio.GkTypes.NativeShiftId* target, Selsavio.GkTypes.NativeShiftId* source)
    {
        AssignMeasureFlags((Selsavio.GkTypes.RawBlock*)target, (Selsavio.GkTypes.RawBlock*)source);
        return target;
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* AssignIdShift(Selsavio.GkTypes.CIdShift* target, Selsavio.GkTypes.CIdShift* source)
    {
        AssignMeasureFlags((Selsavio.GkTypes.RawBlock*)target, (Selsavio.GkTypes.RawBlock*)source);
        return target;
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* ForwardIdShiftRef(Selsavio.GkTypes.CIdShift* _Arg)
    {
        return _Arg;
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* CopyIdShiftRange(Selsavio.GkTypes.CIdShift* _First, Selsavio.GkTypes.CIdShift* _Last, Selsavio.GkTypes.CIdShift* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            Selsavio.GkTypes.CIdShift* sourceFlags = (Selsavio.GkTypes.CIdShift*)((int)_First + 4);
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
                _Dest = (Selsavio.GkTypes.CIdShift*)((int)_Dest + 12);
                sourceFlags = (Selsavio.GkTypes.CIdShift*)((int)sourceFlags + 12);
            } while ((int)sourceFlags - 4 != (int)_Last);
        }
        return _Dest;
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* CopyIdShiftRangeDefault(Selsavio.GkTypes.CIdShift* _First, Selsavio.GkTypes.CIdShift* _Last, Selsavio.GkTypes.CIdShift* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return CopyIdShiftRange(_First, _Last, _Dest, tag);
    }
    internal static unsafe std.IdShiftIterator* StoreVectorBegin(std.IdShiftVector* vector, std.IdShiftIterator* iterator)
    {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }
    internal static unsafe std.IdShiftConstIterator* IncrementIterator(std.IdShiftConstIterator* iterator)
    {
        *(int*)iterator = (*(int*)iterator) + 12;
        return iterator;
    }
    internal static unsafe std.IdShiftIterator* IncrementHandleIterator(std.IdShiftIterator* iterator)
    {
        *(int*)iterator = (*(int*)iterator) + 12;
        return iterator;
    }
    internal static unsafe void NoOpIteratorAssign(std.IdShiftConstIterator* left, std.IdShiftConstIterator* right)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.IdShiftConstIterator* iterator, std.IdShiftConstIterator* _Right)
    {
        return (*(int*)iterator) == (*(int*)_Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.IdShiftConstIterator* iterator, std.IdShiftConstIterator* _Right)
    {
        return (*(int*)iterator) != (*(int*)_Right);
    }
    internal static unsafe std.IdShiftConstIterator* InitIteratorFromPointer(std.IdShiftConstIterator* iterator, Selsavio.GkTypes.CIdShift* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }
    internal static unsafe std.IdShiftIterator* InitHandleIterator(std.IdShiftIterator* iterator, Selsavio.GkTypes.CIdShift* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }
    internal static unsafe std.IdShiftIterator* StoreVectorEnd(std.IdShiftVector* vector, std.IdShiftIterator* iterator)
    {
        *(int*)iterator = *(int*)((int)vector + 4);
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsInVectorRange(std.IdShiftVector* vector, Selsavio.GkTypes.CIdShift* _Ptr)
    {
        return (((uint)_Ptr < (uint)(*(int*)((int)vector + 4))) && ((uint)(*(int*)vector) <= (uint)_Ptr));
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* ForwardIdShiftValue(Selsavio.GkTypes.CIdShift* _Val)
    {
        return _Val;
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* AllocateIdShifts(std.NativeRecord14* allocator, uint _Count)
    {
        return AllocateIdShiftBlock(_Count, (Selsavio.GkTypes.CIdShift*)null);
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* NullIdShift(Selsavio.GkTypes.CIdShift* shift)
    {
        return null;
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* CopyIdShiftRangeAlloc(Selsavio.GkTypes.CIdShift* _First, Selsavio.GkTypes.CIdShift* _Last, Selsavio.GkTypes.CIdShift* _Dest, std.NativeRecord14* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyIdShifts(_First, _Last, _Dest, _Al, 0, tag);
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* CopyIdShiftRangeToVector(std.IdShiftVector* vector, Selsavio.GkTypes.CIdShift* _First, Selsavio.GkTypes.CIdShift* _Last, Selsavio.GkTypes.CIdShift* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyIdShifts(_First, _Last, _Ptr, (std.NativeRecord14*)((int)vector + 12), 0, tag);
    }
    internal static unsafe uint VectorSize(std.IdShiftVector* vector)
    {
        return (uint)(((*(int*)((int)vector + 4)) - *(int*)vector) / 12);
    }
    internal static unsafe uint VectorCapacity(std.IdShiftVector* vector)
    {
        return (uint)(((*(int*)((int)vector + 8)) - *(int*)vector) / 12);
    }
    internal static unsafe uint MaxVectorSize(std.NativeRecord14* allocator)
    {
        return 357913941u;
    }
    internal static unsafe uint MaxVectorCount(std.IdShiftVector* vector)
    {
        return 357913941u;
    }
    internal static unsafe uint CalculateGrowth(std.IdShiftVector* vector, uint _Count)
    {
        uint grown, capacity = (uint)(((*(int*)((int)vector + 8)) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        if ((357913941u - half) < capacity) { grown = 0u; } else { grown = half + capacity; }
        uint result = grown;
        if (grown < _Count) { result = _Count; }
        return result;
    }
    internal static unsafe void NoOpReserveHint(std.IdShiftVector* vector, Selsavio.GkTypes.CIdShift* first, Selsavio.GkTypes.CIdShift* last)
    {
    }
    internal static unsafe void ConstructIdShiftAtDup(std.NativeRecord14* allocator, Selsavio.GkTypes.CIdShift* _Ptr, Selsavio.GkTypes.CIdShift* _Val)
    {
        Selsavio.GkTypes.CIdShift* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                Selsavio.GkTypes.CIdShift* sourceFlags = (Selsavio.GkTypes.CIdShift*)((int)_Val + 4);
                *(int*)((int)_Ptr + 4) = *(int*)sourceFlags;
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Ptr); } }
    }
    internal static unsafe void CopyIdShiftAtDup(std.NativeRecord14* _Alval, Selsavio.GkTypes.CIdShift* _Pdest, Selsavio.GkTypes.CIdShift* _Src)
    {
        Selsavio.GkTypes.CIdShift* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                Selsavio.GkTypes.CIdShift* sourceFlags = (Selsavio.GkTypes.CIdShift*)((int)_Src + 4);
                *(int*)((int)_Pdest + 4) = *(int*)sourceFlags;
            }
            constructed = true;
        }
        finally { if (!constructed) { @delete(target, _Pdest); } }
    }
    internal static unsafe void EmplaceIdShiftAtEnd(std.IdShiftVector* vector, Selsavio.GkTypes.CIdShift* _Val)
    {
        uint last = (uint)(*(int*)((int)vector + 4));
        if (((uint)_Val < last) && ((uint)(*(int*)vector) <= (uint)_Val))
        {
            int index = ((int)_Val - *(int*)vector) / 12;
            if ((int)last == *(int*)((int)vector + 8)) { GrowIdShiftVector(vector, 1u); }
            Selsavio.GkTypes.CIdShift* source = (Selsavio.GkTypes.CIdShift*)(index * 12 + *(int*)vector);
            Selsavio.GkTypes.CIdShift* slot = (Selsavio.GkTypes.CIdShift*)*(int*)((int)vector + 4);
            Selsavio.GkTypes.CIdShift* target = slot;
            bool constructed = false;
            try
            {
                if (slot != null)
                {
                    *(int*)slot = *(int*)source;
                    Selsavio.GkTypes.CIdShift* sourceFlags = (Selsavio.GkTypes.CIdShift*)((int)source + 4);
                    *(int*)((int)slot + 4) = *(int*)sourceFlags;
                }
                constructed = true;
            }
            finally { if (!constructed) { @delete(target, slot); } }
            *(int*)((int)vector + 4) = (*(int*)((int)vector + 4)) + 12;
            return;
        }
        if ((int)last == *(int*)((int)vector + 8)) { GrowIdShiftVector(vector, 1u); }
        Selsavio.GkTypes.CIdShift* end = (Selsavio.GkTypes.CIdShift*)*(int*)((int)vector + 4);
        Selsavio.GkTypes.CIdShift* endTarget = end;
        bool endConstructed = false;
        try
        {
            if (end != null)
            {
                *(int*)end = *(int*)_Val;
                Selsavio.GkTypes.CIdShift* valueFlags = (Selsavio.GkTypes.CIdShift*)((int)_Val + 4);
                *(int*)((int)end + 4) = *(int*)valueFlags;
            }
            endConstructed = true;
        }
        finally { if (!endConstructed) { @delete(endTarget, end); } }
        *(int*)((int)vector + 4) = (*(int*)((int)vector + 4)) + 12;
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* ForwardIdShiftRaw(Selsavio.GkTypes.CIdShift* _Arg)
    {
        return _Arg;
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* DereferenceIterator(std.IdShiftConstIterator* iterator)
    {
        return (Selsavio.GkTypes.CIdShift*)*(int*)iterator;
    }
    internal static unsafe Selsavio.GkTypes.CIdShift* DereferenceHandle(std.IdShiftIterator* iterator)
    {
        return (Selsavio.GkTypes.CIdShift*)*(int*)iterator;
    }
}
