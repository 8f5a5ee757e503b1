static partial class Module1 {

    internal static unsafe Selsavio.ObjectHandle* PassObjectHandle(Selsavio.ObjectHandle* _Arg) {
        return (_Arg);
    }

    /// <summary>
    /// Copy-constructs *_Val into the storage at _Ptr. When _Ptr is null, nothing is constructed
    /// and the call still counts as a success.
    /// </summary>
    internal static unsafe void ConstructObjectHandle(Selsavio.ObjectHandle* _Ptr, Selsavio.ObjectHandle* _Val) {
        Selsavio.ObjectHandle* _Mem = _Ptr;
        void* _Memptr = _Ptr;
        bool _Ok_flag = false;
        try {
            if (_Ptr != null) {
                CopyConstructObjectHandle(_Ptr, _Val);
            }
            _Ok_flag = true;
        }
        finally
        {
            // If CopyConstructObjectHandle throws, _Ok_flag is still false when the finally block
            // runs. The storage is then passed to delete and the exception keeps propagating. On
            // success, or when _Ptr is null, the memory stays with the caller.
            if (!_Ok_flag) {
                delete(_Mem, _Memptr);
            }
        }
    }

    /// <summary>
    /// Forwards to IncrementRefCount2. The int at Addend is the count shared by every holder of the
    /// object, and this call returns whatever IncrementRefCount2 returns.
    /// </summary>
    internal static unsafe int IncrementRefCount(int* Addend) {
        return IncrementRefCount2(Addend);
    }

    /// <summary>
    /// Forwards to InterlockedDecrementChief and returns its result. ReleaseSharedControl and
    /// ReleaseAndGetBuffer compare that result with zero to decide whether the last holder has
    /// gone.
    /// </summary>
    internal static unsafe int DecrementRefCount(int* Addend) {
        return InterlockedDecrementChief(Addend);
    }

    /// <summary>
    /// Copies the value as two 32-bit words: the value word at offset 0 and the packed flag and
    /// kind word at offset 4. The next five assign methods perform the same two-word copy on their
    /// own types.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkTypes.MeasureSpec* AssignMeasureSpec(Selsavio.GkTypes.MeasureSpec* dest, Selsavio.GkTypes.MeasureSpec* source) {
        *((int*)dest) = *((int*)source);
        *((int*)((sbyte*)dest + 4)) = *((int*)((sbyte*)source + 4));
        return dest;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkTypes.OptionalMeasure* AssignOptionalMeasure(Selsavio.GkTypes.OptionalMeasure* dest, Selsavio.GkTypes.OptionalMeasure* source) {
        *((int*)dest) = *((int*)source);
        *((int*)((sbyte*)dest + 4)) = *((int*)((sbyte*)source + 4));
        return dest;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkTypes.CIdGkArchive* AssignIdGkArchive(Selsavio.GkTypes.CIdGkArchive* dest, Selsavio.GkTypes.CIdGkArchive* source) {
        *((int*)dest) = *((int*)source);
        *((int*)((sbyte*)dest + 4)) = *((int*)((sbyte*)source + 4));
        return dest;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkTypes.ModuleKey* AssignModuleKey(Selsavio.GkTypes.ModuleKey* dest, Selsavio.GkTypes.ModuleKey* source) {
        *((int*)dest) = *((int*)source);
        *((int*)((sbyte*)dest + 4)) = *((int*)((sbyte*)source + 4));
        return dest;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkTypes.ModuleRecord* AssignModuleRecord(Selsavio.GkTypes.ModuleRecord* dest, Selsavio.GkTypes.ModuleRecord* source) {
        *((int*)dest) = *((int*)source);
        *((int*)((sbyte*)dest + 4)) = *((int*)((sbyte*)source + 4));
        return dest;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkTypes.CIdModule* AssignIdModule(Selsavio.GkTypes.CIdModule* dest, Selsavio.GkTypes.CIdModule* source) {
        *((int*)dest) = *((int*)source);
        *((int*)((sbyte*)dest + 4)) = *((int*)((sbyte*)source + 4));
        return dest;
    }

    internal static unsafe void DestroyIdModule(Selsavio.GkTypes.CIdModule* self) {
    }

    internal static unsafe void DestroyModuleKey(Selsavio.GkTypes.ModuleKey* self) {
    }

    internal static unsafe void DestroyModuleRecord(Selsavio.GkTypes.ModuleRecord* self) {
    }

    /// <summary>
    /// Copies nothing and just returns dest, so calling it has no effect on either object.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std.CppValueCopy18* AssignCppValueCopy18(std.CppValueCopy18* dest, std.CppValueCopy18* source) {
        return dest;
    }

    /// <summary>
    /// Zeroes both words, then packs the kinds into the word at offset 4. The primary kind goes in
    /// bits 1–13 (mask 16382) and the secondary kind in bits 14–26 (mask 134201344), while bit 0
    /// and the value word stay 0. Each x ^ ((k ^ x) &amp; m) step replaces only the masked bits.
    /// Example: primary 5 and secondary 3 give 10, then 10 | 49152 = 49162. A kind wider than its
    /// field loses its high bits. DefValPrecision and IsDefPrecisionExist are not read.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureSpec* InitMeasureSpec(Selsavio.GkTypes.MeasureSpec* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist) {
        *((int*)self) = 0;
        *((int*)((sbyte*)self + 4)) = 0;
        *((int*)((sbyte*)self + 4)) = *((int*)((sbyte*)self + 4)) ^ (((int)PrimaryMeasureKind << 1 ^ *((int*)((sbyte*)self + 4))) & 16382);
        *((int*)((sbyte*)self + 4)) = *((int*)((sbyte*)self + 4)) ^ (((int)SecondaryMeasureKind << 14 ^ *((int*)((sbyte*)self + 4))) & 134201344);
        return self;
    }

    /// <summary>
    /// Packs the two kinds exactly as InitMeasureSpec does, then empties the measure. The value
    /// word is set to 0 and bit 0 is cleared, so a fresh instance reports no value through
    /// HasOptionalMeasureValue and GetOptionalMeasureValue returns 0.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.OptionalMeasure* InitOptionalMeasure(Selsavio.GkTypes.OptionalMeasure* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
        *((int*)self) = 0;
        *((int*)((sbyte*)self + 4)) = 0;
        *((int*)((sbyte*)self + 4)) = *((int*)((sbyte*)self + 4)) ^ (((int)PrimaryMeasureKind << 1 ^ *((int*)((sbyte*)self + 4))) & 16382);
        *((int*)((sbyte*)self + 4)) = *((int*)((sbyte*)self + 4)) ^ (((int)SecondaryMeasureKind << 14 ^ *((int*)((sbyte*)self + 4))) & 134201344);
        *((int*)self) = 0;
        *((int*)((sbyte*)self + 4)) = *((int*)((sbyte*)self + 4)) & -2;
        return self;
    }

    /// <summary>
    /// Returns the Archive member of TMeasureKind and reads no state.
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind ArchiveMeasureKind() {
        return Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind.Archive;
    }

    /// <summary>
    /// Stores the raw value in the word at offset 0 without touching bit 0 or the kind bits. The
    /// unchecked cast keeps a uint above int.MaxValue bit for bit.
    /// </summary>
    internal static unsafe void SetMeasureSpecValue(Selsavio.GkTypes.MeasureSpec* self, uint* Val) {
        *((int*)self) = unchecked((int)*Val);
    }

    /// <summary>
    /// Replaces only bit 0 of the word at offset 4 with fState, because x ^ ((x ^ Val) &amp; 1)
    /// leaves every kind bit as it was. Example: word 49162 with fState true becomes 49163; with
    /// false it stays 49162.
    /// </summary>
    internal static unsafe void SetMeasureSpecFlag(Selsavio.GkTypes.MeasureSpec* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
        int Val;
        if (!(fState)) {
            Val = 0;
        }
        else {
            Val = 1;
        }
        *((int*)((sbyte*)self + 4)) = *((int*)((sbyte*)self + 4)) ^ ((*((int*)((sbyte*)self + 4)) ^ Val) & 1);
    }

    /// <summary>
    /// Empties the measure by zeroing the value and clearing bit 0, keeping both kind fields. It
    /// returns self so calls can be chained.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.OptionalMeasure* ResetOptionalMeasure(Selsavio.GkTypes.OptionalMeasure* self) {
        *((int*)self) = 0;
        *((int*)((sbyte*)self + 4)) = *((int*)((sbyte*)self + 4)) & -2;
        return self;
    }

    /// <summary>
    /// Stores Val only when Val is non-zero and the primary kind is usable. Otherwise it empties
    /// the measure exactly as ResetOptionalMeasure does.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.OptionalMeasure* SetOptionalMeasureValue(Selsavio.GkTypes.OptionalMeasure* self, uint Val) {
        int kind;
        // The expression << 18 >> 19 extracts bits 1–13 as a signed 13-bit number, which is the
        // primary kind written by the Init methods. A kind of 0 or 1001, or a Val of 0, leaves the
        // measure empty. Example: kind 5 with Val 7 stores 7 and sets bit 0; kind 1001 with Val 7
        // stores 0 and clears bit 0.
        if ((Val == 0) || (((kind = *((int*)((sbyte*)self + 4)) << 18 >> 19) == 0) || (kind == 1001))) {
            *((int*)self) = 0;
            *((int*)((sbyte*)self + 4)) = *((int*)((sbyte*)self + 4)) & -2;
            return self;
        }
        *((int*)self) = unchecked((int)Val);
        *((int*)((sbyte*)self + 4)) = *((int*)((sbyte*)self + 4)) | 1;
        return self;
    }

    internal static unsafe void ReleaseIdGkArchive(Selsavio.GkTypes.CIdGkArchive* self) {
    }

    /// <summary>
    /// Reads the archive identifier as an OptionalMeasure through the same two-word layout. This
    /// means the zero and kind checks of SetOptionalMeasureValue apply to it.
    /// </summary>
    internal static unsafe void SetIdGkArchiveValue(Selsavio.GkTypes.CIdGkArchive* self, uint Val) {
        SetOptionalMeasureValue(((Selsavio.GkTypes.OptionalMeasure*)self), Val);
    }

    /// <summary>
    /// Zeroes both words and then applies fixed masks, leaving the word at offset 4 equal to 2644.
    /// The AND with -134201345 (the complement of 134201344) clears the secondary-kind field, and
    /// bit 0 stays clear. The primary-kind field then reads 1322, which is neither 0 nor 1001. As a
    /// result, the final SetOptionalMeasureValue call stores any non-zero Val and leaves the
    /// identifier empty for 0.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdGkArchive* InitIdGkArchive(Selsavio.GkTypes.CIdGkArchive* self, uint Val) {
        *((int*)self) = 0;
        *((int*)((sbyte*)self + 4)) = 0;
        *((int*)((sbyte*)self + 4)) = *((int*)((sbyte*)self + 4)) & -13739;
        *((int*)((sbyte*)self + 4)) = *((int*)((sbyte*)self + 4)) | 2644;
        *((int*)((sbyte*)self + 4)) = *((int*)((sbyte*)self + 4)) & -134201345;
        *((int*)self) = 0;
        *((int*)((sbyte*)self + 4)) = *((int*)((sbyte*)self + 4)) & -2;
        SetOptionalMeasureValue(((Selsavio.GkTypes.OptionalMeasure*)self), Val);
        return self;
    }

    internal static unsafe void DestroyMeasureSpec(Selsavio.GkTypes.MeasureSpec* self) {
    }

    internal static unsafe void DestroyOptionalMeasure(Selsavio.GkTypes.OptionalMeasure* self) {
    }

    internal static unsafe void DestroyIdGkArchive(Selsavio.GkTypes.CIdGkArchive* self) {
    }

    /// <summary>
    /// Reads the double at offset 0 and returns it with no conversion. GetDateTimeValue does the
    /// same for its type.
    /// </summary>
    internal static unsafe double GetMyDateTimeValue(RenreTixLib.SysDef.Misc.CMyDateTime* self) {
        return *((double*)self);
    }

    internal static unsafe double GetDateTimeValue(Selsavio.GkMisc.CDateTime* self) {
        return *((double*)self);
    }

    /// <summary>
    /// Masks 1, 2, 4 and 8 each pair with a setter below that sets or clears that same bit in the
    /// 32-bit flags word.
    /// </summary>
    internal static uint ExtractFlagMask1() {
        return 1;
    }

    /// <summary>
    /// Sets bit 0 when fState is true; otherwise ANDs with -2, which is every bit except bit 0. All
    /// other flags keep their values, and self is returned for chaining.
    /// </summary>
    internal static unsafe Selsavio.Archivation.CModuleArchivationDefinitions.CExtractFromArchiveFlags* SetExtractFlag1(Selsavio.Archivation.CModuleArchivationDefinitions.CExtractFromArchiveFlags* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
        if (fState) {
            *((int*)self) = *((int*)self) | 1;
        }
        else {
            *((int*)self) = *((int*)self) & -2;
        }
        return self;
    }

    internal static uint ExtractFlagMask2() {
        return 2;
    }

    /// <summary>
    /// Same as SetExtractFlag1 but for bit 1; -3 is the complement of 2.
    /// </summary>
    internal static unsafe Selsavio.Archivation.CModuleArchivationDefinitions.CExtractFromArchiveFlags* SetExtractFlag2(Selsavio.Archivation.CModuleArchivationDefinitions.CExtractFromArchiveFlags* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
        if (fState) {
            *((int*)self) = *((int*)self) | 2;
        }
        else {
            *((int*)self) = *((int*)self) & -3;
        }
        return self;
    }

    internal static uint ExtractFlagMask4() {
        return 4;
    }

    /// <summary>
    /// Same pattern for bit 2, where -5 is the complement of 4.
    /// </summary>
    internal static unsafe Selsavio.Archivation.CModuleArchivationDefinitions.CExtractFromArchiveFlags* SetExtractFlag4(Selsavio.Archivation.CModuleArchivationDefinitions.CExtractFromArchiveFlags* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
        if (fState) {
            *((int*)self) = *((int*)self) | 4;
        }
        else {
            *((int*)self) = *((int*)self) & -5;
        }
        return self;
    }

    internal static uint ExtractFlagMask8() {
        return 8;
    }

    /// <summary>
    /// Same pattern for bit 3, where -9 is the complement of 8.
    /// </summary>
    internal static unsafe Selsavio.Archivation.CModuleArchivationDefinitions.CExtractFromArchiveFlags* SetExtractFlag8(Selsavio.Archivation.CModuleArchivationDefinitions.CExtractFromArchiveFlags* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
        if (fState) {
            *((int*)self) = *((int*)self) | 8;
        }
        else {
            *((int*)self) = *((int*)self) & -9;
        }
        return self;
    }

    /// <summary>
    /// Copies the single 32-bit flags word.
    /// </summary>
    internal static unsafe Selsavio.CGkArchivesList.CWorkFlags* AssignArchivesListWorkFlags(Selsavio.CGkArchivesList.CWorkFlags* dest, Selsavio.CGkArchivesList.CWorkFlags* source) {
        *((int*)dest) = *((int*)source);
        return dest;
    }

    /// <summary>
    /// Clears all four extract flags at once by zeroing the word.
    /// </summary>
    internal static unsafe Selsavio.Archivation.CModuleArchivationDefinitions.CExtractFromArchiveFlags* InitExtractFlags(Selsavio.Archivation.CModuleArchivationDefinitions.CExtractFromArchiveFlags* self) {
        *((int*)self) = 0;
        return self;
    }

    internal static unsafe void DestroyExtractFlags(Selsavio.Archivation.CModuleArchivationDefinitions.CExtractFromArchiveFlags* self) {
    }

    /// <summary>
    /// The buffer is read as three 32-bit addresses (first, last, end of storage), followed at
    /// offset 12 by the allocator given to the element destroyer. When storage exists, it detaches
    /// iterators, destroys the items in [first, last) and frees the block. In every case it zeroes
    /// the three words, so a second call finds first equal to 0 and does nothing.
    /// </summary>
    internal static unsafe void ClearControlBuffer(Selsavio.GkMisc.ControlBuffer* self) {
        if (*((int*)self) != 0) {
            ReleaseIteratorProxy(((std._Container_base0*)self));
            std._Nonscalar_ptr_iterator_tag _Pocma = new std._Nonscalar_ptr_iterator_tag();
            DestroyItemPointerRange((std.ItemPointer*)*((int*)self), (std.ItemPointer*)*((int*)((sbyte*)self + 4)), ((std.CppValueCopy16*)((sbyte*)self + 12)), _Pocma);
            delete((void*)*((int*)self));
        }
        *((int*)self) = 0;
        *((int*)((sbyte*)self + 4)) = 0;
        *((int*)((sbyte*)self + 8)) = 0;
    }

    /// <summary>
    /// Makes dest share source's control block. Self-assignment, and a dest already pointing at the
    /// same block, change nothing, so a count is never dropped and raised again on one block.
    /// </summary>
    internal static unsafe Selsavio.SharedPtrA* AssignSharedPtrA(Selsavio.SharedPtrA* dest, Selsavio.SharedPtrA* source) {
        if (source != dest) {
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* _Pocma = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControl*)*((int*)source);
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* _My_ptr = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControl*)*((int*)dest);
            if (_Pocma != _My_ptr) {
                if (_Pocma == null) {
                    *((int*)dest) = 0;
                }
                else {
                    // The new block's count rises before dest is overwritten, and the old block is
                    // released only after dest points elsewhere. ReleaseSharedControl returns at
                    // once for a null old pointer, so an empty dest needs no special case.
                    IncrementRefCount2(((int*)_Pocma));
                    *((int*)dest) = (int)_Pocma;
                }
                ReleaseSharedControl(_My_ptr);
            }
        }
        return dest;
    }

    /// <summary>
    /// Follows the same steps as ClearControlBuffer on a vector buffer: destroy [first, last), free
    /// the block, and reset all three words to 0.
    /// </summary>
    internal static unsafe void TidyVectorBuffer(std.VectorBuffer* self) {
        if (*((int*)self) != 0) {
            ReleaseIteratorProxy(((std._Container_base0*)self));
            std._Nonscalar_ptr_iterator_tag _Pocma = new std._Nonscalar_ptr_iterator_tag();
            DestroyItemPointerRange((std.ItemPointer*)*((int*)self), (std.ItemPointer*)*((int*)((sbyte*)self + 4)), ((std.CppValueCopy16*)((sbyte*)self + 12)), _Pocma);
            delete((void*)*((int*)self));
        }
        *((int*)self) = 0;
        *((int*)((sbyte*)self + 4)) = 0;
        *((int*)((sbyte*)self + 8)) = 0;
    }

    /// <summary>
    /// Same logic as AssignSharedPtrA, applied to SharedPtrB.
    /// </summary>
    internal static unsafe Selsavio.SharedPtrB* AssignSharedPtrB(Selsavio.SharedPtrB* dest, Selsavio.SharedPtrB* source) {
        if (source != dest) {
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* _Pocma = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControl*)*((int*)source);
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* _My_ptr = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControl*)*((int*)dest);
            if (_Pocma != _My_ptr) {
                if (_Pocma == null) {
                    *((int*)dest) = 0;
                }
                else {
                    IncrementRefCount2(((int*)_Pocma));
                    *((int*)dest) = (int)_Pocma;
                }
                ReleaseSharedControl(_My_ptr);
            }
        }
        return dest;
    }

    /// <summary>
    /// Same steps as TidyVectorBuffer: destroy, free, then zero first, last and end.
    /// </summary>
    internal static unsafe void ClearVectorBuffer(std.VectorBuffer* self) {
        if (*((int*)self) != 0) {
            ReleaseIteratorProxy(((std._Container_base0*)self));
            std._Nonscalar_ptr_iterator_tag _Pocma = new std._Nonscalar_ptr_iterator_tag();
            DestroyItemPointerRange((std.ItemPointer*)*((int*)self), (std.ItemPointer*)*((int*)((sbyte*)self + 4)), ((std.CppValueCopy16*)((sbyte*)self + 12)), _Pocma);
            delete((void*)*((int*)self));
        }
        *((int*)self) = 0;
        *((int*)((sbyte*)self + 4)) = 0;
        *((int*)((sbyte*)self + 8)) = 0;
    }

    internal static unsafe void DestroyEmptyAllocator(std.EmptyAllocator* self) {
    }

    /// <summary>
    /// Same sharing logic as AssignSharedPtrA, applied to SharedAny.
    /// </summary>
    internal static unsafe Selsavio.SharedPtr.SharedAny* AssignSharedAny(Selsavio.SharedPtr.SharedAny* dest, Selsavio.SharedPtr.SharedAny* source) {
        if (source != dest) {
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* _Pocma = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControl*)*((int*)source);
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* _My_ptr = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControl*)*((int*)dest);
            if (_Pocma != _My_ptr) {
                if (_Pocma == null) {
                    *((int*)dest) = 0;
                }
                else {
                    IncrementRefCount2(((int*)_Pocma));
                    *((int*)dest) = (int)_Pocma;
                }
                ReleaseSharedControl(_My_ptr);
            }
        }
        return dest;
    }

    /// <summary>
    /// Destroys [_First, _Last) using the allocator at offset 12 of the buffer. It neither frees
    /// storage nor moves the buffer's pointers; the caller must update them.
    /// </summary>
    internal static unsafe void DestroyVectorRange(std.VectorBuffer* self, std.ItemPointer* _First, std.ItemPointer* _Last) {
        std._Nonscalar_ptr_iterator_tag _Pocma = new std._Nonscalar_ptr_iterator_tag();
        DestroyItemPointerRange(_First, _Last, ((std.CppValueCopy16*)((sbyte*)self + 12)), _Pocma);
    }

    /// <summary>
    /// Frees the whole block; the element count argument is ignored, so every item must already
    /// have been destroyed.
    /// </summary>
    internal static unsafe void DeallocateItems(std.CppValueCopy16* self, std.ItemPointer* _Ptr, uint __unnamed001) {
        delete(_Ptr);
    }

    /// <summary>
    /// Same sharing logic as AssignSharedPtrA, applied to SharedHandle.
    /// </summary>
    internal static unsafe Selsavio.SharedPtr._SharedPtr_Impl.SharedHandle* AssignSharedHandle(Selsavio.SharedPtr._SharedPtr_Impl.SharedHandle* dest, Selsavio.SharedPtr._SharedPtr_Impl.SharedHandle* source) {
        if (source != dest) {
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* _Pocma = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControl*)*((int*)source);
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* _My_ptr = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControl*)*((int*)dest);
            if (_Pocma != _My_ptr) {
                if (_Pocma == null) {
                    *((int*)dest) = 0;
                }
                else {
                    IncrementRefCount2(((int*)_Pocma));
                    *((int*)dest) = (int)_Pocma;
                }
                ReleaseSharedControl(_My_ptr);
            }
        }
        return dest;
    }

    /// <summary>
    /// Disposes the object when it implements IDisposable and sets the caller's reference to null
    /// in every case. A null reference is simply left null, so repeated calls do nothing extra.
    /// </summary>
    internal static void DisposeArchiveCli(ref VelveTo.ModulesAgent.ArchiveManager.impl.CArchiveCli Obj) {
        System.IDisposable _iDisposable = null;
        VelveTo.ModulesAgent.ArchiveManager.impl.CArchiveCli o = Obj;
        if (o != null) {
            if ((_iDisposable = (o as System.IDisposable)) != null) {
                _iDisposable.Dispose();
            }
        }
        Obj = null;
    }

    /// <summary>
    /// Destroys each item in [_First, _Last) with the given allocator and leaves the storage
    /// allocated.
    /// </summary>
    internal static unsafe void DestroyItemRange(std.ItemPointer* _First, std.ItemPointer* _Last, std.CppValueCopy16* _Al) {
        std._Nonscalar_ptr_iterator_tag _Pocma = new std._Nonscalar_ptr_iterator_tag();
        DestroyItemPointerRange(_First, _Last, _Al, _Pocma);
    }

    /// <summary>
    /// Runs rno on self, then frees self only when bit 0 of flags is set. It returns self either
    /// way, so with bit 0 clear the memory remains with the caller.
    /// </summary>
    internal static unsafe void* DeleteArchivesList(Selsavio.CGkArchivesList* self, uint flags) {
        rno(self);
        if (((flags & 1) != 0)) {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Works like AssignSharedHandle but without the dest == source test. When both are the same
    /// object the two pointers compare equal, so nothing changes.
    /// </summary>
    internal static unsafe void ResetSharedHandle(Selsavio.SharedPtr._SharedPtr_Impl.SharedHandle* dest, Selsavio.SharedPtr._SharedPtr_Impl.SharedHandle* source) {
        Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* _Pocma = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControl*)*((int*)source);
        Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* _My_ptr = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControl*)*((int*)dest);
        if (_Pocma != _My_ptr) {
            if (_Pocma == null) {
                *((int*)dest) = 0;
            }
            else {
                IncrementRefCount2(((int*)_Pocma));
                *((int*)dest) = (int)_Pocma;
            }
            ReleaseSharedControl(_My_ptr);
        }
    }

    /// <summary>
    /// Returns a new tag value. The range bounds are never read and only select which tag type
    /// results.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag GetItemIteratorCategory(std.ItemPointer* first, std.ItemPointer* last) {
        std._Nonscalar_ptr_iterator_tag _Dest = new std._Nonscalar_ptr_iterator_tag();
        return _Dest;
    }

    /// <summary>
    /// Adds one holder to the count stored at offset 0 of the control block.
    /// </summary>
    internal static unsafe void AddSharedControlRef(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* self) {
        IncrementRefCount2(((int*)self));
    }

    /// <summary>
    /// Drops one holder. It returns false for null, or while other holders remain. When the count
    /// reaches 0, it clears the buffer at offset 4, frees the whole 24-byte block (count plus
    /// buffer) and returns true, so the caller knows the block is gone.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean ReleaseSharedControl(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* pHolder) {
        if ((pHolder == null)) {
            return false;
        }
        if ((InterlockedDecrementChief(((int*)pHolder)) == 0)) {
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* pPtr = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControl*)((sbyte*)pHolder + 4);
            if (pPtr != null) {
                ClearControlBuffer(((Selsavio.GkMisc.ControlBuffer*)pPtr));
                FreeSizedBlock(pHolder, 24);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Ignores the allocator and destroys the item holder in place without freeing its memory;
    /// DestroyItem below does the same.
    /// </summary>
    internal static unsafe void DestroyItemAt(std.CppValueCopy16* _Alval, std.ItemPointer* _Pdest) {
        DestroyItemHolder(((std.ItemHolder*)_Pdest));
    }

    internal static unsafe void DestroyItem(std.CppValueCopy16* self, std.ItemPointer* _Ptr) {
        DestroyItemHolder(((std.ItemHolder*)_Ptr));
    }

    internal static unsafe void DestroyControlBuffer(Selsavio.GkMisc.ControlBuffer* _P) {
    }

    /// <summary>
    /// Drops one holder and hands back the buffer at offset 4 only when the count reaches 0; null
    /// means other holders remain. On a non-null result, the caller must clear the buffer and free
    /// the 24 bytes, as ReleaseSharedControl would.
    /// </summary>
    internal static unsafe Selsavio.GkMisc.ControlBuffer* ReleaseAndGetBuffer(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* self) {
        Selsavio.GkMisc.ControlBuffer* _Dest;
        if ((InterlockedDecrementChief(((int*)self)) == 0)) {
            _Dest = (Selsavio.GkMisc.ControlBuffer*)((sbyte*)self + 4);
        }
        else {
            _Dest = null;
        }
        return _Dest;
    }

    /// <summary>
    /// Ignores the count, unlike ReleaseSharedControl. It clears the buffer when pMy is non-null
    /// and then calls FreeSizedBlock with size 24, which happens whether or not pMy is null.
    /// </summary>
    internal static unsafe void DeleteSharedControl(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* pMy) {
        if (pMy != null) {
            ClearControlBuffer(((Selsavio.GkMisc.ControlBuffer*)((sbyte*)pMy + 4)));
        }
        FreeSizedBlock(pMy, 24);
    }

    internal static unsafe void DestroyItemPointer(std.ItemPointer* _Ptr) {
        DestroyItemHolder(((std.ItemHolder*)_Ptr));
    }

    /// <summary>
    /// Clears the buffer at offset 4, then frees self only if bit 0 of flags is set. It returns
    /// self in both cases.
    /// </summary>
    internal static unsafe void* DestroySharedControl(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* self, uint flags) {
        ClearControlBuffer(((Selsavio.GkMisc.ControlBuffer*)((sbyte*)self + 4)));
        if (((flags & 1) != 0)) {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Destroys the item holder in place, then frees self only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteItemPointer(std.ItemPointer* self, uint flags) {
        DestroyItemHolder(((std.ItemHolder*)self));
        if (((flags & 1) != 0)) {
            delete(self);
        }
        return self;
    }

    internal static unsafe void ReleaseItemPointer(std.ItemPointer* self) {
        DestroyItemHolder(((std.ItemHolder*)self));
    }

    internal static unsafe void ClearSharedControl(Selsavio.SharedPtr._SharedPtr_Impl.SharedControl* self) {
        ClearControlBuffer(((Selsavio.GkMisc.ControlBuffer*)((sbyte*)self + 4)));
    }

    /// <summary>
    /// The value 24 matches the size given to FreeSizedBlock in ReleaseSharedControl and
    /// DeleteSharedControl. Any change to the block layout must keep all three in step.
    /// </summary>
    internal static uint SharedControlSize() {
        return 24;
    }

    /// <summary>
    /// Same as DecrementRefCount; both forward to InterlockedDecrementChief.
    /// </summary>
    internal static unsafe int DecrementRefCountAlt(int* Addend) {
        return InterlockedDecrementChief(Addend);
    }

    internal static unsafe int IncrementRefCountAlt(int* Addend) {
        return IncrementRefCount2(Addend);
    }

    /// <summary>
    /// Returns false only when bit 0 is set and the primary-kind field (bits 1–13) is non-zero.
    /// Examples: 49163 gives false, 49162 (flag clear) gives true, and 1 (kind 0) gives true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean IsMeasureSpecUnset(Selsavio.GkTypes.MeasureSpec* self) {
        System.Boolean _Val;
        int bits = *((int*)((sbyte*)self + 4));
        if ((bits & 1) != 0 && (bits & 16382) != 0) {
            _Val = false;
        }
        else {
            _Val = true;
        }
        return _Val;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean HasOptionalMeasureValue(Selsavio.GkTypes.OptionalMeasure* self) {
        System.Boolean _Val;
        int bits = *((int*)((sbyte*)self + 4));
        if ((bits & 1) != 0 && (bits & 16382) != 0) {
            _Val = false;
        }
        else {
            _Val = true;
        }
        if (!(_Val)) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns the value word directly with no flag check, unlike GetOptionalMeasureValue.
    /// GetMeasureSpecRawValue below does the same.
    /// </summary>
    internal static unsafe uint GetMeasureSpecValue(Selsavio.GkTypes.MeasureSpec* self) {
        return unchecked((uint)*((int*)self));
    }

    internal static unsafe uint GetMeasureSpecRawValue(Selsavio.GkTypes.MeasureSpec* self) {
        return unchecked((uint)*((int*)self));
    }

    /// <summary>
    /// Returns 0 when HasOptionalMeasureValue is false, so a caller cannot tell an empty measure
    /// from a stored 0. Otherwise it returns the stored word read as uint.
    /// </summary>
    internal static unsafe uint GetOptionalMeasureValue(Selsavio.GkTypes.OptionalMeasure* self) {
        int _Val;
        if (!(HasOptionalMeasureValue(self))) {
            _Val = 0;
        }
        else {
            _Val = *((int*)self);
        }
        return unchecked((uint)_Val);
    }

    /// <summary>
    /// Mask and state are both passed by pointer, and the bool is read as one byte where any
    /// non-zero value counts as true. True ORs the mask into the word; false clears exactly the
    /// masked bits.
    /// </summary>
    internal static unsafe Selsavio.GkMisc.BitField* SetBitFieldMask(Selsavio.GkMisc.BitField* self, uint* Msk, bool* fState) {
        if (*((byte*)fState) != 0) {
            *((int*)self) = *((int*)self) | *((int*)Msk);
        }
        else {
            *((int*)self) = *((int*)self) & ~*((int*)Msk);
        }
        return self;
    }

    /// <summary>
    /// Same as SetBitFieldMask, with the mask named FlgMsk.
    /// </summary>
    internal static unsafe Selsavio.GkMisc.BitField* SetBitFieldFlags(Selsavio.GkMisc.BitField* self, uint* FlgMsk, bool* fState) {
        if (*((byte*)fState) != 0) {
            *((int*)self) = *((int*)self) | *((int*)FlgMsk);
        }
        else {
            *((int*)self) = *((int*)self) & ~*((int*)FlgMsk);
        }
        return self;
    }

    internal static unsafe void DestroyDownloadFlags(Selsavio.GkAutoUpdate.CGkAutoUpdateDefinitions.CGkAutoUpdateDownloadDataStruct.CFlags* self) {
    }

    /// <summary>
    /// Copies the single 32-bit work-flags word.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkModulesAgent.CGkAutoUpdateDownloadData.CWorkFlags* AssignDownloadWorkFlags(Selsavio.GkModulesAgent.CGkAutoUpdateDownloadData.CWorkFlags* dest, Selsavio.GkModulesAgent.CGkAutoUpdateDownloadData.CWorkFlags* source) {
        *((int*)dest) = *((int*)source);
        return dest;
    }

    internal static unsafe void DestroyDownloadWorkFlags(Selsavio.GkModulesAgent.CGkAutoUpdateDownloadData.CWorkFlags* self) {
    }

    /// <summary>
    /// Follows the same steps as ClearControlBuffer. The elements here are strings, freed by
    /// DestroyStrings with the allocator at offset 12.
    /// </summary>
    internal static unsafe void ClearStringVector(std.StringVector* self) {
        if (*((int*)self) != 0) {
            ReleaseIteratorProxy(((std._Container_base0*)self));
            DestroyStrings((Selsavio.CStr*)*((int*)self), (Selsavio.CStr*)*((int*)((sbyte*)self + 4)), ((std.StringAllocator*)((sbyte*)self + 12)));
            delete((void*)*((int*)self));
        }
        *((int*)self) = 0;
        *((int*)((sbyte*)self + 4)) = 0;
        *((int*)((sbyte*)self + 8)) = 0;
    }

    /// <summary>
    /// Elements are 28 bytes, so the count is (last − first) / 28. For example, first 1000 and last
    /// 1084 give 3, and an empty vector (both 0) gives 0.
    /// </summary>
    internal static unsafe uint StringVectorCount(std.StringVector* self) {
        return unchecked((uint)((*((int*)((sbyte*)self + 4)) - *((int*)self)) / 28));
    }

    /// <summary>
    /// The address is first + _Pos × 28, with no range check, so _Pos must be below
    /// StringVectorCount. For example, _Pos 2 with first 1000 gives 1056.
    /// </summary>
    internal static unsafe Selsavio.CStr* StringVectorAt(std.StringVector* self, uint _Pos) {
        return (Selsavio.CStr*)(_Pos * 28 + *((int*)self));
    }

    /// <summary>
    /// Same steps as ClearControlBuffer, but for record items, using DestroyRecordItemRange with
    /// the allocator at offset 12.
    /// </summary>
    internal static unsafe void ClearRecordList(Selsavio.GkMisc.RecordList* self) {
        if (*((int*)self) != 0) {
            ReleaseIteratorProxy(((std._Container_base0*)self));
            std._Nonscalar_ptr_iterator_tag _Pocma = new std._Nonscalar_ptr_iterator_tag();
            DestroyRecordItemRange((std.RecordItem*)*((int*)self), (std.RecordItem*)*((int*)((sbyte*)self + 4)), ((std.CppValueCopy19*)((sbyte*)self + 12)), _Pocma);
            delete((void*)*((int*)self));
        }
        *((int*)self) = 0;
        *((int*)((sbyte*)self + 4)) = 0;
        *((int*)((sbyte*)self + 8)) = 0;
    }

    /// <summary>
    /// Same steps as ClearStringVector.
    /// </summary>
    internal static unsafe void TidyStringVector(std.StringVector* self) {
        if (*((int*)self) != 0) {
            ReleaseIteratorProxy(((std._Container_base0*)self));
            DestroyStrings((Selsavio.CStr*)*((int*)self), (Selsavio.CStr*)*((int*)((sbyte*)self + 4)), ((std.StringAllocator*)((sbyte*)self + 12)));
            delete((void*)*((int*)self));
        }
        *((int*)self) = 0;
        *((int*)((sbyte*)self + 4)) = 0;
        *((int*)((sbyte*)self + 8)) = 0;
    }

    internal static unsafe void DestroyUaBase(std.UaBase* self) {
    }

    /// <summary>
    /// Same steps as ClearRecordList, applied to a record vector.
    /// </summary>
    internal static unsafe void ClearRecordVector(std.RecordVector* self) {
        if (*((int*)self) != 0) {
            ReleaseIteratorProxy(((std._Container_base0*)self));
            std._Nonscalar_ptr_iterator_tag _Pocma = new std._Nonscalar_ptr_iterator_tag();
            DestroyRecordItemRange((std.RecordItem*)*((int*)self), (std.RecordItem*)*((int*)((sbyte*)self + 4)), ((std.CppValueCopy19*)((sbyte*)self + 12)), _Pocma);
            delete((void*)*((int*)self));
        }
        *((int*)self) = 0;
        *((int*)((sbyte*)self + 4)) = 0;
        *((int*)((sbyte*)self + 8)) = 0;
    }

    /// <summary>
    /// Destroys the strings in [_First, _Last) without freeing storage or moving the vector's
    /// pointers.
    /// </summary>
    internal static unsafe void DestroyStringRange(std.StringVector* self, Selsavio.CStr* _First, Selsavio.CStr* _Last) {
        DestroyStrings(_First, _Last, ((std.StringAllocator*)((sbyte*)self + 12)));
    }

    /// <summary>
    /// Frees the block; the count argument is unused, so the strings must already have been
    /// destroyed.
    /// </summary>
    internal static unsafe void DeallocateStrings(std.StringAllocator* self, Selsavio.CStr* _Ptr, uint __unnamed001) {
        delete(_Ptr);
    }

    /// <summary>
    /// Same steps as ClearRecordVector.
    /// </summary>
    internal static unsafe void TidyRecordVector(std.RecordVector* self) {
        if (*((int*)self) != 0) {
            ReleaseIteratorProxy(((std._Container_base0*)self));
            std._Nonscalar_ptr_iterator_tag _Pocma = new std._Nonscalar_ptr_iterator_tag();
            DestroyRecordItemRange((std.RecordItem*)*((int*)self), (std.RecordItem*)*((int*)((sbyte*)self + 4)), ((std.CppValueCopy19*)((sbyte*)self + 12)), _Pocma);
            delete((void*)*((int*)self));
        }
        *((int*)self) = 0;
        *((int*)((sbyte*)self + 4)) = 0;
        *((int*)((sbyte*)self + 8)) = 0;
    }

    /// <summary>
    /// Sets first, last and end to 0 so the vector starts empty; _Al is never read.
    /// </summary>
    internal static unsafe std.RecordVectorBase* InitRecordVectorBase(std.RecordVectorBase* self, std.CppValueCopy19* _Al) {
        *((int*)self) = 0;
        *((int*)((sbyte*)self + 4)) = 0;
        *((int*)((sbyte*)self + 8)) = 0;
        return self;
    }

    internal static unsafe void DestroyRecordVectorBase(std.RecordVectorBase* self) {
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe std.CppValueCopy19* AssignCppValueCopy19(std.CppValueCopy19* dest, std.CppValueCopy19* source) {
        return dest;
    }

    /// <summary>
    /// Destroys the records in [_First, _Last) with the allocator at offset 12. It does not free
    /// storage or change the vector's pointers.
    /// </summary>
    internal static unsafe void DestroyRecordRange(std.RecordVector* self, std.RecordItem* _First, std.RecordItem* _Last) {
        std._Nonscalar_ptr_iterator_tag _Pocma = new std._Nonscalar_ptr_iterator_tag();
        DestroyRecordItemRange(_First, _Last, ((std.CppValueCopy19*)((sbyte*)self + 12)), _Pocma);
    }

    /// <summary>
    /// Frees the record block and ignores the count argument.
    /// </summary>
    internal static unsafe void DeallocateRecords(std.CppValueCopy19* self, std.RecordItem* _Ptr, uint __unnamed001) {
        delete(_Ptr);
    }

    /// <summary>
    /// Walks 28-byte strings from _First to _Last, and an empty range does nothing. For each one, a
    /// capacity above 7 at offset 20 means the characters live in a separate block whose address is
    /// at offset 0, and that block is deleted. It then resets capacity to 7, length at offset 16 to
    /// 0 and the first 16-bit unit to 0, leaving an empty inline string.
    /// </summary>
    internal static unsafe void DestroyStrings(Selsavio.CStr* _First, Selsavio.CStr* _Last, std.StringAllocator* _Al) {
        Selsavio.CStr* _First1 = _First;
        if (_First != _Last) {
            do {
                Selsavio.CStr* _Myres = (Selsavio.CStr*)((sbyte*)_First1 + 20);
                if (7 < (uint)*((int*)_Myres)) {
                    delete((void*)*((int*)_First1));
                }
                *((int*)_Myres) = 7;
                *((int*)((sbyte*)_First1 + 16)) = 0;
                *((short*)_First1) = 0;
                // The loop stops only on equality, so _Last must be reachable from _First in steps
                // of 28.
                _First1 = (Selsavio.CStr*)((sbyte*)_First1 + 28);
            }
            while (_First1 != _Last);
        }
    }

    /// <summary>
    /// Destroys each record in [_First, _Last) with the given allocator and leaves the storage
    /// allocated.
    /// </summary>
    internal static unsafe void DestroyRecordItems(std.RecordItem* _First, std.RecordItem* _Last, std.CppValueCopy19* _Al) {
        std._Nonscalar_ptr_iterator_tag _Pocma = new std._Nonscalar_ptr_iterator_tag();
        DestroyRecordItemRange(_First, _Last, _Al, _Pocma);
    }

    /// <summary>
    /// Starts with dest empty. If source holds a counter, it raises that counter's count, shares it
    /// and then calls ilv(0); an empty source leaves dest at 0 and skips the call.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.SharedCounter* CopySharedCounter(Selsavio.SharedCounter* dest, Selsavio.SharedCounter* source) {
        *((int*)dest) = 0;
        Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterImpl* _Ptr = (Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterImpl*)*((int*)source);
        if (_Ptr != null) {
            IncrementRefCount2(((int*)_Ptr));
            *((int*)dest) = (int)_Ptr;
            ilv(0);
        }
        return dest;
    }

    /// <summary>
    /// Zeroes the field before passing the old value to ilv, so self never refers to the counter
    /// while it is being released.
    /// </summary>
    internal static unsafe void ReleaseSharedCounter(Selsavio.SharedCounter* self) {
        int _Ptr = *((int*)self);
        *((int*)self) = 0;
        ilv(_Ptr);
    }

    /// <summary>
    /// Same as CopySharedCounter, but for SharedCounterImplAlt, and it calls ilx instead of ilv.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.SharedCounterAlt* CopySharedCounterAlt(Selsavio.SharedCounterAlt* dest, Selsavio.SharedCounterAlt* source) {
        *((int*)dest) = 0;
        Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterImplAlt* _Ptr = (Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterImplAlt*)*((int*)source);
        if (_Ptr != null) {
            IncrementRefCount2(((int*)_Ptr));
            *((int*)dest) = (int)_Ptr;
            ilx(0);
        }
        return dest;
    }

    /// <summary>
    /// Same as ReleaseSharedCounter, but the old value goes to ilx.
    /// </summary>
    internal static unsafe void ReleaseSharedCounterAlt(Selsavio.SharedCounterAlt* self) {
        int _Ptr = *((int*)self);
        *((int*)self) = 0;
        ilx(_Ptr);
    }

    /// <summary>
    /// Same as CopySharedCounter, applied to SharedCounterT.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.SharedPtr.SharedCounterT* CopySharedCounterT(Selsavio.SharedPtr.SharedCounterT* dest, Selsavio.SharedPtr.SharedCounterT* source) {
        *((int*)dest) = 0;
        Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterImpl* _Ptr = (Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterImpl*)*((int*)source);
        if (_Ptr != null) {
            IncrementRefCount2(((int*)_Ptr));
            *((int*)dest) = (int)_Ptr;
            ilv(0);
        }
        return dest;
    }

    /// <summary>
    /// Zeroes the field, then passes the old value to ilv.
    /// </summary>
    internal static unsafe void ReleaseSharedCounterT(Selsavio.SharedPtr.SharedCounterT* self) {
        int _Ptr = *((int*)self);
        *((int*)self) = 0;
        ilv(_Ptr);
    }

    /// <summary>
    /// Same as CopySharedCounterAlt, applied to SharedCounterU.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.SharedPtr.SharedCounterU* CopySharedCounterU(Selsavio.SharedPtr.SharedCounterU* dest, Selsavio.SharedPtr.SharedCounterU* source) {
        *((int*)dest) = 0;
        Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterImplAlt* _Ptr = (Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterImplAlt*)*((int*)source);
        if (_Ptr != null) {
            IncrementRefCount2(((int*)_Ptr));
            *((int*)dest) = (int)_Ptr;
            ilx(0);
        }
        return dest;
    }

    /// <summary>
    /// Zeroes the field, then passes the old value to ilx.
    /// </summary>
    internal static unsafe void ReleaseSharedCounterU(Selsavio.SharedPtr.SharedCounterU* self) {
        int _Ptr = *((int*)self);
        *((int*)self) = 0;
        ilx(_Ptr);
    }

    /// <summary>
    /// Same as CopySharedCounter, applied to SharedCounterV.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterV* CopySharedCounterV(Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterV* dest, Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterV* source) {
        *((int*)dest) = 0;
        Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterImpl* _Ptr = (Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterImpl*)*((int*)source);
        if (_Ptr != null) {
            IncrementRefCount2(((int*)_Ptr));
            *((int*)dest) = (int)_Ptr;
            ilv(0);
        }
        return dest;
    }

    /// <summary>
    /// Zeroes the field, then passes the old value to ilv.
    /// </summary>
    internal static unsafe void ReleaseSharedCounterV(Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterV* self) {
        int _Ptr = *((int*)self);
        *((int*)self) = 0;
        ilv(_Ptr);
    }

    /// <summary>
    /// Same as CopySharedCounterAlt, applied to SharedCounterW.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterW* CopySharedCounterW(Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterW* dest, Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterW* source) {
        *((int*)dest) = 0;
        Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterImplAlt* _Ptr = (Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterImplAlt*)*((int*)source);
        if (_Ptr != null) {
            IncrementRefCount2(((int*)_Ptr));
            *((int*)dest) = (int)_Ptr;
            ilx(0);
        }
        return dest;
    }

    /// <summary>
    /// Zeroes the field, then passes the old value to ilx.
    /// </summary>
    internal static unsafe void ReleaseSharedCounterW(Selsavio.SharedPtr._SharedPtr_Impl.SharedCounterW* self) {
        int _Ptr = *((int*)self);
        *((int*)self) = 0;
        ilx(_Ptr);
    }

    /// <summary>
    /// Returns a new tag value; the string range is never read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag GetStringIteratorCategory(Selsavio.CStr* first, Selsavio.CStr* last) {
        std._Nonscalar_ptr_iterator_tag _Dest = new std._Nonscalar_ptr_iterator_tag();
        return _Dest;
    }
}
