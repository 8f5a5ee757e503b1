/*
 * Helpers that work on raw 32-bit memory layouts by reading and writing 4-byte words at fixed
 * offsets, so every pointer is stored and compared as an int. They set up list and tree iterators,
 * tear down containers, and release reference-counted control blocks, whose count word sits at
 * offset 0 and payload at offset 4. Further groups test single bits of status words and copy
 * optional values whose value word is at offset 0 and flag word at offset 4. In that flag word,
 * bit 0 marks a value as present and two masked groups of bits describe its kind. Assignment of
 * such a value copies the value word only when the kinds match, and otherwise clears the present
 * bit of the target.
 */
using std;
using Selsavio;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using GkMisc = Selsavio.GkMisc;
using GkTypes = Selsavio.GkTypes;
using SharedPtr = Selsavio.SharedPtr;
using TResultStuff = Selsavio.TResultStuff;

internal partial class Module1
{
  /// <summary>
  /// Stores the node address as a 32-bit int in the iterator's first word and returns the same
  /// iterator. _Plist is not used, so no owning list is recorded.
  /// </summary>
  internal static unsafe ListIteratorPtr* InitListIterator(ListIteratorPtr* iterator, bik._Node* _Pnode, ListHeader* _Plist)
  {
    {
      *(int*)iterator = (int)_Pnode;
      return iterator;
    }
  }

  /// <summary>
  /// Same word store as InitListIterator, for the const iterator; _Plist is ignored.
  /// </summary>
  internal static unsafe ListConstIteratorPtr* InitConstListIterator(ListConstIteratorPtr* iterator, bik._Node* _Pnode, ListHeader* _Plist)
  {
    {
      *(int*)iterator = (int)_Pnode;
      return iterator;
    }
  }

  /// <summary>
  /// Same word store as InitListIterator, for the reverse iterator; _Plist is ignored.
  /// </summary>
  internal static unsafe ReverseIteratorPtr* InitReverseIterator(ReverseIteratorPtr* iterator, bik._Node* _Pnode, ListHeader* _Plist)
  {
    {
      *(int*)iterator = (int)_Pnode;
      return iterator;
    }
  }

  /// <summary>
  /// Reinterprets the node itself as the link slot, so the node's first word is read as its link
  /// pointer.
  /// </summary>
  internal static unsafe bik._Node** NodeAsHandle2(bik._Node* _Pnode)
  {
    {
      return (bik._Node**)_Pnode;
    }
  }

  /// <summary>
  /// Reads the pointer kept at offset 4 of the container and returns it as the head node's link
  /// slot.
  /// </summary>
  internal static unsafe bik._Node** ContainerHeadNode(ContainerBase* container)
  {
    {
      return (bik._Node**)*(int*)((nint)container + 4);
    }
  }

  /// <summary>
  /// Hands the proxy to qqf as a ContainerBase, so teardown depends on the proxy and the base
  /// sharing one address.
  /// </summary>
  internal static unsafe void ReleaseContainerProxy(ContainerProxy* proxy)
  {
    {
      qqf((ContainerBase*)proxy);
    }
  }

  /// <summary>
  /// Treats the part list as a MiscPartHandle at the same address and destroys it.
  /// </summary>
  internal static unsafe void ReleasePartList(bfw.CPartList* partList)
  {
    {
      DestroyPartHandle((GkMisc.MiscPartHandle*)partList);
    }
  }

  /// <summary>
  /// The payload starts 4 bytes into the control block, after the word holding the reference count.
  /// </summary>
  internal static unsafe void ReleaseSharedControl(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl2* control)
  {
    {
      bfw.CPartList* partList = (bfw.CPartList*)((nint)control + 4);
      {
        DestroyPartHandle((GkMisc.MiscPartHandle*)partList);
      }
    }
  }

  /// <summary>
  /// Destroys the payload at offset 4, then frees the block itself only when bit 0 of flags is set.
  /// The pointer is returned either way, so callers must not touch it after a freeing call.
  /// </summary>
  internal static unsafe void* DeleteSharedControl(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl2* control, uint flags)
  {
    {
      bfw.CPartList* partList = (bfw.CPartList*)((nint)control + 4);
      {
        DestroyPartHandle((GkMisc.MiscPartHandle*)partList);
      }
      if ((flags & 1u) != 0u)
        delete(control);
      return control;
    }
  }


  /// <summary>
  /// Destroys the payload only for a non-null block, then releases a 40-byte allocation for pMy
  /// even when it is null.
  /// </summary>
  internal static unsafe void DestroySharedControl(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl2* pMy)
  {
    {
      if (pMy != null)
      {
        bfw.CPartList* partList = (bfw.CPartList*)((nint)pMy + 4);
        {
          DestroyPartHandle((GkMisc.MiscPartHandle*)partList);
        }
      }
      DeallocateSized(pMy, 40u);
    }
  }

  internal static unsafe void TouchPartList(bfw.CPartList* _P)
  {
    {
    }
  }

  /// <summary>
  /// Drops one reference from the control block and tears it down when that was the last one. It
  /// returns true only when the block was freed, and false for a null holder or when references
  /// remain.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ReleaseSharedPointer(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl2* pHolder)
  {
    if (pHolder == null)
      return false;
    SharedPtr._SharedPtr_Impl.SharedPtrControl2* control;
    // The count is the first word of the block. Only the call whose decrement returns zero enters
    // the branch, so the payload is destroyed once even with several releasing threads.
    if ((byte)(InterlockedDecrementNative((int*)pHolder) == 0 ? 1 : 0) != 0)
    {
      // This is the same payload address that ReleaseSharedControl computes at control + 4.
      control = (SharedPtr._SharedPtr_Impl.SharedPtrControl2*)((nint)pHolder + 4);
      if (control != null)
      {
        bfw.CPartList* partList = (bfw.CPartList*)control;
        {
          DestroyPartHandle((GkMisc.MiscPartHandle*)partList);
          // The payload is destroyed before the 40-byte block holding it is released, because it
          // lives inside that block.
          DeallocateSized(pHolder, 40u);
          return true;
        }
      }
    }
    return false;
  }

