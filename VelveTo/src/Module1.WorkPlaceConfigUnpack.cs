/*
 * Turns a version number and an input stream into filled network and configuration records, and
 * copies or tears down the raw memory those records live in. Each UnpackVersioned overload accepts
 * only the versions it knows (0, or 0 and 1 for message consumers, hot keys and report templates)
 * and hands the stream to a type-specific unpack routine; any other version returns false without
 * touching the stream. InitReader overloads pack a target record and a stream into a two-slot
 * reader, and UnpackFromReader reads them back by the same offsets, so the two must agree on
 * layout. The remaining helpers walk pointer ranges at fixed strides, and drop shared-pointer
 * references, freeing the control block when the count reaches zero.
 */
using System.Runtime.CompilerServices;

internal partial class Module1
{
    /// <summary>
    /// Empties the holder and drops the reference it held. A holder that is already null is left
    /// null and nothing else happens.
    /// </summary>
    static internal unsafe void ReleaseSharedPtr(Selsavio.SharedPtr.PtrHolder* holder)
    {
        // A ref to the pointer slot at offset 0 of the holder, so the null assignment below clears
        // the holder itself and not a local copy.
        ref global::Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* ptr = ref (*(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock**)((int)holder + 0));
        Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* value = ptr;
        // The slot is cleared before the count is touched, so the holder is empty on return
        // whether or not the block ends up freed.
        ptr = null;
        if (value != null)
        {
            // A decrement result of 0 is taken as the last reference. The control block is then
            // destroyed and its storage released with a size of 472; destruction must come first
            // because it still reads the block.
            if (InterlockedDecrementChief((int*)value) == 0 && (int)value + 8 != 0)
            {
                DestroyControlBlock(value);
                FreeSizedBlock(value, 472u);
            }
        }
    }

    /// <summary>
    /// CNetIp has one layout, version 0. Any other version returns false before the stream is read,
    /// leaving *St as it was.
    /// </summary>
    static internal unsafe bool UnpackVersioned(global::Selsavio.GkNetwork.CNetIp* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        return UnpackNetIp(St, arg_InputPackBuffer_);
    }

    /// <summary>
    /// Reads an IP followed by a port. The IP fields at offsets 0 and 4 are zeroed before reading.
    /// The port at offset 8 is zeroed and read only after the IP succeeds, so an IP failure leaves
    /// the old port in place and a port failure leaves the new IP in place, with false returned in
    /// both cases.
    /// </summary>
    static internal unsafe bool UnpackVersioned(global::Selsavio.GkNetwork.CNetFullAddress* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        *(int*)((int)St + 0) = 0;
        *(int*)((int)St + 4) = 0;
        // The full address is passed as a CNetIp because its IP occupies the first 8 bytes; the
        // first argument to ReadNetIp is null here.
        if (ReadNetIp(null, (global::Selsavio.GkNetwork.CNetIp*)St, arg_InputPackBuffer_))
        {
            // The port starts right after the two 4-byte IP fields.
            global::Selsavio.GkNetwork.CNetPort* St2 = (global::Selsavio.GkNetwork.CNetPort*)((int)St + 8);
            *(int*)((int)St2 + 0) = 0;
            if (ReadNetPort(St2, arg_InputPackBuffer_))
            {
                // Both parts were read, so the address is complete.
                return true;
            }
        }
        return false;
    }

    static internal unsafe bool UnpackVersioned(global::Selsavio.GkNetwork.CNetDestination* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        return UnpackNetDestination(St, arg_InputPackBuffer_);
    }

    static internal unsafe bool UnpackVersioned(global::Selsavio.GkNetwork.CNetComputerInfo* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        return UnpackNetComputerInfo(St, arg_InputPackBuffer_);
    }

    static internal unsafe bool UnpackVersioned(global::Selsavio.Cfg.CConfigModuleIdInfo* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        return UnpackModuleIdInfo(St, arg_InputPackBuffer_);
    }

