/*
 * Raw-pointer helpers that copy, assign and destroy native terminal nodes, reference-counted
 * holders of terminal state, and job item arrays. Each terminal node takes 16 bytes: a flagged id
 * (value word at offset 0, flags word at offset 4) and a holder pointer at offset 12. A holder
 * keeps an atomic count in its first word and the terminal state 8 bytes in. ReleaseSharedHolder
 * destroys that state and frees the 120-byte block once the count reaches zero. The counted
 * assignments raise the incoming holder's count before they release the outgoing holder.
 * Vector-style containers keep begin, end and capacity-end words at offsets 0, 4 and 8, with an
 * allocator at offset 12, and clearing a job vector resets the string in each 56-byte element
 * before freeing the block.
 */
using System;
using System.Runtime.InteropServices;
using std;
using Selsavio;
using AkhMeasureStruct = Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct;
using FlaggedValue = Selsavio.GkTypes.FlaggedValue;
using InvertedFlaggedValue = Selsavio.GkTypes.InvertedFlaggedValue;
using MeasureDcnRecord = Selsavio.GkTypes.MeasureDcnRecord;
using BankCardTerminalCore = Selsavio.GkTypes.BankCardTerminalCore;
using BasketIdHandle = Selsavio.GkTypes.BasketIdHandle;
using BasketIdRef = Selsavio.GkTypes.BasketIdRef;
using CIdBankCardTerminal = Selsavio.GkTypes.CIdBankCardTerminal;
using CIdBasket = Selsavio.GkTypes.CIdBasket;
using CIdFiscalReg = Selsavio.GkTypes.CIdFiscalReg;
using TerminalNodeList = Selsavio.GkMisc.TerminalNodeList;
using JobItemList = Selsavio.GkMisc.JobItemList;
using SharedTerminalPtr = Selsavio.SharedPtr.SharedTerminalPtr;
using SharedPtrHolder = Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHolder;
using SharedPtrHolderRef = Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHolderRef;
using CBankCardTerminal = Selsavio.SalesManagerAgent.CBankCardTerminalDef.CBankCardTerminalStates.CBankCardTerminal;
using CBankCardTerminalStateDataStruct = Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct;
using CProperties = Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct.CProperties;
using CBankCardTerminalStatus = Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStatus;
using CFlags = Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStatus.CFlags;
using CJobItem = Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStatus.CJobItem;
using CSalesBankCardTerminalsList = Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList;
using CDataFlags = Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList.CDataFlags;

