internal partial class Module1 {
    
    
    /// <summary>
    /// Identity helper: returns the same pointer it is given, with no copy and no null check.
    /// </summary>
    static internal unsafe Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* ReturnKeyStrokePointer(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Arg) {
        return _Arg;
    }
    
    /// <summary>
    /// Copies the half-open range [_First, _Last) element by element into _Dest and returns the
    /// slot after the last one written; for three elements at _Dest it returns _Dest + 3.
    /// </summary>
    static internal unsafe Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* CopyKeyStrokeRange(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _First, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Last, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Dest, std._Nonscalar_ptr_iterator_tag iteratorTag) {
        // An empty range (_First equal to _Last) writes nothing, so the caller gets _Dest back
        // unchanged.
        if (_First != _Last) {
            do  {
                *_Dest = *_First;
                _Dest = _Dest + 1;
                _First = _First + 1;
            } while (_First != _Last);
        }
        // The returned end pointer lets the caller chain the next copy or record the new end of a
        // buffer.
        return _Dest;
    }
    
    /// <summary>
    /// Copies from front to back through local cursors, so overlapping ranges come out right only
    /// when the destination starts at or before the source.
    /// </summary>
    static internal unsafe Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* CopyKeyStrokeRangeOverlapping(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _First, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Last, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Dest) {
        Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Val = _Dest;
        Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _First1 = _First;
        // With an empty range the loop is skipped and _Dest is returned unchanged.
        if (_First != _Last) {
            do  {
                *_Val = *_First1;
                _Val = _Val + 1;
                _First1 = _First1 + 1;
            } while (_First1 != _Last);
        }
        return _Val;
    }
    
    /// <summary>
    /// Reads the second 32-bit word of the vector header (offset 4) and stores it as the slot's
    /// pointer value; the header layout is fixed at 32-bit words.
    /// </summary>
    static internal unsafe std.PointerSlot* CopyPointerFromHeader(std.VectorHeader* a, std.PointerSlot* b) {
        *(int*)b = ((int*)a)[1];
        return b;
    }
    
    /// <summary>
    /// Stores _Parg as the first pointer-sized field of the holder; _Pvector is not read.
    /// </summary>
    static internal unsafe std.PointerHolder* SetPointerHolder(std.PointerHolder* a, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Parg, std._Container_base0* _Pvector) {
        *(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke**)a = _Parg;
        return a;
    }
    
    /// <summary>
    /// Same store as SetPointerHolder, but for a PointerSlot; the slot simply ends up pointing at
    /// _Parg.
    /// </summary>
    static internal unsafe std.PointerSlot* SetPointerSlot(std.PointerSlot* a, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Parg, std._Container_base0* _Pvector) {
        *(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke**)a = _Parg;
        return a;
    }
    
    /// <summary>
    /// Copies the header's first 32-bit word (offset 0) into the slot, where CopyPointerFromHeader
    /// copies the second.
    /// </summary>
    static internal unsafe std.PointerSlot* CopyPointerSlot(std.VectorHeader* a, std.PointerSlot* b) {
        *(int*)b = *(int*)a;
        return b;
    }
    
    /// <summary>
    /// Copies one 32-bit word from a into b and returns b; the handle is treated as a single int.
    /// </summary>
    static internal unsafe Selsavio.GkMisc.MiscHandle* CopyMiscHandle(Selsavio.GkMisc.MiscHandle* b, Selsavio.GkMisc.MiscHandle* a) {
        *(int*)b = *(int*)a;
        return b;
    }
    
    /// <summary>
    /// Copies the single 32-bit flags word from b into a; note that the destination is the first
    /// argument here, the reverse of CopyMiscHandle.
    /// </summary>
    static internal unsafe Selsavio.Cfg.Keyboard.CKeystroke.CDataFlags* CopyKeystrokeDataFlags(Selsavio.Cfg.Keyboard.CKeystroke.CDataFlags* a, Selsavio.Cfg.Keyboard.CKeystroke.CDataFlags* b) {
        *(int*)a = *(int*)b;
        return a;
    }
    
