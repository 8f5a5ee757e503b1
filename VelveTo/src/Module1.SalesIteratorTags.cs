/*
 * Provides the low-level helpers for a set of native containers and reference-counted holders,
 * working on raw memory as 32-bit words at fixed byte offsets. A holder slot's first word is the
 * address of a control block, and that block's first word is a count changed only through
 * InterlockedIncrementNative and InterlockedDecrementNative. The Assign* methods copy one slot
 * into another by taking a count on the new block before dropping the old one. The Release* paths
 * destroy the payload 8 bytes into the block and free it with a fixed size once the count reaches
 * zero. The remaining helpers free vector buffers, forward element destruction to per-type
 * routines, copy small records word by word, and supply empty _Nonscalar_ptr_iterator_tag values
 * that range-copy calls pass on to their overloads.
 */
using System.Runtime.InteropServices;
using std;
using Selsavio.GkTypes;
using static Selsavio.SharedPtr._SharedPtr_Impl;

internal partial class Module1
{
    /// <summary>
    /// Compares only the first 32-bit word of each slot, so two slots differ exactly when their
    /// stored addresses differ, whatever else follows them in memory.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerValuesDiffer(RawWordSlot* left, RawWordSlot* _Right)
    {
        return *(int*)left != *(int*)_Right;
    }

    /// <summary>
    /// Writes the address in _Parg into the slot's first word, truncated to 32 bits by the int
    /// cast, and returns the same slot so the caller can chain on it; _Pvector is not read.
    /// </summary>
    internal unsafe static RawWordSlot* StoreAddress(RawWordSlot* slot, Selsavio.Cfg.SelectorStuff.CSelectorCondition* _Parg, _Container_base0* _Pvector)
    {
        *(int*)slot = (int)_Parg;
        return slot;
    }

    /// <summary>
    /// Same single-word comparison as PointerValuesDiffer with the result inverted, so for any pair
    /// of slots exactly one of the two returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointerValuesEqual(RawWordSlot* left, RawWordSlot* _Right)
    {
        return *(int*)left == *(int*)_Right;
    }

    /// <summary>
    /// The body is empty, so calling this leaves both slots exactly as they were.
    /// </summary>
    internal unsafe static void AssignNoOp(RawWordSlot* left, RawWordSlot* right)
    {
    }

    /// <summary>
    /// Makes target share source's SharedBlockNyy block. Example: target holds block A with count 1
    /// and source holds block B with count 2. Afterwards B's count is 3 and target holds B, while A
    /// drops to 0 and is destroyed and freed by ReleaseSharedBlockNyy.
    /// </summary>
    internal unsafe static void AssignSharedHolderNyg(SharedHolderNyg* target, SharedHolderNyg* source)
    {
        // Both slots are read before anything is written, so the old block address in ptr survives
        // the overwrite of target's word below.
        SharedBlockNyy* pHolder = (SharedBlockNyy*)(*(int*)source);
        SharedBlockNyy* ptr = (SharedBlockNyy*)(*(int*)target);
        // When both slots already name the same block, or both are null, nothing changes; skipping
        // this case keeps a release from running on a block that target still holds.
        if (pHolder != ptr)
        {
            if (pHolder == null)
            {
                *(int*)target = 0;
            }
            else
            {
                // The count on the incoming block is raised before the outgoing one is released,
                // so the new block is already held by target before any teardown can run.
                InterlockedIncrementNative((int*)pHolder);
                *(int*)target = (int)pHolder;
            }
            // Drops target's former reference last; a null ptr is accepted there and returns
            // without effect.
            ReleaseSharedBlockNyy(ptr);
        }
    }

    /// <summary>
    /// Returns true only when this call dropped the count to zero and freed the block. A null
    /// pointer, or a count still above zero after the decrement, both return false and free
    /// nothing.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReleaseSharedBlockNyy(SharedBlockNyy* pHolder)
    {
        if (pHolder == null)
        {
            return false;
        }
        // The interlocked decrement returns the new count, so only the caller that takes it from 1
        // to 0 goes on to tear the block down, even when several threads release at once.
        if (InterlockedDecrementNative((int*)pHolder) != 0)
        {
            return false;
        }
        // The payload begins 8 bytes past the block start, after the count word and the word that
        // follows it; that address is what alkf receives.
        SharedBlockNyy* pHolder2 = (SharedBlockNyy*)((byte*)pHolder + 8);
        if (pHolder2 == null)
        {
            return false;
        }
        // Payload teardown runs before the memory is returned, because the payload lives inside
        // the same allocation.
        alkf((Selsavio.SalesManagerAgent.CCommonDef.CSalesProblemsStruct.CProblem*)pHolder2);
        // The size passed to DeallocateSized, 48 bytes, must match the size the block was
        // allocated with.
        DeallocateSized(pHolder, 48u);
        return true;
    }

