internal partial class Module1
{



    /// <summary>
    /// Reports whether the handle's first 32-bit word is nonzero, which is the word
    /// SetValidatedHandleAObject writes, so a handle filled from a null object reads back false.
    /// The U1 return attribute marshals the bool to native callers as a single byte.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCipSet(global::Selsavio.Cfg.Configurator.Validated.ValidatedHandleA* @handle)
    {
        int @result;
        // Only zero counts as unset, so any other value gives true, including a negative one from
        // a high address cast to int.
        if (*(int*)@handle == 0)
        {
            @result = 0;
        }
        else
        {
            @result = 1;
        }
        // result is only ever 0 or 1, so this comparison just turns it into a bool.
        return (@result != 0);
    }

    /// <summary>
    /// Same first-word test for ValidatedHandleB, whose first word SetValidatedHandleBObject fills.
    /// For example, after an object at a nonzero address is stored there, this returns true.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCiqSet(global::Selsavio.Cfg.Configurator.Validated.ValidatedHandleB* @handle)
    {
        int @result;
        if (*(int*)@handle == 0)
        {
            @result = 0;
        }
        else
        {
            @result = 1;
        }
        return (@result != 0);
    }

    /// <summary>
    /// Same nonzero first-word test applied to ValidatedHandleC; no other part of the handle is
    /// read.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCirSet(global::Selsavio.Cfg.Configurator.Validated.ValidatedHandleC* @handle)
    {
        int @result;
        if (*(int*)@handle == 0)
        {
            @result = 0;
        }
        else
        {
            @result = 1;
        }
        return (@result != 0);
    }

    /// <summary>
    /// Same nonzero first-word test applied to ValidatedHandleD; a handle whose first word is 0
    /// gives false whatever follows it.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCisSet(global::Selsavio.Cfg.Configurator.Validated.ValidatedHandleD* @handle)
    {
        int @result;
        if (*(int*)@handle == 0)
        {
            @result = 0;
        }
        else
        {
            @result = 1;
        }
        return (@result != 0);
    }
    /// <summary>
    /// Releases a vector laid out as three consecutive 32-bit words, the first holding its buffer
    /// address, then zeroes all three words. The offsets 4 and 8 and the int casts of addresses
    /// presume 4-byte pointers.
    /// </summary>
    internal static unsafe void ResetNativeVectorPtrs(global::std.NativeVectorPtrs* @vector)
    {
        // An empty vector has a zero first word, so nothing is released and only the zeroing runs.
        // A second reset of the same vector therefore takes this path and does no harm.
        if (*(int*)@vector != 0)
        {
            // OrphanConfigIterators gets the vector while its first word still holds the address, so this call
            // comes before that memory is handed to delete.
            OrphanConfigIterators(((global::std._Container_base0*)@vector));
            // The buffer address is read from the first word and passed to delete. All three words
            // are cleared afterwards, so the vector never keeps an address that has been released.
            delete((void*)*(int*)@vector);
        }
        *(int*)@vector = 0;
        *(int*)(((byte*)@vector) + 4) = 0;
        *(int*)(((byte*)@vector) + 8) = 0;
    }
    /// <summary>
    /// Sets the buffer's three 32-bit words to zero and returns the same pointer so the call can be
    /// chained; the allocator argument is not read. Example: a buffer holding 5, 7 and 9 reads 0, 0
    /// and 0 afterwards.
    /// </summary>
    internal static unsafe global::std.NativeStringBuffer* InitNativeStringBuffer(global::std.NativeStringBuffer* @buffer, global::std.NativePairOne* @_Al)
    {
        *(int*)@buffer = 0;
        *(int*)(((byte*)@buffer) + 4) = 0;
        *(int*)(((byte*)@buffer) + 8) = 0;
        return @buffer;
    }
    /// <summary>
    /// Leaves the buffer's words as they are. Unlike the Reset methods, it calls neither OrphanConfigIterators nor
    /// delete.
    /// </summary>
    internal static unsafe void DestroyNativeStringBuffer(global::std.NativeStringBuffer* @buffer)
    {
    }
    /// <summary>
    /// Returns the allocator pointer unchanged, so the result is the same address that came in.
    /// </summary>
    internal static unsafe global::std.NativePairOne* PassThroughAllocatorA(global::std.NativePairOne* @allocator)
    {
        return @allocator;
    }

