internal partial class Module1 {
	/// <summary>
	/// Counts elements by subtracting the begin pointer at offset 0 from the end pointer at offset
	/// 4 and dividing by the 12-byte element stride; for example, begin 0x1000 and end 0x1030 give
	/// 48 / 12 = 4.
	/// </summary>
	internal static unsafe uint CountFuelKinds(Selsavio.GkMisc.FuelKindVector* self) {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 12);
    }
	/// <summary>
	/// Computes begin + Pos * 12 with no bounds check, so Pos 3 on a begin of 0x1000 yields 0x1024;
	/// callers must keep Pos below CountFuelKinds.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdFuelKind* FuelKindAt(Selsavio.GkMisc.FuelKindVector* self, uint Pos) {
        return (Selsavio.GkTypes.CIdFuelKind*)((int)Pos * 12u + *(int*)self);
    }
	/// <summary>
	/// Returns the raw node pointer held in the cursor's first word.
	/// </summary>
	internal static unsafe std.Node* BeginNode(std.NodeCursor2* self) {
        return (std.Node*)*(int*)self;
    }
	/// <summary>
	/// Uses a 64-byte stride, matching the node layout copied by AssignNodePair, so index 2 lands
	/// at begin + 128; no bounds check.
	/// </summary>
	internal static unsafe std.Node* NodeAt(std.NodeVector2* self, uint _Pos) {
        return (std.Node*)((int)_Pos * 64u + *(int*)self);
    }
	internal static unsafe Selsavio.GkTypes.CIdDepartment* DepartmentAt(std.DepartmentVector* self, uint _Pos) {
        return (Selsavio.GkTypes.CIdDepartment*)((int)_Pos * 12u + *(int*)self);
    }
	internal static unsafe Selsavio.GkTypes.CIdFuelKind* FuelKindListAt(std.FuelKindContainer* self, uint _Pos) {
        return (Selsavio.GkTypes.CIdFuelKind*)((int)_Pos * 12u + *(int*)self);
    }
	/// <summary>
	/// Destroys the object's contents first, then frees its memory only when bit 0 of flags is set;
	/// self is returned either way, so after a freeing call the returned pointer must not be
	/// dereferenced.
	/// </summary>
	internal static unsafe void* ReleaseCardBalanceResult(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* self, uint flags) {
        DestroyCardBalanceResult(self);
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind DefaultQuantityMeasure() {
        return Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind.unLiter;
    }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsValidVolume(Selsavio.GkTypes.CVolumeLitre* self) {
        // Returns false only when the value is not a special fuel unit and the word at offset 8,
        // masked with 262112, equals 6464; every other combination reports true.
        return !IsSpecialFuelUnit((Selsavio.GkTypes.CFuelVolumeUnit*)self) && (*(int*)((byte*)self + 8) & 262112) == 6464 ? false : true;
    }
	internal static unsafe uint CountFuelKindListItems(std.FuelKindContainer* self) {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 12);
    }
	internal static unsafe uint CountDepartments(std.DepartmentVector* self) {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 12);
    }
	/// <summary>
	/// The limit holds a volume at offset 0 and a money value at offset 24, the same layout that
	/// CopySalesLimit copies; both parts are initialised in place.
	/// </summary>
	internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit* InitSalesLimit(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit* self) {
        InitVolume((Selsavio.GkTypes.CVolumeLitre*)self);
        InitMoney((Selsavio.GkTypes.CMoneyUnit*)((byte*)self + 24));
        return self;
    }
	/// <summary>
	/// Same two-part initialisation as InitSalesLimit, volume at offset 0 and money at offset 24.
	/// </summary>
	internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* InitSalesLimitSpec(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* self) {
        InitVolume((Selsavio.GkTypes.CVolumeLitre*)self);
        InitMoney((Selsavio.GkTypes.CMoneyUnit*)((byte*)self + 24));
        return self;
    }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsInNodeRange(std.NodeVector2* self, std.Node* _Ptr) {
        return !((uint)_Ptr >= (uint)*(int*)((byte*)self + 4)) && !((uint)*(int*)self > (uint)_Ptr);
    }
	internal static unsafe std.Node* PassThroughNode(std.Node* _Val) {
        return _Val;
    }
	/// <summary>
	/// The allocator instance is not consulted; the count and a null hint go straight to
	/// AllocateRaw.
	/// </summary>
	internal static unsafe std.Node* AllocateNodes(std.NativeStdBinaryOpA* self, uint _Count) {
        return AllocateRaw(_Count, (void*)0);
    }
	/// <summary>
	/// Ignores self and always yields a null node pointer.
	/// </summary>
	internal static unsafe std.Node* NullNode(std.Node* self) {
        return (std.Node*)0;
    }
	internal static unsafe std.Node* UninitializedCopyNodes(std.Node* _First, std.Node* _Last, std.Node* _Dest, std.NativeStdBinaryOpA* _Al) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyRange(_First, _Last, _Dest, _Al, 0, tag);
    }
	/// <summary>
	/// The allocator passed on is the one embedded at offset 12 of the vector, the same one
	/// PushBackNode hands to ConstructNodePair.
	/// </summary>
	internal static unsafe std.Node* UninitializedCopyNodesAt(std.NodeVector2* self, std.Node* _First, std.Node* _Last, std.Node* _Ptr) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyRange(_First, _Last, _Ptr, (std.NativeStdBinaryOpA*)((byte*)self + 12), 0, tag);
    }
	/// <summary>
	/// Reads offset 8, the end of reserved storage, rather than the used end at offset 4, so it
	/// returns capacity in 64-byte slots; begin 0x2000 and offset-8 value 0x2100 give 256 &gt;&gt;
	/// 6 = 4.
	/// </summary>
	internal static unsafe uint CountElements(std.NodeVector2* self) {
        return (uint)(*(int*)((byte*)self + 8) - *(int*)self >> 6);
    }
	/// <summary>
	/// Fixed upper bound on element count; GrowCapacity uses the same constant as its ceiling.
	/// </summary>
	internal static unsafe uint MaxAllocatorCount(std.NativeStdBinaryOpA* self) {
        return 67108863u;
    }
	internal static unsafe uint MaxVectorCount(std.NodeVector2* self) {
        return 67108863u;
    }
	/// <summary>
	/// Proposes capacity * 1.5 and falls back to the requested count when that is larger; capacity
	/// 10 gives half 5 and grown 15, so a request of 11 yields 15 and a request of 20 yields 20.
	/// </summary>
	internal static unsafe uint GrowCapacity(std.NodeVector2* self, uint _Count) {
        uint grown;
        uint capacity = (uint)(*(int*)((byte*)self + 8) - *(int*)self >> 6);
        uint half = capacity >> 1;
        // Tests cap - half < capacity instead of adding first so the sum cannot wrap; when growth
        // would pass the cap, grown becomes 0 and _Count alone decides the result.
        if (67108863u - half < capacity) {
            grown = 0u;
        } else {
            grown = half + capacity;
        }
        uint newCapacity = grown;
        if (grown < _Count) {
            newCapacity = _Count;
        }
        return newCapacity;
    }
	/// <summary>
	/// The body is empty, so the elements in [first, last) receive no per-element cleanup.
	/// </summary>
	internal static unsafe void NoOpRelease(std.NodeVector2* self, std.Node* first, std.Node* last) {
    }
	internal static unsafe Selsavio.GkTypes.CIdFuelKind* PassFuelKindPtr(Selsavio.GkTypes.CIdFuelKind* _Arg) {
        return _Arg;
    }
	internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* PassSalesLimitSpec(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* _Arg) {
        return _Arg;
    }
	/// <summary>
	/// Builds a 64-byte node: the fuel-kind key's two words at offsets 0 and 4, then the sales
	/// limit starting at 16 with its volume at 16/24 and its money at 40/48; bytes 8–15 and the
	/// padding words are left unwritten.
	/// </summary>
	internal static unsafe std.NodePair* MakeFuelSpecPair(std.NodePair* self, Selsavio.GkTypes.CIdFuelKind* _Val1, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        *(double*)((byte*)self + 16) = *(double*)_Val2;
        *(int*)((byte*)self + 16 + 8) = *(int*)((byte*)_Val2 + 8);
        *(double*)((byte*)self + 16 + 24) = *(double*)((byte*)_Val2 + 24);
        *(int*)((byte*)self + 16 + 24 + 8) = *(int*)((byte*)_Val2 + 24 + 8);
        return self;
    }
	internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* PassSalesLimitSpecRef(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* _Arg) {
        return _Arg;
    }
	internal static unsafe Selsavio.GkTypes.CIdFuelKind* PassFuelKindRef(Selsavio.GkTypes.CIdFuelKind* _Arg) {
        return _Arg;
    }
	/// <summary>
	/// Copies the same six words as MakeFuelSpecPair, key and sales limit, from one node to
	/// another.
	/// </summary>
	internal static unsafe std.Node* AssignNodePair(std.Node* self, std.Node* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(double*)((byte*)self + 16) = *(double*)((byte*)_Right + 16);
        *(int*)((byte*)self + 16 + 8) = *(int*)((byte*)_Right + 16 + 8);
        *(double*)((byte*)self + 16 + 24) = *(double*)((byte*)_Right + 16 + 24);
        *(int*)((byte*)self + 16 + 24 + 8) = *(int*)((byte*)_Right + 16 + 24 + 8);
        return self;
    }
	/// <summary>
	/// Copies the node into raw storage at _Ptr; a null _Ptr writes nothing and still counts as
	/// constructed, so the finally block frees nothing.
	/// </summary>
	internal static unsafe void ConstructNodePair(std.NativeStdBinaryOpA* self, std.Node* _Ptr, std.Node* _Val) {
        std.Node* node = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
                *(double*)((byte*)_Ptr + 16) = *(double*)((byte*)_Val + 16);
                *(int*)((byte*)_Ptr + 16 + 8) = *(int*)((byte*)_Val + 16 + 8);
                *(double*)((byte*)_Ptr + 16 + 24) = *(double*)((byte*)_Val + 16 + 24);
                *(int*)((byte*)_Ptr + 16 + 24 + 8) = *(int*)((byte*)_Val + 16 + 24 + 8);
            }
            constructed = true;
        } finally {
            // The flag is set only after the copy, so the delete below runs only if an exception
            // escapes before construction completes.
            if (!constructed) {
                delete(node, _Ptr);
            }
        }
    }
	/// <summary>
	/// Forwards unchanged to ConstructNodePair.
	/// </summary>
	internal static unsafe void ConstructNodePairAlloc(std.NativeStdBinaryOpA* _Alval, std.Node* _Pdest, std.Node* _Src) {
        ConstructNodePair(_Alval, _Pdest, _Src);
    }
	internal static unsafe std.Node* PassNodeRef(std.Node* _Arg) {
        return _Arg;
    }
	/// <summary>
	/// Appends a copy of _Val at the end pointer (offset 4) and advances that end by one 64-byte
	/// slot.
	/// </summary>
	internal static unsafe void PushBackNode(std.NodeVector2* self, std.Node* _Val) {
        uint last = (uint)*(int*)((byte*)self + 4);
        int inside;
        // Checks whether _Val points into this vector's own storage, because reserving can move
        // that storage and leave _Val dangling.
        if (!((uint)_Val >= last) && !((uint)*(int*)self > (uint)_Val)) {
            inside = 1;
        } else {
            inside = 0;
        }
        if ((byte)inside != 0) {
            // Records the element's index before any reallocation; for example, _Val at begin +
            // 128 gives index 2.
            uint index = (uint)(((int)_Val - *(int*)self) >> 6);
            // Growth happens only when the used end at offset 4 has reached the reserved end at
            // offset 8.
            if ((int)last == *(int*)((byte*)self + 8)) {
                ReserveForInsert(self, 1u);
            }
            // Rebuilds the source address from the possibly new begin, so index 2 becomes newBegin
            // + 128 and the copy reads valid memory.
            void* source = (void*)((int)index * 64 + *(int*)self);
            ConstructNodePair((std.NativeStdBinaryOpA*)((byte*)self + 12), (std.Node*)*(int*)((byte*)self + 4), (std.Node*)source);
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 64;
        } else {
            // When _Val lies outside this vector, moving the storage cannot affect it, so _Val is
            // used directly after any growth.
            if ((int)last == *(int*)((byte*)self + 8)) {
                ReserveForInsert(self, 1u);
            }
            ConstructNodePair((std.NativeStdBinaryOpA*)((byte*)self + 12), (std.Node*)*(int*)((byte*)self + 4), _Val);
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 64;
        }
    }
	/// <summary>
	/// A volume is a double at offset 0 plus a word at offset 8; only those two fields are copied.
	/// The Ama, Amd, Amb and money copies below use the same two-field layout.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CVolumeLitre* CopyVolume(Selsavio.GkTypes.CVolumeLitre* target, Selsavio.GkTypes.CVolumeLitre* source) {
        *(double*)target = *(double*)source;
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        return target;
    }
	internal static unsafe Selsavio.GkTypes.AmaValue* CopyAmaValue(Selsavio.GkTypes.AmaValue* target, Selsavio.GkTypes.AmaValue* source) {
        *(double*)target = *(double*)source;
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        return target;
    }
	internal static unsafe Selsavio.GkTypes.AmdValue* CopyAmdValue(Selsavio.GkTypes.AmdValue* target, Selsavio.GkTypes.AmdValue* source) {
        *(double*)target = *(double*)source;
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        return target;
    }
	internal static unsafe Selsavio.GkTypes.AmbValue* CopyAmbValue(Selsavio.GkTypes.AmbValue* target, Selsavio.GkTypes.AmbValue* source) {
        *(double*)target = *(double*)source;
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        return target;
    }
	internal static unsafe Selsavio.GkTypes.CMoneyUnit* CopyMoney(Selsavio.GkTypes.CMoneyUnit* target, Selsavio.GkTypes.CMoneyUnit* source) {
        *(double*)target = *(double*)source;
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        return target;
    }
	/// <summary>
	/// Copies the volume part (offsets 0 and 8) and the money part (offsets 24 and 32) and nothing
	/// between them.
	/// </summary>
	internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit* CopySalesLimit(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit* target, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit* source) {
        *(double*)target = *(double*)source;
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        *(double*)((byte*)target + 24) = *(double*)((byte*)source + 24);
        *(int*)((byte*)target + 24 + 8) = *(int*)((byte*)source + 24 + 8);
        return target;
    }
	internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* CopySalesLimitSpec(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* target, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* source) {
        *(double*)target = *(double*)source;
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        *(double*)((byte*)target + 24) = *(double*)((byte*)source + 24);
        *(int*)((byte*)target + 24 + 8) = *(int*)((byte*)source + 24 + 8);
        return target;
    }
	/// <summary>
	/// Writes the same field layout as MakeFuelSpecPair.
	/// </summary>
	internal static unsafe std.NodePair* MakeFuelSpecPairValue(std.NodePair* self, Selsavio.GkTypes.CIdFuelKind* _Val1, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        *(double*)((byte*)self + 16) = *(double*)_Val2;
        *(int*)((byte*)self + 16 + 8) = *(int*)((byte*)_Val2 + 8);
        *(double*)((byte*)self + 16 + 24) = *(double*)((byte*)_Val2 + 24);
        *(int*)((byte*)self + 16 + 24 + 8) = *(int*)((byte*)_Val2 + 24 + 8);
        return self;
    }
	/// <summary>
	/// Fills an existing node in place with the key at offsets 0/4 and the limit at 16 onward, the
	/// layout NodeAt and PushBackNode step over in 64-byte units.
	/// </summary>
	internal static unsafe std.Node* EmplaceFuelSpecPair(std.Node* self, Selsavio.GkTypes.CIdFuelKind* _Val1, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        *(double*)((byte*)self + 16) = *(double*)_Val2;
        *(int*)((byte*)self + 16 + 8) = *(int*)((byte*)_Val2 + 8);
        *(double*)((byte*)self + 16 + 24) = *(double*)((byte*)_Val2 + 24);
        *(int*)((byte*)self + 16 + 24 + 8) = *(int*)((byte*)_Val2 + 24 + 8);
        return self;
    }
	internal static unsafe std.NodeHeader* ZeroHeaderSize(std.NodeHeader* self) {
        *(int*)self = 0;
        return self;
    }
	internal static unsafe std.NodeLink* ZeroLinkOffset(std.NodeLink* self) {
        *(int*)self = 0;
        return self;
    }
	/// <summary>
	/// Returns the word at offset 8 of the map base as stored, without any computation.
	/// </summary>
	internal static unsafe uint SizeOfMapEnd(std.NodeMapBase* self) {
        return (uint)(*(int*)((byte*)self + 8));
    }
	/// <summary>
	/// Reinterprets the link as a header and resets it through ResetHeader.
	/// </summary>
	internal static unsafe std.NodeLink* ClearLink(std.NodeLink* self) {
        ResetHeader((std.NodeHeader*)self);
        return self;
    }
	internal static unsafe std.NodeIterator2* ClearIterator(std.NodeIterator2* self) {
        ResetHeader((std.NodeHeader*)self);
        return self;
    }
	internal static unsafe bool* PassBool(bool* _Arg) {
        return _Arg;
    }
	internal static unsafe std.NodeIterator2* PassIterator(std.NodeIterator2* _Arg) {
        return _Arg;
    }
	/// <summary>
	/// Fixed upper bound for map element counts, separate from the node-vector bound.
	/// </summary>
	internal static unsafe uint MaxMapCount(std.NativeStdBinaryOpB* self) {
        return 268435455u;
    }
	internal static unsafe uint MaxMapBaseCount(std.NodeMapBase* self) {
        return 268435455u;
    }
	internal static unsafe bool* PassBoolRef(bool* _Arg) {
        return _Arg;
    }
	internal static unsafe std.NodeIterator2* PassIteratorRef(std.NodeIterator2* _Arg) {
        return _Arg;
    }
	internal static unsafe Selsavio.GkTypes.CIdFuelKind* PassFuelKindHandle(Selsavio.GkTypes.CIdFuelKind* _Arg) {
        return _Arg;
    }
	/// <summary>
	/// Map entries hold the key's two words at offsets 0 and 4 and the uint value at offset 12;
	/// bytes 8–11 are not written.
	/// </summary>
	internal static unsafe std.NodeEntryPair* MakeFuelKeyPair(std.NodeEntryPair* self, Selsavio.GkTypes.CIdFuelKind* _Val1, uint* _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        *(int*)((byte*)self + 12) = *(int*)_Val2;
        return self;
    }
	internal static unsafe uint* PassUintPtr(uint* _Arg) {
        return _Arg;
    }
	internal static unsafe Selsavio.GkTypes.CIdFuelKind* PassFuelKindAddress(Selsavio.GkTypes.CIdFuelKind* _Arg) {
        return _Arg;
    }
	/// <summary>
	/// Copies the three meaningful words of a map entry: key words at 0 and 4, value at 12.
	/// </summary>
	internal static unsafe std.MapNode* AssignNodeEntry(std.MapNode* self, std.MapNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)self + 12) = *(int*)((byte*)_Right + 12);
        return self;
    }
	/// <summary>
	/// Same construct-or-free pattern as ConstructNodePair, applied to the 16-byte map entry
	/// layout; a null destination is a no-op.
	/// </summary>
	internal static unsafe void ConstructNodeEntry(std.NativeStdBinaryOpB* self, std.MapNode* _Ptr, std.MapNode* _Val) {
        std.MapNode* node = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 12) = *(int*)((byte*)_Val + 12);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete(node, _Ptr);
            }
        }
    }
	/// <summary>
	/// Repeats ConstructNodeEntry inline rather than forwarding to it; both must stay in step if
	/// the entry layout changes.
	/// </summary>
	internal static unsafe void ConstructNodeEntryAlloc(std.NativeStdBinaryOpB* _Alval, std.MapNode* _Pdest, std.MapNode* _Src) {
        std.MapNode* node = _Pdest;
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *(int*)_Pdest = *(int*)_Src;
                *(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 12) = *(int*)((byte*)_Src + 12);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete(node, _Pdest);
            }
        }
    }
	internal static unsafe std.MapNode* PassNodeEntry(std.MapNode* _Arg) {
        return _Arg;
    }
	/// <summary>
	/// Builds a tree node from _Val, links it at _Where, and writes the resulting position into the
	/// caller-supplied result, which is also returned.
	/// </summary>
	internal static unsafe std.NodeIterator2* InsertNodeEntry(std.NodeMapBase* self, std.NodeIterator2* result, std.NodeLink _Where, std.MapNode* _Val) {
        InsertAtLink(self, result, _Where, BuildTreeNode((std.NodeTree*)self, _Val));
        return result;
    }
	internal static unsafe std.NodeEntryPair* MakeFuelKeyValue(std.NodeEntryPair* self, Selsavio.GkTypes.CIdFuelKind* _Val1, uint* _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        *(int*)((byte*)self + 12) = *(int*)_Val2;
        return self;
    }
	internal static unsafe uint* PassUintRef(uint* _Arg) {
        return _Arg;
    }
	internal static unsafe std.MapNode* MakeKeyUintPair(std.MapNode* self, Selsavio.GkTypes.CIdFuelKind* _Val1, uint* _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        *(int*)((byte*)self + 12) = *(int*)_Val2;
        return self;
    }
	internal static unsafe std.Node* BeginVectorNode(std.VectorCursor* self) {
        return (std.Node*)*(int*)self;
    }
	internal static unsafe std.Node* BeginCursorNode(std.NodeCursor2* self) {
        return (std.Node*)*(int*)self;
    }
	/// <summary>
	/// Moves the stored pointer by _Off whole 64-byte nodes; a negative _Off moves it backwards.
	/// </summary>
	internal static unsafe std.VectorCursor* AdvanceVectorCursor(std.VectorCursor* self, int _Off) {
        *(int*)self = *(int*)self + _Off * 64;
        return self;
    }
	internal static unsafe std.NodeCursor2* AdvanceCursor(std.NodeCursor2* self, int _Off) {
        *(int*)self = *(int*)self + _Off * 64;
        return self;
    }
	/// <summary>
	/// Multiplies by -64, so retreating by 2 subtracts 128 bytes from the stored pointer.
	/// </summary>
	internal static unsafe std.NodeCursor2* RetreatCursor(std.NodeCursor2* self, int _Off) {
        *(int*)self = *(int*)self + _Off * -64;
        return self;
    }
	/// <summary>
	/// Positions the cursor at the used end (offset 4), one past the last node.
	/// </summary>
	internal static unsafe std.NodeCursor2* CopyCursorFromEnd(std.NodeVector2* self, std.NodeCursor2* result) {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }
	/// <summary>
	/// A tree node's value begins 12 bytes after the node address, so adding 12 to the stored node
	/// pointer yields the entry; HeadNodeOf, TailNodeOf and TreeNodeValueAddress use the same
	/// offset.
	/// </summary>
	internal static unsafe std.MapNode* EndNodeOf(std.NodeLink* self) {
        return (std.MapNode*)(*(int*)self + 12);
    }
	internal static unsafe std.MapNode* HeadNodeOf(std.NodeIterator2* self) {
        return (std.MapNode*)(*(int*)self + 12);
    }
	internal static unsafe std.MapNode* TailNodeOf(std.NodeIterator2* self) {
        return (std.MapNode*)(*(int*)self + 12);
    }
	/// <summary>
	/// Stores the lower-bound position for the key, the first node not less than it; a caller that
	/// wants an exact match must still compare keys.
	/// </summary>
	internal static unsafe std.NodeIterator2* FindNodeInto(std.NodeMapBase* self, std.NodeIterator2* result, Selsavio.GkTypes.CIdFuelKind* _Keyval) {
        *(int*)result = LowerBound(self, _Keyval);
        return result;
    }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsLessFuelKind(Selsavio.GkTypes.GkDazRecord* left, Selsavio.GkTypes.CIdFuelKind* right) {
        if (IsNotOpenState(left)) {
            int invalid;
            int flags = *(int*)((byte*)right + 4);
            if ((flags & 1) != 0 && (flags & 16382) != 0) {
                invalid = 0;
            } else {
                invalid = 1;
            }
            if ((byte)invalid == 0) {
                return (uint)*(int*)left < (uint)*(int*)right;
            }
        }
        return false;
    }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsLessFuelKindPair(Selsavio.GkTypes.CIdFuelKind* left, Selsavio.GkTypes.CIdFuelKind* right) {
        // Routes the pair comparison through IsLessFuelKind, which applies its validity checks to
        // both sides.
        return IsLessFuelKind((Selsavio.GkTypes.GkDazRecord*)left, right);
    }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsFuelKindLess(std.EqualityComparer* self, Selsavio.GkTypes.CIdFuelKind* _Left, Selsavio.GkTypes.CIdFuelKind* _Right) {
        // Comparator entry point that applies the same ordering as IsLessFuelKind, so the map's
        // ordering follows that function's rules.
        return IsLessFuelKind((Selsavio.GkTypes.GkDazRecord*)_Left, _Right);
    }
	/// <summary>
	/// The key sits at offset 0 of a map entry, so a cast is enough to reach it.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdFuelKind* CastToFuelKind(std.MapNode* _Val) {
        return (Selsavio.GkTypes.CIdFuelKind*)_Val;
    }
	internal static unsafe Selsavio.GkTypes.CIdFuelKind* TreeNodeValueAddress(std.FuelLimitTree._Node* _Pnode) {
        return (Selsavio.GkTypes.CIdFuelKind*)((byte*)_Pnode + 12);
    }
	/// <summary>
	/// Stores only the node pointer; the container argument is not recorded.
	/// </summary>
	internal static unsafe std.VectorCursor* InitVectorCursor(std.VectorCursor* self, std.Node* _Parg, std._Container_base0* _Pvector) {
        *(int*)self = (int)_Parg;
        return self;
    }
	internal static unsafe std.NodeCursor2* InitCursor(std.NodeCursor2* self, std.Node* _Parg, std._Container_base0* _Pvector) {
        *(int*)self = (int)_Parg;
        return self;
    }
	internal static unsafe std.NodeCursor2* CopyCursorPointer(std.NodeVector2* self, std.NodeCursor2* result) {
        *(int*)result = *(int*)self;
        return result;
    }
	/// <summary>
	/// Unlike CountElements, reads the used end at offset 4, so this is the number of stored nodes
	/// rather than the capacity.
	/// </summary>
	internal static unsafe uint CountNodeVectorItems(std.NodeVector2* self) {
        return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 6);
    }
	/// <summary>
	/// Zeroes both words, then packs the primary kind into bits 1–13 and the secondary kind into
	/// bits 14–26 of the word at offset 4, leaving bit 0 clear; DefValPrecision and
	/// IsDefPrecisionExist are not stored. Primary kind 3 becomes 3 &lt;&lt; 1 = 6.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.GkDayRecord* MakeMeasureDefinition(Selsavio.GkTypes.GkDayRecord* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist) {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)self + 4)) & 16382;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)self + 4)) & 134201344;
        return self;
    }
	/// <summary>
	/// Packs the two kinds exactly as MakeMeasureDefinition does, then zeroes the value word and
	/// clears bit 0, so the result carries kinds but no value.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.GkDazRecord* MakeMeasureFlags(Selsavio.GkTypes.GkDazRecord* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)self + 4)) & 16382;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)self + 4)) & 134201344;
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) & -2;
        return self;
    }
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind DefaultMeasureKind3() {
        return Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind.id;
    }
	/// <summary>
	/// Writes only the value word; the flag bit and kind fields at offset 4 are left as they were.
	/// </summary>
	internal static unsafe void SetMeasureValue(Selsavio.GkTypes.GkDayRecord* self, uint* Val) {
        *(int*)self = *(int*)Val;
    }
	/// <summary>
	/// Sets bit 0 of the word at offset 4 to fState and keeps every other bit.
	/// </summary>
	internal static unsafe void SetMeasureFlag(Selsavio.GkTypes.GkDayRecord* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
        int bit = fState ? 1 : 0;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) ^ (*(int*)((byte*)self + 4) ^ bit) & 1;
    }
	/// <summary>
	/// Zeroes the value and clears bit 0 while keeping the kind fields in bits 1–26.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.GkDazRecord* ClearMeasureFlags(Selsavio.GkTypes.GkDazRecord* self) {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) & -2;
        return self;
    }
	/// <summary>
	/// Stores Val and sets bit 0 only when Val is nonzero and the primary kind is neither 0 nor
	/// 1001; in every other case it zeroes the value and clears bit 0. For example, Val 42 with
	/// kind 5 is kept, and Val 0 always clears.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.GkDazRecord* SetMeasureFlagValue(Selsavio.GkTypes.GkDazRecord* self, uint Val) {
        if (Val != 0u) {
            // Shifting left by 18 and arithmetically right by 19 extracts bits 1–13 as a signed
            // number, so a kind with bit 13 set comes out negative.
            int kind = *(int*)((byte*)self + 4) << 18 >> 19;
            if (kind != 0 && kind != 1001) {
                *(int*)self = (int)Val;
                *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) | 1;
                return self;
            }
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) & -2;
        return self;
    }
	/// <summary>
	/// Treats the fuel-kind id as a measure record, so it follows exactly the acceptance rules of
	/// SetMeasureFlagValue.
	/// </summary>
	internal static unsafe void SetFuelKindValue(Selsavio.GkTypes.CIdFuelKind* self, uint Val) {
        SetMeasureFlagValue((Selsavio.GkTypes.GkDazRecord*)self, Val);
    }
}