    /// <summary>
    /// Follows the same count-then-teardown pattern as ReleaseSharedBlockNyy, but for a
    /// ControlBlockOne whose payload is read as a CFTankDataStruct.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReleaseSharedBlockMcv(ControlBlockOne* pHolder)
    {
        if (pHolder == null)
        {
            return false;
        }
        if (InterlockedDecrementNative((int*)pHolder) != 0)
        {
            return false;
        }
        ControlBlockOne* pHolder2 = (ControlBlockOne*)((byte*)pHolder + 8);
        if (pHolder2 == null)
        {
            return false;
        }
        // The payload sits at block + 8, and the TankFuelHolder inside it sits at payload + 144,
        // which is block + 152. Only that holder is released before the 352-byte block is freed.
        Selsavio.FTankAgent.CFTankStateDef.CFTankDataStruct* pData = (Selsavio.FTankAgent.CFTankStateDef.CFTankDataStruct*)pHolder2;
        ReleaseTankFuelHolder((Selsavio.GkMisc.TankFuelHolder*)((byte*)pData + 144));
        DeallocateSized(pHolder, 352u);
        return true;
    }

    /// <summary>
    /// Same pattern again: when the count reaches zero, akty receives the payload at block + 8 and
    /// the block is then freed with 608 bytes. A null block or a remaining count returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReleaseSharedBlockMcw(ControlBlockTwo* pHolder)
    {
        if (pHolder == null)
        {
            return false;
        }
        if (InterlockedDecrementNative((int*)pHolder) != 0)
        {
            return false;
        }
        ControlBlockTwo* pHolder2 = (ControlBlockTwo*)((byte*)pHolder + 8);
        if (pHolder2 == null)
        {
            return false;
        }
        akty((Selsavio.FPumpAgent.CFPumpStateDef.CFPumpDataStruct*)pHolder2);
        DeallocateSized(pHolder, 608u);
        return true;
    }

    /// <summary>
    /// Same assignment pattern as AssignSharedHolderNyg, applied to SharedBlockGaa. The block
    /// target held before is passed to TryReleaseFuelKindParams once the new reference is in place.
    /// </summary>
    internal unsafe static void AssignSharedHolderGac(SharedHolderGac* target, SharedHolderGac* source)
    {
        SharedBlockGaa* pHolder = (SharedBlockGaa*)(*(int*)source);
        SharedBlockGaa* ptr = (SharedBlockGaa*)(*(int*)target);
        if (pHolder != ptr)
        {
            if (pHolder == null)
            {
                *(int*)target = 0;
            }
            else
            {
                InterlockedIncrementNative((int*)pHolder);
                *(int*)target = (int)pHolder;
            }
            // The release call receives the old block even when it is null, so it must accept
            // null.
            TryReleaseFuelKindParams(ptr);
        }
    }

    /// <summary>
    /// Same assignment pattern, except that the release of the old SharedBlockFyy is written inline
    /// rather than through a helper.
    /// </summary>
    internal unsafe static void AssignSharedHolderFzl(SharedHolderFzl* target, SharedHolderFzl* source)
    {
        SharedBlockFyy* pHolder = (SharedBlockFyy*)(*(int*)source);
        SharedBlockFyy* ptr = (SharedBlockFyy*)(*(int*)target);
        if (pHolder != ptr)
        {
            if (pHolder == null)
            {
                *(int*)target = 0;
            }
            else
            {
                InterlockedIncrementNative((int*)pHolder);
                *(int*)target = (int)pHolder;
            }
            // The && chain decrements only a non-null old block, and calls xtb only when that
            // decrement reached zero. Note that xtb receives the block start itself, not the
            // payload at + 8.
            if (ptr != null && InterlockedDecrementNative((int*)ptr) == 0 && (byte*)ptr + 8 != null)
            {
                xtb(ptr);
            }
        }
    }

