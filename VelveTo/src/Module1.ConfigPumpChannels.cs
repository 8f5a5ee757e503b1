/*
 * Gives the configurator small helpers that work directly on the raw memory of native objects
 * through pointers. The editor checks read the word at byte offset 4 of an editor and report empty
 * when it is zero. The holder and handle initializers store an object's address in their first
 * word. Channel vectors are three words at offsets 0, 4 and 8 with 12-byte elements:
 * GetChannelCount reads them, while TidyChannelVector and ClearChannelVector call OrphanConfigIterators, then
 * delete, then zero all three words. Code words pack two measure kinds into the upper half of a
 * 32-bit word, a value into bits 1 to 15 and a state flag into bit 0. The ReserveVector overloads
 * pass only a positive count, or the larger of two counts, to ReserveStorage.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

partial class Module1
{
    /// <summary>
    /// Stores the address of Obj as a 32-bit integer in the holder's first word. There is no null
    /// check, so a null Obj simply leaves zero there.
    /// </summary>
    internal unsafe static Selsavio.Cfg.Configurator.Validated.NonZeroHolderH* InitNonZeroHolderH(Selsavio.Cfg.Configurator.Validated.NonZeroHolderH* a, Selsavio.Cfg.Configurator.Validated.ValidatedCbxPumpParamsConfig* Obj)
    {
        *(int*)(a) = (int)Obj;
        // Returning the holder itself lets a caller initialize it and use it in one expression.
        return a;
    }
    /// <summary>
    /// Returns true when the 32-bit word at byte offset 4 of the editor is zero, and false for any
    /// other value. Only that word is read, and a is dereferenced without a check, so it must point
    /// at readable memory.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsTaKznEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedTA_KZNPumpParamsConfigEditor* a)
    {
        // The byte flag and the 1/0 int are each compared with zero again, so the expression
        // reduces to the single test word == 0. A word of 0 gives true; a word of 5 or -1 gives
        // false.
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Uses the same offset-4 zero test for a Briririx editor; no other field of the editor decides
    /// the result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsBriririxEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedBriririxPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Reports empty for a PumpControl GC22 editor exactly when its offset-4 word is 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsPumpControlGc22EditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedPumpControlGC22PumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Binds a ValidatedCdrPumpParamsConfig the same way as InitNonZeroHolderH: the address goes
    /// into the first word and the holder is returned.
    /// </summary>
    internal unsafe static Selsavio.Cfg.Configurator.Validated.NonZeroHolderC* InitNonZeroHolderC(Selsavio.Cfg.Configurator.Validated.NonZeroHolderC* a, Selsavio.Cfg.Configurator.Validated.ValidatedCdrPumpParamsConfig* Obj)
    {
        *(int*)(a) = (int)Obj;
        return a;
    }
    /// <summary>
    /// Uses the offset-4 zero test for the SankiAzt editor type. A nonzero word of any sign counts
    /// as not empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSankiAztEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedSankiAztPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Writes the address of the Ccf config into holder G's first word and hands the holder back.
    /// </summary>
    internal unsafe static Selsavio.Cfg.Configurator.Validated.NonZeroHolderG* InitNonZeroHolderG(Selsavio.Cfg.Configurator.Validated.NonZeroHolderG* a, Selsavio.Cfg.Configurator.Validated.ValidatedCcfPumpParamsConfig* Obj)
    {
        *(int*)(a) = (int)Obj;
        return a;
    }
    /// <summary>
    /// Gives true for a Sanki editor whose word at offset 4 is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSankiEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Reads one int at offset 4 of the Petroleum editor; zero means empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsPetroleumEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedPetroleumPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Performs the same single-word zero check for a Livny editor.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsLivnyEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedLivnyPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Holder F receives the address of a ValidatedCcrPumpParamsConfig in its first word.
    /// </summary>
    internal unsafe static Selsavio.Cfg.Configurator.Validated.NonZeroHolderF* InitNonZeroHolderF(Selsavio.Cfg.Configurator.Validated.NonZeroHolderF* a, Selsavio.Cfg.Configurator.Validated.ValidatedCcrPumpParamsConfig* Obj)
    {
        *(int*)(a) = (int)Obj;
        return a;
    }
    /// <summary>
    /// Reports a Lanfeng editor as empty only when its offset-4 word equals 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsLanfengEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedLanfengPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Stores the Ccx config's address in holder E and returns E for chaining.
    /// </summary>
    internal unsafe static Selsavio.Cfg.Configurator.Validated.NonZeroHolderE* InitNonZeroHolderE(Selsavio.Cfg.Configurator.Validated.NonZeroHolderE* a, Selsavio.Cfg.Configurator.Validated.ValidatedCcxPumpParamsConfig* Obj)
    {
        *(int*)(a) = (int)Obj;
        return a;
    }
    /// <summary>
    /// Stores the Cdb config's address in holder D; nothing else in D is written.
    /// </summary>
    internal unsafe static Selsavio.Cfg.Configurator.Validated.NonZeroHolderD* InitNonZeroHolderD(Selsavio.Cfg.Configurator.Validated.NonZeroHolderD* a, Selsavio.Cfg.Configurator.Validated.ValidatedCdbPumpParamsConfig* Obj)
    {
        *(int*)(a) = (int)Obj;
        return a;
    }
    /// <summary>
    /// Runs the offset-4 zero test on an Iskra editor.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsIskraEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedIskraPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Gives true for a Zendator editor whose offset-4 word is 0, and false otherwise.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsZendatorEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedZendatorPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Applies the same zero check to a EuroPump editor. The result is marshalled as one byte, as
    /// the attribute requires.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEuroPumpEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedEuroPumpPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Checks the EC2000 editor's offset-4 word for zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEc2000EditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedEC2000PumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Tests the BlueSkyMP editor with the same rule; it is kept separate from IsBlueSkyEditorEmpty
    /// only by its parameter type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsBlueSkyMpEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedBlueSkyMPPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Reports a BlueSky editor as empty when its offset-4 word is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsBlueSkyEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedBlueSkyPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Applies the offset-4 zero check to an Azt2N editor.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAzt2NEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedAzt2NPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Holder B receives the Cdz config's address in its first word.
    /// </summary>
    internal unsafe static Selsavio.Cfg.Configurator.Validated.NonZeroHolderB* InitNonZeroHolderB(Selsavio.Cfg.Configurator.Validated.NonZeroHolderB* a, Selsavio.Cfg.Configurator.Validated.ValidatedCdzPumpParamsConfig* Obj)
    {
        *(int*)(a) = (int)Obj;
        return a;
    }
    /// <summary>
    /// Holder A receives the Ced config's address in its first word and is returned.
    /// </summary>
    internal unsafe static Selsavio.Cfg.Configurator.Validated.NonZeroHolderA* InitNonZeroHolderA(Selsavio.Cfg.Configurator.Validated.NonZeroHolderA* a, Selsavio.Cfg.Configurator.Validated.ValidatedCedPumpParamsConfig* Obj)
    {
        *(int*)(a) = (int)Obj;
        return a;
    }
    /// <summary>
    /// Reports an Azt20 editor empty when its offset-4 word is 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAzt20EditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedAzt20PumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Applies the same single-word zero test to an Adast editor.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAdastEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedAdastPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Gives true for a Gascomm editor whose offset-4 word is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsGascommEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedGascommPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Runs the offset-4 zero check on an Ascomm editor.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAscommEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedAscommPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Applies the zero test to the Demo editor; like the others, it dereferences a without any
    /// null check.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsDemoEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedDemoPumpParamsConfigEditor* a)
    {
        return ((*(int*)((int)((void*)a) + 4) == 0 ? (byte)1 : (byte)0) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Counts channels as the byte distance from the start word (offset 0) to the end word (offset
    /// 4), divided by the 12-byte element size. A zeroed vector gives 0.
    /// </summary>
    internal unsafe static uint GetChannelCount(std.PumpChannelVector* a)
    {
        // Example: a start word of 4000 and an end word of 4036 give 36 / 12 = 3 channels. The
        // subtraction is signed, so the result is only meaningful while the end word is not below
        // the start word.
        return (uint)((*(int*)((int)((void*)a) + 4) - *(int*)((void*)a)) / 12);
    }
    /// <summary>
    /// Bit 0 of b decides whether the memory is freed. A b of 1 or 3 calls delete on a, while 0 or
    /// 2 leaves it in place; higher bits are ignored.
    /// </summary>
    internal unsafe static void* DestroyPumpChannel(Selsavio.GkTypes.CIdPumpChannel* a, uint b)
    {
        if ((b & 1) != 0)
        {
            Module1.delete(a);
        }
        // a is returned in both cases, so after a freeing call the result points at released
        // memory and may only be compared, not read.
        return (a);
    }
    internal unsafe static void DestructPumpChannel(Selsavio.GkTypes.CIdPumpChannel* _Ptr)
    {
    }
    internal unsafe static void DestroyChannelWithAllocator(std.NativePairFive* a, Selsavio.GkTypes.CIdPumpChannel* _Ptr)
    {
    }
    internal unsafe static void ConstructPumpChannel(std.NativePairFive* _Alval, Selsavio.GkTypes.CIdPumpChannel* _Pdest)
    {
    }
    /// <summary>
    /// Both DestroyChannelRange overloads, DestructPumpChannel and DestroyChannels have empty
    /// bodies. Walking _First to _Last therefore does no per-element work, and only freeing the
    /// buffer releases channel memory.
    /// </summary>
    internal unsafe static void DestroyChannelRange(Selsavio.GkTypes.CIdPumpChannel* _First, Selsavio.GkTypes.CIdPumpChannel* _Last, std.NativePairFive* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }
    /// <summary>
    /// Returns a default tag without reading either pointer. Its type matches the last parameter of
    /// the four-argument DestroyChannelRange.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag GetPtrIteratorCategory(Selsavio.GkTypes.CIdPumpChannel* a, Selsavio.GkTypes.CIdPumpChannel* b)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    internal unsafe static void DestroyChannelRange(Selsavio.GkTypes.CIdPumpChannel* _First, Selsavio.GkTypes.CIdPumpChannel* _Last, std.NativePairFive* _Al)
    {
    }
    internal unsafe static void DestroyChannels(std.PumpChannelVector* a, Selsavio.GkTypes.CIdPumpChannel* _First, Selsavio.GkTypes.CIdPumpChannel* _Last)
    {
    }
    /// <summary>
    /// Frees the whole block at _Ptr in one call. Neither count nor the allocator is read, so _Ptr
    /// must be the start of a block that delete can release.
    /// </summary>
    internal unsafe static void DeallocateChannels(std.NativePairFive* a, Selsavio.GkTypes.CIdPumpChannel* _Ptr, uint count)
    {
        Module1.delete(_Ptr);
    }
    /// <summary>
    /// Releases a channel vector's buffer and returns the vector to the all-zero state that
    /// InitChannelVector produces.
    /// </summary>
    internal unsafe static void TidyChannelVector(std.PumpChannelVector* a)
    {
        // A zero start word means there is no buffer, so nothing is freed. Because the words are
        // zeroed below, a second call on the same vector skips the free.
        if (*(int*)((void*)a) != 0)
        {
            // OrphanConfigIterators runs first, while the start word still holds the buffer address.
            Module1.OrphanConfigIterators((std._Container_base0*)a);
            // The start word is read again here and passed to delete as the block to release.
            Module1.delete((void*)*(int*)((void*)a));
        }
        *(int*)((void*)a) = 0;
        *(int*)((int)((void*)a) + 4) = 0;
        *(int*)((int)((void*)a) + 8) = 0;
    }
    /// <summary>
    /// Follows the same steps as TidyChannelVector: it frees only when the start word is nonzero
    /// and then zeroes the words at offsets 0, 4 and 8. Afterwards GetChannelCount returns 0.
    /// </summary>
    internal unsafe static void ClearChannelVector(std.PumpChannelVector* a)
    {
        if (*(int*)((void*)a) != 0)
        {
            Module1.OrphanConfigIterators((std._Container_base0*)a);
            Module1.delete((void*)*(int*)((void*)a));
        }
        *(int*)((void*)a) = 0;
        *(int*)((int)((void*)a) + 4) = 0;
        *(int*)((int)((void*)a) + 8) = 0;
    }
    /// <summary>
    /// Returns a unchanged; b is never read, so nothing is copied from it.
    /// </summary>
    [SpecialName]
    internal unsafe static std.NativePairFive* InitAllocator(std.NativePairFive* a, std.NativePairFive* b)
    {
        return a;
    }
    /// <summary>
    /// Zeroes the three words of the storage and returns it; _Al is not read. All-zero words are
    /// the state that the count and free checks above treat as empty.
    /// </summary>
    internal unsafe static std.VectorStorage* InitVectorStorage(std.VectorStorage* a, std.NativePairFive* _Al)
    {
        *(int*)((void*)a) = 0;
        *(int*)((int)((void*)a) + 4) = 0;
        *(int*)((int)((void*)a) + 8) = 0;
        return a;
    }
    /// <summary>
    /// Returns a without writing to it.
    /// </summary>
    internal unsafe static std.NativePairFive* InitAllocator(std.NativePairFive* a)
    {
        return a;
    }
    /// <summary>
    /// Sets the start, end and third word to zero. The new vector reports 0 channels, and Tidy and
    /// Clear will not try to free it.
    /// </summary>
    internal unsafe static std.PumpChannelVector* InitChannelVector(std.PumpChannelVector* a)
    {
        *(int*)((void*)a) = 0;
        *(int*)((int)((void*)a) + 4) = 0;
        *(int*)((int)((void*)a) + 8) = 0;
        return a;
    }
    /// <summary>
    /// Binds a ValidatedPumpConfigBxo the same way as the holder initializers: the address goes
    /// into the handle's first word and the handle is returned.
    /// </summary>
    internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedHandleC* InitValidatedHandleC(Selsavio.Cfg.Configurator.Validated.ValidatedHandleC* a, Selsavio.Cfg.Configurator.Validated.ValidatedPumpConfigBxo* Obj)
    {
        *(int*)(a) = (int)Obj;
        return a;
    }
    internal unsafe static void DestroyFuelPump(Selsavio.GkTypes.CNumFuelPump* a)
    {
    }
    /// <summary>
    /// Packs two measure kinds into the upper half of a 32-bit word. The primary kind's low 7 bits
    /// go to bits 16 to 22 and the secondary kind's low 7 bits to bits 23 to 29. Bits 0 to 15 start
    /// at zero, ready for SetCodeWordValue and SetCodeWordState.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.CodeWord* InitCodeWord(Selsavio.GkTypes.CodeWord* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)(a) = ((((int)SecondaryMeasureKind & 127) * 128) + ((int)PrimaryMeasureKind & 127)) << 16;
        // Example: primary 3 and secondary 2 give 2 * 128 + 3 = 259, shifted left 16 to 16973824.
        // A kind of 130 is masked to 2, so it becomes indistinguishable from 2.
        return a;
    }
    /// <summary>
    /// Uses the same layout as InitCodeWord without any precision arguments, so bits 0 to 15 of a
    /// CodeWordB are always zero after this call.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.CodeWordB* InitCodeWordB(Selsavio.GkTypes.CodeWordB* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)(a) = ((((int)SecondaryMeasureKind & 127) * 128) + ((int)PrimaryMeasureKind & 127)) << 16;
        return a;
    }
    internal unsafe static void DestroyCodeWord(Selsavio.GkTypes.CodeWord* a)
    {
    }
    internal unsafe static void DestroyCodeWordB(Selsavio.GkTypes.CodeWordB* a)
    {
    }
    /// <summary>
    /// Writes the value into bits 1 to 15 and keeps bit 0 and bits 16 and up. Doubling shifts the
    /// value up one bit, and the xor-and-xor merge takes only the bits selected by mask 65534.
    /// Example: word 0x00050001 with value 3 becomes 0x00050007. Only the value's low 15 bits
    /// survive, so 0x8001 is stored as 1.
    /// </summary>
    internal unsafe static void SetCodeWordValue(Selsavio.GkTypes.CodeWord* a, uint* Val)
    {
        *(int*)(a) = *(int*)(a) ^ ((*(int*)(Val) * 2) ^ *(int*)(a)) & 65534;
    }
    /// <summary>
    /// Copies fState into bit 0 alone. a ^ ((a ^ b) &amp; 1) flips that bit only when it differs
    /// from b, leaving the value and kind bits untouched.
    /// </summary>
    internal unsafe static void SetCodeWordState(Selsavio.GkTypes.CodeWord* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int b;
        // b holds the flag as 0 or 1 so the merge below sees a single low bit.
        if (!fState)
        {
            b = 0;
        }
        else
        {
            b = 1;
        }
        *(int*)(a) = *(int*)(a) ^ (*(int*)(a) ^ b) & 1;
    }
    /// <summary>
    /// Masks with -65536 (0xFFFF0000) to zero the value and state bits while keeping both measure
    /// kinds, then returns the word for chaining.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.CodeWordB* ClearCodeWordB(Selsavio.GkTypes.CodeWordB* a)
    {
        *(int*)(a) = *(int*)(a) & -65536;
        return a;
    }
    /// <summary>
    /// Clears bits 0 to 15 of the pump's first word with the same mask. The packed kinds remain,
    /// and the value and flag read as zero.
    /// </summary>
    internal unsafe static void ClearFuelPump(Selsavio.GkTypes.CNumFuelPump* a)
    {
        *(int*)(a) = *(int*)(a) & -65536;
    }
    /// <summary>
    /// Sets the first word to 917504, which is 14 &lt;&lt; 16. In the InitCodeWord layout that
    /// means primary kind 14, secondary kind 0 and a zero low half.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.CNumFuelPump* CreateFuelPump(Selsavio.GkTypes.CNumFuelPump* a)
    {
        *(int*)(a) = 917504;
        return a;
    }
    /// <summary>
    /// Stores the address of a ValidatedPumpConfigCev in handle D's first word and returns the
    /// handle.
    /// </summary>
    internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedHandleD* InitValidatedHandleD(Selsavio.Cfg.Configurator.Validated.ValidatedHandleD* a, Selsavio.Cfg.Configurator.Validated.ValidatedPumpConfigCev* Obj)
    {
        *(int*)(a) = (int)Obj;
        return a;
    }
    /// <summary>
    /// Asks ReserveStorage for Rsrv slots only when Rsrv is positive. A request of zero makes no
    /// call and leaves the vector as it was.
    /// </summary>
    internal unsafe static void ReserveVector1(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Reserves the larger of Rsrv and RsrvEx, then applies the same positive-only guard. Example:
    /// Rsrv 4 with RsrvEx 10 reserves 10, while 0 with 0 makes no call.
    /// </summary>
    internal unsafe static void ReserveVector1(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        // The comparison is unsigned, so RsrvEx replaces Rsrv only when it is strictly larger.
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Takes the maximum of the two counts before the zero check, so RsrvEx acts as a lower bound
    /// on Rsrv.
    /// </summary>
    internal unsafe static void ReserveVector2(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Example: Rsrv 12 with RsrvEx 5 keeps 12, because the override applies only when Rsrv is
    /// smaller.
    /// </summary>
    internal unsafe static void ReserveVector3(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// No upper limit is checked here; any positive count reaches ReserveStorage as given.
    /// </summary>
    internal unsafe static void ReserveVector4(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Equal counts, such as 7 and 7, leave Rsrv at 7, and 7 is reserved.
    /// </summary>
    internal unsafe static void ReserveVector4(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Applies the positive-only guard before delegating to ReserveStorage.
    /// </summary>
    internal unsafe static void ReserveVector5(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Works like the other two-count overloads: the larger value wins, and zero means no call.
    /// </summary>
    internal unsafe static void ReserveVector5(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            // By this point Rsrv is at least RsrvEx and greater than zero.
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Makes no call for a zero Rsrv; otherwise it passes Rsrv through.
    /// </summary>
    internal unsafe static void ReserveVector6(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Example: Rsrv 0 with RsrvEx 3 raises the request to 3, so storage is still reserved.
    /// </summary>
    internal unsafe static void ReserveVector6(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Guards the call to ReserveStorage with Rsrv &gt; 0.
    /// </summary>
    internal unsafe static void ReserveVector7(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Uses the larger of the two counts and makes no call when both are zero.
    /// </summary>
    internal unsafe static void ReserveVector7(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Passes a positive Rsrv to ReserveStorage and ignores a zero one.
    /// </summary>
    internal unsafe static void ReserveVector8(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// RsrvEx raises Rsrv when it is greater, and the result must still be positive for any
    /// reservation.
    /// </summary>
    internal unsafe static void ReserveVector8(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Makes a positive-only reservation through ReserveStorage.
    /// </summary>
    internal unsafe static void ReserveVector9(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Computes max(Rsrv, RsrvEx) and reserves it when it is nonzero.
    /// </summary>
    internal unsafe static void ReserveVector9(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Leaves the vector untouched for Rsrv 0.
    /// </summary>
    internal unsafe static void ReserveVector10(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Example: Rsrv 2 with RsrvEx 9 reserves 9.
    /// </summary>
    internal unsafe static void ReserveVector10(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Sends a positive count to ReserveStorage unchanged.
    /// </summary>
    internal unsafe static void ReserveVector11(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Follows the same maximum-then-guard steps as ReserveVector1.
    /// </summary>
    internal unsafe static void ReserveVector11(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Makes no call when zero slots are requested.
    /// </summary>
    internal unsafe static void ReserveVector12(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Never reserves fewer slots than RsrvEx, as long as that maximum is above zero.
    /// </summary>
    internal unsafe static void ReserveVector12(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Passes Rsrv through only when it is greater than zero.
    /// </summary>
    internal unsafe static void ReserveVector13(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Example: Rsrv 20 with RsrvEx 20 reserves 20.
    /// </summary>
    internal unsafe static void ReserveVector13(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Forwards a positive request and skips a zero one.
    /// </summary>
    internal unsafe static void ReserveVector14(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Takes the larger count first, then checks that it is positive.
    /// </summary>
    internal unsafe static void ReserveVector14(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Reserves nothing for a zero count.
    /// </summary>
    internal unsafe static void ReserveVector15(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// RsrvEx overrides a smaller Rsrv before the zero guard.
    /// </summary>
    internal unsafe static void ReserveVector15(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Delegates to ReserveStorage only for a positive count.
    /// </summary>
    internal unsafe static void ReserveVector16(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Example: Rsrv 1 with RsrvEx 0 reserves 1.
    /// </summary>
    internal unsafe static void ReserveVector16(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Applies the positive-only guard before ReserveStorage.
    /// </summary>
    internal unsafe static void ReserveVector17(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Uses the maximum of the two counts and makes no call when it is zero.
    /// </summary>
    internal unsafe static void ReserveVector17(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Passes a nonzero Rsrv on as given.
    /// </summary>
    internal unsafe static void ReserveVector18(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Never lowers the request: a smaller RsrvEx leaves Rsrv as it is.
    /// </summary>
    internal unsafe static void ReserveVector18(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Makes no reservation for a zero count.
    /// </summary>
    internal unsafe static void ReserveVector19(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Example: Rsrv 5 with RsrvEx 6 reserves 6.
    /// </summary>
    internal unsafe static void ReserveVector19(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Forwards a positive count to ReserveStorage.
    /// </summary>
    internal unsafe static void ReserveVector20(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Takes the larger count and reserves it when it is positive.
    /// </summary>
    internal unsafe static void ReserveVector20(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Skips the call for Rsrv 0.
    /// </summary>
    internal unsafe static void ReserveVector21(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// RsrvEx acts as a lower bound, and zero results are not sent on.
    /// </summary>
    internal unsafe static void ReserveVector21(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Reserves only for a positive Rsrv.
    /// </summary>
    internal unsafe static void ReserveVector22(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Example: Rsrv 0 with RsrvEx 0 makes no call at all.
    /// </summary>
    internal unsafe static void ReserveVector22(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Passes a positive count through unchanged.
    /// </summary>
    internal unsafe static void ReserveVector23(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Raises Rsrv to RsrvEx when it is smaller, then guards against zero.
    /// </summary>
    internal unsafe static void ReserveVector23(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Makes no call when zero slots are requested.
    /// </summary>
    internal unsafe static void ReserveVector24(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Uses max(Rsrv, RsrvEx) with the usual positive check.
    /// </summary>
    internal unsafe static void ReserveVector24(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Forwards a positive Rsrv to ReserveStorage.
    /// </summary>
    internal unsafe static void ReserveVector25(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Example: Rsrv 8 with RsrvEx 3 reserves 8.
    /// </summary>
    internal unsafe static void ReserveVector25(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Skips ReserveStorage for a zero count.
    /// </summary>
    internal unsafe static void ReserveVector26(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Takes the larger count before the guard.
    /// </summary>
    internal unsafe static void ReserveVector26(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Reserves only when Rsrv is above zero.
    /// </summary>
    internal unsafe static void ReserveVector27(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// RsrvEx replaces Rsrv only when it is strictly larger.
    /// </summary>
    internal unsafe static void ReserveVector27(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Passes a positive request through unchanged.
    /// </summary>
    internal unsafe static void ReserveVector28(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Example: Rsrv 3 with RsrvEx 11 reserves 11.
    /// </summary>
    internal unsafe static void ReserveVector28(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Makes no reservation for Rsrv 0.
    /// </summary>
    internal unsafe static void ReserveVector29(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Uses the maximum of the two counts, and zero makes no call.
    /// </summary>
    internal unsafe static void ReserveVector29(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Forwards a positive count to ReserveStorage.
    /// </summary>
    internal unsafe static void ReserveVector30(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Raises the request to RsrvEx when it is larger, then reserves it if it is nonzero.
    /// </summary>
    internal unsafe static void ReserveVector30(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Skips the call when Rsrv is zero.
    /// </summary>
    internal unsafe static void ReserveVector31(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Example: Rsrv 6 with RsrvEx 6 reserves 6.
    /// </summary>
    internal unsafe static void ReserveVector31(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Reserves only for a positive count.
    /// </summary>
    internal unsafe static void ReserveVector32(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Takes the larger count with the same zero guard.
    /// </summary>
    internal unsafe static void ReserveVector32(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Passes a nonzero Rsrv on to ReserveStorage.
    /// </summary>
    internal unsafe static void ReserveVector33(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Never requests fewer slots than RsrvEx when that value is positive.
    /// </summary>
    internal unsafe static void ReserveVector33(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Makes no call for a zero request.
    /// </summary>
    internal unsafe static void ReserveVector34(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Example: Rsrv 0 with RsrvEx 4 reserves 4.
    /// </summary>
    internal unsafe static void ReserveVector34(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Forwards a positive count unchanged.
    /// </summary>
    internal unsafe static void ReserveVector35(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Uses max(Rsrv, RsrvEx) and skips a zero result.
    /// </summary>
    internal unsafe static void ReserveVector35(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Reserves nothing when Rsrv is 0.
    /// </summary>
    internal unsafe static void ReserveVector36(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// RsrvEx overrides a smaller Rsrv before the positive check.
    /// </summary>
    internal unsafe static void ReserveVector36(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Passes a positive Rsrv to ReserveStorage and ignores zero.
    /// </summary>
    internal unsafe static void ReserveVector37(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Example: Rsrv 9 with RsrvEx 2 reserves 9, and 0 with 0 makes no call.
    /// </summary>
    internal unsafe static void ReserveVector37(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            Module1.ReserveStorage(_Vec, Rsrv);
        }
    }
}