  /// <summary>
  /// Copies the held pointer, zeroes the owner slot, and only then releases the old holder, so the
  /// owner is already empty while the release runs. An owner that already holds 0 passes null, and
  /// ReleaseSharedPointer returns false at once.
  /// </summary>
  internal static unsafe void ResetSharedOwner(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrOwner* owner)
  {
    {
      int holder = *(int*)owner;
      *(int*)owner = 0;
      {
        ReleaseSharedPointer((SharedPtr._SharedPtr_Impl.SharedPtrControl2*)holder);
      }
    }
  }

  /// <summary>
  /// Same swap-to-zero-then-release sequence as ResetSharedOwner, applied to a shared handle.
  /// </summary>
  internal static unsafe void ResetSharedHandle(Selsavio.SharedPtr.SharedPtrHandle* handle)
  {
    {
      int holder = *(int*)handle;
      *(int*)handle = 0;
      {
        ReleaseSharedPointer((SharedPtr._SharedPtr_Impl.SharedPtrControl2*)holder);
      }
    }
  }

  /// <summary>
  /// Same swap-to-zero-then-release sequence as ResetSharedOwner, applied to a weak handle. The
  /// drop goes through ReleaseSharedPointer, so it lowers the same count word.
  /// </summary>
  internal static unsafe void ResetWeakHandle(WeakPtrHandle* handle)
  {
    {
      int holder = *(int*)handle;
      *(int*)handle = 0;
      {
        ReleaseSharedPointer((SharedPtr._SharedPtr_Impl.SharedPtrControl2*)holder);
      }
    }
  }

  /// <summary>
  /// Destroys the buffer through its BufferBase view at the same address, without freeing the
  /// memory.
  /// </summary>
  internal static unsafe void ReleaseBufferPtr(BufferPtr* buffer)
  {
    {
      DestroyBufferBase((BufferBase*)buffer);
    }
  }

  /// <summary>
  /// Runs DestroyBufferBase, then frees the buffer only when bit 0 of flags is set, and returns the
  /// pointer in both cases.
  /// </summary>
  internal static unsafe void* DeleteBufferPtr(BufferPtr* buffer, uint flags)
  {
    {
      DestroyBufferBase((BufferBase*)buffer);
      if ((flags & 1u) != 0u)
        delete(buffer);
      return buffer;
    }
  }

  internal static unsafe void DestroyBufferElement(BufferPtr* _Ptr)
  {
    {
      DestroyBufferBase((BufferBase*)_Ptr);
    }
  }

  /// <summary>
  /// The allocator argument is not used; only the element is destroyed.
  /// </summary>
  internal static unsafe void DestroyBufferElementWithAllocator(NativeBagQueue* allocator, BufferPtr* _Ptr)
  {
    {
      DestroyBufferBase((BufferBase*)_Ptr);
    }
  }

  internal static unsafe void DestroyBufferDestination(NativeBagQueue* _Alval, BufferPtr* _Pdest)
  {
    {
      DestroyBufferBase((BufferBase*)_Pdest);
    }
  }

  /// <summary>
  /// Returns a default tag value, which callers pass on so their call binds to the overload taking
  /// _Nonscalar_ptr_iterator_tag.
  /// </summary>
  internal static unsafe _Nonscalar_ptr_iterator_tag BufferIteratorCategory(BufferPtr* first, BufferPtr* last)
  {
    {
      _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
      return tag;
    }
  }

  /// <summary>
  /// Destroys each element in [_First, _Last) through DestroyBufferPtrRange, using the tag to pick
  /// the non-scalar path.
  /// </summary>
  internal static unsafe void DestroyBufferRange(BufferPtr* _First, BufferPtr* _Last, NativeBagQueue* _Al)
  {
    {
      _Nonscalar_ptr_iterator_tag category;
      _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
      category = tag;
      DestroyBufferPtrRange(_First, _Last, _Al, category);
    }
  }

  internal static unsafe void DestroyVectorRange(VectorContainer* vector, BufferPtr* _First, BufferPtr* _Last)
  {
    {
      _Nonscalar_ptr_iterator_tag category;
      _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
      category = tag;
      // The vector's allocator is taken from offset 12 of the vector, the same offset the clear
      // routines use.
      DestroyBufferPtrRange(_First, _Last, (NativeBagQueue*)((nint)vector + 12), category);
    }
  }

  /// <summary>
  /// Frees the element storage with delete; the allocator and count arguments are ignored.
  /// </summary>
  internal static unsafe void DeallocateBufferElement(NativeBagQueue* allocator, BufferPtr* _Ptr, uint count)
  {
    {
      delete(_Ptr);
    }
  }

  /// <summary>
  /// Empties the vector: the word at offset 0 is the start of storage and the word at offset 4 is
  /// the end of the used range. All three words at offsets 0, 4 and 8 are zeroed afterwards, even
  /// when no storage was held.
  /// </summary>
  internal static unsafe void ClearVectorContainer(VectorContainer* vector)
  {
    {
      // A zero start word means nothing was allocated, so destroying elements and freeing storage
      // are skipped.
      if (*(int*)vector != 0)
      {
        {
          // Iterators are orphaned before any element is destroyed, so none of them still points
          // into storage that is about to be freed.
          OrphanAllIterators((_Container_base0*)vector);
          {
            _Nonscalar_ptr_iterator_tag category;
            _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
            category = tag;
            // The elements must be destroyed before the block holding them is freed on the next
            // line.
            DestroyBufferPtrRange((BufferPtr*)*(int*)vector, (BufferPtr*)*(int*)((nint)vector + 4), (NativeBagQueue*)((nint)vector + 12), category);
          }
          delete((void*)*(int*)vector);
        }
      }
      *(int*)vector = 0;
      *(int*)((nint)vector + 4) = 0;
      *(int*)((nint)vector + 8) = 0;
    }
  }