internal partial class Module1
{
    /// <summary>
    /// Reads bits 1 through 15 of the first 32-bit word: an unsigned shift right by one, then a
    /// mask of 15 bits with 32767. For example, the word 0x00010006 becomes 0x8003 after the shift
    /// and 3 after the mask, so bit 16 is dropped.
    /// </summary>
    internal static unsafe uint ReadHeaderSize(MeasureDcnRecord* a)
    {
        return (uint)(*(int*)a >>> 1 & 32767);
    }
    /// <summary>
    /// Performs the same 15-bit extraction as ReadHeaderSize on the same record type.
    /// </summary>
    internal static unsafe uint ReadHeaderSizeAlt(MeasureDcnRecord* a)
    {
        return (uint)(*(int*)a >>> 1 & 32767);
    }
    /// <summary>
    /// Performs the same 15-bit extraction, on the first word of a BankCardTerminalCore.
    /// </summary>
    internal static unsafe uint ReadIndexHeaderSize(BankCardTerminalCore* a)
    {
        return (uint)(*(int*)a >>> 1 & 32767);
    }
    /// <summary>
    /// Copies the single 32-bit flags word from b into a and returns a, so calls can be chained.
    /// </summary>
    internal static unsafe CDataFlags* CopyDataFlags(CDataFlags* a, CDataFlags* b)
    {
        *(int*)a = *(int*)b;
        return a;
    }
    /// <summary>
    /// Note the argument order: b is the destination and a is the source. Both are reinterpreted as
    /// TerminalNodeVector for CopyNodeVector.
    /// </summary>
    internal static unsafe TerminalNodeList* CopyDqlValue(TerminalNodeList* b, TerminalNodeList* a)
    {
        CopyNodeVector((TerminalNodeVector*)b, (TerminalNodeVector*)a);
        return b;
    }
    /// <summary>
    /// Assigns [_First, _Last) front to back into nodes at _Dest that already exist. It passes a
    /// default iterator tag to CopyNodesForwardTagged and returns the end of the written range.
    /// </summary>
    internal static unsafe TerminalNode* CopyNodesForward(TerminalNode* _First, TerminalNode* _Last, TerminalNode* _Dest)
    {
        _Nonscalar_ptr_iterator_tag iteratorTag = default(_Nonscalar_ptr_iterator_tag);
        return CopyNodesForwardTagged(_First, _Last, _Dest, iteratorTag);
    }
    /// <summary>
    /// Copy-constructs nodes into raw storage at _Ptr, using the allocator that sits 12 bytes into
    /// the vector.
    /// </summary>
    internal static unsafe TerminalNode* UninitCopyNodesAt(TerminalNodeVector* a, TerminalNode* _First, TerminalNode* _Last, TerminalNode* _Ptr)
    {
        _Nonscalar_ptr_iterator_tag _It_cat = default(_Nonscalar_ptr_iterator_tag);
        return UninitCopyNodesTagged(_First, _Last, _Ptr, (TerminalNodeAllocator*)((byte*)a + 12), _It_cat);
    }
    /// <summary>
    /// Destructor form with a flag: it always destroys the list's contents, but frees the memory
    /// only when bit 0 of b is set. It returns a either way, so b = 0 leaves the memory to its
    /// owner.
    /// </summary>
    internal static unsafe void* DeleteTerminalsList(CSalesBankCardTerminalsList* a, uint b)
    {
        DestroyTerminalsList(a);

        if ((b & 1u) != 0u)
        {
            delete(a);
        }

        return a;
    }
    /// <summary>
    /// Assigns node by node in 16-byte steps: the flagged id goes through the slot-kind rule below,
    /// and the holder pointer goes through reference counting. An empty range returns _Dest
    /// unchanged.
    /// </summary>
    internal static unsafe TerminalNode* CopyNodesForwardTagged(TerminalNode* _First, TerminalNode* _Last, TerminalNode* _Dest, _Nonscalar_ptr_iterator_tag _Unchecked_tag)
    {
        if (_First != _Last)
        {
            var source = _First;

            do
            {
                // When a node is copied onto itself, the flags step is skipped. The holder step
                // below makes its own address check.
                if (source != _Dest)
                {
                    var sourceFlags = *(int*)((byte*)source + 4);

                    var destFlags = (int*)((byte*)_Dest + 4);

                    var difference = sourceFlags ^ *destFlags;

                    // The value word is copied only when the two flag words agree in bits 1–13
                    // (mask 16382) and bits 14–26 (mask 134201344). Otherwise only bit 0 of the
                    // destination flags is cleared, and its old value word stays.
                    if ((difference & 16382) == 0 && (difference & 134201344) == 0)
                    {
                        *(int*)_Dest = *(int*)source;

                        // Bit 0 of the destination becomes 1 only if the source has bit 0 set and
                        // a nonzero field in bits 1–13. The expression x ^ ((x ^ v) & 1) replaces
                        // just bit 0 with v: flags 10 with v = 1 give 10 ^ 1 = 11.
                        var isSet = (sourceFlags & 1) != 0 && (sourceFlags & 16382) != 0 ? 1 : 0;

                        *destFlags = *destFlags ^ (*destFlags ^ isSet) & 1;
                    }
                    else
                    {
                        *destFlags = *destFlags & -2;
                    }
                }

                // Both holder pointers sit at offset 12 of their nodes.
                var sourceHolder = (SharedPtrHolder**)((byte*)source + 12);

                var destHolder = (SharedPtrHolder**)((byte*)_Dest + 12);

                if (sourceHolder != destHolder)
                {
                    var newHolder = *sourceHolder;

                    var oldHolder = *destHolder;

                    // Equal holders need no count change. Otherwise the incoming holder gains a
                    // reference before the outgoing one is released. ReleaseSharedHolder ignores a
                    // null holder and may destroy the old state once its count reaches zero.
                    if (newHolder != oldHolder)
                    {
                        if (newHolder != null)
                        {
                            InterlockedIncrementNative((int*)newHolder);
                        }

                        *destHolder = newHolder;

                        ReleaseSharedHolder(oldHolder);
                    }
                }

                // Both pointers advance one 16-byte node. The loop ends only when source equals
                // _Last, so _Last must be a whole number of nodes past _First.
                _Dest = (TerminalNode*)((byte*)_Dest + 16);

                source = (TerminalNode*)((byte*)source + 16);
            } while (source != _Last);
        }

        // Returns one past the last destination node written.
        return _Dest;
    }
    /// <summary>
    /// Copy-constructs into raw storage like UninitCopyNodesAt, but the caller passes the allocator
    /// directly.
    /// </summary>
    internal static unsafe TerminalNode* CopyNodesWithAllocator(TerminalNode* _First, TerminalNode* _Last, TerminalNode* _Dest, TerminalNodeAllocator* _Al)
    {
        _Nonscalar_ptr_iterator_tag _Counter_adjust = default(_Nonscalar_ptr_iterator_tag);
        return UninitCopyNodesTagged(_First, _Last, _Dest, _Al, _Counter_adjust);
    }
    /// <summary>
    /// Copies the flagged id through AssignSlot, then the holder pointer at offset 12 with
    /// counting. A null source holder empties the destination and releases whatever it held.
    /// </summary>
    internal static unsafe TerminalNode* AssignSharedNode(TerminalNode* a, TerminalNode* _Right)
    {
        AssignSlot((FlaggedValue*)a, (FlaggedValue*)_Right);

        var sourceSlot = (SharedPtrHolder**)((byte*)_Right + 12);

        var destSlot = (SharedPtrHolder**)((byte*)a + 12);

        if (sourceSlot != destSlot)
        {
            var newHolder = *sourceSlot;

            var oldHolder = *destSlot;

            if (newHolder != oldHolder)
            {
                if (newHolder == null)
                {
                    *destSlot = null;
                }
                else
                {
                    InterlockedIncrementNative((int*)newHolder);
                    *destSlot = newHolder;
                }

                ReleaseSharedHolder(oldHolder);
            }
        }

        return a;
    }
    /// <summary>
    /// Copy-constructs the node at _Pdest from _Src's id and its holder slot at offset 12; a null
    /// _Pdest skips construction. If ConstructNodeEntry throws, completed stays false and the
    /// finally block deletes target while the exception keeps propagating.
    /// </summary>
    internal static unsafe void ConstructTerminalAt(TerminalNodeAllocator* _Alval, TerminalNode* _Pdest, TerminalNode* _Src)
    {
        var target = _Pdest;

        var completed = false;

        try
        {
            if (_Pdest != null)
            {
                ConstructNodeEntry((TerminalNodeEntry*)_Pdest, (CIdBankCardTerminal*)_Src, (SharedTerminalSlot*)((byte*)_Src + 12));
            }

            completed = true;
        }
        finally
        {
            if (!completed)
            {
                delete(target, _Pdest);
            }
        }
    }
    internal static unsafe TerminalNode* ReturnNodeArg(TerminalNode* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Uses the same guarded construction as ConstructTerminalAt; the allocator argument a is not
    /// used.
    /// </summary>
    internal static unsafe void ConstructTerminalNode(TerminalNodeAllocator* a, TerminalNode* _Ptr, TerminalNode* _Val)
    {
        var target = _Ptr;

        var completed = false;

        try
        {
            if (_Ptr != null)
            {
                ConstructNodeEntry((TerminalNodeEntry*)_Ptr, (CIdBankCardTerminal*)_Val, (SharedTerminalSlot*)((byte*)_Val + 12));
            }

            completed = true;
        }
        finally
        {
            if (!completed)
            {
                delete(target, _Ptr);
            }
        }
    }
    /// <summary>
    /// Constructs straight into a from _Right. Unlike ConstructTerminalNode, it has no null check,
    /// no cleanup on failure, and no release of anything a held before.
    /// </summary>
    internal static unsafe TerminalNode* AssignTerminalNode(TerminalNode* a, TerminalNode* _Right)
    {
        ConstructNodeEntry((TerminalNodeEntry*)a, (CIdBankCardTerminal*)_Right, (SharedTerminalSlot*)((byte*)_Right + 12));
        return a;
    }
    internal static unsafe SharedTerminalSlot* ReturnSharedArg(SharedTerminalSlot* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Makes b share a's holder. b is nulled first, so an empty source leaves b empty; otherwise
    /// the holder's count rises and b points to it. b's earlier contents are overwritten without a
    /// release, so this acts as construction, not assignment.
    /// </summary>
    internal static unsafe SharedPtrHolderRef* AssignSharedPtrImpl(SharedPtrHolderRef* b, SharedPtrHolderRef* a)
    {
        *(SharedPtrHolder**)b = null;

        var holder = *(SharedPtrHolder**)a;

        if (holder != null)
        {
            InterlockedIncrementNative((int*)holder);
            *(SharedPtrHolder**)b = holder;
            ReleaseSharedHolder((SharedPtrHolder*)null);
        }

        return b;
    }
    /// <summary>
    /// Does the same copy-construction for a SharedTerminalPtr.
    /// </summary>
    internal static unsafe SharedTerminalPtr* AssignSharedPtr(SharedTerminalPtr* b, SharedTerminalPtr* a)
    {
        *(SharedPtrHolder**)b = null;

        var holder = *(SharedPtrHolder**)a;

        if (holder != null)
        {
            InterlockedIncrementNative((int*)holder);
            *(SharedPtrHolder**)b = holder;
            ReleaseSharedHolder((SharedPtrHolder*)null);
        }

        return b;
    }
    /// <summary>
    /// Does the same copy-construction for a WeakTerminalPtr; it raises the same count word, at
    /// offset 0 of the holder, as the shared forms do.
    /// </summary>
    internal static unsafe WeakTerminalPtr* AssignWeakPtr(WeakTerminalPtr* b, WeakTerminalPtr* a)
    {
        *(SharedPtrHolder**)b = null;

        var holder = *(SharedPtrHolder**)a;

        if (holder != null)
        {
            InterlockedIncrementNative((int*)holder);
            *(SharedPtrHolder**)b = holder;
            ReleaseSharedHolder((SharedPtrHolder*)null);
        }

        return b;
    }
    internal static unsafe CIdBankCardTerminal* ReturnTerminalArg(CIdBankCardTerminal* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Ignores the allocator; AllocateNodeBlock does the work, with 0 as its second argument.
    /// </summary>
    internal static unsafe TerminalNode* AllocateNodes(TerminalNodeAllocator* a, uint _Count)
    {
        return AllocateNodeBlock(_Count, 0);
    }
    /// <summary>
    /// 268435455 nodes of 16 bytes come to 4294967280 bytes, which still fits in a 32-bit unsigned
    /// value.
    /// </summary>
    internal static unsafe uint MaxNodeCount(TerminalNodeAllocator* a)
    {
        return 268435455u;
    }
    internal static unsafe uint MaxVectorCount(TerminalNodeVector* a)
    {
        return 268435455u;
    }
    /// <summary>
    /// Frees the whole block through delete; count and allocator are ignored.
    /// </summary>
    internal static unsafe void FreeNodes(TerminalNodeAllocator* a, TerminalNode* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    /// <summary>
    /// Gives the capacity in nodes: the capacity-end word at offset 8 minus begin at offset 0,
    /// shifted right by 4. With begin 0x1000 and capacity end 0x1040, the result is 4.
    /// </summary>
    internal static unsafe uint GetVectorCount(TerminalNodeVector* a)
    {
        return (uint)(*(int*)((byte*)a + 8) - *(int*)a >> 4);
    }
    internal static unsafe void NoOpIteratorAssign(TerminalNodeIterator* a, TerminalNodeIterator* b)
    {
    }
    /// <summary>
    /// Two iterators compare by the node pointer in their first word and nothing else.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorsEqual(TerminalNodeIterator* a, TerminalNodeIterator* _Right)
    {
        return *(int*)a == *(int*)_Right;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorsNotEqual(TerminalNodeIterator* a, TerminalNodeIterator* _Right)
    {
        return *(int*)a != *(int*)_Right;
    }
    /// <summary>
    /// Two slots are the same kind when their flag words at offset 4 agree in bits 1–13 and 14–26;
    /// bit 0 and bits 27–31 do not count. Flags 0x3 and 0x2 differ only in bit 0, so they match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameSlotKind(AkhMeasureStruct* b, FlaggedValue* a)
    {
        var otherFlags = *(int*)((byte*)a + 4);
        var ownFlags = *(int*)((byte*)b + 4);
        var difference = ownFlags ^ otherFlags;
        return (difference & 16382) == 0 && (difference & 134201344) == 0;
    }
    /// <summary>
    /// Clears bit 0 of the flags; the other bits and the value word stay as they were.
    /// </summary>
    internal static unsafe FlaggedValue* ClearSlotFlag(FlaggedValue* a)
    {
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
        return a;
    }
    /// <summary>
    /// Assigning a slot to itself does nothing. For a different kind, only bit 0 of b is cleared
    /// and b keeps its value. For the same kind, the value word is copied and bit 0 is set to 1
    /// when IsFlaggedValueValid(a) is false, or 0 when it is true.
    /// </summary>
    internal static unsafe FlaggedValue* AssignSlot(FlaggedValue* b, FlaggedValue* a)
    {
        if (a != b)
        {
            var flags = (int*)((byte*)b + 4);

            if (!IsSameSlotKind((AkhMeasureStruct*)b, a))
            {
                *flags = *flags & -2;
            }
            else
            {
                *(int*)b = *(int*)a;

                var invalid = IsFlaggedValueValid(a) ? 0 : 1;

                *flags = *flags ^ (*flags ^ invalid) & 1;
            }
        }

        return b;
    }
    /// <summary>
    /// Reinterprets both pointers as FlaggedValue, applies the AssignSlot rules, and returns the
    /// destination; AssignTerminalId below does the same.
    /// </summary>
    internal static unsafe InvertedFlaggedValue* AssignSlotValue(InvertedFlaggedValue* b, InvertedFlaggedValue* a)
    {
        AssignSlot((FlaggedValue*)b, (FlaggedValue*)a);
        return b;
    }
    internal static unsafe CIdBankCardTerminal* AssignTerminalId(CIdBankCardTerminal* b, CIdBankCardTerminal* a)
    {
        AssignSlot((FlaggedValue*)b, (FlaggedValue*)a);
        return b;
    }
    internal static unsafe CIdBankCardTerminal* ReturnTerminalIdArg(CIdBankCardTerminal* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Increments atomically and returns the new count.
    /// </summary>
    internal static unsafe int IncrementRefCount8(int* Addend)
    {
        return InterlockedIncrementNative(Addend);
    }
    internal static unsafe void IncrementHolderRef(SharedPtrHolder* a)
    {
        InterlockedIncrementNative((int*)a);
    }
    /// <summary>
    /// Points b at a's holder with counting. Self-assignment needs no address check, because equal
    /// holders skip every step.
    /// </summary>
    internal static unsafe void AssignSharedHolder(SharedPtrHolderRef* b, SharedPtrHolderRef* a)
    {
        var newHolder = *(SharedPtrHolder**)a;

        var oldHolder = *(SharedPtrHolder**)b;

        if (newHolder != oldHolder)
        {
            if (newHolder == null)
            {
                *(SharedPtrHolder**)b = null;
            }
            else
            {
                InterlockedIncrementNative((int*)newHolder);
                *(SharedPtrHolder**)b = newHolder;
            }

            ReleaseSharedHolder(oldHolder);
        }
    }
    /// <summary>
    /// Performs the counted reassignment of AssignSharedHolder, with an extra a != b check, and
    /// returns b.
    /// </summary>
    internal static unsafe SharedPtrHolderRef* CopyAssignSharedHolder(SharedPtrHolderRef* b, SharedPtrHolderRef* a)
    {
        if (a != b)
        {
            var newHolder = *(SharedPtrHolder**)a;

            var oldHolder = *(SharedPtrHolder**)b;

            if (newHolder != oldHolder)
            {
                if (newHolder == null)
                {
                    *(SharedPtrHolder**)b = null;
                }
                else
                {
                    InterlockedIncrementNative((int*)newHolder);
                    *(SharedPtrHolder**)b = newHolder;
                }

                ReleaseSharedHolder(oldHolder);
            }
        }

        return b;
    }
    /// <summary>
    /// Performs the same counted reassignment as CopyAssignSharedHolder; the weak and slot forms
    /// below repeat it, each reading the holder from the first word.
    /// </summary>
    internal static unsafe SharedTerminalPtr* CopyAssignSharedPtr(SharedTerminalPtr* b, SharedTerminalPtr* a)
    {
        if (a != b)
        {
            var newHolder = *(SharedPtrHolder**)a;

            var oldHolder = *(SharedPtrHolder**)b;

            if (newHolder != oldHolder)
            {
                if (newHolder == null)
                {
                    *(SharedPtrHolder**)b = null;
                }
                else
                {
                    InterlockedIncrementNative((int*)newHolder);
                    *(SharedPtrHolder**)b = newHolder;
                }

                ReleaseSharedHolder(oldHolder);
            }
        }

        return b;
    }
    internal static unsafe WeakTerminalPtr* CopyAssignWeakPtr(WeakTerminalPtr* b, WeakTerminalPtr* a)
    {
        if (a != b)
        {
            var newHolder = *(SharedPtrHolder**)a;

            var oldHolder = *(SharedPtrHolder**)b;

            if (newHolder != oldHolder)
            {
                if (newHolder == null)
                {
                    *(SharedPtrHolder**)b = null;
                }
                else
                {
                    InterlockedIncrementNative((int*)newHolder);
                    *(SharedPtrHolder**)b = newHolder;
                }

                ReleaseSharedHolder(oldHolder);
            }
        }

        return b;
    }
    internal static unsafe SharedTerminalSlot* CopyAssignSharedSlot(SharedTerminalSlot* b, SharedTerminalSlot* a)
    {
        if (a != b)
        {
            var newHolder = *(SharedPtrHolder**)a;

            var oldHolder = *(SharedPtrHolder**)b;

            if (newHolder != oldHolder)
            {
                if (newHolder == null)
                {
                    *(SharedPtrHolder**)b = null;
                }
                else
                {
                    InterlockedIncrementNative((int*)newHolder);
                    *(SharedPtrHolder**)b = newHolder;
                }

                ReleaseSharedHolder(oldHolder);
            }
        }

        return b;
    }
    internal static unsafe SharedTerminalSlot* ReturnSharedSlotArg(SharedTerminalSlot* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Performs exactly the same steps as AssignSharedNode.
    /// </summary>
    internal static unsafe TerminalNode* AssignSharedNodeChecked(TerminalNode* a, TerminalNode* _Right)
    {
        AssignSlot((FlaggedValue*)a, (FlaggedValue*)_Right);

        var sourceSlot = (SharedPtrHolder**)((byte*)_Right + 12);

        var destSlot = (SharedPtrHolder**)((byte*)a + 12);

        if (sourceSlot != destSlot)
        {
            var newHolder = *sourceSlot;

            var oldHolder = *destSlot;

            if (newHolder != oldHolder)
            {
                if (newHolder == null)
                {
                    *destSlot = null;
                }
                else
                {
                    InterlockedIncrementNative((int*)newHolder);
                    *destSlot = newHolder;
                }

                ReleaseSharedHolder(oldHolder);
            }
        }

        return a;
    }
    internal static unsafe TerminalNode* ReturnNodeArgAlt(TerminalNode* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Walks from _Last back to _First and moves both pointers back 16 bytes before each copy, so
    /// _Dest is an end pointer. A destination that overlaps the source at a higher address is
    /// therefore read before it is overwritten. Returns the start of the written range; an empty
    /// range returns _Dest.
    /// </summary>
    internal static unsafe TerminalNode* CopyNodesBackwardTagged(TerminalNode* _First, TerminalNode* _Last, TerminalNode* _Dest, _Nonscalar_ptr_iterator_tag _Unchecked_tag)
    {
        if (_First != _Last)
        {
            var source = _Last;

            do
            {
                _Dest = (TerminalNode*)((byte*)_Dest - 16);

                source = (TerminalNode*)((byte*)source - 16);

                if (source != _Dest)
                {
                    var sourceFlags = *(int*)((byte*)source + 4);

                    var destFlags = (int*)((byte*)_Dest + 4);

                    var difference = sourceFlags ^ *destFlags;

                    if ((difference & 16382) == 0 && (difference & 134201344) == 0)
                    {
                        *(int*)_Dest = *(int*)source;

                        var isSet = (sourceFlags & 1) != 0 && (sourceFlags & 16382) != 0 ? 1 : 0;

                        *destFlags = *destFlags ^ (*destFlags ^ isSet) & 1;
                    }
                    else
                    {
                        *destFlags = *destFlags & -2;
                    }
                }

                var sourceHolder = (SharedPtrHolder**)((byte*)source + 12);

                var destHolder = (SharedPtrHolder**)((byte*)_Dest + 12);

                if (sourceHolder != destHolder)
                {
                    var newHolder = *sourceHolder;

                    var oldHolder = *destHolder;

                    if (newHolder != oldHolder)
                    {
                        if (newHolder != null)
                        {
                            InterlockedIncrementNative((int*)newHolder);
                        }

                        *destHolder = newHolder;

                        ReleaseSharedHolder(oldHolder);
                    }
                }
            } while (source != _First);
        }

        return _Dest;
    }
    internal static unsafe TerminalNode* CopyNodesBackward(TerminalNode* _First, TerminalNode* _Last, TerminalNode* _Dest)
    {
        _Nonscalar_ptr_iterator_tag iteratorTag = default(_Nonscalar_ptr_iterator_tag);
        return CopyNodesBackwardTagged(_First, _Last, _Dest, iteratorTag);
    }
    /// <summary>
    /// Decrements atomically and returns the new count.
    /// </summary>
    internal static unsafe int DecrementRefCount8(int* Addend)
    {
        return InterlockedDecrementNative(Addend);
    }
    /// <summary>
    /// Drops one reference. It returns the state 8 bytes into the holder only when the count
    /// reached zero, which leaves destroying and freeing to the caller; otherwise it returns null.
    /// </summary>
    internal static unsafe CBankCardTerminal* GetTerminalStateIfAlive(SharedPtrHolder* a)
    {
        if (InterlockedDecrementNative((int*)a) == 0)
        {
            return (CBankCardTerminal*)((byte*)a + 8);
        }
        else
        {
            return null;
        }
    }
    internal static unsafe void NoOpStateProperties(CProperties* a)
    {
    }
    internal static unsafe void NoOpTypeT(DiscountVector* a)
    {
    }
    internal static unsafe void NoOpStatusFlags(CFlags* a)
    {
    }
    internal static unsafe void NoOpDqu(BasketIdHandle* a)
    {
    }
    internal static unsafe void NoOpDqv(BasketIdRef* a)
    {
    }
    internal static unsafe void NoOpBasketId(CIdBasket* a)
    {
    }
    /// <summary>
    /// The string sits 16 bytes into the job item: data word at 0, length at 16, capacity at 20.
    /// </summary>
    internal static unsafe void ResetJobItemString(CJobItem* a)
    {
        var text = (CStr*)((byte*)a + 16);

        var capacity = (int*)((byte*)text + 20);

        // A capacity of 8 or more marks the first word as a heap pointer, which is freed.
        // Afterward the string is reset to an empty inline string: capacity 7, length 0, and a
        // 16-bit zero at the start.
        if (8u <= (uint)(*capacity))
        {
            delete(*(void**)text);
        }

        *capacity = 7;
        *(int*)((byte*)text + 16) = 0;

        *(short*)text = 0;
    }
    /// <summary>
    /// Performs the same string reset on the CJobItem that sits 12 bytes into a JobItem.
    /// </summary>
    internal static unsafe void ResetJobItemStringAt(JobItem* a)
    {
        var jobItem = (CJobItem*)((byte*)a + 12);

        var text = (CStr*)((byte*)jobItem + 16);

        var capacity = (int*)((byte*)text + 20);

        if (8u <= (uint)(*capacity))
        {
            delete(*(void**)text);
        }

        *capacity = 7;
        *(int*)((byte*)text + 16) = 0;

        *(short*)text = 0;
    }
    /// <summary>
    /// Performs the same reset for a JobItems element; the element destroy helpers below all call
    /// it.
    /// </summary>
    internal static unsafe void ResetJobStringElement(JobItems* a)
    {
        var jobItem = (CJobItem*)((byte*)a + 12);

        var text = (CStr*)((byte*)jobItem + 16);

        var capacity = (int*)((byte*)text + 20);

        if (8u <= (uint)(*capacity))
        {
            delete(*(void**)text);
        }

        *capacity = 7;
        *(int*)((byte*)text + 16) = 0;

        *(short*)text = 0;
    }
    /// <summary>
    /// Resets the element's string, deletes the element when bit 0 of b is set, and returns a.
    /// </summary>
    internal static unsafe void* DeleteJobElement(JobItems* a, uint b)
    {
        ResetJobStringElement(a);

        if ((b & 1u) != 0u)
        {
            delete(a);
        }

        return a;
    }
    internal static unsafe void DestroyJobElement(JobItems* _Ptr)
    {
        ResetJobStringElement(_Ptr);
    }
    internal static unsafe void DestroyJobElementAlloc(CppSwapHelper29* a, JobItems* _Ptr)
    {
        ResetJobStringElement(_Ptr);
    }
    internal static unsafe void DestroyJobElementAt(CppSwapHelper29* _Alval, JobItems* _Pdest)
    {
        ResetJobStringElement(_Pdest);
    }
    /// <summary>
    /// Resets the string of each 56-byte element in [_First, _Last) inline; the allocator and tag
    /// are unused, and an empty range does nothing.
    /// </summary>
    internal static unsafe void DestroyJobRangeTagged(JobItems* _First, JobItems* _Last, CppSwapHelper29* _Al, _Nonscalar_ptr_iterator_tag _Counter_adjust)
    {
        if (_First != _Last)
        {
            do
            {
                var jobItem = (CJobItem*)((byte*)_First + 12);

                var text = (CStr*)((byte*)jobItem + 16);

                var capacity = (int*)((byte*)text + 20);

                if (8u <= (uint)(*capacity))
                {
                    delete(*(void**)text);
                }

                *capacity = 7;
                *(int*)((byte*)text + 16) = 0;

                *(short*)text = 0;

                // Moves to the next element, 56 bytes on.
                _First = (JobItems*)((byte*)_First + 56);
            } while (_First != _Last);
        }
    }
    internal static unsafe _Nonscalar_ptr_iterator_tag JobIteratorTag(JobItems* a, JobItems* b)
    {
        _Nonscalar_ptr_iterator_tag _Result = default(_Nonscalar_ptr_iterator_tag);

        return _Result;
    }
    /// <summary>
    /// Supplies a default tag so that DestroyJobRangeTagged can be called without one.
    /// </summary>
    internal static unsafe void DestroyJobRange(JobItems* _First, JobItems* _Last, CppSwapHelper29* _Al)
    {
        _Nonscalar_ptr_iterator_tag _Counter_adjust = default(_Nonscalar_ptr_iterator_tag);
        DestroyJobRangeTagged(_First, _Last, _Al, _Counter_adjust);
    }
    /// <summary>
    /// Destroys job elements using the allocator 12 bytes into the vector.
    /// </summary>
    internal static unsafe void DestroyJobVectorRange(JobItemVector* a, JobItems* _First, JobItems* _Last)
    {
        _Nonscalar_ptr_iterator_tag _Counter_adjust = default(_Nonscalar_ptr_iterator_tag);
        DestroyJobRangeTagged(_First, _Last, (CppSwapHelper29*)((byte*)a + 12), _Counter_adjust);
    }
    /// <summary>
    /// Frees the block through delete; count and allocator are ignored.
    /// </summary>
    internal static unsafe void FreeJobElements(CppSwapHelper29* a, JobItems* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    /// <summary>
    /// When storage exists, it orphans iterators, destroys the live elements in [begin, end), and
    /// frees the block. All three words are then zeroed unconditionally, so a second call finds
    /// begin null and only zeroes them again.
    /// </summary>
    internal static unsafe void ClearJobVector(JobItemVector* a)
    {
        var _Old_first = *(JobItems**)a;

        if (_Old_first != null)
        {
            OrphanAllIterators((_Container_base0*)a);

            var _Counter_adjust = default(_Nonscalar_ptr_iterator_tag);

            DestroyJobRangeTagged(_Old_first, *(JobItems**)((byte*)a + 4), (CppSwapHelper29*)((byte*)a + 12), _Counter_adjust);
            delete(_Old_first);
        }

        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
    }
    /// <summary>
    /// Performs the same steps as ClearJobVector.
    /// </summary>
    internal static unsafe void ClearJobVectorAlt(JobItemVector* a)
    {
        var _Old_first = *(JobItems**)a;

        if (_Old_first != null)
        {
            OrphanAllIterators((_Container_base0*)a);

            var _Counter_adjust = default(_Nonscalar_ptr_iterator_tag);

            DestroyJobRangeTagged(_Old_first, *(JobItems**)((byte*)a + 4), (CppSwapHelper29*)((byte*)a + 12), _Counter_adjust);
            delete(_Old_first);
        }

        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
    }
    /// <summary>
    /// Applies the same clear to the JobItemList layout.
    /// </summary>
    internal static unsafe void ClearMiscVector(JobItemList* a)
    {
        var _Old_first = *(JobItems**)a;

        if (_Old_first != null)
        {
            OrphanAllIterators((_Container_base0*)a);

            var _Counter_adjust = default(_Nonscalar_ptr_iterator_tag);

            DestroyJobRangeTagged(_Old_first, *(JobItems**)((byte*)a + 4), (CppSwapHelper29*)((byte*)a + 12), _Counter_adjust);
            delete(_Old_first);
        }

        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
    }
    /// <summary>
    /// The status keeps its job list at offset 4.
    /// </summary>
    internal static unsafe void ClearStatusJobs(CBankCardTerminalStatus* a)
    {
        ClearMiscVector((JobItemList*)((byte*)a + 4));
    }
    /// <summary>
    /// Destroys the state data in place without freeing any memory.
    /// </summary>
    internal static unsafe void ClearTerminalState(CBankCardTerminal* a)
    {
        DestroyTerminalStateData((CBankCardTerminalStateDataStruct*)a);
    }
    /// <summary>
    /// The state lies 8 bytes into the holder, after the count word; only the state is destroyed,
    /// and the holder block is kept.
    /// </summary>
    internal static unsafe void ClearSharedTerminalState(SharedPtrHolder* a)
    {
        var _Ptr = (CBankCardTerminal*)((byte*)a + 8);

        DestroyTerminalStateData((CBankCardTerminalStateDataStruct*)_Ptr);
    }
    /// <summary>
    /// Destroys the state and frees the holder when bit 0 of b is set; returns a either way.
    /// </summary>
    internal static unsafe void* ReleaseSharedTerminal(SharedPtrHolder* a, uint b)
    {
        var _Ptr = (CBankCardTerminal*)((byte*)a + 8);

        DestroyTerminalStateData((CBankCardTerminalStateDataStruct*)_Ptr);

        if ((b & 1u) != 0u)
        {
            delete(a);
        }

        return a;
    }
    /// <summary>
    /// Holder blocks are 120 bytes, the size that DeallocateSized receives elsewhere in this file.
    /// </summary>
    internal static uint GetTerminalBlockSize()
    {
        return 120u;
    }
    /// <summary>
    /// Destroys the state when pMy is non-null, then passes pMy and 120 to DeallocateSized.
    /// </summary>
    internal static unsafe void DisposeSharedTerminal(SharedPtrHolder* pMy)
    {
        if (pMy != null)
        {
            var _Ptr = (CBankCardTerminal*)((byte*)pMy + 8);

            DestroyTerminalStateData((CBankCardTerminalStateDataStruct*)_Ptr);
        }

        DeallocateSized(pMy, 120u);
    }
    internal static unsafe void NoOpTerminalState(CBankCardTerminal* _P)
    {
    }
    /// <summary>
    /// Returns true only when this call brought the count to zero and so destroyed the state and
    /// freed the 120-byte block. A null holder, or a count still above zero, returns false with
    /// nothing freed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReleaseSharedHolder(SharedPtrHolder* pHolder)
    {
        if (pHolder == null)
        {
            return false;
        }

        if (InterlockedDecrementNative((int*)pHolder) == 0)
        {
            var state = (CBankCardTerminal*)((byte*)pHolder + 8);

            if (state != null)
            {
                DestroyTerminalStateData((CBankCardTerminalStateDataStruct*)state);
                DeallocateSized(pHolder, 120u);
                return true;
            }
        }

        return false;
    }
    /// <summary>
    /// The slot is nulled before the release, so it never points at a holder that the release might
    /// free. ResetSharedPtr and ResetWeakPtr follow the same order.
    /// </summary>
    internal static unsafe void ResetSharedHolder(SharedPtrHolderRef* a)
    {
        var holder = *(SharedPtrHolder**)a;
        *(SharedPtrHolder**)a = null;
        ReleaseSharedHolder(holder);
    }
    internal static unsafe void ResetSharedPtr(SharedTerminalPtr* a)
    {
        var holder = *(SharedPtrHolder**)a;
        *(SharedPtrHolder**)a = null;
        ReleaseSharedHolder(holder);
    }
    internal static unsafe void ResetWeakPtr(WeakTerminalPtr* a)
    {
        var holder = *(SharedPtrHolder**)a;
        *(SharedPtrHolder**)a = null;
        ReleaseSharedHolder(holder);
    }
    internal static unsafe void DestroyNode(TerminalNode* a)
    {
        DestroyNodeEntry((TerminalNodeEntry*)a);
    }
    /// <summary>
    /// Destroys the node entry and deletes the node when bit 0 of b is set; returns a either way.
    /// </summary>
    internal static unsafe void* DeleteNode(TerminalNode* a, uint b)
    {
        DestroyNodeEntry((TerminalNodeEntry*)a);

        if ((b & 1u) != 0u)
        {
            delete(a);
        }

        return a;
    }
    internal static unsafe void DestroyNodeAt(TerminalNode* _Ptr)
    {
        DestroyNodeEntry((TerminalNodeEntry*)_Ptr);
    }
    /// <summary>
    /// The allocator argument is ignored here and in the overload below.
    /// </summary>
    internal static unsafe void DestroyNodeAlloc(TerminalNodeAllocator* a, TerminalNode* _Ptr)
    {
        DestroyNodeEntry((TerminalNodeEntry*)_Ptr);
    }
    internal static unsafe void DestroyNodeAt(TerminalNodeAllocator* _Alval, TerminalNode* _Pdest)
    {
        DestroyNodeEntry((TerminalNodeEntry*)_Pdest);
    }
    internal static unsafe _Nonscalar_ptr_iterator_tag NodeIteratorTag(TerminalNode* a, TerminalNode* b)
    {
        _Nonscalar_ptr_iterator_tag _Result = default(_Nonscalar_ptr_iterator_tag);

        return _Result;
    }
    /// <summary>
    /// Supplies a default tag so that DestroyNodeRangeTagged can be called without one.
    /// </summary>
    internal static unsafe void DestroyNodeRange(TerminalNode* _First, TerminalNode* _Last, TerminalNodeAllocator* _Al)
    {
        _Nonscalar_ptr_iterator_tag _Counter_adjust = default(_Nonscalar_ptr_iterator_tag);
        DestroyNodeRangeTagged(_First, _Last, _Al, _Counter_adjust);
    }
    /// <summary>
    /// Destroys node ranges using the allocator 12 bytes into the vector.
    /// </summary>
    internal static unsafe void DestroyNodeVectorRange(TerminalNodeVector* a, TerminalNode* _First, TerminalNode* _Last)
    {
        _Nonscalar_ptr_iterator_tag _Counter_adjust = default(_Nonscalar_ptr_iterator_tag);
        DestroyNodeRangeTagged(_First, _Last, (TerminalNodeAllocator*)((byte*)a + 12), _Counter_adjust);
    }
    /// <summary>
    /// Copies the vector's begin word into the iterator.
    /// </summary>
    internal static unsafe TerminalNodeConstIterator* GetVectorBeginIterator(TerminalNodeVector* a, TerminalNodeConstIterator* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }
    /// <summary>
    /// Stores only the node pointer; the vector argument is unused, so the iterator records no
    /// owner.
    /// </summary>
    internal static unsafe TerminalNodeIterator* MakeIterator(TerminalNodeIterator* a, TerminalNode* _Parg, _Container_base0* _Pvector)
    {
        *(TerminalNode**)a = _Parg;
        return a;
    }
    internal static unsafe TerminalNodeConstIterator* MakeIteratorAlt(TerminalNodeConstIterator* a, TerminalNode* _Parg, _Container_base0* _Pvector)
    {
        *(TerminalNode**)a = _Parg;
        return a;
    }
    /// <summary>
    /// Copies the vector's end word, at offset 4, into the iterator.
    /// </summary>
    internal static unsafe TerminalNodeConstIterator* GetVectorEndIterator(TerminalNodeVector* a, TerminalNodeConstIterator* b)
    {
        *(int*)b = *(int*)((byte*)a + 4);
        return b;
    }
    /// <summary>
    /// Counts live nodes, not capacity: end at offset 4 minus begin, shifted right by 4. With begin
    /// 0x1000 and end 0x1030, the size is 3.
    /// </summary>
    internal static unsafe uint GetVectorSize(TerminalNodeVector* a)
    {
        return (uint)(*(int*)((byte*)a + 4) - *(int*)a >> 4);
    }
    internal static unsafe void NoOpFiscalRegId(CIdFiscalReg* a)
    {
    }
}
