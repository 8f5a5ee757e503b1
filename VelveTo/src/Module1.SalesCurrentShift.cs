/*
 * Low-level helpers over native memory read as 32-bit words. Three-word buffers keep their block
 * pointer in word 0 and are freed or moved as a unit. Shift-operator records sit 72 bytes apart.
 * Tree nodes keep link words at offsets 0, 4 and 8, a value at byte 12, and a head flag at byte
 * 29. Shared shift structs live in 80-byte holders with a counter in word 0 and the payload at
 * byte 8. The file also has id-flag and upload-error bit tests, plus pack-reader wrappers that set
 * a failure byte at reader offset 4 and skip later reads once it is set.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

internal partial class Module1
{
    /// <summary>
    /// Moves a three-word buffer. Any block the target holds is freed, the source's three words are
    /// copied over, and the source is zeroed. This leaves exactly one owner of the block, so it is
    /// never deleted twice.
    /// </summary>
    internal static unsafe void MoveAssignBuffer(std.IdShiftVector* target, std.IdShiftVector* source)
    {
        // Self-move guard: if target and source were the same, freeing the target's block would
        // also destroy the data that is about to be copied.
        if (target != source)
        {
            // A nonzero word 0 means a block is held. Iterators are orphaned before the delete so
            // none keep pointing into freed memory.
            if (*(Int32*)target != 0)
            {
                OrphanAllIterators((std._Container_base0*)target);
                delete((void*)*(Int32*)target);
            }

            *(Int32*)target = 0;
            *((Int32*)target + 1) = 0;
            *((Int32*)target + 2) = 0;
            // The container base moves while the target's words are already zero, then the three
            // data words follow.
            MoveContainerBase((std._Container_base0*)target, (std._Container_base0*)source);
            *(Int32*)target = *(Int32*)source;
            *((Int32*)target + 1) = *((Int32*)source + 1);
            *((Int32*)target + 2) = *((Int32*)source + 2);
            *(Int32*)source = 0;
            *((Int32*)source + 1) = 0;
            *((Int32*)source + 2) = 0;
        }
    }

    /// <summary>
    /// Returns the argument unchanged.
    /// </summary>
    internal static unsafe std.IdShiftVector* PassThroughBuffer(std.IdShiftVector* argument)
    {
        return argument;
    }

    /// <summary>
    /// The target is zeroed first so MoveAssignBuffer sees no block and does not delete whatever
    /// uninitialised memory held.
    /// </summary>
    internal static unsafe std.IdShiftVector* InitAndMoveBuffer(std.IdShiftVector* target, std.IdShiftVector* source)
    {
        *(Int32*)target = 0;
        *((Int32*)target + 1) = 0;
        *((Int32*)target + 2) = 0;
        MoveAssignBuffer(target, source);
        return target;
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    internal static unsafe void ResetHvm(std.IdShiftVectorStorage* storage)
    {
    }

    /// <summary>
    /// Bit 0 of flags chooses whether the memory is freed. With flags 1 the shift is deleted; with
    /// 0 it is left alone. The pointer is returned in both cases.
    /// </summary>
    internal static unsafe void* DestroyIdShiftScalar(Selsavio.GkTypes.CIdShift* shift, UInt32 flags)
    {
        if ((flags & 1U) != 0U)
        {
            delete(shift);
        }

        return shift;
    }

    internal static unsafe void ReleaseIdShift(Selsavio.GkTypes.CIdShift* shift)
    {
    }

    internal static unsafe void ConstructIdShift(std.NativeRecord14* allocator, Selsavio.GkTypes.CIdShift* shift)
    {
    }

    internal static unsafe void AssignIdShiftAt(std.NativeRecord14* allocator, Selsavio.GkTypes.CIdShift* destination)
    {
    }

    internal static unsafe void DestroyIdShiftRange(Selsavio.GkTypes.CIdShift* first, Selsavio.GkTypes.CIdShift* last, std.NativeRecord14* allocator, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Returns a default tag whatever range is passed.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag GetNonscalarIteratorTag(Selsavio.GkTypes.CIdShift* first, Selsavio.GkTypes.CIdShift* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyIdShiftRangeUnchecked(Selsavio.GkTypes.CIdShift* first, Selsavio.GkTypes.CIdShift* last, std.NativeRecord14* allocator)
    {
    }

    internal static unsafe void ConstructIdShiftRange(std.IdShiftVector* vector, Selsavio.GkTypes.CIdShift* first, Selsavio.GkTypes.CIdShift* last)
    {
    }

    /// <summary>
    /// The count is ignored; the whole block goes back through delete.
    /// </summary>
    internal static unsafe void DeallocateIdShift(std.NativeRecord14* allocator, Selsavio.GkTypes.CIdShift* pointer, UInt32 count)
    {
        delete(pointer);
    }

    /// <summary>
    /// Frees only the block. No per-element teardown runs, and all three words end up zero whether
    /// or not a block was held.
    /// </summary>
    internal static unsafe void FreeBuffer(std.IdShiftVector* vector)
    {
        if (*(Int32*)vector != 0)
        {
            OrphanAllIterators((std._Container_base0*)vector);
            delete((void*)*(Int32*)vector);
        }

        *(Int32*)vector = 0;
        *((Int32*)vector + 1) = 0;
        *((Int32*)vector + 2) = 0;
    }

    /// <summary>
    /// Same steps as FreeBuffer.
    /// </summary>
    internal static unsafe void FreeBufferAlt(std.IdShiftVector* vector)
    {
        if (*(Int32*)vector != 0)
        {
            OrphanAllIterators((std._Container_base0*)vector);
            delete((void*)*(Int32*)vector);
        }

        *(Int32*)vector = 0;
        *((Int32*)vector + 1) = 0;
        *((Int32*)vector + 2) = 0;
    }

    internal static unsafe Int32 InterlockedAdd(Int32* addend)
    {
        return InterlockedDecrementNative(addend);
    }

    /// <summary>
    /// Takes one reference from the counter in word 0 of the holder. Only the call whose
    /// InterlockedDecrementNative returns 0 gets the payload pointer, at byte 8, so that caller
    /// alone can tear it down. Every other caller gets null.
    /// </summary>
    internal static unsafe Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct* GetManagedShiftStruct(Selsavio.SharedPtr._SharedPtr_Impl.ShiftStructHolder* holder)
    {
        Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct* value;
        if (InterlockedDecrementNative((Int32*)holder) == 0)
        {
            value = (Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct*)((Byte*)holder + 8);
        }
        else
        {
            value = null;
        }

        return value;
    }

    internal static unsafe void ReleaseShiftStatusFlags(Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.CStatusAndFlags* flags)
    {
    }

    internal static unsafe void ReleaseHvoStorage(std.OperatorStorage* storage)
    {
    }

    internal static unsafe void ReleaseOperatorStatus(Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator.CStatus* status)
    {
    }

    internal static unsafe void DestroyShiftOperatorAt(std.CurrentShiftValue* value)
    {
        // The operator member starts 12 bytes into the value.
        DestroyOperator((Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)value + 12));
    }

    internal static unsafe void DestroyShiftOperator(std.CurrentShiftRecord* record)
    {
        DestroyOperator((Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)record + 12));
    }

    /// <summary>
    /// Destroys the operator at byte 12. The record itself is freed only when bit 0 of flags is
    /// set, and the pointer is returned either way.
    /// </summary>
    internal static unsafe void* DestroyShiftOperatorScalar(std.CurrentShiftRecord* record, UInt32 flags)
    {
        DestroyOperator((Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)record + 12));
        if ((flags & 1U) != 0U)
        {
            delete(record);
        }

        return record;
    }

    internal static unsafe void DestroyShiftOperatorPtr(std.CurrentShiftRecord* record)
    {
        DestroyOperator((Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)record + 12));
    }

    internal static unsafe void ConstructShiftOperator(std.NativeRecord15* allocator, std.CurrentShiftRecord* record)
    {
        DestroyOperator((Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)record + 12));
    }

    internal static unsafe void AssignShiftOperator(std.NativeRecord15* allocator, std.CurrentShiftRecord* destination)
    {
        DestroyOperator((Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)destination + 12));
    }

    /// <summary>
    /// Walks records in 72-byte steps and destroys each operator at byte 12. For example, first =
    /// 1000 and last = 1144 visits 1000 and 1072. An empty range does nothing. last must be a
    /// multiple of 72 bytes after first, or the loop never meets it.
    /// </summary>
    internal static unsafe void DestroyShiftOperatorRange(std.CurrentShiftRecord* first, std.CurrentShiftRecord* last, std.NativeRecord15* allocator, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (first != last)
        {
            do
            {
                DestroyOperator((Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)first + 12));
                // 72 is the record stride; ClearShiftOperatorVector uses the same value.
                first = (std.CurrentShiftRecord*)((Byte*)first + 72);
            }
            while (first != last);
        }
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetShiftOperatorIteratorTag(std.CurrentShiftRecord* first, std.CurrentShiftRecord* last)
    {
        // Returns a default tag regardless of the range.
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Same walk as DestroyShiftOperatorRange without the tag argument. first is copied into
    /// current, so the parameter keeps its value.
    /// </summary>
    internal static unsafe void DestroyShiftOperatorRangeUnchecked(std.CurrentShiftRecord* first, std.CurrentShiftRecord* last, std.NativeRecord15* allocator)
    {
        std.CurrentShiftRecord* current = first;
        if (first != last)
        {
            do
            {
                DestroyOperator((Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)current + 12));
                current = (std.CurrentShiftRecord*)((Byte*)current + 72);
            }
            while (current != last);
        }
    }

    internal static unsafe void ConstructShiftOperatorRange(std.ShiftOperatorVector* vector, std.CurrentShiftRecord* first, std.CurrentShiftRecord* last)
    {
        std.CurrentShiftRecord* current = first;
        if (first != last)
        {
            do
            {
                DestroyOperator((Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)current + 12));
                current = (std.CurrentShiftRecord*)((Byte*)current + 72);
            }
            while (current != last);
        }
    }

    /// <summary>
    /// The count is ignored; the block is freed whole.
    /// </summary>
    internal static unsafe void DeallocateShiftOperator(std.NativeRecord15* allocator, std.CurrentShiftRecord* pointer, UInt32 count)
    {
        delete(pointer);
    }

    /// <summary>
    /// Clears the vector: orphans iterators, destroys every operator from word 0 up to word 1,
    /// frees the block and zeroes all three words. If word 0 is null, only the zeroing happens.
    /// </summary>
    internal static unsafe void ClearShiftOperatorVector(std.ShiftOperatorVector* vector)
    {
        if (*(Int32*)vector != 0)
        {
            OrphanAllIterators((std._Container_base0*)vector);
            std.CurrentShiftRecord* current;
            // Word 1 marks the end of the built records. With word 1 minus word 0 equal to 216,
            // three records are torn down.
            std.CurrentShiftRecord* end = (std.CurrentShiftRecord*)*((Int32*)vector + 1);
            for (current = (std.CurrentShiftRecord*)*(Int32*)vector; current != end; current = (std.CurrentShiftRecord*)((Byte*)current + 72))
            {
                DestroyOperator((Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)current + 12));
            }

            // The block is deleted only after every element's operator has been destroyed.
            delete((void*)*(Int32*)vector);
        }

        *(Int32*)vector = 0;
        *((Int32*)vector + 1) = 0;
        *((Int32*)vector + 2) = 0;
    }

    /// <summary>
    /// Forwards to ClearShiftOperatorVector.
    /// </summary>
    internal static unsafe void ResetShiftOperatorVector(std.ShiftOperatorVector* vector)
    {
        ClearShiftOperatorVector(vector);
    }

    /// <summary>
    /// Frees the block whose pointer is in word 1 of the container. The word is not cleared, so the
    /// caller must not use it again.
    /// </summary>
    internal static unsafe void FreeShiftOperatorBuffer(std.TreeContainer* container)
    {
        delete((void*)*((Int32*)container + 1));
    }

    /// <summary>Remove whole tree with root <paramref name="rootNode"/>.</summary>
    internal static unsafe void DestroyTreeNodes(std.CapacityHolder* tree, std.TreeNodeTypes._Node* rootNode)
    {
        // node keeps the next node to visit while rootNode holds the one about to be freed.
        std.TreeNodeTypes._Node* node = rootNode;
        // Byte 29 set marks the head node. The loop stops there, so the head is never freed here.
        if (*((SByte*)rootNode + 29) == 0)
        {
            do
            {
                // The subtree linked at byte 8 is freed by recursion. The chain linked at offset 0
                // is followed by the loop instead.
                DestroyTreeNodes(tree, (std.TreeNodeTypes._Node*)*((Int32*)node + 2));
                // The link is read before the delete because the node's memory is gone after it.
                node = (std.TreeNodeTypes._Node*)*(Int32*)node;
                delete(rootNode);
                rootNode = node;
            }
            while (*((SByte*)node + 29) == 0);
        }
    }

    /// <summary>
    /// Two iterators are equal when their first words hold the same node address.
    /// </summary>
    internal static unsafe bool AreIteratorsEqual(std.TreeIterator* left, std.TreeIterator* right)
    {
        return *(Int32*)left == *(Int32*)right;
    }

    /// <summary>
    /// Exact negation of AreIteratorsEqual.
    /// </summary>
    internal static unsafe bool AreIteratorsNotEqual(std.TreeIterator* left, std.TreeIterator* right)
    {
        return !(*(Int32*)left == *(Int32*)right);
    }

    /// <summary>
    /// Returns the node address stored in the cursor's first word.
    /// </summary>
    internal static unsafe std.TreeNodeTypes._Node* GetNodeFromHead(std.TreeNodeCursor* cursor)
    {
        return (std.TreeNodeTypes._Node*)*(Int32*)cursor;
    }

    /// <summary>
    /// Word 1 of the tree holds the head node; this returns the address of the head's link at byte
    /// 8.
    /// </summary>
    internal static unsafe std.TreeNodeTypes._Node** GetTreeRightSlot(std.CapacityHolder* tree)
    {
        return (std.TreeNodeTypes._Node**)(*((Int32*)tree + 1) + 8);
    }

    /// <summary>
    /// Same head node, link at byte 4.
    /// </summary>
    internal static unsafe std.TreeNodeTypes._Node** GetTreeLeftSlot(std.CapacityHolder* tree)
    {
        return (std.TreeNodeTypes._Node**)(*((Int32*)tree + 1) + 4);
    }

    /// <summary>
    /// Address of the flag byte at offset 28 of the node.
    /// </summary>
    internal static unsafe SByte* GetNodeColorFlag(std.TreeNodeTypes._Node* node)
    {
        return (SByte*)node + 28;
    }

    internal static unsafe void ReleaseTreeIterator(std.TreeIteratorState* state)
    {
    }

    internal static unsafe void ReleaseTreeValue(std.RawNodeHvz* value)
    {
    }

    /// <summary>
    /// Same pattern as DestroyIdShiftScalar: delete only when bit 0 of flags is set, then return
    /// the pointer.
    /// </summary>
    internal static unsafe void* DestroyTreeValueScalar(std.RawNodeHvz* value, UInt32 flags)
    {
        if ((flags & 1U) != 0U)
        {
            delete(value);
        }

        return value;
    }

    internal static unsafe void DestroyTreeValue(std.RawNodeHvz* value)
    {
    }

    internal static unsafe void ConstructTreeValue(std.NativeRecord16* allocator, std.RawNodeHvz* value)
    {
    }

    internal static unsafe void AssignTreeValue(std.NativeRecord16* allocator, std.RawNodeHvz* destination)
    {
    }

    internal static unsafe std.RawNodeHvz* PassThroughTreeValue(std.RawNodeHvz* value)
    {
        return value;
    }

    internal static unsafe std.RawNodeHvz* GetNodeValueAddress(std.TreeNodeTypes._Node* node)
    {
        // The value starts after the three 4-byte link words at offsets 0, 4 and 8.
        return (std.RawNodeHvz*)((Byte*)node + 12);
    }

    internal static unsafe void DeallocateTreeNode(std.TreeNodeAllocator* allocator, std.TreeNodeTypes._Node* node, UInt32 count)
    {
        // The count is ignored; the node is freed with delete.
        delete(node);
    }

    internal static unsafe SByte* GetNodeIsHeadFlag(std.TreeNodeTypes._Node* node)
    {
        // This is the byte DestroyTreeNodes tests to stop at the head.
        return (SByte*)node + 29;
    }

    internal static unsafe std.TreeNodeTypes._Node** GetNodeLeftSlot(std.TreeNodeTypes._Node* node)
    {
        return (std.TreeNodeTypes._Node**)((Byte*)node + 4);
    }

    internal static unsafe std.TreeNodeTypes._Node** GetNodeRightSlot(std.TreeNodeTypes._Node* node)
    {
        return (std.TreeNodeTypes._Node**)((Byte*)node + 8);
    }

    internal static unsafe std.TreeIterator* IncrementTreeIterator(std.TreeIterator* iterator)
    {
        // Advances in place and returns the same iterator so calls can chain.
        AdvanceTreeCursor((std.TreeNodeCursor*)iterator);
        return iterator;
    }

    internal static unsafe std.TreeCursor* CopyTreeRootToIterator(std.CapacityHolder* tree, std.TreeCursor* cursor)
    {
        *(Int32*)cursor = *((Int32*)tree + 1);
        return cursor;
    }

    internal static unsafe std.TreeNodeCursor* MakeTreeIteratorFromNode(std.TreeNodeCursor* cursor, std.TreeNodeTypes._Node* node, std.TreeContainer* list)
    {
        *(Int32*)cursor = (Int32)node;
        return cursor;
    }

    internal static unsafe std.TreeIterator* MakeIteratorFromNode(std.TreeIterator* iterator, std.TreeNodeTypes._Node* node, std.TreeContainer* list)
    {
        *(Int32*)iterator = (Int32)node;
        return iterator;
    }

    internal static unsafe std.TreeCursor* MakeTreeCursorFromNode(std.TreeCursor* cursor, std.TreeNodeTypes._Node* node, std.TreeContainer* list)
    {
        *(Int32*)cursor = (Int32)node;
        return cursor;
    }

    internal static unsafe std.TreeNodeTypes._Node** CastNodeToSlot(std.TreeNodeTypes._Node* node)
    {
        // The node address doubles as the address of its link word at offset 0.
        return (std.TreeNodeTypes._Node**)node;
    }

    internal static unsafe std.TreeNodeTypes._Node** GetTreeRootNode(std.CapacityHolder* tree)
    {
        // Returns the head node from word 1 of the tree, typed as a link slot.
        return (std.TreeNodeTypes._Node**)*((Int32*)tree + 1);
    }

    internal static unsafe void ClearTreeContents(std.TreeHolder* holder)
    {
        // Forwards to ClearTree.
        ClearTree((std.CapacityHolder*)holder);
    }

    internal static unsafe void ReleaseSharedShiftStruct(Selsavio.SharedPtr._SharedPtr_Impl.ShiftStructHolder* holder)
    {
        // Destroys the payload at byte 8 but leaves the holder's memory in place.
        DestroyShiftStruct((Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct*)((Byte*)holder + 8));
    }

    /// <summary>
    /// Destroys the payload, then frees the holder only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroySharedShiftStructScalar(Selsavio.SharedPtr._SharedPtr_Impl.ShiftStructHolder* holder, UInt32 flags)
    {
        DestroyShiftStruct((Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct*)((Byte*)holder + 8));
        if ((flags & 1U) != 0U)
        {
            delete(holder);
        }

        return holder;
    }

    internal static UInt32 GetSharedShiftStructSize()
    {
        // Holder size in bytes. DestroySharedShiftStruct and TryReleaseSharedShift pass the same
        // 80 to DeallocateSized, so these must stay in step.
        return 80U;
    }

    internal static unsafe void DestroySharedShiftStruct(Selsavio.SharedPtr._SharedPtr_Impl.ShiftStructHolder* holder)
    {
        // The payload is destroyed only for a non-null holder. The sized free after it runs in
        // both cases.
        if (holder != null)
        {
            DestroyShiftStruct((Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct*)((Byte*)holder + 8));
        }

        DeallocateSized(holder, 80U);
    }

    internal static unsafe void ReleaseShiftStructRaw(Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct* value)
    {
    }

    /// <summary>
    /// Drops one reference. A null holder returns false. The caller whose decrement reaches 0
    /// destroys the payload, frees the 80 bytes and gets true. Every other caller gets false and
    /// must not touch the holder after the call, since another thread may free it.
    /// </summary>
    internal static unsafe bool TryReleaseSharedShift(Selsavio.SharedPtr._SharedPtr_Impl.ShiftStructHolder* holder)
    {
        if (holder == null)
        {
            return false;
        }

        if (InterlockedDecrementNative((Int32*)holder) == 0)
        {
            Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct* value = (Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct*)((Byte*)holder + 8);
            if (value != null)
            {
                DestroyShiftStruct(value);
                DeallocateSized(holder, 80U);
                return true;
            }
        }

        return false;
    }

    internal static unsafe void ReleaseSharedPtrHandle(Selsavio.SharedPtr._SharedPtr_Impl.ShiftStructHandle* handle)
    {
        // The owning word is read and zeroed before the release. The handle stops pointing at a
        // holder that may be freed, and a second call passes null and returns false.
        Int32 holder = *(Int32*)handle;
        *(Int32*)handle = 0;
        TryReleaseSharedShift((Selsavio.SharedPtr._SharedPtr_Impl.ShiftStructHolder*)holder);
    }

    internal static unsafe void ReleaseSharedPtrReference(Selsavio.SharedPtr.ShiftStructPtr* reference)
    {
        // Same read, clear and release order as ReleaseSharedPtrHandle.
        Int32 holder = *(Int32*)reference;
        *(Int32*)reference = 0;
        TryReleaseSharedShift((Selsavio.SharedPtr._SharedPtr_Impl.ShiftStructHolder*)holder);
    }

    internal static unsafe void ReleaseSharedPtrOwner(Selsavio.CurrentShiftPtr* owner)
    {
        // Same read, clear and release order as ReleaseSharedPtrHandle.
        Int32 holder = *(Int32*)owner;
        *(Int32*)owner = 0;
        TryReleaseSharedShift((Selsavio.SharedPtr._SharedPtr_Impl.ShiftStructHolder*)holder);
    }

    internal static unsafe bool HasValidIdFlags(Selsavio.GkTypes.RawBlock* block)
    {
        // Word 1 holds the flags. 16382 covers bits 1 through 13. The id counts as flagged only
        // when bit 0 and at least one of those bits are set: state 3 gives false here, while 1 and
        // 2 both give true.
        Int32 state = *((Int32*)block + 1);
        return !((state & 1) != 0 && (state & 16382) != 0);
    }

    internal static unsafe bool HasInvalidIdFlags(Selsavio.GkTypes.NativeShiftId* id)
    {
        Int32 state = *((Int32*)id + 1);
        // Exact negation of HasValidIdFlags on the same word layout.
        return (state & 1) != 0 && (state & 16382) != 0;
    }

    internal static unsafe UInt32 GetRawValue(Selsavio.GkTypes.RawBlock* block)
    {
        // Word 0 returned as unsigned, with no flag check.
        return (UInt32)(*(Int32*)block);
    }

    internal static unsafe UInt32 GetRawValueAlt(Selsavio.GkTypes.RawBlock* block)
    {
        return (UInt32)(*(Int32*)block);
    }

    internal static unsafe UInt32 GetValueIfValid(Selsavio.GkTypes.NativeShiftId* id)
    {
        Int32 read;
        // Word 0 is returned only when HasInvalidIdFlags is true; otherwise the result is 0. For
        // example, value 42 with state 3 gives 42, and with state 1 gives 0.
        if (!HasInvalidIdFlags(id))
        {
            read = 0;
        }
        else
        {
            read = *(Int32*)id;
        }

        return (UInt32)read;
    }

    /// <summary>
    /// Конструктор копирования.<br/>
    /// Copy constructor.
    /// </summary>
    /// <param name="target">
    /// <para>Переменная-цель.</para>
    /// <para>Destination instance.</para>
    /// </param>
    /// <param name="source">
    /// <para>Переменная-источник.</para>
    /// <para>Source instance.</para>
    /// </param>
    internal static unsafe Selsavio.GkTypes.RawBlock* CopyIdPair(Selsavio.GkTypes.RawBlock* target, Selsavio.GkTypes.RawBlock* source)
    {
        *(Int32*)target = *(Int32*)source;
        *((Int32*)target + 1) = *((Int32*)source + 1);
        // Both words are copied, so the id and its flags stay paired on the copy.
        return target;
    }

    /// <summary>
    /// Конструктор копирования.<br/>
    /// Copy constructor.
    /// </summary>
    /// <param name="target">
    /// <para>Переменная-цель.</para>
    /// <para>Destination instance.</para>
    /// </param>
    /// <param name="source">
    /// <para>Переменная-источник.</para>
    /// <para>Source instance.</para>
    /// </param>
    internal static unsafe Selsavio.GkTypes.NativeShiftId* CopyIdPairFrom(Selsavio.GkTypes.NativeShiftId* target, Selsavio.GkTypes.NativeShiftId* source)
    {
        *(Int32*)target = *(Int32*)source;
        *((Int32*)target + 1) = *((Int32*)source + 1);
        // Copies the same two words as CopyIdPair.
        return target;
    }

    internal static unsafe void ResetIdShift(Selsavio.GkTypes.CIdShift* shift)
    {
    }

    /// <summary>
    /// Конструктор копирования.<br/>
    /// Copy constructor.
    /// </summary>
    /// <param name="target">
    /// <para>Переменная-цель.</para>
    /// <para>Destination instance.</para>
    /// </param>
    /// <param name="source">
    /// <para>Переменная-источник.</para>
    /// <para>Source instance.</para>
    /// </param>
    internal static unsafe Selsavio.GkTypes.CIdShift* CopyIdShift(Selsavio.GkTypes.CIdShift* target, Selsavio.GkTypes.CIdShift* source)
    {
        *(Int32*)target = *(Int32*)source;
        *((Int32*)target + 1) = *((Int32*)source + 1);
        // Copies the first two words of the shift.
        return target;
    }

    internal static unsafe bool IsShiftOperatorUnset(Selsavio.CSalesShiftsList.CShiftData.CShiftOperator* shiftOperator)
    {
        // Exact negation of IsShiftOperatorValid.
        return !IsShiftOperatorValid(shiftOperator);
    }

    internal static unsafe bool IsLastBradetoSendDataUnset(Selsavio.CSalesShiftBradetoSendQueriesList.CLastBradetoSendData* data)
    {
        // Exact negation of IsLastBradetoSendDataValid.
        return !IsLastBradetoSendDataValid(data);
    }

    internal static UInt32 GetErrorValueMask()
    {
        // Mask for the low 30 bits. GetDataValueMasked and GetUploadErrorCode apply it to drop
        // bits 30 and 31.
        return 1073741823U;
    }

    internal static UInt32 GetZeroFlagValue()
    {
        return 0U;
    }

    internal static unsafe UInt32 GetDataValueMasked(Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError.CDataValueFlags* flags)
    {
        // Keeps the low 30 bits. For example, 1073741829, which is bit 30 plus 5, yields 5.
        return (UInt32)(*(Int32*)flags & 1073741823);
    }

    /// <summary>
    /// Get <see langword="this"/> part of data (excluding flags).<br/>
    /// Возвращает данные из поля без учёта флагов.
    /// </summary>
    internal static unsafe Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.TGkUploadErrorCodes GetUploadErrorCode(Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError* error)
    {
        // The masked word is cast directly, so the code comes from the same 30 bits
        // GetDataValueMasked returns.
        return (Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.TGkUploadErrorCodes)(*(Int32*)error & 1073741823);
    }

    internal static UInt32 GetErrorFlagBit()
    {
        // Bit 30 alone, the bit the HasErrorFlagBit tests read by shifting 30.
        return 1073741824U;
    }

    internal static unsafe bool HasErrorFlagBit(Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError.CDataValueFlags* flags)
    {
        // Tests bit 30 only; bit 31 is ignored both here and by the value mask.
        return ((UInt32)(*(Int32*)flags) >> 30 & 1U) != 0U;
    }

    internal static unsafe bool HasUploadErrorFlag(Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError* error)
    {
        // Same bit-30 test read through the error struct.
        return ((UInt32)(*(Int32*)error) >> 30 & 1U) != 0U;
    }

    internal static unsafe bool LacksUploadErrorFlag(Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError* error)
    {
        // Exact negation of HasUploadErrorFlag.
        return ((UInt32)(*(Int32*)error) >> 30 & 1U) == 0U;
    }

    internal static unsafe bool IsBradetoSendQueryDataUnset(Selsavio.CSalesShiftBradetoSendQueriesList.CBradetoSendQueryData* data)
    {
        // Exact negation of IsBradetoSendQueryDataValid.
        return !IsBradetoSendQueryDataValid(data);
    }

    internal static unsafe Selsavio.DBaseAgent.CUpdateDataDBaseStateChanged* ResetStateChangedData(Selsavio.DBaseAgent.CUpdateDataDBaseStateChanged* data)
    {
        // Resets through the state-data view of the same memory and returns the pointer so calls
        // can chain.
        ResetStateData((Selsavio.DBaseAgent.CCommonDef.CDBaseStateData*)data);
        return data;
    }

    internal static unsafe Selsavio.DBaseAgent.CUpdateDataDBaseCommonDictsChanged* InitCommonDictsChanged(Selsavio.DBaseAgent.CUpdateDataDBaseCommonDictsChanged* data)
    {
        *(Int32*)data = 0;
        return data;
    }

    internal static unsafe void ReleaseCommonDictsChanged(Selsavio.DBaseAgent.CUpdateDataDBaseCommonDictsChanged* data)
    {
    }

    internal static unsafe Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData* InitCommonDictsChangesData(Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData* data)
    {
        *(Int32*)data = 0;
        return data;
    }

    internal static unsafe void ReleaseCommonDictsChangesData(Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData* data)
    {
    }

    internal static unsafe Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData.CFlags* InitCommonDictsFlags(Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData.CFlags* flags)
    {
        *(Int32*)flags = 0;
        return flags;
    }

    internal static unsafe void ReleaseCommonDictsFlags(Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData.CFlags* flags)
    {
    }

    internal static unsafe Selsavio.DBaseAgent.CUpdateDataDBaseGoodsInfoChanged* ResetGoodsInfoChanged(Selsavio.DBaseAgent.CUpdateDataDBaseGoodsInfoChanged* data)
    {
        // Resets the goods-info changes at the same address and returns the pointer.
        ResetGoodsInfoChangesData((Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsInfoChangesData*)data);
        return data;
    }

    internal static unsafe std.IteratorResult* GetIdGoodsHandle(std.TreeIteratorBase* iterator, std.IteratorResult* result)
    {
        *(Int32*)result = *((Int32*)iterator + 1);
        return result;
    }

    internal static unsafe Selsavio.GkTypes.CIdGoods* GetIdGoodsEntry(std.IteratorResult* result)
    {
        // The entry sits 12 bytes into the node, the same value offset GetNodeValueAddress uses.
        return (Selsavio.GkTypes.CIdGoods*)(*(Int32*)result + 12);
    }

    internal static UInt16 GetStateDataTypeId()
    {
        // Each update kind has a type id and a flag byte. Here the pair is 33001 and 0; the pairs
        // below differ only in id.
        return 33001;
    }

    internal static Byte GetStateDataFlag()
    {
        return 0;
    }

    internal static UInt16 GetCommonDictsTypeId()
    {
        return 33002;
    }

    internal static Byte GetCommonDictsFlag()
    {
        return 0;
    }

    internal static UInt16 GetGoodsInfoTypeId()
    {
        return 33017;
    }

    internal static Byte GetGoodsInfoFlag()
    {
        return 0;
    }

    internal static UInt16 GetGngSessionTypeId()
    {
        return 33015;
    }

    internal static Byte GetGngSessionFlag()
    {
        return 0;
    }

    internal static unsafe bool ReadCommonDictsChanged(Selsavio.DBaseAgent.CUpdateDataDBaseCommonDictsChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer, Int32 realVersion)
    {
        // Only version 0 is accepted. Any other version returns false before state is touched.
        if (realVersion != 0)
        {
            return false;
        }

        *(Int32*)state = 0;
        return ReadCommonDictsChangesData((Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData*)state, inputBuffer);
    }

    internal static unsafe bool ReadGngSessionDataChanged(Selsavio.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer, Int32 realVersion)
    {
        if (realVersion != 0)
        {
            return false;
        }

        // Unlike the common-dicts path, nothing is cleared before parsing.
        return ReadGngSessionChangesData((Selsavio.DBaseAgent.CCommonDef.CDBaseGngSessionChangesData*)state, inputBuffer);
    }

    internal static unsafe Selsavio.DBaseAgent.CUpdateDataDBaseStateChanged.StateChangedReader* CreateStateChangedReader(Selsavio.DBaseAgent.CUpdateDataDBaseStateChanged.StateChangedReader* reader, Selsavio.DBaseAgent.CUpdateDataDBaseStateChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        *(Int32*)reader = (Int32)state;
        *((Int32*)reader + 1) = (Int32)inputBuffer;
        return reader;
    }

    internal static unsafe Selsavio.DBaseAgent.CUpdateDataDBaseCommonDictsChanged.CommonDictsChangedReader* CreateCommonDictsChangedReader(Selsavio.DBaseAgent.CUpdateDataDBaseCommonDictsChanged.CommonDictsChangedReader* reader, Selsavio.DBaseAgent.CUpdateDataDBaseCommonDictsChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        *(Int32*)reader = (Int32)state;
        *((Int32*)reader + 1) = (Int32)inputBuffer;
        return reader;
    }

    internal static unsafe Selsavio.DBaseAgent.CUpdateDataDBaseGoodsInfoChanged.GoodsInfoChangedReader* CreateGoodsInfoChangedReader(Selsavio.DBaseAgent.CUpdateDataDBaseGoodsInfoChanged.GoodsInfoChangedReader* reader, Selsavio.DBaseAgent.CUpdateDataDBaseGoodsInfoChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        *(Int32*)reader = (Int32)state;
        *((Int32*)reader + 1) = (Int32)inputBuffer;
        return reader;
    }

    internal static unsafe Selsavio.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged.GngSessionChangedReader* CreateGngSessionChangedReader(Selsavio.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged.GngSessionChangedReader* reader, Selsavio.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        *(Int32*)reader = (Int32)state;
        *((Int32*)reader + 1) = (Int32)inputBuffer;
        return reader;
    }

    internal static unsafe bool SupportsStateChangedReader(Selsavio.DBaseAgent.CUpdateDataDBaseStateChanged.StateChangedReader* reader, Int32 realVersion)
    {
        // Returns false for every version; the reader argument is not used.
        return false;
    }

    internal static unsafe bool SupportsCommonDictsReader(Selsavio.DBaseAgent.CUpdateDataDBaseCommonDictsChanged.CommonDictsChangedReader* reader, Int32 realVersion)
    {
        return false;
    }

    internal static unsafe bool SupportsGoodsInfoReader(Selsavio.DBaseAgent.CUpdateDataDBaseGoodsInfoChanged.GoodsInfoChangedReader* reader, Int32 realVersion)
    {
        return false;
    }

    internal static unsafe bool SupportsGngSessionReader(Selsavio.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged.GngSessionChangedReader* reader, Int32 realVersion)
    {
        return false;
    }

    internal static unsafe bool ReadCommonDictsChangesBlock(Selsavio.DBaseAgent.CUpdateDataDBaseCommonDictsChanged.CommonDictsChangesBlockReader* reader, Selsavio.DBaseAgent.CUpdateDataDBaseCommonDictsChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        *(Int32*)state = 0;
        return ReadCommonDictsChangesData((Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData*)state, inputBuffer);
    }

    internal static unsafe bool ReadGngSessionChangesBlock(Selsavio.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged.GngSessionChangesBlockReader* reader, Selsavio.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        // The reader argument is unused; parsing goes straight to the buffer.
        return ReadGngSessionChangesData((Selsavio.DBaseAgent.CCommonDef.CDBaseGngSessionChangesData*)state, inputBuffer);
    }

    internal static unsafe bool ReadCommonDictsChangesInPlace(Selsavio.DBaseAgent.CUpdateDataDBaseCommonDictsChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        *(Int32*)state = 0;
        return ReadCommonDictsChangesData((Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData*)state, inputBuffer);
    }

    internal static unsafe bool ReadGngSessionChangesInPlace(Selsavio.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        return ReadGngSessionChangesData((Selsavio.DBaseAgent.CCommonDef.CDBaseGngSessionChangesData*)state, inputBuffer);
    }

    internal static unsafe Selsavio.DataPackerStuff.PackReader* MarkStateDataError(Selsavio.DataPackerStuff.PackReader* reader, Selsavio.DBaseAgent.CCommonDef.CDBaseStateData* value)
    {
        // Byte 4 of the reader is a failure flag that stays set. Once one read fails, later calls
        // skip parsing, so a chain of reads can be checked once at the end. A failed first read
        // sets it to 1, and the next call then returns without reading.
        if (*((Byte*)reader + 4) == 0 && !ReadPackedStateData(reader, (Selsavio.PackedStateData*)value))
        {
            *((SByte*)reader + 4) = 1;
        }

        return reader;
    }

    internal static unsafe Selsavio.DataPackerStuff.PackReader* MarkCommonDictsError(Selsavio.DataPackerStuff.PackReader* reader, Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData* value)
    {
        if (*((Byte*)reader + 4) == 0)
        {
            *(Int32*)value = 0;
            // The input buffer address comes from the reader's first word.
            if (!ReadCommonDictsChangesData(value, (RenreTixLib.Misc.InputPackBuffer*)*(Int32*)reader))
            {
                *((SByte*)reader + 4) = 1;
            }
        }

        return reader;
    }

    internal static unsafe Selsavio.DataPackerStuff.PackReader* MarkGoodsInfoError(Selsavio.DataPackerStuff.PackReader* reader, Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsInfoChangesData* value)
    {
        // Same failure-flag rule as MarkStateDataError, using ReadPackedGoodsInfo.
        if (*((Byte*)reader + 4) == 0 && !ReadPackedGoodsInfo(reader, (Selsavio.PackedGoodsInfo*)value))
        {
            *((SByte*)reader + 4) = 1;
        }

        return reader;
    }

    internal static unsafe Selsavio.DataPackerStuff.PackReader* MarkGngSessionError(Selsavio.DataPackerStuff.PackReader* reader, Selsavio.DBaseAgent.CCommonDef.CDBaseGngSessionChangesData* value)
    {
        // Same rule, parsing from the buffer in the reader's first word.
        if (*((Byte*)reader + 4) == 0 && !ReadGngSessionChangesData(value, (RenreTixLib.Misc.InputPackBuffer*)*(Int32*)reader))
        {
            *((SByte*)reader + 4) = 1;
        }

        return reader;
    }

    internal static unsafe bool ReadPackedCommonDicts(Selsavio.DataPackerStuff.PackReader* reader, Selsavio.PackedCommonDicts* value)
    {
        *(Int32*)value = 0;
        // Unlike the Mark helpers, this neither checks nor sets the failure byte; the parse result
        // goes straight back to the caller.
        return ReadCommonDictsChangesData((Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData*)value, (RenreTixLib.Misc.InputPackBuffer*)*(Int32*)reader);
    }
}