    static internal unsafe bool UnpackVersioned(global::Selsavio.Cfg.CConfigModuleIdentificator* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        return UnpackModuleIdentificator(St, arg_InputPackBuffer_);
    }

    static internal unsafe bool UnpackVersioned(global::Selsavio.Cfg.COldConfigSocketConnection_obsolete* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        return UnpackOldSocketConnection(St, arg_InputPackBuffer_);
    }

    static internal unsafe bool UnpackVersioned(global::Selsavio.Cfg.CConfigConsumerSocketConnection* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        return UnpackConsumerSocketConnection(St, arg_InputPackBuffer_);
    }

    /// <summary>
    /// Message consumers have two layouts, each with its own reader. Any other value, negative ones
    /// included, returns false without reading.
    /// </summary>
    static internal unsafe bool UnpackVersioned(global::Selsavio.Cfg.CConfigMsgConsumer* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        switch (RealVersion)
        {
        default:
            return false;
        case 0:
            return UnpackMsgConsumerV0(St, arg_InputPackBuffer_);
        case 1:
            return UnpackMsgConsumerV1(St, arg_InputPackBuffer_);
        }
    }

    static internal unsafe bool UnpackVersioned(global::Selsavio.Cfg.CConfigHotKey* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        return UnpackHotKey(St, arg_InputPackBuffer_);
    }

    /// <summary>
    /// Hot keys follow the same two-version dispatch as message consumers: 0 and 1 each map to a
    /// reader, and anything else fails.
    /// </summary>
    static internal unsafe bool UnpackVersioned(global::Selsavio.Cfg.CConfigHotKeys* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        switch (RealVersion)
        {
        default:
            return false;
        case 0:
            return UnpackHotKeysV0(St, arg_InputPackBuffer_);
        case 1:
            return UnpackHotKeysV1(St, arg_InputPackBuffer_);
        }
    }

    /// <summary>
    /// Report templates also accept versions 0 and 1 only. The matching reader consumes the stream
    /// in that version's layout.
    /// </summary>
    static internal unsafe bool UnpackVersioned(global::Selsavio.Cfg.CConfigReportTemplate* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        switch (RealVersion)
        {
        default:
            return false;
        case 0:
            return UnpackReportTemplateV0(St, arg_InputPackBuffer_);
        case 1:
            return UnpackReportTemplateV1(St, arg_InputPackBuffer_);
        }
    }

    static internal unsafe bool UnpackVersioned(global::Selsavio.Cfg.CConfigSoundEffect* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        return UnpackSoundEffect(St, arg_InputPackBuffer_);
    }

    static internal unsafe bool UnpackVersioned(global::Selsavio.Cfg.CConfigUserActualForWorkPlace* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        return UnpackUserActual(St, arg_InputPackBuffer_);
    }

    static internal unsafe bool UnpackVersioned(global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        return UnpackPayType(St, arg_InputPackBuffer_);
    }

    static internal unsafe bool UnpackVersioned(global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        return UnpackTaxSection(St, arg_InputPackBuffer_);
    }

    static internal unsafe bool UnpackVersioned(global::Selsavio.Cfg.CConfigConsumersForWorkPlace* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        return UnpackConsumersForWorkPlace(St, arg_InputPackBuffer_);
    }

    /// <summary>
    /// Makes target share source's control block. Any reference target held before is overwritten
    /// rather than released, so target is treated as uninitialized storage.
    /// </summary>
    [SpecialName]
    static internal unsafe Selsavio.SharedPtr._SharedPtr_Impl.ImplPtrHolder* CopySharedPtrImpl(Selsavio.SharedPtr._SharedPtr_Impl.ImplPtrHolder* target, Selsavio.SharedPtr._SharedPtr_Impl.ImplPtrHolder* source)
    {
        *(int*)((int)target + 0) = 0;
        // Only the control-block pointer at offset 0 is shared. A null source stops here, with
        // target already set to 0 by the line above.
        Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* intPtr = *(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock**)((int)source + 0);
        if (intPtr != null)
        {
            // The count is raised before target is made to point at the block, so the block is
            // never reachable from target with a count that leaves this reference out.
            IncrementRefCount2((int*)intPtr);
            *(int*)((int)target + 0) = (int)intPtr;
            ReleaseTemporary(0);
        }
        return target;
    }

