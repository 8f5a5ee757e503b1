/*
 * Manages raw native memory for 40-byte sound-effect entries, 36-byte pay-type and tax-section
 * entries, 132-byte report-template entries, and several small flag and shift records. It reads
 * and writes them by byte offset through 32-bit pointers rather than through fields. Vector
 * helpers read the first and last element pointers from offsets 0 and 4, walk ranges by fixed
 * strides, and hand each element to per-type clear or copy routines. Each sound-effect, pay-type
 * and tax-section entry embeds one string, whose heap buffer is freed only when its capacity is 8
 * or more and which is then reset to an empty inline state. Copy routines reset the target string
 * without freeing it first, and try/finally wrappers release the destination if a copy throws.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

using std;
using Selsavio;
using Selsavio.Cfg;
using Selsavio.GkTypes;

internal partial class Module1
{

    /// <summary>
    /// Has no managed body: MethodImplOptions.Unmanaged with PreserveSig makes its body native
    /// code, reached without a DllImport entry and called with the raw pointer as given.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyShiftState(CSalesCurrentShiftState* state);

    /// <summary>
    /// Native predicate; the U1 return attribute makes the result cross back as a single byte, zero
    /// meaning false. IsShiftDataAbsent returns its negation.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool HasShiftData(CSalesShiftsList.CShiftData* shift);

    /// <summary>
    /// Uses the same one-byte bool convention as HasShiftData; IsShiftStateAbsent returns its
    /// negation.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool HasShiftState(CSalesCurrentShiftState* state);

    /// <summary>
    /// Ignores the allocator argument and forwards the count with a null hint to
    /// AllocateSoundEffectBlock, so the allocator object passed has no effect on the result.
    /// </summary>
    internal static unsafe CConfigSoundEffect* AllocateSoundEffects(NativeRecord03* allocator, uint _Count)
    {
        return AllocateSoundEffectBlock(_Count, null);
    }

    internal static unsafe uint SoundEffectMaxSize(NativeRecord03* allocator)
    {
        // This is the largest element count whose byte size fits in 32 bits for 40-byte entries:
        // 4294967295 / 40 = 107374182 after truncation, so a larger count would not fit.
        return 107374182u;
    }

    internal static unsafe CConfigFiscalRegForWorkPlace.CPayType* AllocatePayTypes(NativeRecord04* allocator, uint _Count)
    {
        return AllocatePayTypeBlock(_Count, null);
    }

    internal static unsafe uint PayTypeMaxSize(NativeRecord04* allocator)
    {
        // Same limit for 36-byte entries: 4294967295 / 36 = 119304647 after truncation.
        return 119304647u;
    }

    internal static unsafe CConfigFiscalRegForWorkPlace.CTaxSection* AllocateTaxSections(NativeRecord05* allocator, uint _Count)
    {
        return AllocateTaxSectionBlock(_Count, null);
    }

    internal static unsafe uint TaxSectionMaxSize(NativeRecord05* allocator)
    {
        // Tax sections share the 36-byte stride of pay types, so the limit is the same 119304647.
        return 119304647u;
    }

    /// <summary>
    /// A vector keeps its first element pointer as a 32-bit value at offset 0; copying it into
    /// result gives an iterator at the start, and result is returned so the call can be chained.
    /// </summary>
    internal static unsafe SoundEffectIterator* CopyIteratorHead(SoundEffectVector* vector, SoundEffectIterator* result)
    {
        *(int*)result = *(int*)vector;
        return result;
    }

    /// <summary>
    /// Reads the 32-bit pointer at offset 4, one past the last element, so head and tail together
    /// bound the live entries; for an empty vector the two values are equal.
    /// </summary>
    internal static unsafe SoundEffectIterator* CopyIteratorTail(SoundEffectVector* vector, SoundEffectIterator* result)
    {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }

    /// <summary>
    /// Uses the same offsets as the sound-effect pair: offset 0 for the first element.
    /// </summary>
    internal static unsafe PayTypeIterator* CopyPayTypeIteratorHead(PayTypeVector* vector, PayTypeIterator* result)
    {
        *(int*)result = *(int*)vector;
        return result;
    }

    /// <summary>
    /// Offset 4 gives the one-past-last pay type.
    /// </summary>
    internal static unsafe PayTypeIterator* CopyPayTypeIteratorTail(PayTypeVector* vector, PayTypeIterator* result)
    {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }

    /// <summary>
    /// Offset 0 gives the first tax section, as for the other vectors.
    /// </summary>
    internal static unsafe TaxSectionIterator* CopyTaxSectionIteratorHead(TaxSectionVector* vector, TaxSectionIterator* result)
    {
        *(int*)result = *(int*)vector;
        return result;
    }

    /// <summary>
    /// Offset 4 gives the one-past-last tax section.
    /// </summary>
    internal static unsafe TaxSectionIterator* CopyTaxSectionIteratorTail(TaxSectionVector* vector, TaxSectionIterator* result)
    {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }

    internal static unsafe void DestroySoundEffectRange(CConfigSoundEffect* _First, CConfigSoundEffect* _Last, NativeRecord03* _Al)
    {
        // The tag is default-constructed and carries no data; the allocator is passed through
        // unchanged.
        DestroySoundEffectRangeUnchecked(_First, _Last, _Al, default(_Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe void DestroyPayTypeRange(CConfigFiscalRegForWorkPlace.CPayType* _First, CConfigFiscalRegForWorkPlace.CPayType* _Last, NativeRecord04* _Al)
    {
        DestroyPayTypeRangeUnchecked(_First, _Last, _Al, default(_Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe void DestroyTaxSectionRange(CConfigFiscalRegForWorkPlace.CTaxSection* _First, CConfigFiscalRegForWorkPlace.CTaxSection* _Last, NativeRecord05* _Al)
    {
        DestroyTaxSectionRangeUnchecked(_First, _Last, _Al, default(_Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// The allocator handed on is the address 12 bytes into the vector, after its first three
    /// 32-bit words. The result is whatever CopySoundEffectsUnchecked returns.
    /// </summary>
    internal static unsafe CConfigSoundEffect* CopySoundEffectRange(SoundEffectVector* vector, SoundEffectIterator _First, SoundEffectIterator _Last, CConfigSoundEffect* _Ptr)
    {
        return CopySoundEffectsUnchecked(_First, _Last, _Ptr, (NativeRecord03*)((nint)vector + 12), default(_Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Also takes its allocator 12 bytes into the vector.
    /// </summary>
    internal static unsafe CConfigFiscalRegForWorkPlace.CPayType* CopyPayTypeRange(PayTypeVector* vector, PayTypeIterator _First, PayTypeIterator _Last, CConfigFiscalRegForWorkPlace.CPayType* _Ptr)
    {
        return CopyPayTypesUnchecked(_First, _Last, _Ptr, (NativeRecord04*)((nint)vector + 12), default(_Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe CConfigFiscalRegForWorkPlace.CTaxSection* CopyTaxSectionRange(TaxSectionVector* vector, TaxSectionIterator _First, TaxSectionIterator _Last, CConfigFiscalRegForWorkPlace.CTaxSection* _Ptr)
    {
        return CopyTaxSectionsUnchecked(_First, _Last, _Ptr, (NativeRecord05*)((nint)vector + 12), default(_Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// The embedded string starts 12 bytes into a 40-byte entry, with its length 16 bytes in and
    /// its capacity 20 bytes in. A capacity of 8 or more means the first word is a heap pointer,
    /// which is freed. Below that the text is inline and nothing is freed: capacity 15 frees,
    /// capacity 7 does not. Afterwards capacity is 7, length 0 and the first 16-bit unit 0, an
    /// empty inline string, so a second call frees nothing.
    /// </summary>
    internal static unsafe void ClearSoundEffectName(CConfigSoundEffect* effect)
    {
        CStr* name;
        int* capacity;
        name = (CStr*)((nint)effect + 12);
        capacity = (int*)((nint)name + 20);
        // This test must run before capacity is overwritten, because capacity is the only thing
        // telling a heap pointer from inline text.
        if (8u <= (uint)*capacity)
        {
            delete((void*)*(int*)name);
        }

        *capacity = 7;
        *(int*)((nint)name + 16) = 0;
        *(short*)name = 0;
    }

    /// <summary>
    /// Performs the same reset as ClearSoundEffectName, but here the string starts 8 bytes into the
    /// 36-byte pay-type entry.
    /// </summary>
    internal static unsafe void ClearPayTypeName(CConfigFiscalRegForWorkPlace.CPayType* payType)
    {
        CStr* name;
        int* capacity;
        name = (CStr*)((nint)payType + 8);
        capacity = (int*)((nint)name + 20);
        if (8u <= (uint)*capacity)
        {
            delete((void*)*(int*)name);
        }

        *capacity = 7;
        *(int*)((nint)name + 16) = 0;
        *(short*)name = 0;
    }

    /// <summary>
    /// Performs the same reset for tax sections, with the string 8 bytes into the 36-byte entry.
    /// </summary>
    internal static unsafe void ClearTaxSectionName(CConfigFiscalRegForWorkPlace.CTaxSection* taxSection)
    {
        CStr* name;
        int* capacity;
        name = (CStr*)((nint)taxSection + 8);
        capacity = (int*)((nint)name + 20);
        if (8u <= (uint)*capacity)
        {
            delete((void*)*(int*)name);
        }

        *capacity = 7;
        *(int*)((nint)name + 16) = 0;
        *(short*)name = 0;
    }

    internal static unsafe void ResetReportFlags(CConfigReportTemplate.CFlags* flags)
    {
    }

    internal static unsafe NativeRecord10* AssignForwardIteratorA(NativeRecord10* target, NativeRecord10* source)
    {
        return target;
    }

    internal static unsafe NativeRecord11* AssignForwardIteratorB(NativeRecord11* target, NativeRecord11* source)
    {
        return target;
    }

    /// <summary>
    /// Always returns the empty tag; neither pointer is read.
    /// </summary>
    internal static unsafe _Nonscalar_ptr_iterator_tag SoundEffectIteratorTag(CConfigSoundEffect* first, CConfigSoundEffect* last)
    {
        return default(_Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe _Nonscalar_ptr_iterator_tag PayTypeIteratorTag(CConfigFiscalRegForWorkPlace.CPayType* first, CConfigFiscalRegForWorkPlace.CPayType* last)
    {
        return default(_Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe _Nonscalar_ptr_iterator_tag TaxSectionIteratorTag(CConfigFiscalRegForWorkPlace.CTaxSection* first, CConfigFiscalRegForWorkPlace.CTaxSection* last)
    {
        return default(_Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Walks from _First to _Last in 40-byte steps, clearing each entry's name; the allocator and
    /// tag are unused. Because the loop stops only on exact equality, _Last must be _First plus a
    /// whole number of entries. For example, a three-entry range spans 120 bytes and makes three
    /// calls, and an empty range makes none.
    /// </summary>
    internal static unsafe void DestroySoundEffectRangeUnchecked(CConfigSoundEffect* _First, CConfigSoundEffect* _Last, NativeRecord03* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            ClearSoundEffectName(_First);
            _First = (CConfigSoundEffect*)((nint)_First + 40);
        }
    }

    /// <summary>
    /// Performs the same walk with a 36-byte stride; a two-entry range covers 72 bytes and clears
    /// two names.
    /// </summary>
    internal static unsafe void DestroyPayTypeRangeUnchecked(CConfigFiscalRegForWorkPlace.CPayType* _First, CConfigFiscalRegForWorkPlace.CPayType* _Last, NativeRecord04* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            ClearPayTypeName(_First);
            _First = (CConfigFiscalRegForWorkPlace.CPayType*)((nint)_First + 36);
        }
    }

    /// <summary>
    /// Works like DestroyPayTypeRangeUnchecked, also stepping 36 bytes, with the same whole-stride
    /// requirement on _Last.
    /// </summary>
    internal static unsafe void DestroyTaxSectionRangeUnchecked(CConfigFiscalRegForWorkPlace.CTaxSection* _First, CConfigFiscalRegForWorkPlace.CTaxSection* _Last, NativeRecord05* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            ClearTaxSectionName(_First);
            _First = (CConfigFiscalRegForWorkPlace.CTaxSection*)((nint)_First + 36);
        }
    }

    /// <summary>
    /// Adds only the default tag; the returned pointer is whatever CopySoundEffectsUnchecked
    /// produces.
    /// </summary>
    internal static unsafe CConfigSoundEffect* CopySoundEffects(SoundEffectIterator _First, SoundEffectIterator _Last, CConfigSoundEffect* _Dest, NativeRecord03* _Al)
    {
        return CopySoundEffectsUnchecked(_First, _Last, _Dest, _Al, default(_Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe CConfigFiscalRegForWorkPlace.CPayType* CopyPayTypes(PayTypeIterator _First, PayTypeIterator _Last, CConfigFiscalRegForWorkPlace.CPayType* _Dest, NativeRecord04* _Al)
    {
        return CopyPayTypesUnchecked(_First, _Last, _Dest, _Al, default(_Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe CConfigFiscalRegForWorkPlace.CTaxSection* CopyTaxSections(TaxSectionIterator _First, TaxSectionIterator _Last, CConfigFiscalRegForWorkPlace.CTaxSection* _Dest, NativeRecord05* _Al)
    {
        return CopyTaxSectionsUnchecked(_First, _Last, _Dest, _Al, default(_Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Default-constructs in place by emptying the name. Because the clear tests capacity first,
    /// _Pdest's capacity word must not be 8 or more unless its first word is a real heap pointer.
    /// </summary>
    internal static unsafe void ConstructSoundEffect(NativeRecord03* _Alval, CConfigSoundEffect* _Pdest)
    {
        ClearSoundEffectName(_Pdest);
    }

    /// <summary>
    /// Empties the pay-type name in place, under the same rule on the existing capacity word.
    /// </summary>
    internal static unsafe void ConstructPayType(NativeRecord04* _Alval, CConfigFiscalRegForWorkPlace.CPayType* _Pdest)
    {
        ClearPayTypeName(_Pdest);
    }

    /// <summary>
    /// Empties the tax-section name in place, under the same rule on the existing capacity word.
    /// </summary>
    internal static unsafe void ConstructTaxSection(NativeRecord05* _Alval, CConfigFiscalRegForWorkPlace.CTaxSection* _Pdest)
    {
        ClearTaxSectionName(_Pdest);
    }

    /// <summary>
    /// Neither argument is read; only the empty tag comes back.
    /// </summary>
    internal static unsafe _Nonscalar_ptr_iterator_tag SoundEffectIteratorTagFor(SoundEffectIterator* iterator, CConfigSoundEffect** pointer)
    {
        return default(_Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe _Nonscalar_ptr_iterator_tag PayTypeIteratorTagFor(PayTypeIterator* iterator, CConfigFiscalRegForWorkPlace.CPayType** pointer)
    {
        return default(_Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe _Nonscalar_ptr_iterator_tag TaxSectionIteratorTagFor(TaxSectionIterator* iterator, CConfigFiscalRegForWorkPlace.CTaxSection** pointer)
    {
        return default(_Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Repeats ClearSoundEffectName at the same 12-byte offset; the allocator is unused. Capacity
    /// is typed as a CStr pointer here, so it is read and written through uint and int casts.
    /// </summary>
    internal static unsafe void DestroySoundEffect(NativeRecord03* allocator, Selsavio.Cfg.CConfigSoundEffect* _Ptr)
    {
        Selsavio.CStr* name;
        Selsavio.CStr* capacity;
        name = (Selsavio.CStr*)((nint)_Ptr + 12);
        capacity = (Selsavio.CStr*)((nint)name + 20);
        if (8u <= *(uint*)capacity)
        {
            delete((void*)*(int*)name);
        }

        *(int*)capacity = 7;
        *(int*)((nint)name + 16) = 0;
        *(short*)name = 0;
    }

    /// <summary>
    /// Matches ClearPayTypeName, with the string at offset 8; the allocator is unused.
    /// </summary>
    internal static unsafe void DestroyPayType(NativeRecord04* allocator, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Ptr)
    {
        Selsavio.CStr* name;
        Selsavio.CStr* capacity;
        name = (Selsavio.CStr*)((nint)_Ptr + 8);
        capacity = (Selsavio.CStr*)((nint)name + 20);
        if (8u <= *(uint*)capacity)
        {
            delete((void*)*(int*)name);
        }

        *(int*)capacity = 7;
        *(int*)((nint)name + 16) = 0;
        *(short*)name = 0;
    }

    /// <summary>
    /// Matches ClearTaxSectionName, with the string at offset 8; the allocator is unused.
    /// </summary>
    internal static unsafe void DestroyTaxSection(NativeRecord05* allocator, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Ptr)
    {
        Selsavio.CStr* name;
        Selsavio.CStr* capacity;
        name = (Selsavio.CStr*)((nint)_Ptr + 8);
        capacity = (Selsavio.CStr*)((nint)name + 20);
        if (8u <= *(uint*)capacity)
        {
            delete((void*)*(int*)name);
        }

        *(int*)capacity = 7;
        *(int*)((nint)name + 16) = 0;
        *(short*)name = 0;
    }

    /// <summary>
    /// Copies the 32-bit word at offset 4 and the byte at offset 8, and leaves bytes 0 to 3 of
    /// target as they are. It then rebuilds the name. The target name is set to empty inline form
    /// without freeing anything, so target is expected to be raw or freshly cleared memory.
    /// </summary>
    internal static unsafe CConfigSoundEffect* AssignSoundEffect(CConfigSoundEffect* target, CConfigSoundEffect* source)
    {
        CStr* name;
        *(int*)((nint)target + 4) = *(int*)((nint)source + 4);
        *(byte*)((nint)target + 8) = *(byte*)((nint)source + 8);
        name = (CStr*)((nint)target + 12);
        *(int*)((nint)name + 20) = 7;
        *(int*)((nint)name + 16) = 0;
        *(short*)name = 0;
        // Position 0 with count uint.MaxValue asks AssignText for the whole source string,
        // whatever its length.
        AssignText((TextBuffer*)name, (TextBuffer*)((nint)source + 12), 0u, uint.MaxValue);
        return target;
    }

    /// <summary>
    /// Copies only the word at offset 0 and the name at offset 8, a 24-byte string ending at byte
    /// 32; bytes 4 to 7 and 32 to 35 are not written. The target name is reset without freeing, as
    /// in AssignSoundEffect.
    /// </summary>
    internal static unsafe CConfigFiscalRegForWorkPlace.CPayType* AssignPayType(CConfigFiscalRegForWorkPlace.CPayType* target, CConfigFiscalRegForWorkPlace.CPayType* source)
    {
        CStr* name;
        *(int*)target = *(int*)source;
        name = (CStr*)((nint)target + 8);
        *(int*)((nint)name + 20) = 7;
        *(int*)((nint)name + 16) = 0;
        *(short*)name = 0;
        AssignText((TextBuffer*)name, (TextBuffer*)((nint)source + 8), 0u, uint.MaxValue);
        return target;
    }

    /// <summary>
    /// Uses the same layout and copy rule as AssignPayType.
    /// </summary>
    internal static unsafe CConfigFiscalRegForWorkPlace.CTaxSection* AssignTaxSection(CConfigFiscalRegForWorkPlace.CTaxSection* target, CConfigFiscalRegForWorkPlace.CTaxSection* source)
    {
        CStr* name;
        *(int*)target = *(int*)source;
        name = (CStr*)((nint)target + 8);
        *(int*)((nint)name + 20) = 7;
        *(int*)((nint)name + 16) = 0;
        *(short*)name = 0;
        AssignText((TextBuffer*)name, (TextBuffer*)((nint)source + 8), 0u, uint.MaxValue);
        return target;
    }

    /// <summary>
    /// The flags occupy one 32-bit word, which is copied whole.
    /// </summary>
    internal static unsafe CConfigReportTemplate.CFlags* AssignReportFlags(CConfigReportTemplate.CFlags* target, CConfigReportTemplate.CFlags* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Copies _Src into the memory at _Pdest; a null _Pdest is skipped and still counts as success.
    /// If AssignSoundEffect throws, constructed stays false. The finally block then calls the
    /// two-argument delete with _Pdest for both arguments before the exception continues.
    /// </summary>
    internal static unsafe void ConstructSoundEffectFrom(NativeRecord03* _Alval, CConfigSoundEffect* _Pdest, CConfigSoundEffect* _Src)
    {
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                AssignSoundEffect(_Pdest, _Src);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// Delegates to AssignPayTypeAt, which has the same null and exception handling; the allocator
    /// is unused.
    /// </summary>
    internal static unsafe void ConstructPayTypeFrom(NativeRecord04* _Alval, CConfigFiscalRegForWorkPlace.CPayType* _Pdest, CConfigFiscalRegForWorkPlace.CPayType* _Src)
    {
        AssignPayTypeAt(_Pdest, _Src);
    }

    /// <summary>
    /// Delegates to AssignTaxSectionAt; the allocator is unused.
    /// </summary>
    internal static unsafe void ConstructTaxSectionFrom(NativeRecord05* _Alval, CConfigFiscalRegForWorkPlace.CTaxSection* _Pdest, CConfigFiscalRegForWorkPlace.CTaxSection* _Src)
    {
        AssignTaxSectionAt(_Pdest, _Src);
    }

    /// <summary>
    /// Only the name is cleared; the entry's own memory is not released.
    /// </summary>
    internal static unsafe void DestroySoundEffectAt(CConfigSoundEffect* _Ptr)
    {
        ClearSoundEffectName(_Ptr);
    }

    internal static unsafe void DestroyPayTypeAt(CConfigFiscalRegForWorkPlace.CPayType* _Ptr)
    {
        ClearPayTypeName(_Ptr);
    }

    internal static unsafe void DestroyTaxSectionAt(CConfigFiscalRegForWorkPlace.CTaxSection* _Ptr)
    {
        ClearTaxSectionName(_Ptr);
    }

    /// <summary>
    /// Clears the name, then frees the entry itself only when bit 0 of flags is set. With flags 0
    /// the name is reset and the memory kept; with flags 1 the entry is also deleted. The same
    /// address is returned either way.
    /// </summary>
    internal static unsafe void* DeleteSoundEffect(CConfigSoundEffect* effect, uint flags)
    {
        ClearSoundEffectName(effect);
        if ((flags & 1u) != 0u)
        {
            delete(effect);
        }

        return effect;
    }

    /// <summary>
    /// Follows the same flag rule as DeleteSoundEffect: the name is always cleared, and storage is
    /// freed only on bit 0.
    /// </summary>
    internal static unsafe void* DeletePayType(CConfigFiscalRegForWorkPlace.CPayType* payType, uint flags)
    {
        ClearPayTypeName(payType);
        if ((flags & 1u) != 0u)
        {
            delete(payType);
        }

        return payType;
    }

    /// <summary>
    /// Follows the same flag rule for tax sections.
    /// </summary>
    internal static unsafe void* DeleteTaxSection(CConfigFiscalRegForWorkPlace.CTaxSection* taxSection, uint flags)
    {
        ClearTaxSectionName(taxSection);
        if ((flags & 1u) != 0u)
        {
            delete(taxSection);
        }

        return taxSection;
    }

    /// <summary>
    /// Has the same body as ConstructSoundEffectFrom; the allocator is unused.
    /// </summary>
    internal static unsafe void ConstructSoundEffectCopy(NativeRecord03* allocator, CConfigSoundEffect* _Ptr, CConfigSoundEffect* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                AssignSoundEffect(_Ptr, _Val);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Goes through AssignPayTypeAt, so a null _Ptr is skipped.
    /// </summary>
    internal static unsafe void ConstructPayTypeCopy(NativeRecord04* allocator, CConfigFiscalRegForWorkPlace.CPayType* _Ptr, CConfigFiscalRegForWorkPlace.CPayType* _Val)
    {
        AssignPayTypeAt(_Ptr, _Val);
    }

    /// <summary>
    /// Goes through AssignTaxSectionAt, so a null _Ptr is skipped.
    /// </summary>
    internal static unsafe void ConstructTaxSectionCopy(NativeRecord05* allocator, CConfigFiscalRegForWorkPlace.CTaxSection* _Ptr, CConfigFiscalRegForWorkPlace.CTaxSection* _Val)
    {
        AssignTaxSectionAt(_Ptr, _Val);
    }

    internal static unsafe CConfigSoundEffect* ForwardSoundEffectPointer(CConfigSoundEffect* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CConfigFiscalRegForWorkPlace.CPayType* ForwardPayTypePointer(CConfigFiscalRegForWorkPlace.CPayType* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CConfigFiscalRegForWorkPlace.CTaxSection* ForwardTaxSectionPointer(CConfigFiscalRegForWorkPlace.CTaxSection* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Uses the same guard pattern as ConstructSoundEffectFrom, without an allocator argument.
    /// </summary>
    internal static unsafe void AssignSoundEffectAt(CConfigSoundEffect* _Ptr, CConfigSoundEffect* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                AssignSoundEffect(_Ptr, _Val);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// constructed is set only after AssignPayType returns normally, so an exception leaves it
    /// false and triggers the two-argument delete in finally.
    /// </summary>
    internal static unsafe void AssignPayTypeAt(CConfigFiscalRegForWorkPlace.CPayType* _Ptr, CConfigFiscalRegForWorkPlace.CPayType* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                AssignPayType(_Ptr, _Val);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Tax-section form of AssignPayTypeAt, with identical null and exception handling.
    /// </summary>
    internal static unsafe void AssignTaxSectionAt(CConfigFiscalRegForWorkPlace.CTaxSection* _Ptr, CConfigFiscalRegForWorkPlace.CTaxSection* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                AssignTaxSection(_Ptr, _Val);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Reads the 32-bit word at offset 4 and tests bit 0 and the mask 16382, which is bits 1 to 13.
    /// The result is true when bit 0 is clear or all of bits 1 to 13 are clear. For example, 0x1
    /// gives true, 0x2 gives true and 0x3 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNoValueF(BitFlagsF* flags)
    {
        int bits = *(int*)((nint)flags + 4);
        return (bits & 1) == 0 || (bits & 16382) == 0;
    }

    /// <summary>
    /// Returns the exact negation of the HasNoValueF test on the word at offset 4: true only when
    /// bit 0 and at least one of bits 1 to 13 are set. For example, 0x3 gives true and 0x1 gives
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNoValueG(BitFlagsG* flags)
    {
        int bits = *(int*)((nint)flags + 4);
        return (bits & 1) != 0 && (bits & 16382) != 0;
    }

    /// <summary>
    /// Returns the raw word at offset 0 without consulting the flag word at offset 4.
    /// </summary>
    internal static unsafe uint ReadBitFlagsF(BitFlagsF* flags)
    {
        return *(uint*)flags;
    }

    /// <summary>
    /// Same single-word read as ReadBitFlagsF.
    /// </summary>
    internal static unsafe uint ReadBitFlagsFAlt(BitFlagsF* flags)
    {
        return *(uint*)flags;
    }

    /// <summary>
    /// Returns the word at offset 0 only when HasNoValueG is true, and 0 otherwise. For example, a
    /// flag word of 0x5 returns the stored value, while 0x1 or 0x4 returns 0.
    /// </summary>
    internal static unsafe uint ReadBitFlagsG(BitFlagsG* flags)
    {
        if (!HasNoValueG(flags))
        {
            return 0u;
        }

        return *(uint*)flags;
    }

    /// <summary>
    /// Copies both the value word at offset 0 and the flag word at offset 4, so the pair read by
    /// HasNoValueF stays matched.
    /// </summary>
    internal static unsafe BitFlagsF* AssignBitFlagsF(BitFlagsF* target, BitFlagsF* source)
    {
        *(int*)target = *(int*)source;
        *(int*)((nint)target + 4) = *(int*)((nint)source + 4);
        return target;
    }

    /// <summary>
    /// Copies both words, so ReadBitFlagsG sees the same flag state in target as in source.
    /// </summary>
    internal static unsafe BitFlagsG* AssignBitFlagsG(BitFlagsG* target, BitFlagsG* source)
    {
        *(int*)target = *(int*)source;
        *(int*)((nint)target + 4) = *(int*)((nint)source + 4);
        return target;
    }

    internal static unsafe void ReleaseIdReportForm(CIdReportForm* form)
    {
    }

    /// <summary>
    /// Copies the two 32-bit words at offsets 0 and 4.
    /// </summary>
    internal static unsafe CIdReportForm* AssignIdReportForm(CIdReportForm* target, CIdReportForm* source)
    {
        *(int*)target = *(int*)source;
        *(int*)((nint)target + 4) = *(int*)((nint)source + 4);
        return target;
    }

    internal static unsafe void ReleaseBitFlagsF(BitFlagsF* flags)
    {
    }

    internal static unsafe void ReleaseBitFlagsG(BitFlagsG* flags)
    {
    }

    internal static unsafe void ReleaseIdReportFormRef(CIdReportForm* form)
    {
    }

    /// <summary>
    /// Report templates use the same layout as the vectors, with the first element pointer at
    /// offset 0.
    /// </summary>
    internal static unsafe ReportTemplateIterator* CopyReportTemplateHead(ReportTemplateAllocatorBase* templates, ReportTemplateIterator* result)
    {
        *(int*)result = *(int*)templates;
        return result;
    }

    /// <summary>
    /// Offset 4 holds the one-past-last template.
    /// </summary>
    internal static unsafe ReportTemplateIterator* CopyReportTemplateTail(ReportTemplateAllocatorBase* templates, ReportTemplateIterator* result)
    {
        *(int*)result = *(int*)((nint)templates + 4);
        return result;
    }

    /// <summary>
    /// The iterator holds the element address as a 32-bit value, which is cast straight back to a
    /// pointer.
    /// </summary>
    internal static unsafe CConfigReportTemplate* ReadReportTemplate(ReportTemplateIterator* iterator)
    {
        return (CConfigReportTemplate*)*(int*)iterator;
    }

    /// <summary>
    /// Advances by one 132-byte template and is not checked against the tail, so callers compare
    /// with IsReportTemplateNotEqual before reading.
    /// </summary>
    internal static unsafe ReportTemplateIterator* AdvanceReportTemplate(ReportTemplateIterator* iterator)
    {
        *(int*)iterator = *(int*)iterator + 132;
        return iterator;
    }

    /// <summary>
    /// Compares the stored addresses only.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsReportTemplateNotEqual(ReportTemplateIterator* iterator, ReportTemplateIterator* _Right)
    {
        return *(int*)iterator != *(int*)_Right;
    }

    /// <summary>
    /// Stores _Parg's address as 32 bits; _Pvector is not recorded, so the iterator keeps no link
    /// to its container.
    /// </summary>
    internal static unsafe ReportTemplateIterator* InitReportTemplateIterator(ReportTemplateIterator* iterator, CConfigReportTemplate* _Parg, _Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsReportTemplateEqual(ReportTemplateIterator* iterator, ReportTemplateIterator* _Right)
    {
        return *(int*)iterator == *(int*)_Right;
    }

    internal static unsafe void ReleaseReportTemplatePair(ReportTemplateIterator* first, ReportTemplateIterator* second)
    {
    }

    /// <summary>
    /// Negates the native HasShiftState result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsShiftStateAbsent(Selsavio.CSalesCurrentShiftState* state)
    {
        return !HasShiftState(state);
    }

    /// <summary>
    /// Negates the native HasShiftData result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsShiftDataAbsent(Selsavio.CSalesShiftsList.CShiftData* shift)
    {
        return !HasShiftData(shift);
    }

    /// <summary>
    /// Runs the native DestroyShiftState first, then deletes the object only if bit 0 of flags is
    /// set; the address is returned in both cases.
    /// </summary>
    internal static unsafe void* DeleteShiftState(Selsavio.CSalesCurrentShiftState* state, uint flags)
    {
        DestroyShiftState(state);
        if ((flags & 1u) != 0u)
        {
            delete(state);
        }

        return state;
    }

    /// <summary>
    /// CDataBits is one 32-bit word, copied whole.
    /// </summary>
    internal static unsafe CSalesCurrentShiftState.CDataBits* AssignCDataBits(CSalesCurrentShiftState.CDataBits* target, CSalesCurrentShiftState.CDataBits* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe void ReleaseCDataBits(CSalesCurrentShiftState.CDataBits* bits)
    {
    }

    /// <summary>
    /// Zeroes the three 32-bit words at offsets 0, 4 and 8 and returns result for chaining.
    /// </summary>
    internal static unsafe Selsavio.SalesManagerAgent.CCommonDef.CSalesAddArhivedShiftsResult* InitArchivedShiftsResult(Selsavio.SalesManagerAgent.CCommonDef.CSalesAddArhivedShiftsResult* result)
    {
        *(int*)result = 0;
        *(int*)((nint)result + 4) = 0;
        *(int*)((nint)result + 8) = 0;
        return result;
    }
}