    /// <summary>
    /// Same assignment pattern for SharedBlockFxs. The previous block is handed to
    /// TryReleaseSalesFuelPumpState after target already points at the new one.
    /// </summary>
    internal unsafe static void AssignSharedHolderFyq(SharedHolderFyq* target, SharedHolderFyq* source)
    {
        SharedBlockFxs* pHolder = (SharedBlockFxs*)(*(int*)source);
        SharedBlockFxs* ptr = (SharedBlockFxs*)(*(int*)target);
        if (pHolder != ptr)
        {
            if (pHolder == null)
            {
                *(int*)target = 0;
            }
            else
            {
                InterlockedIncrementNative((int*)pHolder);
                *(int*)target = (int)pHolder;
            }
            // Runs last for the same reason as in AssignSharedHolderNyg: the incoming block is
            // counted before the outgoing one can be destroyed.
            TryReleaseSalesFuelPumpState(ptr);
        }
    }

    /// <summary>
    /// Same assignment pattern for SharedBlockGaj. The release is inline and, when the count
    /// reaches zero, it only frees memory, with no payload teardown call first.
    /// </summary>
    internal unsafe static void AssignSharedHolderGal(SharedHolderGal* target, SharedHolderGal* source)
    {
        SharedBlockGaj* pHolder = (SharedBlockGaj*)(*(int*)source);
        SharedBlockGaj* ptr = (SharedBlockGaj*)(*(int*)target);
        if (pHolder != ptr)
        {
            if (pHolder == null)
            {
                *(int*)target = 0;
            }
            else
            {
                InterlockedIncrementNative((int*)pHolder);
                *(int*)target = (int)pHolder;
            }
            // When the old block's count drops to zero, its 120 bytes are returned directly
            // through DeallocateSized.
            if (ptr != null && InterlockedDecrementNative((int*)ptr) == 0 && (byte*)ptr + 8 != null)
            {
                DeallocateSized(ptr, 120u);
            }
        }
    }

    /// <summary>
    /// Same assignment pattern for SharedBlockFxi, again with an inline release that frees memory
    /// and runs no teardown routine.
    /// </summary>
    internal unsafe static void AssignSharedHolderFxk(SharedHolderFxk* target, SharedHolderFxk* source)
    {
        SharedBlockFxi* pHolder = (SharedBlockFxi*)(*(int*)source);
        SharedBlockFxi* ptr = (SharedBlockFxi*)(*(int*)target);
        if (pHolder != ptr)
        {
            if (pHolder == null)
            {
                *(int*)target = 0;
            }
            else
            {
                InterlockedIncrementNative((int*)pHolder);
                *(int*)target = (int)pHolder;
            }
            // The old block is freed with 64 bytes only when it is non-null and this decrement
            // brought its count to zero.
            if (ptr != null && InterlockedDecrementNative((int*)ptr) == 0 && (byte*)ptr + 8 != null)
            {
                DeallocateSized(ptr, 64u);
            }
        }
    }

    /// <summary>
    /// Same assignment pattern for SharedBlockMox. The inline release hands the whole old block to
    /// aknr when the count reaches zero.
    /// </summary>
    internal unsafe static void AssignSharedHolderMkt(SharedHolderMkt* target, SharedHolderMkt* source)
    {
        SharedBlockMox* pHolder = (SharedBlockMox*)(*(int*)source);
        SharedBlockMox* ptr = (SharedBlockMox*)(*(int*)target);
        if (pHolder != ptr)
        {
            if (pHolder == null)
            {
                *(int*)target = 0;
            }
            else
            {
                InterlockedIncrementNative((int*)pHolder);
                *(int*)target = (int)pHolder;
            }
            // Unlike the sized frees above, no size is given here; the block start is passed to
            // aknr, which takes over its disposal.
            if (ptr != null && InterlockedDecrementNative((int*)ptr) == 0 && (byte*)ptr + 8 != null)
            {
                aknr(ptr);
            }
        }
    }

    /// <summary>
    /// Same assignment pattern for SharedBlockNyz. The old block is released through
    /// ReleaseSharedBlockNyz, whose boolean result is ignored.
    /// </summary>
    internal unsafe static void AssignSharedHolderNyh(SharedHolderNyh* target, SharedHolderNyh* source)
    {
        SharedBlockNyz* pHolder = (SharedBlockNyz*)(*(int*)source);
        SharedBlockNyz* ptr = (SharedBlockNyz*)(*(int*)target);
        if (pHolder != ptr)
        {
            if (pHolder == null)
            {
                *(int*)target = 0;
            }
            else
            {
                InterlockedIncrementNative((int*)pHolder);
                *(int*)target = (int)pHolder;
            }
            ReleaseSharedBlockNyz(ptr);
        }
    }