    /// <summary>
    /// The two-argument form also returns its first pointer and never reads other, so no state
    /// moves from other into allocator.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe global::std.NativePairOne* PassThroughAllocatorA(global::std.NativePairOne* @allocator, global::std.NativePairOne* @other)
    {
        return @allocator;
    }
    /// <summary>
    /// Same release-and-zero sequence as ResetNativeVectorPtrs, applied to NativeVectorB: OrphanConfigIterators and
    /// then delete run only when the first word is nonzero, and all three words are always zeroed.
    /// </summary>
    internal static unsafe void ResetNativeVectorB(global::std.NativeVectorB* @vector)
    {
        // A zero first word means there is no buffer to free; the three words are still zeroed
        // below.
        if (*(int*)@vector != 0)
        {
            // OrphanConfigIterators sees the vector before its buffer is released, the same order as in the other
            // Reset methods.
            OrphanConfigIterators(((global::std._Container_base0*)@vector));
            // The freed address comes from the first word. Clearing that word afterwards makes a
            // later reset skip the release.
            delete((void*)*(int*)@vector);
        }
        *(int*)@vector = 0;
        *(int*)(((byte*)@vector) + 4) = 0;
        *(int*)(((byte*)@vector) + 8) = 0;
    }
    /// <summary>
    /// Zeroes the three words of a NativeStringBufferB and returns it; the NativePairTwo argument
    /// is not read.
    /// </summary>
    internal static unsafe global::std.NativeStringBufferB* InitNativeStringBufferB(global::std.NativeStringBufferB* @buffer, global::std.NativePairTwo* @_Al)
    {
        *(int*)@buffer = 0;
        *(int*)(((byte*)@buffer) + 4) = 0;
        *(int*)(((byte*)@buffer) + 8) = 0;
        return @buffer;
    }
    /// <summary>
    /// Does not touch the buffer, so whatever words it holds stay as they were.
    /// </summary>
    internal static unsafe void DestroyNativeStringBufferB(global::std.NativeStringBufferB* @buffer)
    {
    }
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe global::std.NativePairTwo* PassThroughAllocatorB(global::std.NativePairTwo* @allocator)
    {
        return @allocator;
    }

    /// <summary>
    /// Returns the first pointer; other is not read.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe global::std.NativePairTwo* PassThroughAllocatorB(global::std.NativePairTwo* @allocator, global::std.NativePairTwo* @other)
    {
        return @allocator;
    }
    /// <summary>
    /// Same release-and-zero sequence for a ControllerKindBuffer. The cast to _Container_base0 uses
    /// the same first-word layout as the other Reset methods.
    /// </summary>
    internal static unsafe void ResetNativeVectorC(global::std.ControllerKindBuffer* @vector)
    {
        // A zero first word skips both native calls.
        if (*(int*)@vector != 0)
        {
            OrphanConfigIterators(((global::std._Container_base0*)@vector));
            // Releases the buffer address held in the first word; the three words are zeroed right
            // after.
            delete((void*)*(int*)@vector);
        }
        *(int*)@vector = 0;
        *(int*)(((byte*)@vector) + 4) = 0;
        *(int*)(((byte*)@vector) + 8) = 0;
    }
    /// <summary>
    /// Zeroes the three words of a NativeStringBufferC and returns it; the NativePairThree argument
    /// is not read.
    /// </summary>
    internal static unsafe global::std.NativeStringBufferC* InitNativeStringBufferC(global::std.NativeStringBufferC* @buffer, global::std.NativePairThree* @_Al)
    {
        *(int*)@buffer = 0;
        *(int*)(((byte*)@buffer) + 4) = 0;
        *(int*)(((byte*)@buffer) + 8) = 0;
        return @buffer;
    }
    /// <summary>
    /// Leaves the buffer untouched.
    /// </summary>
    internal static unsafe void DestroyNativeStringBufferC(global::std.NativeStringBufferC* @buffer)
    {
    }
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe global::std.NativePairThree* PassThroughAllocatorC(global::std.NativePairThree* @allocator)
    {
        return @allocator;
    }

    /// <summary>
    /// Returns the first pointer and ignores other.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe global::std.NativePairThree* PassThroughAllocatorC(global::std.NativePairThree* @allocator, global::std.NativePairThree* @other)
    {
        return @allocator;
    }
    /// <summary>
    /// Same release-and-zero sequence for NativeVectorD: OrphanConfigIterators and delete only when the first word
    /// is nonzero, then all twelve bytes cleared.
    /// </summary>
    internal static unsafe void ResetNativeVectorD(global::std.NativeVectorD* @vector)
    {
        if (*(int*)@vector != 0)
        {
            OrphanConfigIterators(((global::std._Container_base0*)@vector));
            // The address from the first word goes to delete before the words are reset to zero.
            delete((void*)*(int*)@vector);
        }
        *(int*)@vector = 0;
        *(int*)(((byte*)@vector) + 4) = 0;
        *(int*)(((byte*)@vector) + 8) = 0;
    }
    /// <summary>
    /// Zeroes the three words of a NativeStringBufferD and returns it; the NativePairFour argument
    /// is not read.
    /// </summary>
    internal static unsafe global::std.NativeStringBufferD* InitNativeStringBufferD(global::std.NativeStringBufferD* @buffer, global::std.NativePairFour* @_Al)
    {
        *(int*)@buffer = 0;
        *(int*)(((byte*)@buffer) + 4) = 0;
        *(int*)(((byte*)@buffer) + 8) = 0;
        return @buffer;
    }
    /// <summary>
    /// Leaves the buffer untouched.
    /// </summary>
    internal static unsafe void DestroyNativeStringBufferD(global::std.NativeStringBufferD* @buffer)
    {
    }
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe global::std.NativePairFour* PassThroughAllocatorD(global::std.NativePairFour* @allocator)
    {
        return @allocator;
    }

    /// <summary>
    /// Returns the first pointer and ignores other.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe global::std.NativePairFour* PassThroughAllocatorD(global::std.NativePairFour* @allocator, global::std.NativePairFour* @other)
    {
        return @allocator;
    }