    /// <summary>
    /// Same steps as ReleaseSharedPtr, for the implementation-level holder. The slot is nulled
    /// first, and a decrement result of 0 destroys the control block and frees it with size 472.
    /// </summary>
    static internal unsafe void ReleaseSharedPtrImpl(Selsavio.SharedPtr._SharedPtr_Impl.ImplPtrHolder* holder)
    {
        ref global::Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* ptr = ref (*(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock**)((int)holder + 0));
        Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* value = ptr;
        ptr = null;
        if (value != null)
        {
            if (InterlockedDecrementChief((int*)value) == 0 && (int)value + 8 != 0)
            {
                DestroyControlBlock(value);
                FreeSizedBlock(value, 472u);
            }
        }
    }

    /// <summary>
    /// Copies the CNetIp entries in [_First, _Last) into _Dest as two 4-byte words each, and
    /// returns the position just past the last written entry. With three entries, _Last is _First +
    /// 24, the loop runs three times, and the result is _Dest + 24. An empty range returns _Dest
    /// unchanged. Copying runs forward, so _Last must be a whole number of 8-byte steps from
    /// _First.
    /// </summary>
    static internal unsafe global::Selsavio.GkNetwork.CNetIp* CopyNetIpRange(global::Selsavio.GkNetwork.CNetIp* _First, global::Selsavio.GkNetwork.CNetIp* _Last, global::Selsavio.GkNetwork.CNetIp* _Dest, global::std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            // The do-while sits behind the inequality check above, so the body never runs on an
            // empty range.
            do
            {
                *(int*)((int)_Dest + 0) = *(int*)((int)_First + 0);
                *(int*)((int)_Dest + 4) = *(int*)((int)_First + 4);
                // Both cursors advance by the 8-byte size of one CNetIp.
                _Dest = (Selsavio.GkNetwork.CNetIp*)((int)_Dest + 8);
                _First = (Selsavio.GkNetwork.CNetIp*)((int)_First +8);
            }
            while (_First != _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Forwards the range, destination and allocator, plus a default tag, to
    /// UninitializedCopyTagged and returns its result.
    /// </summary>
    static internal unsafe global::Selsavio.GkNetwork.CNetIp* UninitializedCopyNetIp(global::Selsavio.GkNetwork.CNetIp* _First, global::Selsavio.GkNetwork.CNetIp* _Last, global::Selsavio.GkNetwork.CNetIp* _Dest, global::std.NetIpAllocator* _Al)
    {
        // The tag carries no data; a default value is all the callee needs.
        global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyTagged(_First, _Last, _Dest, _Al, tag);
    }

    static internal unsafe global::Selsavio.GkNetwork.CNetIp* EmptyNetIp(Selsavio.GkNetwork.CNetIp* ip)
    {
        return null;
    }

    /// <summary>
    /// Same loop as CopyNetIpRange: 8-byte steps, returns the end of the written destination, and
    /// returns _Dest untouched for an empty range.
    /// </summary>
    static internal unsafe global::Selsavio.GkNetwork.CNetIp* CopyNetIpSpan(global::Selsavio.GkNetwork.CNetIp* _First, global::Selsavio.GkNetwork.CNetIp* _Last, global::Selsavio.GkNetwork.CNetIp* _Dest, global::std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                *(int*)((int)_Dest + 0) = *(int*)((int)_First + 0);
                *(int*)((int)_Dest + 4) = *(int*)((int)_First + 4);
                _Dest = (Selsavio.GkNetwork.CNetIp*)((int)_Dest + 8);
                _First = (Selsavio.GkNetwork.CNetIp*)((int)_First +8);
            }
            while (_First != _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Same forwarding pattern, but to UninitializedCopyChecked, with null in its fifth argument.
    /// </summary>
    static internal unsafe global::Selsavio.GkNetwork.CNetIp* UninitializedCopyNetIpChecked(global::Selsavio.GkNetwork.CNetIp* _First, global::Selsavio.GkNetwork.CNetIp* _Last, global::Selsavio.GkNetwork.CNetIp* _Dest, global::std.NetIpAllocator* _Al)
    {
        global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyChecked(_First, _Last, _Dest, _Al, null, tag);
    }

    /// <summary>
    /// Neither pointer is read; the result is always a default tag, fit for the last argument of
    /// the range helpers below.
    /// </summary>
    static internal unsafe global::std._Nonscalar_ptr_iterator_tag PtrIteratorCategory(global::Selsavio.ElementRecord* first, global::Selsavio.ElementRecord* last)
    {
        global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    static internal unsafe global::std._Nonscalar_ptr_iterator_tag PtrIteratorCategory(global::Selsavio.Cfg.CConfigConsumerSocketConnection* first, global::Selsavio.Cfg.CConfigConsumerSocketConnection* last)
    {
        global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    /// <summary>
    /// Calls DestroyConsumerSocketConnection with _Al on each element of [_First, _Last). For two
    /// elements, _Last is _First + 112.
    /// </summary>
    static internal unsafe void DestroyConsumerElements(global::Selsavio.Cfg.CConfigConsumerSocketConnection* _First, global::Selsavio.Cfg.CConfigConsumerSocketConnection* _Last, global::std.AllocatorMr* _Al, global::std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                DestroyConsumerSocketConnection(_Al, _First);
                // The element size is 56, so _Last must be reachable from _First in steps of 56 or
                // the loop never meets it.
                _First = (Selsavio.Cfg.CConfigConsumerSocketConnection*)((int)_First + 56);
            }
            while (_First != _Last);
        }
    }

    static internal unsafe global::std._Nonscalar_ptr_iterator_tag PtrIteratorCategory(global::Selsavio.Cfg.CConfigReportTemplate* first, global::Selsavio.Cfg.CConfigReportTemplate* last)
    {
        global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    /// <summary>
    /// Same pattern for 132-byte report templates: two elements end at _First + 264, and each is
    /// handed to DestroyReportTemplate with _Al.
    /// </summary>
    static internal unsafe void DestroyReportRange(global::Selsavio.Cfg.CConfigReportTemplate* _First, global::Selsavio.Cfg.CConfigReportTemplate* _Last, global::std.CppValueCopy02* _Al, global::std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                DestroyReportTemplate(_Al, _First);
                _First = (Selsavio.Cfg.CConfigReportTemplate*)((int)_First + 132);
            }
            while (_First != _Last);
        }
    }

    static internal unsafe global::std._Nonscalar_ptr_iterator_tag PtrIteratorCategory(global::std.ConfigHotKeyPointer* first, global::std.ConfigHotKeyPointer* last)
    {
        global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    /// <summary>
    /// Resets the string inside the hot key that starts 12 bytes into each 44-byte element. Nothing
    /// else in the element is touched.
    /// </summary>
    static internal unsafe void DestroyAcwRange(global::std.ConfigHotKeyPointer* _First, global::std.ConfigHotKeyPointer* _Last, global::std.CppValueCopy03* _Al, global::std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                global::Selsavio.Cfg.CConfigHotKey* hotKey = (global::Selsavio.Cfg.CConfigHotKey*)((int)_First + 12);
                // The string lies 4 bytes into the hot key, so 16 bytes into the element.
                global::Selsavio.CStr* ptr = (global::Selsavio.CStr*)((int)hotKey + 4);
                ref int capacity = ref *(int*)((int)ptr + 20);
                // A capacity above 7 means offset 0 holds a heap pointer that must be deleted. At
                // 7 or below the characters are stored inline and nothing is freed: with capacity
                // 15 the pointer is deleted, with 7 it is not.
                if (7 < (uint)capacity)
                {
                    delete((void*)*(int*)((int)ptr + 0));
                }
                // Leaves an empty string: capacity back to 7, length at offset 16 set to 0, and a
                // 16-bit terminator in the first inline slot. Resetting capacity after the delete
                // means a later reset of the same string will not delete the pointer again.
                capacity = 7;
                *(int*)((int)ptr + 16) = 0;
                *(short*)((int)ptr + 0) = 0;
                _First = (global::std.ConfigHotKeyPointer*)((int)_First + 44);
            }
            while (_First != _Last);
        }
    }

    static internal unsafe global::std._Nonscalar_ptr_iterator_tag PtrIteratorCategory(global::std.HotKeyHolderB* first, global::std.HotKeyHolderB* last)
    {
        global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    /// <summary>
    /// Same string reset as DestroyAcwRange, for HotKeyHolderB elements, with the same offsets: hot
    /// key at 12 and a 44-byte stride.
    /// </summary>
    static internal unsafe void DestroyAcyRange(global::std.HotKeyHolderB* _First, global::std.HotKeyHolderB* _Last, global::std.CppValueCopy04* _Al, global::std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                global::Selsavio.Cfg.CConfigHotKey* hotKey = (global::Selsavio.Cfg.CConfigHotKey*)((int)_First + 12);
                global::Selsavio.CStr* ptr = (global::Selsavio.CStr*)((int)hotKey + 4);
                ref int capacity = ref *(int*)((int)ptr + 20);
                if (7 < (uint)capacity)
                {
                    delete((void*)*(int*)((int)ptr + 0));
                }
                capacity = 7;
                *(int*)((int)ptr + 16) = 0;
                *(short*)((int)ptr + 0) = 0;
                _First = (global::std.HotKeyHolderB*)((int)_First + 44);
            }
            while (_First != _Last);
        }
    }