    /// <summary>
    /// Releases one reference to a SharedBlockNyz. On the last reference it disposes the payload at
    /// block + 8 as a CDbEventData, frees the 1368-byte block and returns true; in every other case
    /// it returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReleaseSharedBlockNyz(SharedBlockNyz* pHolder)
    {
        if (pHolder == null)
        {
            return false;
        }
        if (InterlockedDecrementNative((int*)pHolder) != 0)
        {
            return false;
        }
        SharedBlockNyz* pHolder2 = (SharedBlockNyz*)((byte*)pHolder + 8);
        if (pHolder2 == null)
        {
            return false;
        }
        // Disposal runs before DeallocateSized because the event data is stored inside the block
        // being freed.
        DisposeDbEventData((Selsavio.DBaseAgent.CReportsDef.CDbEventData*)pHolder2);
        DeallocateSized(pHolder, 1368u);
        return true;
    }

    /// <summary>
    /// Same assignment pattern, but the slots are typed OwnedRef and read as SharedBlockAqc
    /// addresses; the old block goes to TryReleaseHolder.
    /// </summary>
    internal unsafe static void AssignSharedHolderAqw(OwnedRef* target, OwnedRef* source)
    {
        SharedBlockAqc* pHolder = (SharedBlockAqc*)(*(int*)source);
        SharedBlockAqc* ptr = (SharedBlockAqc*)(*(int*)target);
        if (pHolder != ptr)
        {
            if (pHolder == null)
            {
                *(int*)target = 0;
            }
            else
            {
                InterlockedIncrementNative((int*)pHolder);
                *(int*)target = (int)pHolder;
            }
            TryReleaseHolder(ptr);
        }
    }

    /// <summary>
    /// Same assignment pattern for GoodsListHolder blocks held in GoodsListSlot slots; the previous
    /// holder is passed to ReleaseGoodsListHolder.
    /// </summary>
    internal unsafe static void AssignSharedHolderBol(GoodsListSlot* target, GoodsListSlot* source)
    {
        GoodsListHolder* pHolder = (GoodsListHolder*)(*(int*)source);
        GoodsListHolder* ptr = (GoodsListHolder*)(*(int*)target);
        if (pHolder != ptr)
        {
            if (pHolder == null)
            {
                *(int*)target = 0;
            }
            else
            {
                InterlockedIncrementNative((int*)pHolder);
                *(int*)target = (int)pHolder;
            }
            ReleaseGoodsListHolder(ptr);
        }
    }

    /// <summary>
    /// Copies the words at offsets 0, 4 and 12 from _Right into dest and leaves dest + 8 untouched.
    /// It returns dest so the call can be chained.
    /// </summary>
    internal unsafe static RawPairGcu* CopyPairBlock(RawPairGcu* dest, RawPairGcu* _Right)
    {
        *(int*)dest = *(int*)_Right;
        // ptr is _Right + 4, so this line copies the second word.
        RawPairGcu* ptr = (RawPairGcu*)((byte*)_Right + 4);
        *(int*)((byte*)dest + 4) = *(int*)ptr;
        *(int*)((byte*)dest + 12) = *(int*)((byte*)_Right + 12);
        return dest;
    }

    /// <summary>
    /// An empty construct hook: nothing is written to _Pdest, so the destination keeps whatever
    /// bytes it already had.
    /// </summary>
    internal unsafe static void ConstructNoOpGradEntry(NativeTraits18* _Alval, Selsavio.Cfg.CConfigGradTable.CGradTableEntry* _Pdest)
    {
    }

    internal unsafe static void ConstructNoOpSensor(NativeTraits19* _Alval, CNumFuelLmSensor* _Pdest)
    {
    }

    /// <summary>
    /// Releases a vector-like buffer whose three words at offsets 0, 4 and 8 hold the buffer
    /// address and two further pointers. All three are zeroed afterwards, so the container reads as
    /// empty and a second call finds 0 and frees nothing.
    /// </summary>
    internal unsafe static void FreeVectorBuffer(NativeTraits20* _Alval, DiscountVector2* _Pdest)
    {
        // A zero first word means no buffer is held; only the zeroing below runs then.
        if (*(int*)_Pdest != 0)
        {
            // Iterators tied to the container are orphaned before the storage they point into is
            // deleted.
            OrphanAllIterators((_Container_base0*)_Pdest);
            delete((void*)(*(int*)_Pdest));
        }
        *(int*)_Pdest = 0;
        *(int*)((byte*)_Pdest + 4) = 0;
        *(int*)((byte*)_Pdest + 8) = 0;
    }