    /// <summary>
    /// Copies a keyboard keystroke as three 32-bit words, 12 bytes in all, from b into a, and
    /// returns a.
    /// </summary>
    static internal unsafe Selsavio.Cfg.Keyboard.CKeystroke* CopyKeystroke(Selsavio.Cfg.Keyboard.CKeystroke* a, Selsavio.Cfg.Keyboard.CKeystroke* b) {
        ((int*)a)[0] = ((int*)b)[0];
        ((int*)a)[1] = ((int*)b)[1];
        ((int*)a)[2] = ((int*)b)[2];
        return a;
    }
    
    /// <summary>
    /// Struct assignment of one scanner keystroke, using whatever size the CKeyStroke type has.
    /// </summary>
    static internal unsafe Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* CopyKeyStrokeValue(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* a, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* b) {
        *a = *b;
        return a;
    }
    
    /// <summary>
    /// Same forward element copy as CopyKeyStrokeRange: it returns _Dest advanced by the number of
    /// elements copied, and an empty range returns _Dest untouched.
    /// </summary>
    static internal unsafe Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* CopyKeyStrokeRangeUnchecked(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _First, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Last, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Dest, std._Nonscalar_ptr_iterator_tag iteratorTag) {
        if (_First != _Last) {
            do  {
                *_Dest = *_First;
                _Dest = _Dest + 1;
                _First = _First + 1;
            } while (_First != _Last);
        }
        return _Dest;
    }
    
    /// <summary>
    /// Front-to-back copy of [_First, _Last) into _Dest that returns the end of the written range;
    /// overlapping ranges need the destination at or before the source.
    /// </summary>
    static internal unsafe Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* CopyKeyStrokeRangeShifted(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _First, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Last, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Dest) {
        Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Val = _Dest;
        Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _First1 = _First;
        if (_First != _Last) {
            do  {
                *_Val = *_First1;
                _Val = _Val + 1;
                _First1 = _First1 + 1;
            } while (_First1 != _Last);
        }
        return _Val;
    }
    
    /// <summary>
    /// Copy-constructs *_Val into the storage at _Ptr; a null _Ptr is accepted and leaves
    /// everything untouched.
    /// </summary>
    static internal unsafe void ConstructKeyStrokeInPlace(std.NativeValueClass* a, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Ptr, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Val) {
        Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* allocated = _Ptr;
        bool done = false;
        try  {
            // The done flag is set before returning, so the finally block does not run its cleanup
            // for null storage.
            if (_Ptr == null) {
                done = true;
                return;
            }
            *_Ptr = *_Val;
            done = true;
        }
        finally  {
            // Cleanup runs only if the copy threw before done was set, which releases the storage
            // that was handed in.
            if (!done) {
                @delete(allocated, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Identity helper; it returns its argument unchanged.
    /// </summary>
    static internal unsafe Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* ReturnKeyStrokeSource(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Arg) {
        return _Arg;
    }
    
    static internal unsafe void ConstructKeyStrokeViaAllocator(std.NativeValueClass* _Alval, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Pdest, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Src) {
        Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* allocated = _Pdest;
        bool done = false;
        try  {
            if (_Pdest == null) {
                done = true;
                return;
            }
            *_Pdest = *_Src;
            done = true;
        }
        finally  {
            if (!done) {
                @delete(allocated, _Pdest);
            }
        }
    }
    
    /// <summary>
    /// Creates a default iterator tag and passes the range, destination and allocator on to tiv,
    /// returning whatever tiv returns.
    /// </summary>
    static internal unsafe Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* CopyKeyStrokeRangeWithAllocator(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _First, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Last, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Dest, std.NativeValueClass* _Al) {
        std._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(std._Nonscalar_ptr_iterator_tag);
        return tiv(_First, _Last, _Dest, _Al, _Unchecked_tag);
    }
    
    /// <summary>
    /// The allocator handed to tiv is the address 12 bytes into the vector header, so this helper
    /// depends on that header layout.
    /// </summary>
    static internal unsafe Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* CopyKeyStrokeRangeToVectorBuffer(std.VectorHeader* a, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _First, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Last, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Ptr) {
        std._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(std._Nonscalar_ptr_iterator_tag);
        return tiv(_First, _Last, _Ptr, (std.NativeValueClass*)((byte*)a + 12), _Unchecked_tag);
    }
    
    /// <summary>
    /// Returns the constant 8 on every call.
    /// </summary>
    static internal uint GetSmallBufferSize() {
        return 8;
    }
    
    /// <summary>
    /// Tests bit 3 of the flags word: a word of 8 (binary 1000) gives true, and 7 gives false.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    static internal unsafe bool IsFlagsBit3Set(Selsavio.GkTypes.FlagsBase.CFlags* a) {
        return ((*(int*)a >> 3 & 1) != 0);
    }
    
    /// <summary>
    /// Same bit-3 test, but on the 32-bit word at offset 4 of the FlagsBase, where the CFlags word
    /// sits inside it.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    static internal unsafe bool IsFlagsBase3SetAtOffset(Selsavio.GkTypes.FlagsBase* a) {
        return ((*(int*)((byte*)a + 4) >> 3 & 1) != 0);
    }
    
    /// <summary>
    /// Returns the constant 8 on every call.
    /// </summary>
    static internal uint GetMeasureBufferSize() {
        return 8;
    }
    
    /// <summary>
    /// Bit-3 test on a status flags word, matching IsFlagsBit3Set.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    static internal unsafe bool IsStatusFlagBit3Set(Selsavio.GkTypes.StatusFlagsBase.CFlags* a) {
        return ((*(int*)a >> 3 & 1) != 0);
    }
    
    /// <summary>
    /// Bit-3 test on the word at offset 4 of a StatusFlagsBase.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    static internal unsafe bool IsStatusFlagBit3SetAtOffset(Selsavio.GkTypes.StatusFlagsBase* a) {
        return ((*(int*)((byte*)a + 4) >> 3 & 1) != 0);
    }
    