    static internal unsafe global::std._Nonscalar_ptr_iterator_tag PtrIteratorCategory(global::std.HotKeyHolderC* first, global::std.HotKeyHolderC* last)
    {
        global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    /// <summary>
    /// The layout differs from the other hot-key resets. The hot key starts 4 bytes in and elements
    /// are 36 bytes apart, so the string sits at element offset 8.
    /// </summary>
    static internal unsafe void DestroyAdaRange(global::std.HotKeyHolderC* _First, global::std.HotKeyHolderC* _Last, global::std.CppValueCopy05* _Al, global::std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                global::Selsavio.Cfg.CConfigHotKey* hotKey = (global::Selsavio.Cfg.CConfigHotKey*)((int)_First + 4);
                global::Selsavio.CStr* ptr = (global::Selsavio.CStr*)((int)hotKey + 4);
                ref int capacity = ref *(int*)((int)ptr + 20);
                if (7 < (uint)capacity)
                {
                    delete((void*)*(int*)((int)ptr + 0));
                }
                capacity = 7;
                *(int*)((int)ptr + 16) = 0;
                *(short*)((int)ptr + 0) = 0;
                _First = (global::std.HotKeyHolderC*)((int)_First + 36);
            }
            while (_First != _Last);
        }
    }

    static internal unsafe global::std._Nonscalar_ptr_iterator_tag PtrIteratorCategory(global::std.HotKeyHolderD* first, global::std.HotKeyHolderD* last)
    {
        global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    /// <summary>
    /// Same reset as DestroyAcwRange, for HotKeyHolderD: hot key at offset 12, 44-byte stride.
    /// </summary>
    static internal unsafe void DestroyAdcRange(global::std.HotKeyHolderD* _First, global::std.HotKeyHolderD* _Last, global::std.CppValueCopy06* _Al, global::std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                global::Selsavio.Cfg.CConfigHotKey* hotKey = (global::Selsavio.Cfg.CConfigHotKey*)((int)_First + 12);
                global::Selsavio.CStr* ptr = (global::Selsavio.CStr*)((int)hotKey + 4);
                ref int capacity = ref *(int*)((int)ptr + 20);
                if (7 < (uint)capacity)
                {
                    delete((void*)*(int*)((int)ptr + 0));
                }
                capacity = 7;
                *(int*)((int)ptr + 16) = 0;
                *(short*)((int)ptr + 0) = 0;
                _First = (global::std.HotKeyHolderD*)((int)_First + 44);
            }
            while (_First != _Last);
        }
    }

    static internal unsafe global::std._Nonscalar_ptr_iterator_tag PtrIteratorCategory(global::std.LargeRecordEntry* first, global::std.LargeRecordEntry* last)
    {
        global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    /// <summary>
    /// Each 140-byte element carries a module identificator 12 bytes in, and
    /// DestroyModuleIdentificator tears it down. Three elements end at _First + 420.
    /// </summary>
    static internal unsafe void DestroyModuleIdRange(global::std.LargeRecordEntry* _First, global::std.LargeRecordEntry* _Last, global::std.CppValueCopy07* _Al, global::std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                DestroyModuleIdentificator((global::Selsavio.Cfg.CConfigModuleIdentificator*)((int)_First + 12));
                _First = (global::std.LargeRecordEntry*)((int)_First + 140);
            }
            while (_First != _Last);
        }
    }

    static internal unsafe global::std._Nonscalar_ptr_iterator_tag PtrIteratorCategory(global::std.RangeElementAdy* first, global::std.RangeElementAdy* last)
    {
        global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    /// <summary>
    /// Walks 36-byte elements and passes the user-actual record 12 bytes into each to
    /// ReleaseUserActualList.
    /// </summary>
    static internal unsafe void DestroyUserElements(global::std.RangeElementAdy* _First, global::std.RangeElementAdy* _Last, global::std.CppValueCopy08* _Al, global::std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                ReleaseUserActualList((global::Selsavio.Cfg.CConfigUserActualForWorkPlace*)((int)_First + 12));
                _First = (global::std.RangeElementAdy*)((int)_First + 36);
            }
            while (_First != _Last);
        }
    }

    static internal unsafe global::std._Nonscalar_ptr_iterator_tag PtrIteratorCategory(global::std.FiscalRegEntry* first, global::std.FiscalRegEntry* last)
    {
        global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    /// <summary>
    /// Walks 48-byte elements and destroys the CConfigFiscalRegForWorkPlace record 12 bytes into
    /// each.
    /// </summary>
    static internal unsafe void DestroyFiscalElements(global::std.FiscalRegEntry* _First, global::std.FiscalRegEntry* _Last, global::std.CppValueCopy09* _Al, global::std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                DestroyFiscalRegForWorkPlace((global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace*)((int)_First + 12));
                _First = (global::std.FiscalRegEntry*)((int)_First + 48);
            }
            while (_First != _Last);
        }
    }

    /// <summary>
    /// Every InitReader overload fills the same two slots, the record to fill at offset 0 and the
    /// input stream at offset 4, and returns the reader it was given. UnpackFromReader reads the
    /// stream back from offset 4 and the record from offset 0, so both depend on this order.
    /// </summary>
    static internal unsafe global::Selsavio.GkNetwork.CNetIp.NetIpReader* InitReader(global::Selsavio.GkNetwork.CNetIp.NetIpReader* reader, global::Selsavio.GkNetwork.CNetIp* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.GkNetwork.CNetPort.NetPortReader* InitReader(global::Selsavio.GkNetwork.CNetPort.NetPortReader* reader, global::Selsavio.GkNetwork.CNetPort* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    /// <summary>
    /// Same two-slot layout. Both pointers are stored without reading what they point to.
    /// </summary>
    static internal unsafe global::Selsavio.GkNetwork.CNetFullAddress.FullAddressReader* InitReader(global::Selsavio.GkNetwork.CNetFullAddress.FullAddressReader* reader, global::Selsavio.GkNetwork.CNetFullAddress* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.GkNetwork.CNetDestination.DestinationReader* InitReader(global::Selsavio.GkNetwork.CNetDestination.DestinationReader* reader, global::Selsavio.GkNetwork.CNetDestination* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.GkNetwork.CNetComputerInfo.ComputerInfoReader* InitReader(global::Selsavio.GkNetwork.CNetComputerInfo.ComputerInfoReader* reader, global::Selsavio.GkNetwork.CNetComputerInfo* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.Cfg.CConfigModuleIdInfo.ModuleIdInfoReader* InitReader(global::Selsavio.Cfg.CConfigModuleIdInfo.ModuleIdInfoReader* reader, global::Selsavio.Cfg.CConfigModuleIdInfo* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.Cfg.CConfigModuleIdentificator.ModuleIdentificatorReader* InitReader(global::Selsavio.Cfg.CConfigModuleIdentificator.ModuleIdentificatorReader* reader, global::Selsavio.Cfg.CConfigModuleIdentificator* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.Cfg.COldConfigSocketConnection_obsolete.OldSocketConnectionReader* InitReader(global::Selsavio.Cfg.COldConfigSocketConnection_obsolete.OldSocketConnectionReader* reader, global::Selsavio.Cfg.COldConfigSocketConnection_obsolete* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.Cfg.CConfigConsumerSocketConnection.ConsumerSocketConnectionReader* InitReader(global::Selsavio.Cfg.CConfigConsumerSocketConnection.ConsumerSocketConnectionReader* reader, global::Selsavio.Cfg.CConfigConsumerSocketConnection* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    /// <summary>
    /// Laid out like the other readers despite its name: record at offset 0, stream at offset 4.
    /// </summary>
    static internal unsafe global::Selsavio.Cfg.CConfigMsgConsumer.MsgConsumerVersion* InitReader(global::Selsavio.Cfg.CConfigMsgConsumer.MsgConsumerVersion* reader, global::Selsavio.Cfg.CConfigMsgConsumer* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.Cfg.CConfigLog.LogReader* InitReader(global::Selsavio.Cfg.CConfigLog.LogReader* reader, global::Selsavio.Cfg.CConfigLog* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.Cfg.CConfigHotKey.HotKeyReader* InitReader(global::Selsavio.Cfg.CConfigHotKey.HotKeyReader* reader, global::Selsavio.Cfg.CConfigHotKey* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.Cfg.CConfigHotKeys.HotKeysVersion* InitReader(global::Selsavio.Cfg.CConfigHotKeys.HotKeysVersion* reader, global::Selsavio.Cfg.CConfigHotKeys* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.Cfg.CConfigReportTemplate.ReportTemplateVersion* InitReader(global::Selsavio.Cfg.CConfigReportTemplate.ReportTemplateVersion* reader, global::Selsavio.Cfg.CConfigReportTemplate* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.Cfg.CConfigSoundEffect.SoundEffectReader* InitReader(global::Selsavio.Cfg.CConfigSoundEffect.SoundEffectReader* reader, global::Selsavio.Cfg.CConfigSoundEffect* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.Cfg.CConfigUserActualForWorkPlace.UserActualReader* InitReader(global::Selsavio.Cfg.CConfigUserActualForWorkPlace.UserActualReader* reader, global::Selsavio.Cfg.CConfigUserActualForWorkPlace* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType.PayTypeReader* InitReader(global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType.PayTypeReader* reader, global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection.TaxSectionReader* InitReader(global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection.TaxSectionReader* reader, global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace.FiscalRegReader* InitReader(global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace.FiscalRegReader* reader, global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    static internal unsafe global::Selsavio.Cfg.CConfigConsumersForWorkPlace.ConsumersReader* InitReader(global::Selsavio.Cfg.CConfigConsumersForWorkPlace.ConsumersReader* reader, global::Selsavio.Cfg.CConfigConsumersForWorkPlace* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    /// <summary>
    /// Reader for the whole work-place record, with the same record-then-stream layout.
    /// </summary>
    static internal unsafe global::Selsavio.Cfg.CConfigWorkPlace.WorkPlaceConfigBlockA* InitReader(global::Selsavio.Cfg.CConfigWorkPlace.WorkPlaceConfigBlockA* reader, global::Selsavio.Cfg.CConfigWorkPlace* St, global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        *(int*)((int)reader + 0) = (int)St;
        *(int*)((int)reader + 4) = (int)arg_InputPackBuffer_;
        return reader;
    }

    /// <summary>
    /// Stores the target buffer, then starts a block with the given id and version. The flag at
    /// offset 4 is inverted: 0 when BeginPackerBlock succeeded and 1 when it failed.
    /// </summary>
    static internal unsafe global::Selsavio.DataPackerStuff.PackerBlockWriter* InitPackerBuffer(global::Selsavio.DataPackerStuff.PackerBlockWriter* block, global::RenreTixLib.Misc.ReserveBuffer* Buf, ushort ArgID, byte ArgVer)
    {
        *(int*)((int)block + 0) = (int)Buf;
        *(sbyte*)((int)block + 4) = (sbyte)(BeginPackerBlock(Buf, ArgID, ArgVer) ? 0 : 1);
        return block;
    }

    /// <summary>
    /// True only when the flag set by InitPackerBuffer is 0, that is, when BeginPackerBlock
    /// succeeded.
    /// </summary>
    static internal unsafe bool IsPackerBlockOk(global::Selsavio.DataPackerStuff.PackerBlockWriter* block)
    {
        return *(sbyte*)((int)block + 4) == 0;
    }

    /// <summary>
    /// Records the resizable buffer at offset 0 and nothing else. Unlike InitPackerBuffer, it
    /// starts no block and keeps no status.
    /// </summary>
    static internal unsafe global::Selsavio.DataPackerStuff.PackerStreamWriter* InitPackerWriter(global::Selsavio.DataPackerStuff.PackerStreamWriter* writer, global::RenreTixLib.Misc.ResizableBuffer* Buf)
    {
        *(int*)((int)writer + 0) = (int)Buf;
        return writer;
    }

    /// <summary>
    /// Reader-based form of the CNetIp unpack. It checks for version 0, then takes the stream from
    /// offset 4 and the record from offset 0, where InitReader stored them.
    /// </summary>
    static internal unsafe bool UnpackFromReader(global::Selsavio.GkNetwork.CNetIp.NetIpReader* reader, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_ = *(RenreTixLib.Misc.InputBufferStream**)((int)reader + 4);
        return UnpackNetIp(*(Selsavio.GkNetwork.CNetIp**)((int)reader + 0), arg_InputPackBuffer_);
    }

    /// <summary>
    /// Same unpacking through a DestinationReader. A non-zero version returns false before either
    /// stored pointer is read.
    /// </summary>
    static internal unsafe bool UnpackFromReader(global::Selsavio.GkNetwork.CNetDestination.DestinationReader* reader, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_ = *(RenreTixLib.Misc.InputBufferStream**)((int)reader + 4);
        return UnpackNetDestination(*(Selsavio.GkNetwork.CNetDestination**)((int)reader + 0), arg_InputPackBuffer_);
    }

    /// <summary>
    /// Computer-info variant. Only version 0 reaches UnpackNetComputerInfo.
    /// </summary>
    static internal unsafe bool UnpackFromReader(global::Selsavio.GkNetwork.CNetComputerInfo.ComputerInfoReader* reader, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_ = *(RenreTixLib.Misc.InputBufferStream**)((int)reader + 4);
        return UnpackNetComputerInfo(*(Selsavio.GkNetwork.CNetComputerInfo**)((int)reader + 0), arg_InputPackBuffer_);
    }

    /// <summary>
    /// Module-id-info variant, with the same version-0 check and the same slot offsets.
    /// </summary>
    static internal unsafe bool UnpackFromReader(global::Selsavio.Cfg.CConfigModuleIdInfo.ModuleIdInfoReader* reader, int RealVersion)
    {
        if (RealVersion != 0)
        {
            return false;
        }
        global::RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_ = *(RenreTixLib.Misc.InputBufferStream**)((int)reader + 4);
        return UnpackModuleIdInfo(*(Selsavio.Cfg.CConfigModuleIdInfo**)((int)reader + 0), arg_InputPackBuffer_);
    }
}
