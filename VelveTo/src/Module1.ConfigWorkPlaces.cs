internal partial class Module1
{


    /// <summary>
    /// Does nothing with the range, the allocator or the tag. Trade display elements get no
    /// per-element teardown here; their storage is released only by DeallocateBlock or the Reset
    /// methods.
    /// </summary>
    internal static unsafe void DestroyRangeTagged(Selsavio.GkTypes.CIdTradeDisplay* _First, Selsavio.GkTypes.CIdTradeDisplay* _Last, std.NativeSwapHelper06* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Ignores both pointers and always returns the default tag. The tag selects the tagged
    /// overload and carries no data.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag MakeIteratorTag(Selsavio.GkTypes.CIdTradeDisplay* first, Selsavio.GkTypes.CIdTradeDisplay* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Empty. Callers that destroy a range of trade displays before freeing storage get no effect
    /// from this step.
    /// </summary>
    internal static unsafe void DestroyRange(Selsavio.GkTypes.CIdTradeDisplay* _First, Selsavio.GkTypes.CIdTradeDisplay* _Last, std.NativeSwapHelper06* _Al)
    {
    }

    /// <summary>
    /// Leaves the vector and the range untouched. Initialising a trade display vector from a range
    /// has to be done elsewhere.
    /// </summary>
    internal static unsafe void InitRangeContainer(std.TradeDisplayVector* vector, Selsavio.GkTypes.CIdTradeDisplay* _First, Selsavio.GkTypes.CIdTradeDisplay* _Last)
    {
    }

    /// <summary>
    /// Frees the whole block at _Ptr through delete. The allocator and the element count are not
    /// used, so count may be any value.
    /// </summary>
    internal static unsafe void DeallocateBlock(std.NativeSwapHelper06* allocator, Selsavio.GkTypes.CIdTradeDisplay* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// A vector here is three 32-bit words: the buffer start at offset 0, then words at offsets 4
    /// and 8. Offset 4 is the end of the used elements, as GetElementCount and CopyIteratorOut
    /// show. Afterwards all three are zero, so a second call sees a zero start and only rewrites
    /// zeros.
    /// </summary>
    internal static unsafe void ResetVector(std.TradeDisplayVector* vector)
    {
        // A zero start means no buffer is owned. In that case OrphanConfigIterators and delete are skipped and only
        // the header is cleared.
        if (*(int*)vector != 0)
        {
            // OrphanConfigIterators gets the vector while its buffer is still allocated. The buffer is freed only
            // after that call returns.
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }

        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
    }

    /// <summary>
    /// Same steps as ResetVector: OrphanConfigIterators, then delete the buffer if one exists, then zero all three
    /// header words.
    /// </summary>
    internal static unsafe void ResetBuffer(std.TradeDisplayVector* vector)
    {
        if (*(int*)vector != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }

        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
    }

    /// <summary>
    /// Copies nothing from other and returns self unchanged. The allocator carries no state in
    /// these helpers.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.NativeSwapHelper06* AssignAllocator(std.NativeSwapHelper06* self, std.NativeSwapHelper06* other)
    {
        return self;
    }

    /// <summary>
    /// Zeroes the three header words so the holder starts as an empty vector. _Al is not stored.
    /// </summary>
    internal static unsafe std.TradeDisplayVectorValue* InitAllocatorHolder(std.TradeDisplayVectorValue* self, std.NativeSwapHelper06* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Returns the pointer it was given. The allocator is stateless here, so no separate instance
    /// exists.
    /// </summary>
    internal static unsafe std.NativeSwapHelper06* GetAllocator(std.NativeSwapHelper06* self)
    {
        return self;
    }

    /// <summary>
    /// Empty. The holder owns nothing to release at this level.
    /// </summary>
    internal static unsafe void DestroyAllocatorHolder(std.TradeDisplayVectorValue* self)
    {
    }

    /// <summary>
    /// Zeroes the header without freeing anything. Call it only on a header that owns no buffer,
    /// because a live buffer address would simply be overwritten and lost.
    /// </summary>
    internal static unsafe std.TradeDisplayVector* ClearVectorHeader(std.TradeDisplayVector* vector)
    {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// Stores the entry address as a 32-bit int in the handle's first word, which assumes 32-bit
    /// pointers. HasValue-style checks later test that word against zero.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ErwRecord* SetValidatedHandle(Selsavio.Cfg.Configurator.Validated.ErwRecord* handle, Selsavio.Cfg.Configurator.Validated.ValidatedEpo* Obj)
    {
        *(int*)handle = (int)Obj;
        return handle;
    }

    /// <summary>
    /// A zero request does nothing. Any positive count is forwarded unchanged to
    /// ReserveVectorStorage.
    /// </summary>
    internal static unsafe void ReserveCapacity4(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0u)
        {
            ReserveVectorStorage(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Reserves the larger of the two counts. For example, Rsrv 2 with RsrvEx 5 becomes 5 and 5 is
    /// reserved. If both are 0, nothing is reserved.
    /// </summary>
    internal static unsafe void ReserveCapacityMin(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }

        if (Rsrv > 0u)
        {
            ReserveVectorStorage(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Reads the flags word at offset 4. The result is true only when bit 0 is set and at least one
    /// of bits 1 through 13 (mask 16382) is also set.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEmptyFlag(Selsavio.GkTypes.CzpRecord* record)
    {
        int flags = *(int*)((nint)record + 4);
        // Trace: flags 3 has bit 0 set and 3 & 16382 = 2, so the inner value is 0 and the result
        // is true. Flags 1 gives 1 & 16382 = 0, so the inner value is 1 and the result is false.
        // Flags 2 fails at bit 0 and is also false.
        return ((byte)(flags & 1) == 0 ? 1 : ((byte)((flags & 16382) == 0 ? 1 : 0))) == 0;
    }

    /// <summary>
    /// Returns the first word of the record as an unsigned value without looking at any flags.
    /// </summary>
    internal static unsafe uint ReadRawValue(Selsavio.GkTypes.CzoRecord* record)
    {
        return (uint)*(int*)record;
    }

    /// <summary>
    /// Returns the first word only when IsEmptyFlag is true, otherwise 0. A stored value of 0
    /// therefore looks the same as the not-set case.
    /// </summary>
    internal static unsafe uint ReadValueIfSet(Selsavio.GkTypes.CzpRecord* record)
    {
        return (uint)(!IsEmptyFlag(record) ? 0 : *(int*)record);
    }

    /// <summary>
    /// Copies the two 32-bit words at offsets 0 and 4 from source to target and returns target for
    /// chaining. If both point to the same record, nothing changes.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CzoRecord* CopyFirstPair(Selsavio.GkTypes.CzoRecord* target, Selsavio.GkTypes.CzoRecord* source)
    {
        *(int*)target = *(int*)source;
        Selsavio.GkTypes.CzoRecord* second = (Selsavio.GkTypes.CzoRecord*)((nint)source + 4);
        *(int*)((nint)target + 4) = *(int*)second;
        return target;
    }

    /// <summary>
    /// Same two-word copy as CopyFirstPair, applied to the record type whose flags word IsEmptyFlag
    /// reads at offset 4.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CzpRecord* CopySecondPair(Selsavio.GkTypes.CzpRecord* target, Selsavio.GkTypes.CzpRecord* source)
    {
        *(int*)target = *(int*)source;
        Selsavio.GkTypes.CzpRecord* second = (Selsavio.GkTypes.CzpRecord*)((nint)source + 4);
        *(int*)((nint)target + 4) = *(int*)second;
        return target;
    }

    /// <summary>
    /// Copies the value word and the word at offset 4 of a unit controller id. It returns target so
    /// assignments can be chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdUnitController* CopyControllerPair(Selsavio.GkTypes.CIdUnitController* target, Selsavio.GkTypes.CIdUnitController* source)
    {
        *(int*)target = *(int*)source;
        Selsavio.GkTypes.CIdUnitController* second = (Selsavio.GkTypes.CIdUnitController*)((nint)source + 4);
        *(int*)((nint)target + 4) = *(int*)second;
        return target;
    }

    /// <summary>
    /// Same rule as ReserveCapacity4: zero is skipped and any other count goes straight to
    /// ReserveVectorStorage.
    /// </summary>
    internal static unsafe void ReserveCapacityAlt(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0u)
        {
            ReserveVectorStorage(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Raises Rsrv to RsrvEx when it is smaller, then reserves if the result is positive. For
    /// example, Rsrv 7 with RsrvEx 3 keeps 7.
    /// </summary>
    internal static unsafe void ReserveCapacityAltMin(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }

        if (Rsrv > 0u)
        {
            ReserveVectorStorage(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// True when the word at offset 8 of the list is zero. No other field is read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsUnsetA(Selsavio.Cfg.Configurator.Validated.ValidatedListA* list)
    {
        return *(int*)((nint)list + 8) == 0;
    }

    /// <summary>
    /// Same test as IsUnsetA: the word at offset 8 compared with zero.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsUnsetB(Selsavio.Cfg.Configurator.Validated.ValidatedListB* list)
    {
        return *(int*)((nint)list + 8) == 0;
    }

    /// <summary>
    /// Elements are 12 bytes apart, starting at the buffer address in the vector's first word.
    /// Position 2 with the buffer at 1000 gives 1024. There is no range check, so _Pos must be
    /// below GetElementCount.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdAccessRole* GetElementAt(std.AccessRoleVector* vector, uint _Pos)
    {
        return (Selsavio.GkTypes.CIdAccessRole*)((int)(_Pos * 12u) + *(int*)vector);
    }

    /// <summary>
    /// FlaggedTypeA keeps its flags word at offset 12. This returns bit 0 of that word.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitZeroA(Selsavio.GkTypes.FlaggedTypeA* record)
    {
        return ((byte)(*(int*)((nint)record + 12) & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Returns bit 1 of FlaggedTypeA's flags word at offset 12. Flags 2 gives true and flags 1
    /// gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitOneA(Selsavio.GkTypes.FlaggedTypeA* record)
    {
        return ((byte)(*(int*)((nint)record + 12) >> 1 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// FlaggedTypeB keeps its flags word at offset 4. This returns bit 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitZeroB(Selsavio.GkTypes.FlaggedTypeB* record)
    {
        return ((byte)(*(int*)((nint)record + 4) & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Returns bit 1 of FlaggedTypeB's flags word at offset 4.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitOneB(Selsavio.GkTypes.FlaggedTypeB* record)
    {
        return ((byte)(*(int*)((nint)record + 4) >> 1 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// FlaggedTypeC keeps its flags word at offset 28. This returns bit 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitZeroC(Selsavio.GkTypes.FlaggedTypeC* record)
    {
        return ((byte)(*(int*)((nint)record + 28) & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Returns bit 1 of FlaggedTypeC's flags word at offset 28.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitOneC(Selsavio.GkTypes.FlaggedTypeC* record)
    {
        return ((byte)(*(int*)((nint)record + 28) >> 1 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// FlaggedTypeD keeps its flags word at offset 4, like FlaggedTypeB. This returns bit 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitZeroD(Selsavio.GkTypes.FlaggedTypeD* record)
    {
        return ((byte)(*(int*)((nint)record + 4) & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Returns bit 1 of FlaggedTypeD's flags word at offset 4.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitOneD(Selsavio.GkTypes.FlaggedTypeD* record)
    {
        return ((byte)(*(int*)((nint)record + 4) >> 1 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// True when the handle's first word, the stored entry address, is nonzero. The handle is
    /// filled by SetValidatedHandleB.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasValueB(Selsavio.Cfg.Configurator.Validated.ValidatedHandleB* handle)
    {
        return ((*(int*)handle == 0) ? 0 : 1) != 0;
    }

    /// <summary>
    /// Nonzero test on the first word, which SetValidatedHandleC fills.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasValueC(Selsavio.Cfg.Configurator.Validated.ValidatedHandleC* handle)
    {
        return ((*(int*)handle == 0) ? 0 : 1) != 0;
    }

    /// <summary>
    /// Nonzero test on the first word, which SetValidatedHandleD fills.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasValueD(Selsavio.Cfg.Configurator.Validated.ValidatedHandleD* handle)
    {
        return ((*(int*)handle == 0) ? 0 : 1) != 0;
    }

    /// <summary>
    /// Nonzero test on the handle's first word.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasValueE(Selsavio.Cfg.Configurator.Validated.ValidatedHandleE* handle)
    {
        return ((*(int*)handle == 0) ? 0 : 1) != 0;
    }

    /// <summary>
    /// The CFlags variants take a pointer straight to the flags word, so they read offset 0. This
    /// one gives the same bit 1 that IsFlagBitOneA reads at offset 12 of the whole record.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitOneAFlags(Selsavio.GkTypes.FlaggedTypeA.CFlags* flags)
    {
        return ((byte)(*(int*)flags >> 1 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Bit 0 of the flags word at offset 0. This matches IsFlagBitZeroB read through the record
    /// pointer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitZeroBFlags(Selsavio.GkTypes.FlaggedTypeB.CFlags* flags)
    {
        return ((byte)(*(int*)flags & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Bit 1 of the flags word, matching IsFlagBitOneB.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitOneBFlags(Selsavio.GkTypes.FlaggedTypeB.CFlags* flags)
    {
        return ((byte)(*(int*)flags >> 1 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Bit 0 of the flags word, matching IsFlagBitZeroC at record offset 28.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitZeroCFlags(Selsavio.GkTypes.FlaggedTypeC.CFlags* flags)
    {
        return ((byte)(*(int*)flags & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Bit 1 of the flags word, matching IsFlagBitOneC.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitOneCFlags(Selsavio.GkTypes.FlaggedTypeC.CFlags* flags)
    {
        return ((byte)(*(int*)flags >> 1 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Bit 0 of the flags word, matching IsFlagBitZeroD.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitZeroDFlags(Selsavio.GkTypes.FlaggedTypeD.CFlags* flags)
    {
        return ((byte)(*(int*)flags & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Bit 1 of the flags word, matching IsFlagBitOneD.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitOneDFlags(Selsavio.GkTypes.FlaggedTypeD.CFlags* flags)
    {
        return ((byte)(*(int*)flags >> 1 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Fixed value 2 with no input. The GetCode methods that follow each return a constant 1 or 2.
    /// </summary>
    internal static uint GetCodeTwo()
    {
        return 2u;
    }

    internal static uint GetCodeOne()
    {
        return 1u;
    }

    internal static uint GetCodeTwoB3()
    {
        return 2u;
    }

    internal static uint GetCodeOneB3()
    {
        return 1u;
    }

    internal static uint GetCodeTwoC3()
    {
        return 2u;
    }

    internal static uint GetCodeOneC2()
    {
        return 1u;
    }

    internal static uint GetCodeTwoD3()
    {
        return 2u;
    }

    /// <summary>
    /// Hands the assignment to AssignNativeString with start 0 and uint.MaxValue as the count, the
    /// widest range those arguments can express. It returns target for chaining.
    /// </summary>
    internal static unsafe Selsavio.CStrEncodable* CopyEncodable(Selsavio.CStrEncodable* target, Selsavio.CStrEncodable* source)
    {
        AssignNativeString((std.NativeStringHandle*)target, (std.NativeStringHandle*)source, 0u, uint.MaxValue);
        return target;
    }

    /// <summary>
    /// Same AssignNativeString call as CopyEncodable, with start 0 and count uint.MaxValue, applied
    /// to a user password value.
    /// </summary>
    internal static unsafe Selsavio.Cfg.CAccessUserPassword* CopyUserPassword(Selsavio.Cfg.CAccessUserPassword* target, Selsavio.Cfg.CAccessUserPassword* source)
    {
        AssignNativeString((std.NativeStringHandle*)target, (std.NativeStringHandle*)source, 0u, uint.MaxValue);
        return target;
    }

    /// <summary>
    /// Constant 8 with no input. The later GetSizeEight variants return the same value.
    /// </summary>
    internal static uint GetSizeEight()
    {
        return 8u;
    }

    /// <summary>
    /// Bit 3 of the flags word at offset 0. Flags 8 gives true and flags 7 gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeAFlags(Selsavio.GkTypes.FlaggedTypeA.CFlags* flags)
    {
        return ((byte)(*(int*)flags >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Bit 3 of FlaggedTypeA's flags word at offset 12.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeA(Selsavio.GkTypes.FlaggedTypeA* record)
    {
        return ((byte)(*(int*)((nint)record + 12) >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// The iterator is one 32-bit word holding the current element address. This returns that
    /// address as a work place pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdWorkPlace* GetWorkPlace(std.WorkPlaceIterator* iterator)
    {
        return (Selsavio.GkTypes.CIdWorkPlace*)*(int*)iterator;
    }

    /// <summary>
    /// Same single-word read as GetWorkPlace, for the const iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdWorkPlace* GetWorkPlaceB(std.WorkPlaceConstIterator* iterator)
    {
        return (Selsavio.GkTypes.CIdWorkPlace*)*(int*)iterator;
    }

    /// <summary>
    /// Loads the vector's word at offset 4, the end of the used elements, into result. Paired with
    /// CopyIteratorIn, this gives the bounds for a walk with AdvanceCursorB.
    /// </summary>
    internal static unsafe std.WorkPlaceConstIterator* CopyIteratorOut(std.WorkPlaceVector* vector, std.WorkPlaceConstIterator* result)
    {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }

    /// <summary>
    /// Takes both iterators and changes neither.
    /// </summary>
    internal static unsafe void NoOpLinkA(std.WorkPlaceIterator* self, std.WorkPlaceIterator* other)
    {
    }

    /// <summary>
    /// Two iterators are equal when they hold the same element address. The container pointer
    /// passed to InitCursor is never stored, so it plays no part in the comparison.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqual(std.WorkPlaceIterator* self, std.WorkPlaceIterator* _Right)
    {
        return ((*(int*)self == *(int*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Exact negation of AreEqual on the stored addresses.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreNotEqual(std.WorkPlaceIterator* self, std.WorkPlaceIterator* _Right)
    {
        return ((*(int*)self != *(int*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Moves the cursor forward one 12-byte element. The address goes from 1000 to 1012, and no end
    /// check is made.
    /// </summary>
    internal static unsafe std.WorkPlaceIterator* AdvanceCursor(std.WorkPlaceIterator* iterator)
    {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }

    /// <summary>
    /// Same 12-byte step for the const iterator.
    /// </summary>
    internal static unsafe std.WorkPlaceConstIterator* AdvanceCursorB(std.WorkPlaceConstIterator* iterator)
    {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }

    /// <summary>
    /// Stores _Parg as the current address. _Pvector is accepted but not recorded.
    /// </summary>
    internal static unsafe std.WorkPlaceIterator* InitCursor(std.WorkPlaceIterator* iterator, Selsavio.GkTypes.CIdWorkPlace* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Stores _Parg in the const iterator and ignores _Pvector.
    /// </summary>
    internal static unsafe std.WorkPlaceConstIterator* InitCursorB(std.WorkPlaceConstIterator* iterator, Selsavio.GkTypes.CIdWorkPlace* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Loads the buffer start from the vector's first word into result. This is the starting point
    /// of a walk.
    /// </summary>
    internal static unsafe std.WorkPlaceConstIterator* CopyIteratorIn(std.WorkPlaceVector* vector, std.WorkPlaceConstIterator* result)
    {
        *(int*)result = *(int*)vector;
        return result;
    }

    /// <summary>
    /// Bit 0 of flags decides whether the object's memory is released through delete. The same
    /// address is returned either way, so after a call with bit 0 set the caller must not use it.
    /// </summary>
    internal static unsafe void* ReleaseWorkPlace(Selsavio.GkTypes.CIdWorkPlace* self, uint flags)
    {
        // Only bit 0 is tested. Flags 3 frees the object and flags 2 does not.
        if ((flags & 1) != 0u)
        {
            delete(self);
        }

        return self;
    }

    /// <summary>
    /// Empty. Work place elements get no per-element teardown.
    /// </summary>
    internal static unsafe void NoOpDestroy(Selsavio.GkTypes.CIdWorkPlace* _Ptr)
    {
    }

    /// <summary>
    /// Frees nothing. Releasing work place storage goes through DeallocateWorkPlaces.
    /// </summary>
    internal static unsafe void NoOpDeallocate(std.NativeSwapHelper07* allocator, Selsavio.GkTypes.CIdWorkPlace* _Ptr)
    {
    }

    /// <summary>
    /// Writes nothing to _Pdest, so the destination keeps whatever bytes it held.
    /// </summary>
    internal static unsafe void NoOpConstruct(std.NativeSwapHelper07* _Alval, Selsavio.GkTypes.CIdWorkPlace* _Pdest)
    {
    }

    /// <summary>
    /// Does nothing with the range, the allocator or the tag.
    /// </summary>
    internal static unsafe void DestroyWorkPlaceRangeTagged(Selsavio.GkTypes.CIdWorkPlace* _First, Selsavio.GkTypes.CIdWorkPlace* _Last, std.NativeSwapHelper07* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Always returns the default tag, whatever the range.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag MakeWorkPlaceIteratorTag(Selsavio.GkTypes.CIdWorkPlace* first, Selsavio.GkTypes.CIdWorkPlace* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Empty, like DestroyWorkPlaceRangeTagged.
    /// </summary>
    internal static unsafe void DestroyWorkPlaceRange(Selsavio.GkTypes.CIdWorkPlace* _First, Selsavio.GkTypes.CIdWorkPlace* _Last, std.NativeSwapHelper07* _Al)
    {
    }

    /// <summary>
    /// Leaves both the vector and the range unchanged.
    /// </summary>
    internal static unsafe void InitWorkPlaceRange(std.WorkPlaceVector* vector, Selsavio.GkTypes.CIdWorkPlace* _First, Selsavio.GkTypes.CIdWorkPlace* _Last)
    {
    }

    /// <summary>
    /// Frees the block at _Ptr through delete and ignores count and the allocator.
    /// </summary>
    internal static unsafe void DeallocateWorkPlaces(std.NativeSwapHelper07* allocator, Selsavio.GkTypes.CIdWorkPlace* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Same three-word layout and steps as ResetVector. If a buffer is owned, OrphanConfigIterators runs first and
    /// the buffer is deleted; then the header is zeroed, so repeated calls only rewrite zeros.
    /// </summary>
    internal static unsafe void ResetIteratorVector(std.WorkPlaceVector* vector)
    {
        if (*(int*)vector != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }

        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
    }

    /// <summary>
    /// Identical steps to ResetIteratorVector on a work place vector.
    /// </summary>
    internal static unsafe void ResetIteratorBuffer(std.WorkPlaceVector* vector)
    {
        if (*(int*)vector != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }

        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
    }

    /// <summary>
    /// Copies nothing and returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.NativeSwapHelper07* AssignWorkPlaceAllocator(std.NativeSwapHelper07* self, std.NativeSwapHelper07* other)
    {
        return self;
    }

    /// <summary>
    /// Zeroes the three header words of the holder and does not keep _Al.
    /// </summary>
    internal static unsafe std.WorkPlaceVectorValue* InitWorkPlaceHolder(std.WorkPlaceVectorValue* self, std.NativeSwapHelper07* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Returns the same pointer it received.
    /// </summary>
    internal static unsafe std.NativeSwapHelper07* GetWorkPlaceAllocator(std.NativeSwapHelper07* self)
    {
        return self;
    }

    /// <summary>
    /// Empty. The holder releases nothing.
    /// </summary>
    internal static unsafe void NoOpDestroyHolder(std.WorkPlaceVectorValue* self)
    {
    }

    /// <summary>
    /// Zeroes the header without freeing any buffer, so it is only meant for a header that does not
    /// own storage.
    /// </summary>
    internal static unsafe std.WorkPlaceVector* ClearIteratorHeader(std.WorkPlaceVector* vector)
    {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// Stores the entry address as a 32-bit int. HasValueB later reads it back as a nonzero test.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedHandleB* SetValidatedHandleB(Selsavio.Cfg.Configurator.Validated.ValidatedHandleB* handle, Selsavio.Cfg.Configurator.Validated.ValidatedEntryM* Obj)
    {
        *(int*)handle = (int)Obj;
        return handle;
    }

    /// <summary>
    /// Forwards the entry to AppendErrorM and returns the aggregator so calls can be chained.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddErrorM(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedEntryM* v)
    {
        AppendErrorM(aggregator, v);
        return aggregator;
    }

    internal static uint GetSizeEightB()
    {
        return 8u;
    }

    /// <summary>
    /// Bit 3 of the flags word at offset 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeBFlags(Selsavio.GkTypes.FlaggedTypeB.CFlags* flags)
    {
        return ((byte)(*(int*)flags >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Bit 3 of FlaggedTypeB's flags word at offset 4.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeB(Selsavio.GkTypes.FlaggedTypeB* record)
    {
        return ((byte)(*(int*)((nint)record + 4) >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Reads bit 3 of the word at offset 4 of the entry, the same offset FlaggedTypeB uses.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeM(Selsavio.Cfg.Configurator.Validated.ValidatedEntryM* Val)
    {
        return ((byte)(*(int*)((nint)Val + 4) >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Tests bit 3 of three flags words, at offsets 56, 100 and 168 of the config. The checks stop
    /// at the first word with bit 3 set, and the result is false only when all three are clear.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasAnyFlagBitThree(Selsavio.Cfg.Configurator.Validated.CValidatedSoundEffectConfig* config)
    {
        bool firstSet = (byte)(*(int*)((nint)config + 56) >> 3 & 1) != 0;
        if (firstSet)
        {
            return true;
        }

        if ((byte)(*(int*)((nint)config + 100) >> 3 & 1) != 0)
        {
            return true;
        }

        return ((byte)(*(int*)((nint)config + 168) >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// The count is (end - start) / 12, using the words at offsets 4 and 0. Start 1000 and end 1036
    /// give 3; an empty vector with both zero gives 0.
    /// </summary>
    internal static unsafe uint GetElementCount(std.AccessRoleVector* vector)
    {
        return (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 12);
    }

    /// <summary>
    /// Frees through delete only when bit 0 of flags is set. The address is returned in both cases.
    /// </summary>
    internal static unsafe void* ReleaseAccessRole(Selsavio.GkTypes.CIdAccessRole* self, uint flags)
    {
        if ((flags & 1) != 0u)
        {
            delete(self);
        }

        return self;
    }

    /// <summary>
    /// Empty. Access roles get no per-element teardown.
    /// </summary>
    internal static unsafe void NoOpDestroyRole(Selsavio.GkTypes.CIdAccessRole* _Ptr)
    {
    }

    /// <summary>
    /// Frees nothing. Role storage is released by DeallocateRoles.
    /// </summary>
    internal static unsafe void NoOpDeallocateRole(std.NativeSwapHelper08* allocator, Selsavio.GkTypes.CIdAccessRole* _Ptr)
    {
    }

    /// <summary>
    /// Leaves _Pdest as it is.
    /// </summary>
    internal static unsafe void NoOpConstructRole(std.NativeSwapHelper08* _Alval, Selsavio.GkTypes.CIdAccessRole* _Pdest)
    {
    }

    /// <summary>
    /// No effect on the range, the allocator or the tag.
    /// </summary>
    internal static unsafe void DestroyRoleRangeTagged(Selsavio.GkTypes.CIdAccessRole* _First, Selsavio.GkTypes.CIdAccessRole* _Last, std.NativeSwapHelper08* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Always returns the default tag.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag MakeRoleIteratorTag(Selsavio.GkTypes.CIdAccessRole* first, Selsavio.GkTypes.CIdAccessRole* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Empty.
    /// </summary>
    internal static unsafe void DestroyRoleRange(Selsavio.GkTypes.CIdAccessRole* _First, Selsavio.GkTypes.CIdAccessRole* _Last, std.NativeSwapHelper08* _Al)
    {
    }

    /// <summary>
    /// Leaves the vector and the range unchanged.
    /// </summary>
    internal static unsafe void InitRoleRange(std.AccessRoleVector* vector, Selsavio.GkTypes.CIdAccessRole* _First, Selsavio.GkTypes.CIdAccessRole* _Last)
    {
    }

    /// <summary>
    /// Frees the block at _Ptr and ignores count and the allocator.
    /// </summary>
    internal static unsafe void DeallocateRoles(std.NativeSwapHelper08* allocator, Selsavio.GkTypes.CIdAccessRole* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Same steps as ResetVector on an access role vector: OrphanConfigIterators and delete only when a buffer
    /// exists, then all three words are set to zero.
    /// </summary>
    internal static unsafe void ResetRoleVector(std.AccessRoleVector* vector)
    {
        if (*(int*)vector != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }

        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
    }

    /// <summary>
    /// Identical to ResetRoleVector.
    /// </summary>
    internal static unsafe void ResetRoleBuffer(std.AccessRoleVector* vector)
    {
        if (*(int*)vector != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }

        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
    }

    /// <summary>
    /// Returns self and copies nothing from other.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.NativeSwapHelper08* AssignRoleAllocator(std.NativeSwapHelper08* self, std.NativeSwapHelper08* other)
    {
        return self;
    }

    /// <summary>
    /// Zeroes the holder's three header words and ignores _Al.
    /// </summary>
    internal static unsafe std.AccessRoleVectorValue* InitRoleAllocatorHolder(std.AccessRoleVectorValue* self, std.NativeSwapHelper08* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal static unsafe std.NativeSwapHelper08* GetRoleAllocator(std.NativeSwapHelper08* self)
    {
        return self;
    }

    /// <summary>
    /// Empty.
    /// </summary>
    internal static unsafe void NoOpDestroyRoleHolder(std.AccessRoleVectorValue* self)
    {
    }

    /// <summary>
    /// Zeroes the header without releasing a buffer.
    /// </summary>
    internal static unsafe std.AccessRoleVector* ClearRoleVectorHeader(std.AccessRoleVector* vector)
    {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// Stores the entry address in the first word, which HasValueD tests.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedHandleD* SetValidatedHandleD(Selsavio.Cfg.Configurator.Validated.ValidatedHandleD* handle, Selsavio.Cfg.Configurator.Validated.ValidatedEntryV* Obj)
    {
        *(int*)handle = (int)Obj;
        return handle;
    }

    /// <summary>
    /// Stores the entry address in the first word, which HasValueC tests.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedHandleC* SetValidatedHandleC(Selsavio.Cfg.Configurator.Validated.ValidatedHandleC* handle, Selsavio.Cfg.Configurator.Validated.ValidatedEntryY* Obj)
    {
        *(int*)handle = (int)Obj;
        return handle;
    }

    /// <summary>
    /// Constant 1.
    /// </summary>
    internal static uint GetCodeOneD2()
    {
        return 1u;
    }

    /// <summary>
    /// Bit 0 of the flags word at offset 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitZeroEubFlags(Selsavio.GkTypes.FlaggedTypeE.CFlags* flags)
    {
        return ((byte)(*(int*)flags & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// The flags words at offset 4 of both values must agree on bits 1 through 13 (mask 16382) and
    /// bits 14 through 26 (mask 134201344). Bit 0 and bits 27 through 31 are ignored.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HaveSameFlags(Selsavio.GkTypes.BasicDefinitions.MeasureHeader* header, Selsavio.GkTypes.MeasureId2* value)
    {
        int valueFlags = *(int*)((nint)value + 4);
        int headerFlags = *(int*)((nint)header + 4);
        // XOR leaves a 1 only where the two words differ. For example, 0x6 and 0x2 differ in bit
        // 2, which lies inside 16382, so the values do not match.
        int lowBitsEqual = (((headerFlags ^ valueFlags) & 16382) == 0) ? 1 : 0;
        // Runs only when the low group matched. Any difference in bits 14 to 26 makes the result
        // false as well.
        return lowBitsEqual != 0 && ((headerFlags ^ valueFlags) & 134201344) == 0;
    }

    /// <summary>
    /// AND with -2 clears bit 0 of the flags word and keeps every other bit. Flags 5 becomes 4.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureId2* ClearFlagBitZero(Selsavio.GkTypes.MeasureId2* value)
    {
        *(int*)((nint)value + 4) = *(int*)((nint)value + 4) & -2;
        return value;
    }

    /// <summary>
    /// Self-assignment returns at once. When the flag groups checked by HaveSameFlags differ, only
    /// bit 0 of the target is cleared and its value is kept. Otherwise the value word is copied and
    /// bit 0 is rewritten from IsMeasureIdValid.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureId2* AssignFlaggedValue(Selsavio.GkTypes.MeasureId2* target, Selsavio.GkTypes.MeasureId2* source)
    {
        // Skipping self-assignment keeps the flag bits of the record untouched.
        if (source != target)
        {
            // A flag mismatch does not copy the source value. It only clears bit 0 of the target's
            // flags word.
            if (!HaveSameFlags((Selsavio.GkTypes.BasicDefinitions.MeasureHeader*)target, source))
            {
                *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & -2;
            }
            else
            {
                *(int*)target = *(int*)source;
                // invalidBit is 1 when IsMeasureIdValid returns false for the source. The next
                // line sets bit 0 of the target to exactly that bit: with flags 5 and invalidBit
                // 0, (5 ^ 0) & 1 = 1 and 5 ^ 1 = 4.
                int invalidBit = (!IsMeasureIdValid(source)) ? 1 : 0;
                *(int*)((nint)target + 4) = *(int*)((nint)target + 4) ^ ((*(int*)((nint)target + 4)) ^ invalidBit) & 1;
            }
        }

        return target;
    }

    /// <summary>
    /// Handles the optional id with the same layout as MeasureId2, via AssignFlaggedValue.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.OptionalMeasureId* AssignFlaggedValueF(Selsavio.GkTypes.OptionalMeasureId* target, Selsavio.GkTypes.OptionalMeasureId* source)
    {
        AssignFlaggedValue((Selsavio.GkTypes.MeasureId2*)target, (Selsavio.GkTypes.MeasureId2*)source);
        return target;
    }

    /// <summary>
    /// Treats the user id as a MeasureId2 and follows the same assignment rules.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdUserActual* AssignUserActual(Selsavio.GkTypes.CIdUserActual* target, Selsavio.GkTypes.CIdUserActual* source)
    {
        AssignFlaggedValue((Selsavio.GkTypes.MeasureId2*)target, (Selsavio.GkTypes.MeasureId2*)source);
        return target;
    }

    /// <summary>
    /// Forwards to AppendErrorD and returns the aggregator.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddErrorD(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedEntryFlags* v)
    {
        AppendErrorD(aggregator, v);
        return aggregator;
    }

    /// <summary>
    /// Forwards to AppendErrorH and returns the aggregator.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddErrorH(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedEntryH* v)
    {
        AppendErrorH(aggregator, v);
        return aggregator;
    }

    /// <summary>
    /// Forwards to AppendErrorV and returns the aggregator.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddErrorV(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedEntryV* v)
    {
        AppendErrorV(aggregator, v);
        return aggregator;
    }

    /// <summary>
    /// Forwards to AppendErrorY and returns the aggregator.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddErrorY(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedEntryY* v)
    {
        AppendErrorY(aggregator, v);
        return aggregator;
    }

    /// <summary>
    /// Skips zero and forwards any positive count to ReserveVectorStorage.
    /// </summary>
    internal static unsafe void ReserveCapacityC(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0u)
        {
            ReserveVectorStorage(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Uses the larger of Rsrv and RsrvEx and reserves only when it is positive.
    /// </summary>
    internal static unsafe void ReserveCapacityCMin(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }

        if (Rsrv > 0u)
        {
            ReserveVectorStorage(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Forwards to AppendErrorK and returns the aggregator.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddErrorK(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedEntryK* v)
    {
        AppendErrorK(aggregator, v);
        return aggregator;
    }

    /// <summary>
    /// Constant 8.
    /// </summary>
    internal static uint GetSizeEightC()
    {
        return 8u;
    }

    /// <summary>
    /// Bit 3 of the flags word at offset 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeCFlags2(Selsavio.GkTypes.FlaggedTypeC.CFlags* flags)
    {
        return ((byte)(*(int*)flags >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Bit 3 of FlaggedTypeC's flags word at offset 28.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeC(Selsavio.GkTypes.FlaggedTypeC* record)
    {
        return ((byte)(*(int*)((nint)record + 28) >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Reads bit 3 of the word at offset 28 of the entry, the same offset FlaggedTypeC uses.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeY(Selsavio.Cfg.Configurator.Validated.ValidatedEntryY* Val)
    {
        return ((byte)(*(int*)((nint)Val + 28) >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Constant 8.
    /// </summary>
    internal static uint GetSizeEightD()
    {
        return 8u;
    }

    /// <summary>
    /// Bit 3 of the flags word at offset 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeDFlags(Selsavio.GkTypes.FlaggedTypeD.CFlags* flags)
    {
        return ((byte)(*(int*)flags >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Bit 3 of FlaggedTypeD's flags word at offset 4.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeD(Selsavio.GkTypes.FlaggedTypeD* record)
    {
        return ((byte)(*(int*)((nint)record + 4) >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Reads bit 3 of the word at offset 4, the same offset as FlaggedTypeD.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeV(Selsavio.Cfg.Configurator.Validated.ValidatedEntryV* Val)
    {
        return ((byte)(*(int*)((nint)Val + 4) >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Constant 8.
    /// </summary>
    internal static uint GetSizeEightE()
    {
        return 8u;
    }

    /// <summary>
    /// Bit 3 of the flags word at offset 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeEugFlags(Selsavio.GkTypes.FlaggedTypeG.CFlags* flags)
    {
        return ((byte)(*(int*)flags >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// FlaggedTypeG keeps its flags word at offset 16. This returns bit 3.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeEug(Selsavio.GkTypes.FlaggedTypeG* record)
    {
        return ((byte)(*(int*)((nint)record + 16) >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Reads bit 3 of the word at offset 16 of the entry, the same offset as FlaggedTypeG.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeH(Selsavio.Cfg.Configurator.Validated.ValidatedEntryH* Val)
    {
        return ((byte)(*(int*)((nint)Val + 16) >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// Constant 8.
    /// </summary>
    internal static uint GetSizeEightF()
    {
        return 8u;
    }

    /// <summary>
    /// Bit 3 of the flags word at offset 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeEucFlags(Selsavio.GkTypes.FlaggedTypeF.CFlags* flags)
    {
        return ((byte)(*(int*)flags >> 3 & 1) == 0 ? 0 : 1) != 0;
    }

    /// <summary>
    /// FlaggedTypeF also keeps its flags word at offset 16. This returns bit 3 of that word.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagBitThreeEuc(Selsavio.GkTypes.FlaggedTypeF* record)
    {
        return ((byte)(*(int*)((nint)record + 16) >> 3 & 1) == 0 ? 0 : 1) != 0;
    }
}