  /// <summary>
  /// Same steps as ClearVectorContainer: orphan iterators, destroy [start, end), free storage, zero
  /// the three words.
  /// </summary>
  internal static unsafe void ResetVectorContainer(VectorContainer* vector)
  {
    {
      if (*(int*)vector != 0)
      {
        {
          OrphanAllIterators((_Container_base0*)vector);
          {
            _Nonscalar_ptr_iterator_tag category;
            _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
            category = tag;
            DestroyBufferPtrRange((BufferPtr*)*(int*)vector, (BufferPtr*)*(int*)((nint)vector + 4), (NativeBagQueue*)((nint)vector + 12), category);
          }
          delete((void*)*(int*)vector);
        }
      }
      *(int*)vector = 0;
      *(int*)((nint)vector + 4) = 0;
      *(int*)((nint)vector + 8) = 0;
    }
  }

  /// <summary>
  /// Frees the block whose pointer is stored at offset 4 of the list. Nothing else in the list is
  /// touched or cleared.
  /// </summary>
  internal static unsafe void ReleaseListContainer(ListContainer* list)
  {
    {
      delete((void*)*(int*)((nint)list + 4));
    }
  }

  /// <summary>
  /// Frees a subtree and stops at any node whose byte at offset 21 is nonzero, so flagged nodes are
  /// never freed. Recursion runs only along the offset-8 links, while offset-0 links are walked in
  /// the loop. For example, a single unflagged node whose two links both reach a flagged node leads
  /// to one recursive call that returns at once, then a step to the flagged node, one delete, and
  /// the end of the loop.
  /// </summary>
  internal static unsafe void EraseTreeNodes(TreeContainer* tree, bjd._Node* _Rootnode)
  {
    {
      bjd._Node* node = _Rootnode;
      // A flagged start node means there is nothing to free.
      if (*(sbyte*)((nint)_Rootnode + 21) == 0)
      {
        do
        {
          {
            // The offset-8 branch is cleared before the current node is deleted, because its link
            // is read from that node.
            EraseTreeNodes(tree, (bjd._Node*)*(int*)((nint)node + 8));
            // The offset-0 link is read before the delete on the next line, because the node's
            // memory must not be read after it is freed.
            node = (bjd._Node*)*(int*)node;
            delete(_Rootnode);
            _Rootnode = node;
          }
        }
        while (*(sbyte*)((nint)node + 21) == 0);
      }
    }
  }