    internal unsafe static void ConstructNoOpPurchase(NativeTraits86* _Alval, Selsavio.DBaseAgent.CRegisterDef.CDbRegCancelSalesData.CGoodsItemData.CPurch* _Pdest)
    {
    }

    /// <summary>
    /// Passes the same address, reinterpreted as RawNzg, to amol; the element's teardown is done
    /// there. The DestroyNzh, Nzi, Nzj, Nzk, Nzl, Nzm and Nzn helpers below follow the same
    /// one-call shape.
    /// </summary>
    internal unsafe static void DestroyNzgRange(NativeTraits37* _Alval, PointerBuffer* _Pdest)
    {
        amol((RawNzg*)_Pdest);
    }

    internal unsafe static void DestroyNzhRange(NativeTraits38* _Alval, ArrayBuffer* _Pdest)
    {
        amom((RawNzh*)_Pdest);
    }

    /// <summary>
    /// Only the CConfigLevelMeterDrvParams member at offset 12 of the element is passed to aiey;
    /// the element's first 12 bytes are not touched.
    /// </summary>
    internal unsafe static void DestroyLevelMeterParams(NativeTraits41* _Alval, ElemLym* _Pdest)
    {
        aiey((Selsavio.Cfg.CConfigLevelMeterDrvParams*)((byte*)_Pdest + 12));
    }

    /// <summary>
    /// Passes the MiscBlock member at offset 8 of the element to aijg; nothing else in the element
    /// is changed.
    /// </summary>
    internal unsafe static void DestroyMdoRange(NativeTraits42* _Alval, ElemLyn* _Pdest)
    {
        aijg((Selsavio.GkMisc.MiscBlock*)((byte*)_Pdest + 8));
    }

    internal unsafe static void ConstructNoOpMsj(NativeTraits43* _Alval, ElemMsj* _Pdest)
    {
    }

    internal unsafe static void DestroyNziRange(NativeTraits48* _Alval, ListBuffer* _Pdest)
    {
        amon((RawNzi*)_Pdest);
    }

    internal unsafe static void DestroyNzjRange(NativeTraits51* _Alval, MapBuffer* _Pdest)
    {
        amoo((RawNzj*)_Pdest);
    }

    internal unsafe static void DestroyNzkRange(NativeTraits52* _Alval, RawBufferNje* _Pdest)
    {
        amop((RawNzk*)_Pdest);
    }

    internal unsafe static void DestroyNzlRange(NativeTraits53* _Alval, RawBufferNjh* _Pdest)
    {
        amoq((RawNzl*)_Pdest);
    }

    /// <summary>
    /// Frees the nozzle vector stored at offset 8 of the element, using the same steps as
    /// FreeVectorBuffer: orphan iterators and delete only when a buffer is present, then zero its
    /// three words.
    /// </summary>
    internal unsafe static void FreeNozzleBuffer(NativeTraits54* _Alval, ElemMst* _Pdest)
    {
        // All reads and writes below are relative to element + 8, so the element's first 8 bytes
        // stay as they were.
        Selsavio.Cfg.CConfigSalesFuelPump.CNozzleData* ptr = (Selsavio.Cfg.CConfigSalesFuelPump.CNozzleData*)((byte*)_Pdest + 8);
        if (*(int*)ptr != 0)
        {
            OrphanAllIterators((_Container_base0*)ptr);
            delete((void*)(*(int*)ptr));
        }
        *(int*)ptr = 0;
        *(int*)((byte*)ptr + 4) = 0;
        *(int*)((byte*)ptr + 8) = 0;
    }

    internal unsafe static void ConstructNoOpMsu(NativeTraits55* _Alval, ElemMsu* _Pdest)
    {
    }

    internal unsafe static void ConstructNoOpMtr(NativeTraits56* _Alval, ElemMtr* _Pdest)
    {
    }

    /// <summary>
    /// Passes the CUser member at offset 12 of the element to aift; the element's first 12 bytes
    /// are left alone.
    /// </summary>
    internal unsafe static void DestroyUserEntry(NativeTraits59* _Alval, ElemMtu* _Pdest)
    {
        aift((Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDicts.CUser*)((byte*)_Pdest + 12));
    }

