/*
 * Reads versioned workplace configuration records from an input stream, manages reference-counted
 * control blocks, checks and advances a reservation buffer, and runs cleanup on configuration
 * objects stored in containers. Most ...ByVersion readers take a version record whose first word
 * points at the object to fill and whose word at offset 4 points at the InputBufferStream. They
 * choose a reader by RealVersion and return false for a version they do not handle. The
 * Read(reader, St, stream) wrappers forward to the stream readers, while every ReadLegacy reader
 * fails. AssignSharedPtr, ReleaseSharedHolder, ReleaseHolderObject and DestroyHolder share one
 * control-block layout: a count at offset 0, a payload at offset 8, and freeing as a 0x1d8-byte
 * block.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Accepts only version 0. It passes the object pointer at offset 0 and the stream pointer at
    /// offset 4 of the version record to ReadConfigModuleIdentificator and returns its result. Any
    /// other version returns false without touching the stream.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadModuleIdentificatorByVersion(Selsavio.Cfg.CConfigModuleIdentificator.aab* source, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        RenreTixLib.Misc.InputBufferStream* input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
        return ReadConfigModuleIdentificator(*(Selsavio.Cfg.CConfigModuleIdentificator**) source, input);
    }

    /// <summary>
    /// Same version-0-only shape, for the obsolete socket connection record; every other version
    /// fails.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadOldSocketConnectionByVersion(Selsavio.Cfg.COldConfigSocketConnection_obsolete.ku* source, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        RenreTixLib.Misc.InputBufferStream* input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
        return ReadOldConfigSocketConnection(*(Selsavio.Cfg.COldConfigSocketConnection_obsolete**) source, input);
    }

    /// <summary>
    /// Version 0 reads through ReadConfigConsumerSocketConnection; every other version returns
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadConsumerSocketConnectionByVersion(Selsavio.Cfg.CConfigConsumerSocketConnection.kw* source, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        RenreTixLib.Misc.InputBufferStream* input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
        return ReadConfigConsumerSocketConnection(*(Selsavio.Cfg.CConfigConsumerSocketConnection**) source, input);
    }

    /// <summary>
    /// Two layouts are accepted. Version 1 goes to ReadConfigMsgConsumer and returns its result
    /// directly; version 0 goes to gau. Any other version leaves result at 0 and returns false, so
    /// an unknown version fails rather than reaching a reader.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadMsgConsumerByVersion(Selsavio.Cfg.CConfigMsgConsumer.MsgConsumerVersion* source, int RealVersion)
    {
        // Starts at 0 so that a RealVersion matched by no case returns false.
        byte result = 0;
        RenreTixLib.Misc.InputBufferStream* input;
        switch (RealVersion)
        {
            case 1:
            {
                input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
                return ReadConfigMsgConsumer(*(Selsavio.Cfg.CConfigMsgConsumer**) source, input);
            }
            case 0:
            {
                input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
                // The bool from gau becomes a byte here and a bool again at the end, which gives
                // the same value as returning it directly the way case 1 does.
                result = (byte) (gau(*(Selsavio.Cfg.CConfigMsgConsumer**) source, input) ? 1 : 0);
                break;
            }
        }
        return (result != 0);
    }

    /// <summary>
    /// Version 0 only, reading through ReadConfigHotKey.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadHotKeyByVersion(Selsavio.Cfg.CConfigHotKey.aat* source, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        RenreTixLib.Misc.InputBufferStream* input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
        return ReadConfigHotKey(*(Selsavio.Cfg.CConfigHotKey**) source, input);
    }

    /// <summary>
    /// Same two-version dispatch as ReadMsgConsumerByVersion: version 1 uses ReadConfigHotKeys,
    /// version 0 uses gaz, and anything else returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadHotKeysByVersion(Selsavio.Cfg.CConfigHotKeys.HotKeysVersion* source, int RealVersion)
    {
        byte result = 0;
        RenreTixLib.Misc.InputBufferStream* input;
        switch (RealVersion)
        {
            case 1:
            {
                input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
                return ReadConfigHotKeys(*(Selsavio.Cfg.CConfigHotKeys**) source, input);
            }
            case 0:
            {
                input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
                result = (byte) (gaz(*(Selsavio.Cfg.CConfigHotKeys**) source, input) ? 1 : 0);
                break;
            }
        }
        return (result != 0);
    }

    /// <summary>
    /// Version 1 uses ReadConfigReportTemplate, version 0 uses ReadConfigReportTemplateVersionZero,
    /// and other versions return false. A new version needs both a case here and a matching reader,
    /// or it is rejected.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadReportTemplateByVersion(Selsavio.Cfg.CConfigReportTemplate.ReportTemplateVersion* source, int RealVersion)
    {
        byte result = 0;
        RenreTixLib.Misc.InputBufferStream* input;
        switch (RealVersion)
        {
            case 1:
            {
                input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
                return ReadConfigReportTemplate(*(Selsavio.Cfg.CConfigReportTemplate**) source, input);
            }
            case 0:
            {
                input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
                result = (byte) (ReadConfigReportTemplateVersionZero(*(Selsavio.Cfg.CConfigReportTemplate**) source, input) ? 1 : 0);
                break;
            }
        }
        return (result != 0);
    }

    /// <summary>
    /// Version 0 only, reading through ReadConfigSoundEffect.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadSoundEffectByVersion(Selsavio.Cfg.CConfigSoundEffect.abb* source, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        RenreTixLib.Misc.InputBufferStream* input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
        return ReadConfigSoundEffect(*(Selsavio.Cfg.CConfigSoundEffect**) source, input);
    }

    /// <summary>
    /// Version 0 only, reading through ReadConfigUserActualForWorkPlace.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadUserActualByVersion(Selsavio.Cfg.CConfigUserActualForWorkPlace.abd* source, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        RenreTixLib.Misc.InputBufferStream* input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
        return ReadConfigUserActualForWorkPlace(*(Selsavio.Cfg.CConfigUserActualForWorkPlace**) source, input);
    }

    /// <summary>
    /// Version 0 only, reading the pay type through ReadConfigPayType.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadPayTypeByVersion(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType.abf* source, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        RenreTixLib.Misc.InputBufferStream* input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
        return ReadConfigPayType(*(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType**) source, input);
    }

    /// <summary>
    /// Version 0 only, reading the tax section through ReadConfigTaxSection.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadTaxSectionByVersion(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection.abh* source, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        RenreTixLib.Misc.InputBufferStream* input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
        return ReadConfigTaxSection(*(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection**) source, input);
    }

    /// <summary>
    /// Version 0 only, reading through ReadConfigConsumersForWorkPlace.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadConsumersForWorkPlaceByVersion(Selsavio.Cfg.CConfigConsumersForWorkPlace.abl* source, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        RenreTixLib.Misc.InputBufferStream* input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
        return ReadConfigConsumersForWorkPlace(*(Selsavio.Cfg.CConfigConsumersForWorkPlace**) source, input);
    }

    /// <summary>
    /// Unlike the other dispatchers, this one has a default branch. Version 5 reads through gbs and
    /// version 6 through fzu. Every other version, 0 to 4 or above 6, goes with the untouched
    /// record to ReadWorkPlaceByVersion, whose result is returned. Whether an unknown version fails
    /// therefore depends on that routine, not on this switch.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadWorkPlaceConfig(Selsavio.Cfg.CConfigWorkPlace.WorkPlaceConfigBlockA* source, int RealVersion)
    {
        // No initializer is needed because every path either returns or assigns it.
        byte result;
        RenreTixLib.Misc.InputBufferStream* input;
        switch (RealVersion)
        {
            case 5:
            {
                input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
                result = gbs(*(Selsavio.Cfg.CConfigWorkPlace**) source, input) ? ((byte) 1) : ((byte) 0);
                break;
            }
            case 6:
            {
                input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
                return fzu(*(Selsavio.Cfg.CConfigWorkPlace**) source, input);
            }
            default:
            {
                result = ReadWorkPlaceByVersion(source, RealVersion) ? ((byte) 1) : ((byte) 0);
                break;
            }
        }
        return (result != 0);
    }

    /// <summary>
    /// Makes holder refer to the same control block as source, like assigning one shared pointer to
    /// another. When both already point at one block, nothing changes, so the count is not
    /// decremented. A non-null new block gets its count raised before it is stored, and only then
    /// is the old block released. Example: holder at block A with count 1 and source at B with
    /// count 1 leave B at 2, holder at B, and A at 0, so A is freed.
    /// </summary>
    internal static unsafe void AssignSharedPtr(Selsavio.SharedPtr._SharedPtr_Impl.aea* holder, Selsavio.SharedPtr._SharedPtr_Impl.aea* source)
    {
        Selsavio.SharedPtr._SharedPtr_Impl.agp* pMy = *(Selsavio.SharedPtr._SharedPtr_Impl.agp**) source;
        Selsavio.SharedPtr._SharedPtr_Impl.agp* pHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.agp**) holder;
        if (pMy != pHolder)
        {
            // A null source clears the holder without changing any count.
            if (pMy == null)
            {
                *(Selsavio.SharedPtr._SharedPtr_Impl.agp**) holder = null;
            }
            else
            {
                IncrementRefCount2((int*) pMy);
                *(Selsavio.SharedPtr._SharedPtr_Impl.agp**) holder = pMy;
            }
            // The old block is released after the store, so holder never points at a block whose
            // count was just dropped. ReleaseSharedHolder returns at once for a null old block.
            ReleaseSharedHolder(pHolder);
        }
    }

    /// <summary>
    /// Drops one reference from a control block. When the decrement call returns zero, it runs fyb
    /// on the block and frees it as a 0x1d8-byte block. It returns true only when the block was
    /// freed; a null block or a count still above zero returns false. Example: count 2 becomes 1
    /// and returns false, and a later call takes it to 0 and returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReleaseSharedHolder(Selsavio.SharedPtr._SharedPtr_Impl.agp* pHolder)
    {
        if (pHolder == null)
        {
            return false;
        }
        // The int at offset 0 of the control block is the reference count.
        byte released = (InterlockedDecrementChief((int*) pHolder) == 0) ? ((byte) 1) : ((byte) 0);
        if ((released == 0) || (((int) pHolder) + 8) == 0)
        {
            return false;
        }
        // fyb runs before FreeSizedBlock, so it sees the block while its memory is still valid.
        fyb(pHolder);
        FreeSizedBlock(pHolder, 0x1d8);
        return true;
    }

    /// <summary>
    /// Writes the window parameters through the aga stored in the packer's first word and returns
    /// the same packer, so writes can be chained.
    /// </summary>
    internal static unsafe Selsavio.DataPackerStuff.agr* WriteWindowParams(Selsavio.DataPackerStuff.agr* packer, Selsavio.Cfg.CWindowParams* v)
    {
        WriteConfigWindowParams(v, *(Selsavio.aga**) packer);
        return packer;
    }

    /// <summary>
    /// Copies a CNetIp into storage that is already allocated: the two 32-bit words at offsets 0
    /// and 4, eight bytes in all. A null destination copies nothing and counts as done. The
    /// allocator argument is not used.
    /// </summary>
    internal static unsafe void CopyConstructNetIp(std.mp* _Alval, Selsavio.GkNetwork.CNetIp* _Pdest, Selsavio.GkNetwork.CNetIp* _Src)
    {
        Selsavio.GkNetwork.CNetIp* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*) _Pdest = *(int*) _Src;
                *(int*) (((int) _Pdest) + (4)) = *(int*) (((int) _Src) + (4));
                constructed = true;
            }
            else
            {
                constructed = true;
            }
        }
        finally
        {
            // constructed is still false here only when reading or writing the words threw; the
            // destination is then passed to delete before the exception continues.
            if (!constructed)
            {
                delete(target, _Pdest);
            }
        }
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe Selsavio.GkNetwork.CNetIp* ForwardNetIp(Selsavio.GkNetwork.CNetIp* _Arg) => 
        _Arg;

    /// <summary>
    /// Runs the consumer socket connection cleanup in place. The allocator is not used, and the
    /// memory itself is not freed here.
    /// </summary>
    internal static unsafe void AllocDestroyConsumerSocketConnection(std.AllocatorMr* _Alval, Selsavio.Cfg.CConfigConsumerSocketConnection* _Pdest)
    {
        DestroyConfigConsumerSocketConnection(_Pdest);
    }

    /// <summary>
    /// Runs the report template cleanup in place and leaves the memory to the caller.
    /// </summary>
    internal static unsafe void AllocDestroyReportTemplate(std.CppValueCopy02* _Alval, Selsavio.Cfg.CConfigReportTemplate* _Pdest)
    {
        DestroyConfigReportTemplate(_Pdest);
    }

    /// <summary>
    /// Each of the four hot-key holder types maps to its own clear routine: name, label, alias and
    /// caption. Keep that pairing when editing, since the holder types are distinct.
    /// </summary>
    internal static unsafe void AllocDestroyHotKeyPointer(std.CppValueCopy03* _Alval, std.ConfigHotKeyPointer* _Pdest)
    {
        ClearHotKeyName(_Pdest);
    }

    internal static unsafe void AllocDestroyHotKeyHolderB(std.CppValueCopy04* _Alval, std.HotKeyHolderB* _Pdest)
    {
        ClearHotKeyLabel(_Pdest);
    }

    internal static unsafe void AllocDestroyHotKeyHolderC(std.CppValueCopy05* _Alval, std.HotKeyHolderC* _Pdest)
    {
        ClearHotKeyAlias(_Pdest);
    }

    internal static unsafe void AllocDestroyHotKeyHolderD(std.CppValueCopy06* _Alval, std.HotKeyHolderD* _Pdest)
    {
        ClearHotKeyCaption(_Pdest);
    }

    /// <summary>
    /// The CConfigModuleIdentificator lies 12 bytes into the entry, so cleanup is applied at that
    /// offset rather than at the entry's start. The range element and fiscal reg entries below use
    /// the same 12-byte offset.
    /// </summary>
    internal static unsafe void AllocDestroyLargeRecordEntry(std.CppValueCopy07* _Alval, std.LargeRecordEntry* _Pdest)
    {
        DestroyConfigModuleIdentificator((Selsavio.Cfg.CConfigModuleIdentificator*) (((int) _Pdest) + (12)));
    }

    /// <summary>
    /// The user-actual data sits at offset 12 of the element and is released through
    /// ReleaseUserActualList.
    /// </summary>
    internal static unsafe void AllocDestroyRangeElement(std.CppValueCopy08* _Alval, std.RangeElementAdy* _Pdest)
    {
        ReleaseUserActualList((Selsavio.Cfg.CConfigUserActualForWorkPlace*) (((int) _Pdest) + (12)));
    }

    /// <summary>
    /// The fiscal reg configuration sits at offset 12 of the entry.
    /// </summary>
    internal static unsafe void AllocDestroyFiscalRegEntry(std.CppValueCopy09* _Alval, std.FiscalRegEntry* _Pdest)
    {
        DestroyConfigFiscalRegForWorkPlace((Selsavio.Cfg.CConfigFiscalRegForWorkPlace*) (((int) _Pdest) + (12)));
    }

    /// <summary>
    /// Checks whether DataSize more bytes fit after what is already reserved. The buffer holds a
    /// block pointer at offset 0, the position at offset 4 and the start at offset 8. Both the used
    /// count and the capacity are clamped at zero when start lies beyond them. Example: block size
    /// 100, start 20 and position 50 give used 30 and capacity 80, so 50 bytes fit and 51 do not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanReserve(RenreTixLib.Misc.ReserveBuffer* buffer, uint DataSize)
    {
        uint capacity;
        uint position = (uint) *(int*) (((int) buffer) + (4));
        uint start = (uint) *(int*) (((int) buffer) + (8));
        // A position below start counts as nothing used instead of wrapping to a huge unsigned
        // value.
        int used = (position < start) ? 0 : ((int) (position - start));
        std.BufferBlock* block = *(std.BufferBlock**) buffer;
        // Block size is the word at the block's offset 4 minus the word at offset 0.
        uint size = (uint) (*(int*) (((int) block) + (4)) - *(int*) block);
        if (size < start)
        {
            capacity = 0;
        }
        else
        {
            capacity = size - start;
        }
        uint required = (uint) (used + ((int) DataSize));
        // A request that fills capacity exactly still fits.
        int fits = (required > capacity) ? 0 : 1;
        return (fits != 0);
    }

    /// <summary>
    /// Moves the position at offset 4 by val and returns the new position. It tests no capacity
    /// itself; CanReserve is the shown check for that. A negative val moves the position back.
    /// </summary>
    internal static unsafe uint AdvanceReserved(RenreTixLib.Misc.ReserveBuffer* buffer, int val)
    {
        int position = *(int*) (((int) buffer) + (4)) + val;
        int result = position;
        *(int*) (((int) buffer) + (4)) = position;
        return (uint) result;
    }

    /// <summary>
    /// The same eight-byte placement copy as CopyConstructNetIp; delete runs only if the copy
    /// throws.
    /// </summary>
    internal static unsafe void ConstructNetIpAt(std.mp* allocator, Selsavio.GkNetwork.CNetIp* _Ptr, Selsavio.GkNetwork.CNetIp* _Val)
    {
        Selsavio.GkNetwork.CNetIp* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*) _Ptr = *(int*) _Val;
                *(int*) (((int) _Ptr) + (4)) = *(int*) (((int) _Val) + (4));
                constructed = true;
            }
            else
            {
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete(target, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Destroy-prefixed wrappers below run the same cleanup as the matching Alloc-prefixed ones
    /// and ignore their allocator argument.
    /// </summary>
    internal static unsafe void DestroyConsumerSocketConnection(std.AllocatorMr* allocator, Selsavio.Cfg.CConfigConsumerSocketConnection* _Ptr)
    {
        DestroyConfigConsumerSocketConnection(_Ptr);
    }

    internal static unsafe void DestroyHotKeyPointer(std.CppValueCopy03* allocator, std.ConfigHotKeyPointer* _Ptr)
    {
        ClearHotKeyName(_Ptr);
    }

    internal static unsafe void DestroyHotKeyHolderB(std.CppValueCopy04* allocator, std.HotKeyHolderB* _Ptr)
    {
        ClearHotKeyLabel(_Ptr);
    }

    internal static unsafe void DestroyHotKeyHolderC(std.CppValueCopy05* allocator, std.HotKeyHolderC* _Ptr)
    {
        ClearHotKeyAlias(_Ptr);
    }

    internal static unsafe void DestroyHotKeyHolderD(std.CppValueCopy06* allocator, std.HotKeyHolderD* _Ptr)
    {
        ClearHotKeyCaption(_Ptr);
    }

    internal static unsafe void DestroyLargeRecordEntry(std.CppValueCopy07* allocator, std.LargeRecordEntry* _Ptr)
    {
        // The identificator is destroyed at offset 12 of the entry, matching
        // AllocDestroyLargeRecordEntry.
        DestroyConfigModuleIdentificator((Selsavio.Cfg.CConfigModuleIdentificator*) (((int) _Ptr) + (12)));
    }

    internal static unsafe void DestroyRangeElement(std.CppValueCopy08* allocator, std.RangeElementAdy* _Ptr)
    {
        ReleaseUserActualList((Selsavio.Cfg.CConfigUserActualForWorkPlace*) (((int) _Ptr) + (12)));
    }

    internal static unsafe void DestroyFiscalRegEntry(std.CppValueCopy09* allocator, std.FiscalRegEntry* _Ptr)
    {
        DestroyConfigFiscalRegForWorkPlace((Selsavio.Cfg.CConfigFiscalRegForWorkPlace*) (((int) _Ptr) + (12)));
    }

    internal static unsafe void DestroyReportTemplate(std.CppValueCopy02* allocator, Selsavio.Cfg.CConfigReportTemplate* _Ptr)
    {
        DestroyConfigReportTemplate(_Ptr);
    }

    internal static unsafe void DestroyGasKitInfo(Selsavio.CGasKitInfo* _P)
    {
    }

    /// <summary>
    /// Adds one reference through IncrementRefCount2, as AssignSharedPtr does before storing a new
    /// block.
    /// </summary>
    internal static unsafe void IncrementHolderRef(Selsavio.SharedPtr._SharedPtr_Impl.agp* holder)
    {
        IncrementRefCount2((int*) holder);
    }

    /// <summary>
    /// Drops one reference. When the decrement call returns zero, it returns the payload at offset
    /// 8 as a CGasKitInfo pointer; otherwise it returns null. It neither destroys nor frees
    /// anything, so a caller that gets a non-null pointer owns the last cleanup. Example: count 1
    /// gives the payload, and count 3 gives null and leaves 2.
    /// </summary>
    internal static unsafe Selsavio.CGasKitInfo* ReleaseHolderObject(Selsavio.SharedPtr._SharedPtr_Impl.agp* holder) => 
        (InterlockedDecrementChief((int*) holder) == 0) ? ((Selsavio.CGasKitInfo*) (((int) holder) + (8))) : null;

    /// <summary>
    /// Each ReadLegacy reader ignores both arguments and returns false, so any version passed to
    /// them is reported as unreadable and the stream is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyNetIp(Selsavio.GkNetwork.CNetIp.kj* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyNetPort(Selsavio.GkNetwork.CNetPort.km* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyNetFullAddress(Selsavio.GkNetwork.CNetFullAddress.ko* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyNetDestination(Selsavio.GkNetwork.CNetDestination.kq* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyNetComputerInfo(Selsavio.GkNetwork.CNetComputerInfo.ks* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyModuleIdInfo(Selsavio.Cfg.CConfigModuleIdInfo.zz* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyModuleIdentificator(Selsavio.Cfg.CConfigModuleIdentificator.aab* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyOldSocketConnection(Selsavio.Cfg.COldConfigSocketConnection_obsolete.ku* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyConsumerSocketConnection(Selsavio.Cfg.CConfigConsumerSocketConnection.kw* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyLog(Selsavio.Cfg.CConfigLog.aar* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyHotKey(Selsavio.Cfg.CConfigHotKey.aat* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacySoundEffect(Selsavio.Cfg.CConfigSoundEffect.abb* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyUserActual(Selsavio.Cfg.CConfigUserActualForWorkPlace.abd* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyPayType(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType.abf* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyTaxSection(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection.abh* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyFiscalReg(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.abj* source, int RealVersion) => 
        false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLegacyConsumersForWorkPlace(Selsavio.Cfg.CConfigConsumersForWorkPlace.abl* source, int RealVersion) => 
        false;

    /// <summary>
    /// Returns position minus start, or 0 when position lies before start. This is the same used
    /// count that CanReserve adds DataSize to.
    /// </summary>
    internal static unsafe uint GetReservedSize(RenreTixLib.Misc.ReserveBuffer* buffer)
    {
        uint position = (uint) *(int*) (((int) buffer) + (4));
        uint start = (uint) *(int*) (((int) buffer) + (8));
        int used = (position < start) ? 0 : ((int) (position - start));
        return (uint) used;
    }

    /// <summary>
    /// Forwards to fyv. This and the later Read(reader, St, stream) wrappers never use the reader
    /// pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadNetIp(Selsavio.GkNetwork.CNetIp.ki* reader, Selsavio.GkNetwork.CNetIp* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        fyv(St, arg_InputPackBuffer_);

    /// <summary>
    /// Reads a full address as an IP followed by a port at offset 8. The IP words are zeroed before
    /// reading, and the port word is zeroed only after the IP read succeeds, so after an IP failure
    /// the port keeps its old value. It returns true only when both reads succeed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadNetFullAddress(Selsavio.GkNetwork.CNetFullAddress.kn* reader, Selsavio.GkNetwork.CNetFullAddress* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        byte result;
        *(int*) St = 0;
        *(int*) (((int) St) + (4)) = 0;
        // The CNetIp occupies the first eight bytes of the full address, so St itself is passed as
        // the IP.
        if (ReadNetIpNative((Selsavio.GkNetwork.CNetIp*) St, arg_InputPackBuffer_))
        {
            Selsavio.GkNetwork.CNetPort* port = (Selsavio.GkNetwork.CNetPort*) (((int) St) + (8));
            *(int*) port = 0;
            if (ReadNetPortNative(port, arg_InputPackBuffer_))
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
        return (result != 0);
    }

    /// <summary>
    /// Forwards to fyy.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadNetDestination(Selsavio.GkNetwork.CNetDestination.kp* reader, Selsavio.GkNetwork.CNetDestination* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        fyy(St, arg_InputPackBuffer_);

    /// <summary>
    /// Forwards to fyz.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadNetComputerInfo(Selsavio.GkNetwork.CNetComputerInfo.kr* reader, Selsavio.GkNetwork.CNetComputerInfo* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        fyz(St, arg_InputPackBuffer_);

    /// <summary>
    /// Forwards to fza.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadModuleIdInfo(Selsavio.Cfg.CConfigModuleIdInfo.zy* reader, Selsavio.Cfg.CConfigModuleIdInfo* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        fza(St, arg_InputPackBuffer_);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadModuleIdentificator(Selsavio.Cfg.CConfigModuleIdentificator.aaa* reader, Selsavio.Cfg.CConfigModuleIdentificator* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        ReadConfigModuleIdentificator(St, arg_InputPackBuffer_);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadOldSocketConnection(Selsavio.Cfg.COldConfigSocketConnection_obsolete.kt* reader, Selsavio.Cfg.COldConfigSocketConnection_obsolete* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        ReadOldConfigSocketConnection(St, arg_InputPackBuffer_);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadConsumerSocketConnection(Selsavio.Cfg.CConfigConsumerSocketConnection.kv* reader, Selsavio.Cfg.CConfigConsumerSocketConnection* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        ReadConfigConsumerSocketConnection(St, arg_InputPackBuffer_);

    /// <summary>
    /// Version-0-only entry to gau; ReadMsgConsumerByVersion makes the same call for version 0 and
    /// also accepts version 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadMsgConsumerVersionZero(Selsavio.Cfg.CConfigMsgConsumer.MsgConsumerVersion* source, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        RenreTixLib.Misc.InputBufferStream* input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
        return gau(*(Selsavio.Cfg.CConfigMsgConsumer**) source, input);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadMsgConsumer(Selsavio.Cfg.CConfigMsgConsumer.kz* reader, Selsavio.Cfg.CConfigMsgConsumer* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        ReadConfigMsgConsumer(St, arg_InputPackBuffer_);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadHotKey(Selsavio.Cfg.CConfigHotKey.aas* reader, Selsavio.Cfg.CConfigHotKey* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        ReadConfigHotKey(St, arg_InputPackBuffer_);

    /// <summary>
    /// Version-0-only entry to gaz, matching case 0 of ReadHotKeysByVersion.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadHotKeysVersionZero(Selsavio.Cfg.CConfigHotKeys.HotKeysVersion* source, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        RenreTixLib.Misc.InputBufferStream* input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
        return gaz(*(Selsavio.Cfg.CConfigHotKeys**) source, input);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadHotKeys(Selsavio.Cfg.CConfigHotKeys.aau* reader, Selsavio.Cfg.CConfigHotKeys* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        ReadConfigHotKeys(St, arg_InputPackBuffer_);

    /// <summary>
    /// Version-0-only entry, matching case 0 of ReadReportTemplateByVersion.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadReportTemplateVersionZero(Selsavio.Cfg.CConfigReportTemplate.ReportTemplateVersion* source, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        RenreTixLib.Misc.InputBufferStream* input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
        return ReadConfigReportTemplateVersionZero(*(Selsavio.Cfg.CConfigReportTemplate**) source, input);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadReportTemplate(Selsavio.Cfg.CConfigReportTemplate.aax* reader, Selsavio.Cfg.CConfigReportTemplate* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        ReadConfigReportTemplate(St, arg_InputPackBuffer_);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadSoundEffect(Selsavio.Cfg.CConfigSoundEffect.aba* reader, Selsavio.Cfg.CConfigSoundEffect* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        ReadConfigSoundEffect(St, arg_InputPackBuffer_);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadUserActual(Selsavio.Cfg.CConfigUserActualForWorkPlace.abc* reader, Selsavio.Cfg.CConfigUserActualForWorkPlace* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        ReadConfigUserActualForWorkPlace(St, arg_InputPackBuffer_);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadPayType(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType.abe* reader, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        ReadConfigPayType(St, arg_InputPackBuffer_);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadTaxSection(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection.abg* reader, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        ReadConfigTaxSection(St, arg_InputPackBuffer_);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadConsumersForWorkPlace(Selsavio.Cfg.CConfigConsumersForWorkPlace.abk* reader, Selsavio.Cfg.CConfigConsumersForWorkPlace* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        ReadConfigConsumersForWorkPlace(St, arg_InputPackBuffer_);

    /// <summary>
    /// Handles version 5 through gbs and passes every other version to ReadWorkPlaceByVersion. It
    /// has no case for version 6, unlike ReadWorkPlaceConfig, so version 6 also goes to
    /// ReadWorkPlaceByVersion here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadWorkPlaceFallback(Selsavio.Cfg.CConfigWorkPlace.WorkPlaceConfigBlockA* source, int RealVersion)
    {
        if (RealVersion != 5)
        {
            return ReadWorkPlaceByVersion(source, RealVersion);
        }
        RenreTixLib.Misc.InputBufferStream* input = *(RenreTixLib.Misc.InputBufferStream**) (((int) source) + (4));
        return gbs(*(Selsavio.Cfg.CConfigWorkPlace**) source, input);
    }

    /// <summary>
    /// Reads with fzu, the routine that ReadWorkPlaceConfig uses for version 6.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadWorkPlace(Selsavio.Cfg.CConfigWorkPlace.yn* reader, Selsavio.Cfg.CConfigWorkPlace* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) => 
        fzu(St, arg_InputPackBuffer_);

    /// <summary>
    /// Runs fyb on a non-null block and frees it with the same 0x1d8 size as ReleaseSharedHolder,
    /// without checking the reference count. Use it only for a block that nothing else still refers
    /// to.
    /// </summary>
    internal static unsafe void DestroyHolder(Selsavio.SharedPtr._SharedPtr_Impl.agp* pMy)
    {
        if (pMy != null)
        {
            fyb(pMy);
        }
        FreeSizedBlock(pMy, 0x1d8);
    }

    /// <summary>
    /// Same write as WriteWindowParams, but the object arrives as an aga pointer cast to
    /// CWindowParams, and nothing is returned for chaining.
    /// </summary>
    internal static unsafe void WriteWindowParamsData(Selsavio.DataPackerStuff.agr* packer, Selsavio.aga* v)
    {
        WriteConfigWindowParams((Selsavio.Cfg.CWindowParams*) v, *(Selsavio.aga**) packer);
    }

    /// <summary>
    /// The same eight-byte CNetIp placement copy as CopyConstructNetIp; the allocator is unused.
    /// </summary>
    internal static unsafe void CopyNetIpInto(std.mp* _Alval, Selsavio.GkNetwork.CNetIp* _Pdest, Selsavio.GkNetwork.CNetIp* _Src)
    {
        Selsavio.GkNetwork.CNetIp* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*) _Pdest = *(int*) _Src;
                *(int*) (((int) _Pdest) + (4)) = *(int*) (((int) _Src) + (4));
                constructed = true;
            }
            else
            {
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete(target, _Pdest);
            }
        }
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe Selsavio.GkNetwork.CNetIp* PassNetIp(Selsavio.GkNetwork.CNetIp* _Arg) => 
        _Arg;

    /// <summary>
    /// The Destruct-prefixed wrappers take no allocator; each runs the same cleanup as the matching
    /// Alloc and Destroy versions.
    /// </summary>
    internal static unsafe void DestructConsumerSocketConnection(Selsavio.Cfg.CConfigConsumerSocketConnection* _Ptr)
    {
        DestroyConfigConsumerSocketConnection(_Ptr);
    }

    internal static unsafe void DestructHotKeyPointer(std.ConfigHotKeyPointer* _Ptr)
    {
        ClearHotKeyName(_Ptr);
    }

    internal static unsafe void DestructHotKeyHolderB(std.HotKeyHolderB* _Ptr)
    {
        ClearHotKeyLabel(_Ptr);
    }

    internal static unsafe void DestructHotKeyHolderC(std.HotKeyHolderC* _Ptr)
    {
        ClearHotKeyAlias(_Ptr);
    }

    internal static unsafe void DestructHotKeyHolderD(std.HotKeyHolderD* _Ptr)
    {
        ClearHotKeyCaption(_Ptr);
    }

    internal static unsafe void DestructLargeRecordEntry(std.LargeRecordEntry* _Ptr)
    {
        // Cleanup again starts 12 bytes into the entry.
        DestroyConfigModuleIdentificator((Selsavio.Cfg.CConfigModuleIdentificator*) (((int) _Ptr) + (12)));
    }

    internal static unsafe void DestructRangeElement(std.RangeElementAdy* _Ptr)
    {
        ReleaseUserActualList((Selsavio.Cfg.CConfigUserActualForWorkPlace*) (((int) _Ptr) + (12)));
    }

    internal static unsafe void DestructFiscalRegEntry(std.FiscalRegEntry* _Ptr)
    {
        DestroyConfigFiscalRegForWorkPlace((Selsavio.Cfg.CConfigFiscalRegForWorkPlace*) (((int) _Ptr) + (12)));
    }

    internal static unsafe void DestructReportTemplate(Selsavio.Cfg.CConfigReportTemplate* _Ptr)
    {
        DestroyConfigReportTemplate(_Ptr);
    }

    /// <summary>
    /// Runs fyb on the block, then frees it with delete only when bit 0 of flags is set, and
    /// returns the pointer either way. Flags 1 destroys and frees; flags 0 only destroys, and the
    /// caller still owns the memory.
    /// </summary>
    internal static unsafe void* ScalarDeleteHolder(Selsavio.SharedPtr._SharedPtr_Impl.agp* pMy, uint flags)
    {
        fyb(pMy);
        if ((flags & 1) != 0)
        {
            delete(pMy);
        }
        return pMy;
    }

    /// <summary>
    /// Same destroy-then-optionally-free pattern for a consumer socket connection.
    /// </summary>
    internal static unsafe void* ScalarDeleteConsumerSocketConnection(Selsavio.Cfg.CConfigConsumerSocketConnection* _Ptr, uint flags)
    {
        DestroyConfigConsumerSocketConnection(_Ptr);
        if ((flags & 1) != 0)
        {
            delete(_Ptr);
        }
        return _Ptr;
    }

    /// <summary>
    /// Same pattern, clearing the hot-key name before the optional delete.
    /// </summary>
    internal static unsafe void* ScalarDeleteHotKeyPointer(std.ConfigHotKeyPointer* _Ptr, uint flags)
    {
        ClearHotKeyName(_Ptr);
        if ((flags & 1) != 0)
        {
            delete(_Ptr);
        }
        return _Ptr;
    }

    /// <summary>
    /// Same pattern, clearing the label.
    /// </summary>
    internal static unsafe void* ScalarDeleteHotKeyHolderB(std.HotKeyHolderB* _Ptr, uint flags)
    {
        ClearHotKeyLabel(_Ptr);
        if ((flags & 1) != 0)
        {
            delete(_Ptr);
        }
        return _Ptr;
    }

    /// <summary>
    /// Same pattern, clearing the alias.
    /// </summary>
    internal static unsafe void* ScalarDeleteHotKeyHolderC(std.HotKeyHolderC* _Ptr, uint flags)
    {
        ClearHotKeyAlias(_Ptr);
        if ((flags & 1) != 0)
        {
            delete(_Ptr);
        }
        return _Ptr;
    }

    /// <summary>
    /// Same pattern, clearing the caption.
    /// </summary>
    internal static unsafe void* ScalarDeleteHotKeyHolderD(std.HotKeyHolderD* _Ptr, uint flags)
    {
        ClearHotKeyCaption(_Ptr);
        if ((flags & 1) != 0)
        {
            delete(_Ptr);
        }
        return _Ptr;
    }

    /// <summary>
    /// Cleanup runs at offset 12, but delete receives the entry's own start pointer, so the whole
    /// entry is freed.
    /// </summary>
    internal static unsafe void* ScalarDeleteLargeRecordEntry(std.LargeRecordEntry* _Ptr, uint flags)
    {
        DestroyConfigModuleIdentificator((Selsavio.Cfg.CConfigModuleIdentificator*) (((int) _Ptr) + (12)));
        if ((flags & 1) != 0)
        {
            delete(_Ptr);
        }
        return _Ptr;
    }

    /// <summary>
    /// Releases the user-actual data at offset 12, then frees the whole element when bit 0 of flags
    /// is set.
    /// </summary>
    internal static unsafe void* ScalarDeleteRangeElement(std.RangeElementAdy* _Ptr, uint flags)
    {
        ReleaseUserActualList((Selsavio.Cfg.CConfigUserActualForWorkPlace*) (((int) _Ptr) + (12)));
        if ((flags & 1) != 0)
        {
            delete(_Ptr);
        }
        return _Ptr;
    }
}