    /// <summary>
    /// The allocator argument is not passed on; only _Count, together with a 0, goes to AllocateKeyStrokeStorage.
    /// </summary>
    static internal unsafe Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* AllocateKeyStrokes(std.NativeValueClass* a, uint _Count) {
        return AllocateKeyStrokeStorage(_Count, 0);
    }
    
    /// <summary>
    /// Assignment form of CopyMiscHandle: it copies one 32-bit word from a into b and returns b.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    static internal unsafe Selsavio.GkMisc.MiscHandle* AssignMiscHandle(Selsavio.GkMisc.MiscHandle* b, Selsavio.GkMisc.MiscHandle* a) {
        *(int*)b = *(int*)a;
        return b;
    }
    
    /// <summary>
    /// Assignment form of CopyKeystrokeDataFlags, copying the single flags word from b into a.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    static internal unsafe Selsavio.Cfg.Keyboard.CKeystroke.CDataFlags* AssignKeystrokeDataFlags(Selsavio.Cfg.Keyboard.CKeystroke.CDataFlags* a, Selsavio.Cfg.Keyboard.CKeystroke.CDataFlags* b) {
        *(int*)a = *(int*)b;
        return a;
    }
    
    /// <summary>
    /// Empty destructor; a MiscHandle holds nothing to release.
    /// </summary>
    static internal unsafe void DestroyMiscHandle(Selsavio.GkMisc.MiscHandle* a) {
    }
    
    /// <summary>
    /// Empty destructor for the flags word.
    /// </summary>
    static internal unsafe void DestroyKeystrokeDataFlags(Selsavio.Cfg.Keyboard.CKeystroke.CDataFlags* a) {
    }
    
    
    /// <summary>
    /// Struct assignment of a scanner keystroke that returns the destination pointer.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    static internal unsafe Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* AssignKeyStroke(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* a, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* b) {
        *a = *b;
        return a;
    }
    
    static internal unsafe void ConstructKeyStrokeInPlaceAllocated(std.NativeValueClass* a, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Ptr, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Val) {
        Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* allocated = _Ptr;
        bool done = false;
        try  {
            if (_Ptr == null) {
                done = true;
                return;
            }
            *_Ptr = *_Val;
            done = true;
        }
        finally  {
            if (!done) {
                @delete(allocated, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Identity helper returning its argument.
    /// </summary>
    static internal unsafe Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* ReturnKeyStrokeTarget(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Arg) {
        return _Arg;
    }
    
    /// <summary>
    /// Copy-constructs *_Src into _Pdest, skipping null storage, with release on the exceptional
    /// path only.
    /// </summary>
    static internal unsafe void ConstructKeyStrokeViaAllocatorChecked(std.NativeValueClass* _Alval, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Pdest, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Src) {
        Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* allocated = _Pdest;
        bool done = false;
        try  {
            if (_Pdest == null) {
                done = true;
                return;
            }
            *_Pdest = *_Src;
            done = true;
        }
        finally  {
            if (!done) {
                @delete(allocated, _Pdest);
            }
        }
    }
    
    /// <summary>
    /// Always returns null, whatever is passed in.
    /// </summary>
    static internal unsafe Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* GetNullKeyStroke(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* a) {
        return null;
    }
    
    /// <summary>
    /// Passes the range, destination and allocator to UninitializedCopyKeyStrokeRange, together with a null keystroke pointer
    /// and a default tag.
    /// </summary>
    static internal unsafe Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* CopyKeyStrokeRangeAllocated(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _First, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Last, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Dest, std.NativeValueClass* _Al) {
        std._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyKeyStrokeRange(_First, _Last, _Dest, _Al, ((Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke*)0), _Unchecked_tag);
    }
    
    /// <summary>
    /// Uses the 12-byte offset into the vector header as the allocator, like
    /// CopyKeyStrokeRangeToVectorBuffer, but goes through UninitializedCopyKeyStrokeRange.
    /// </summary>
    static internal unsafe Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* CopyKeyStrokeRangeToVectorBufferAllocated(std.VectorHeader* a, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _First, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Last, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* _Ptr) {
        std._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyKeyStrokeRange(_First, _Last, _Ptr, (std.NativeValueClass*)((byte*)a + 12), ((Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke*)0), _Unchecked_tag);
    }
    
    /// <summary>
    /// Counts 12-byte entries between the header's first and third words: a span of 60 bytes gives
    /// 5.
    /// </summary>
    static internal unsafe uint GetVectorSize(std.VectorHeader* a) {
        return (uint)((((int*)a)[2] - ((int*)a)[0]) / 12);
    }
    
    /// <summary>
    /// Fixed upper bound on the element count; the allocator argument is not read.
    /// </summary>
    static internal unsafe uint GetMaxVectorSize(std.NativeValueClass* a) {
        return (357913941);
    }
    
    /// <summary>
    /// Same fixed bound, reached through the vector header.
    /// </summary>
    static internal unsafe uint GetMaxVectorSizeFromHeader(std.VectorHeader* a) {
        return (357913941);
    }
    
    /// <summary>
    /// Growth policy: the new capacity is the old capacity plus half, but never less than the
    /// requested _Count.
    /// </summary>
    static internal unsafe uint CalculateVectorGrowth(std.VectorHeader* a, uint _Count) {
        uint _Oldcapacity = (uint)((((int*)a)[2] - ((int*)a)[0]) / 12);
        // Overflow guard: if adding half would pass the fixed bound, the candidate becomes 0. For
        // an old capacity of 10, the candidate is 10 + 5 = 15.
        uint _Newcapacity = (357913941) - (_Oldcapacity >> 1) < _Oldcapacity ? 0 : _Oldcapacity + (_Oldcapacity >> 1);
        // The larger value wins: with a candidate of 15, a request of 20 gives 20 and a request of
        // 12 gives 15; an overflowed candidate of 0 always yields _Count.
        return _Newcapacity < _Count ? _Count : _Newcapacity;
    }
    
    /// <summary>
    /// Returns false only when bit 0 of the second word is set and the 13-bit field in bits 1..13
    /// is non-zero; every other combination reads as true.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    static internal unsafe bool IsMeasureIdValid(Selsavio.GkTypes.MeasureId2* a) {
        int flags = ((int*)a)[1];
        // 16382 masks exactly bits 1..13, the field that the init helpers fill with the primary
        // measure kind.
        return (!(((flags & 1) != 0) && ((flags & 16382) != 0)));
    }
    
    /// <summary>
    /// Exact negation of the IsMeasureIdValid test: true only when bit 0 is set and the bits 1..13
    /// field is non-zero.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    static internal unsafe bool IsOptionalMeasureIdInvalid(Selsavio.GkTypes.OptionalMeasureId* a) {
        int flags = ((int*)a)[1];
        return (((flags & 1) != 0) && ((flags & 16382) != 0));
    }
    
    /// <summary>
    /// Returns the first 32-bit word as unsigned, without checking any flag.
    /// </summary>
    static internal unsafe uint GetMeasureIdValue(Selsavio.GkTypes.MeasureId2* a) {
        return (uint)*(int*)a;
    }
    
    /// <summary>
    /// Same unchecked read of the first word as GetMeasureIdValue.
    /// </summary>
    static internal unsafe uint GetMeasureIdRawValue(Selsavio.GkTypes.MeasureId2* a) {
        return ((uint)*(int*)a);
    }
    
    /// <summary>
    /// Returns the stored value only when IsOptionalMeasureIdInvalid is true, that is, bit 0 is set
    /// and the kind field is non-zero; otherwise it returns 0.
    /// </summary>
    static internal unsafe uint GetOptionalMeasureIdValue(Selsavio.GkTypes.OptionalMeasureId* a) {
        return ((uint)(IsOptionalMeasureIdInvalid(a) ? *(int*)a : 0));
    }
    
    /// <summary>
    /// Copies both 32-bit words, the value and the packed flags, from a into b.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    static internal unsafe Selsavio.GkTypes.MeasureId2* AssignMeasureId(Selsavio.GkTypes.MeasureId2* b, Selsavio.GkTypes.MeasureId2* a) {
        ((int*)b)[0] = ((int*)a)[0];
        ((int*)b)[1] = ((int*)a)[1];
        return b;
    }
    
    /// <summary>
    /// Two-word copy for the optional form, so the value and the flags stay together.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    static internal unsafe Selsavio.GkTypes.OptionalMeasureId* AssignOptionalMeasureId(Selsavio.GkTypes.OptionalMeasureId* b, Selsavio.GkTypes.OptionalMeasureId* a) {
        ((int*)b)[0] = ((int*)a)[0];
        ((int*)b)[1] = ((int*)a)[1];
        return b;
    }
    
    /// <summary>
    /// Two-word copy of a user identifier, which has the same value-plus-flags layout.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    static internal unsafe Selsavio.GkTypes.CIdUserActual* AssignUserIdActual(Selsavio.GkTypes.CIdUserActual* b, Selsavio.GkTypes.CIdUserActual* a) {
        ((int*)b)[0] = ((int*)a)[0];
        ((int*)b)[1] = ((int*)a)[1];
        return b;
    }
    
    /// <summary>
    /// Zeroes both words, then packs the primary kind into bits 1..13 and the secondary kind into
    /// bits 14..26, leaving bit 0 clear; the precision arguments are not stored.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.MeasureKindsId* InitMeasureKindsId(Selsavio.GkTypes.MeasureKindsId* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist) {
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[1] ^= ((int)PrimaryMeasureKind << 1 ^ ((int*)a)[1]) & 16382;
        ((int*)a)[1] ^= ((int)SecondaryMeasureKind << 14 ^ ((int*)a)[1]) & 134201344;
        return a;
    }
    
    /// <summary>
    /// Packs the kinds like InitMeasureKindsId, then clears the value word and bit 0, so a new
    /// token starts out empty with its kinds kept.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.MeasureToken* InitMeasureToken(Selsavio.GkTypes.MeasureToken* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[1] ^= ((int)PrimaryMeasureKind << 1 ^ ((int*)a)[1]) & 16382;
        ((int*)a)[1] ^= ((int)SecondaryMeasureKind << 14 ^ ((int*)a)[1]) & 134201344;
        ((int*)a)[0] = 0;
        ((int*)a)[1] = ((int*)a)[1] & -2;
        return a;
    }
    
    
    /// <summary>
    /// Stores *Val in the first word; the flag bits are left untouched.
    /// </summary>
    static internal unsafe void SetMeasureKindsIdValue(Selsavio.GkTypes.MeasureKindsId* a, uint* Val) {
        ((int*)a)[0] = (int)*Val;
    }
    
    /// <summary>
    /// Sets bit 0 of the second word to fState and keeps every other bit, including the packed
    /// kinds.
    /// </summary>
    static internal unsafe void SetMeasureKindsIdFlag(Selsavio.GkTypes.MeasureKindsId* a, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
        int _PState = (fState ? 1 : 0);
        ((int*)a)[1] ^= (((int*)a)[1] ^ _PState) & 1;
    }
    
    /// <summary>
    /// Resets the value to 0 and clears bit 0, leaving the kind fields as they are.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.MeasureToken* ClearMeasureToken(Selsavio.GkTypes.MeasureToken* a) {
        ((int*)a)[0] = 0;
        ((int*)a)[1] = ((int*)a)[1] & -2;
        return a;
    }
    
    /// <summary>
    /// Stores Val and sets bit 0, unless Val is 0 or the primary kind field is 0 or 1001; in those
    /// cases it clears the token instead.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.MeasureToken* SetMeasureTokenValue(Selsavio.GkTypes.MeasureToken* a, uint Val) {
        // The shifts (<< 18 then >> 19) pull bits 1..13 out as a signed field. With kind 5 and Val
        // 42, the first word becomes 42 and bit 0 is set; with Val 0, the token is cleared.
        if (Val == 0 || ((((int*)a)[1] << 18 >> 19 == 0) || (((int*)a)[1] << 18 >> 19 == 1001))) {
            ((int*)a)[0] = 0;
            ((int*)a)[1] = ((int*)a)[1] & -2;
        } else {
            ((int*)a)[0] = (int)Val;
            ((int*)a)[1] = ((int*)a)[1] | 1;
        }
        return a;
    }
    
    /// <summary>
    /// Empty destructor; nothing is released.
    /// </summary>
    static internal unsafe void DestroyUserToken(Selsavio.GkTypes.CIdUserToken* a) {
    }
    
    
    
    /// <summary>
    /// Empty destructor.
    /// </summary>
    static internal unsafe void DestroyMeasureKindsId(Selsavio.GkTypes.MeasureKindsId* a) {
    }
    
    static internal unsafe void DestroyMeasureToken(Selsavio.GkTypes.MeasureToken* a) {
    }
    
    static internal unsafe void ReleaseUserToken(Selsavio.GkTypes.CIdUserToken* a) {
    }
    
    /// <summary>
    /// Same packing as InitMeasureKindsId: the primary kind goes to bits 1..13, the secondary kind
    /// to bits 14..26, and the value word is 0.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.ValueHandle* InitPrecisionMeasureId(Selsavio.GkTypes.ValueHandle* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist) {
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[1] ^= ((int)PrimaryMeasureKind << 1 ^ ((int*)a)[1]) & 16382;
        ((int*)a)[1] ^= ((int)SecondaryMeasureKind << 14 ^ ((int*)a)[1]) & 134201344;
        return a;
    }
    
    /// <summary>
    /// Packs both kinds, then clears the value and bit 0, matching InitMeasureToken for this record
    /// type.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.CzkRecord* InitPrecisionMeasureToken(Selsavio.GkTypes.CzkRecord* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[1] ^= ((int)PrimaryMeasureKind << 1 ^ ((int*)a)[1]) & 16382;
        ((int*)a)[1] ^= ((int)SecondaryMeasureKind << 14 ^ ((int*)a)[1]) & 134201344;
        ((int*)a)[0] = 0;
        ((int*)a)[1] = ((int*)a)[1] & -2;
        return a;
    }
    
    /// <summary>
    /// Returns the constant 1210, the kind that InitTsTerminal writes.
    /// </summary>
    static internal Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultPrecisionMeasureKind() {
        return ((Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1210);
    }
    
    /// <summary>
    /// Overwrites the value word with *Val; the flags word is unchanged.
    /// </summary>
    static internal unsafe void SetPrecisionMeasureIdValue(Selsavio.GkTypes.ValueHandle* a, uint* Val) {
        ((int*)a)[0] = (int)*Val;
    }
    
    /// <summary>
    /// Replaces only bit 0 with fState.
    /// </summary>
    static internal unsafe void SetPrecisionMeasureIdFlag(Selsavio.GkTypes.ValueHandle* a, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
        int _PState = (fState ? 1 : 0);
        ((int*)a)[1] ^= (((int*)a)[1] ^ _PState) & 1;
    }
    
    /// <summary>
    /// Clears the value word and bit 0, keeping both kind fields.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.CzkRecord* ClearPrecisionMeasureToken(Selsavio.GkTypes.CzkRecord* a) {
        ((int*)a)[0] = 0;
        ((int*)a)[1] = ((int*)a)[1] & -2;
        return a;
    }
    
    /// <summary>
    /// Same rule as SetMeasureTokenValue: a zero Val, or a kind field of 0 or 1001, clears the
    /// record; otherwise Val is stored and bit 0 is set.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.CzkRecord* SetPrecisionMeasureTokenValue(Selsavio.GkTypes.CzkRecord* a, uint Val) {
        if (Val == 0 || ((((int*)a)[1] << 18 >> 19 == 0) || (((int*)a)[1] << 18 >> 19 == 1001))) {
            ((int*)a)[0] = 0;
            ((int*)a)[1] = ((int*)a)[1] & -2;
        } else {
            ((int*)a)[0] = (int)Val;
            ((int*)a)[1] = ((int*)a)[1] | 1;
        }
        return a;
    }
    
    
    
    
    /// <summary>
    /// Empty destructor.
    /// </summary>
    static internal unsafe void DestroyPrecisionMeasureId(Selsavio.GkTypes.ValueHandle* a) {
    }
    
    static internal unsafe void DestroyPrecisionMeasureToken(Selsavio.GkTypes.CzkRecord* a) {
    }
    
    static internal unsafe void ReleaseTsTerminal(Selsavio.GkTypes.CIdTsTerminal* a) {
    }
    
    /// <summary>
    /// Packs the primary and secondary kinds into the second word with the value word zeroed; the
    /// precision arguments are not stored.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.ScaleMeasureId* InitScaleMeasureId(Selsavio.GkTypes.ScaleMeasureId* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist) {
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[1] ^= ((int)PrimaryMeasureKind << 1 ^ ((int*)a)[1]) & 16382;
        ((int*)a)[1] ^= ((int)SecondaryMeasureKind << 14 ^ ((int*)a)[1]) & 134201344;
        return a;
    }
    
    /// <summary>
    /// Packs the kinds, then clears the value and bit 0, so the scale token starts out empty.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.ScaleMeasureToken* InitScaleMeasureToken(Selsavio.GkTypes.ScaleMeasureToken* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[1] ^= ((int)PrimaryMeasureKind << 1 ^ ((int*)a)[1]) & 16382;
        ((int*)a)[1] ^= ((int)SecondaryMeasureKind << 14 ^ ((int*)a)[1]) & 134201344;
        ((int*)a)[0] = 0;
        ((int*)a)[1] = ((int*)a)[1] & -2;
        return a;
    }
    
    /// <summary>
    /// Returns the constant 1207 on every call.
    /// </summary>
    static internal Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultScaleMeasureKind() {
        return ((Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1207);
    }
    
    /// <summary>
    /// Stores *Val in the first word without touching the flags.
    /// </summary>
    static internal unsafe void SetScaleMeasureIdValue(Selsavio.GkTypes.ScaleMeasureId* a, uint* Val) {
        ((int*)a)[0] = (int)*Val;
    }
    
    /// <summary>
    /// Sets bit 0 to fState, leaving the kind fields intact.
    /// </summary>
    static internal unsafe void SetScaleMeasureIdFlag(Selsavio.GkTypes.ScaleMeasureId* a, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
        int _PState = (fState ? 1 : 0);
        ((int*)a)[1] ^= (((int*)a)[1] ^ _PState) & 1;
    }
    
    /// <summary>
    /// Clears the value and bit 0, leaving the scale token's kinds unchanged.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.ScaleMeasureToken* ClearScaleMeasureToken(Selsavio.GkTypes.ScaleMeasureToken* a) {
        ((int*)a)[0] = 0;
        ((int*)a)[1] = ((int*)a)[1] & -2;
        return a;
    }
}
