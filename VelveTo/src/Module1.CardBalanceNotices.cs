/*
 * Initializes, inspects, resets and frees native records and containers on Module1 through fixed
 * byte offsets, with every embedded pointer held as a 32-bit int. Vector-like containers share one
 * layout of three pointer words at offsets 0, 4 and 8, and offsets 0 and 4 bound the live
 * elements. Their Clear routines orphan iterators, delete a nonzero buffer at offset 0 and then
 * zero all three words, so a cleared container reads as empty. Embedded strings delete their
 * offset 0 buffer only when their capacity word is 8 or more. Purchase cleanup walks 200-byte
 * purchases and releases the 48-byte discount vector each holds at offset 184.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
using Selsavio;
using Selsavio.GkTypes;
using Selsavio.GkMisc;
using static Selsavio.SalesManagerAgent.CBasketsDef;
using std;

internal partial class Module1
{
    
    
    /// <summary>
    /// Builds a fuel-kind record in place: offset 0 is the value word and offset 4 the state word.
    /// Both are zeroed first so the masks below work on a known base. Traced from zero, the OR
    /// gives 2200, the mask -134201345 clears bits 14 through 26 and -2 clears bit 0; neither
    /// changes 2200, so the state word holds 2200 before SetMeasureFlagValue runs.
    /// </summary>
    internal static unsafe CIdFuelKind* InitFuelKind(CIdFuelKind* self, uint Val)
    {
        
        *(int*)(self) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        
        *(int*)(((byte*)self) + 4) = (((((*(int*)(((byte*)self) + 4)) & -14183) | 2200) & -134201345) & -2);
        
        *(int*)(self) = 0;
        *(uint*)(((byte*)self) + 4) &= unchecked((uint)(-2));
        // This must come last, because the writes above zero offset 0 and clear bit 0 of the state
        // word. Running it earlier would let those writes overwrite what it stores. The record is
        // passed as a GkDazRecord, so it is read with that type's layout.
        SetMeasureFlagValue(((GkDazRecord*)self), Val);
        return self;
    }
    
    /// <summary>
    /// Reports the opposite of IsNotOpenState on the same state word at offset 4. It is true when
    /// bit 0 is clear, or when bits 1 through 13 (mask 16382) are all clear.
    /// </summary>
    internal static unsafe bool IsOpenState(GkDayRecord* self)
    {
        int state = *(int*)(((byte*)self) + 4);
        // Examples: state 1 gives true because no bit in 16382 is set; state 3 gives false because
        // bits 0 and 1 are both set; state 2200 gives true because bit 0 is clear.
        return !((state & 1) != 0 && (state & 16382) != 0);
    }
    
    /// <summary>
    /// Needs bit 0 of the state word at offset 4 and at least one of bits 1 through 13 (mask
    /// 16382). A freshly built fuel kind with state 2200 fails the first test, so this returns
    /// false for it until something sets bit 0.
    /// </summary>
    internal static unsafe bool IsNotOpenState(GkDazRecord* self)
    {
        int state = *(int*)(((byte*)self) + 4);
        return (state & 1) != 0 && (state & 16382) != 0;
    }
    
    /// <summary>
    /// Returns the word at offset 0 reinterpreted as unsigned, with no check of the state word. A
    /// negative stored int comes back as a large uint.
    /// </summary>
    internal static unsafe uint ReadRawInt(GkDayRecord* self)
    {
        return (uint)(*(int*)(self));
    }
    
    /// <summary>
    /// Reads the same offset 0 word as ReadRawInt and converts it the same way, so the two return
    /// identical results for the same record.
    /// </summary>
    internal static unsafe uint ReadRawHandle(GkDayRecord* self)
    {
        return (uint)(*(int*)(self));
    }
    
    /// <summary>
    /// Returns the offset 0 word only when IsNotOpenState holds for the record; in every other
    /// state the result is 0. A stored value of 0 therefore looks the same as the state test
    /// failing.
    /// </summary>
    internal static unsafe uint ReadValueIfOpen(GkDazRecord* self)
    {
        return (uint)(IsNotOpenState(self) ? ((*(int*)(self))) : 0);
    }
    
    /// <summary>
    /// Empties the string embedded at the start of a cards-info record and leaves it usable. The
    /// capacity word at offset 20 decides whether offset 0 holds a heap buffer that must be freed.
    /// Afterwards the string has capacity 7, size 0 (offset 16) and a zero first 16-bit character.
    /// </summary>
    internal static unsafe void ResetCardsInfo(CSalesBasketNotificationsDefinitions.CSolroZoCardsInfo* self)
    {
        {
            CSalesBasketNotificationsDefinitions.CSolroZoCardsInfo* local = ((CSalesBasketNotificationsDefinitions.CSolroZoCardsInfo*)(((byte*)self) + 20));
            // A capacity of 8 or more means offset 0 holds a heap pointer. Below that the same
            // bytes are inline characters and must not be passed to delete.
            if (8u <= (uint)(*(int*)((byte*)local)))
            {
                delete((void*)(*(int*)(((byte*)self) + 0)));
            }
        }
        *(int*)((byte*)((CSalesBasketNotificationsDefinitions.CSolroZoCardsInfo*)(((byte*)self) + 20))) = 7;
        *(int*)(((byte*)self) + 16) = 0;
        *(short*)(self) = 0;
    }
    
    internal static unsafe NativeStdBinaryOpA* AssignAllocator(NativeStdBinaryOpA* self, NativeStdBinaryOpA* other)
    {
        return self;
    }
    
    /// <summary>
    /// Zeroes the three pointer words so the container starts empty; the allocator argument is not
    /// read. The other Init routines below that write three zero words follow the same rule.
    /// </summary>
    internal static unsafe enq* InitVectorWithAllocator(enq* self, NativeStdBinaryOpA* _Al)
    {
        *(int*)(self) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
        return self;
    }
    
    internal static unsafe NativeStdBinaryOpA* CopyAllocator(NativeStdBinaryOpA* self)
    {
        return self;
    }
    
    internal static unsafe NodeVector2* InitVectorEmpty(NodeVector2* self)
    {
        *(int*)(self) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
        return self;
    }
    
    internal static unsafe enp* CreateIteratorFromRk(enp* self, EqualityComparer _Parg)
    {
        return self;
    }
    
    internal static unsafe enr* AssignListAllocator(enr* self, NativeStdBinaryOpB* other)
    {
        return self;
    }
    
    internal static unsafe enk* InitTreeHeadFromIterator(enk* self, EqualityComparer* _Parg, NativeStdBinaryOpB* _Al)
    {
        EqualityComparer _Val = (*_Parg);
        return self;
    }
    
    /// <summary>
    /// Node allocation is handed entirely to ujf with the requested count and a null second
    /// argument; this method adds no size check of its own.
    /// </summary>
    internal static unsafe enk._Node* AllocateListNodes(enr* self, uint _Count)
    {
        return ujf(_Count, null);
    }
    
    internal static unsafe NativeStdBinaryOpB* AssignNodeAllocator(NativeStdBinaryOpB* self, NativeStdBinaryOpB* other)
    {
        return self;
    }
    
    internal static unsafe NativeStdBinaryOpB* CopyNodeAllocator(NativeStdBinaryOpB* self)
    {
        return self;
    }
    
    internal static unsafe void ReleaseVectorBase(enq* self)
    {
    }
    
    internal static unsafe void ReleaseVolumeLitre(CVolumeLitre* self)
    {
    }
    
    internal static unsafe void ReleaseSalesLimit(CSalesBasketRestrictions.CSalesLimit* self)
    {
    }
    
    internal static unsafe void ReleaseSalesLimitCopy(CSalesBasketRestrictions.CSalesLimit_SpecCopy* self)
    {
    }
    
    internal static unsafe void ReleaseBuffer(NodePair* self)
    {
    }
    
    internal static unsafe void ReleasePointer(Node* self)
    {
    }
    
    /// <summary>
    /// Follows a scalar deleting-destructor convention: bit 0 of flags decides whether the memory
    /// is freed, and other flag bits are ignored. The returned address is the same in both cases,
    /// so after a free it must not be dereferenced.
    /// </summary>
    internal static unsafe void* FreePointerIf(Node* self, uint flags)
    {
        if (((flags) & 1) != 0)
        {
            delete(self);
        }
        return self;
    }
    
    internal static unsafe void DestroyPointer(Node* _Ptr)
    {
    }
    
    internal static unsafe void DestroyAllocatorPointer(NativeStdBinaryOpA* self, Node* _Ptr)
    {
    }
    
    internal static unsafe void ConstructAllocatorPointer(NativeStdBinaryOpA* _Alval, Node* _Pdest)
    {
    }
    
    internal static unsafe void DestroyRangeTagged(Node* _First, Node* _Last, NativeStdBinaryOpA* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
    }
    
    internal static unsafe _Nonscalar_ptr_iterator_tag GetIteratorTag(Node* first, Node* last)
    {
        _Nonscalar_ptr_iterator_tag _Dest = new _Nonscalar_ptr_iterator_tag();
        return _Dest;
    }
    
    internal static unsafe void DestroyRange(Node* _First, Node* _Last, NativeStdBinaryOpA* _Al)
    {
    }
    
    internal static unsafe void FillRange(NodeVector2* self, Node* _First, Node* _Last)
    {
    }
    
    /// <summary>
    /// Frees the whole block in one delete; the count argument does not affect what is released.
    /// </summary>
    internal static unsafe void DeallocateBlock(NativeStdBinaryOpA* self, Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    
    /// <summary>
    /// The order matters: iterators are orphaned while the buffer still exists, and only then is
    /// the buffer deleted. The three words are zeroed whether or not a buffer existed, so calling
    /// this twice is harmless and the container reads as empty afterwards.
    /// </summary>
    internal static unsafe void ClearVector(NodeVector2* self)
    {
        // A null begin pointer means nothing was ever allocated, so both iterator orphaning and
        // the delete are skipped.
        if ((*(int*)(((byte*)self) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(self));
            delete((void*)(*(int*)(((byte*)self) + 0)));
        }
        *(int*)(((byte*)self) + 0) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
    }
    
    /// <summary>
    /// Performs exactly the same steps as ClearVector on the same layout, so either can be used to
    /// empty a NodeVector2.
    /// </summary>
    internal static unsafe void ClearVectorBuffer(NodeVector2* self)
    {
        if ((*(int*)(((byte*)self) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(self));
            delete((void*)(*(int*)(((byte*)self) + 0)));
        }
        *(int*)(((byte*)self) + 0) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
    }
    
    /// <summary>
    /// Frees the block whose pointer is stored at offset 4 of the list object and leaves that field
    /// unchanged. Callers must not read or free it again afterwards.
    /// </summary>
    internal static unsafe void FreeListHead(enl* self)
    {
        delete((void*)(*(int*)(((byte*)self) + 4)));
    }
    
    /// <summary>
    /// Frees a tree subtree by recursing down the link at offset 8 and looping along the link at
    /// offset 0. The recursion depth therefore follows only one side of the tree. A node whose byte
    /// at offset 29 is nonzero marks the end of a branch and is never freed here.
    /// </summary>
    internal static unsafe void FreeTreeNodes(NodeMapBase* self, enk._Node* _Rootnode)
    {
        enk._Node* _Pnode = _Rootnode;
        // If the starting node is already an end marker there is nothing to free, and the method
        // returns without touching memory.
        if ((*(sbyte*)(((byte*)_Rootnode) + 29)) == 0)
        {
            do
            {
                FreeTreeNodes(self, (enk._Node*)(*(int*)(((byte*)_Pnode) + 8)));
                // The next node is read before the delete below, because once the current node is
                // freed its link at offset 0 can no longer be read.
                _Pnode = (enk._Node*)(*(int*)(((byte*)_Pnode) + 0));
                // _Rootnode still points at the node just processed at this point, so this frees
                // that node and not its successor.
                delete(_Rootnode);
                _Rootnode = _Pnode;
            } while ((*(sbyte*)(((byte*)_Pnode) + 29)) == 0);
        }
    }
    
    /// <summary>
    /// Two links are equal when their first words, the stored node pointers, are equal. Any data
    /// past offset 0 is ignored.
    /// </summary>
    internal static unsafe bool IsEqual(NodeLink* self, NodeLink* _Right)
    {
        return (((*(int*)(self)) == (*(int*)(_Right))) ? ((byte)1) : ((byte)0)) != 0;
    }
    
    /// <summary>
    /// Computes the same comparison as IsEqual and inverts it, so for any pair exactly one of the
    /// two returns true.
    /// </summary>
    internal static unsafe bool IsNotEqual(NodeLink* self, NodeLink* _Right)
    {
        return (((((*(int*)(self)) == (*(int*)(_Right))) ? ((byte)1) : ((byte)0)) == 0) ? ((byte)1) : ((byte)0)) != 0;
    }
    
    /// <summary>
    /// Returns the node pointer held in the first word of the iterator.
    /// </summary>
    internal static unsafe enk._Node* GetIteratorNode(NodeHeader* self)
    {
        return (enk._Node*)(*(int*)(((byte*)self) + 0));
    }
    
    /// <summary>
    /// Offset 4 of the map base holds the head node's address as an int. Adding 8 gives the address
    /// of the head's link slot at offset 8, which a caller can write through.
    /// </summary>
    internal static unsafe enk._Node** GetHeadRightSlot(NodeMapBase* self)
    {
        return (enk._Node**)(((*(int*)(((byte*)self) + 4)) + 8));
    }
    
    internal static unsafe enk._Node** GetHeadLeftSlot(NodeMapBase* self)
    {
        // Same as GetHeadRightSlot but for the head's link slot at offset 4.
        return (enk._Node**)(((*(int*)(((byte*)self) + 4)) + 4));
    }
    
    /// <summary>
    /// Gives the address of the node's byte at offset 28, so callers can read or set it directly.
    /// It is separate from the byte at offset 29 that FreeTreeNodes tests.
    /// </summary>
    internal static unsafe sbyte* GetNodeIsNilSlot(enk._Node* _Pnode)
    {
        return ((sbyte*)(((byte*)_Pnode) + 28));
    }
    
    internal static unsafe void ReleaseIteratorBase(NodeEntryPair* self)
    {
    }
    
    internal static unsafe void ReleaseNodeIterator(MapNode* self)
    {
    }
    
    internal static unsafe void* FreeNodeIf(MapNode* self, uint flags)
    {
        if (((flags) & 1) != 0)
        {
            delete(self);
        }
        return self;
    }
    
    internal static unsafe void DestroyNodeIterator(MapNode* _Ptr)
    {
    }
    
    internal static unsafe void DestroyNodeAt(NativeStdBinaryOpB* self, MapNode* _Ptr)
    {
    }
    
    internal static unsafe void ConstructNodeAt(NativeStdBinaryOpB* _Alval, MapNode* _Pdest)
    {
    }
    
    internal static unsafe MapNode* ForwardNodeValue(MapNode* _Val)
    {
        return _Val;
    }
    
    /// <summary>
    /// A node's stored value starts 12 bytes in, after the three link words at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe MapNode* GetNodeValuePointer3(enk._Node* _Pnode)
    {
        return (MapNode*)(((byte*)_Pnode) + 12);
    }
    
    internal static unsafe void DeallocateNodeBlock(enr* self, enk._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    
    /// <summary>
    /// Returns the address of the byte at offset 29, which is the byte FreeTreeNodes checks to stop
    /// walking.
    /// </summary>
    internal static unsafe sbyte* GetNodeFlagPointer(enk._Node* _Pnode)
    {
        return ((sbyte*)(((byte*)_Pnode) + 29));
    }
    
    /// <summary>
    /// Returns the address of the link word at offset 4. Node links sit at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe enk._Node** GetNodeLeftLink3(enk._Node* _Pnode)
    {
        return ((enk._Node**)(((byte*)_Pnode) + 4));
    }
    
    internal static unsafe enk._Node** GetNodeRightLink3(enk._Node* _Pnode)
    {
        return ((enk._Node**)(((byte*)_Pnode) + 8));
    }
    
    /// <summary>
    /// Passes the link to ulc, read as a NodeHeader, and returns it for chaining. Both types keep
    /// their node pointer in the first word.
    /// </summary>
    internal static unsafe NodeLink* ResetIterator(NodeLink* self)
    {
        ulc(((NodeHeader*)self));
        return self;
    }
    
    /// <summary>
    /// Copies the head node pointer from offset 4 of the map base into the caller's result, and
    /// returns result so the call can be used as a value.
    /// </summary>
    internal static unsafe NodeIterator2* GetHeadValueInto(NodeMapBase* self, NodeIterator2* result)
    {
        *(int*)(result) = (*(int*)(((byte*)self) + 4));
        return result;
    }
    
    /// <summary>
    /// Stores only the node pointer; the list argument is not recorded. The two methods below
    /// follow the same rule.
    /// </summary>
    internal static unsafe NodeHeader* ConstructIteratorAt(NodeHeader* self, enk._Node* _Pnode, enl* _Plist)
    {
        *(int*)(self) = (int)(_Pnode);
        return self;
    }
    
    internal static unsafe NodeLink* ConstructIteratorValue(NodeLink* self, enk._Node* _Pnode, enl* _Plist)
    {
        *(int*)(self) = (int)(_Pnode);
        return self;
    }
    
    internal static unsafe NodeIterator2* ConstructHeadIterator(NodeIterator2* self, enk._Node* _Pnode, enl* _Plist)
    {
        *(int*)(self) = (int)(_Pnode);
        return self;
    }
    
    internal static unsafe enk._Node** GetNodeSelfSlot(enk._Node* _Pnode)
    {
        return ((enk._Node**)_Pnode);
    }
    
    /// <summary>
    /// Reads the head address from offset 4 and returns it as a pointer to the head's first link
    /// slot.
    /// </summary>
    internal static unsafe enk._Node** GetHeadLink(NodeMapBase* self)
    {
        return ((enk._Node**)(*(int*)(((byte*)self) + 4)));
    }
    
    /// <summary>
    /// Hands the whole list, read as a map base, to ulk.
    /// </summary>
    internal static unsafe void ClearIteratorList(eno* self)
    {
        ulk(((NodeMapBase*)self));
    }
    
    internal static unsafe NativeStdBinaryOpC* AssignStringAllocator(NativeStdBinaryOpC* self, NativeStdBinaryOpC* other)
    {
        return self;
    }
    
    internal static unsafe enu* InitStringContainer(enu* self, NativeStdBinaryOpC* _Al)
    {
        *(int*)(self) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
        return self;
    }
    
    internal static unsafe NativeStdBinaryOpC* CopyStringAllocator(NativeStdBinaryOpC* self)
    {
        return self;
    }
    
    internal static unsafe FuelKindContainer* InitKeyList(FuelKindContainer* self)
    {
        *(int*)(self) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
        return self;
    }
    
    internal static unsafe FuelKindVector* InitMiscContainer(FuelKindVector* self)
    {
        *(int*)(self) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
        return self;
    }
    
    internal static unsafe void ReleaseStringContainer(enu* self)
    {
    }
    
    /// <summary>
    /// Applies the same bit-0 delete rule as FreePointerIf to a fuel-kind record. Nothing inside
    /// the record is released first.
    /// </summary>
    internal static unsafe void* FreeFuelKindIf(CIdFuelKind* self, uint flags)
    {
        if (((flags) & 1) != 0)
        {
            delete(self);
        }
        return self;
    }
    
    internal static unsafe void DestroyFuelKind(CIdFuelKind* _Ptr)
    {
    }
    
    internal static unsafe void DestroyFuelKindAllocated(NativeStdBinaryOpC* self, CIdFuelKind* _Ptr)
    {
    }
    
    internal static unsafe void ConstructFuelKindPointer(NativeStdBinaryOpC* _Alval, CIdFuelKind* _Pdest)
    {
    }
    
    internal static unsafe void DestroyFuelKindRangeTagged(CIdFuelKind* _First, CIdFuelKind* _Last, NativeStdBinaryOpC* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
    }
    
    internal static unsafe _Nonscalar_ptr_iterator_tag GetFuelKindIteratorTag(CIdFuelKind* first, CIdFuelKind* last)
    {
        _Nonscalar_ptr_iterator_tag _Dest = new _Nonscalar_ptr_iterator_tag();
        return _Dest;
    }
    
    internal static unsafe void DestroyFuelKindRange(CIdFuelKind* _First, CIdFuelKind* _Last, NativeStdBinaryOpC* _Al)
    {
    }
    
    internal static unsafe void FillFuelKindRange(FuelKindContainer* self, CIdFuelKind* _First, CIdFuelKind* _Last)
    {
    }
    
    internal static unsafe void DeallocateFuelKindBlock(NativeStdBinaryOpC* self, CIdFuelKind* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    
    /// <summary>
    /// Uses the same orphan, delete and zero sequence as ClearVector, applied to a fuel-kind key
    /// list.
    /// </summary>
    internal static unsafe void ClearKeyList(FuelKindContainer* self)
    {
        if ((*(int*)(((byte*)self) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(self));
            delete((void*)(*(int*)(((byte*)self) + 0)));
        }
        *(int*)(((byte*)self) + 0) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
    }
    
    internal static unsafe void ClearKeyBuffer(FuelKindContainer* self)
    {
        if ((*(int*)(((byte*)self) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(self));
            delete((void*)(*(int*)(((byte*)self) + 0)));
        }
        *(int*)(((byte*)self) + 0) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
    }
    
    /// <summary>
    /// Same sequence as ClearKeyList, for the fuel-kind vector type.
    /// </summary>
    internal static unsafe void ClearMiscContainer(FuelKindVector* self)
    {
        if ((*(int*)(((byte*)self) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(self));
            delete((void*)(*(int*)(((byte*)self) + 0)));
        }
        *(int*)(((byte*)self) + 0) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
    }
    
    internal static unsafe NativeStdBinaryOpD* AssignDepartmentAllocator(NativeStdBinaryOpD* self, NativeStdBinaryOpD* other)
    {
        return self;
    }
    
    internal static unsafe enx* InitDepartmentContainer(enx* self, NativeStdBinaryOpD* _Al)
    {
        *(int*)(self) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
        return self;
    }
    
    internal static unsafe NativeStdBinaryOpD* CopyDepartmentAllocator(NativeStdBinaryOpD* self)
    {
        return self;
    }
    
    internal static unsafe DepartmentVector* InitKaList(DepartmentVector* self)
    {
        *(int*)(self) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
        return self;
    }
    
    internal static unsafe emv* InitMiscVector(emv* self)
    {
        *(int*)(self) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
        return self;
    }
    
    internal static unsafe void ReleaseDepartmentContainer(enx* self)
    {
    }
    
    internal static unsafe void* FreeDepartmentIf(CIdDepartment* self, uint flags)
    {
        if (((flags) & 1) != 0)
        {
            delete(self);
        }
        return self;
    }
    
    internal static unsafe void DestroyDepartment2(CIdDepartment* _Ptr)
    {
    }
    
    internal static unsafe void DestroyDepartmentAllocated(NativeStdBinaryOpD* self, CIdDepartment* _Ptr)
    {
    }
    
    internal static unsafe void ConstructDepartmentPointer(NativeStdBinaryOpD* _Alval, CIdDepartment* _Pdest)
    {
    }
    
    internal static unsafe void DestroyDepartmentRangeTagged(CIdDepartment* _First, CIdDepartment* _Last, NativeStdBinaryOpD* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
    }
    
    internal static unsafe _Nonscalar_ptr_iterator_tag GetDepartmentIteratorTag(CIdDepartment* first, CIdDepartment* last)
    {
        _Nonscalar_ptr_iterator_tag _Dest = new _Nonscalar_ptr_iterator_tag();
        return _Dest;
    }
    
    internal static unsafe void DestroyDepartmentRange(CIdDepartment* _First, CIdDepartment* _Last, NativeStdBinaryOpD* _Al)
    {
    }
    
    internal static unsafe void FillDepartmentRange(DepartmentVector* self, CIdDepartment* _First, CIdDepartment* _Last)
    {
    }
    
    internal static unsafe void DeallocateDepartmentBlock(NativeStdBinaryOpD* self, CIdDepartment* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    
    /// <summary>
    /// Same orphan, delete and zero sequence, for department vectors. ClearKaBuffer and
    /// ClearMiscVector below do the same on their own types.
    /// </summary>
    internal static unsafe void ClearKaList(DepartmentVector* self)
    {
        if ((*(int*)(((byte*)self) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(self));
            delete((void*)(*(int*)(((byte*)self) + 0)));
        }
        *(int*)(((byte*)self) + 0) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
    }
    
    internal static unsafe void ClearKaBuffer(DepartmentVector* self)
    {
        if ((*(int*)(((byte*)self) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(self));
            delete((void*)(*(int*)(((byte*)self) + 0)));
        }
        *(int*)(((byte*)self) + 0) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
    }
    
    internal static unsafe void ClearMiscVector(emv* self)
    {
        if ((*(int*)(((byte*)self) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(self));
            delete((void*)(*(int*)(((byte*)self) + 0)));
        }
        *(int*)(((byte*)self) + 0) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
    }
    
    /// <summary>
    /// Builds a card-balance record in place: a value word at 0, a state word at 4 and a string
    /// starting at 12. Traced from zero, the OR gives 2602 and the later masks leave it unchanged,
    /// because 2602 lies below bit 14 and has bit 0 clear.
    /// </summary>
    internal static unsafe CSalesBasketNotificationsDefinitions.CSolroZoCardsGettingCardBalance* InitCardBalance(CSalesBasketNotificationsDefinitions.CSolroZoCardsGettingCardBalance* self)
    {
        *(int*)(self) = 0;
        // The state word is edited through one pointer, so each step works on the result of the
        // one before it.
        int* state = (int*)(((byte*)self) + 4);
        *state = 0;
        *state = (*state & -13781) | 2602;
        *state = *state & -134201345;
        *(int*)(self) = 0;
        *state = *state & -2;
        *(int*)(self) = 0;
        *state = *state & -2;
        
        // The string is set to the empty inline state: capacity 7 at +20, size 0 at +16 and a zero
        // first 16-bit character. No buffer is freed here, so this must run only on fresh memory.
        CStr* text = (CStr*)(((byte*)self) + 12);
        *(int*)(((byte*)text) + 20) = 7;
        *(int*)(((byte*)text) + 16) = 0;
        *(short*)text = 0;
        return self;
    }
    
    /// <summary>
    /// Releases the embedded string's heap buffer when its capacity word is 8 or more, then resets
    /// the string to empty before the optional free. Resetting first means a caller who keeps the
    /// record gets a valid empty string.
    /// </summary>
    internal static unsafe void* FreeCardBalanceIf(CSalesBasketNotificationsDefinitions.CSolroZoCardsGettingCardBalance* self, uint flags)
    {
        {
            CStr* local = ((CStr*)(((byte*)self) + 12));
            if (8u <= (uint)(*(int*)(((byte*)local) + 20)))
            {
                delete((void*)(*(int*)((byte*)local)));
            }
            *(int*)(((byte*)local) + 20) = 7;
            *(int*)(((byte*)local) + 16) = 0;
            *(short*)local = 0;
        }
        // Freeing the record comes after releasing its string, because the string's heap buffer
        // pointer lives inside the record.
        if (((flags) & 1) != 0)
        {
            delete(self);
        }
        return self;
    }
    
    /// <summary>
    /// Performs the same string release and reset as FreeCardBalanceIf but never frees the record
    /// itself.
    /// </summary>
    internal static unsafe void ResetCardBalanceStrings(CSalesBasketNotificationsDefinitions.CSolroZoCardsGettingCardBalance* self)
    {
        {
            CStr* local = ((CStr*)(((byte*)self) + 12));
            if (8u <= (uint)(*(int*)(((byte*)local) + 20)))
            {
                delete((void*)(*(int*)((byte*)local)));
            }
            *(int*)(((byte*)local) + 20) = 7;
            *(int*)(((byte*)local) + 16) = 0;
            *(short*)local = 0;
        }
    }
    
    /// <summary>
    /// The record is first passed to una; only afterwards does bit 0 of flags decide whether it is
    /// freed.
    /// </summary>
    internal static unsafe void* FreePinCodeIf(CSalesBasketNotificationsDefinitions.CSolroZoCardsNeedPinCode* self, uint flags)
    {
        una(self);
        if (((flags) & 1) != 0)
        {
            delete(self);
        }
        return self;
    }
    
    /// <summary>
    /// Discount elements are 48 bytes each, so index 2 maps to begin + 96. There is no range check;
    /// callers must keep _Pos below CountDiscounts.
    /// </summary>
    internal static unsafe CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts* GetDiscountsAt(eow* self, uint _Pos)
    {
        return (CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts*)(unchecked((int)(_Pos * 48u)) + (*(int*)(((byte*)self) + 0)));
    }
    
    /// <summary>
    /// Purchase elements are 200 bytes each, so index 3 maps to begin + 600. _Pos must stay below
    /// CountPurchases.
    /// </summary>
    internal static unsafe CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase* GetPurchaseAt(VectorStorage2* self, uint _Pos)
    {
        return (CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase*)(unchecked((int)(_Pos * 200u)) + (*(int*)(((byte*)self) + 0)));
    }
    
    /// <summary>
    /// The record is first passed to unh; then bit 0 of flags decides whether its memory is freed.
    /// </summary>
    internal static unsafe void* FreeOperationProgressIf(CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationProgress* self, uint flags)
    {
        unh(self);
        if (((flags) & 1) != 0)
        {
            delete(self);
        }
        return self;
    }
    
    /// <summary>
    /// Counts elements as (end − begin) / 48, where end is offset 4 and begin is offset 0. For
    /// example, 144 bytes gives 3, and an empty or cleared vector gives 0.
    /// </summary>
    internal static unsafe uint CountDiscounts(eow* self)
    {
        return (uint)(((((int)((int)((*(int*)(((byte*)self) + 4))) - (int)((*(int*)(((byte*)self) + 0))))) / unchecked(48))));
    }
    
    /// <summary>
    /// Same calculation with 200-byte elements: a 400-byte span gives 2.
    /// </summary>
    internal static unsafe uint CountPurchases(VectorStorage2* self)
    {
        return (uint)(((((int)((int)((*(int*)(((byte*)self) + 4))) - (int)((*(int*)(((byte*)self) + 0))))) / unchecked(200))));
    }
    
    /// <summary>
    /// Unlike the plain vector clears, each purchase is destroyed before its buffer is freed. This
    /// releases every nested discount vector; freeing the buffer alone would lose track of them.
    /// </summary>
    internal static unsafe void ClearPurchases(CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases* self)
    {
        if ((*(int*)(((byte*)self) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(self));
            // Walks the purchases between begin and end. The allocator at offset 12 of the
            // container is passed along, though the walk does not use it.
            DestroyPurchaseRangeTagged(((CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase*)(*(int*)(((byte*)self) + 0))), ((CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase*)(*(int*)(((byte*)self) + 4))), ((NativeBlock*)(((byte*)self) + 12)), new _Nonscalar_ptr_iterator_tag());
            // The buffer is deleted only after every element's discount vector has been released,
            // because those vectors' pointers live inside this buffer.
            delete((void*)(*(int*)(((byte*)self) + 0)));
        }
        *(int*)(((byte*)self) + 0) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
    }
    
    internal static unsafe NativeBlock* AssignPurchaseAllocator(NativeBlock* self, NativeBlock* other)
    {
        return self;
    }
    
    internal static unsafe epa* InitPurchaseContainer(epa* self, NativeBlock* _Al)
    {
        *(int*)(self) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
        return self;
    }
    
    internal static unsafe NativeBlock* CopyPurchaseAllocator(NativeBlock* self)
    {
        return self;
    }
    
    internal static unsafe VectorStorage2* InitPurchaseList(VectorStorage2* self)
    {
        *(int*)(self) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
        return self;
    }
    
    internal static unsafe void ReleasePurchaseContainer(epa* self)
    {
    }
    
    internal static unsafe void ReleasePurchaseBuffer(epb* self)
    {
    }
    
    internal static unsafe void ReleaseDiscount(CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts* self)
    {
    }
    
    internal static unsafe void* FreeDiscountIf(CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts* self, uint flags)
    {
        if (((flags) & 1) != 0)
        {
            delete(self);
        }
        return self;
    }
    
    internal static unsafe void DestroyDiscount(CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts* _Ptr)
    {
    }
    
    internal static unsafe void DestroyDiscountAllocated(NativeBuffer* self, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts* _Ptr)
    {
    }
    
    internal static unsafe void ConstructDiscountPointer(NativeBuffer* _Alval, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts* _Pdest)
    {
    }
    
    internal static unsafe void DestroyDiscountRangeTagged(CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts* _First, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts* _Last, NativeBuffer* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
    }
    
    internal static unsafe _Nonscalar_ptr_iterator_tag GetDiscountIteratorTag(CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts* first, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts* last)
    {
        _Nonscalar_ptr_iterator_tag _Dest = new _Nonscalar_ptr_iterator_tag();
        return _Dest;
    }
    
    internal static unsafe void DestroyDiscountRange(CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts* _First, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts* _Last, NativeBuffer* _Al)
    {
    }
    
    internal static unsafe void FillDiscountRange(eow* self, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts* _First, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts* _Last)
    {
    }
    
    internal static unsafe void DeallocateDiscountBlock(NativeBuffer* self, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CDiscounts* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    
    internal static unsafe void ClearDiscounts(eow* self)
    {
        if ((*(int*)(((byte*)self) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(self));
            delete((void*)(*(int*)(((byte*)self) + 0)));
        }
        *(int*)(((byte*)self) + 0) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
    }
    
    internal static unsafe void ClearDiscountsBuffer(eow* self)
    {
        if ((*(int*)(((byte*)self) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(self));
            delete((void*)(*(int*)(((byte*)self) + 0)));
        }
        *(int*)(((byte*)self) + 0) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
    }
    
    /// <summary>
    /// Releases the discount vector held at offset 184 inside one purchase and leaves it empty. The
    /// purchase itself stays allocated.
    /// </summary>
    internal static unsafe void ClearPurchaseDiscounts(CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase* self)
    {
        eow* _Pvector = ((eow*)(((byte*)self) + 184));
        if ((*(int*)(((byte*)_Pvector) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(_Pvector));
            delete((void*)(*(int*)(((byte*)_Pvector) + 0)));
        }
        *(int*)(((byte*)_Pvector) + 0) = 0;
        *(int*)(((byte*)_Pvector) + 4) = 0;
        *(int*)(((byte*)_Pvector) + 8) = 0;
    }
    
    /// <summary>
    /// Releases the purchase's discount vector first, then frees the purchase when bit 0 of flags
    /// is set.
    /// </summary>
    internal static unsafe void* FreePurchaseIf(CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase* self, uint flags)
    {
        eow* _Pvector = ((eow*)(((byte*)self) + 184));
        if ((*(int*)(((byte*)_Pvector) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(_Pvector));
            delete((void*)(*(int*)(((byte*)_Pvector) + 0)));
        }
        *(int*)(((byte*)_Pvector) + 0) = 0;
        *(int*)(((byte*)_Pvector) + 4) = 0;
        *(int*)(((byte*)_Pvector) + 8) = 0;
        // Freeing must follow the vector release, because the vector's buffer pointer is stored
        // inside the purchase being freed.
        if (((flags) & 1) != 0)
        {
            delete(self);
        }
        return self;
    }
    
    /// <summary>
    /// Performs the same discount-vector release as ClearPurchaseDiscounts.
    /// </summary>
    internal static unsafe void ResetPurchaseDiscounts(CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase* _Ptr)
    {
        eow* _Pvector = ((eow*)(((byte*)_Ptr) + 184));
        if ((*(int*)(((byte*)_Pvector) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(_Pvector));
            delete((void*)(*(int*)(((byte*)_Pvector) + 0)));
        }
        *(int*)(((byte*)_Pvector) + 0) = 0;
        *(int*)(((byte*)_Pvector) + 4) = 0;
        *(int*)(((byte*)_Pvector) + 8) = 0;
    }
    
    /// <summary>
    /// Treats destroying a purchase as releasing its discount vector; the allocator argument is not
    /// used.
    /// </summary>
    internal static unsafe void DestroyPurchaseDiscounts(NativeBlock* self, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase* _Ptr)
    {
        eow* _Pvector = ((eow*)(((byte*)_Ptr) + 184));
        if ((*(int*)(((byte*)_Pvector) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(_Pvector));
            delete((void*)(*(int*)(((byte*)_Pvector) + 0)));
        }
        *(int*)(((byte*)_Pvector) + 0) = 0;
        *(int*)(((byte*)_Pvector) + 4) = 0;
        *(int*)(((byte*)_Pvector) + 8) = 0;
    }
    
    /// <summary>
    /// Releases and zeroes the discount vector at offset 184 of the destination slot. The slot must
    /// already hold valid or zeroed words there, because a nonzero begin word is passed to delete.
    /// </summary>
    internal static unsafe void ConstructPurchasePointer(NativeBlock* _Alval, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase* _Pdest)
    {
        eow* _Pvector = ((eow*)(((byte*)_Pdest) + 184));
        if ((*(int*)(((byte*)_Pvector) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(_Pvector));
            delete((void*)(*(int*)(((byte*)_Pvector) + 0)));
        }
        *(int*)(((byte*)_Pvector) + 0) = 0;
        *(int*)(((byte*)_Pvector) + 4) = 0;
        *(int*)(((byte*)_Pvector) + 8) = 0;
    }
    
    /// <summary>
    /// Steps through purchases 200 bytes at a time until the cursor equals _Last, releasing each
    /// one's discount vector. The span from _First to _Last must be an exact multiple of 200, or
    /// the cursor steps past _Last and the loop never ends. An empty range does nothing.
    /// </summary>
    internal static unsafe void DestroyPurchaseRangeTagged(CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase* _First, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase* _Last, NativeBlock* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        while ((&(*_First)) != (&(*_Last)))
        {
            eow* _Pvector = ((eow*)(((byte*)_First) + 184));
            if ((*(int*)(((byte*)_Pvector) + 0)) != 0)
            {
                OrphanAllIterators((_Container_base0*)(_Pvector));
                delete((void*)(*(int*)(((byte*)_Pvector) + 0)));
            }
            *(int*)(((byte*)_Pvector) + 0) = 0;
            *(int*)(((byte*)_Pvector) + 4) = 0;
            *(int*)(((byte*)_Pvector) + 8) = 0;
            // Advances by the 200-byte purchase size that GetPurchaseAt and CountPurchases also
            // use.
            _First = (CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase*)(((byte*)_First) + 200);
        }
    }
    
    internal static unsafe _Nonscalar_ptr_iterator_tag GetPurchaseIteratorTag(CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase* first, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase* last)
    {
        _Nonscalar_ptr_iterator_tag _Dest = new _Nonscalar_ptr_iterator_tag();
        return _Dest;
    }
    
    /// <summary>
    /// Builds the tag and delegates to DestroyPurchaseRangeTagged, so both entry points release
    /// purchases the same way.
    /// </summary>
    internal static unsafe void DestroyPurchaseRange(CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase* _First, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase* _Last, NativeBlock* _Al)
    {
        _Nonscalar_ptr_iterator_tag tag = new _Nonscalar_ptr_iterator_tag();
        DestroyPurchaseRangeTagged(_First, _Last, _Al, tag);
    }
    
    /// <summary>
    /// Releases the discount vectors of every purchase in the given range, passing the container's
    /// allocator from offset 12.
    /// </summary>
    internal static unsafe void FillPurchaseRange(VectorStorage2* self, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase* _First, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase* _Last)
    {
        DestroyPurchaseRangeTagged(_First, _Last, ((NativeBlock*)(((byte*)self) + 12)), new _Nonscalar_ptr_iterator_tag());
    }
    
    internal static unsafe void DeallocatePurchaseBlock(NativeBlock* self, CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    
    /// <summary>
    /// Empties a purchase list the same way ClearPurchases does: orphan iterators, release each
    /// purchase's discounts, delete the buffer, then zero the three words.
    /// </summary>
    internal static unsafe void ClearPurchaseList(VectorStorage2* self)
    {
        if ((*(int*)(((byte*)self) + 0)) != 0)
        {
            OrphanAllIterators((_Container_base0*)(self));
            // Destroys the elements before the delete below, since the delete takes away the
            // memory that holds each purchase's discount pointers.
            DestroyPurchaseRangeTagged(((CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase*)(*(int*)((byte*)self))), ((CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase*)(*(int*)(((byte*)self) + 4))), ((NativeBlock*)(((byte*)self) + 12)), new _Nonscalar_ptr_iterator_tag());
            delete((void*)(*(int*)(((byte*)self) + 0)));
        }
        *(int*)(((byte*)self) + 0) = 0;
        *(int*)(((byte*)self) + 4) = 0;
        *(int*)(((byte*)self) + 8) = 0;
    }
}