  /// <summary>
  /// Two iterators are equal when their first words, the stored node addresses, are equal.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool NodeIteratorEquals(NodeIterator4* left, NodeIterator4* _Right)
  {
    {
      return (byte)(*(int*)left == *(int*)_Right ? 1 : 0) != 0;
    }
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool NodeIteratorNotEquals(NodeIterator4* left, NodeIterator4* _Right)
  {
    {
      // Returns the negation of the same first-word comparison that NodeIteratorEquals makes.
      return (byte)((byte)(*(int*)left == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
  }

  /// <summary>
  /// Returns the node address held in the first word of the head.
  /// </summary>
  internal static unsafe bjd._Node* NodeHeadValue(NodeHead* head)
  {
    {
      return (bjd._Node*)*(int*)head;
    }
  }

  /// <summary>
  /// The tree keeps its head node pointer at offset 4, and this returns the slot at offset 8 of
  /// that head node.
  /// </summary>
  internal static unsafe bjd._Node** TreeLeftmostLink(TreeContainer* tree)
  {
    {
      return (bjd._Node**)(*(int*)((nint)tree + 4) + 8);
    }
  }

  /// <summary>
  /// Returns the slot at offset 4 of the head node, which is read through the pointer at tree + 4.
  /// </summary>
  internal static unsafe bjd._Node** TreeRootLink(TreeContainer* tree)
  {
    {
      return (bjd._Node**)(*(int*)((nint)tree + 4) + 4);
    }
  }

  /// <summary>
  /// Returns the address of the byte at offset 20 of the node.
  /// </summary>
  internal static unsafe sbyte* NodeColorFlag(bjd._Node* _Pnode)
  {
    {
      return (sbyte*)((nint)_Pnode + 20);
    }
  }

  internal static unsafe void ReleaseExtraRecord(Selsavio.GkTypes.ExtraRecord* record)
  {
    {
    }
  }

  internal static unsafe void ReleaseExtraRecordBase(Selsavio.GkTypes.ExtraRecordBase* record)
  {
    {
    }
  }

  internal static unsafe void ReleaseDbLiteGoodsPart(Selsavio.GkTypes.CDbLiteIdGoodsPart* part)
  {
    {
    }
  }

  internal static unsafe void ReleaseTreeValueTag(TreeValueTag* tag)
  {
    {
    }
  }

  internal static unsafe void ReleaseValueHolder(ValueHolder* holder)
  {
    {
    }
  }

  /// <summary>
  /// Frees the holder only when bit 0 of flags is set and returns the pointer in both cases. No
  /// other cleanup runs first.
  /// </summary>
  internal static unsafe void* DeleteValueHolder(ValueHolder* holder, uint flags)
  {
    {
      if ((flags & 1u) != 0u)
        delete(holder);
      return holder;
    }
  }

  internal static unsafe void DestroyValueHolder(ValueHolder* _Ptr)
  {
    {
    }
  }

  internal static unsafe void DestroyValueWithAllocator(NativeBagList* allocator, ValueHolder* _Ptr)
  {
    {
    }
  }

  internal static unsafe void DestroyValueDestination(NativeBagList* _Alval, ValueHolder* _Pdest)
  {
    {
    }
  }

  internal static unsafe ValueHolder* ValueHolderAddress(ValueHolder* _Val)
  {
    {
      return _Val;
    }
  }

  /// <summary>
  /// The value stored in a tree node starts 12 bytes into the node.
  /// </summary>
  internal static unsafe ValueHolder* NodeValueAddress2(bjd._Node* _Pnode)
  {
    {
      return (ValueHolder*)((nint)_Pnode + 12);
    }
  }

  /// <summary>
  /// Frees the node with delete; the allocator and count are ignored.
  /// </summary>
  internal static unsafe void DeallocateTreeNode(NodeAllocator3* allocator, bjd._Node* _Ptr, uint count)
  {
    {
      delete(_Ptr);
    }
  }

  /// <summary>
  /// Returns the address of the byte at offset 21, the same byte that EraseTreeNodes checks to
  /// stop.
  /// </summary>
  internal static unsafe sbyte* NodeIsNilFlag(bjd._Node* _Pnode)
  {
    {
      return (sbyte*)((nint)_Pnode + 21);
    }
  }

  /// <summary>
  /// Returns the slot at offset 4 of the node.
  /// </summary>
  internal static unsafe bjd._Node** NodeLeftLink2(bjd._Node* _Pnode)
  {
    {
      return (bjd._Node**)((nint)_Pnode + 4);
    }
  }

  /// <summary>
  /// Returns the slot at offset 8 of the node, the link that EraseTreeNodes recurses into.
  /// </summary>
  internal static unsafe bjd._Node** NodeRightLink2(bjd._Node* _Pnode)
  {
    {
      return (bjd._Node**)((nint)_Pnode + 8);
    }
  }

  /// <summary>
  /// Moves the iterator through qsi, viewed as a NodeHead at the same address, and returns the
  /// iterator.
  /// </summary>
  internal static unsafe NodeIterator4* AdvanceNodeIterator(NodeIterator4* iterator)
  {
    {
      qsi((NodeHead*)iterator);
      return iterator;
    }
  }

  /// <summary>
  /// Copies the word at offset 4 of the tree into the cursor. This is the same word that
  /// TreeHeadNode reads as the head node pointer.
  /// </summary>
  internal static unsafe NodeCursor* CopyTreeSize(TreeContainer* tree, NodeCursor* cursor)
  {
    {
      *(int*)cursor = *(int*)((nint)tree + 4);
      return cursor;
    }
  }

  /// <summary>
  /// Stores the node address in the first word; _Plist is ignored. SetNodeIterator and
  /// SetNodeCursor below do the same.
  /// </summary>
  internal static unsafe NodeHead* SetNodeHead(NodeHead* head, bjd._Node* _Pnode, ListContainer* _Plist)
  {
    {
      *(int*)head = (int)_Pnode;
      return head;
    }
  }

  internal static unsafe NodeIterator4* SetNodeIterator(NodeIterator4* iterator, bjd._Node* _Pnode, ListContainer* _Plist)
  {
    {
      *(int*)iterator = (int)_Pnode;
      return iterator;
    }
  }

  internal static unsafe NodeCursor* SetNodeCursor(NodeCursor* cursor, bjd._Node* _Pnode, ListContainer* _Plist)
  {
    {
      *(int*)cursor = (int)_Pnode;
      return cursor;
    }
  }

  internal static unsafe bjd._Node** NodeAsLinkPointer2(bjd._Node* _Pnode)
  {
    {
      return (bjd._Node**)_Pnode;
    }
  }

  /// <summary>
  /// Returns the head node pointer held at offset 4 of the tree.
  /// </summary>
  internal static unsafe bjd._Node** TreeHeadNode(TreeContainer* tree)
  {
    {
      return (bjd._Node**)*(int*)((nint)tree + 4);
    }
  }

  /// <summary>
  /// Clears the deque by passing it to qss as a TreeContainer at the same address.
  /// </summary>
  internal static unsafe void ClearDequeContainer(DequeContainer* deque)
  {
    {
      qss((TreeContainer*)deque);
    }
  }

  /// <summary>
  /// Passes the list to qsu as a bfv at the same address. ReleaseBaseGoodsStruct below takes the
  /// same route.
  /// </summary>
  internal static unsafe void ReleaseTotalList(bfw.CTotalList* totalList)
  {
    {
      qsu((GkMisc.bfv*)totalList);
    }
  }

  internal static unsafe void ReleaseBaseGoodsStruct(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsStruct* goods)
  {
    {
      qsu((GkMisc.bfv*)goods);
    }
  }

  /// <summary>
  /// Copies the two 32-bit words at offsets 0 and 4 from source to target and returns target.
  /// Copying onto itself writes back the same words, so no self-check is needed.
  /// </summary>
  [SpecialName]
  internal static unsafe Selsavio.GkTypes.DocEntryPart* AssignRefBase(Selsavio.GkTypes.DocEntryPart* target, Selsavio.GkTypes.DocEntryPart* source)
  {
    {
      *(int*)target = *(int*)source;
      Selsavio.GkTypes.DocEntryPart* next = (Selsavio.GkTypes.DocEntryPart*)((nint)source + 4);
      *(int*)((nint)target + 4) = *(int*)next;
      return target;
    }
  }

  [SpecialName]
  internal static unsafe Selsavio.GkTypes.DocItemPart* AssignRefBaseOptional(Selsavio.GkTypes.DocItemPart* target, Selsavio.GkTypes.DocItemPart* source)
  {
    {
      *(int*)target = *(int*)source;
      Selsavio.GkTypes.DocItemPart* next = (Selsavio.GkTypes.DocItemPart*)((nint)source + 4);
      *(int*)((nint)target + 4) = *(int*)next;
      return target;
    }
  }

  internal static unsafe void ReleaseIdGoods2(Selsavio.GkTypes.CIdGoods* goods)
  {
    {
    }
  }

  /// <summary>
  /// Copies the same two words as AssignRefBase, for CIdGoods.
  /// </summary>
  [SpecialName]
  internal static unsafe Selsavio.GkTypes.CIdGoods* AssignIdGoods(Selsavio.GkTypes.CIdGoods* target, Selsavio.GkTypes.CIdGoods* source)
  {
    {
      *(int*)target = *(int*)source;
      Selsavio.GkTypes.CIdGoods* next = (Selsavio.GkTypes.CIdGoods*)((nint)source + 4);
      *(int*)((nint)target + 4) = *(int*)next;
      return target;
    }
  }

  /// <summary>
  /// Copies through aogy, with both objects viewed as CResultHelper at the same address, and
  /// returns target.
  /// </summary>
  [SpecialName]
  internal static unsafe Selsavio.Thread.CThreadStopException* AssignThreadStop(Selsavio.Thread.CThreadStopException* target, Selsavio.Thread.CThreadStopException* source)
  {
    {
      aogy((TResultStuff.CResultHelper*)target, (TResultStuff.CResultHelper*)source);
      return target;
    }
  }

  /// <summary>
  /// Returns the logical negation of aojw's result.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsGoodsEmpty(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList.CGoods* goods)
  {
    return (byte)(!aojw(goods) ? 1 : 0) != 0;
  }


  /// <summary>
  /// Copies the first word of the vector into the iterator.
  /// </summary>
  internal static unsafe IteratorWrapper* CopyVectorBegin(Selsavio.GkMisc.ElementVector* vector, IteratorWrapper* iterator)
  {
    {
      *(int*)iterator = *(int*)vector;
      return iterator;
    }
  }

  internal static unsafe void ReleaseTypesBlk(Selsavio.DBaseAgent.CTypesDef.TypesRecordA2* record)
  {
    {
    }
  }

  internal static unsafe void ReleaseTypesBll(Selsavio.DBaseAgent.CTypesDef.TypesRecordB2* record)
  {
    {
    }
  }

  internal static unsafe void ReleaseTypesBlm(Selsavio.DBaseAgent.CTypesDef.TypesRecordC2* record)
  {
    {
    }
  }

  internal static unsafe void ReleaseTypesBln(Selsavio.DBaseAgent.CTypesDef.TypesRecordD2* record)
  {
    {
    }
  }

  /// <summary>
  /// Tests bit 0 of the word at offset 24. The Two and Four variants below test bits 1 and 3 of the
  /// same word.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasDocumentFlagOne(Selsavio.GkTypes.DocumentStatus* status)
  {
    return (byte)(*(int*)((nint)status + 24) & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasDocumentFlagTwo(Selsavio.GkTypes.DocumentStatus* status)
  {
    return (byte)(*(int*)((nint)status + 24) >>> 1 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasDocumentFlagFour(Selsavio.GkTypes.DocumentStatus* status)
  {
    // Bit 3 has the value 8, which is the value DocumentMaskEight returns.
    return (byte)(*(int*)((nint)status + 24) >>> 3 & 1) != 0;
  }

  /// <summary>
  /// The goods, price and count status helpers test bits 0, 1 and 3 of the word at offset 12
  /// instead of offset 24.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasGoodsFlagOne(Selsavio.GkTypes.FlagSet1* status)
  {
    return (byte)(*(int*)((nint)status + 12) & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasGoodsFlagTwo(Selsavio.GkTypes.FlagSet1* status)
  {
    return (byte)(*(int*)((nint)status + 12) >>> 1 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasGoodsFlagFour(Selsavio.GkTypes.FlagSet1* status)
  {
    return (byte)(*(int*)((nint)status + 12) >>> 3 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasPriceFlagOne(Selsavio.GkTypes.PriceStatus* status)
  {
    return (byte)(*(int*)((nint)status + 12) & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasPriceFlagTwo(Selsavio.GkTypes.PriceStatus* status)
  {
    return (byte)(*(int*)((nint)status + 12) >>> 1 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasPriceFlagFour(Selsavio.GkTypes.PriceStatus* status)
  {
    return (byte)(*(int*)((nint)status + 12) >>> 3 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasCountFlagOne(Selsavio.GkTypes.CountStatus* status)
  {
    return (byte)(*(int*)((nint)status + 12) & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasCountFlagTwo(Selsavio.GkTypes.CountStatus* status)
  {
    return (byte)(*(int*)((nint)status + 12) >>> 1 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasCountFlagFour(Selsavio.GkTypes.CountStatus* status)
  {
    return (byte)(*(int*)((nint)status + 12) >>> 3 & 1) != 0;
  }

  internal static unsafe void ReleaseAgentBls(AgentCommon.AgentRecordA* record)
  {
    {
    }
  }

  internal static unsafe void ReleaseAgentBlt(AgentCommon.AgentRecordB* record)
  {
    {
    }
  }

  internal static unsafe void ReleaseAgentBlu(AgentCommon.AgentRecordC* record)
  {
    {
    }
  }

  internal static unsafe void ReleaseAgentBlv(AgentCommon.AgentRecordD* record)
  {
    {
    }
  }

  /// <summary>
  /// The CFlags helpers test bits 0, 1 and 3 of the first word of the flags object itself.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasDocumentCFlagOne(Selsavio.GkTypes.DocumentStatus.CFlags* flags)
  {
    return (byte)(*(int*)flags & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasDocumentCFlagTwo(Selsavio.GkTypes.DocumentStatus.CFlags* flags)
  {
    return (byte)(*(int*)flags >>> 1 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasDocumentCFlagFour(Selsavio.GkTypes.DocumentStatus.CFlags* flags)
  {
    return (byte)(*(int*)flags >>> 3 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasGoodsCFlagOne(Selsavio.GkTypes.FlagSet1.CFlags* flags)
  {
    return (byte)(*(int*)flags & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasGoodsCFlagTwo(Selsavio.GkTypes.FlagSet1.CFlags* flags)
  {
    return (byte)(*(int*)flags >>> 1 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasGoodsCFlagFour(Selsavio.GkTypes.FlagSet1.CFlags* flags)
  {
    return (byte)(*(int*)flags >>> 3 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasPriceCFlagOne(Selsavio.GkTypes.PriceStatus.CFlags* flags)
  {
    return (byte)(*(int*)flags & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasPriceCFlagTwo(Selsavio.GkTypes.PriceStatus.CFlags* flags)
  {
    return (byte)(*(int*)flags >>> 1 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasPriceCFlagFour(Selsavio.GkTypes.PriceStatus.CFlags* flags)
  {
    return (byte)(*(int*)flags >>> 3 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasCountCFlagOne(Selsavio.GkTypes.CountStatus.CFlags* flags)
  {
    return (byte)(*(int*)flags & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasCountCFlagTwo(Selsavio.GkTypes.CountStatus.CFlags* flags)
  {
    return (byte)(*(int*)flags >>> 1 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasCountCFlagFour(Selsavio.GkTypes.CountStatus.CFlags* flags)
  {
    return (byte)(*(int*)flags >>> 3 & 1) != 0;
  }

  /// <summary>
  /// The mask helpers return fixed constants: 8 matches bit 3 and 1 and 2 match bits 0 and 1.
  /// </summary>
  internal static uint DocumentMaskEight()
  {
    {
      return 8u;
    }
  }

  internal static uint GoodsMaskEight()
  {
    {
      return 8u;
    }
  }

  internal static uint DocumentMaskOne()
  {
    {
      return 1u;
    }
  }

  internal static uint DocumentMaskTwo()
  {
    {
      return 2u;
    }
  }

  internal static uint PriceMaskEight()
  {
    {
      return 8u;
    }
  }

  internal static uint PriceMaskOne()
  {
    {
      return 1u;
    }
  }

  internal static uint PriceMaskTwo()
  {
    {
      return 2u;
    }
  }

  internal static uint CountMaskEight()
  {
    {
      return 8u;
    }
  }


  /// <summary>
  /// Runs aoiv on the list first, then frees it only when bit 0 of flags is set, and returns the
  /// pointer either way.
  /// </summary>
  internal static unsafe void* DeleteDocumentGoodsList(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* list, uint flags)
  {
    {
      aoiv(list);
      if ((flags & 1u) != 0u)
        delete(list);
      return list;
    }
  }

  /// <summary>
  /// Returns true when the flag word at offset 4 has bit 0 set and a nonzero result after masking
  /// with 16382; otherwise it returns false. With bits = 3, 3 &amp; 16382 = 2, so missing = 0 and
  /// the result is true. With bits = 1, 1 &amp; 16382 = 0, so the result is false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsOptionalCountEmpty(Selsavio.GkTypes.IdValue2* value)
  {
    int missing;
    int bits = *(int*)((nint)value + 4);
    // Both conditions must hold; a set bit 0 alone is not enough.
    if ((byte)(bits & 1) != 0 && (byte)((bits & 16382) == 0 ? 1 : 0) == 0)
      missing = 0;
    else
      missing = 1;
    // Inverts missing, so the returned bool is the opposite of what IsSetValueEmpty returns for
    // the same flag word.
    return (byte)((byte)missing == 0 ? 1 : 0) != 0;
  }

  /// <summary>
  /// Returns the value word at offset 0 as is, without checking the flag word.
  /// </summary>
  internal static unsafe uint GetSetValue(Selsavio.GkTypes.IdMeasure* value)
  {
    {
      return (uint)(*(int*)value);
    }
  }

  /// <summary>
  /// Returns the value word only when IsOptionalCountEmpty returns true, and returns 0 otherwise. A
  /// stored value of 0 therefore cannot be told apart from the other case by this result.
  /// </summary>
  internal static unsafe uint GetOptionalCount(Selsavio.GkTypes.IdValue2* value)
  {
    int result;
    if (!IsOptionalCountEmpty(value))
      result = 0;
    else
      result = *(int*)value;
    return (uint)result;
  }

  /// <summary>
  /// Same test as IsOptionalCountEmpty on the flag word at offset 4, for GoodsIdRange.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsOptionalValueEmpty(Selsavio.GkTypes.GoodsIdRange* value)
  {
    int missing;
    int bits = *(int*)((nint)value + 4);
    if ((byte)(bits & 1) != 0 && (byte)((bits & 16382) == 0 ? 1 : 0) == 0)
      missing = 0;
    else
      missing = 1;
    return (byte)((byte)missing == 0 ? 1 : 0) != 0;
  }

  internal static unsafe uint GetSetHandle(Selsavio.GkTypes.GoodsIdPair* value)
  {
    {
      return (uint)(*(int*)value);
    }
  }

  /// <summary>
  /// Returns the value word when IsOptionalValueEmpty is true, and 0 otherwise.
  /// </summary>
  internal static unsafe uint GetOptionalValue(Selsavio.GkTypes.GoodsIdRange* value)
  {
    int result;
    if (!IsOptionalValueEmpty(value))
      result = 0;
    else
      result = *(int*)value;
    return (uint)result;
  }

  /// <summary>
  /// Same flag-word test as IsOptionalCountEmpty, for DocItemPart.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsRefBaseOptionalEmpty(Selsavio.GkTypes.DocItemPart* value)
  {
    int missing;
    int bits = *(int*)((nint)value + 4);
    if ((byte)(bits & 1) != 0 && (byte)((bits & 16382) == 0 ? 1 : 0) == 0)
      missing = 0;
    else
      missing = 1;
    return (byte)((byte)missing == 0 ? 1 : 0) != 0;
  }

  internal static unsafe uint GetRefBase(Selsavio.GkTypes.DocEntryPart* value)
  {
    {
      return (uint)(*(int*)value);
    }
  }

  /// <summary>
  /// Returns the value word when IsRefBaseOptionalEmpty is true, and 0 otherwise.
  /// </summary>
  internal static unsafe uint GetRefBaseOptional(Selsavio.GkTypes.DocItemPart* value)
  {
    int result;
    if (!IsRefBaseOptionalEmpty(value))
      result = 0;
    else
      result = *(int*)value;
    return (uint)result;
  }

  internal static uint RefMaskTwo()
  {
    {
      return 2u;
    }
  }

  internal static uint RefMaskOne()
  {
    {
      return 1u;
    }
  }

  internal static uint RefOptionalMaskTwo()
  {
    {
      return 2u;
    }
  }

  internal static uint RefOptionalMaskOne()
  {
    {
      return 1u;
    }
  }

  /// <summary>
  /// Two values are of the same kind when their flag words at offset 4 agree on every bit in both
  /// masks, 16382 and 134201344. Bit 0 is in neither mask, so a present and an absent value can
  /// still match. For example, target 3 and source 2 give an XOR of 1, and both masked results are
  /// 0, so the result is true. Target 3 and source 5 give an XOR of 6, and 6 &amp; 16382 = 6, so
  /// the result is false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsSameSetValueKind(Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* target, Selsavio.GkTypes.IdMeasure* source)
  {
    int same;
    int targetBits;
    int sourceBits = *(int*)((nint)source + 4);
    targetBits = *(int*)((nint)target + 4);
    if ((byte)(((targetBits ^ sourceBits) & 16382) == 0 ? 1 : 0) != 0 && (byte)(((targetBits ^ sourceBits) & 134201344) == 0 ? 1 : 0) != 0)
      same = 1;
    else
      same = 0;
    return (byte)same != 0;
  }

  /// <summary>
  /// &amp; -2 clears only bit 0 of the flag word, leaving the value word and all other flag bits as
  /// they were.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.IdMeasure* ClearSetValueFlag(Selsavio.GkTypes.IdMeasure* value)
  {
    *(int*)((nint)value + 4) = *(int*)((nint)value + 4) & -2;
    return value;
  }

  internal static unsafe uint GetSetValueRaw(Selsavio.GkTypes.IdMeasure* value)
  {
    {
      return (uint)(*(int*)value);
    }
  }

  /// <summary>
  /// Returns true when bit 0 of the flag word is clear or the 16382-masked bits are all zero. With
  /// bits = 1 the result is true; with bits = 5 the result is false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsSetValueEmpty(Selsavio.GkTypes.IdMeasure* value)
  {
    int missing;
    int bits = *(int*)((nint)value + 4);
    if ((byte)(bits & 1) != 0 && (byte)((bits & 16382) == 0 ? 1 : 0) == 0)
      missing = 0;
    else
      missing = 1;
    return (byte)missing != 0;
  }

  /// <summary>
  /// Returns at once for self-assignment. When the kinds differ, it only clears the target's bit 0
  /// and keeps its old value word. When they match, it copies the value word and sets the target's
  /// bit 0 to 1 if IsSetValueEmpty(source) is false and to 0 otherwise, keeping the target's other
  /// flag bits.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.IdMeasure* AssignSetValue(Selsavio.GkTypes.IdMeasure* target, Selsavio.GkTypes.IdMeasure* source)
  {
    if ((nint)source != (nint)target)
    {
      // The kind check compares only the masked bits, so it runs before any data is copied.
      if (!IsSameSetValueKind((GkTypes.BasicDefinitions.AkhMeasureStruct*)target, source))
      {
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & -2;
      }
      else
      {
        *(int*)target = *(int*)source;
        int flag;
        byte present = (byte)(!IsSetValueEmpty(source) ? 1 : 0);
        int bit;
        if (present == 0)
          bit = 0;
        else
          bit = 1;
        // The next statement sets only bit 0 to flag: t ^ ((t ^ flag) & 1). For example, t = 6 and
        // flag = 1 give (6 ^ 1) & 1 = 1, and 6 ^ 1 = 7. With t = 7 and flag = 1 the masked term is
        // 0, so t stays 7.
        flag = bit;
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) ^ (*(int*)((nint)target + 4) ^ flag) & 1;
      }
    }
    return target;
  }

  /// <summary>
  /// Reuses AssignSetValue by viewing both IdValue2 objects as IdMeasure at the same addresses,
  /// which relies on their shared value-and-flag layout. AssignIdGoodsUnit below does the same.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.IdValue2* AssignOptionalCount(Selsavio.GkTypes.IdValue2* target, Selsavio.GkTypes.IdValue2* source)
  {
    {
      AssignSetValue((GkTypes.IdMeasure*)target, (GkTypes.IdMeasure*)source);
    }
    return target;
  }

  internal static unsafe Selsavio.GkTypes.CIdGoodsUnit* AssignIdGoodsUnit(Selsavio.GkTypes.CIdGoodsUnit* target, Selsavio.GkTypes.CIdGoodsUnit* source)
  {
    {
      AssignSetValue((GkTypes.IdMeasure*)target, (GkTypes.IdMeasure*)source);
    }
    return target;
  }

  /// <summary>
  /// Same two-mask XOR test as IsSameSetValueKind, applied to the flag word of a GoodsIdPair.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsSameSetHandleKind(Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* target, Selsavio.GkTypes.GoodsIdPair* source)
  {
    int same;
    int targetBits;
    int sourceBits = *(int*)((nint)source + 4);
    targetBits = *(int*)((nint)target + 4);
    if ((byte)(((targetBits ^ sourceBits) & 16382) == 0 ? 1 : 0) != 0 && (byte)(((targetBits ^ sourceBits) & 134201344) == 0 ? 1 : 0) != 0)
      same = 1;
    else
      same = 0;
    return (byte)same != 0;
  }

  /// <summary>
  /// Clears bit 0 of the flag word at offset 4, as ClearSetValueFlag does.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.GoodsIdPair* ClearSetHandleFlag(Selsavio.GkTypes.GoodsIdPair* value)
  {
    *(int*)((nint)value + 4) = *(int*)((nint)value + 4) & -2;
    return value;
  }

  internal static unsafe uint GetSetHandleRaw(Selsavio.GkTypes.GoodsIdPair* value)
  {
    {
      return (uint)(*(int*)value);
    }
  }

  /// <summary>
  /// Same test as IsSetValueEmpty: it returns true when bit 0 is clear or the 16382-masked bits are
  /// all zero.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsSetHandleEmpty(Selsavio.GkTypes.GoodsIdPair* value)
  {
    int missing;
    int bits = *(int*)((nint)value + 4);
    if ((byte)(bits & 1) != 0 && (byte)((bits & 16382) == 0 ? 1 : 0) == 0)
      missing = 0;
    else
      missing = 1;
    return (byte)missing != 0;
  }

  /// <summary>
  /// Same steps as AssignSetValue: skip self-assignment, clear bit 0 when the kinds differ, and
  /// otherwise copy the value word and set bit 0 from the source.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.GoodsIdPair* AssignSetHandle(Selsavio.GkTypes.GoodsIdPair* target, Selsavio.GkTypes.GoodsIdPair* source)
  {
    if ((nint)source != (nint)target)
    {
      if (!IsSameSetHandleKind((GkTypes.BasicDefinitions.AkhMeasureStruct*)target, source))
      {
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & -2;
      }
      else
      {
        *(int*)target = *(int*)source;
        int flag;
        byte present = (byte)(!IsSetHandleEmpty(source) ? 1 : 0);
        int bit;
        if (present == 0)
          bit = 0;
        else
          bit = 1;
        flag = bit;
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) ^ (*(int*)((nint)target + 4) ^ flag) & 1;
      }
    }
    return target;
  }

  /// <summary>
  /// Reuses AssignSetHandle by viewing both objects as GoodsIdPair at the same addresses.
  /// AssignIdGoodsCountry below does the same.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.GoodsIdRange* AssignOptionalValue(Selsavio.GkTypes.GoodsIdRange* target, Selsavio.GkTypes.GoodsIdRange* source)
  {
    {
      AssignSetHandle((GkTypes.GoodsIdPair*)target, (GkTypes.GoodsIdPair*)source);
    }
    return target;
  }

  internal static unsafe Selsavio.GkTypes.CIdGoodsCountry* AssignIdGoodsCountry(Selsavio.GkTypes.CIdGoodsCountry* target, Selsavio.GkTypes.CIdGoodsCountry* source)
  {
    {
      AssignSetHandle((GkTypes.GoodsIdPair*)target, (GkTypes.GoodsIdPair*)source);
    }
    return target;
  }

  /// <summary>
  /// Same two-mask XOR test on the flag word at offset 4, for DocEntryPart.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsSameRefBaseKind(Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* target, Selsavio.GkTypes.DocEntryPart* source)
  {
    int same;
    int targetBits;
    int sourceBits = *(int*)((nint)source + 4);
    targetBits = *(int*)((nint)target + 4);
    if ((byte)(((targetBits ^ sourceBits) & 16382) == 0 ? 1 : 0) != 0 && (byte)(((targetBits ^ sourceBits) & 134201344) == 0 ? 1 : 0) != 0)
      same = 1;
    else
      same = 0;
    return (byte)same != 0;
  }

  /// <summary>
  /// Clears only bit 0 of the DocEntryPart flag word.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.DocEntryPart* ClearRefBaseFlag(Selsavio.GkTypes.DocEntryPart* value)
  {
    *(int*)((nint)value + 4) = *(int*)((nint)value + 4) & -2;
    return value;
  }

  internal static unsafe uint GetRefBaseRaw(Selsavio.GkTypes.DocEntryPart* value)
  {
    {
      return (uint)(*(int*)value);
    }
  }

  /// <summary>
  /// Same test as IsSetValueEmpty, for DocEntryPart: it returns true when bit 0 is clear or the
  /// masked bits are all zero.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsRefBaseEmpty(Selsavio.GkTypes.DocEntryPart* value)
  {
    int missing;
    int bits = *(int*)((nint)value + 4);
    if ((byte)(bits & 1) != 0 && (byte)((bits & 16382) == 0 ? 1 : 0) == 0)
      missing = 0;
    else
      missing = 1;
    return (byte)missing != 0;
  }
}