    /// <summary>
    /// The SpecCopy member at offset 16 of the element is passed to accf, read as the full
    /// CEditGoodsData type.
    /// </summary>
    internal unsafe static void DestroySpecCopy(NativeTraits66* _Alval, ElemNdz* _Pdest)
    {
        Selsavio.DBaseAgentGoods.CDocEditGoodsDef.CEditGoodsDocumentStruct.CEditGoodsData_SpecCopy* ptr = (Selsavio.DBaseAgentGoods.CDocEditGoodsDef.CEditGoodsDocumentStruct.CEditGoodsData_SpecCopy*)((byte*)_Pdest + 16);
        accf((Selsavio.DBaseAgentGoods.CDocEditGoodsDef.CEditGoodsDocumentStruct.CEditGoodsData*)ptr);
    }

    internal unsafe static void ConstructNoOpVolume(NativeTraits80* _Alval, CVolumeLitre* _Pdest)
    {
    }

    internal unsafe static void ConstructNoOpMoney(NativeTraits81* _Alval, CMoneyUnit* _Pdest)
    {
    }

    /// <summary>
    /// Ignores both arguments and returns a default tag. Tag functions like this one let callers
    /// pick the tag-taking overloads for range operations, and every IteratorTag method below is
    /// built the same way.
    /// </summary>
    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagGradEntry(GradTableEntryRef* iterator, Selsavio.Cfg.CConfigGradTable.CGradTableEntry** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagSensor(FuelLmSensorRef* iterator, CNumFuelLmSensor** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagFuelMeter(FuelLevelMeterCursor* iterator, CIdFuelLevelMeter** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagFuelTank(FuelTankCursor* iterator, CIdFuelTank** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagVectorBuffer(IterSw* iterator, DiscountVector2** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static void ConstructNoOpUserSales(NativeTraits82* _Alval, Selsavio.Cfg.CSelectorUserSalesParamsStruct.CUserSalesParams* _Pdest)
    {
    }

    /// <summary>
    /// Same buffer release as FreeVectorBuffer, applied to the RawBufferNvi at offset 12 of the
    /// handle: delete only when a buffer is present, then zero its three words.
    /// </summary>
    internal unsafe static void FreeNviBuffer(NativeTraits67* _Alval, ContainerHandle* _Pdest)
    {
        RawBufferNvi* ptr = (RawBufferNvi*)((byte*)_Pdest + 12);
        if (*(int*)ptr != 0)
        {
            OrphanAllIterators((_Container_base0*)ptr);
            delete((void*)(*(int*)ptr));
        }
        *(int*)ptr = 0;
        *(int*)((byte*)ptr + 4) = 0;
        *(int*)((byte*)ptr + 8) = 0;
    }

    internal unsafe static void DestroyNzmRange(NativeTraits70* _Alval, ElemNtp* _Pdest)
    {
        amor((RawNzm*)_Pdest);
    }

    internal unsafe static void DestroyNznRange(NativeTraits71* _Alval, ElemNtr* _Pdest)
    {
        amos((RawNzn*)_Pdest);
    }

    internal unsafe static void ConstructNoOpNtt(NativeTraits73* _Alval, ElemNtt* _Pdest)
    {
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagNozzleInfo(ItemIterator* iterator, Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelPumpStateStruct.CNozzleDataInfo_SpecCopy** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static void ConstructNoOpSaleItem(NativeTraits74* _Alval, Selsavio.DBaseAgent.CGoodsManagerDef.CDBaseGoodsSaleReserveInfo.CItem_SpecCopy* _Pdest)
    {
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagGbr(IterVg* iterator, ElemGbr** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagPriceUnit(IterOa* iterator, CPriceUnit** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagLevelMeter(IterRs* iterator, ElemLym** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagMdo(IterRt* iterator, ElemLyn** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagHkg(IterPk* iterator, ElemHkg** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagMeh(IterWb* iterator, ElemMeh** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagMek(IterWc* iterator, ElemMek** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagJty(IterWd* iterator, ElemJty** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagMsj(IterWg* iterator, ElemMsj** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagMst(IterWp* iterator, ElemMst** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagMsu(IterWq* iterator, ElemMsu** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagJrs(IterPm* iterator, ElemJrs** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagJru(IterPn* iterator, ElemJru** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Copy-constructs the element at _Ptr from _Val using the words at offsets 0, 4 and 12; the
    /// word at offset 8 is not written. A null _Ptr skips the copy.
    /// </summary>
    internal unsafe static void CopyConstructGke(NativeValue25* allocator, ElemGke* _Ptr, ElemGke* _Val)
    {
        ElemGke* ptr2 = _Ptr;
        bool flag = false;
        try
        {
            // The null check lets a caller pass a failed or empty destination without a fault;
            // flag still becomes true in that case, so the finally block does nothing.
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                ElemGke* ptr = (ElemGke*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)ptr;
                *(int*)((byte*)_Ptr + 12) = *(int*)((byte*)_Val + 12);
            }
            // flag stays false only if the copy above throws. In that case the finally block calls
            // delete on the destination, and on the normal path nothing is freed.
            flag = true;
        }
        finally
        {
            // Same offsets and the same cleanup-on-exception rule apply to the Hli, Foo, Gro, Hvz,
            // Eth and Gev copy helpers that follow.
            if (!flag)
            {
                delete(ptr2, _Ptr);
            }
        }
    }

    internal unsafe static void CopyConstructHli(NativeRecord02* allocator, ElemHli* _Ptr, ElemHli* _Val)
    {
        ElemHli* ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                ElemHli* ptr = (ElemHli*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)ptr;
                *(int*)((byte*)_Ptr + 12) = *(int*)((byte*)_Val + 12);
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr2, _Ptr);
            }
        }
    }

    internal unsafe static void CopyConstructFoo(NativeSwapHelperSigma* allocator, ElemFoo* _Ptr, ElemFoo* _Val)
    {
        ElemFoo* ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                ElemFoo* ptr = (ElemFoo*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)ptr;
                *(int*)((byte*)_Ptr + 12) = *(int*)((byte*)_Val + 12);
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr2, _Ptr);
            }
        }
    }

    internal unsafe static void CopyConstructGro(PointerSwapper* allocator, ElemGro* _Ptr, ElemGro* _Val)
    {
        ElemGro* ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                ElemGro* ptr = (ElemGro*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)ptr;
                *(int*)((byte*)_Ptr + 12) = *(int*)((byte*)_Val + 12);
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr2, _Ptr);
            }
        }
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagAqr(ClusterKeyC* iterator, ElemAqr** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagAsw(IterRp* iterator, Selsavio.DBaseAgent.CTypesDef.ElemAsw** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagMfl(BufferHandle2* iterator, ContainerHandle** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static void ConstructNoOpPayType(NativeTraits84* _Alval, CNumFiscalRegPayType* _Pdest)
    {
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagNtp(IterAaq* iterator, ElemNtp** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static void ConstructNoOpTaxSection(NativeTraits85* _Alval, CNumFiscalRegTaxSection* _Pdest)
    {
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagNtr(IterAar* iterator, ElemNtr** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagNtt(IterAas* iterator, ElemNtt** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagSaleItem(ItemPositionIterator* iterator, Selsavio.DBaseAgent.CGoodsManagerDef.CDBaseGoodsSaleReserveInfo.CItem_SpecCopy** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagGby(IterVo* iterator, ElemGby** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagGcf(IterVp* iterator, ElemGcf** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagHkm(IterWa* iterator, ElemHkm** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagGjp(IterXr* iterator, ElemGjp** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagGul(IterPs* iterator, ElemGul** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagGuu(IterPt* iterator, ElemGuu** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagGqz(IterPu* iterator, ElemGqz** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagMtu(IterYg* iterator, ElemMtu** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagPayType(IterAau* iterator, CNumFiscalRegPayType** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagTaxSection(IterAav* iterator, CNumFiscalRegTaxSection** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagFmy(IterAaw* iterator, ElemFmy** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagFnn(IterAay* iterator, ElemFnn** element)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Unlike the helpers above, this copies only the words at offsets 0 and 8 from _Val; offsets 4
    /// and 12 are not written. Cleanup-on-exception follows the same flag pattern.
    /// </summary>
    internal unsafe static void CopyConstructFnw(NativeSwapHelperPi* allocator, ElemFnw* _Ptr, ElemFnw* _Val)
    {
        ElemFnw* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 8) = *(int*)((byte*)_Val + 8);
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Both pointers are ignored and a default tag is returned, as in the other tag functions.
    /// </summary>
    internal unsafe static _Nonscalar_ptr_iterator_tag IteratorTagFuelTankPair(CNumFuelTank* first, CNumFuelTank* last)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// The body is empty, so the range from _First to _Last is left unchanged whatever tag or
    /// allocator is passed.
    /// </summary>
    internal unsafe static void FillFuelTankRange(CNumFuelTank* _First, CNumFuelTank* _Last, NativeTraits88* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Builds a default _Nonscalar_ptr_iterator_tag and forwards the range, destination and
    /// allocator to amjm with it, returning amjm's result, which is the destination pointer that
    /// amjm produces.
    /// </summary>
    internal unsafe static CNumFuelTank* CopyFuelTankRange(IterAbp _First, IterAbp _Last, CNumFuelTank* _Dest, NativeTraits88* _Al)
    {
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        return amjm(_First, _Last, _Dest, _Al, tag);
    }

    /// <summary>
    /// Returns its argument unchanged; ReturnNodeEth, ReturnNodeMfc and ReturnNodeGev below work
    /// the same way.
    /// </summary>
    internal unsafe static RawNodeHvz* ReturnNodeHvz(RawNodeHvz* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the words at offsets 0, 4 and 12 from _Src into _Pdest when _Pdest is non-null;
    /// delete runs on _Pdest only if the copy throws.
    /// </summary>
    internal unsafe static void CopyConstructHvz(NativeRecord16* _Alval, RawNodeHvz* _Pdest, RawNodeHvz* _Src)
    {
        RawNodeHvz* ptr2 = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                RawNodeHvz* ptr = (RawNodeHvz*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)ptr;
                *(int*)((byte*)_Pdest + 12) = *(int*)((byte*)_Src + 12);
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr2, _Pdest);
            }
        }
    }

    internal unsafe static EteElementRef* ReturnNodeEth(EteElementRef* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void CopyConstructEth(NativeAssignHelperS* _Alval, EteElementRef* _Pdest, EteElementRef* _Src)
    {
        EteElementRef* ptr2 = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                EteElementRef* ptr = (EteElementRef*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)ptr;
                *(int*)((byte*)_Pdest + 12) = *(int*)((byte*)_Src + 12);
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr2, _Pdest);
            }
        }
    }

    internal unsafe static RawNodeMfc* ReturnNodeMfc(RawNodeMfc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies only the words at offsets 0 and 8, like CopyConstructFnw, with the same flag-guarded
    /// delete if an exception escapes.
    /// </summary>
    internal unsafe static void CopyConstructMfc(NativeTraits10* _Alval, RawNodeMfc* _Pdest, RawNodeMfc* _Src)
    {
        RawNodeMfc* ptr = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                *(int*)((byte*)_Pdest + 8) = *(int*)((byte*)_Src + 8);
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Pdest);
            }
        }
    }

    /// <summary>
    /// Forwards to amjr with a default tag and returns its result. CopyChequePaymentRange and
    /// CopyJrbRange do the same through amjt and amjw, differing only in element and allocator
    /// types.
    /// </summary>
    internal unsafe static Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePurchase_SpecCopy* CopyChequePurchaseRange(ChequePurchaseCursor _First, ChequePurchaseCursor _Last, Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePurchase_SpecCopy* _Dest, NativeValue17* _Al)
    {
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        return amjr(_First, _Last, _Dest, _Al, tag);
    }

    internal unsafe static Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePayment_SpecCopy* CopyChequePaymentRange(ChequePaymentCursor _First, ChequePaymentCursor _Last, Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePayment_SpecCopy* _Dest, NativeValue18* _Al)
    {
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        return amjt(_First, _Last, _Dest, _Al, tag);
    }

    internal unsafe static MapValue* ReturnNodeGev(MapValue* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void CopyConstructGev(NativeValue14* _Alval, MapValue* _Pdest, MapValue* _Src)
    {
        MapValue* ptr2 = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                MapValue* ptr = (MapValue*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)ptr;
                *(int*)((byte*)_Pdest + 12) = *(int*)((byte*)_Src + 12);
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr2, _Pdest);
            }
        }
    }

    /// <summary>
    /// As with the other range-copy wrappers, the tag only picks the overload; the whole copy, from
    /// _First up to _Last into _Dest, is carried out by amjw.
    /// </summary>
    internal unsafe static ElemJrb* CopyJrbRange(IterPb _First, IterPb _Last, ElemJrb* _Dest, NativeRecord67* _Al)
    {
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        return amjw(_First, _Last, _Dest, _Al, tag);
    }
}
