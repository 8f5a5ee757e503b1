internal partial class Module1
{


    /// <summary>
    /// Builds an empty measure id in place. The value word at offset 0 becomes zero. The word at
    /// offset 4 holds bit 0 as the has-value flag, bits 1 to 13 as the primary kind and bits 14 to
    /// 26 as the secondary kind. Each kind is masked to 13 bits, so kinds above 8191 lose their
    /// high bits. Example: primary 5 and secondary 2 give (5 &lt;&lt; 1) | (2 &lt;&lt; 14) = 0xA |
    /// 0x8000 = 0x800A, with bit 0 left clear.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureId* InitMeasureKindsWithPrecision(Selsavio.GkTypes.MeasureId* measureId, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *((int*)measureId) = 0;
        *(int*)((byte*)measureId + 4) = 0;
        *(int*)((byte*)measureId + 4) = *(int*)((byte*)measureId + 4) ^ ((int)PrimaryMeasureKind << 0x1 ^ *(int*)((byte*)measureId + 4)) & 0x00003FFE;
        *(int*)((byte*)measureId + 4) = *(int*)((byte*)measureId + 4) ^ ((int)SecondaryMeasureKind << 0xE ^ *(int*)((byte*)measureId + 4)) & 0x07FFC000;
        return measureId;
    }
    /// <summary>
    /// Uses the same layout as InitMeasureKindsWithPrecision, applied to a flagged value. Both
    /// kinds are packed into the word at offset 4, then the value word is zeroed and bit 0 cleared,
    /// so the result always starts with no value present.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlaggedValue* InitMeasureKinds(Selsavio.GkTypes.FlaggedValue* value, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)value) = 0;
        *(int*)((byte*)value + 4) = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) ^ ((int)PrimaryMeasureKind << 0x1 ^ *(int*)((byte*)value + 4)) & 0x00003FFE;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) ^ ((int)SecondaryMeasureKind << 0xE ^ *(int*)((byte*)value + 4)) & 0x07FFC000;
        *(int*)value = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & unchecked((int)0xFFFFFFFE);
        return value;
    }


    /// <summary>
    /// Drops the stored value by zeroing the value word and clearing bit 0 of the word at offset 4.
    /// Both kind fields stay as they were, so AreMeasureIdsEqual still matches the cleared id
    /// against ids of the same kinds.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlaggedValue* ClearId(Selsavio.GkTypes.FlaggedValue* value)
    {
        *((int*)value) = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & unchecked((int)0xFFFFFFFE);
        return value;
    }

    /// <summary>
    /// Stores Val only when it is nonzero and the primary kind is neither 0 nor 0x3E9. In that case
    /// the value word holds Val and bit 0 is set. Every other case ends in the same cleared state
    /// ClearId produces, so passing 0 empties an id through this method.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlaggedValue* SetIdValue(Selsavio.GkTypes.FlaggedValue* value, uint Val)
    {
        if (Val != unchecked(0u))
        {
            // Shifting left by 18 moves bit 13 into the sign bit, and the arithmetic shift right
            // by 19 brings bits 1 to 13 down, so this reads the primary kind field. Example: word
            // 0x967 gives 1203. A kind with bit 13 set comes back negative, which still passes the
            // test below.
            int primaryKind = *(int*)((byte*)value + 4) << 0x12 >> 0x13;
            if (primaryKind != 0 && primaryKind != 0x3E9)
            {
                *((int*)value) = (int)Val;
                *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) | 0x00000001;
                return value;
            }
        }
        *((int*)value) = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & unchecked((int)0xFFFFFFFE);
        return value;
    }
    /// <summary>
    /// Treats the collector's first eight bytes as a flagged value and applies the SetIdValue
    /// rules. A zero Val, or a collector whose primary kind is 0 or 0x3E9, ends up with no value.
    /// </summary>
    internal static unsafe void SetCollectorId(Selsavio.GkTypes.CIdBarcodeCollector* collector, uint Val)
    {
        Module1.SetIdValue((Selsavio.GkTypes.FlaggedValue*)collector, Val);
    }
    /// <summary>
    /// Builds a collector id with primary kind 1203 and secondary kind 0, then hands Val to
    /// SetIdValue. Because 1203 is neither 0 nor 0x3E9, any nonzero Val is stored with bit 0 set,
    /// and Val 0 leaves the id empty. Example: Val 7 gives value word 7 and flag word 0x967.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdBarcodeCollector* InitCollectorWithId(Selsavio.GkTypes.CIdBarcodeCollector* collector, uint Val)
    {
        *((int*)collector) = 0;
        *(int*)((byte*)collector + 4) = 0;
        *(int*)((byte*)collector + 4) = *(int*)((byte*)collector + 4) & unchecked((int)0xFFFFC967) | 0x00000966;
        *(int*)((byte*)collector + 4) = *(int*)((byte*)collector + 4) & unchecked((int)0xF8003FFF);
        *(int*)collector = 0;
        *(int*)((byte*)collector + 4) = *(int*)((byte*)collector + 4) & unchecked((int)0xFFFFFFFE);
        // Must run after the kind bits are written, because SetIdValue decides from the primary
        // kind whether to keep Val.
        Module1.SetIdValue((Selsavio.GkTypes.FlaggedValue*)collector, Val);
        return collector;
    }
    internal static unsafe void ReleaseMeasureId(Selsavio.GkTypes.MeasureId* measureId)
    {
    }
    internal static unsafe void ReleaseId(Selsavio.GkTypes.FlaggedValue* value)
    {
    }
    internal static unsafe void ReleaseIdCollector(Selsavio.GkTypes.CIdBarcodeCollector* collector)
    {
    }

    /// <summary>
    /// True exactly when the 32-bit word at offset 4 of the editor is zero. IsAtolParamsEmpty and
    /// IsCipherLabParamsEmpty apply the same test to their own editor types, so all three depend on
    /// that word sitting at offset 4.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCleverenceParamsEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedCleverenceBarcodeCollectorParamsConfigEditor* editor)
    {
        return (byte)(*(int*)((byte*)editor + 4) == 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsAtolParamsEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedAtolBarcodeCollectorParamsConfigEditor* editor)
    {
        return (byte)(*(int*)((byte*)editor + 4) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Writes Obj into the holder's first pointer slot and returns the holder. Nothing is done with
    /// the pointer it replaces, and a null Obj is stored as is.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ConfigPointerHolder* AssignConfigPointer(Selsavio.Cfg.Configurator.Validated.ConfigPointerHolder* holder, Selsavio.Cfg.Configurator.Validated.CollectorConfigBase* Obj)
    {
        *((Selsavio.Cfg.Configurator.Validated.CollectorConfigBase**)holder) = Obj;
        return holder;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCipherLabParamsEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedCipherLabBarcodeCollectorParamsConfigEditor* editor)
    {
        return (byte)(*(int*)((byte*)editor + 4) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Element count of a string vector: the byte distance from the begin pointer at offset 0 to
    /// the end pointer at offset 4, divided by the 28-byte element size. Example: begin 0x1000 and
    /// end 0x1054 give 84 / 28 = 3. An empty or zeroed vector gives 0.
    /// </summary>
    internal static unsafe uint GetVectorSize(std.CStrArray* vector)
    {
        return (uint)((*(int*)((byte*)vector + 4) - *(int*)((byte*)vector)) / 28);
    }
    /// <summary>
    /// Frees a string's heap buffer if it has one and returns the string to the empty inline state.
    /// When bit 0 of flags is set, the string object itself is also passed to delete, and the
    /// returned pointer then no longer refers to live memory.
    /// </summary>
    internal static unsafe void* DisposeString(Selsavio.CStr* str, uint flags)
    {
        Selsavio.CStr* capacity;
        capacity = (Selsavio.CStr*)((byte*)str + 20);
        // Capacity lives at offset 20. A capacity of 8 or more means the first word holds a
        // pointer to a separately allocated buffer; below 8 the characters are stored inline and
        // there is nothing to free. Afterwards, capacity 7, length 0 at offset 16 and a two-byte
        // zero terminator mark the string empty.
        if (unchecked(8u <= (uint)(*(int*)capacity)))
        {
            Module1.delete((void*)*(int*)str);
        }
        *(int*)capacity = 7;
        *(int*)((byte*)str + 16) = 0;
        *(short*)str = unchecked(0);
        // Runs after the reset, so the object is deleted only after the buffer it pointed to has
        // been released.
        if ((int)(flags & 1u) != 0)
        {
            Module1.delete(str);
        }
        return str;
    }
    /// <summary>
    /// Does the same buffer release and reset as DisposeString, without deleting the object.
    /// ResetStringAlloc and ResetStringDest do identical work and never read their allocator
    /// argument. A string already in the empty state passes through unchanged, so repeated calls
    /// only rewrite the same empty state.
    /// </summary>
    internal static unsafe void ResetString(Selsavio.CStr* _Ptr)
    {
        Selsavio.CStr* capacity;
        capacity = (Selsavio.CStr*)((byte*)_Ptr + 20);
        if (unchecked(8u <= (uint)(*(int*)capacity)))
        {
            Module1.delete((void*)*(int*)_Ptr);
        }
        *(int*)capacity = 7;
        *(int*)((byte*)_Ptr + 16) = 0;
        *(short*)_Ptr = unchecked(0);
    }
    internal static unsafe void ResetStringAlloc(std.NativeHandleR* allocator, Selsavio.CStr* _Ptr)
    {
        Selsavio.CStr* capacity;
        capacity = (Selsavio.CStr*)((byte*)_Ptr + 20);
        if (unchecked(8u <= (uint)(*(int*)capacity)))
        {
            Module1.delete((void*)*(int*)_Ptr);
        }
        *(int*)capacity = 7;
        *(int*)((byte*)_Ptr + 16) = 0;
        *(short*)_Ptr = unchecked(0);
    }
    internal static unsafe void ResetStringDest(std.NativeHandleR* _Alval, Selsavio.CStr* _Pdest)
    {
        Selsavio.CStr* capacity;
        capacity = (Selsavio.CStr*)((byte*)_Pdest + 20);
        if (unchecked(8u <= (uint)(*(int*)capacity)))
        {
            Module1.delete((void*)*(int*)_Pdest);
        }
        *(int*)capacity = 7;
        *(int*)((byte*)_Pdest + 16) = 0;
        *(short*)_Pdest = unchecked(0);
    }
    /// <summary>
    /// Empties every string from _First up to but not including _Last, stepping 28 bytes each time;
    /// the allocator and tag are not read. _Last must be _First plus a whole number of elements,
    /// because the loop stops only on exact equality. An empty range, where _First equals _Last,
    /// does nothing.
    /// </summary>
    internal static unsafe void DestroyStringRangeTagged(Selsavio.CStr* _First, Selsavio.CStr* _Last, std.NativeHandleR* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if ((byte)((_First != _Last) ? 1 : 0) != 0)
        {
            do
            {
                Selsavio.CStr* capacity;
                capacity = (Selsavio.CStr*)((byte*)_First + 20);
                if (unchecked(8u <= (uint)(*(int*)capacity)))
                {
                    Module1.delete((void*)*(int*)_First);
                }
                *(int*)capacity = 7;
                *(int*)((byte*)_First + 16) = 0;
                *(short*)_First = unchecked(0);
                // Advances by the same 28-byte element size that GetVectorSize divides by.
                _First = (Selsavio.CStr*)((byte*)_First + 28);
            }
            while ((byte)((_First != _Last) ? 1 : 0) != 0);
        }
    }

    /// <summary>
    /// Returns a default tag; the two pointers are not examined.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag GetStringIteratorTag(Selsavio.CStr* first, Selsavio.CStr* last)
    {
        std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
        return tag;
    }

    /// <summary>
    /// Runs the same loop as DestroyStringRangeTagged, walking a copy of _First. Each element's
    /// heap buffer is freed and the element reset, but the block that holds the elements is left to
    /// the caller.
    /// </summary>
    internal static unsafe void DestroyStringRange(Selsavio.CStr* _First, Selsavio.CStr* _Last, std.NativeHandleR* _Al)
    {
        Selsavio.CStr* current;
        current = _First;
        if ((byte)((current != _Last) ? 1 : 0) != 0)
        {
            do
            {
                Selsavio.CStr* capacity;
                capacity = (Selsavio.CStr*)((byte*)current + 20);
                if (unchecked(8u <= (uint)(*(int*)capacity)))
                {
                    Module1.delete((void*)*(int*)current);
                }
                *(int*)capacity = 7;
                *(int*)((byte*)current + 16) = 0;
                *(short*)current = unchecked(0);
                current = (Selsavio.CStr*)((byte*)current + 28);
            }
            while ((byte)((current != _Last) ? 1 : 0) != 0);
        }
    }

    /// <summary>
    /// Destroys a sub-range of the vector's elements, passing the address at offset 12 of the
    /// vector as the allocator handle. The begin, end and capacity pointers are not updated, so the
    /// caller must adjust them.
    /// </summary>
    internal static unsafe void DestroyStringVectorRange(std.CStrArray* vector, Selsavio.CStr* _First, Selsavio.CStr* _Last)
    {
        Module1.DestroyStringRange(_First, _Last, (std.NativeHandleR*)((byte*)vector + (uint)12));
    }
    /// <summary>
    /// count is not read; the whole block at _Ptr goes to delete.
    /// </summary>
    internal static unsafe void DeallocateString(std.NativeHandleR* allocator, Selsavio.CStr* _Ptr, uint count)
    {
        Module1.delete(_Ptr);
    }
    /// <summary>
    /// Releases everything a string vector owns and leaves it zeroed. The offsets used are begin at
    /// 0, end at 4, capacity end at 8 and allocator at 12. A vector whose begin is zero skips the
    /// release and is only rezeroed, so a cleared vector can be cleared again. FreeStringVector
    /// runs the same sequence.
    /// </summary>
    internal static unsafe void ClearStringVector(std.CStrArray* vector)
    {
        if (*(int*)vector != 0)
        {
            // Called before any element is touched, with the vector's address as its object
            // pointer.
            Module1.OrphanConfigIterators((std._Container_base0*)vector);
            // Elements are reset before the block is deleted, because each long string's buffer
            // pointer is stored inside that block and could not be reached afterwards.
            Module1.DestroyStringRange((Selsavio.CStr*)*(int*)vector, (Selsavio.CStr*)*(int*)((byte*)vector + 4), (std.NativeHandleR*)((byte*)vector + (uint)12));
            Module1.delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }
    internal static unsafe void FreeStringVector(std.CStrArray* vector)
    {
        if (*(int*)vector != 0)
        {
            Module1.OrphanConfigIterators((std._Container_base0*)vector);
            Module1.DestroyStringRange((Selsavio.CStr*)*(int*)vector, (Selsavio.CStr*)*(int*)((byte*)vector + 4), (std.NativeHandleR*)((byte*)vector + (uint)12));
            Module1.delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }

    /// <summary>
    /// Returns target without reading source; nothing is copied between allocator handles.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.NativeHandleR* AssignAllocator(std.NativeHandleR* target, std.NativeHandleR* source)
    {
        return target;
    }

    /// <summary>
    /// Zeroes the three pointer words of the shell without reading _Al. InitStringVector and the
    /// uint versions do the same.
    /// </summary>
    internal static unsafe std.StringVectorShell* InitStringVectorWithAlloc(std.StringVectorShell* shell, std.NativeHandleR* _Al)
    {
        *((int*)shell) = 0;
        *(int*)((byte*)shell + 4) = 0;
        *(int*)((byte*)shell + 8) = 0;
        return shell;
    }
    internal static unsafe std.NativeHandleR* CopyAllocator(std.NativeHandleR* allocator)
    {
        return allocator;
    }
    internal static unsafe void DestroyStringVectorShell(std.StringVectorShell* shell)
    {
    }
    internal static unsafe std.CStrArray* InitStringVector(std.CStrArray* vector)
    {
        *((int*)vector) = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// Element count of a uint vector: end minus begin in bytes, shifted right by 2 to divide by
    /// the 4-byte element size. Example: begin 0x2000 and end 0x2010 give 16 &gt;&gt; 2 = 4.
    /// </summary>
    internal static unsafe uint GetUintVectorSize(std.UIntArray* vector)
    {
        return (uint)(*(int*)((byte*)vector + 4) - *(int*)((byte*)vector) >> 0x2);
    }
    internal static unsafe void DestroyUintRangeTagged(uint* _First, uint* _Last, std.NativeHandleU* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe std._Scalar_ptr_iterator_tag GetScalarIteratorTag(uint* first, uint* last)
    {
        std._Scalar_ptr_iterator_tag tag = new std._Scalar_ptr_iterator_tag();
        return tag;
    }
    internal static unsafe void DestroyUintRange(uint* _First, uint* _Last, std.NativeHandleU* _Al)
    {
    }
    internal static unsafe void ReleaseUintRange(std.UIntArray* vector, uint* _First, uint* _Last)
    {
    }
    /// <summary>
    /// count is not read; the whole block at _Ptr goes to delete.
    /// </summary>
    internal static unsafe void DeallocateUint(std.NativeHandleU* allocator, uint* _Ptr, uint count)
    {
        Module1.delete(_Ptr);
    }
    /// <summary>
    /// Unlike FreeStringVector, only the storage block is deleted, because plain uint elements own
    /// nothing. The three pointer words are zeroed either way, so a second call only rewrites
    /// zeros. ClearUintVector is identical.
    /// </summary>
    internal static unsafe void FreeUintVector(std.UIntArray* vector)
    {
        if (*(int*)vector != 0)
        {
            Module1.OrphanConfigIterators((std._Container_base0*)vector);
            Module1.delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }
    internal static unsafe void ClearUintVector(std.UIntArray* vector)
    {
        if (*(int*)vector != 0)
        {
            Module1.OrphanConfigIterators((std._Container_base0*)vector);
            Module1.delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.NativeHandleU* AssignUintAllocator(std.NativeHandleU* target, std.NativeHandleU* source)
    {
        return target;
    }

    internal static unsafe std.UintVectorShell* InitUintVectorWithAlloc(std.UintVectorShell* shell, std.NativeHandleU* _Al)
    {
        *((int*)shell) = 0;
        *(int*)((byte*)shell + 4) = 0;
        *(int*)((byte*)shell + 8) = 0;
        return shell;
    }
    internal static unsafe std.NativeHandleU* CopyUintAllocator(std.NativeHandleU* allocator)
    {
        return allocator;
    }
    internal static unsafe void DestroyUintVectorShell(std.UintVectorShell* shell)
    {
    }
    internal static unsafe std.UIntArray* InitUintVector(std.UIntArray* vector)
    {
        *((int*)vector) = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        return vector;
    }
    internal static unsafe void ReleaseNumCollector(Selsavio.GkTypes.CNumBarcodeCollector* collector)
    {
    }

    /// <summary>
    /// Packs a numeric measure into one 32-bit word. The primary kind goes in bits 16 to 22 and the
    /// secondary kind in bits 23 to 29, with the low 16 bits (value and flag) zero. Each kind is
    /// cut to 7 bits, so kinds above 127 wrap. Example: primary 27 and secondary 1 give (27 | 1
    /// &lt;&lt; 7) &lt;&lt; 16 = 155 &lt;&lt; 16 = 0x9B0000.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.NumMeasure* InitNumMeasureKinds(Selsavio.GkTypes.NumMeasure* measure, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *((int*)measure) = ((int)PrimaryMeasureKind & 0x0000007F | ((int)SecondaryMeasureKind & 0x0000007F) << 0x7) << 0x10;
        return measure;
    }
    /// <summary>
    /// Uses the same packing as InitNumMeasureKinds, written into a handle.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BarcodeIdHandle* InitNumMeasureKindsPair(Selsavio.GkTypes.BarcodeIdHandle* handle, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)handle) = ((int)PrimaryMeasureKind & 0x0000007F | ((int)SecondaryMeasureKind & 0x0000007F) << 0x7) << 0x10;
        return handle;
    }
    /// <summary>
    /// Returns kind 27. InitNumCollector's constant 0x1B0000 is exactly this kind packed as primary
    /// with secondary 0, that is 27 &lt;&lt; 16.
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetDefaultNumMeasureKind2()
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)27;
    }

    internal static unsafe void ReleaseNumMeasure(Selsavio.GkTypes.NumMeasure* measure)
    {
    }
    internal static unsafe void ReleaseNumMeasurePair(Selsavio.GkTypes.BarcodeIdHandle* handle)
    {
    }
    /// <summary>
    /// Replaces bits 1 to 15 with Val shifted left once, leaving bit 0 and the kind bits intact.
    /// Only the low 15 bits of Val survive: Val 5 becomes 0xA in the word, while Val 0x8000 shifts
    /// out of the mask and stores 0.
    /// </summary>
    internal static unsafe void SetNumMeasureValue(Selsavio.GkTypes.NumMeasure* measure, uint* Val)
    {
        *(int*)measure = *(int*)measure ^ (*(int*)Val << 0x1 ^ *(int*)measure) & 0x0000FFFE;
    }
    /// <summary>
    /// Writes fState into bit 0 only; the XOR-and-mask form copies one bit without touching the
    /// value or the kinds.
    /// </summary>
    internal static unsafe void SetNumMeasureFlag(Selsavio.GkTypes.NumMeasure* measure, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
    {
        int state;
        if ((byte)(fState ? 1 : 0) == 0)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        int bit;
        bit = state;
        *(int*)measure = *(int*)measure ^ (*(int*)measure ^ bit) & 0x00000001;
    }
    /// <summary>
    /// Clears the value and flag (the low 16 bits) and keeps both kinds. ClearNumCollectorValue
    /// does the same on a collector.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BarcodeIdHandle* ClearNumMeasureValue(Selsavio.GkTypes.BarcodeIdHandle* handle)
    {
        *(int*)handle = *(int*)handle & unchecked((int)0xFFFF0000);
        return handle;
    }
    internal static unsafe void ClearNumCollectorValue(Selsavio.GkTypes.CNumBarcodeCollector* collector)
    {
        *(int*)collector = *(int*)collector & unchecked((int)0xFFFF0000);
    }
    internal static unsafe void DisposeNumCollector(Selsavio.GkTypes.CNumBarcodeCollector* collector)
    {
    }
    /// <summary>
    /// Sets the whole word to 0x1B0000: primary kind 27, secondary kind 0, no value, flag clear.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumBarcodeCollector* InitNumCollector(Selsavio.GkTypes.CNumBarcodeCollector* collector)
    {
        *(int*)collector = 0x1B0000;
        return collector;
    }

    /// <summary>
    /// Stores Obj in the handle's first pointer slot and returns the handle.
    /// AssignCollectorParamsPointer does the same for params configs.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedAvaHandle* AssignCollectorConfigPointer(Selsavio.Cfg.Configurator.Validated.ValidatedAvaHandle* handle, Selsavio.Cfg.Configurator.Validated.ValidatedCollectorConfig* Obj)
    {
        *((Selsavio.Cfg.Configurator.Validated.ValidatedCollectorConfig**)handle) = Obj;
        return handle;
    }
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedAvbHandle* AssignCollectorParamsPointer(Selsavio.Cfg.Configurator.Validated.ValidatedAvbHandle* handle, Selsavio.Cfg.Configurator.Validated.ValidatedParamsConfig* Obj)
    {
        *((Selsavio.Cfg.Configurator.Validated.ValidatedParamsConfig**)handle) = Obj;
        return handle;
    }

    internal static uint GetUnitValue()
    {
        return 1u;
    }

    /// <summary>
    /// True when bit 0 of the flags word is set.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlagOneSet(Selsavio.GkTypes.awd.CFlags* flags)
    {
        return (byte)(*(int*)flags & 1) != 0;
    }

    /// <summary>
    /// Compares only the two kind fields of the words at offset 4, bits 1 to 13 first and then bits
    /// 14 to 26. The value word and bit 0 are ignored, so ids of equal kinds match even when their
    /// values differ. Example: 0x800A and 0x800B are equal; 0x800A and 0x800C are not.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreMeasureIdsEqual(Selsavio.GkTypes.BasicDefinitions.MeasureHeader* header, Selsavio.GkTypes.MeasureId* measureId)
    {
        int result;
        // XOR of the two words leaves a bit set wherever they differ, so a masked result of zero
        // means that field is identical.
        if ((byte)((((*(int*)((byte*)header + 4) ^ *(int*)((byte*)measureId + 4)) & 0x00003FFE) == 0) ? 1 : 0) != 0)
        {
            if ((byte)((((*(int*)((byte*)header + 4) ^ *(int*)((byte*)measureId + 4)) & 0x07FFC000) == 0) ? 1 : 0) != 0)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Clears bit 0 only; the value word and both kinds are kept.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureId* ClearMeasureIdFlag(Selsavio.GkTypes.MeasureId* measureId)
    {
        *(int*)((byte*)measureId + 4) = *(int*)((byte*)measureId + 4) & unchecked((int)0xFFFFFFFE);
        return measureId;
    }
    internal static unsafe void SetMeasureIdValue(Selsavio.GkTypes.MeasureId* measureId, uint* Val)
    {
        *(int*)measureId = *(int*)Val;
    }
    internal static unsafe uint GetMeasureIdValue(Selsavio.GkTypes.MeasureId* measureId)
    {
        return (uint)(*(int*)measureId);
    }
    internal static unsafe void SetMeasureIdFlag(Selsavio.GkTypes.MeasureId* measureId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
    {
        int state;
        if ((byte)(fState ? 1 : 0) == 0)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        int bit;
        bit = state;
        *(int*)((byte*)measureId + 4) = *(int*)((byte*)measureId + 4) ^ (*(int*)((byte*)measureId + 4) ^ bit) & 0x00000001;
    }

    /// <summary>
    /// Returns false only when bit 0 is set and the primary kind is nonzero. An id with bit 0
    /// clear, or with primary kind 0, returns true. CopyMeasureId negates this result to decide the
    /// target's bit 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsMeasureIdValid(Selsavio.GkTypes.MeasureId* measureId)
    {
        int result;
        if ((*(int*)((byte*)measureId + 4) & 1) != 0 && (*(int*)((byte*)measureId + 4) & 0x00003FFE) != 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Copies one measure id into another of the same kinds. Self-assignment does nothing. If the
    /// kinds differ, only the target's bit 0 is cleared and its value and kinds stay. If they
    /// match, the value word is copied, and bit 0 becomes set exactly when the source has bit 0 set
    /// and a nonzero primary kind. Example: source value 42 with word 0x800B into a target with
    /// word 0x800A gives target value 42 and word 0x800B.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureId* CopyMeasureId(Selsavio.GkTypes.MeasureId* target, Selsavio.GkTypes.MeasureId* source)
    {
        if (target != source)
        {
            // The target is read through the MeasureHeader view, which AreMeasureIdsEqual also
            // reads at offset 4, so the same kind fields are compared.
            if ((byte)(!Module1.AreMeasureIdsEqual((Selsavio.GkTypes.BasicDefinitions.MeasureHeader*)target, source) ? 1 : 0) != 0)
            {
                *(int*)((byte*)target + 4) = *(int*)((byte*)target + 4) & unchecked((int)0xFFFFFFFE);
            }
            else
            {
                *(int*)target = *(int*)source;
                int bit;
                byte isSet;
                isSet = (byte)(!Module1.IsMeasureIdValid(source) ? 1 : 0);
                int state;
                if (isSet == 0)
                {
                    state = 0;
                }
                else
                {
                    state = 1;
                }
                bit = state;
                *(int*)((byte*)target + 4) = *(int*)((byte*)target + 4) ^ (*(int*)((byte*)target + 4) ^ bit) & 0x00000001;
            }
        }
        return target;
    }
    /// <summary>
    /// Reinterprets both flagged values as measure ids, so CopyMeasureId's kind check and flag rule
    /// apply unchanged. CopyIdCollector does the same for collectors, which depends on all three
    /// types sharing the same first eight bytes of layout.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlaggedValue* CopyId(Selsavio.GkTypes.FlaggedValue* target, Selsavio.GkTypes.FlaggedValue* source)
    {
        Module1.CopyMeasureId((Selsavio.GkTypes.MeasureId*)target, (Selsavio.GkTypes.MeasureId*)source);
        return target;
    }
    internal static unsafe void DisposeIdCollector(Selsavio.GkTypes.CIdBarcodeCollector* collector)
    {
    }

    internal static unsafe Selsavio.GkTypes.CIdBarcodeCollector* CopyIdCollector(Selsavio.GkTypes.CIdBarcodeCollector* target, Selsavio.GkTypes.CIdBarcodeCollector* source)
    {
        Module1.CopyMeasureId((Selsavio.GkTypes.MeasureId*)target, (Selsavio.GkTypes.MeasureId*)source);
        return target;
    }

    internal static unsafe void ClearErrorList(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, std.CStrArray* v)
    {
    }

    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddErrorList(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, std.CStrArray* v)
    {
        return aggregator;
    }

    /// <summary>
    /// Passes the aggregator and the Cleverence params to AddCleverenceBarcodeCollectorParamsErrors and returns the same aggregator
    /// pointer. The Demo, Atol, collector base, CipherLab, params, validated config and collector
    /// list versions below follow the same pattern with their own calls.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddCleverenceErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.CValidatedCleverenceBarcodeCollectorParamsConfig* v)
    {
        Module1.AddCleverenceBarcodeCollectorParamsErrors(aggregator, v);
        return aggregator;
    }
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddDemoErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.CValidatedDemoBarcodeCollectorParamsConfig* v)
    {
        Module1.oqq(aggregator, v);
        return aggregator;
    }
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddAtolErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.CValidatedAtolBarcodeCollectorParamsConfig* v)
    {
        Module1.oqt(aggregator, v);
        return aggregator;
    }

    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddCollectorConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.CollectorConfigBase* v)
    {
        Module1.oqw(aggregator, v);
        return aggregator;
    }
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddCipherLabErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.CValidatedCipherLabBarcodeCollectorParamsConfig* v)
    {
        Module1.oqz(aggregator, v);
        return aggregator;
    }

    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedParamsConfig* v)
    {
        Module1.orc(aggregator, v);
        return aggregator;
    }
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedCollectorConfig* v)
    {
        Module1.orf(aggregator, v);
        return aggregator;
    }

    /// <summary>
    /// Calls ReserveVectorElements only for a positive Rsrv; a request of zero never reaches it.
    /// </summary>
    internal static unsafe void ReserveVector3(std.ReservableVector* _Vec, uint Rsrv)
    {
        if ((byte)((Rsrv > 0u) ? 1 : 0) != 0)
        {
            Module1.ReserveVectorElements(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Raises Rsrv to RsrvEx when that is larger, then reserves as ReserveVector3 does. Example:
    /// Rsrv 3 with RsrvEx 10 reserves 10; both zero makes no call.
    /// </summary>
    internal static unsafe void ReserveVectorAtLeast3(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if ((byte)((Rsrv > 0u) ? 1 : 0) != 0)
        {
            Module1.ReserveVectorElements(_Vec, Rsrv);
        }
    }

    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddCollectorListErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedCollectorList* v)
    {
        Module1.ork(aggregator, v);
        return aggregator;
    }

    /// <summary>
    /// Constant 8, also returned by GetFlagShiftCount and GetFlagShiftWidth.
    /// </summary>
    internal static uint GetFlagShiftBits()
    {
        return 8u;
    }

    /// <summary>
    /// Tests bit 3 of a flags word. The shift is arithmetic, but masking with 1 leaves only that
    /// bit. Example: 0x08 and 0x0F give true, 0x07 gives false. The variants below read the same
    /// bit at offset 8 of a wide id or validated collector config, or at offset 4 of a base or
    /// narrow id, params config or collector config base.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlag3Set(Selsavio.GkTypes.FlaggedIdWide.CFlags* flags)
    {
        int bit;
        bit = *(int*)flags >> 0x3 & 1;
        return (byte)(bit != 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlag3SetAt8(Selsavio.GkTypes.FlaggedIdWide* id)
    {
        int bit;
        bit = *(int*)((byte*)id + 8) >> 0x3 & 1;
        return (byte)(bit != 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlag3SetValidated(Selsavio.Cfg.Configurator.Validated.ValidatedCollectorConfig* Val)
    {
        int bit;
        bit = *(int*)((byte*)Val + 8) >> 0x3 & 1;
        return (byte)(bit != 0 ? 1 : 0) != 0;
    }

    internal static uint GetFlagShiftCount()
    {
        return 8u;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlag3SetFlags(Selsavio.GkTypes.FlaggedIdBase.CFlags* flags)
    {
        int bit;
        bit = *(int*)flags >> 0x3 & 1;
        return (byte)(bit != 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlag3SetAtFour(Selsavio.GkTypes.FlaggedIdBase* id)
    {
        int bit;
        bit = *(int*)((byte*)id + 4) >> 0x3 & 1;
        return (byte)(bit != 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlag3SetParams(Selsavio.Cfg.Configurator.Validated.ValidatedParamsConfig* Val)
    {
        int bit;
        bit = *(int*)((byte*)Val + 4) >> 0x3 & 1;
        return (byte)(bit != 0 ? 1 : 0) != 0;
    }

    internal static uint GetFlagShiftWidth()
    {
        return 8u;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlag3SetAvf(Selsavio.GkTypes.FlaggedIdNarrow.CFlags* flags)
    {
        int bit;
        bit = *(int*)flags >> 0x3 & 1;
        return (byte)(bit != 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlag3SetAvfAt4(Selsavio.GkTypes.FlaggedIdNarrow* id)
    {
        int bit;
        bit = *(int*)((byte*)id + 4) >> 0x3 & 1;
        return (byte)(bit != 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFlag3SetAvoAt4(Selsavio.Cfg.Configurator.Validated.CollectorConfigBase* Val)
    {
        int bit;
        bit = *(int*)((byte*)Val + 4) >> 0x3 & 1;
        return (byte)(bit != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Reports whether any of three flags words in a validated CipherLab params block, at offsets
    /// 4, 48 and 92, has bit 3 set. It checks them in that order and returns at the first set one;
    /// all three clear gives false. IsCipherLabFlagged forwards here.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCipherLabParamsFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedCipherLabBarcodeCollectorParamsConfig* config)
    {
        if ((byte)(*(int*)((byte*)config + 4) >> 0x3 & 1) == 0)
        {
            if ((byte)(*(int*)((byte*)config + 48) >> 0x3 & 1) != 0)
            {
                return true;
            }
            {
                int bit;
                bit = *(int*)((byte*)config + 92) >> 0x3 & 1;
                return (byte)(bit != 0 ? 1 : 0) != 0;
            }
        }
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCipherLabFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedCipherLabBarcodeCollectorParamsConfig* Val)
    {
        return Module1.IsCipherLabParamsFlagged(Val);
    }

    /// <summary>
    /// Atol params carry a single checked word, at offset 28. IsAtolFlagged returns the same answer
    /// through a byte temporary.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsAtolParamsFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedAtolBarcodeCollectorParamsConfig* config)
    {
        int bit;
        bit = *(int*)((byte*)config + 28) >> 0x3 & 1;
        return (byte)(bit != 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsAtolFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedAtolBarcodeCollectorParamsConfig* Val)
    {
        byte state;
        if ((byte)(*(int*)((byte*)Val + 28) >> 0x3 & 1) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        byte result;
        result = state;
        return (byte)(result != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Demo params carry a single checked word, at offset 4. IsDemoFlagged gives the same answer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDemoParamsFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedDemoBarcodeCollectorParamsConfig* config)
    {
        int bit;
        bit = *(int*)((byte*)config + 4) >> 0x3 & 1;
        return (byte)(bit != 0 ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDemoFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedDemoBarcodeCollectorParamsConfig* Val)
    {
        byte state;
        if ((byte)(*(int*)((byte*)Val + 4) >> 0x3 & 1) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        byte result;
        result = state;
        return (byte)(result != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Cleverence params are flagged when bit 3 is set in the word at offset 28 or in the word at
    /// offset 96. IsCleverenceFlagged computes the same result without the early return.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCleverenceParamsFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedCleverenceBarcodeCollectorParamsConfig* config)
    {
        if ((byte)(*(int*)((byte*)config + 28) >> 0x3 & 1) == 0)
        {
            int bit;
            bit = *(int*)((byte*)config + 96) >> 0x3 & 1;
            return (byte)(bit != 0 ? 1 : 0) != 0;
        }
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCleverenceFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedCleverenceBarcodeCollectorParamsConfig* Val)
    {
        byte result;
        if ((byte)(*(int*)((byte*)Val + 28) >> 0x3 & 1) != 0)
        {
            result = 1;
        }
        else
        {
            byte state;
            if ((byte)(*(int*)((byte*)Val + 96) >> 0x3 & 1) == 0)
            {
                state = 0;
            }
            else
            {
                state = 1;
            }
            result = state;
        }
        return (byte)(result != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// True when any part of the validated collector config carries bit 3. It checks plain flags
    /// words at offsets 60, 104, 156, 224, 424 and 468. It also checks the embedded CipherLab
    /// params at offset 264 (words at 268, 312 and 356) and the Cleverence params at offset 508
    /// (words at 536 and 604), using their own rules. The chain stops at the first hit, and these
    /// offsets must move with any change to the native layout.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBarcodeCollectorConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedBarcodeCollectorConfig* config)
    {
        if ((byte)(*(int*)((byte*)config + 60) >> 0x3 & 1) != 0 || (byte)(*(int*)((byte*)config + 104) >> 0x3 & 1) != 0 || (byte)(*(int*)((byte*)config + 156) >> 0x3 & 1) != 0 || (byte)(*(int*)((byte*)config + 224) >> 0x3 & 1) != 0 || Module1.IsCipherLabParamsFlagged((Selsavio.Cfg.Configurator.Validated.CValidatedCipherLabBarcodeCollectorParamsConfig*)((byte*)config + 264)) || (byte)(*(int*)((byte*)config + 424) >> 0x3 & 1) != 0 || (byte)(*(int*)((byte*)config + 468) >> 0x3 & 1) != 0 || Module1.IsCleverenceFlagged((Selsavio.Cfg.Configurator.Validated.CValidatedCleverenceBarcodeCollectorParamsConfig*)((byte*)config + 508)))
        {
            return true;
        }
        return false;
    }

}
