/*
 * Copies, moves and constructs workplace configuration records by reading and writing 32-bit words
 * at fixed byte offsets. A three-word container of 40-byte sound-effect records is handed between
 * owners and grown one record at a time. Its words are the start, the used end and the capacity
 * end. Each in-place construction is guarded by a flag and a finally block. Pair builders copy an
 * identifier's words, then a hot key whose text field is initialised before AssignString fills it.
 * Flagged identifiers hold a value word and a flag word, and assigning one to another depends on
 * whether bits 1–26 of their flag words agree.
 */
using System.Runtime.CompilerServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Copies only the first 32-bit word of source into target and returns target, so assignments
    /// can chain.
    /// </summary>
    [SpecialName]
    internal static Selsavio.Archivation.CModuleArchiveFileDefs.CArchiveFileDataStruct.CFlags* AssignArchiveFileFlags(Selsavio.Archivation.CModuleArchiveFileDefs.CArchiveFileDataStruct.CFlags* target, Selsavio.Archivation.CModuleArchiveFileDefs.CArchiveFileDataStruct.CFlags* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Same single-word copy as AssignArchiveFileFlags, applied to archive-module flags.
    /// </summary>
    [SpecialName]
    internal static Selsavio.Archivation.CModuleArchivationDefinitions.CModuleArchiveStruct.CArchFlags* AssignArchFlags(Selsavio.Archivation.CModuleArchivationDefinitions.CModuleArchiveStruct.CArchFlags* target, Selsavio.Archivation.CModuleArchivationDefinitions.CModuleArchiveStruct.CArchFlags* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Moves the three container words (start at offset 0, used end at 4, capacity end at 8) from
    /// _Right into target. Unlike MoveAssignReleasing, it first clears all three target words, so
    /// ReleaseEffectBuffer then runs on a cleared target. If both pointers name the same container,
    /// the clearing empties it and nothing else runs.
    /// </summary>
    internal static std.EffectVector* MoveAssignContainer(std.EffectVector* target, std.EffectVector* _Right)
    {
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        *(int*)((byte*)target + 8) = 0;
        if (target != _Right)
        {
            Module1.ReleaseEffectBuffer(target);
            // ReleaseEffectBuffer has to run before the target's words are overwritten, because
            // afterwards the old buffer's pointers are no longer held anywhere in target.
            Module1.SwapAllIterators((std._Container_base0*)target, (std._Container_base0*)_Right);
            *(int*)target = *(int*)_Right;
            *(int*)((byte*)target + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)target + 8) = *(int*)((byte*)_Right + 8);
            *(int*)_Right = 0;
            *(int*)((byte*)_Right + 4) = 0;
            *(int*)((byte*)_Right + 8) = 0;
        }
        return target;
    }

    /// <summary>
    /// Move assignment without pre-clearing: a self-move is skipped entirely. Otherwise the
    /// target's buffer is released, and the source's three words are copied into target and then
    /// zeroed.
    /// </summary>
    internal static std.EffectVector* MoveAssignReleasing(std.EffectVector* target, std.EffectVector* _Right)
    {
        // The self-move check matters here, because releasing target first would release the very
        // buffer it is about to take from _Right.
        if (target != _Right)
        {
            Module1.ReleaseEffectBuffer(target);
            Module1.SwapAllIterators((std._Container_base0*)target, (std._Container_base0*)_Right);
            *(int*)target = *(int*)_Right;
            *(int*)((byte*)target + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)target + 8) = *(int*)((byte*)_Right + 8);
            *(int*)_Right = 0;
            *(int*)((byte*)_Right + 4) = 0;
            *(int*)((byte*)_Right + 8) = 0;
        }
        return target;
    }

    /// <summary>
    /// Copies the first word of the range, its start pointer, into result and returns result.
    /// </summary>
    internal static std.ConsumerSocketIterator* ReadFirstPointer(std.ConstPointerRange* range, std.ConsumerSocketIterator* result)
    {
        *(int*)result = *(int*)range;
        return result;
    }

    /// <summary>
    /// Copies the second word of the range, at offset 4, into result and returns result.
    /// </summary>
    internal static std.ConsumerSocketIterator* ReadSecondPointer(std.ConstPointerRange* range, std.ConsumerSocketIterator* result)
    {
        *(int*)result = *(int*)((byte*)range + 4);
        return result;
    }

    /// <summary>
    /// Same transfer as MoveAssignReleasing, but it returns nothing, so callers must keep their own
    /// pointer to target.
    /// </summary>
    internal static void MoveFromContainer(std.EffectVector* target, std.EffectVector* _Right)
    {
        if (target != _Right)
        {
            Module1.ReleaseEffectBuffer(target);
            Module1.SwapAllIterators((std._Container_base0*)target, (std._Container_base0*)_Right);
            *(int*)target = *(int*)_Right;
            *(int*)((byte*)target + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)target + 8) = *(int*)((byte*)_Right + 8);
            *(int*)_Right = 0;
            *(int*)((byte*)_Right + 4) = 0;
            *(int*)((byte*)_Right + 8) = 0;
        }
    }

    /// <summary>
    /// Appends a copy of _Val after the last used 40-byte record, growing the storage first when no
    /// spare slot remains. _Val may point into this same container, and the first branch below
    /// handles that case.
    /// </summary>
    internal static void InsertSoundEffect(std.EffectVector* vector, Selsavio.Cfg.CConfigSoundEffect* _Val)
    {
        uint last = (uint)*(int*)((byte*)vector + 4);
        // Unsigned address comparison: it is true only when start <= _Val < used end, that is,
        // when _Val is one of this container's own records.
        bool isInside = (uint)_Val < last && (uint)*(int*)vector <= (uint)_Val;
        if (isInside)
        {
            // The index is saved because ReserveEffectCapacity may move the records and leave _Val
            // pointing at old storage. For example, start 0x1000 and _Val 0x1050 give a byte
            // offset of 0x50 = 80, so the index is 80 / 40 = 2.
            int index = ((int)_Val - *(int*)vector) / 40;
            // Growth happens only when the used end equals the capacity end, that is, when no free
            // slot is left.
            if ((int)last == *(int*)((byte*)vector + 8))
            {
                Module1.ReserveEffectCapacity(vector, 1U);
            }
            // Re-derives the source from the saved index and the current start. If the start is
            // now 0x2000, index 2 gives 0x2000 + 80 = 0x2050.
            Selsavio.Cfg.CConfigSoundEffect* source = (Selsavio.Cfg.CConfigSoundEffect*)(index * 40 + *(int*)vector);
            // The used end is read again after any growth, because the new record goes there.
            Selsavio.Cfg.CConfigSoundEffect* slot = (Selsavio.Cfg.CConfigSoundEffect*)*(int*)((byte*)vector + 4);
            bool constructed = false;
            // constructed stays false only if AssignSoundEffect throws. The finally block then
            // calls delete on the slot, the exception continues, and the used end is not advanced.
            try
            {
                if (slot != null)
                {
                    Module1.AssignSoundEffect(slot, source);
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(slot, slot);
                }
            }
            *(int*)((byte*)vector + 4) += 40;
        }
        else
        {
            // _Val lies outside this buffer, so it stays valid across growth and is copied
            // directly.
            if ((int)last == *(int*)((byte*)vector + 8))
            {
                Module1.ReserveEffectCapacity(vector, 1U);
            }
            Selsavio.Cfg.CConfigSoundEffect* slot = (Selsavio.Cfg.CConfigSoundEffect*)*(int*)((byte*)vector + 4);
            bool constructed = false;
            try
            {
                if (slot != null)
                {
                    Module1.AssignSoundEffect(slot, _Val);
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(slot, slot);
                }
            }
            *(int*)((byte*)vector + 4) += 40;
        }
    }

    /// <summary>
    /// Ignores vector and returns the given iterator unchanged.
    /// </summary>
    internal static std.CppValueCopy10* PassThroughIterator(std.EffectVector* vector, std.CppValueCopy10* iterator)
    {
        return iterator;
    }

    /// <summary>
    /// Same half-open test as in InsertSoundEffect. An empty container, whose start equals its used
    /// end, matches no pointer.
    /// </summary>
    internal static bool IsPointerInRange(std.EffectVector* vector, Selsavio.Cfg.CConfigSoundEffect* _Ptr)
    {
        return (uint)_Ptr < (uint)*(int*)((byte*)vector + 4) && (uint)*(int*)vector <= (uint)_Ptr;
    }

    /// <summary>
    /// The body is empty, so no per-record work is done for the range from first to last.
    /// </summary>
    internal static void DoNothingAt(std.EffectVector* vector, Selsavio.Cfg.CConfigSoundEffect* first, Selsavio.Cfg.CConfigSoundEffect* last)
    {
    }

    /// <summary>
    /// Returns the constant 152 and takes no input.
    /// </summary>
    internal static uint GetElementSize()
    {
        return 152U;
    }

    /// <summary>
    /// Copy-constructs a fuel-pump hot-key entry. The identifier is read from the start of _Right
    /// and the hot key from offset 12, and both are passed to ConstructFuelPumpHotKeyPair.
    /// </summary>
    internal static std.ConfigHotKeyPointer* CopyConstructFuelPumpEntry(std.ConfigHotKeyPointer* target, std.ConfigHotKeyPointer* _Right)
    {
        Module1.ConstructFuelPumpHotKeyPair((std.FuelPumpBase*)target, (Selsavio.GkTypes.CIdFuelPump*)_Right, (Selsavio.Cfg.CConfigHotKey*)((byte*)_Right + 12));
        return target;
    }

    /// <summary>
    /// Same as CopyConstructFuelPumpEntry, for a pay-mode identifier.
    /// </summary>
    internal static std.HotKeyHolderB* CopyConstructPayModeEntry(std.HotKeyHolderB* target, std.HotKeyHolderB* _Right)
    {
        Module1.ConstructPayModeHotKeyPair((std.PayModeBase*)target, (Selsavio.GkTypes.CIdPayMode*)_Right, (Selsavio.Cfg.CConfigHotKey*)((byte*)_Right + 12));
        return target;
    }

    /// <summary>
    /// The user-action key is one word, so its hot key sits at offset 4 instead of 12.
    /// </summary>
    internal static std.HotKeyHolderC* CopyConstructUserActionEntry(std.HotKeyHolderC* target, std.HotKeyHolderC* _Right)
    {
        Module1.ConstructUserActionHotKey((std.UserActionsBase*)target, (Selsavio.Cfg.CWorkPlaceDef.TUserActions*)_Right, (Selsavio.Cfg.CConfigHotKey*)((byte*)_Right + 4));
        return target;
    }

    /// <summary>
    /// Same as CopyConstructFuelPumpEntry, for a report-form identifier.
    /// </summary>
    internal static std.HotKeyHolderD* CopyConstructReportFormEntry(std.HotKeyHolderD* target, std.HotKeyHolderD* _Right)
    {
        Module1.ConstructReportFormHotKeyPair((std.ReportFormBase*)target, (Selsavio.GkTypes.CIdReportForm*)_Right, (Selsavio.Cfg.CConfigHotKey*)((byte*)_Right + 12));
        return target;
    }

    /// <summary>
    /// Returns its argument unchanged, like the other Forward methods in this class.
    /// </summary>
    internal static Selsavio.GkNetwork.CNetFullAddress* ForwardNetAddress(Selsavio.GkNetwork.CNetFullAddress* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the three words of a network address into _Ptr when _Ptr is non-null. A null _Ptr is
    /// skipped and still counts as constructed, and the allocator argument is not read.
    /// </summary>
    internal static void ConstructNetAddress(std.AllocatorQf* allocator, Selsavio.GkNetwork.CNetFullAddress* _Ptr, Selsavio.GkNetwork.CNetFullAddress* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 8) = *(int*)((byte*)_Val + 8);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(_Ptr, _Ptr);
            }
        }
    }

    internal static Selsavio.Cfg.CConfigSoundEffect* ForwardSoundEffect(Selsavio.Cfg.CConfigSoundEffect* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copy-constructs a sound effect at _Ptr through AssignSoundEffect, with the same null check
    /// and failure cleanup as the slot construction in InsertSoundEffect.
    /// </summary>
    internal static void ConstructSoundEffect2(std.CppValueCopy10* allocator, Selsavio.Cfg.CConfigSoundEffect* _Ptr, Selsavio.Cfg.CConfigSoundEffect* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.AssignSoundEffect(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(_Ptr, _Ptr);
            }
        }
    }

    internal static Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* ForwardPayType(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds a pay-type record at _Ptr: it copies the first word, then initialises the text field
    /// at offset 8 and copies the source text into it.
    /// </summary>
    internal static void ConstructPayType2(std.CppValueCopy11* allocator, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Ptr, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                // Before AssignString, the words at offsets 20 and 16 of the text are set to 7 and
                // 0, and its first 16-bit character is zeroed. The copy therefore starts from
                // initialised fields instead of raw memory.
                Selsavio.CStr* text = (Selsavio.CStr*)((byte*)_Ptr + 8);
                *(int*)((byte*)text + 20) = 7;
                *(int*)((byte*)text + 16) = 0;
                *(short*)text = 0;
                // Position 0 with count uint.MaxValue copies the source text from its start to its
                // end.
                Module1.AssignString((std.IteratorWf*)text, (std.IteratorWf*)((byte*)_Val + 8), 0U, uint.MaxValue);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(_Ptr, _Ptr);
            }
        }
    }

    internal static Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* ForwardTaxSection(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same layout and steps as ConstructPayType2: one copied word, then the text at offset 8.
    /// </summary>
    internal static void ConstructTaxSection2(std.CppValueCopy12* allocator, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Ptr, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                Selsavio.CStr* text = (Selsavio.CStr*)((byte*)_Ptr + 8);
                *(int*)((byte*)text + 20) = 7;
                *(int*)((byte*)text + 16) = 0;
                *(short*)text = 0;
                Module1.AssignString((std.IteratorWf*)text, (std.IteratorWf*)((byte*)_Val + 8), 0U, uint.MaxValue);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns null for any slot that is passed in.
    /// </summary>
    internal static std.IntSlot* GetNullCursor(std.IntSlot* slot)
    {
        return null;
    }

    /// <summary>
    /// Returns null for any cursor that is passed in.
    /// </summary>
    internal static std.NullableAltCursor* GetNullAltCursor(std.NullableAltCursor* cursor)
    {
        return null;
    }

    internal static std.IntSlot* ForwardCursor(std.IntSlot* _Arg)
    {
        return _Arg;
    }

    internal static std.NullableAltCursor* ForwardAltCursor(std.NullableAltCursor* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.Cfg.CWorkPlaceDef.TUserScreen* ForwardUserScreen(Selsavio.Cfg.CWorkPlaceDef.TUserScreen* _Arg)
    {
        return _Arg;
    }

    internal static std.EffectVector* ForwardContainer(std.EffectVector* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.Cfg.CWorkPlaceDef.TUserScreen* ForwardScreenRef(Selsavio.Cfg.CWorkPlaceDef.TUserScreen* _Arg)
    {
        return _Arg;
    }

    internal static std.EffectVector* ForwardContainerRef(std.EffectVector* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the records in [_First, _Last) into uninitialised storage starting at _Ptr. It uses
    /// the allocator stored at offset 12 of range and a default non-scalar tag, and returns
    /// whatever UninitializedCopy returns.
    /// </summary>
    internal static Selsavio.ElementRecord* UninitCopyRange(std.ConstPointerRange* range, std.ConsumerSocketIterator _First, std.ConsumerSocketIterator _Last, Selsavio.ElementRecord* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag _Pit = default(std._Nonscalar_ptr_iterator_tag);
        return Module1.UninitializedCopy(_First, _Last, _Ptr, (std.CppValueCopy01*)((byte*)range + 12), _Pit);
    }

    /// <summary>
    /// Returns false for any pair of arguments without reading either of them.
    /// </summary>
    internal static bool AlwaysFalseCompare(std.CppValueCopy10* _Left, std.CppValueCopy10* _Right)
    {
        return false;
    }

    internal static Selsavio.Cfg.CConfigSoundEffect* ForwardSoundEffectRef(Selsavio.Cfg.CConfigSoundEffect* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Fills a fuel-pump hot-key pair in place. Words 0 and 4 of the identifier go into target, the
    /// hot key's first word goes to offset 12, and its text at offset 16 is initialised and then
    /// copied. Bytes 8 to 11 of target are not written.
    /// </summary>
    internal static std.FuelPumpBase* ConstructFuelPumpHotKeyPair(std.FuelPumpBase* target, Selsavio.GkTypes.CIdFuelPump* _Val1, Selsavio.Cfg.CConfigHotKey* _Val2)
    {
        *(int*)target = *(int*)_Val1;
        *(int*)((byte*)target + 4) = *(int*)((byte*)_Val1 + 4);
        Selsavio.Cfg.CConfigHotKey* hotKey = (Selsavio.Cfg.CConfigHotKey*)((byte*)target + 12);
        *(int*)hotKey = *(int*)_Val2;
        Selsavio.CStr* text = (Selsavio.CStr*)((byte*)hotKey + 4);
        *(int*)((byte*)text + 20) = 7;
        *(int*)((byte*)text + 16) = 0;
        *(short*)text = 0;
        Module1.AssignString((std.IteratorWf*)text, (std.IteratorWf*)((byte*)_Val2 + 4), 0U, uint.MaxValue);
        return target;
    }

    /// <summary>
    /// Same steps and offsets as ConstructFuelPumpHotKeyPair, for a pay-mode identifier.
    /// </summary>
    internal static std.PayModeBase* ConstructPayModeHotKeyPair(std.PayModeBase* target, Selsavio.GkTypes.CIdPayMode* _Val1, Selsavio.Cfg.CConfigHotKey* _Val2)
    {
        *(int*)target = *(int*)_Val1;
        *(int*)((byte*)target + 4) = *(int*)((byte*)_Val1 + 4);
        Selsavio.Cfg.CConfigHotKey* hotKey = (Selsavio.Cfg.CConfigHotKey*)((byte*)target + 12);
        *(int*)hotKey = *(int*)_Val2;
        Selsavio.CStr* text = (Selsavio.CStr*)((byte*)hotKey + 4);
        *(int*)((byte*)text + 20) = 7;
        *(int*)((byte*)text + 16) = 0;
        *(short*)text = 0;
        Module1.AssignString((std.IteratorWf*)text, (std.IteratorWf*)((byte*)_Val2 + 4), 0U, uint.MaxValue);
        return target;
    }

    /// <summary>
    /// The user-action key is a single word, so the hot key starts at offset 4 and its text at
    /// offset 8.
    /// </summary>
    internal static std.UserActionsBase* ConstructUserActionHotKey(std.UserActionsBase* target, Selsavio.Cfg.CWorkPlaceDef.TUserActions* _Val1, Selsavio.Cfg.CConfigHotKey* _Val2)
    {
        *(int*)target = *(int*)_Val1;
        Selsavio.Cfg.CConfigHotKey* hotKey = (Selsavio.Cfg.CConfigHotKey*)((byte*)target + 4);
        *(int*)hotKey = *(int*)_Val2;
        Selsavio.CStr* text = (Selsavio.CStr*)((byte*)hotKey + 4);
        *(int*)((byte*)text + 20) = 7;
        *(int*)((byte*)text + 16) = 0;
        *(short*)text = 0;
        Module1.AssignString((std.IteratorWf*)text, (std.IteratorWf*)((byte*)_Val2 + 4), 0U, uint.MaxValue);
        return target;
    }

    /// <summary>
    /// Same steps and offsets as ConstructFuelPumpHotKeyPair, for a report-form identifier.
    /// </summary>
    internal static std.ReportFormBase* ConstructReportFormHotKeyPair(std.ReportFormBase* target, Selsavio.GkTypes.CIdReportForm* _Val1, Selsavio.Cfg.CConfigHotKey* _Val2)
    {
        *(int*)target = *(int*)_Val1;
        *(int*)((byte*)target + 4) = *(int*)((byte*)_Val1 + 4);
        Selsavio.Cfg.CConfigHotKey* hotKey = (Selsavio.Cfg.CConfigHotKey*)((byte*)target + 12);
        *(int*)hotKey = *(int*)_Val2;
        Selsavio.CStr* text = (Selsavio.CStr*)((byte*)hotKey + 4);
        *(int*)((byte*)text + 20) = 7;
        *(int*)((byte*)text + 16) = 0;
        *(short*)text = 0;
        Module1.AssignString((std.IteratorWf*)text, (std.IteratorWf*)((byte*)_Val2 + 4), 0U, uint.MaxValue);
        return target;
    }

    /// <summary>
    /// Same copy as UninitCopyRange, except that the caller passes the destination and the
    /// allocator directly.
    /// </summary>
    internal static Selsavio.ElementRecord* UninitCopyRangeAlloc(std.ConsumerSocketIterator _First, std.ConsumerSocketIterator _Last, Selsavio.ElementRecord* _Dest, std.CppValueCopy01* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Pit = default(std._Nonscalar_ptr_iterator_tag);
        return Module1.UninitializedCopy(_First, _Last, _Dest, _Al, _Pit);
    }

    /// <summary>
    /// Returns true for any arguments without reading them.
    /// </summary>
    internal static bool AlwaysTrueCompare(std.CppValueCopy10* left, std.CppValueCopy10* right)
    {
        return true;
    }

    internal static Selsavio.Cfg.CConfigHotKey* ForwardHotKey(Selsavio.Cfg.CConfigHotKey* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.Cfg.CWorkPlaceDef.TUserActions* ForwardUserActions(Selsavio.Cfg.CWorkPlaceDef.TUserActions* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns a default tag, and neither argument is read.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag GetDefaultIteratorTag(std.ConsumerSocketIterator* iterator, Selsavio.ElementRecord** element)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Copy-constructs one record at _Pdest through CopyConstructElement. A null destination is
    /// skipped. If the copy throws, delete is called on the destination before the exception
    /// continues, and the allocator is not read.
    /// </summary>
    internal static void ConstructElement(std.CppValueCopy01* _Alval, Selsavio.ElementRecord* _Pdest, Selsavio.ElementRecord* _Src)
    {
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                Module1.CopyConstructElement((global::std.ElementPointer2*)(_Pdest), (global::std.ElementPointer2*)(_Src));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// Same steps as ConstructElement; the allocator argument is likewise not read.
    /// </summary>
    internal static void ConstructElementWithAlloc(std.CppValueCopy01* allocator, Selsavio.ElementRecord* _Ptr, Selsavio.ElementRecord* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.CopyConstructElement((global::std.ElementPointer2*)(_Ptr), (global::std.ElementPointer2*)(_Val));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(_Ptr, _Ptr);
            }
        }
    }

    internal static Selsavio.ElementRecord* ForwardElement(Selsavio.ElementRecord* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same steps as ConstructElement, without an allocator parameter.
    /// </summary>
    internal static void ConstructElementInPlace(Selsavio.ElementRecord* _Ptr, Selsavio.ElementRecord* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.CopyConstructElement((global::std.ElementPointer2*)(_Ptr), (global::std.ElementPointer2*)(_Val));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(_Ptr, _Ptr);
            }
        }
    }

    internal static Selsavio.GkTypes.CIdReportForm* ForwardReportForm(Selsavio.GkTypes.CIdReportForm* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.GkTypes.CIdPayMode* ForwardPayMode(Selsavio.GkTypes.CIdPayMode* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.GkTypes.CIdFuelPump* ForwardFuelPump(Selsavio.GkTypes.CIdFuelPump* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Single-word copy that returns target, like the other SpecialName assignments in this class.
    /// </summary>
    [SpecialName]
    internal static Selsavio.GkTypes.FiscalRegTaxSectionBase* AssignWordBlockA(Selsavio.GkTypes.FiscalRegTaxSectionBase* target, Selsavio.GkTypes.FiscalRegTaxSectionBase* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    [SpecialName]
    internal static Selsavio.GkTypes.WordBlockB* AssignWordBlockB(Selsavio.GkTypes.WordBlockB* target, Selsavio.GkTypes.WordBlockB* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Copies the tax-section number word and returns target.
    /// </summary>
    [SpecialName]
    internal static Selsavio.GkTypes.CNumFiscalRegTaxSection* AssignTaxSectionNumber(Selsavio.GkTypes.CNumFiscalRegTaxSection* target, Selsavio.GkTypes.CNumFiscalRegTaxSection* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    [SpecialName]
    internal static Selsavio.GkTypes.FiscalRegPayTypeBase* AssignWordBlockD(Selsavio.GkTypes.FiscalRegPayTypeBase* target, Selsavio.GkTypes.FiscalRegPayTypeBase* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    [SpecialName]
    internal static Selsavio.GkTypes.WordBlockE* AssignWordBlockE(Selsavio.GkTypes.WordBlockE* target, Selsavio.GkTypes.WordBlockE* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Copies the pay-type number word and returns target.
    /// </summary>
    [SpecialName]
    internal static Selsavio.GkTypes.CNumFiscalRegPayType* AssignPayTypeNumber(Selsavio.GkTypes.CNumFiscalRegPayType* target, Selsavio.GkTypes.CNumFiscalRegPayType* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static Selsavio.GkTypes.CIdFiscalReg* ForwardFiscalReg(Selsavio.GkTypes.CIdFiscalReg* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.GkTypes.CIdUserActual* ForwardUserActual(Selsavio.GkTypes.CIdUserActual* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.GkTypes.CIdWorkPlace* ForwardWorkPlace(Selsavio.GkTypes.CIdWorkPlace* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.GkTypes.CIdReportForm* ForwardReportFormRef(Selsavio.GkTypes.CIdReportForm* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.GkTypes.CIdPayMode* ForwardPayModeRef(Selsavio.GkTypes.CIdPayMode* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.GkTypes.CIdFuelPump* ForwardFuelPumpRef(Selsavio.GkTypes.CIdFuelPump* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.GkTypes.CIdFiscalReg* ForwardFiscalRegRef(Selsavio.GkTypes.CIdFiscalReg* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.GkTypes.CIdUserActual* ForwardUserActualRef(Selsavio.GkTypes.CIdUserActual* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.GkTypes.CIdWorkPlace* ForwardWorkPlaceRef(Selsavio.GkTypes.CIdWorkPlace* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.GkTypes.CIdReportForm* ForwardReportFormAlt(Selsavio.GkTypes.CIdReportForm* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.GkTypes.CIdPayMode* ForwardPayModeAlt(Selsavio.GkTypes.CIdPayMode* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.GkTypes.CIdFuelPump* ForwardFuelPumpAlt(Selsavio.GkTypes.CIdFuelPump* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The GetZeroByte and GetShortCode methods come in lettered pairs, each returning a fixed
    /// value and reading no input.
    /// </summary>
    internal static byte GetZeroByteA()
    {
        return 0;
    }

    internal static ushort GetShortCodeA()
    {
        return 10213;
    }

    internal static byte GetZeroByteB()
    {
        return 0;
    }

    internal static ushort GetShortCodeB()
    {
        return 10250;
    }

    internal static byte GetZeroByteC()
    {
        return 0;
    }

    internal static ushort GetShortCodeC()
    {
        return 10221;
    }

    internal static byte GetZeroByteD()
    {
        return 0;
    }

    internal static ushort GetShortCodeD()
    {
        return 10210;
    }

    /// <summary>
    /// Compares the flag words at offset 4 of both objects. Mask 16382 is 0x3FFE (bits 1–13) and
    /// mask 134201344 is 0x7FFC000 (bits 14–26), so the result is true when all of bits 1–26 match.
    /// Bit 0 and bits 27–31 may differ; for example, flags 0x3 and 0x2 differ only in bit 0, so the
    /// result is true.
    /// </summary>
    internal static bool HasSameFlagBits(Selsavio.GkTypes.BasicDefinitions.BitWordBase* self, Selsavio.GkTypes.FiscalRegId* other)
    {
        int difference = *(int*)((byte*)self + 4) ^ *(int*)((byte*)other + 4);
        return (difference & 16382) == 0 && (difference & 134201344) == 0;
    }

    /// <summary>
    /// AND with -2 clears bit 0 of the flag word and leaves bits 1–31 and the value word untouched.
    /// </summary>
    internal static Selsavio.GkTypes.FiscalRegId* ClearFlagBit(Selsavio.GkTypes.FiscalRegId* value)
    {
        *(int*)((byte*)value + 4) &= -2;
        return value;
    }

    /// <summary>
    /// Returns the value word at offset 0 as unsigned, without checking any flags.
    /// </summary>
    internal static uint GetRawValue(Selsavio.GkTypes.FiscalRegId* value)
    {
        return (uint)*(int*)value;
    }

    /// <summary>
    /// Reports null when bit 0 of the flag word is clear or when bits 1–13 are all zero. For
    /// example, 0x3 is non-null, while 0x1 and 0x2 are null.
    /// </summary>
    internal static bool IsNullFlag(Selsavio.GkTypes.FiscalRegId* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) == 0 || (flags & 16382) == 0;
    }

    /// <summary>
    /// Assignment ruled by the flag words. Self-assignment does nothing. When bits 1–26 differ,
    /// only self's bit 0 is cleared and its value word is kept. Otherwise the value word is copied
    /// and bit 0 is set to whether other is non-null.
    /// </summary>
    internal static Selsavio.GkTypes.FiscalRegId* AssignFlagged(Selsavio.GkTypes.FiscalRegId* self, Selsavio.GkTypes.FiscalRegId* other)
    {
        if (other != self)
        {
            // In the else branch, x ^= (x ^ b) & 1 sets bit 0 of x to b and leaves every other bit
            // alone. With flags 0x4 and b = 1, (0x4 ^ 1) & 1 is 1, so the flags become 0x5; with
            // 0x5 the term is 0 and the flags stay 0x5.
            if (!Module1.HasSameFlagBits((Selsavio.GkTypes.BasicDefinitions.BitWordBase*)self, other))
            {
                *(int*)((byte*)self + 4) &= -2;
            }
            else
            {
                *(int*)self = *(int*)other;
                *(int*)((byte*)self + 4) ^= (*(int*)((byte*)self + 4) ^ (Module1.IsNullFlag(other) ? 0 : 1)) & 1;
            }
        }
        return self;
    }

    /// <summary>
    /// Treats both pointers as FiscalRegId and applies AssignFlagged, so the same rules and offsets
    /// hold.
    /// </summary>
    internal static Selsavio.GkTypes.FlagWordIter* AssignFlaggedIter(Selsavio.GkTypes.FlagWordIter* self, Selsavio.GkTypes.FlagWordIter* other)
    {
        Module1.AssignFlagged((Selsavio.GkTypes.FiscalRegId*)self, (Selsavio.GkTypes.FiscalRegId*)other);
        return self;
    }

    /// <summary>
    /// Applies AssignFlagged to fiscal-register identifiers and returns self.
    /// </summary>
    internal static Selsavio.GkTypes.CIdFiscalReg* AssignFiscalRegFlagged(Selsavio.GkTypes.CIdFiscalReg* self, Selsavio.GkTypes.CIdFiscalReg* other)
    {
        Module1.AssignFlagged((Selsavio.GkTypes.FiscalRegId*)self, (Selsavio.GkTypes.FiscalRegId*)other);
        return self;
    }

    /// <summary>
    /// Same mask comparison as HasSameFlagBits, applied to BitWord.
    /// </summary>
    internal static bool HasSameFlagBitsWh(Selsavio.GkTypes.BasicDefinitions.BitWordBase* self, Selsavio.GkTypes.BitWord* other)
    {
        int difference = *(int*)((byte*)self + 4) ^ *(int*)((byte*)other + 4);
        return (difference & 16382) == 0 && (difference & 134201344) == 0;
    }

    /// <summary>
    /// Clears bit 0 of the flag word at offset 4, as ClearFlagBit does.
    /// </summary>
    internal static Selsavio.GkTypes.BitWord* ClearFlagBitWh(Selsavio.GkTypes.BitWord* value)
    {
        *(int*)((byte*)value + 4) &= -2;
        return value;
    }

    /// <summary>
    /// Same branch rules as AssignFlagged, except that the non-null test on other comes from
    /// IsNullBitWord.
    /// </summary>
    internal static Selsavio.GkTypes.BitWord* AssignFlaggedWh(Selsavio.GkTypes.BitWord* self, Selsavio.GkTypes.BitWord* other)
    {
        if (other != self)
        {
            if (!Module1.HasSameFlagBitsWh((Selsavio.GkTypes.BasicDefinitions.BitWordBase*)self, other))
            {
                *(int*)((byte*)self + 4) &= -2;
            }
            else
            {
                *(int*)self = *(int*)other;
                *(int*)((byte*)self + 4) ^= (*(int*)((byte*)self + 4) ^ (Module1.IsNullBitWord(other) ? 0 : 1)) & 1;
            }
        }
        return self;
    }

    /// <summary>
    /// Treats both pointers as BitWord and applies AssignFlaggedWh.
    /// </summary>
    internal static Selsavio.GkTypes.BitWordView* AssignFlaggedWv(Selsavio.GkTypes.BitWordView* self, Selsavio.GkTypes.BitWordView* other)
    {
        Module1.AssignFlaggedWh((Selsavio.GkTypes.BitWord*)self, (Selsavio.GkTypes.BitWord*)other);
        return self;
    }

    /// <summary>
    /// Applies AssignFlaggedWh to user identifiers and returns self.
    /// </summary>
    internal static Selsavio.GkTypes.CIdUserActual* AssignUserActualFlagged(Selsavio.GkTypes.CIdUserActual* self, Selsavio.GkTypes.CIdUserActual* other)
    {
        Module1.AssignFlaggedWh((Selsavio.GkTypes.BitWord*)self, (Selsavio.GkTypes.BitWord*)other);
        return self;
    }

    internal static byte GetZeroByteE()
    {
        return 0;
    }

    internal static ushort GetShortCodeE()
    {
        return 10247;
    }

    internal static byte GetZeroByteF()
    {
        return 0;
    }

    internal static ushort GetShortCodeF()
    {
        return 10510;
    }

    /// <summary>
    /// Returns false for every input without reading Data, InputBuffer or either version byte.
    /// </summary>
    internal static bool TryLoadDataStruct(Selsavio.GkTypes.BasicDefinitions.DataStructRef* Data, RenreTixLib.Misc.InputBufferStream* InputBuffer, byte StructVer, byte RealStructVer)
    {
        return false;
    }

    internal static bool AlwaysFalseA()
    {
        return false;
    }

    internal static bool AlwaysFalseB()
    {
        return false;
    }

    /// <summary>
    /// Stores the bits of Value in the first word of target. Values above int.MaxValue keep their
    /// bit pattern through the int cast.
    /// </summary>
    internal static void StoreUintValue(Selsavio.GkTypes.BasicDefinitions.StoredValue* target, uint Value)
    {
        *(int*)target = (int)Value;
    }

    internal static byte GetZeroByteG()
    {
        return 0;
    }

    internal static ushort GetShortCodeG()
    {
        return 10509;
    }

    internal static byte GetZeroByteH()
    {
        return 0;
    }

    internal static ushort GetShortCodeH()
    {
        return 10237;
    }

    /// <summary>
    /// Same mask comparison as HasSameFlagBits, applied to FlagWordAlt.
    /// </summary>
    internal static bool HasSameFlagBitsAlt(Selsavio.GkTypes.BasicDefinitions.BitWordBase* self, Selsavio.GkTypes.FlagWordAlt* other)
    {
        int difference = *(int*)((byte*)self + 4) ^ *(int*)((byte*)other + 4);
        return (difference & 16382) == 0 && (difference & 134201344) == 0;
    }

    internal static Selsavio.GkTypes.FlagWordAlt* ClearFlagBitAlt(Selsavio.GkTypes.FlagWordAlt* value)
    {
        *(int*)((byte*)value + 4) &= -2;
        return value;
    }

    /// <summary>
    /// Returns the value word at offset 0 as unsigned, without checking any flags.
    /// </summary>
    internal static uint GetRawValueAlt(Selsavio.GkTypes.FlagWordAlt* value)
    {
        return (uint)*(int*)value;
    }

    /// <summary>
    /// Same null rule as IsNullFlag: bit 0 clear, or bits 1–13 all zero.
    /// </summary>
    internal static bool IsNullFlagAlt(Selsavio.GkTypes.FlagWordAlt* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) == 0 || (flags & 16382) == 0;
    }

    /// <summary>
    /// Same rules as AssignFlagged, built on HasSameFlagBitsAlt and IsNullFlagAlt.
    /// </summary>
    internal static Selsavio.GkTypes.FlagWordAlt* AssignFlaggedAlt(Selsavio.GkTypes.FlagWordAlt* self, Selsavio.GkTypes.FlagWordAlt* other)
    {
        if (other != self)
        {
            if (!Module1.HasSameFlagBitsAlt((Selsavio.GkTypes.BasicDefinitions.BitWordBase*)self, other))
            {
                *(int*)((byte*)self + 4) &= -2;
            }
            else
            {
                *(int*)self = *(int*)other;
                *(int*)((byte*)self + 4) ^= (*(int*)((byte*)self + 4) ^ (Module1.IsNullFlagAlt(other) ? 0 : 1)) & 1;
            }
        }
        return self;
    }

    /// <summary>
    /// Treats both pointers as FlagWordAlt and applies AssignFlaggedAlt.
    /// </summary>
    internal static Selsavio.GkTypes.FlagWordJ* AssignFlaggedPair(Selsavio.GkTypes.FlagWordJ* self, Selsavio.GkTypes.FlagWordJ* other)
    {
        Module1.AssignFlaggedAlt((Selsavio.GkTypes.FlagWordAlt*)self, (Selsavio.GkTypes.FlagWordAlt*)other);
        return self;
    }

    /// <summary>
    /// Applies AssignFlaggedAlt to pay-mode identifiers and returns self.
    /// </summary>
    internal static Selsavio.GkTypes.CIdPayMode* AssignPayModeFlagged(Selsavio.GkTypes.CIdPayMode* self, Selsavio.GkTypes.CIdPayMode* other)
    {
        Module1.AssignFlaggedAlt((Selsavio.GkTypes.FlagWordAlt*)self, (Selsavio.GkTypes.FlagWordAlt*)other);
        return self;
    }
}