    /// <summary>
    /// Tests bit 0 of the flags word: a word of 5 (binary 101) gives true and 4 gives false. The
    /// byte cast keeps a value of 0 or 1 before the comparison.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPrimaryFlagA(global::Selsavio.GkTypes.FlagPairA.CFlags* @flags)
    {
        return ((byte)((*(int*)@flags & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 1 of the flags word. The unsigned cast makes the shift fill with zeros, but only
    /// bit 1 decides the result: 2 or 3 gives true, while 1 or 4 gives false.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSecondaryFlagA(global::Selsavio.GkTypes.FlagPairA.CFlags* @flags)
    {
        return ((byte)((((int)(((uint)(*(int*)@flags)) >> 1)) & 1)) != 0);
    }

    /// <summary>
    /// FlagPairB through AggregateBlock all use the same pair of tests, bit 0 for each Primary
    /// method and bit 1 for each Secondary one, and each reads only the first 32-bit word.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPrimaryFlagB(global::Selsavio.GkTypes.FlagPairB.CFlags* @flags)
    {
        return ((byte)((*(int*)@flags & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSecondaryFlagB(global::Selsavio.GkTypes.FlagPairB.CFlags* @flags)
    {
        // Example: a FlagPairB word of 6 (binary 110) gives true here, and IsPrimaryFlagB gives
        // false for the same word.
        return ((byte)((((int)(((uint)(*(int*)@flags)) >> 1)) & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPrimaryFlagC(global::Selsavio.GkTypes.FlagPairC.CFlags* @flags)
    {
        return ((byte)((*(int*)@flags & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSecondaryFlagC(global::Selsavio.GkTypes.FlagPairC.CFlags* @flags)
    {
        return ((byte)((((int)(((uint)(*(int*)@flags)) >> 1)) & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPrimaryFlagD(global::Selsavio.GkTypes.FlagPairD.CFlags* @flags)
    {
        return ((byte)((*(int*)@flags & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSecondaryFlagD(global::Selsavio.GkTypes.FlagPairD.CFlags* @flags)
    {
        return ((byte)((((int)(((uint)(*(int*)@flags)) >> 1)) & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPrimaryFlagE(global::Selsavio.GkTypes.FlagPairE.CFlags* @flags)
    {
        return ((byte)((*(int*)@flags & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSecondaryFlagE(global::Selsavio.GkTypes.FlagPairE.CFlags* @flags)
    {
        return ((byte)((((int)(((uint)(*(int*)@flags)) >> 1)) & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPrimaryFlagF(global::Selsavio.GkTypes.FlagPairF.CFlags* @flags)
    {
        return ((byte)((*(int*)@flags & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSecondaryFlagF(global::Selsavio.GkTypes.FlagPairF.CFlags* @flags)
    {
        return ((byte)((((int)(((uint)(*(int*)@flags)) >> 1)) & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPrimaryFlagG(global::Selsavio.GkTypes.FlagPairG.CFlags* @flags)
    {
        return ((byte)((*(int*)@flags & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSecondaryFlagG(global::Selsavio.GkTypes.FlagPairG.CFlags* @flags)
    {
        return ((byte)((((int)(((uint)(*(int*)@flags)) >> 1)) & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPrimaryFlagH(global::Selsavio.GkTypes.FlagPairH.CFlags* @flags)
    {
        return ((byte)((*(int*)@flags & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSecondaryFlagH(global::Selsavio.GkTypes.FlagPairH.CFlags* @flags)
    {
        return ((byte)((((int)(((uint)(*(int*)@flags)) >> 1)) & 1)) != 0);
    }

    /// <summary>
    /// ConfigBlock flags are tested the same way: bit 0 here, bit 1 in IsSecondaryFlagI.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPrimaryFlagI(global::Selsavio.GkTypes.ConfigBlock.CFlags* @flags)
    {
        return ((byte)((*(int*)@flags & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSecondaryFlagI(global::Selsavio.GkTypes.ConfigBlock.CFlags* @flags)
    {
        return ((byte)((((int)(((uint)(*(int*)@flags)) >> 1)) & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPrimaryFlagJ(global::Selsavio.GkTypes.FlagPairJ.CFlags* @flags)
    {
        return ((byte)((*(int*)@flags & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSecondaryFlagJ(global::Selsavio.GkTypes.FlagPairJ.CFlags* @flags)
    {
        return ((byte)((((int)(((uint)(*(int*)@flags)) >> 1)) & 1)) != 0);
    }

    /// <summary>
    /// AmountBlock flags use bit 0 here and bit 1 in IsSecondaryFlagK.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPrimaryFlagK(global::Selsavio.GkTypes.AmountBlock.CFlags* @flags)
    {
        return ((byte)((*(int*)@flags & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSecondaryFlagK(global::Selsavio.GkTypes.AmountBlock.CFlags* @flags)
    {
        return ((byte)((((int)(((uint)(*(int*)@flags)) >> 1)) & 1)) != 0);
    }

    /// <summary>
    /// AggregateBlock flags use bit 0 here and bit 1 in IsSecondaryFlagL.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPrimaryFlagL(global::Selsavio.GkTypes.AggregateBlock.CFlags* @flags)
    {
        return ((byte)((*(int*)@flags & 1)) != 0);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSecondaryFlagL(global::Selsavio.GkTypes.AggregateBlock.CFlags* @flags)
    {
        return ((byte)((((int)(((uint)(*(int*)@flags)) >> 1)) & 1)) != 0);
    }

    /// <summary>
    /// Only a bit 1 test exists for FlagWordAt12. A word of 0x80000002 still gives true, because
    /// the unsigned shift brings in no sign bit and the mask keeps only bit 1.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSecondaryFlagM(global::Selsavio.GkTypes.FlagWordAt12.CFlags* @flags)
    {
        return ((byte)((((int)(((uint)(*(int*)@flags)) >> 1)) & 1)) != 0);
    }

    /// <summary>
    /// Bit 0 test for FlagWordAt8; a word of -1 gives true because every bit is set.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPrimaryFlagN(global::Selsavio.GkTypes.FlagWordAt8.CFlags* @flags)
    {
        return ((byte)((*(int*)@flags & 1)) != 0);
    }

    /// <summary>
    /// Bit 1 test for FlagWordAt8; a word of 1 gives false.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSecondaryFlagN(global::Selsavio.GkTypes.FlagWordAt8.CFlags* @flags)
    {
        return ((byte)((((int)(((uint)(*(int*)@flags)) >> 1)) & 1)) != 0);
    }
    /// <summary>
    /// Reads neither the vector nor the range pointers, so the call changes no state.
    /// </summary>
    internal static unsafe void ConstructNativeVectorPtrsRange(global::std.NativeVectorPtrs* @vector, global::Selsavio.Cfg.CConfigLanfengPumpParams.TProtocolVersion* @_First, global::Selsavio.Cfg.CConfigLanfengPumpParams.TProtocolVersion* @_Last)
    {
    }
    /// <summary>
    /// Passes _Ptr directly to the imported delete. Neither allocator nor count is read, so the
    /// whole block is released in one call whatever count says.
    /// </summary>
    internal static unsafe void FreeAllocatorABuffer(global::std.NativePairOne* @allocator, global::Selsavio.Cfg.CConfigLanfengPumpParams.TProtocolVersion* @_Ptr, uint @count)
    {
        delete((@_Ptr));
    }
    /// <summary>
    /// Reads none of its arguments and changes no state.
    /// </summary>
    internal static unsafe void ConstructNativeVectorBRange(global::std.NativeVectorB* @vector, global::Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig.TProtocolKinds* @_First, global::Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig.TProtocolKinds* @_Last)
    {
    }
    /// <summary>
    /// Hands _Ptr to delete; allocator and count play no part.
    /// </summary>
    internal static unsafe void FreeAllocatorBBuffer(global::std.NativePairTwo* @allocator, global::Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig.TProtocolKinds* @_Ptr, uint @count)
    {
        delete((@_Ptr));
    }
    /// <summary>
    /// Reads none of its arguments and changes no state.
    /// </summary>
    internal static unsafe void ConstructNativeVectorCRange(global::std.ControllerKindBuffer* @vector, global::Selsavio.Cfg.CConfigUZSGPumpParams.TControllerKind* @_First, global::Selsavio.Cfg.CConfigUZSGPumpParams.TControllerKind* @_Last)
    {
    }
    /// <summary>
    /// Hands _Ptr to delete; allocator and count play no part.
    /// </summary>
    internal static unsafe void FreeAllocatorCBuffer(global::std.NativePairThree* @allocator, global::Selsavio.Cfg.CConfigUZSGPumpParams.TControllerKind* @_Ptr, uint @count)
    {
        delete((@_Ptr));
    }
    /// <summary>
    /// Reads none of its arguments and changes no state.
    /// </summary>
    internal static unsafe void ConstructNativeVectorDRange(global::std.NativeVectorD* @vector, global::Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig.TNumberWidth* @_First, global::Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig.TNumberWidth* @_Last)
    {
    }
    /// <summary>
    /// Hands _Ptr to delete; allocator and count play no part.
    /// </summary>
    internal static unsafe void FreeAllocatorDBuffer(global::std.NativePairFour* @allocator, global::Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig.TNumberWidth* @_Ptr, uint @count)
    {
        delete((@_Ptr));
    }
    /// <summary>
    /// Reads none of its arguments and changes no state.
    /// </summary>
    internal static unsafe void AllocateAllocatorARange(global::Selsavio.Cfg.CConfigLanfengPumpParams.TProtocolVersion* @_First, global::Selsavio.Cfg.CConfigLanfengPumpParams.TProtocolVersion* @_Last, global::std.NativePairOne* @_Al)
    {
    }
    internal static unsafe void AllocateAllocatorBRange(global::Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig.TProtocolKinds* @_First, global::Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig.TProtocolKinds* @_Last, global::std.NativePairTwo* @_Al)
    {
    }
    internal static unsafe void AllocateAllocatorCRange(global::Selsavio.Cfg.CConfigUZSGPumpParams.TControllerKind* @_First, global::Selsavio.Cfg.CConfigUZSGPumpParams.TControllerKind* @_Last, global::std.NativePairThree* @_Al)
    {
    }
    internal static unsafe void AllocateAllocatorDRange(global::Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig.TNumberWidth* @_First, global::Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig.TNumberWidth* @_Last, global::std.NativePairFour* @_Al)
    {
    }
    /// <summary>
    /// Returns a default tag without reading first or last. Because of its type, the tag can be
    /// passed to the four-argument AllocateAllocatorARange overload.
    /// </summary>
    internal static unsafe global::std._Scalar_ptr_iterator_tag GetProtocolVersionIteratorTag(global::Selsavio.Cfg.CConfigLanfengPumpParams.TProtocolVersion* @first, global::Selsavio.Cfg.CConfigLanfengPumpParams.TProtocolVersion* @last)
    {
        global::std._Scalar_ptr_iterator_tag @tag = default(global::std._Scalar_ptr_iterator_tag);
        return @tag;
    }
    /// <summary>
    /// The tag overload also reads none of its arguments.
    /// </summary>
    internal static unsafe void AllocateAllocatorARange(global::Selsavio.Cfg.CConfigLanfengPumpParams.TProtocolVersion* @_First, global::Selsavio.Cfg.CConfigLanfengPumpParams.TProtocolVersion* @_Last, global::std.NativePairOne* @_Al, global::std._Scalar_ptr_iterator_tag @tag)
    {
    }
    /// <summary>
    /// Returns a default tag and ignores both pointers, like GetProtocolVersionIteratorTag.
    /// </summary>
    internal static unsafe global::std._Scalar_ptr_iterator_tag GetProtocolKindsIteratorTag(global::Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig.TProtocolKinds* @first, global::Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig.TProtocolKinds* @last)
    {
        global::std._Scalar_ptr_iterator_tag @tag = default(global::std._Scalar_ptr_iterator_tag);
        return @tag;
    }
    internal static unsafe void AllocateAllocatorBRange(global::Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig.TProtocolKinds* @_First, global::Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig.TProtocolKinds* @_Last, global::std.NativePairTwo* @_Al, global::std._Scalar_ptr_iterator_tag @tag)
    {
    }
    /// <summary>
    /// Returns a default tag and ignores both pointers.
    /// </summary>
    internal static unsafe global::std._Scalar_ptr_iterator_tag GetControllerKindIteratorTag(global::Selsavio.Cfg.CConfigUZSGPumpParams.TControllerKind* @first, global::Selsavio.Cfg.CConfigUZSGPumpParams.TControllerKind* @last)
    {
        global::std._Scalar_ptr_iterator_tag @tag = default(global::std._Scalar_ptr_iterator_tag);
        return @tag;
    }
    internal static unsafe void AllocateAllocatorCRange(global::Selsavio.Cfg.CConfigUZSGPumpParams.TControllerKind* @_First, global::Selsavio.Cfg.CConfigUZSGPumpParams.TControllerKind* @_Last, global::std.NativePairThree* @_Al, global::std._Scalar_ptr_iterator_tag @tag)
    {
    }
    /// <summary>
    /// Returns a default tag and ignores both pointers.
    /// </summary>
    internal static unsafe global::std._Scalar_ptr_iterator_tag GetNumberWidthIteratorTag(global::Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig.TNumberWidth* @first, global::Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig.TNumberWidth* @last)
    {
        global::std._Scalar_ptr_iterator_tag @tag = default(global::std._Scalar_ptr_iterator_tag);
        return @tag;
    }
    internal static unsafe void AllocateAllocatorDRange(global::Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig.TNumberWidth* @_First, global::Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig.TNumberWidth* @_Last, global::std.NativePairFour* @_Al, global::std._Scalar_ptr_iterator_tag @tag)
    {
    }

    /// <summary>
    /// Reads the flag word at byte offset 4, not the value word at offset 0. It returns true only
    /// when bit 0 is set and at least one of bits 1 through 13 (mask 16382, hex 3FFE) is set.
    /// Example: 3 gives true, 1 gives false, and 2 gives false because bit 0 is clear.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsValidityWordActive(global::Selsavio.GkTypes.FlagWordRef* @word)
    {
        int @result;
        int @flags = *(int*)(((byte*)@word) + 4);
        // Both conditions must hold. A flag word of 0x4001 has bit 0 set, but its other set bit is
        // 14, outside the mask, so it yields false.
        if (((@flags & 1) != 0) && ((@flags & 16382) != 0))
        {
            @result = 0;
        }
        else
        {
            @result = 1;
        }
        // result is 0 exactly when the word is active, so comparing it with 0 turns the branch
        // outcome into the returned bool.
        return (@result == 0);
    }
    /// <summary>
    /// Returns the first 32-bit word reinterpreted as unsigned, so a stored -1 comes back as
    /// 4294967295.
    /// </summary>
    internal static unsafe uint ReadValueWord(global::Selsavio.GkTypes.FlagWord2* @word)
    {
        return ((uint)(*(int*)@word));
    }
    /// <summary>
    /// Returns the value word at offset 0 when IsValidityWordActive accepts the flag word at offset
    /// 4, and 0 otherwise. A stored value of 0 therefore looks the same as an inactive word in this
    /// result.
    /// </summary>
    internal static unsafe uint ReadValidityWordValue(global::Selsavio.GkTypes.FlagWordRef* @word)
    {
        int @result;
        if (!IsValidityWordActive(@word))
        {
            @result = 0;
        }
        else
        {
            // Example: a value word of 42 with a flag word of 3 returns 42; the same value with a
            // flag word of 1 returns 0.
            @result = *(int*)@word;
        }
        return ((uint)(@result));
    }
    /// <summary>
    /// Extracts bits 1 through 15 by shifting right one place and masking with 32767. Example:
    /// 0x10003 shifts to 0x8001 and masks to 1, so bit 0 and bit 16 never reach the result.
    /// </summary>
    internal static unsafe uint ReadCodeWordIndex(global::Selsavio.GkTypes.CodeWord* @code)
    {
        return ((uint)(((int)(((uint)(*(int*)@code)) >> 1)) & 32767));
    }
    /// <summary>
    /// Same extraction for CodeWordB, so the result is always in the range 0 to 32767.
    /// </summary>
    internal static unsafe uint ReadCodeWordBIndex(global::Selsavio.GkTypes.CodeWordB* @code)
    {
        return ((uint)(((int)(((uint)(*(int*)@code)) >> 1)) & 32767));
    }
    /// <summary>
    /// Returns the constant 2 on every call without reading any state.
    /// </summary>
    internal static uint GetStateCodeA()
    {
        return 2u;
    }
    internal static uint GetStateCodeB()
    {
        return 1u;
    }
    /// <summary>
    /// Like the two above, the remaining GetStateCode methods return fixed constants. C and D both
    /// return 2, and from E on the values alternate 1 and 2, ending with 1 for AA.
    /// </summary>
    internal static uint GetStateCodeC()
    {
        return 2u;
    }
    internal static uint GetStateCodeD()
    {
        return 2u;
    }
    internal static uint GetStateCodeE()
    {
        return 1u;
    }
    internal static uint GetStateCodeF()
    {
        return 2u;
    }
    internal static uint GetStateCodeG()
    {
        return 1u;
    }
    internal static uint GetStateCodeH()
    {
        return 2u;
    }
    internal static uint GetStateCodeI()
    {
        return 1u;
    }
    internal static uint GetStateCodeJ()
    {
        return 2u;
    }
    internal static uint GetStateCodeK()
    {
        return 1u;
    }
    internal static uint GetStateCodeL()
    {
        return 2u;
    }
    internal static uint GetStateCodeM()
    {
        return 1u;
    }
    internal static uint GetStateCodeN()
    {
        return 2u;
    }
    internal static uint GetStateCodeO()
    {
        return 1u;
    }
    internal static uint GetStateCodeP()
    {
        return 2u;
    }
    internal static uint GetStateCodeQ()
    {
        return 1u;
    }
    internal static uint GetStateCodeR()
    {
        return 2u;
    }
    internal static uint GetStateCodeS()
    {
        return 1u;
    }
    internal static uint GetStateCodeT()
    {
        return 2u;
    }
    internal static uint GetStateCodeU()
    {
        return 1u;
    }
    internal static uint GetStateCodeV()
    {
        return 2u;
    }
    internal static uint GetStateCodeW()
    {
        return 1u;
    }
    internal static uint GetStateCodeX()
    {
        return 2u;
    }
    internal static uint GetStateCodeY()
    {
        return 1u;
    }
    internal static uint GetStateCodeZ()
    {
        return 2u;
    }
    internal static uint GetStateCodeAA()
    {
        return 1u;
    }

    /// <summary>
    /// Returns true when the definition word and the code word agree on bits 16 through 22 (mask
    /// 8323072, hex 7F0000) and on bits 23 through 29 (mask 1065353216, hex 3F800000). Bits 0 to 15
    /// and bits 30 and 31 may differ.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CanMergeCodeWord(global::Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags* @definition, global::Selsavio.GkTypes.CodeWord* @code)
    {
        int @result;
        int @definitionBits;
        int @codeBits = *(int*)@code;
        @definitionBits = *(int*)@definition;
        // XOR leaves a 1 wherever the words differ, so zero after masking means the fields are
        // equal. Example: 0x10005 and 0x10002 XOR to 7 and pass both masks, giving true; 0x10000
        // and 0x20000 XOR to 0x30000, which the first mask catches, giving false.
        if ((((@definitionBits ^ @codeBits) & 8323072) == 0) && (((@definitionBits ^ @codeBits) & 1065353216) == 0))
        {
            @result = 1;
        }
        else
        {
            @result = 0;
        }
        return (@result != 0);
    }
    /// <summary>
    /// Clears only bit 0, since -2 has every bit set except bit 0, and returns the same pointer.
    /// Example: 0x10005 becomes 0x10004.
    /// </summary>
    internal static unsafe global::Selsavio.GkTypes.CodeWord* ClearCodeWordFlag(global::Selsavio.GkTypes.CodeWord* @code)
    {
        *(int*)@code = (*(int*)@code & -2);
        return @code;
    }
    /// <summary>
    /// Same extraction of bits 1 through 15 as ReadCodeWordIndex; 0x1F yields 15.
    /// </summary>
    internal static unsafe uint ReadCodeWordValue(global::Selsavio.GkTypes.CodeWord* @code)
    {
        return ((uint)(((int)(((uint)(*(int*)@code)) >> 1)) & 32767));
    }

    /// <summary>
    /// Returns false only when bit 0 is set and some bit from 16 through 22 is also set. So 0x10001
    /// gives false, while 1 and 0x10000 both give true.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCodeWordValid(global::Selsavio.GkTypes.CodeWord* @code)
    {
        int @result;
        uint @bits = ((uint)(*(int*)@code));
        if (((@bits & 1) != 0) && ((@bits & 8323072) != 0))
        {
            @result = 0;
        }
        else
        {
            @result = 1;
        }
        return (@result != 0);
    }
    /// <summary>
    /// Merges source into target in place and returns target. When both pointers are the same,
    /// nothing is changed.
    /// </summary>
    internal static unsafe global::Selsavio.GkTypes.CodeWord* CopyCodeWordFlag(global::Selsavio.GkTypes.CodeWord* @target, global::Selsavio.GkTypes.CodeWord* @source)
    {
        if (@source != @target)
        {
            // The cast reads target's first word as a definition word. If bits 16 through 29 of
            // the two words differ, only bit 0 of the target is cleared and bits 1 through 15 keep
            // their old values.
            if (!CanMergeCodeWord(((global::Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)@target), @source))
            {
                *(int*)@target = (*(int*)@target & -2);
            }
            else
            {
                *(int*)@target = (*(int*)@target ^ ((*(int*)@source ^ *(int*)@target) & 65534));
                // Mask 65534 has just replaced bits 1 through 15 of the target with the source's
                // bits. Bits 16 through 29 already match, because CanMergeCodeWord passed.
                uint @bits = ((uint)(*(int*)@target));
                // invalid is 1 when IsCodeWordValid(source) is false. The next statement puts this
                // value into bit 0 of the target and keeps every other bit. Example: target
                // 0x10002 and source 0x10005 give 0x10004 after the mask copy; the source has bits
                // 0 and 16 set, so invalid is 1 and the target ends as 0x10005.
                int @invalid = (!IsCodeWordValid(@source) ? 1 : 0);
                *(int*)@target = ((((int)@bits ^ @invalid) & 1) ^ ((int)@bits));
            }
        }
        return @target;
    }
    /// <summary>
    /// Same merge for CodeWordB. Both words are reinterpreted as CodeWord, so the same masks and
    /// the same validity test apply.
    /// </summary>
    internal static unsafe global::Selsavio.GkTypes.CodeWordB* CopyCodeWordBFlag(global::Selsavio.GkTypes.CodeWordB* @target, global::Selsavio.GkTypes.CodeWordB* @source)
    {
        if (@source != @target)
        {
            if (!CanMergeCodeWord(((global::Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)@target), ((global::Selsavio.GkTypes.CodeWord*)@source)))
            {
                *(int*)@target = (*(int*)@target & -2);
            }
            else
            {
                *(int*)@target = (*(int*)@target ^ ((*(int*)@source ^ *(int*)@target) & 65534));
                uint @bits = ((uint)(*(int*)@target));
                // Bit 0 of the target will equal 1 exactly when the source word fails
                // IsCodeWordValid.
                int @invalid = (!IsCodeWordValid(((global::Selsavio.GkTypes.CodeWord*)@source)) ? 1 : 0);
                *(int*)@target = ((((int)@bits ^ @invalid) & 1) ^ ((int)@bits));
            }
        }
        return @target;
    }
    /// <summary>
    /// Same merge for CNumFuelPump; only the first 32-bit word of each object is read or written.
    /// </summary>
    internal static unsafe global::Selsavio.GkTypes.CNumFuelPump* CopyNumFuelPumpFlag(global::Selsavio.GkTypes.CNumFuelPump* @target, global::Selsavio.GkTypes.CNumFuelPump* @source)
    {
        if (@source != @target)
        {
            if (!CanMergeCodeWord(((global::Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)@target), ((global::Selsavio.GkTypes.CodeWord*)@source)))
            {
                *(int*)@target = (*(int*)@target & -2);
            }
            else
            {
                *(int*)@target = (*(int*)@target ^ ((*(int*)@source ^ *(int*)@target) & 65534));
                uint @bits = ((uint)(*(int*)@target));
                // As in CopyCodeWordFlag, this decides the target's new bit 0; the bits copied
                // under mask 65534 stay as they are.
                int @invalid = (!IsCodeWordValid(((global::Selsavio.GkTypes.CodeWord*)@source)) ? 1 : 0);
                *(int*)@target = ((((int)@bits ^ @invalid) & 1) ^ ((int)@bits));
            }
        }
        return @target;
    }

    /// <summary>
    /// Copies two 32-bit words, offset 0 and then offset 4, from source to target, and returns
    /// target. Each word is read just before it is written, so equal pointers leave the value
    /// unchanged.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe global::Selsavio.GkTypes.FlagWord2* AssignValueWord(global::Selsavio.GkTypes.FlagWord2* @target, global::Selsavio.GkTypes.FlagWord2* @source)
    {
        *(int*)@target = *(int*)@source;
        // The second word is reached by a byte offset of 4 from source rather than by indexing, so
        // the copy covers exactly eight bytes.
        global::Selsavio.GkTypes.FlagWord2* @secondWord = ((global::Selsavio.GkTypes.FlagWord2*)(((byte*)@source) + 4));
        *(int*)(((byte*)@target) + 4) = *(int*)@secondWord;
        return @target;
    }

    /// <summary>
    /// Same two-word copy for FlagWordRef. The flag word that IsValidityWordActive reads is copied
    /// along with the value word, so the copy is active exactly when the source is.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe global::Selsavio.GkTypes.FlagWordRef* AssignValidityWord(global::Selsavio.GkTypes.FlagWordRef* @target, global::Selsavio.GkTypes.FlagWordRef* @source)
    {
        *(int*)@target = *(int*)@source;
        global::Selsavio.GkTypes.FlagWordRef* @secondWord = ((global::Selsavio.GkTypes.FlagWordRef*)(((byte*)@source) + 4));
        *(int*)(((byte*)@target) + 4) = *(int*)@secondWord;
        return @target;
    }

    /// <summary>
    /// Same two-word copy for CIdFuelNozzle; bytes past offset 8 are not copied.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe global::Selsavio.GkTypes.CIdFuelNozzle* AssignFuelNozzleId(global::Selsavio.GkTypes.CIdFuelNozzle* @target, global::Selsavio.GkTypes.CIdFuelNozzle* @source)
    {
        *(int*)@target = *(int*)@source;
        global::Selsavio.GkTypes.CIdFuelNozzle* @secondWord = ((global::Selsavio.GkTypes.CIdFuelNozzle*)(((byte*)@source) + 4));
        *(int*)(((byte*)@target) + 4) = *(int*)@secondWord;
        return @target;
    }

    /// <summary>
    /// Reports empty when the 32-bit word at byte offset 4 of the editor is zero; the word at
    /// offset 0 is not read.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsJinxingEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedJinxingComPumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }

    /// <summary>
    /// Same offset-4 zero test for the KoreaEne editor.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsKoreaEneEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedKoreaEnePumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }

    /// <summary>
    /// Same offset-4 zero test for the KwangShin editor.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsKwangShinEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedKwangShinPumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }

    /// <summary>
    /// Same offset-4 zero test for the UNSG editor.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsUnsgEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedUNSGPumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }
    /// <summary>
    /// Stores the object's address as a 32-bit int in the handle's first word and returns the
    /// handle. IsCiqSet then reports true for any nonnull object and false for a null one.
    /// </summary>
    internal static unsafe global::Selsavio.Cfg.Configurator.Validated.ValidatedHandleB* SetValidatedHandleBObject(global::Selsavio.Cfg.Configurator.Validated.ValidatedHandleB* @handle, global::Selsavio.Cfg.Configurator.Validated.ValidatedBlockH* @Obj)
    {
        *(int*)@handle = ((int)@Obj);
        return @handle;
    }

    /// <summary>
    /// Same offset-4 zero test for the Tatsuno standard editor.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTatsunoStandardEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoStandardPumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }
    /// <summary>
    /// Stores the address in ValidatedHandleA's first word, the word IsCipSet tests, and returns
    /// the handle.
    /// </summary>
    internal static unsafe global::Selsavio.Cfg.Configurator.Validated.ValidatedHandleA* SetValidatedHandleAObject(global::Selsavio.Cfg.Configurator.Validated.ValidatedHandleA* @handle, global::Selsavio.Cfg.Configurator.Validated.ValidatedBlockN* @Obj)
    {
        *(int*)@handle = ((int)@Obj);
        return @handle;
    }

    /// <summary>
    /// Same offset-4 zero test for the Tatsuno PDE editor.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTatsunoPdeEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }

    /// <summary>
    /// Same offset-4 zero test for the Fornovo editor.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFornovoEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedFornovoPumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }

    /// <summary>
    /// Same offset-4 zero test for the Doms editor.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDomsEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedDomsPumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }

    /// <summary>
    /// Same offset-4 zero test for the Censtar editor.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCenstarEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedCenstarPumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }

    /// <summary>
    /// Same offset-4 zero test for the Shelf editor.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsShelfEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedShelfPumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }

    /// <summary>
    /// Same offset-4 zero test for the Wayne Fusion editor.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsWayneFusionEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedWayneFusionPumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }

    /// <summary>
    /// Same offset-4 zero test for the S4Dart editor.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsS4DartEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedS4DartPumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }

    /// <summary>
    /// Same offset-4 zero test for the Wayne editor.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsWayneEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedWaynePumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }
    /// <summary>
    /// Writes the object's address into the first word of a NonZeroHolderJ and returns the holder;
    /// the holder's other bytes are left as they were.
    /// </summary>
    internal static unsafe global::Selsavio.Cfg.Configurator.Validated.NonZeroHolderJ* SetValidatedHandleEObject(global::Selsavio.Cfg.Configurator.Validated.NonZeroHolderJ* @handle, global::Selsavio.Cfg.Configurator.Validated.ValidatedBlockJ* @Obj)
    {
        *(int*)@handle = ((int)@Obj);
        return @handle;
    }

    /// <summary>
    /// Same offset-4 zero test for the UZSG editor.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsUzsgEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedUZSGPumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }
    /// <summary>
    /// Writes the object's address into the first word of a NonZeroHolderI and returns the holder.
    /// </summary>
    internal static unsafe global::Selsavio.Cfg.Configurator.Validated.NonZeroHolderI* SetValidatedHandleFObject(global::Selsavio.Cfg.Configurator.Validated.NonZeroHolderI* @handle, global::Selsavio.Cfg.Configurator.Validated.ValidatedBlockP* @Obj)
    {
        *(int*)@handle = ((int)@Obj);
        return @handle;
    }

    /// <summary>
    /// Same offset-4 zero test for the Tokheim editor.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTokheimEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedTokheimPumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }

    /// <summary>
    /// Same offset-4 zero test for the Tim editor; a nonzero word there, such as 1, gives false.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTimEditorEmpty(global::Selsavio.Cfg.Configurator.Validated.CValidatedTimPumpParamsConfigEditor* @editor)
    {
        return (*(int*)(((byte*)@editor) + 4) == 0);
    }
}
