internal unsafe partial class Module1
{
    /// <summary>
    /// Walks a contiguous run of pay types from _First up to but not including _Last, in steps of
    /// 36 bytes, and returns the text held at offset 8 of each to an empty inline state. The
    /// allocator and tag are not used. An empty range (_First equal to _Last) does nothing. _Last
    /// must be reachable from _First in whole 36-byte steps, or the loop never meets it.
    /// </summary>
    internal static unsafe void DestroyPayTypeRange(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _First, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Last, std.CppValueCopy11* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            do
            {
                // The text object sits 8 bytes into each element; its length word is at +16 and
                // its capacity word at +20.
                Selsavio.CStr* text = (Selsavio.CStr*)((byte*)_First + 8);
                uint* capacity = (uint*)((byte*)text + 20);
                // A capacity above 7 means the first word holds a heap block, which is freed here;
                // at 7 or below the characters live in the object itself and nothing is freed.
                if (7u < *capacity)
                {
                    delete(*(void**)text);
                }

                *capacity = 7u;
                *(uint*)((byte*)text + 16) = 0u;
                *(short*)text = 0;
                // After the reset (capacity 7, length 0, first character zero) the string reads as
                // empty, and a repeated pass frees nothing. The pointer then moves one 36-byte
                // element on: 0x1000, 0x1024, 0x1048, ending at _Last = 0x106C for three elements.
                _First = (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType*)((byte*)_First + 36);
            }
            while (_First != _Last);
        }
    }

    /// <summary>
    /// Returns an empty tag value; the two pointers are ignored, so the result is the same for any
    /// range, including an empty or null one.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag CreateIteratorTag(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* first, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Does the same walk as the pay-type destroyer, over tax sections. Each 36-byte element's text
    /// at offset 8 is emptied, and its heap block is freed when capacity exceeds 7. The allocator
    /// and tag are unused, and an empty range does nothing.
    /// </summary>
    internal static unsafe void DestroyTaxSectionRange(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _First, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Last, std.CppValueCopy12* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            do
            {
                Selsavio.CStr* text = (Selsavio.CStr*)((byte*)_First + 8);
                uint* capacity = (uint*)((byte*)text + 20);
                if (7u < *capacity)
                {
                    delete(*(void**)text);
                }

                *capacity = 7u;
                *(uint*)((byte*)text + 16) = 0u;
                *(short*)text = 0;
                // The step of 36 must match the real element size; any other stride would land
                // mid-element and could step past _Last.
                _First = (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection*)((byte*)_First + 36);
            }
            while (_First != _Last);
        }
    }

    /// <summary>
    /// Sets the three pointer-sized words (start, finish and end of storage, as ReleaseVector reads
    /// them) to zero and returns the same pointer. Nothing is freed, so it fits only memory that
    /// holds no live storage yet.
    /// </summary>
    internal static unsafe std.qr* ClearVector(std.qr* vector)
    {
        *(uint*)vector = 0u;
        *(uint*)((byte*)vector + 4) = 0u;
        *(uint*)((byte*)vector + 8) = 0u;
        return vector;
    }

    /// <summary>
    /// Tears down a vector whose words are start at 0, finish at 4 and end of storage at 8, with
    /// its allocator at 12. A null start means there is no storage, so only the final zeroing runs;
    /// that also makes a second call harmless.
    /// </summary>
    internal static unsafe void ReleaseVector(std.qr* vector)
    {
        if (*(void**)vector != null)
        {
            // Runs on the container base at the front of the vector before any element is
            // destroyed.
            ReleaseIteratorProxy((std._Container_base0*)vector);
            std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
            // Elements in [start, finish) are destroyed first and the block itself is deleted
            // next, so no element outlives its storage.
            DestroyOldConfigSocketRange(*(Selsavio.Cfg.COldConfigSocketConnection_obsolete**)vector, *(Selsavio.Cfg.COldConfigSocketConnection_obsolete**)((byte*)vector + 4), (std.qs*)((byte*)vector + 12), tag);
            delete(*(void**)vector);
        }

        *(uint*)vector = 0u;
        *(uint*)((byte*)vector + 4) = 0u;
        *(uint*)((byte*)vector + 8) = 0u;
    }

    /// <summary>
    /// Fills a two-word argument block with the window params at offset 0 and the buffer at offset
    /// 4. TryLoadVersionZero and CheckVersionUnsupported take blocks of this type, and
    /// TryLoadVersionZero reads those same offsets.
    /// </summary>
    internal static unsafe Selsavio.Cfg.CWindowParams.abq* InitWindowParams(Selsavio.Cfg.CWindowParams.abq* block, Selsavio.Cfg.CWindowParams* St, RenreTixLib.Misc.ReserveBuffer* arg_InputPackBuffer_)
    {
        *(Selsavio.Cfg.CWindowParams**)block = St;
        *(RenreTixLib.Misc.ReserveBuffer**)((byte*)block + 4) = arg_InputPackBuffer_;
        return block;
    }

    /// <summary>
    /// Takes the same steps as ReleaseVector. When start is non-null it destroys the live elements
    /// and deletes the buffer. It then zeros start, finish and end so the vector reads as empty.
    /// </summary>
    internal static unsafe void ReleaseVectorBuffer(std.qr* vector)
    {
        if (*(void**)vector != null)
        {
            ReleaseIteratorProxy((std._Container_base0*)vector);
            std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
            // The allocator passed along is the one stored 12 bytes into the vector.
            DestroyOldConfigSocketRange(*(Selsavio.Cfg.COldConfigSocketConnection_obsolete**)vector, *(Selsavio.Cfg.COldConfigSocketConnection_obsolete**)((byte*)vector + 4), (std.qs*)((byte*)vector + 12), tag);
            delete(*(void**)vector);
        }

        *(uint*)vector = 0u;
        *(uint*)((byte*)vector + 4) = 0u;
        *(uint*)((byte*)vector + 8) = 0u;
    }

    /// <summary>
    /// Zeros the three pointer words and returns the vector; the allocator argument is neither read
    /// nor stored.
    /// </summary>
    internal static unsafe std.qu* InitVectorWithAllocator(std.qu* vector, std.qs* _Al)
    {
        *(uint*)vector = 0u;
        *(uint*)((byte*)vector + 4) = 0u;
        *(uint*)((byte*)vector + 8) = 0u;
        return vector;
    }

    /// <summary>
    /// Does nothing; the vector's words are left as they are.
    /// </summary>
    internal static unsafe void NoOpDispose(std.qu* vector)
    {
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.qs* GetAllocator(std.qs* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Only destroys the objects in [_First, _Last), using the allocator at offset 12 of the
    /// vector. The vector's own pointers are not changed and nothing is copied in.
    /// </summary>
    internal static unsafe void AssignRange(std.qr* vector, Selsavio.Cfg.COldConfigSocketConnection_obsolete* _First, Selsavio.Cfg.COldConfigSocketConnection_obsolete* _Last)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        DestroyOldConfigSocketRange(_First, _Last, (std.qs*)((byte*)vector + 12), tag);
    }

    /// <summary>
    /// Deletes the block at _Ptr. The allocator and the element count are not used, so the result
    /// is the same for any count.
    /// </summary>
    internal static unsafe void DeallocateNode(std.qs* allocator, Selsavio.Cfg.COldConfigSocketConnection_obsolete* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Zeros the 8-byte value, then reads a network IP into it from the input stream whose pointer
    /// is the packer's first word. It returns that read's result.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TryReadNetIp(Selsavio.DataPackerStuff.DataPacker* packer, Selsavio.ol* value)
    {
        *(uint*)value = 0u;
        *(uint*)((byte*)value + 4) = 0u;
        // The value is cleared before the call so it starts from zero whatever the read then
        // writes.
        return ReadNetIpNative((Selsavio.GkNetwork.CNetIp*)value, *(RenreTixLib.Misc.InputBufferStream**)packer);
    }

    /// <summary>
    /// Zeros the 4-byte port value and reads it from the stream held in the packer's first word.
    /// The returned flag is the read's own.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TryReadNetPort(Selsavio.DataPackerStuff.DataPacker* packer, Selsavio.oo* value)
    {
        *(uint*)value = 0u;
        return ReadNetPortNative((Selsavio.GkNetwork.CNetPort*)value, *(RenreTixLib.Misc.InputBufferStream**)packer);
    }

    /// <summary>
    /// Zeros the 12-byte full-address value, then passes it to flp together with the packer's first
    /// word taken as an int. flp's result is returned as is.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TryReadFullAddress(Selsavio.DataPackerStuff.DataPacker* packer, Selsavio.oq* value)
    {
        *(uint*)value = 0u;
        *(uint*)((byte*)value + 4) = 0u;
        *(uint*)((byte*)value + 8) = 0u;
        return flp((Selsavio.GkNetwork.CNetFullAddress*)value, *(int*)packer);
    }

    /// <summary>
    /// Keeps a sticky failure byte at offset 4 of the packer. While the byte is zero, gvz is called
    /// with the packer and value, and a false result sets the byte to 1. Once the byte is set,
    /// later calls skip gvz entirely. The packer is returned so that calls can be chained.
    /// </summary>
    internal static unsafe Selsavio.DataPackerStuff.DataPacker* SetFlagIfNotPresent(Selsavio.DataPackerStuff.DataPacker* packer, std.qr* value)
    {
        byte* flag = (byte*)packer + 4;
        // The order of the test matters: the byte is checked first, so gvz never runs again after
        // a failure.
        if (*flag == 0 && !gvz(packer, value))
        {
            *flag = 1;
        }

        return packer;
    }

    /// <summary>
    /// Chooses a routine by RealVersion. For 2, 1 and 0, each branch passes the config pointer at
    /// offset 0 of the block and the stream at offset 4 to its own routine and returns that
    /// routine's result. Any other version, including a negative one, returns false without
    /// touching the block.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasVersionFeature(Selsavio.Cfg.CConfigWorkPlace.WorkPlaceConfigBlockA* block, int RealVersion)
    {
        if (RealVersion == 2)
        {
            // The stream is read from the block only inside a matching branch, so an unknown
            // version never dereferences it.
            RenreTixLib.Misc.InputBufferStream* stream = *(RenreTixLib.Misc.InputBufferStream**)((byte*)block + 4);
            return hdo(*(Selsavio.Cfg.CConfigWorkPlace**)block, stream);
        }
        else if (RealVersion == 1)
        {
            RenreTixLib.Misc.InputBufferStream* stream = *(RenreTixLib.Misc.InputBufferStream**)((byte*)block + 4);
            return hgs(*(Selsavio.Cfg.CConfigWorkPlace**)block, stream);
        }
        else if (RealVersion == 0)
        {
            RenreTixLib.Misc.InputBufferStream* stream = *(RenreTixLib.Misc.InputBufferStream**)((byte*)block + 4);
            return hmu(*(Selsavio.Cfg.CConfigWorkPlace**)block, stream);
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Ignores the block and returns gwp's result for St and the stream.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ValidateWorkPlace(Selsavio.Cfg.CConfigWorkPlace.yr* block, Selsavio.Cfg.CConfigWorkPlace* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        return gwp(St, arg_InputPackBuffer_);
    }

    /// <summary>
    /// Only version 0 is read. The window params at offset 0 and the buffer at offset 4 of the
    /// block, as InitWindowParams lays them out, go to ReadConfigWindowParams. For any other
    /// version the result is false and nothing is read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TryLoadVersionZero(Selsavio.Cfg.CWindowParams.abq* block, int RealVersion)
    {
        switch (RealVersion)
        {
            case 0:
            {
                RenreTixLib.Misc.ReserveBuffer* buffer = *(RenreTixLib.Misc.ReserveBuffer**)((byte*)block + 4);
                return ReadConfigWindowParams(*(Selsavio.Cfg.CWindowParams**)block, buffer);
            }

            default:
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Drops one reference to a shared archive holder whose count is its first int; a null holder
    /// returns false. When the decrement reaches zero, the file data at offset 4 is destroyed, the
    /// whole 112-byte block is freed and true is returned. Otherwise it returns false and the
    /// holder stays alive. With a count of 2, the first call gives false and the second gives true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TryDisposeHolder(Selsavio.SharedPtr._SharedPtr_Impl.ArchiveHolder* pHolder)
    {
        if (pHolder == null)
        {
            return false;
        }

        if (InterlockedDecrementChief((int*)pHolder) == 0)
        {
            Selsavio.Archivation.CModuleArchiveFileDefs.CArchiveFileDataStruct* data = (Selsavio.Archivation.CModuleArchiveFileDefs.CArchiveFileDataStruct*)((byte*)pHolder + 4);
            if (data != null)
            {
                DestroyArchiveFileDataNative(data);
                // The size passed here is 112 bytes and must match the size of the holder's
                // allocation.
                FreeSizedBlock(pHolder, 112u);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Empties the sound effect's text at offset 12. A heap block is freed when capacity exceeds 7,
    /// then capacity returns to 7, length to 0 and the first character to zero. The allocator
    /// argument is unused.
    /// </summary>
    internal static unsafe void ResetSoundEffectString(std.CppValueCopy10* _Alval, Selsavio.Cfg.CConfigSoundEffect* _Pdest)
    {
        Selsavio.CStr* text = (Selsavio.CStr*)((byte*)_Pdest + 12);
        uint* capacity = (uint*)((byte*)text + 20);
        if (7u < *capacity)
        {
            delete(*(void**)text);
        }

        *capacity = 7u;
        *(uint*)((byte*)text + 16) = 0u;
        *(short*)text = 0;
    }

    /// <summary>
    /// Empties the text at offset 8 of one pay type, with the same capacity test and reset as the
    /// pay-type range destroyer. A second call finds capacity 7 and frees nothing.
    /// </summary>
    internal static unsafe void ResetPayTypeString(std.CppValueCopy11* _Alval, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Pdest)
    {
        Selsavio.CStr* text = (Selsavio.CStr*)((byte*)_Pdest + 8);
        uint* capacity = (uint*)((byte*)text + 20);
        if (7u < *capacity)
        {
            delete(*(void**)text);
        }

        *capacity = 7u;
        *(uint*)((byte*)text + 16) = 0u;
        *(short*)text = 0;
    }

    /// <summary>
    /// Applies the same reset to a single tax section's text at offset 8; the allocator is unused.
    /// </summary>
    internal static unsafe void ResetTaxSectionString(std.CppValueCopy12* _Alval, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Pdest)
    {
        Selsavio.CStr* text = (Selsavio.CStr*)((byte*)_Pdest + 8);
        uint* capacity = (uint*)((byte*)text + 20);
        if (7u < *capacity)
        {
            delete(*(void**)text);
        }

        *capacity = 7u;
        *(uint*)((byte*)text + 16) = 0u;
        *(short*)text = 0;
    }

    /// <summary>
    /// Destroys [_First, _Last) with the given allocator by passing a default tag to the socket
    /// range destroyer.
    /// </summary>
    internal static unsafe void DestroyRange(Selsavio.Cfg.COldConfigSocketConnection_obsolete* _First, Selsavio.Cfg.COldConfigSocketConnection_obsolete* _Last, std.qs* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        DestroyOldConfigSocketRange(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// Copies the whole leading string (position 0, count uint.MaxValue, which runs to the end),
    /// then the member 28 bytes in, and returns target.
    /// </summary>
    internal static unsafe Selsavio.GkNetwork.CNetComputerInfo* CopyComputerInfo(Selsavio.GkNetwork.CNetComputerInfo* target, Selsavio.GkNetwork.CNetComputerInfo* source)
    {
        AssignStringPart((std.IteratorWf*)target, (std.IteratorWf*)source, 0u, uint.MaxValue);
        fhl((std.MmValue*)((byte*)target + 28), (std.MmValue*)((byte*)source + 28));
        return target;
    }

    /// <summary>
    /// Copies the leading string, then the computer info embedded at offset 28. That info is copied
    /// in the same two steps CopyComputerInfo uses: its string, then its part 28 bytes further in,
    /// at offset 56 of the module info.
    /// </summary>
    internal static unsafe Selsavio.Cfg.CConfigModuleIdInfo* CopyModuleIdInfo(Selsavio.Cfg.CConfigModuleIdInfo* target, Selsavio.Cfg.CConfigModuleIdInfo* source)
    {
        AssignStringPart((std.IteratorWf*)target, (std.IteratorWf*)source, 0u, uint.MaxValue);
        Selsavio.GkNetwork.CNetComputerInfo* targetComputer = (Selsavio.GkNetwork.CNetComputerInfo*)((byte*)target + 28);
        Selsavio.GkNetwork.CNetComputerInfo* sourceComputer = (Selsavio.GkNetwork.CNetComputerInfo*)((byte*)source + 28);
        AssignStringPart((std.IteratorWf*)targetComputer, (std.IteratorWf*)sourceComputer, 0u, uint.MaxValue);
        fhl((std.MmValue*)((byte*)targetComputer + 28), (std.MmValue*)((byte*)sourceComputer + 28));
        return target;
    }

    /// <summary>
    /// Extends CopyModuleIdInfo's steps. It copies the leading string and the computer info at 28
    /// (its string, then the part at 56). It then copies two more whole strings, at offsets 72 and
    /// 100.
    /// </summary>
    internal static unsafe Selsavio.Cfg.CConfigModuleIdentificator* CopyModuleIdentificator(Selsavio.Cfg.CConfigModuleIdentificator* target, Selsavio.Cfg.CConfigModuleIdentificator* source)
    {
        AssignStringPart((std.IteratorWf*)target, (std.IteratorWf*)source, 0u, uint.MaxValue);
        Selsavio.GkNetwork.CNetComputerInfo* targetComputer = (Selsavio.GkNetwork.CNetComputerInfo*)((byte*)target + 28);
        Selsavio.GkNetwork.CNetComputerInfo* sourceComputer = (Selsavio.GkNetwork.CNetComputerInfo*)((byte*)source + 28);
        AssignStringPart((std.IteratorWf*)targetComputer, (std.IteratorWf*)sourceComputer, 0u, uint.MaxValue);
        fhl((std.MmValue*)((byte*)targetComputer + 28), (std.MmValue*)((byte*)sourceComputer + 28));
        // Each call copies the full source string whatever its length, so field order is the only
        // sequencing here.
        AssignStringPart((std.IteratorWf*)((byte*)target + 72), (std.IteratorWf*)((byte*)source + 72), 0u, uint.MaxValue);
        AssignStringPart((std.IteratorWf*)((byte*)target + 100), (std.IteratorWf*)((byte*)source + 100), 0u, uint.MaxValue);
        return target;
    }

    /// <summary>
    /// Copies the definition flags, then the int at offset 12, then the member at offset 16 through
    /// gfk, and returns target.
    /// </summary>
    internal static unsafe Selsavio.Cfg.CConfigMsgConsumer* CopyMsgConsumer(Selsavio.Cfg.CConfigMsgConsumer* target, Selsavio.Cfg.CConfigMsgConsumer* source)
    {
        CopyDefinition((Selsavio.GkTypes.DefinitionFlags*)target, (Selsavio.GkTypes.DefinitionFlags*)source);
        *(int*)((byte*)target + 12) = *(int*)((byte*)source + 12);
        gfk((std.MnValue*)((byte*)target + 16), (std.MnValue*)((byte*)source + 16));
        return target;
    }

    /// <summary>
    /// Treats the object as five 32-byte consumer records at offsets 0, 32, 64, 96 and 128. Each is
    /// copied the way CopyMsgConsumer does it: definition flags, then the int at +12, then the
    /// member at +16. For the record at 96, the int is read from source+108 and written to
    /// target+108.
    /// </summary>
    internal static unsafe Selsavio.Cfg.CConfigConsumersForWorkPlace* CopyConsumersForWorkPlace(Selsavio.Cfg.CConfigConsumersForWorkPlace* target, Selsavio.Cfg.CConfigConsumersForWorkPlace* source)
    {
        CopyDefinition((Selsavio.GkTypes.DefinitionFlags*)target, (Selsavio.GkTypes.DefinitionFlags*)source);
        *(int*)((byte*)target + 12) = *(int*)((byte*)source + 12);
        gfk((std.MnValue*)((byte*)target + 16), (std.MnValue*)((byte*)source + 16));

        // The second record begins 32 bytes in; the first one was copied above from the objects'
        // own base.
        Selsavio.Cfg.CConfigMsgConsumer* targetConsumer = (Selsavio.Cfg.CConfigMsgConsumer*)((byte*)target + 32);
        Selsavio.Cfg.CConfigMsgConsumer* sourceConsumer = (Selsavio.Cfg.CConfigMsgConsumer*)((byte*)source + 32);
        CopyDefinition((Selsavio.GkTypes.DefinitionFlags*)targetConsumer, (Selsavio.GkTypes.DefinitionFlags*)sourceConsumer);
        *(int*)((byte*)targetConsumer + 12) = *(int*)((byte*)sourceConsumer + 12);
        gfk((std.MnValue*)((byte*)targetConsumer + 16), (std.MnValue*)((byte*)sourceConsumer + 16));

        targetConsumer = (Selsavio.Cfg.CConfigMsgConsumer*)((byte*)target + 64);
        sourceConsumer = (Selsavio.Cfg.CConfigMsgConsumer*)((byte*)source + 64);
        CopyDefinition((Selsavio.GkTypes.DefinitionFlags*)targetConsumer, (Selsavio.GkTypes.DefinitionFlags*)sourceConsumer);
        *(int*)((byte*)targetConsumer + 12) = *(int*)((byte*)sourceConsumer + 12);
        gfk((std.MnValue*)((byte*)targetConsumer + 16), (std.MnValue*)((byte*)sourceConsumer + 16));

        targetConsumer = (Selsavio.Cfg.CConfigMsgConsumer*)((byte*)target + 96);
        sourceConsumer = (Selsavio.Cfg.CConfigMsgConsumer*)((byte*)source + 96);
        CopyDefinition((Selsavio.GkTypes.DefinitionFlags*)targetConsumer, (Selsavio.GkTypes.DefinitionFlags*)sourceConsumer);
        *(int*)((byte*)targetConsumer + 12) = *(int*)((byte*)sourceConsumer + 12);
        gfk((std.MnValue*)((byte*)targetConsumer + 16), (std.MnValue*)((byte*)sourceConsumer + 16));

        targetConsumer = (Selsavio.Cfg.CConfigMsgConsumer*)((byte*)target + 128);
        sourceConsumer = (Selsavio.Cfg.CConfigMsgConsumer*)((byte*)source + 128);
        CopyDefinition((Selsavio.GkTypes.DefinitionFlags*)targetConsumer, (Selsavio.GkTypes.DefinitionFlags*)sourceConsumer);
        *(int*)((byte*)targetConsumer + 12) = *(int*)((byte*)sourceConsumer + 12);
        gfk((std.MnValue*)((byte*)targetConsumer + 16), (std.MnValue*)((byte*)sourceConsumer + 16));
        return target;
    }

    /// <summary>
    /// Zeros the word at offset 4 and the three pointers of the effect vector at offset 8, which
    /// leaves that vector empty. The word at offset 0 is left untouched.
    /// </summary>
    internal static unsafe Selsavio.Cfg.CConfigUserActualForWorkPlace* InitUserActual(Selsavio.Cfg.CConfigUserActualForWorkPlace* userActual)
    {
        *(uint*)((byte*)userActual + 4) = 0u;
        std.EffectVector* effects = (std.EffectVector*)((byte*)userActual + 8);
        *(uint*)effects = 0u;
        *(uint*)((byte*)effects + 4) = 0u;
        *(uint*)((byte*)effects + 8) = 0u;
        return userActual;
    }

    /// <summary>
    /// Copies eight vectors laid out 16 bytes apart, at offsets 4 through 116. In order these are
    /// two hot-key vectors, four pay-mode vectors, one user-actions vector and one report-form
    /// vector. The word at offset 0 is not copied.
    /// </summary>
    internal static unsafe Selsavio.Cfg.CConfigHotKeys* CopyHotKeys(Selsavio.Cfg.CConfigHotKeys* target, Selsavio.Cfg.CConfigHotKeys* source)
    {
        giq((std.ConfigHotKeyVector*)((byte*)target + 4), (std.ConfigHotKeyVector*)((byte*)source + 4));
        giq((std.ConfigHotKeyVector*)((byte*)target + 20), (std.ConfigHotKeyVector*)((byte*)source + 20));
        giv((std.PayModeVector*)((byte*)target + 36), (std.PayModeVector*)((byte*)source + 36));
        giv((std.PayModeVector*)((byte*)target + 52), (std.PayModeVector*)((byte*)source + 52));
        giv((std.PayModeVector*)((byte*)target + 68), (std.PayModeVector*)((byte*)source + 68));
        giv((std.PayModeVector*)((byte*)target + 84), (std.PayModeVector*)((byte*)source + 84));
        gja((std.UserActionsVector*)((byte*)target + 100), (std.UserActionsVector*)((byte*)source + 100));
        AssignReportFormVector((std.ReportFormVector*)((byte*)target + 116), (std.ReportFormVector*)((byte*)source + 116));
        return target;
    }

    /// <summary>
    /// Clears every flag bit by storing zero and returns the same pointer.
    /// </summary>
    internal static unsafe Selsavio.Cfg.CConfigUserActualForWorkPlace.CFlags* ResetFlags(Selsavio.Cfg.CConfigUserActualForWorkPlace.CFlags* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    /// <summary>
    /// Sets the string length to _Newsize using the length word at offset 16. A size at or below
    /// the length erases from _Newsize to the end; a larger one appends zero characters. For length
    /// 5 and _Newsize 8 it appends 3 zeros; for _Newsize 5 nothing is erased.
    /// </summary>
    internal static unsafe void ResizeVector(std.StringBuffer* buffer, uint _Newsize)
    {
        uint _Len = *(uint*)((byte*)buffer + 16);
        if (_Newsize <= _Len)
        {
            EraseStringBufferFrom(buffer, _Newsize, uint.MaxValue);
        }
        else
        {
            AppendStringBufferChars(buffer, _Newsize - _Len, 0);
        }
    }

    /// <summary>
    /// Copies the 32-bit value that Value points at into the bit field; Value must not be null.
    /// </summary>
    internal static unsafe Selsavio.GkMisc.BitField* AssignFromPointer(Selsavio.GkMisc.BitField* field, uint* Value)
    {
        *(uint*)field = *Value;
        return field;
    }

    /// <summary>
    /// Returns the pointer stored in the buffer's first word without checking it.
    /// </summary>
    internal static unsafe sbyte* GetDataPointer(std.rx* buffer)
    {
        return *(sbyte**)buffer;
    }

    /// <summary>
    /// Writes the range's first word into result as an iterator and returns result. CopySecondToOut
    /// does the same with the word at offset 4.
    /// </summary>
    internal static unsafe std.ByteStepIterator12* CopyFirstToOut(std.NetAddressQd* range, std.ByteStepIterator12* result)
    {
        *(int*)result = *(int*)range;
        return result;
    }

    internal static unsafe std.ByteStepIterator12* CopySecondToOut(std.NetAddressQd* range, std.ByteStepIterator12* result)
    {
        *(int*)result = *(int*)((byte*)range + 4);
        return result;
    }

    /// <summary>
    /// Uses the same pattern for 56-byte elements: the first word becomes the iterator here, and
    /// the next function takes the word at offset 4.
    /// </summary>
    internal static unsafe std.ByteStepIterator56* CopyFirstToSb(std.MnValue* range, std.ByteStepIterator56* result)
    {
        *(int*)result = *(int*)range;
        return result;
    }

    internal static unsafe std.ByteStepIterator56* CopySecondToSb(std.MnValue* range, std.ByteStepIterator56* result)
    {
        *(int*)result = *(int*)((byte*)range + 4);
        return result;
    }

    /// <summary>
    /// Views both objects as hot-key vectors, forwards the assignment to giq and returns target.
    /// </summary>
    internal static unsafe Selsavio.GkMisc.MiscAca* AssignAco(Selsavio.GkMisc.MiscAca* target, Selsavio.GkMisc.MiscAca* source)
    {
        giq((std.ConfigHotKeyVector*)target, (std.ConfigHotKeyVector*)source);
        return target;
    }

    /// <summary>
    /// Views the object as a hot-key vector, forwards Count to gir and returns the same pointer.
    /// </summary>
    internal static unsafe Selsavio.GkMisc.MiscAca* ReserveAco(Selsavio.GkMisc.MiscAca* vector, uint Count)
    {
        gir((std.ConfigHotKeyVector*)vector, Count);
        return vector;
    }

    /// <summary>
    /// Pay-mode counterpart of AssignAco: the assignment goes through giv.
    /// </summary>
    internal static unsafe Selsavio.GkMisc.MiscAcb* AssignAcp(Selsavio.GkMisc.MiscAcb* target, Selsavio.GkMisc.MiscAcb* source)
    {
        giv((std.PayModeVector*)target, (std.PayModeVector*)source);
        return target;
    }

    /// <summary>
    /// Pay-mode counterpart of ReserveAco, forwarding Count through giw.
    /// </summary>
    internal static unsafe Selsavio.GkMisc.MiscAcb* ReserveAcp(Selsavio.GkMisc.MiscAcb* vector, uint Count)
    {
        giw((std.PayModeVector*)vector, Count);
        return vector;
    }

    /// <summary>
    /// User-actions counterpart of AssignAco, going through gja.
    /// </summary>
    internal static unsafe Selsavio.GkMisc.MiscAcc* AssignAcq(Selsavio.GkMisc.MiscAcc* target, Selsavio.GkMisc.MiscAcc* source)
    {
        gja((std.UserActionsVector*)target, (std.UserActionsVector*)source);
        return target;
    }

    internal static unsafe Selsavio.GkMisc.MiscAcc* ReserveAcq(Selsavio.GkMisc.MiscAcc* vector, uint Count)
    {
        gjb((std.UserActionsVector*)vector, Count);
        return vector;
    }

    /// <summary>
    /// Report-form counterpart of AssignAco, going through AssignReportFormVector.
    /// </summary>
    internal static unsafe Selsavio.GkMisc.MiscAcd* AssignAcr(Selsavio.GkMisc.MiscAcd* target, Selsavio.GkMisc.MiscAcd* source)
    {
        AssignReportFormVector((std.ReportFormVector*)target, (std.ReportFormVector*)source);
        return target;
    }

    internal static unsafe Selsavio.GkMisc.MiscAcd* ReserveAcr(Selsavio.GkMisc.MiscAcd* vector, uint Count)
    {
        gjg((std.ReportFormVector*)vector, Count);
        return vector;
    }

    /// <summary>
    /// Empties an effect vector by zeroing its three pointers; nothing is freed.
    /// </summary>
    internal static unsafe std.EffectVector* InitAgz(std.EffectVector* vector)
    {
        *(uint*)vector = 0u;
        *(uint*)((byte*)vector + 4) = 0u;
        *(uint*)((byte*)vector + 8) = 0u;
        return vector;
    }

    /// <summary>
    /// Turns the start pointer into an iterator over 40-byte elements, matching AdvanceAhy's step.
    /// GetAgzSecond reads the finish pointer at offset 4.
    /// </summary>
    internal static unsafe std.ByteStepIterator40* GetAgzFirst(std.EffectVector* vector, std.ByteStepIterator40* result)
    {
        *(int*)result = *(int*)vector;
        return result;
    }

    internal static unsafe std.ByteStepIterator40* GetAgzSecond(std.EffectVector* vector, std.ByteStepIterator40* result)
    {
        *(int*)result = *(int*)((byte*)vector + 4);
        return result;
    }

    /// <summary>
    /// Applies the same text reset as ResetSoundEffectString to the text at offset 12.
    /// </summary>
    internal static unsafe void ResetSoundEffectHandle(std.CppValueCopy10* _Alval, Selsavio.Cfg.CConfigSoundEffect* _Ptr)
    {
        Selsavio.CStr* text = (Selsavio.CStr*)((byte*)_Ptr + 12);
        uint* capacity = (uint*)((byte*)text + 20);
        if (7u < *capacity)
        {
            delete(*(void**)text);
        }

        *capacity = 7u;
        *(uint*)((byte*)text + 16) = 0u;
        *(short*)text = 0;
    }

    /// <summary>
    /// Zeros the three pointers of a pay-type holder without freeing anything.
    /// </summary>
    internal static unsafe std.PayTypeHolder* InitAha(std.PayTypeHolder* vector)
    {
        *(uint*)vector = 0u;
        *(uint*)((byte*)vector + 4) = 0u;
        *(uint*)((byte*)vector + 8) = 0u;
        return vector;
    }

    /// <summary>
    /// Turns the start pointer into a 36-byte-step iterator, which pairs with AdvanceAhz.
    /// </summary>
    internal static unsafe std.ByteStepIterator36* GetAhaFirst(std.PayTypeHolder* vector, std.ByteStepIterator36* result)
    {
        *(int*)result = *(int*)vector;
        return result;
    }

    internal static unsafe std.ByteStepIterator36* GetAhaSecond(std.PayTypeHolder* vector, std.ByteStepIterator36* result)
    {
        *(int*)result = *(int*)((byte*)vector + 4);
        return result;
    }

    /// <summary>
    /// Does the same as ResetPayTypeString for the pay type at _Ptr.
    /// </summary>
    internal static unsafe void ResetPayTypeHandle(std.CppValueCopy11* _Alval, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Ptr)
    {
        Selsavio.CStr* text = (Selsavio.CStr*)((byte*)_Ptr + 8);
        uint* capacity = (uint*)((byte*)text + 20);
        if (7u < *capacity)
        {
            delete(*(void**)text);
        }

        *capacity = 7u;
        *(uint*)((byte*)text + 16) = 0u;
        *(short*)text = 0;
    }

    /// <summary>
    /// Zeros the three pointers of a 36-byte record vector.
    /// </summary>
    internal static unsafe std.RecordBase36Alloc* InitAhb(std.RecordBase36Alloc* vector)
    {
        *(uint*)vector = 0u;
        *(uint*)((byte*)vector + 4) = 0u;
        *(uint*)((byte*)vector + 8) = 0u;
        return vector;
    }

    /// <summary>
    /// Turns the start pointer into an iterator that pairs with AdvanceAia's 36-byte step.
    /// </summary>
    internal static unsafe std.ByteStepIterator36B* GetAhbFirst(std.RecordBase36Alloc* vector, std.ByteStepIterator36B* result)
    {
        *(int*)result = *(int*)vector;
        return result;
    }

    internal static unsafe std.ByteStepIterator36B* GetAhbSecond(std.RecordBase36Alloc* vector, std.ByteStepIterator36B* result)
    {
        *(int*)result = *(int*)((byte*)vector + 4);
        return result;
    }

    /// <summary>
    /// Applies the same reset as ResetTaxSectionString to one tax section.
    /// </summary>
    internal static unsafe void ResetTaxSectionHandle(std.CppValueCopy12* _Alval, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Ptr)
    {
        Selsavio.CStr* text = (Selsavio.CStr*)((byte*)_Ptr + 8);
        uint* capacity = (uint*)((byte*)text + 20);
        if (7u < *capacity)
        {
            delete(*(void**)text);
        }

        *capacity = 7u;
        *(uint*)((byte*)text + 16) = 0u;
        *(short*)text = 0;
    }

    /// <summary>
    /// Each of these Reserve wrappers views the object as its vector type, forwards Count to the
    /// matching routine and returns the same pointer for chaining.
    /// </summary>
    internal static unsafe Selsavio.GkMisc.MiscAce* ReserveAcs(Selsavio.GkMisc.MiscAce* vector, uint Count)
    {
        gjz((std.LargeRecordVector*)vector, Count);
        return vector;
    }

    internal static unsafe Selsavio.GkMisc.MiscAcf* ReserveAct(Selsavio.GkMisc.MiscAcf* vector, uint Count)
    {
        gkd((std.SocketVector*)vector, Count);
        return vector;
    }

    internal static unsafe Selsavio.GkMisc.MiscAcg* ReserveAcu(Selsavio.GkMisc.MiscAcg* vector, uint Count)
    {
        gkh((std.FiscalRegVector*)vector, Count);
        return vector;
    }

    /// <summary>
    /// Turns the start pointer of a 132-byte record vector into an iterator that pairs with
    /// AdvanceAib. The next function reads the finish pointer at offset 4.
    /// </summary>
    internal static unsafe std.ByteStepIterator132* GetAchFirst(std.MiscAch* vector, std.ByteStepIterator132* result)
    {
        *(int*)result = *(int*)vector;
        return result;
    }

    internal static unsafe std.ByteStepIterator132* GetAchSecond(std.MiscAch* vector, std.ByteStepIterator132* result)
    {
        *(int*)result = *(int*)((byte*)vector + 4);
        return result;
    }

    /// <summary>
    /// Moves the iterator 8 bytes, one element, with no bounds check.
    /// </summary>
    internal static unsafe std.nb* AdvanceNb(std.nb* iterator)
    {
        *(int*)iterator += 8;
        return iterator;
    }

    /// <summary>
    /// Does nothing with _P.
    /// </summary>
    internal static unsafe void NoOpArchiveDispose(Selsavio.Archivation.CModuleArchiveFileDefs.CArchiveFileDataStruct* _P)
    {
    }

    /// <summary>
    /// Drops one reference from the holder's count at offset 0. It returns the payload at offset 4
    /// only when the count reaches zero, and null otherwise. Unlike TryDisposeHolder, nothing is
    /// destroyed or freed here, and holder must not be null. With a count of 1, the call returns
    /// holder+4 and leaves the count at 0.
    /// </summary>
    internal static unsafe Selsavio.Archivation.CModuleArchiveFileDefs.CArchiveFileDataStruct* GetHolderPointer(Selsavio.SharedPtr._SharedPtr_Impl.ArchiveHolder* holder)
    {
        if (InterlockedDecrementChief((int*)holder) == 0)
        {
            return (Selsavio.Archivation.CModuleArchiveFileDefs.CArchiveFileDataStruct*)((byte*)holder + 4);
        }

        return null;
    }

    /// <summary>
    /// Returns false for every version and block.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckVersionUnsupported(Selsavio.Cfg.CWindowParams.abq* block, int RealVersion)
    {
        return false;
    }

    /// <summary>
    /// Compares only the first word of each iterator. It returns true when the words differ and
    /// false when they match.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualsYw(std.ConsumerSocketIterator* left, std.ConsumerSocketIterator* _Right)
    {
        return *(int*)left != *(int*)_Right;
    }

    /// <summary>
    /// Reads the element pointer held in the iterator's first word.
    /// </summary>
    internal static unsafe Selsavio.GkNetwork.CNetFullAddress* GetFullAddressPointer(std.ByteStepIterator12* iterator)
    {
        return *(Selsavio.GkNetwork.CNetFullAddress**)iterator;
    }

    /// <summary>
    /// Steps 12 bytes, one full-address element.
    /// </summary>
    internal static unsafe std.ByteStepIterator12* AdvanceSa(std.ByteStepIterator12* iterator)
    {
        *(int*)iterator += 12;
        return iterator;
    }

    /// <summary>
    /// Reads the current consumer socket element from the iterator's first word.
    /// </summary>
    internal static unsafe Selsavio.Cfg.CConfigConsumerSocketConnection* GetConsumerSocketPointer(std.ByteStepIterator56* iterator)
    {
        return *(Selsavio.Cfg.CConfigConsumerSocketConnection**)iterator;
    }

    /// <summary>
    /// Steps 56 bytes, one consumer socket element. CountFirstElements and CountSecondElements
    /// divide by the same size.
    /// </summary>
    internal static unsafe std.ByteStepIterator56* AdvanceSb(std.ByteStepIterator56* iterator)
    {
        *(int*)iterator += 56;
        return iterator;
    }

    /// <summary>
    /// Returns true when the two first words differ and false when they match.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualsHi(std.ReportTemplateIteratorBase* left, std.ReportTemplateIteratorBase* _Right)
    {
        return *(int*)left != *(int*)_Right;
    }

    internal static unsafe Selsavio.Cfg.CConfigSoundEffect* GetSoundEffectPointer(std.ByteStepIterator40* iterator)
    {
        return *(Selsavio.Cfg.CConfigSoundEffect**)iterator;
    }

    /// <summary>
    /// Steps one 40-byte sound effect element.
    /// </summary>
    internal static unsafe std.ByteStepIterator40* AdvanceAhy(std.ByteStepIterator40* iterator)
    {
        *(int*)iterator += 40;
        return iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualsYy(std.RangeIteratorYy* left, std.RangeIteratorYy* _Right)
    {
        return *(int*)left != *(int*)_Right;
    }

    internal static unsafe Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* GetPayTypePointer(std.ByteStepIterator36* iterator)
    {
        return *(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType**)iterator;
    }

    /// <summary>
    /// Steps one 36-byte pay type, the same stride DestroyPayTypeRange uses.
    /// </summary>
    internal static unsafe std.ByteStepIterator36* AdvanceAhz(std.ByteStepIterator36* iterator)
    {
        *(int*)iterator += 36;
        return iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualsYz(std.PayTypeIterator* left, std.PayTypeIterator* _Right)
    {
        return *(int*)left != *(int*)_Right;
    }

    internal static unsafe Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* GetTaxSectionPointer(std.ByteStepIterator36B* iterator)
    {
        return *(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection**)iterator;
    }

    /// <summary>
    /// Steps one 36-byte tax section, the same stride DestroyTaxSectionRange uses.
    /// </summary>
    internal static unsafe std.ByteStepIterator36B* AdvanceAia(std.ByteStepIterator36B* iterator)
    {
        *(int*)iterator += 36;
        return iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualsZa(std.RangeIteratorZa* left, std.RangeIteratorZa* _Right)
    {
        return *(int*)left != *(int*)_Right;
    }

    internal static unsafe Selsavio.Cfg.CConfigReportTemplate* GetReportTemplatePointer(std.ByteStepIterator132* iterator)
    {
        return *(Selsavio.Cfg.CConfigReportTemplate**)iterator;
    }

    /// <summary>
    /// Steps one 132-byte report template.
    /// </summary>
    internal static unsafe std.ByteStepIterator132* AdvanceAib(std.ByteStepIterator132* iterator)
    {
        *(int*)iterator += 132;
        return iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualsZb(std.ReportTemplateIterator* left, std.ReportTemplateIterator* _Right)
    {
        return *(int*)left != *(int*)_Right;
    }

    /// <summary>
    /// Works like ResizeVector, but growth fills with _Ch. For length 3, _Newsize 6 and _Ch 'x', it
    /// appends three 'x'. A _Newsize at or below the length truncates instead.
    /// </summary>
    internal static unsafe void ResizeVectorFill(std.StringBuffer* buffer, uint _Newsize, sbyte _Ch)
    {
        uint _Len = *(uint*)((byte*)buffer + 16);
        if (_Newsize <= _Len)
        {
            EraseStringBufferFrom(buffer, _Newsize, uint.MaxValue);
        }
        else
        {
            AppendStringBufferChars(buffer, _Newsize - _Len, _Ch);
        }
    }

    /// <summary>
    /// Returns the first word as a character pointer, unchecked.
    /// </summary>
    internal static unsafe sbyte* GetCharPointer(std.de* text)
    {
        return *(sbyte**)text;
    }

    /// <summary>
    /// Counts 4-byte elements between start at offset 0 and finish at offset 4, so a 20-byte gap
    /// gives 5. The shift works on a signed difference, so finish must not be below start.
    /// </summary>
    internal static unsafe uint CountFourByteElements(std.ConstPointerRange* range)
    {
        return (uint)((*(int*)((byte*)range + 4) - *(int*)range) >> 2);
    }

    /// <summary>
    /// Reads the word at offset 8, the end of storage, so this is the capacity in 56-byte elements:
    /// a 168-byte gap gives 3.
    /// </summary>
    internal static unsafe uint CountFirstElements(std.MnValue* range)
    {
        return (uint)((*(int*)((byte*)range + 8) - *(int*)range) / 56);
    }

    /// <summary>
    /// Reads the finish word at offset 4, so this is the live element count: start 0x2000 and
    /// finish 0x2070 give 112/56 = 2.
    /// </summary>
    internal static unsafe uint CountSecondElements(std.MnValue* range)
    {
        return (uint)((*(int*)((byte*)range + 4) - *(int*)range) / 56);
    }

    /// <summary>
    /// Appends a copy of *_Val as a 44-byte element at the finish pointer, first calling gms with 1
    /// when finish equals end of storage. _Val may point into the vector itself. In that case its
    /// index is taken before gms runs and the source is rebuilt from the base afterwards, so the
    /// copy reads from the current storage even if the base has moved.
    /// </summary>
    internal static unsafe void InsertHotKeyAt(std.ConfigHotKeyVector* vector, std.ConfigHotKeyPointer* _Val)
    {
        byte* last = *(byte**)((byte*)vector + 4);
        // The test is on raw addresses: start <= _Val < finish.
        bool isInside = (byte*)_Val < last && *(byte**)vector <= (byte*)_Val;
        if (isInside)
        {
            // For example, start 0x3000 and _Val 0x3058 give an index of 0x58/44 = 2, and after
            // gms the source is base + 88.
            int index = (int)(((byte*)_Val - *(byte**)vector) / 44);
            if (last == *(byte**)((byte*)vector + 8))
            {
                gms(vector, 1u);
            }

            // Recomputed from the base as it reads now, after gms.
            std.ConfigHotKeyPointer* source = (std.ConfigHotKeyPointer*)(*(byte**)vector + index * 44);
            std.ConfigHotKeyPointer* target = *(std.ConfigHotKeyPointer**)((byte*)vector + 4);
            bool constructed = false;
            // The constructed flag is set only after the copy returns. If the copy throws, the
            // finally block deletes target before the exception goes on, and the finish pointer is
            // not advanced.
            try
            {
                // A null slot skips construction, yet the finish pointer still moves by 44.
                if (target != null)
                {
                    // The element is built from the fuel pump id at the source's start and the hot
                    // key 12 bytes in.
                    ConstructFuelPumpHotKey((std.FuelPumpBase*)target, (Selsavio.GkTypes.CIdFuelPump*)source, (Selsavio.Cfg.CConfigHotKey*)((byte*)source + 12));
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(target, target);
                }
            }

            *(byte**)((byte*)vector + 4) += 44;
        }
        else
        {
            // Outside the storage, _Val is used as given after the same capacity check.
            if (last == *(byte**)((byte*)vector + 8))
            {
                gms(vector, 1u);
            }

            std.ConfigHotKeyPointer* target = *(std.ConfigHotKeyPointer**)((byte*)vector + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                {
                    // Performs the same two-part copy, from _Val and from _Val plus 12.
                    ConstructFuelPumpHotKey((std.FuelPumpBase*)target, (Selsavio.GkTypes.CIdFuelPump*)_Val, (Selsavio.Cfg.CConfigHotKey*)((byte*)_Val + 12));
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(target, target);
                }
            }

            *(byte**)((byte*)vector + 4) += 44;
        }
    }
}
