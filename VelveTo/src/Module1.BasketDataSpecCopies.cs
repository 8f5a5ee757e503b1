/*
 * Gives managed code direct access to native sequence containers, iterators and reference-counted
 * handles that live in unmanaged memory with a 4-byte pointer layout. Each container is three
 * 4-byte words: start, end of used elements, and end of storage. Element counts come from (end −
 * start) divided by the element size, and resets free the storage before zeroing all three words.
 * Iterators are a single element address that advances by the same element size its matching count
 * divides by. Shared handles hold a block whose first int is the reference count, raised
 * atomically on copy, and record copies move fixed byte offsets or hand nested buffers to other
 * copy routines.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{



    /// <summary>
    /// Returns true when the two iterators hold different element addresses. Only the first 4-byte
    /// word of each is compared. The double byte flag is a negated equality test, so equal words
    /// give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(std.NotificationsIterator* iterator, std.NotificationsIterator* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Empties the container that starts 12 bytes into the handle and frees its storage, leaving it
    /// in the same all-zero state the Initialize methods produce.
    /// </summary>
    internal static unsafe void ResetBuffer(std.ContainerHandle* handle)
    {
        // The handle's first 12 bytes are not touched; the container's start, end and capacity
        // words sit at offsets 12, 16 and 20.
        var buffer = (std.RawBufferNvi*)((nint)handle + 12);

        // A zero start word means no storage was allocated, so there is nothing to orphan or
        // delete and only the zeroing below runs.
        if (*(int*)buffer != 0)
        {
            // Iterators are orphaned before the delete, so none is left registered against storage
            // that is about to be freed.
            OrphanAllIterators((std._Container_base0*)buffer);
            // The start word is the heap address to free. Afterwards all three words are zeroed,
            // so counts read as 0 and a second reset skips the delete.
            delete((void*)*(int*)buffer);
        }
        (*(int*)buffer) = 0;
        *(int*)((nint)buffer + 4) = 0;
        *(int*)((nint)buffer + 8) = 0;
    }

    /// <summary>
    /// Has no body, so destroying this element leaves its memory as it is.
    /// </summary>
    internal static unsafe void DestroyTag(std.ElemNtt* tag)
    {
    }

    /// <summary>
    /// Has no body; destroying these properties frees nothing.
    /// </summary>
    internal static unsafe void DestroyJobData(Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalJobDataStruct.CProperties* properties)
    {
    }

    /// <summary>
    /// Follows the same steps as ResetBuffer on the container 12 bytes into a RawBufferHolder:
    /// orphan, delete if the start is non-zero, then zero the three words.
    /// </summary>
    internal static unsafe void ResetRawBuffer(std.RawBufferHolder* holder)
    {
        var buffer = (std.RawBufferNvi*)((nint)holder + 12);

        if (*(int*)buffer != 0)
        {
            OrphanAllIterators((std._Container_base0*)buffer);
            delete((void*)*(int*)buffer);
        }
        (*(int*)buffer) = 0;
        *(int*)((nint)buffer + 4) = 0;
        *(int*)((nint)buffer + 8) = 0;
    }

    /// <summary>
    /// Has no body; nothing is released.
    /// </summary>
    internal static unsafe void DestroyVoidHolder(std.VoidHolder* holder)
    {
    }

    /// <summary>
    /// Returns the raw third word at offset 8, the end-of-storage word that the Initialize methods
    /// zero, reinterpreted as unsigned rather than divided into an element count.
    /// </summary>
    internal static unsafe uint GetHvvCapacity(std.CapacityHolder* holder)
    {
        return (uint)(*(int*)((nint)holder + 8));
    }

    /// <summary>
    /// Sets the vector to the empty state by zeroing start, end and capacity. The allocator
    /// argument is not read, and returning the same pointer lets callers use the result the way a
    /// constructor's result is used.
    /// </summary>
    internal static unsafe std.NativeVectorD* InitializeEitVector(std.NativeVectorD* vector, std.NativeValueD* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// Returns target without reading source, so this assignment leaves every byte of target
    /// unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe std.NativeValueD* AssignEiu(std.NativeValueD* target, std.NativeValueD* source)
    {
        return target;
    }

    /// <summary>
    /// Returns the word at offset 8 as is, the same way GetHvvCapacity does.
    /// </summary>
    internal static unsafe uint GetMdxCapacity(std.CapacityVector* vector)
    {
        return (uint)(*(int*)((nint)vector + 8));
    }

    /// <summary>
    /// Zeroes the three container words so the vector starts empty; the allocator argument is
    /// ignored.
    /// </summary>
    internal static unsafe std.NativeBufferVector* InitializeEpbVector(std.NativeBufferVector* vector, std.NativeBuffer* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// Returns target unchanged; nothing is copied from source.
    /// </summary>
    [SpecialName]
    internal static unsafe std.NativeBuffer* AssignEpc(std.NativeBuffer* target, std.NativeBuffer* source)
    {
        return target;
    }

    /// <summary>
    /// Count of 368-byte payment entries, the stride AdvanceAaz steps by. With start 0x1000 and end
    /// 0x12E0, the difference is 736 and the count is 2. An empty vector has equal words and gives
    /// 0.
    /// </summary>
    internal static unsafe uint GetGfsCount(std.PaymentVector* vector)
    {
        return (uint)((*(int*)((nint)vector + 4) - *(int*)(vector)) / 368);
    }

    /// <summary>
    /// Count of 36-byte notification entries, the stride AdvanceAba steps by: a 108-byte span gives
    /// 3.
    /// </summary>
    internal static unsafe uint GetGhjCount(std.NotificationsList* list)
    {
        return (uint)((*(int*)((nint)list + 4) - *(int*)(list)) / 36);
    }

    /// <summary>
    /// Drops the reference this holder owns.
    /// </summary>
    internal static unsafe void ReleaseNiaHandle(Selsavio.SharedPtr.SharedPtrCopyHolder* holder)
    {
        // The block address is read first because the next line clears the holder word it lives
        // in.
        var block = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedBlockMcv**)(holder);
        *(int*)(holder) = 0;
        // The holder is already zero when the block is released, so it no longer points at a block
        // whose count has just been lowered.
        ReleaseSharedBlockMcv((ControlBlockOne*)(block));
    }

    /// <summary>
    /// Same release order as ReleaseNiaHandle: read the block, clear the holder, then release.
    /// </summary>
    internal static unsafe void ReleaseNimHandle(Selsavio.SharedPtr.SharedPtrCopyHolderAlt* holder)
    {
        var block = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedBlockMcw**)(holder);
        *(int*)(holder) = 0;
        ReleaseSharedBlockMcw((ControlBlockTwo*)(block));
    }

    /// <summary>
    /// Resets a container whose three words start at offset 0. It orphans iterators and frees
    /// storage only when the start word is non-zero, then zeroes start, end and capacity.
    /// </summary>
    internal static unsafe void ResetMjk(std.ResettableBuffer* buffer)
    {
        if (*(int*)(buffer) != 0)
        {
            OrphanAllIterators((std._Container_base0*)buffer);
            delete((void*)*(int*)(buffer));
        }
        *(int*)(buffer) = 0;
        *(int*)((nint)buffer + 4) = 0;
        *(int*)((nint)buffer + 8) = 0;
    }

    /// <summary>
    /// Zeroes the three words so the vector is empty; the allocator argument is not read.
    /// </summary>
    internal static unsafe std.NativeTraits86Vector* InitializeNwm(std.NativeTraits86Vector* vector, std.NativeTraits86* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// Has no body, so any storage the vector holds is not freed here.
    /// </summary>
    internal static unsafe void DestroyNwm(std.NativeTraits86Vector* vector)
    {
    }

    /// <summary>
    /// Returns target unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe std.NativeTraits86* AssignNsp(std.NativeTraits86* target, std.NativeTraits86* source)
    {
        return target;
    }

    /// <summary>
    /// Copies a shared handle by clearing target's block word and then handing the sharing to
    /// AssignSharedHolderMkt.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SharedPtr.SharedPtrMkt* AssignMfk(Selsavio.SharedPtr.SharedPtrMkt* target, Selsavio.SharedPtr.SharedPtrMkt* source)
    {
        *(int*)(target) = 0;
        // Target's block word is already zero here, so the helper starts from an empty handle
        // rather than whatever bytes target held before.
        AssignSharedHolderMkt((Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderMkt*)target, (Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderMkt*)source);
        return target;
    }

    /// <summary>
    /// Same reset as ResetMjk for the container at offset 0: orphan and delete when the start word
    /// is non-zero, then zero all three words.
    /// </summary>
    internal static unsafe void ResetNvi(std.RawBufferNvi* buffer)
    {
        if (*(int*)(buffer) != 0)
        {
            OrphanAllIterators((std._Container_base0*)buffer);
            delete((void*)*(int*)(buffer));
        }
        *(int*)(buffer) = 0;
        *(int*)((nint)buffer + 4) = 0;
        *(int*)((nint)buffer + 8) = 0;
    }

    /// <summary>
    /// Zeroes the three container words; the allocator argument is unused.
    /// </summary>
    internal static unsafe std.FuelTankVector* InitializeNwo(std.FuelTankVector* vector, std.NativeTraits88* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// Has no body; no storage is freed.
    /// </summary>
    internal static unsafe void DestroyNwo(std.FuelTankVector* vector)
    {
    }

    /// <summary>
    /// Returns target unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe std.NativeTraits88* AssignNvp(std.NativeTraits88* target, std.NativeTraits88* source)
    {
        return target;
    }

    /// <summary>
    /// Makes target share source's block. A null source leaves target null. Otherwise the block's
    /// count is raised before target stores the address.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SharedPtr.SharedPtrNyy* AssignNwp(Selsavio.SharedPtr.SharedPtrNyy* target, Selsavio.SharedPtr.SharedPtrNyy* source)
    {
        *(int*)(target) = 0;
        // The block address is the first word of the source handle.
        var block = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedBlockNyy**)(source);
        if (block != null)
        {
            // The reference count is the first int of the block and is incremented atomically, so
            // the count covers target's new reference before target holds it.
            InterlockedIncrementNative((int*)block);
            *(int*)(target) = (int)block;
            ReleaseSharedBlockNyy(null);
        }
        return target;
    }

    /// <summary>
    /// Releases the handle: reads the block, zeroes the holder, then releases the block it read.
    /// </summary>
    internal static unsafe void ReleaseNwp(Selsavio.SharedPtr.SharedPtrNyy* holder)
    {
        var block = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedBlockNyy**)(holder);
        *(int*)(holder) = 0;
        ReleaseSharedBlockNyy((SharedBlockNyy*)(block));
    }

    /// <summary>
    /// Same sharing steps as AssignNwp. Target is cleared, the count is raised atomically, and then
    /// target stores the block, so a null source yields a null target.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SharedPtr.SharedPtrGaa* AssignGab(Selsavio.SharedPtr.SharedPtrGaa* target, Selsavio.SharedPtr.SharedPtrGaa* source)
    {
        *(int*)(target) = 0;
        var block = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedBlockGaa**)(source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)(target) = (int)block;
            TryReleaseFuelKindParams(null);
        }
        return target;
    }

    /// <summary>
    /// Clears target's block word, then lets AssignSharedHolderFzl do the sharing.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SharedPtr.SharedPtrFzl* AssignFzk(Selsavio.SharedPtr.SharedPtrFzl* target, Selsavio.SharedPtr.SharedPtrFzl* source)
    {
        *(int*)(target) = 0;
        AssignSharedHolderFzl((SharedHolderFzl*)((Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderFzl*)target), (SharedHolderFzl*)((Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderFzl*)source));
        return target;
    }

    /// <summary>
    /// Clears target. When the source block is non-null, it increments the block's count at its
    /// first int and stores the block address in target.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SharedPtr.SharedPtrFxs* AssignFyp(Selsavio.SharedPtr.SharedPtrFxs* target, Selsavio.SharedPtr.SharedPtrFxs* source)
    {
        *(int*)(target) = 0;
        var block = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedBlockFxs**)(source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)(target) = (int)block;
            TryReleaseSalesFuelPumpState(null);
        }
        return target;
    }

    /// <summary>
    /// Clears target's block word before delegating the sharing to AssignSharedHolderFxk.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SharedPtr.SharedPtrFxk* AssignFxj(Selsavio.SharedPtr.SharedPtrFxk* target, Selsavio.SharedPtr.SharedPtrFxk* source)
    {
        *(int*)(target) = 0;
        AssignSharedHolderFxk((SharedHolderFxk*)((Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderFxk*)target), (SharedHolderFxk*)((Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderFxk*)source));
        return target;
    }

    /// <summary>
    /// Shares the source block with target. The atomic increment comes before the store, and a null
    /// source leaves target null.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SharedPtr.SharedPtrNyz* AssignNwr(Selsavio.SharedPtr.SharedPtrNyz* target, Selsavio.SharedPtr.SharedPtrNyz* source)
    {
        *(int*)(target) = 0;
        var block = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedBlockNyz**)(source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)(target) = (int)block;
            ReleaseSharedBlockNyz(null);
        }
        return target;
    }

    /// <summary>
    /// Release in the same order as ReleaseNwp: read the block, zero the holder, then release.
    /// </summary>
    internal static unsafe void ReleaseNwr(Selsavio.SharedPtr.SharedPtrNyz* holder)
    {
        var block = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedBlockNyz**)(holder);
        *(int*)(holder) = 0;
        ReleaseSharedBlockNyz((SharedBlockNyz*)(block));
    }

    /// <summary>
    /// Same copy steps as AssignNwp for a RefHolder: zero target, increment the count when the
    /// block is non-null, then store the block address.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SharedPtr.RefHolder* AssignAqv(Selsavio.SharedPtr.RefHolder* target, Selsavio.SharedPtr.RefHolder* source)
    {
        *(int*)(target) = 0;
        var block = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedBlockAqc**)(source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)(target) = (int)block;
            TryReleaseHolder((Selsavio.SharedPtr._SharedPtr_Impl.SharedBlockAqc*)null);
        }
        return target;
    }

    /// <summary>
    /// Shares a goods list block: target is cleared, then set to the source block after its count
    /// is raised atomically.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SharedPtr.GoodsListSharedSlot* AssignBok(Selsavio.SharedPtr.GoodsListSharedSlot* target, Selsavio.SharedPtr.GoodsListSharedSlot* source)
    {
        *(int*)(target) = 0;
        var block = *(Selsavio.SharedPtr._SharedPtr_Impl.GoodsListHolder**)(source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)(target) = (int)block;
            ReleaseGoodsListHolder(null);
        }
        return target;
    }

    /// <summary>
    /// Dereferences the iterator: its single word is the element's address.
    /// </summary>
    internal static unsafe Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelPumpStateStruct.CNozzleDataInfo_SpecCopy* GetAaePosition(std.ItemIterator* iterator)
    {
        return *(Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelPumpStateStruct.CNozzleDataInfo_SpecCopy**)(iterator);
    }

    /// <summary>
    /// Moves the iterator forward one 128-byte element in place and returns it, like a prefix
    /// increment. There is no bounds check, so callers stop by comparing with an end iterator
    /// through AaeEquals.
    /// </summary>
    internal static unsafe std.ItemIterator* AdvanceAae(std.ItemIterator* iterator)
    {
        (*(int*)(iterator))  =  (*(int*)(iterator))  + 128;
        return iterator;
    }

    /// <summary>
    /// True when both iterators hold the same element address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AaeEquals(std.ItemIterator* iterator, std.ItemIterator* _Right)
    {
        return (byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns the element address stored in the iterator.
    /// </summary>
    internal static unsafe Selsavio.DBaseAgent.CGoodsManagerDef.CDBaseGoodsSaleReserveInfo.CItem_SpecCopy* GetAatPosition(std.ItemPositionIterator* iterator)
    {
        return *(Selsavio.DBaseAgent.CGoodsManagerDef.CDBaseGoodsSaleReserveInfo.CItem_SpecCopy**)(iterator);
    }

    /// <summary>
    /// Advances by one 48-byte element in place and returns the same iterator.
    /// </summary>
    internal static unsafe std.ItemPositionIterator* AdvanceAat(std.ItemPositionIterator* iterator)
    {
        (*(int*)(iterator))  =  (*(int*)(iterator))  + 48;
        return iterator;
    }

    /// <summary>
    /// Equality on the single address word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AatEquals(std.ItemPositionIterator* iterator, std.ItemPositionIterator* _Right)
    {
        return (byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns the payment entry the iterator points at.
    /// </summary>
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesWorkingPaymentDataStruct_SpecCopy* GetAazPosition(std.PaymentIterator* iterator)
    {
        return *(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesWorkingPaymentDataStruct_SpecCopy**)(iterator);
    }

    /// <summary>
    /// Steps 368 bytes, matching the divisor in GetGfsCount, so stepping Count times from start
    /// reaches end.
    /// </summary>
    internal static unsafe std.PaymentIterator* AdvanceAaz(std.PaymentIterator* iterator)
    {
        (*(int*)(iterator))  =  (*(int*)(iterator))  + 368;
        return iterator;
    }

    /// <summary>
    /// Equality on the address word; used to detect the end of a payment range.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AazEquals(std.PaymentIterator* iterator, std.PaymentIterator* _Right)
    {
        return (byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns the notification entry address held by the iterator.
    /// </summary>
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsStruct* GetAbaPosition(std.NotificationsIterator* iterator)
    {
        return *(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsStruct**)(iterator);
    }

    /// <summary>
    /// Steps 36 bytes, the same size GetGhjCount divides by.
    /// </summary>
    internal static unsafe std.NotificationsIterator* AdvanceAba(std.NotificationsIterator* iterator)
    {
        (*(int*)(iterator))  =  (*(int*)(iterator))  + 36;
        return iterator;
    }

    /// <summary>
    /// Equality counterpart of IsNotEqual for notification iterators.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AbaEquals(std.NotificationsIterator* iterator, std.NotificationsIterator* _Right)
    {
        return (byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Zeroes start, end and capacity; the allocator argument is not read.
    /// </summary>
    internal static unsafe std.NativeRecord15Vector* InitializeHvo(std.NativeRecord15Vector* vector, std.NativeRecord15* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// Returns target unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe std.NativeRecord15* AssignHvr(std.NativeRecord15* target, std.NativeRecord15* source)
    {
        return target;
    }

    /// <summary>
    /// Empty-state initializer; the allocator argument is unused.
    /// </summary>
    internal static unsafe std.NativeTraits06Vector* InitializeMec(std.NativeTraits06Vector* vector, std.NativeTraits06* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    [SpecialName]
    internal static unsafe std.NativeTraits06* AssignMeo(std.NativeTraits06* target, std.NativeTraits06* source)
    {
        return target;
    }

    /// <summary>
    /// Empty-state initializer, zeroing the three container words.
    /// </summary>
    internal static unsafe std.NativeTraits07Vector* InitializeMed(std.NativeTraits07Vector* vector, std.NativeTraits07* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    [SpecialName]
    internal static unsafe std.NativeTraits07* AssignMer(std.NativeTraits07* target, std.NativeTraits07* source)
    {
        return target;
    }

    /// <summary>
    /// Empty-state initializer, zeroing the three container words.
    /// </summary>
    internal static unsafe std.NativeTraits08Vector* InitializeMef(std.NativeTraits08Vector* vector, std.NativeTraits08* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    [SpecialName]
    internal static unsafe std.NativeTraits08* AssignMex(std.NativeTraits08* target, std.NativeTraits08* source)
    {
        return target;
    }

    /// <summary>
    /// Count of 132-byte records: a 264-byte span gives 2.
    /// </summary>
    internal static unsafe uint GetMdzCount(std.GoodsItemRecordVector* vector)
    {
        return (uint)((*(int*)((nint)vector + 4) - *(int*)(vector)) / 132);
    }

    /// <summary>
    /// 32537631 is 4294967295 divided by 132, rounded down, the largest count whose byte size still
    /// fits in 32 bits at the 132-byte stride of GetMdzCount.
    /// </summary>
    internal static unsafe uint GetMdzMaxCount(std.GoodsItemRecordVector* vector)
    {
        return 32537631;
    }

    /// <summary>
    /// Zeroes the three words of the record buffer; the allocator argument is unused.
    /// </summary>
    internal static unsafe std.GoodsItemRecordBuffer* InitializeMeg(std.GoodsItemRecordBuffer* vector, std.NativeTraits09* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    [SpecialName]
    internal static unsafe std.NativeTraits09* AssignMfa(std.NativeTraits09* target, std.NativeTraits09* source)
    {
        return target;
    }

    /// <summary>
    /// The allocator argument is not used; the count is passed on with a second argument of 0.
    /// </summary>
    internal static unsafe std.GoodsItemRecord* AllocateMez(std.NativeTraits09* allocator, uint _Count)
    {
        return AllocateGoodsItemRecords(_Count, 0);
    }

    /// <summary>
    /// Shifting right by 4 divides by 16, so a 64-byte span gives 4 entries.
    /// </summary>
    internal static unsafe uint GetGecCount(std.ItemList* list)
    {
        return (uint)((*(int*)((nint)list + 4) - *(int*)(list)) >> 4);
    }

    /// <summary>
    /// 268435455 is 4294967295 divided by 16, rounded down, matching the 16-byte stride of
    /// GetGecCount.
    /// </summary>
    internal static unsafe uint GetGecMaxCount(std.ItemList* list)
    {
        return 268435455;
    }

    /// <summary>
    /// Forwards the count to AllocateItemSlots with 0; the allocator argument is unused.
    /// </summary>
    internal static unsafe std.ItemSlot* AllocateGdz(std.NativeValue12* allocator, uint _Count)
    {
        return AllocateItemSlots(_Count, 0);
    }

    /// <summary>
    /// Count of 28-byte entries: 84 bytes gives 3.
    /// </summary>
    internal static unsafe uint GetGeoCount(std.SlotEntryVector* vector)
    {
        return (uint)((*(int*)((nint)vector + 4) - *(int*)(vector)) / 28);
    }

    /// <summary>
    /// 153391689 times 28 is 4294967292, the largest multiple of 28 that fits in 32 bits.
    /// </summary>
    internal static unsafe uint GetGeoMaxCount(std.SlotEntryVector* vector)
    {
        return 153391689;
    }

    internal static unsafe std.SlotEntry* AllocateGel(std.NativeValue13* allocator, uint _Count)
    {
        return AllocateSlotEntries(_Count, 0);
    }

    /// <summary>
    /// Shifting right by 8 divides by 256: a 512-byte span gives 2.
    /// </summary>
    internal static unsafe uint GetGfnCount(std.BasketVector* vector)
    {
        return (uint)((*(int*)((nint)vector + 4) - *(int*)(vector)) >> 8);
    }

    /// <summary>
    /// 16777215 is 4294967295 divided by 256, rounded down.
    /// </summary>
    internal static unsafe uint GetGfnMaxCount(std.BasketVector* vector)
    {
        return 16777215;
    }

    internal static unsafe std.ActivePaymentBase* AllocateGfk(std.NativeValue15* allocator, uint _Count)
    {
        return AllocateActivePayments(_Count, 0);
    }

    /// <summary>
    /// 11671106 is 4294967295 divided by 368, rounded down, matching GetGfsCount.
    /// </summary>
    internal static unsafe uint GetGfsMaxCount(std.PaymentVector* vector)
    {
        return 11671106;
    }

    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesWorkingPaymentDataStruct_SpecCopy* AllocateGfv(std.NativeValue16* allocator, uint _Count)
    {
        return AllocateWorkingPayments(_Count, 0);
    }

    /// <summary>
    /// Count of 384-byte cheque entries: 768 bytes gives 2.
    /// </summary>
    internal static unsafe uint GetGgsCount(std.EntryVector2* vector)
    {
        return (uint)((*(int*)((nint)vector + 4) - *(int*)(vector)) / 384);
    }

    /// <summary>
    /// 11184810 is 4294967295 divided by 384, rounded down.
    /// </summary>
    internal static unsafe uint GetGgsMaxCount(std.EntryVector2* vector)
    {
        return 11184810;
    }

    internal static unsafe std.SalesChequeEntry* AllocateGgp(std.NativeValue19* allocator, uint _Count)
    {
        return AllocateChequeEntries(_Count, 0);
    }

    /// <summary>
    /// 119304647 times 36 is 4294967292, the 32-bit limit at the 36-byte stride of GetGhjCount.
    /// </summary>
    internal static unsafe uint GetGhjMaxCount(std.NotificationsList* list)
    {
        return 119304647;
    }

    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsStruct* AllocateGhm(std.NativeValue21* allocator, uint _Count)
    {
        return AllocateNotifications(_Count, 0);
    }

    /// <summary>
    /// Has no body; the range's elements are left as they are.
    /// </summary>
    internal static unsafe void ClearNviRange(std.RawBufferNvi* buffer, Selsavio.GkTypes.CNumFuelTank* _First, Selsavio.GkTypes.CNumFuelTank* _Last)
    {
    }

    /// <summary>
    /// Frees the block with delete; the count argument is not used.
    /// </summary>
    internal static unsafe void DeallocateNvp(std.NativeTraits88* allocator, Selsavio.GkTypes.CNumFuelTank* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Has no body; nothing in the range is released.
    /// </summary>
    internal static unsafe void ReleaseAaeRange(std.ItemIterator* first, std.ItemIterator* last)
    {
    }

    internal static unsafe void ReleaseAatRange(std.ItemPositionIterator* first, std.ItemPositionIterator* last)
    {
    }

    /// <summary>
    /// Builds an iterator from a raw element address. The container pointer is not recorded, so the
    /// iterator holds only the address.
    /// </summary>
    internal static unsafe std.PaymentIterator* InitializeAazFromArg(std.PaymentIterator* iterator, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesWorkingPaymentDataStruct_SpecCopy* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)(iterator) = (int)_Parg;
        return iterator;
    }

    internal static unsafe void ReleaseAazRange(std.PaymentIterator* first, std.PaymentIterator* last)
    {
    }

    /// <summary>
    /// Stores the element address in the iterator; the container argument is ignored.
    /// </summary>
    internal static unsafe std.NotificationsIterator* InitializeAbaFromArg(std.NotificationsIterator* iterator, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsStruct* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)(iterator) = (int)_Parg;
        return iterator;
    }

    internal static unsafe void ReleaseAbaRange(std.NotificationsIterator* first, std.NotificationsIterator* last)
    {
    }

    /// <summary>
    /// Copies the double at offset 0 and the int at offset 8. Bytes of target after offset 12 are
    /// not written.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy* AssignFuelPriceDataSpec(Selsavio.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy* target, Selsavio.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy* source)
    {
        *(double*)(target) = *(double*)(source);
        var price = (Selsavio.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy*)((nint)source + 8);
        *(int*)((nint)target + 8) = *(int*)price;
        return target;
    }

    /// <summary>
    /// Same two-field copy as AssignFuelPriceDataSpec: the double at 0, then the int at 8.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData* AssignFuelPriceData(Selsavio.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData* target, Selsavio.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData* source)
    {
        *(double*)(target) = *(double*)(source);
        var price = (Selsavio.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData*)((nint)source + 8);
        *(int*)((nint)target + 8) = *(int*)price;
        return target;
    }

    [SpecialName]
    internal static unsafe std.NativeRecord16* AssignHwa(std.NativeRecord16* target, std.NativeRecord16* source)
    {
        return target;
    }

    [SpecialName]
    internal static unsafe std.NativeTraits10* AssignMfg(std.NativeTraits10* target, std.NativeTraits10* source)
    {
        return target;
    }

    /// <summary>
    /// Equals GetMdzMaxCount, so allocator-side and vector-side limits agree for 132-byte records.
    /// </summary>
    internal static unsafe uint GetMfaMaxCount(std.NativeTraits09* allocator)
    {
        return 32537631;
    }

    /// <summary>
    /// Equals GetGecMaxCount, the 16-byte stride limit.
    /// </summary>
    internal static unsafe uint GetGeaMaxCount(std.NativeValue12* allocator)
    {
        return 268435455;
    }

    /// <summary>
    /// Equals GetGeoMaxCount, the 28-byte stride limit.
    /// </summary>
    internal static unsafe uint GetGemMaxCount(std.NativeValue13* allocator)
    {
        return 153391689;
    }

    /// <summary>
    /// Equals GetGfnMaxCount, the 256-byte stride limit.
    /// </summary>
    internal static unsafe uint GetGflMaxCount(std.NativeValue15* allocator)
    {
        return 16777215;
    }

    /// <summary>
    /// Equals GetGfsMaxCount, the 368-byte stride limit.
    /// </summary>
    internal static unsafe uint GetGfvMaxCount(std.NativeValue16* allocator)
    {
        return 11671106;
    }

    /// <summary>
    /// Equals GetGgsMaxCount, the 384-byte stride limit.
    /// </summary>
    internal static unsafe uint GetGgqMaxCount(std.NativeValue19* allocator)
    {
        return 11184810;
    }

    /// <summary>
    /// Equals GetGhjMaxCount, the 36-byte stride limit.
    /// </summary>
    internal static unsafe uint GetGhmMaxCount(std.NativeValue21* allocator)
    {
        return 119304647;
    }

    /// <summary>
    /// Reads the handle's first word as the address of the container it refers to.
    /// </summary>
    internal static unsafe std.ContainerHandle* GetRyBuffer(std.BufferHandle2* handle)
    {
        return *(std.ContainerHandle**)(handle);
    }

    /// <summary>
    /// True when the two handles refer to different containers, comparing their first words.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RyIsNotEqual(std.BufferHandle2* handle, std.BufferHandle2* _Right)
    {
        return (byte)((byte)(*(int*)(handle) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns the element address held by the iterator.
    /// </summary>
    internal static unsafe std.ElemNtt* GetAasPosition(std.IterAas* iterator)
    {
        return *(std.ElemNtt**)(iterator);
    }

    /// <summary>
    /// The IsNotEqual helpers from here down each compare only the single address word of two
    /// iterators and return true when the addresses differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AasIsNotEqual(std.IterAas* iterator, std.IterAas* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AawIsNotEqual(std.IterAaw* iterator, std.IterAaw* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AayIsNotEqual(std.IterAay* iterator, std.IterAay* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AbeIsNotEqual(std.IterAbe* iterator, std.IterAbe* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AbfIsNotEqual(std.IterAbf* iterator, std.IterAbf* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AbgIsNotEqual(std.IterAbg* iterator, std.IterAbg* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AbhIsNotEqual(std.IterAbh* iterator, std.IterAbh* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AbiIsNotEqual(std.IterAbi* iterator, std.IterAbi* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Reinterprets both copies as the base item record and copies through AssignItemData, so the
    /// copy's leading bytes must share the base record's layout.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData_SpecCopy* AssignItemDataSpec(Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData_SpecCopy* target, Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData_SpecCopy* source)
    {
        AssignItemData((Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData*)target, (Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData*)source);
        return target;
    }

    /// <summary>
    /// Copies through AssignGoodsItem by treating both pointers as the base goods item record.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem_SpecCopy* AssignGoodsItemSpec(Selsavio.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem_SpecCopy* target, Selsavio.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem_SpecCopy* source)
    {
        AssignGoodsItem((Selsavio.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem*)target, (Selsavio.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem*)source);
        return target;
    }

    /// <summary>
    /// Copies the ints at offsets 0, 4 and 12. Bytes 8 to 11 of target are not written and keep
    /// their previous value.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketPaymentSourceStruct* AssignPaymentSourceSpec(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketPaymentSourceStruct* target, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketPaymentSourceStruct* source)
    {
        *(int*)(target) = *(int*)(source);
        var flags = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketPaymentSourceStruct*)((nint)source + 4);
        *(int*)((nint)target + 4) = *(int*)flags;
        *(int*)((nint)target + 12) = *(int*)((nint)source + 12);
        return target;
    }

    /// <summary>
    /// Delegates to AssignActivePayment, reading both copies as the base active payment record.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesBasketActivePaymentStruct_SpecCopy* AssignActivePaymentSpec(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesBasketActivePaymentStruct_SpecCopy* target, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesBasketActivePaymentStruct_SpecCopy* source)
    {
        AssignActivePayment((Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketActivePaymentStruct*)target, (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketActivePaymentStruct*)source);
        return target;
    }

    /// <summary>
    /// Delegates to AssignChequeData, reading both copies as the base cheque record.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesChequeDataStruct_SpecCopy* AssignChequeDataSpec(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesChequeDataStruct_SpecCopy* target, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesChequeDataStruct_SpecCopy* source)
    {
        AssignChequeData((Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct*)target, (Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct*)source);
        return target;
    }

    /// <summary>
    /// Counter data is copied as a CounterRecord through AssignCounterRecord.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SalesManagerAgent.CFuelCounterDef.CSalesFuelCounterDocumentStruct.CCounterData* AssignCounterDataSpec(Selsavio.SalesManagerAgent.CFuelCounterDef.CSalesFuelCounterDocumentStruct.CCounterData* target, Selsavio.SalesManagerAgent.CFuelCounterDef.CSalesFuelCounterDocumentStruct.CCounterData* source)
    {
        AssignCounterRecord((Selsavio.SalesManagerAgent.CTypesDef.CounterRecord*)target, (Selsavio.SalesManagerAgent.CTypesDef.CounterRecord*)source);
        return target;
    }

    /// <summary>
    /// The flags occupy one 4-byte word, copied as a single int.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketPaymentSourceStruct.CFlags* AssignFlagsSpec(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketPaymentSourceStruct.CFlags* target, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketPaymentSourceStruct.CFlags* source)
    {
        *(int*)(target) = *(int*)(source);
        return target;
    }

    [SpecialName]
    internal static unsafe Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData.CProperties* AssignPropertiesSpec(Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData.CProperties* target, Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData.CProperties* source)
    {
        *(int*)(target) = *(int*)(source);
        return target;
    }

    [SpecialName]
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem.CAttritutes* AssignAttributesSpec(Selsavio.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem.CAttritutes* target, Selsavio.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem.CAttritutes* source)
    {
        *(int*)(target) = *(int*)(source);
        return target;
    }

    [SpecialName]
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketActivePaymentStruct.CFlags* AssignActivePaymentFlagsSpec(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketActivePaymentStruct.CFlags* target, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketActivePaymentStruct.CFlags* source)
    {
        *(int*)(target) = *(int*)(source);
        return target;
    }

    [SpecialName]
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CParams* AssignParamsSpec(Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CParams* target, Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CParams* source)
    {
        *(int*)(target) = *(int*)(source);
        return target;
    }

    /// <summary>
    /// Copies the int at offset 0, then has InitBjzVector fill the buffer at offset 4 of target
    /// from the one at offset 4 of source.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeAttributes* AssignFiscalAttributesSpec(Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeAttributes* target, Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeAttributes* source)
    {
        *(int*)(target) = *(int*)(source);
        InitBjzVector((std.RawBuffer*)((nint)target + 4), (std.RawBuffer*)((nint)source + 4));
        return target;
    }

    /// <summary>
    /// Same layout as the fiscal attributes: an int at 0 and a buffer at 4 copied by InitBjzVector.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequeMiscData* AssignChequeMiscSpec(Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequeMiscData* target, Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequeMiscData* source)
    {
        *(int*)(target) = *(int*)(source);
        InitBjzVector((std.RawBuffer*)((nint)target + 4), (std.RawBuffer*)((nint)source + 4));
        return target;
    }

    /// <summary>
    /// Copies the double at 0 and the ints at 8 and 24, then the byte buffer at 28 through
    /// InitVector. Bytes 12 to 23 of target are not written.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.AgentCommon.CommonRecord* AssignFnlSpec(Selsavio.AgentCommon.CommonRecord* target, Selsavio.AgentCommon.CommonRecord* source)
    {
        *(double*)(target) = *(double*)(source);
        var field = (Selsavio.AgentCommon.CommonRecord*)((nint)source + 8);
        *(int*)((nint)target + 8) = *(int*)field;
        *(int*)((nint)target + 24) = *(int*)((nint)source + 24);
        InitVector((std.ByteBufferKv*)((nint)target + 28), (std.ByteBufferKv*)((nint)source + 28));
        return target;
    }

    /// <summary>
    /// Params is one 4-byte word, copied as an int.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeAttributes.CParams* AssignFiscalParamsSpec(Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeAttributes.CParams* target, Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeAttributes.CParams* source)
    {
        *(int*)(target) = *(int*)(source);
        return target;
    }
}
