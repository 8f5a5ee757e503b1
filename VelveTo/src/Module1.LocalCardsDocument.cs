/*
 * Low-level helpers that copy, reset, destroy and query native-layout structs for sales goods,
 * fuel prices and local-card documents, working through raw pointers and fixed byte offsets.
 * Shared ownership uses a holder whose first int is a reference count, changed only through
 * InterlockedIncrementNative and InterlockedDecrementNative. The shared-pointer Assign methods
 * take the new reference before releasing the old one, and the holder is destroyed when its count
 * reaches zero. Measure and ID values are two 32-bit words: a value word and a packed word holding
 * a set flag in bit 0, a primary kind in bits 1–13 and a secondary kind in bits 14–26. Assigning a
 * measure first checks that both kind fields match, and the flag readers and mask getters expose
 * bits 0, 1 and 3 of several flag words.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Makes target share source's holder and returns target. The first slot of each wrapper is
    /// read as a SharedPtrImplGit pointer whose first int is the reference count. If the objects
    /// differ and hold different holders, source's holder gains a reference and is stored in
    /// target. If source is empty, target's first word is zeroed instead. Only after that is
    /// target's previous holder passed to ReleaseSharedImpl, so target is never left pointing at a
    /// holder that has just been released.
    /// </summary>
    internal static unsafe Selsavio.SharedPointerGiq* AssignSharedGiq(Selsavio.SharedPointerGiq* target, Selsavio.SharedPointerGiq* source)
    {
        // Self-assignment leaves every count unchanged.
        if ((nint)source != (nint)target)
        {
            Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* sourceImpl = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)source;
            Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* targetImpl = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target;
            // When both already share a holder, skipping the work avoids an increment and
            // decrement pair on the same count.
            if ((nint)sourceImpl != (nint)targetImpl)
            {
                if (sourceImpl == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    // The count goes up before target takes the pointer, so the holder never has
                    // fewer references than owners during the swap.
                    InterlockedIncrementNative((int*)sourceImpl);
                    *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target = sourceImpl;
                }
                // targetImpl was read before the overwrite, so this releases the old holder and
                // not the new one.
                ReleaseSharedImpl((global::SharedPtrImplGit*)(targetImpl));
            }
        }
        return target;
    }

    /// <summary>
    /// Same steps as AssignSharedGiq for another wrapper type, reading the holder through the same
    /// SharedPtrImplGit layout and releasing it with ReleaseSharedImpl.
    /// </summary>
    internal static unsafe Selsavio.SharedPointerGjd* AssignSharedGjd(Selsavio.SharedPointerGjd* target, Selsavio.SharedPointerGjd* source)
    {
        if ((nint)source != (nint)target)
        {
            Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* sourceImpl = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)source;
            Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* targetImpl = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target;
            if ((nint)sourceImpl != (nint)targetImpl)
            {
                if (sourceImpl == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    InterlockedIncrementNative((int*)sourceImpl);
                    *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target = sourceImpl;
                }
                ReleaseSharedImpl((global::SharedPtrImplGit*)(targetImpl));
            }
        }
        return target;
    }

    /// <summary>
    /// Same steps as AssignSharedGiq, applied to SharedPtrGje.
    /// </summary>
    internal static unsafe Selsavio.SharedPtr.SharedPtrGje* AssignSharedGje(Selsavio.SharedPtr.SharedPtrGje* target, Selsavio.SharedPtr.SharedPtrGje* source)
    {
        if ((nint)source != (nint)target)
        {
            Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* sourceImpl = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)source;
            Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* targetImpl = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target;
            if ((nint)sourceImpl != (nint)targetImpl)
            {
                if (sourceImpl == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    InterlockedIncrementNative((int*)sourceImpl);
                    *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target = sourceImpl;
                }
                ReleaseSharedImpl((global::SharedPtrImplGit*)(targetImpl));
            }
        }
        return target;
    }

    /// <summary>
    /// Same steps as AssignSharedGiq; here the target and source pointers are themselves impl
    /// structs.
    /// </summary>
    internal static unsafe Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGis* AssignSharedGis(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGis* target, Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGis* source)
    {
        if ((nint)source != (nint)target)
        {
            Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* sourceImpl = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)source;
            Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* targetImpl = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target;
            if ((nint)sourceImpl != (nint)targetImpl)
            {
                if (sourceImpl == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    InterlockedIncrementNative((int*)sourceImpl);
                    *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target = sourceImpl;
                }
                ReleaseSharedImpl((global::SharedPtrImplGit*)(targetImpl));
            }
        }
        return target;
    }

    /// <summary>
    /// Disposes the referenced document, if there is one, and always leaves the caller's variable
    /// null. A second call on the same variable finds null and does nothing.
    /// </summary>
    internal static void ReleaseFuelPriceDocument(ref VelveTo.SalesManager.FuelPriceManager.impl.CFuelPriceDocumentCli Obj)
    {
        // The value is read into a local, so Dispose runs on the object seen at entry.
        VelveTo.SalesManager.FuelPriceManager.impl.CFuelPriceDocumentCli tmp = Obj;
        if ((object)tmp != null)
        {
            ((IDisposable)tmp).Dispose();
        }
        Obj = null;
    }

    /// <summary>
    /// Returns the count after the native interlocked decrement; callers compare it with zero.
    /// </summary>
    internal static unsafe int DecrementSharedCount(int* Addend)
    {
        return InterlockedDecrementNative(Addend);
    }

    /// <summary>
    /// Returns the count after the native interlocked increment.
    /// </summary>
    internal static unsafe int IncrementSharedCount(int* Addend)
    {
        return InterlockedIncrementNative(Addend);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoodsInfoValid(Selsavio.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* value)
    {
        // Inverse of IsGoodsInfoEmpty, returned as a one-byte bool, as the U1 marshalling
        // requires.
        return (byte)(!IsGoodsInfoEmpty(value) ? 1u : 0u) != 0;
    }

    /// <summary>
    /// Copies the ints at offsets 0, 4, 12 and 16 from source to target and returns target. Bytes
    /// 8–11 of target keep their previous contents.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* AssignGoodsInfo(Selsavio.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* target, Selsavio.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* source)
    {
        *(int*)target = *(int*)source;
        int* ptr = (int*)((byte*)source + 4);
        *(int*)((byte*)target + 4) = *ptr;
        *(int*)((byte*)target + 12) = *(int*)((byte*)source + 12);
        *(int*)((byte*)target + 16) = *(int*)((byte*)source + 16);
        return target;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasExpectedAmeFlags(Selsavio.GkTypes.BasicDefinitions.AmeFlagsStruct* value)
    {
        // Only bits 5–17 of the int at offset 8 are compared, selected by mask 0x3FFE0. For
        // example, a word of 6465 masks to 6464 and gives true, because bit 0 lies outside the
        // mask.
        return (byte)(((*(int*)((byte*)value + 8) & 0x3FFE0) == 6464) ? 1u : 0u) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDepartmentInfoValid(Selsavio.ISalesGoodsManager.CAvailableGoods.CDepartmentInfo* value)
    {
        // Inverse of IsDepartmentInfoEmpty.
        return (byte)(!IsDepartmentInfoEmpty(value) ? 1u : 0u) != 0;
    }

    /// <summary>
    /// Same field copy as AssignGoodsInfo: offsets 0, 4, 12 and 16, with bytes 8–11 untouched.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.ISalesGoodsManager.CAvailableGoods.CDepartmentInfo* AssignDepartmentInfo(Selsavio.ISalesGoodsManager.CAvailableGoods.CDepartmentInfo* target, Selsavio.ISalesGoodsManager.CAvailableGoods.CDepartmentInfo* source)
    {
        *(int*)target = *(int*)source;
        int* ptr = (int*)((byte*)source + 4);
        *(int*)((byte*)target + 4) = *ptr;
        *(int*)((byte*)target + 12) = *(int*)((byte*)source + 12);
        *(int*)((byte*)target + 16) = *(int*)((byte*)source + 16);
        return target;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAvailableGoodsValid(Selsavio.ISalesGoodsManager.CAvailableGoods* value)
    {
        // Inverse of IsAvailableGoodsEmpty.
        return (byte)(!IsAvailableGoodsEmpty(value) ? 1u : 0u) != 0;
    }
    /// <summary>
    /// Runs the destructor, then frees the memory only when bit 0 of flags is set. It returns the
    /// pointer it was given in either case. With flags 0 the storage stays allocated for the
    /// caller.
    /// </summary>
    internal static unsafe void* DestroyAvailableGoods(Selsavio.ISalesGoodsManager.CAvailableGoods* goods, uint flags)
    {
        DestructAvailableGoods(goods);
        if ((flags & 1) != 0)
        {
            delete(goods);
        }
        return goods;
    }
    /// <summary>
    /// Copies the shared holder through CopySharedImpl after the self-assignment check and returns
    /// target.
    /// </summary>
    internal static unsafe Selsavio.ISalesGoodsManager.CAvailableGoods* AssignAvailableGoods(Selsavio.ISalesGoodsManager.CAvailableGoods* target, Selsavio.ISalesGoodsManager.CAvailableGoods* source)
    {
        if ((nint)source != (nint)target)
        {
            CopySharedImpl((Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)target, (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)source);
        }
        return target;
    }
    /// <summary>
    /// Same as AssignAvailableGoods, for a CppHandle viewed as a SharedPtrImplCto.
    /// </summary>
    internal static unsafe Selsavio.CppHandle* AssignCpp(Selsavio.CppHandle* target, Selsavio.CppHandle* source)
    {
        if ((nint)source != (nint)target)
        {
            CopySharedImpl((Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)target, (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)source);
        }
        return target;
    }
    /// <summary>
    /// Same as AssignAvailableGoods, for a CxeHandle.
    /// </summary>
    internal static unsafe Selsavio.CxeHandle* AssignCxe(Selsavio.CxeHandle* target, Selsavio.CxeHandle* source)
    {
        if ((nint)source != (nint)target)
        {
            CopySharedImpl((Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)target, (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)source);
        }
        return target;
    }
    /// <summary>
    /// Same as AssignAvailableGoods, for SharedPtrCxy.
    /// </summary>
    internal static unsafe Selsavio.SharedPtr.SharedPtrCxy* AssignSharedCxy(Selsavio.SharedPtr.SharedPtrCxy* target, Selsavio.SharedPtr.SharedPtrCxy* source)
    {
        if ((nint)source != (nint)target)
        {
            CopySharedImpl((Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)target, (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)source);
        }
        return target;
    }
    /// <summary>
    /// Self-assignment guard around CopySharedImpl for the impl type itself.
    /// </summary>
    internal static unsafe Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCto* AssignSharedImpl(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCto* target, Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCto* source)
    {
        if ((nint)source != (nint)target)
        {
            CopySharedImpl(target, source);
        }
        return target;
    }
    /// <summary>
    /// Core of the CTO-family assignments; it does no self-assignment check of its own. For
    /// example, if source's holder has count 1 and target's holder has count 1, source's holder
    /// ends at 2 and target's old holder drops to 0 and is destroyed.
    /// </summary>
    internal static unsafe void CopySharedImpl(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCto* target, Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCto* source)
    {
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq* targetHolder;
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq**)source;
        targetHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq**)target;
        // If both already point at the same holder, nothing changes.
        if ((nint)sourceHolder != (nint)targetHolder)
        {
            if (sourceHolder == null)
            {
                *(int*)target = 0;
            }
            else
            {
                InterlockedIncrementNative((int*)sourceHolder);
                *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq**)target = sourceHolder;
            }
            // The old holder is destroyed only when it exists and this decrement brings its count
            // to zero.
            if (targetHolder != null && (byte)((InterlockedDecrementNative((int*)targetHolder) == 0) ? 1u : 0u) != 0 && (nint)targetHolder + 4 != 0)
            {
                DestroySharedHolder(targetHolder);
            }
        }
    }
    /// <summary>
    /// Adds one to the holder's count and has no other effect.
    /// </summary>
    internal static unsafe void ReleaseSharedHolder(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq* holder)
    {
        InterlockedIncrementNative((int*)holder);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TryReleaseSharedHolder(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq* pHolder)
    {
        if (pHolder == null)
        {
            return false;
        }
        if ((byte)((InterlockedDecrementNative((int*)pHolder) == 0) ? 1u : 0u) == 0 || (nint)pHolder + 4 == 0)
        {
            return false;
        }
        DestroySharedHolder(pHolder);
        return true;
    }
    /// <summary>
    /// The body is empty, so calling it leaves the struct unchanged.
    /// </summary>
    internal static unsafe void ResetSalesGoodsData(Selsavio.SalesManagerAgent.CGoodsDef.CSalesGoodsDataStruct* _P)
    {
    }
    /// <summary>
    /// Decrements the count and returns the payload address only when the count reaches zero. The
    /// payload starts 4 bytes past the holder, right after the count. For example, count 1 gives
    /// holder+4, and count 2 gives null with the count left at 1. Nothing is freed here.
    /// </summary>
    internal static unsafe Selsavio.SalesManagerAgent.CGoodsDef.CSalesGoodsDataStruct* GetSalesGoodsDataPointer(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq* holder)
    {
        nint address;
        if ((byte)((InterlockedDecrementNative((int*)holder) == 0) ? 1u : 0u) != 0)
        {
            address = (nint)holder + 4;
        }
        else
        {
            address = 0;
        }
        return (Selsavio.SalesManagerAgent.CGoodsDef.CSalesGoodsDataStruct*)address;
    }
    /// <summary>
    /// Returns the constant 72, independent of any instance.
    /// </summary>
    internal static uint GetSalesGoodsDataSize()
    {
        return 72u;
    }
    /// <summary>
    /// Returns the count after the decrement.
    /// </summary>
    internal static unsafe int ReleaseSharedRefCount(int* Addend)
    {
        return InterlockedDecrementNative(Addend);
    }

    /// <summary>
    /// Returns the count after the increment.
    /// </summary>
    internal static unsafe int AcquireSharedRefCount(int* Addend)
    {
        return InterlockedIncrementNative(Addend);
    }

    /// <summary>
    /// Same operation as ReleaseSharedRefCount; it adds no check of its own.
    /// </summary>
    internal static unsafe int ReleaseSharedRefCountChecked(int* Addend)
    {
        return InterlockedDecrementNative(Addend);
    }

    /// <summary>
    /// Same operation as AcquireSharedRefCount.
    /// </summary>
    internal static unsafe int AcquireSharedRefCountChecked(int* Addend)
    {
        return InterlockedIncrementNative(Addend);
    }

    /// <summary>
    /// The body is empty, so calling it leaves the struct unchanged.
    /// </summary>
    internal static unsafe void ResetCTypesDefGnq(Selsavio.SalesManagerAgent.CTypesDef.CTypesDefGnqStruct* value)
    {
    }

    /// <summary>
    /// The body is empty, so calling it leaves the struct unchanged.
    /// </summary>
    internal static unsafe void ResetCTypesDefGnr(Selsavio.SalesManagerAgent.CTypesDef.CTypesDefGnrStruct* value)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnwFlagBit0(Selsavio.GkTypes.AgentResource* value)
    {
        // Reads bit 0 of the int at offset 12, the same bit that GetBit0Mask returns.
        return (byte)(*(int*)((byte*)value + 12) & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnwFlagBit1(Selsavio.GkTypes.AgentResource* value)
    {
        // Reads bit 1 of the int at offset 12.
        return (byte)(*(int*)((byte*)value + 12) >> 1 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnwFlagBit3(Selsavio.GkTypes.AgentResource* value)
    {
        // Reads bit 3 of the int at offset 12.
        return (byte)(*(int*)((byte*)value + 12) >> 3 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnxFlagBit0(Selsavio.GkTypes.GkRecordB* value)
    {
        // For GkRecordB the flag word is at offset 4; this reads bit 0.
        return (byte)(*(int*)((byte*)value + 4) & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnxFlagBit1(Selsavio.GkTypes.GkRecordB* value)
    {
        // Reads bit 1 of the int at offset 4.
        return (byte)(*(int*)((byte*)value + 4) >> 1 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnxFlagBit3(Selsavio.GkTypes.GkRecordB* value)
    {
        // Reads bit 3 of the int at offset 4.
        return (byte)(*(int*)((byte*)value + 4) >> 3 & 1) != 0;
    }
    /// <summary>
    /// The body is empty, so calling it leaves the struct unchanged.
    /// </summary>
    internal static unsafe void ResetAgentCommonGnu(Selsavio.AgentCommon.AgentCommonGnuStruct* value)
    {
    }

    /// <summary>
    /// The body is empty, so calling it leaves the struct unchanged.
    /// </summary>
    internal static unsafe void ResetAgentCommonGnv(Selsavio.AgentCommon.AgentCommonGnvStruct* value)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnwCFlagsBit0(Selsavio.GkTypes.AgentResource.CFlags* flags)
    {
        // The CFlags variants read the same bits directly from a flags word passed on its own,
        // with no struct offset.
        return (byte)(*(int*)flags & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnwCFlagsBit1(Selsavio.GkTypes.AgentResource.CFlags* flags)
    {
        return (byte)(*(int*)flags >> 1 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnwCFlagsBit3(Selsavio.GkTypes.AgentResource.CFlags* flags)
    {
        return (byte)(*(int*)flags >> 3 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnxCFlagsBit0(Selsavio.GkTypes.GkRecordB.CFlags* flags)
    {
        return (byte)(*(int*)flags & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnxCFlagsBit1(Selsavio.GkTypes.GkRecordB.CFlags* flags)
    {
        return (byte)(*(int*)flags >> 1 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnxCFlagsBit3(Selsavio.GkTypes.GkRecordB.CFlags* flags)
    {
        return (byte)(*(int*)flags >> 3 & 1) != 0;
    }
    /// <summary>
    /// Mask values match the bits tested above: 1 for bit 0, 2 for bit 1 and 8 for bit 3.
    /// </summary>
    internal static uint GetBit0Mask()
    {
        return 1;
    }
    internal static uint GetBit1Mask()
    {
        return 2;
    }
    internal static uint GetBit3Mask()
    {
        return 8;
    }
    /// <summary>
    /// Same mask values as the bit 0, 1 and 3 getters, used for the GkRecordB flags.
    /// </summary>
    internal static uint GetGnxBit0Mask()
    {
        return 1;
    }
    internal static uint GetGnxBit1Mask()
    {
        return 2;
    }
    internal static uint GetGnxBit3Mask()
    {
        return 8;
    }


    /// <summary>
    /// Same pattern as DestroyAvailableGoods: it destructs, frees only when flags bit 0 is set, and
    /// returns the pointer it was given.
    /// </summary>
    internal static unsafe void* DestroyDocumentLocalCards(Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* cards, uint flags)
    {
        DestructDocumentLocalCards(cards);
        if ((flags & 1) != 0)
        {
            delete(cards);
        }
        return cards;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreMeasureKindsCompatible(Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* target, Selsavio.GkTypes.FlagValueK* source)
    {
        int result;
        int targetBits;
        int sourceBits = *(int*)((byte*)source + 4);
        targetBits = *(int*)((byte*)target + 4);
        if ((byte)(((targetBits ^ sourceBits) & 0x3FFE) == 0 ? 1u : 0u) != 0 && (byte)(((targetBits ^ sourceBits) & 0x7FFC000) == 0 ? 1u : 0u) != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }
    /// <summary>
    /// Clears bit 0 of the second word, marking the value as unset. The value word and the kind
    /// fields are kept.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagValueK* ClearMeasureFlag(Selsavio.GkTypes.FlagValueK* value)
    {
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -2;
        return value;
    }
    /// <summary>
    /// Kinds are never copied by this method. When they differ, target keeps its value word, is
    /// only marked unset, and returns. When they match, the value word is copied, and target's bit
    /// 0 becomes 1 unless IsFlagValueKUnset reports source as unset.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagValueK* AssignMeasure(Selsavio.GkTypes.FlagValueK* target, Selsavio.GkTypes.FlagValueK* source)
    {
        if ((nint)source != (nint)target)
        {
            if (!AreMeasureKindsCompatible((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)target, source))
            {
                *(int*)((byte*)target + 4) = *(int*)((byte*)target + 4) & -2;
            }
            else
            {
                *(int*)target = *(int*)source;
                int result2;
                byte isSet = (byte)(!IsFlagValueKUnset(source) ? 1u : 0u);
                int result;
                if (isSet == 0)
                {
                    result = 0;
                }
                else
                {
                    result = 1;
                }
                result2 = result;
                *(int*)((byte*)target + 4) = *(int*)((byte*)target + 4) ^ ((*(int*)((byte*)target + 4) ^ result2) & 1);
            }
        }
        return target;
    }
    /// <summary>
    /// Delegates to AssignMeasure, treating FlagValueL as having the same two-word layout as
    /// FlagValueK.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagValueL* AssignMeasureValue(Selsavio.GkTypes.FlagValueL* target, Selsavio.GkTypes.FlagValueL* source)
    {
        AssignMeasure((Selsavio.GkTypes.FlagValueK*)target, (Selsavio.GkTypes.FlagValueK*)source);
        return target;
    }
    /// <summary>
    /// Delegates to AssignMeasure, treating CIdLocalCardGroup as having the same two-word layout.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdLocalCardGroup* AssignIdLocalCardGroup(Selsavio.GkTypes.CIdLocalCardGroup* target, Selsavio.GkTypes.CIdLocalCardGroup* source)
    {
        AssignMeasure((Selsavio.GkTypes.FlagValueK*)target, (Selsavio.GkTypes.FlagValueK*)source);
        return target;
    }
    /// <summary>
    /// Zeroes both words, then writes the primary kind into bits 1–13 and the secondary kind into
    /// bits 14–26. The flag bit is left clear. Kind values wider than their fields are cut off by
    /// the masks.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagValueK* InitMeasureWithPrecision(Selsavio.GkTypes.FlagValueK* value, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)value = 0;
        *(int*)((byte*)value + 4) = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) ^ ((((int)PrimaryMeasureKind << 1) ^ *(int*)((byte*)value + 4)) & 0x3FFE);
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) ^ ((((int)SecondaryMeasureKind << 14) ^ *(int*)((byte*)value + 4)) & 0x7FFC000);
        return value;
    }
    /// <summary>
    /// Like InitMeasureWithPrecision, but it ends unset. For example, primary kind 5 and secondary
    /// kind 3 give a second word of (5&lt;&lt;1) | (3&lt;&lt;14) = 10 + 49152 = 49162, with bit 0
    /// clear.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagValueL* InitMeasureKinds(Selsavio.GkTypes.FlagValueL* value, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)value = 0;
        *(int*)((byte*)value + 4) = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) ^ ((((int)PrimaryMeasureKind << 1) ^ *(int*)((byte*)value + 4)) & 0x3FFE);
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) ^ ((((int)SecondaryMeasureKind << 14) ^ *(int*)((byte*)value + 4)) & 0x7FFC000);
        *(int*)value = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -2;
        return value;
    }
    /// <summary>
    /// Returns the constant 1313 cast to TMeasureKind.
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultMeasureKind14()
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1313;
    }

    /// <summary>
    /// Overwrites only the value word; the flag bit and the kinds are left as they were.
    /// </summary>
    internal static unsafe void SetMeasureRawValue(Selsavio.GkTypes.FlagValueK* value, uint* Val)
    {
        *(int*)value = *(int*)Val;
    }

    /// <summary>
    /// The result is 1 for true and 0 for false. Only bit 0 of the second word is replaced; the
    /// kind fields are kept.
    /// </summary>
    internal static unsafe void SetMeasureFlag(Selsavio.GkTypes.FlagValueK* value, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int result;
        if (!fState)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        int state = result;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) ^ ((*(int*)((byte*)value + 4) ^ state) & 1);
    }
    /// <summary>
    /// Zeroes the value word and clears the flag bit; the kinds are kept.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagValueL* ResetMeasureValue(Selsavio.GkTypes.FlagValueL* value)
    {
        *(int*)value = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -2;
        return value;
    }
    /// <summary>
    /// Stores Val and marks the value as set, unless Val is 0 or the primary kind is 0 or 1001. In
    /// those cases it stores 0 and clears the flag instead. For example, with primary kind 5, Val 7
    /// gives value word 7 with bit 0 set, and Val 0 gives an unset value.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagValueL* SetMeasureIdValue(Selsavio.GkTypes.FlagValueL* value, uint Val)
    {
        // Shifting left by 18 and then arithmetically right by 19 isolates bits 1–13, the primary
        // kind field, as a signed number.
        int measureKind = *(int*)((byte*)value + 4) << 18 >> 19;
        if (Val != 0 && measureKind != 0 && measureKind != 1001)
        {
            *(int*)value = (int)Val;
            *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) | 1;
        }
        else
        {
            *(int*)value = 0;
            *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -2;
        }
        return value;
    }
    /// <summary>
    /// Delegates to SetMeasureIdValue on the same two-word layout.
    /// </summary>
    internal static unsafe void SetIdLocalCardGroupValue(Selsavio.GkTypes.CIdLocalCardGroup* value, uint Val)
    {
        SetMeasureIdValue((Selsavio.GkTypes.FlagValueL*)value, Val);
    }

    /// <summary>
    /// Resets both words, writes fixed kind bits, clears the secondary-kind field and the flag, and
    /// then stores Val through SetMeasureIdValue. So Val only becomes set if it is nonzero and the
    /// fixed primary kind passes that method's check.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdLocalCardGroup* InitIdLocalCardGroup(Selsavio.GkTypes.CIdLocalCardGroup* value, uint Val)
    {
        *(int*)value = 0;
        *(int*)((byte*)value + 4) = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -13757 | 2626;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -134201345;
        *(int*)value = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -2;
        SetMeasureIdValue((Selsavio.GkTypes.FlagValueL*)value, Val);
        return value;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCardDataValid(Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards.CCardData* value)
    {
        // Inverse of IsCardDataEmpty.
        return (byte)(!IsCardDataEmpty(value) ? 1u : 0u) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFuelDataValid(Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards.CCardData.CFuelData* value)
    {
        // Inverse of IsFuelDataEmpty.
        return (byte)(!IsFuelDataEmpty(value) ? 1u : 0u) != 0;
    }
    /// <summary>
    /// The body is empty, so calling it leaves the struct unchanged.
    /// </summary>
    internal static unsafe void ResetGogState(Selsavio.SalesManagerAgent.CTypesDef.CTypesDefGogStruct* value)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoiFlagBit0(Selsavio.GkTypes.GoiFlagsStruct* value)
    {
        // Reads bit 0 of the flag word at offset 4.
        return (byte)(*(int*)((byte*)value + 4) & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoiFlagBit1(Selsavio.GkTypes.GoiFlagsStruct* value)
    {
        // Reads bit 1 of the flag word at offset 4.
        return (byte)(*(int*)((byte*)value + 4) >> 1 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoiFlagBit3(Selsavio.GkTypes.GoiFlagsStruct* value)
    {
        // Reads bit 3 of the flag word at offset 4.
        return (byte)(*(int*)((byte*)value + 4) >> 3 & 1) != 0;
    }
    /// <summary>
    /// The body is empty, so calling it leaves the struct unchanged.
    /// </summary>
    internal static unsafe void ResetAgentCommonGoh(Selsavio.AgentCommon.AgentCommonGohStruct* value)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoiCFlagsBit0(Selsavio.GkTypes.GoiFlagsStruct.CFlags* flags)
    {
        // Reads bit 0 of a flags word passed on its own.
        return (byte)(*(int*)flags & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoiCFlagsBit1(Selsavio.GkTypes.GoiFlagsStruct.CFlags* flags)
    {
        // Reads bit 1 of a flags word passed on its own.
        return (byte)(*(int*)flags >> 1 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoiCFlagsBit3(Selsavio.GkTypes.GoiFlagsStruct.CFlags* flags)
    {
        // Reads bit 3 of a flags word passed on its own.
        return (byte)(*(int*)flags >> 3 & 1) != 0;
    }
    /// <summary>
    /// Masks 1, 2 and 8 pair with the bit 0, 1 and 3 readers.
    /// </summary>
    internal static uint GetGoiBit0Mask()
    {
        return 1;
    }
    internal static uint GetGoiBit1Mask()
    {
        return 2;
    }
    internal static uint GetGoiBit3Mask()
    {
        return 8;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFuelLimitValid(Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards.CCardData.CFuelLimit* value)
    {
        // Inverse of IsFuelLimitEmpty.
        return (byte)(!IsFuelLimitEmpty(value) ? 1u : 0u) != 0;
    }
    /// <summary>
    /// Shares the control block at offset 0 with the same increment-before-release order used
    /// above, then assigns the parts at offsets 4 and 16.
    /// </summary>
    internal static unsafe Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* AssignDocumentLocalCards(Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* target, Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* source)
    {
        if ((nint)source != (nint)target)
        {
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock4* sourceBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock4**)source;
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock4* targetBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock4**)target;
            if ((nint)sourceBlock != (nint)targetBlock)
            {
                if (sourceBlock == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    InterlockedIncrementNative((int*)sourceBlock);
                    *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock4**)target = sourceBlock;
                }
                // The previous block is released only after target holds the new one.
                ReleaseDocumentHolder(targetBlock);
            }
        }
        // These two assignments run outside the self-assignment check, so they also run when
        // source and target are the same object.
        AssignAlvKey((Selsavio.GkTypes.DepartmentsPartA*)((byte*)target + 4), (Selsavio.GkTypes.DepartmentsPartA*)((byte*)source + 4));
        AssignKey((Selsavio.GkTypes.DepartmentsPartB*)((byte*)target + 16), (Selsavio.GkTypes.DepartmentsPartB*)((byte*)source + 16));
        return target;
    }

    internal static unsafe Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct_SpecCopy* InitSalesLocalCardDataSpec(Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct_SpecCopy* value)
    {
        // Reinterprets the SpecCopy struct as the base struct and initialises it in place.
        InitSalesLocalCardData((Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct*)value);
        return value;
    }

    internal static unsafe void DestroySalesLocalCardDataSpec(Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct_SpecCopy* value)
    {
        // Destroys through the base struct's routine, using the same cast.
        DestroySalesLocalCardData((Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct*)value);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct_SpecCopy* AssignSalesLocalCardDataSpec(Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct_SpecCopy* target, Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct_SpecCopy* source)
    {
        // Delegates to the base struct's assignment and returns the SpecCopy pointer.
        AssignSalesLocalCardData((Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct*)target, (Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct*)source);
        return target;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct.CFlags* AssignSalesLocalCardFlags(Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct.CFlags* target, Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct.CFlags* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardMoneyFundStruct* AssignSalesLocalCardMoneyFund(Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardMoneyFundStruct* target, Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardMoneyFundStruct* source)
    {
        *(double*)target = *(double*)source;
        Selsavio.GkTypes.CMoneyUnit* ptr = (Selsavio.GkTypes.CMoneyUnit*)((byte*)source + 8);
        *(int*)((byte*)target + 8) = *(int*)ptr;
        Selsavio.GkTypes.CMoneyUnit* ptr2 = (Selsavio.GkTypes.CMoneyUnit*)((byte*)source + 24);
        *(double*)((byte*)target + 24) = *(double*)ptr2;
        Selsavio.GkTypes.CMoneyUnit* ptr3 = (Selsavio.GkTypes.CMoneyUnit*)((byte*)ptr2 + 8);
        *(int*)((byte*)target + 24 + 8) = *(int*)ptr3;
        return target;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkMisc.GkMiscGozStruct* AssignGkMiscGoz(Selsavio.GkMisc.GkMiscGozStruct* target, Selsavio.GkMisc.GkMiscGozStruct* source)
    {
        // The whole assignment is done by ResetVectorProxy on the struct viewed as a pointer
        // range.
        ResetVectorProxy((std.PointerRangeBase*)target, (std.PointerRangeBase*)source);
        return target;
    }
    /// <summary>
    /// Same reference-sharing steps as the first half of AssignDocumentLocalCards, without the
    /// extra part copies.
    /// </summary>
    internal static unsafe Selsavio.SharedPointerGpa* AssignSharedGpa(Selsavio.SharedPointerGpa* target, Selsavio.SharedPointerGpa* source)
    {
        if ((nint)source != (nint)target)
        {
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock4* sourceBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock4**)source;
            Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock4* targetBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock4**)target;
            if ((nint)sourceBlock != (nint)targetBlock)
            {
                if (sourceBlock == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    InterlockedIncrementNative((int*)sourceBlock);
                    *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock4**)target = sourceBlock;
                }
                ReleaseDocumentHolder(targetBlock);
            }
        }
        return target;
    }
    internal static unsafe std.CardVector* InitStdGpb(std.CardVector* vector)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        return vector;
    }
    internal static unsafe void DestroyStdGpb(std.CardVector* vector)
    {
        // Cleanup is left to ReleaseCards.
        ReleaseCards(vector);
    }
}
