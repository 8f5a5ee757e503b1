internal partial class Module1 {
	internal static unsafe uint CountFuelKinds(GasKit.GkMisc.FuelKindVector* self) {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 12);
    }
	internal static unsafe GasKit.GkTypes.CIdFuelKind* FuelKindAt(GasKit.GkMisc.FuelKindVector* self, uint Pos) {
        return (GasKit.GkTypes.CIdFuelKind*)((int)Pos * 12u + *(int*)self);
    }
	internal static unsafe Collections.Node* BeginNode(Collections.NodeCursor2* self) {
        return (Collections.Node*)*(int*)self;
    }
	internal static unsafe Collections.Node* NodeAt(Collections.NodeVector2* self, uint _Pos) {
        return (Collections.Node*)((int)_Pos * 64u + *(int*)self);
    }
	internal static unsafe GasKit.GkTypes.CIdDepartment* DepartmentAt(Collections.DepartmentVector* self, uint _Pos) {
        return (GasKit.GkTypes.CIdDepartment*)((int)_Pos * 12u + *(int*)self);
    }
	internal static unsafe GasKit.GkTypes.CIdFuelKind* FuelKindListAt(Collections.FuelKindContainer* self, uint _Pos) {
        return (GasKit.GkTypes.CIdFuelKind*)((int)_Pos * 12u + *(int*)self);
    }
	internal static unsafe void* ReleaseCardBalanceResult(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* self, uint flags) {
        DestroyCardBalanceResult(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind DefaultQuantityMeasure() {
        return GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind.unLiter;
    }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsValidVolume(GasKit.GkTypes.CVolumeLitre* self) {
        return !IsSpecialFuelUnit((GasKit.GkTypes.CFuelVolumeUnit*)self) && (*(int*)((byte*)self + 8) & 262112) == 6464 ? false : true;
    }
	internal static unsafe uint CountFuelKindListItems(Collections.FuelKindContainer* self) {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 12);
    }
	internal static unsafe uint CountDepartments(Collections.DepartmentVector* self) {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 12);
    }
	internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit* InitSalesLimit(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit* self) {
        InitVolume((GasKit.GkTypes.CVolumeLitre*)self);
        InitMoney((GasKit.GkTypes.CMoneyUnit*)((byte*)self + 24));
        return self;
    }
	internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* InitSalesLimitSpec(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* self) {
        InitVolume((GasKit.GkTypes.CVolumeLitre*)self);
        InitMoney((GasKit.GkTypes.CMoneyUnit*)((byte*)self + 24));
        return self;
    }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsInNodeRange(Collections.NodeVector2* self, Collections.Node* _Ptr) {
        return !((uint)_Ptr >= (uint)*(int*)((byte*)self + 4)) && !((uint)*(int*)self > (uint)_Ptr);
    }
	internal static unsafe Collections.Node* PassThroughNode(Collections.Node* _Val) {
        return _Val;
    }
	internal static unsafe Collections.Node* AllocateNodes(Collections.NativeStdBinaryOpA* self, uint _Count) {
        return (Collections.Node*)AllocateRaw(_Count, (void*)0);
    }
	internal static unsafe Collections.Node* NullNode(Collections.Node* self) {
        return (Collections.Node*)0;
    }
	internal static unsafe Collections.Node* UninitializedCopyNodes(Collections.Node* _First, Collections.Node* _Last, Collections.Node* _Dest, Collections.NativeStdBinaryOpA* _Al) {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        return (Collections.Node*)UninitializedCopyRange(_First, _Last, _Dest, _Al, 0, tag);
    }
	internal static unsafe Collections.Node* UninitializedCopyNodesAt(Collections.NodeVector2* self, Collections.Node* _First, Collections.Node* _Last, Collections.Node* _Ptr) {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        return (Collections.Node*)UninitializedCopyRange(_First, _Last, _Ptr, (Collections.NativeStdBinaryOpA*)((byte*)self + 12), 0, tag);
    }
	internal static unsafe uint CountElements(Collections.NodeVector2* self) {
        return (uint)(*(int*)((byte*)self + 8) - *(int*)self >> 6);
    }
	internal static unsafe uint MaxAllocatorCount(Collections.NativeStdBinaryOpA* self) {
        return 67108863u;
    }
	internal static unsafe uint MaxVectorCount(Collections.NodeVector2* self) {
        return 67108863u;
    }
	internal static unsafe uint GrowCapacity(Collections.NodeVector2* self, uint _Count) {
        uint grown;
        uint capacity = (uint)(*(int*)((byte*)self + 8) - *(int*)self >> 6);
        uint half = capacity >> 1;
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
	internal static unsafe void NoOpRelease(Collections.NodeVector2* self, Collections.Node* first, Collections.Node* last) {
    }
	internal static unsafe GasKit.GkTypes.CIdFuelKind* PassFuelKindPtr(GasKit.GkTypes.CIdFuelKind* _Arg) {
        return _Arg;
    }
	internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* PassSalesLimitSpec(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* _Arg) {
        return _Arg;
    }
	internal static unsafe Collections.NodePair* MakeFuelSpecPair(Collections.NodePair* self, GasKit.GkTypes.CIdFuelKind* _Val1, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        *(double*)((byte*)self + 16) = *(double*)_Val2;
        *(int*)((byte*)self + 16 + 8) = *(int*)((byte*)_Val2 + 8);
        *(double*)((byte*)self + 16 + 24) = *(double*)((byte*)_Val2 + 24);
        *(int*)((byte*)self + 16 + 24 + 8) = *(int*)((byte*)_Val2 + 24 + 8);
        return self;
    }
	internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* PassSalesLimitSpecRef(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* _Arg) {
        return _Arg;
    }
	internal static unsafe GasKit.GkTypes.CIdFuelKind* PassFuelKindRef(GasKit.GkTypes.CIdFuelKind* _Arg) {
        return _Arg;
    }
	internal static unsafe Collections.Node* AssignNodePair(Collections.Node* self, Collections.Node* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(double*)((byte*)self + 16) = *(double*)((byte*)_Right + 16);
        *(int*)((byte*)self + 16 + 8) = *(int*)((byte*)_Right + 16 + 8);
        *(double*)((byte*)self + 16 + 24) = *(double*)((byte*)_Right + 16 + 24);
        *(int*)((byte*)self + 16 + 24 + 8) = *(int*)((byte*)_Right + 16 + 24 + 8);
        return self;
    }
	internal static unsafe void ConstructNodePair(Collections.NativeStdBinaryOpA* self, Collections.Node* _Ptr, Collections.Node* _Val) {
        Collections.Node* node = _Ptr;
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
            if (!constructed) {
                delete((void*)node, (void*)_Ptr);
            }
        }
    }
	internal static unsafe void ConstructNodePairAlloc(Collections.NativeStdBinaryOpA* _Alval, Collections.Node* _Pdest, Collections.Node* _Src) {
        ConstructNodePair(_Alval, _Pdest, _Src);
    }
	internal static unsafe Collections.Node* PassNodeRef(Collections.Node* _Arg) {
        return _Arg;
    }
	internal static unsafe void PushBackNode(Collections.NodeVector2* self, Collections.Node* _Val) {
        uint last = (uint)*(int*)((byte*)self + 4);
        int inside;
        if (!((uint)_Val >= last) && !((uint)*(int*)self > (uint)_Val)) {
            inside = 1;
        } else {
            inside = 0;
        }
        if ((byte)inside != 0) {
            uint index = (uint)(((int)_Val - *(int*)self) >> 6);
            if ((int)last == *(int*)((byte*)self + 8)) {
                ReserveForInsert(self, 1u);
            }
            void* source = (void*)((int)index * 64 + *(int*)self);
            ConstructNodePair((Collections.NativeStdBinaryOpA*)((byte*)self + 12), (Collections.Node*)*(int*)((byte*)self + 4), (Collections.Node*)source);
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 64;
        } else {
            if ((int)last == *(int*)((byte*)self + 8)) {
                ReserveForInsert(self, 1u);
            }
            ConstructNodePair((Collections.NativeStdBinaryOpA*)((byte*)self + 12), (Collections.Node*)*(int*)((byte*)self + 4), _Val);
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 64;
        }
    }
	internal static unsafe GasKit.GkTypes.CVolumeLitre* CopyVolume(GasKit.GkTypes.CVolumeLitre* target, GasKit.GkTypes.CVolumeLitre* source) {
        *(double*)target = *(double*)source;
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        return target;
    }
	internal static unsafe GasKit.GkTypes.AmaValue* CopyAmaValue(GasKit.GkTypes.AmaValue* target, GasKit.GkTypes.AmaValue* source) {
        *(double*)target = *(double*)source;
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        return target;
    }
	internal static unsafe GasKit.GkTypes.AmdValue* CopyAmdValue(GasKit.GkTypes.AmdValue* target, GasKit.GkTypes.AmdValue* source) {
        *(double*)target = *(double*)source;
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        return target;
    }
	internal static unsafe GasKit.GkTypes.AmbValue* CopyAmbValue(GasKit.GkTypes.AmbValue* target, GasKit.GkTypes.AmbValue* source) {
        *(double*)target = *(double*)source;
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        return target;
    }
	internal static unsafe GasKit.GkTypes.CMoneyUnit* CopyMoney(GasKit.GkTypes.CMoneyUnit* target, GasKit.GkTypes.CMoneyUnit* source) {
        *(double*)target = *(double*)source;
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        return target;
    }
	internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit* CopySalesLimit(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit* target, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit* source) {
        *(double*)target = *(double*)source;
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        *(double*)((byte*)target + 24) = *(double*)((byte*)source + 24);
        *(int*)((byte*)target + 24 + 8) = *(int*)((byte*)source + 24 + 8);
        return target;
    }
	internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* CopySalesLimitSpec(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* target, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* source) {
        *(double*)target = *(double*)source;
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        *(double*)((byte*)target + 24) = *(double*)((byte*)source + 24);
        *(int*)((byte*)target + 24 + 8) = *(int*)((byte*)source + 24 + 8);
        return target;
    }
	internal static unsafe Collections.NodePair* MakeFuelSpecPairValue(Collections.NodePair* self, GasKit.GkTypes.CIdFuelKind* _Val1, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        *(double*)((byte*)self + 16) = *(double*)_Val2;
        *(int*)((byte*)self + 16 + 8) = *(int*)((byte*)_Val2 + 8);
        *(double*)((byte*)self + 16 + 24) = *(double*)((byte*)_Val2 + 24);
        *(int*)((byte*)self + 16 + 24 + 8) = *(int*)((byte*)_Val2 + 24 + 8);
        return self;
    }
	internal static unsafe Collections.Node* EmplaceFuelSpecPair(Collections.Node* self, GasKit.GkTypes.CIdFuelKind* _Val1, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketRestrictions.CSalesLimit_SpecCopy* _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        *(double*)((byte*)self + 16) = *(double*)_Val2;
        *(int*)((byte*)self + 16 + 8) = *(int*)((byte*)_Val2 + 8);
        *(double*)((byte*)self + 16 + 24) = *(double*)((byte*)_Val2 + 24);
        *(int*)((byte*)self + 16 + 24 + 8) = *(int*)((byte*)_Val2 + 24 + 8);
        return self;
    }
	internal static unsafe Collections.NodeHeader* ZeroHeaderSize(Collections.NodeHeader* self) {
        *(int*)self = 0;
        return self;
    }
	internal static unsafe Collections.NodeLink* ZeroLinkOffset(Collections.NodeLink* self) {
        *(int*)self = 0;
        return self;
    }
	internal static unsafe uint SizeOfMapEnd(Collections.NodeMapBase* self) {
        return (uint)(*(int*)((byte*)self + 8));
    }
	internal static unsafe Collections.NodeLink* ClearLink(Collections.NodeLink* self) {
        ResetHeader((Collections.NodeHeader*)self);
        return self;
    }
	internal static unsafe Collections.NodeIterator2* ClearIterator(Collections.NodeIterator2* self) {
        ResetHeader((Collections.NodeHeader*)self);
        return self;
    }
	internal static unsafe bool* PassBool(bool* _Arg) {
        return _Arg;
    }
	internal static unsafe Collections.NodeIterator2* PassIterator(Collections.NodeIterator2* _Arg) {
        return _Arg;
    }
	internal static unsafe uint MaxMapCount(Collections.NativeStdBinaryOpB* self) {
        return 268435455u;
    }
	internal static unsafe uint MaxMapBaseCount(Collections.NodeMapBase* self) {
        return 268435455u;
    }
	internal static unsafe bool* PassBoolRef(bool* _Arg) {
        return _Arg;
    }
	internal static unsafe Collections.NodeIterator2* PassIteratorRef(Collections.NodeIterator2* _Arg) {
        return _Arg;
    }
	internal static unsafe GasKit.GkTypes.CIdFuelKind* PassFuelKindHandle(GasKit.GkTypes.CIdFuelKind* _Arg) {
        return _Arg;
    }
	internal static unsafe Collections.NodeEntryPair* MakeFuelKeyPair(Collections.NodeEntryPair* self, GasKit.GkTypes.CIdFuelKind* _Val1, uint* _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        *(int*)((byte*)self + 12) = *(int*)_Val2;
        return self;
    }
	internal static unsafe uint* PassUintPtr(uint* _Arg) {
        return _Arg;
    }
	internal static unsafe GasKit.GkTypes.CIdFuelKind* PassFuelKindAddress(GasKit.GkTypes.CIdFuelKind* _Arg) {
        return _Arg;
    }
	internal static unsafe Collections.MapNode* AssignNodeEntry(Collections.MapNode* self, Collections.MapNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)self + 12) = *(int*)((byte*)_Right + 12);
        return self;
    }
	internal static unsafe void ConstructNodeEntry(Collections.NativeStdBinaryOpB* self, Collections.MapNode* _Ptr, Collections.MapNode* _Val) {
        Collections.MapNode* node = _Ptr;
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
                delete((void*)node, (void*)_Ptr);
            }
        }
    }
	internal static unsafe void ConstructNodeEntryAlloc(Collections.NativeStdBinaryOpB* _Alval, Collections.MapNode* _Pdest, Collections.MapNode* _Src) {
        Collections.MapNode* node = _Pdest;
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
                delete((void*)node, (void*)_Pdest);
            }
        }
    }
	internal static unsafe Collections.MapNode* PassNodeEntry(Collections.MapNode* _Arg) {
        return _Arg;
    }
	internal static unsafe Collections.NodeIterator2* InsertNodeEntry(Collections.NodeMapBase* self, Collections.NodeIterator2* result, Collections.NodeLink _Where, Collections.MapNode* _Val) {
        InsertAtLink(self, result, _Where, BuildTreeNode((Collections.NodeTree*)self, _Val));
        return result;
    }
	internal static unsafe Collections.NodeEntryPair* MakeFuelKeyValue(Collections.NodeEntryPair* self, GasKit.GkTypes.CIdFuelKind* _Val1, uint* _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        *(int*)((byte*)self + 12) = *(int*)_Val2;
        return self;
    }
	internal static unsafe uint* PassUintRef(uint* _Arg) {
        return _Arg;
    }
	internal static unsafe Collections.MapNode* MakeKeyUintPair(Collections.MapNode* self, GasKit.GkTypes.CIdFuelKind* _Val1, uint* _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        *(int*)((byte*)self + 12) = *(int*)_Val2;
        return self;
    }
	internal static unsafe Collections.Node* BeginVectorNode(Collections.VectorCursor* self) {
        return (Collections.Node*)*(int*)self;
    }
	internal static unsafe Collections.Node* BeginCursorNode(Collections.NodeCursor2* self) {
        return (Collections.Node*)*(int*)self;
    }
	internal static unsafe Collections.VectorCursor* AdvanceVectorCursor(Collections.VectorCursor* self, int _Off) {
        *(int*)self = *(int*)self + _Off * 64;
        return self;
    }
	internal static unsafe Collections.NodeCursor2* AdvanceCursor(Collections.NodeCursor2* self, int _Off) {
        *(int*)self = *(int*)self + _Off * 64;
        return self;
    }
	internal static unsafe Collections.NodeCursor2* RetreatCursor(Collections.NodeCursor2* self, int _Off) {
        *(int*)self = *(int*)self + _Off * -64;
        return self;
    }
	internal static unsafe Collections.NodeCursor2* CopyCursorFromEnd(Collections.NodeVector2* self, Collections.NodeCursor2* result) {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }
	internal static unsafe Collections.MapNode* EndNodeOf(Collections.NodeLink* self) {
        return (Collections.MapNode*)(*(int*)self + 12);
    }
	internal static unsafe Collections.MapNode* HeadNodeOf(Collections.NodeIterator2* self) {
        return (Collections.MapNode*)(*(int*)self + 12);
    }
	internal static unsafe Collections.MapNode* TailNodeOf(Collections.NodeIterator2* self) {
        return (Collections.MapNode*)(*(int*)self + 12);
    }
	internal static unsafe Collections.NodeIterator2* FindNodeInto(Collections.NodeMapBase* self, Collections.NodeIterator2* result, GasKit.GkTypes.CIdFuelKind* _Keyval) {
        *(int*)result = (int)LowerBound(self, _Keyval);
        return result;
    }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsLessFuelKind(GasKit.GkTypes.GkDazRecord* left, GasKit.GkTypes.CIdFuelKind* right) {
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
	internal static unsafe bool IsLessFuelKindPair(GasKit.GkTypes.CIdFuelKind* left, GasKit.GkTypes.CIdFuelKind* right) {
        return IsLessFuelKind((GasKit.GkTypes.GkDazRecord*)left, right);
    }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsFuelKindLess(Collections.EqualityComparer* self, GasKit.GkTypes.CIdFuelKind* _Left, GasKit.GkTypes.CIdFuelKind* _Right) {
        return IsLessFuelKind((GasKit.GkTypes.GkDazRecord*)_Left, _Right);
    }
	internal static unsafe GasKit.GkTypes.CIdFuelKind* CastToFuelKind(Collections.MapNode* _Val) {
        return (GasKit.GkTypes.CIdFuelKind*)_Val;
    }
	internal static unsafe GasKit.GkTypes.CIdFuelKind* TreeNodeValueAddress(Collections.FuelLimitTree._Node* _Pnode) {
        return (GasKit.GkTypes.CIdFuelKind*)((byte*)_Pnode + 12);
    }
	internal static unsafe Collections.VectorCursor* InitVectorCursor(Collections.VectorCursor* self, Collections.Node* _Parg, Collections._Container_base0* _Pvector) {
        *(int*)self = (int)_Parg;
        return self;
    }
	internal static unsafe Collections.NodeCursor2* InitCursor(Collections.NodeCursor2* self, Collections.Node* _Parg, Collections._Container_base0* _Pvector) {
        *(int*)self = (int)_Parg;
        return self;
    }
	internal static unsafe Collections.NodeCursor2* CopyCursorPointer(Collections.NodeVector2* self, Collections.NodeCursor2* result) {
        *(int*)result = *(int*)self;
        return result;
    }
	internal static unsafe uint CountNodeVectorItems(Collections.NodeVector2* self) {
        return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 6);
    }
	internal static unsafe GasKit.GkTypes.GkDayRecord* MakeMeasureDefinition(GasKit.GkTypes.GkDayRecord* self, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist) {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)self + 4)) & 16382;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)self + 4)) & 134201344;
        return self;
    }
	internal static unsafe GasKit.GkTypes.GkDazRecord* MakeMeasureFlags(GasKit.GkTypes.GkDazRecord* self, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)self + 4)) & 16382;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)self + 4)) & 134201344;
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) & -2;
        return self;
    }
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind DefaultMeasureKind3() {
        return GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind.id;
    }
	internal static unsafe void SetMeasureValue(GasKit.GkTypes.GkDayRecord* self, uint* Val) {
        *(int*)self = *(int*)Val;
    }
	internal static unsafe void SetMeasureFlag(GasKit.GkTypes.GkDayRecord* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
        int bit = fState ? 1 : 0;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) ^ (*(int*)((byte*)self + 4) ^ bit) & 1;
    }
	internal static unsafe GasKit.GkTypes.GkDazRecord* ClearMeasureFlags(GasKit.GkTypes.GkDazRecord* self) {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) & -2;
        return self;
    }
	internal static unsafe GasKit.GkTypes.GkDazRecord* SetMeasureFlagValue(GasKit.GkTypes.GkDazRecord* self, uint Val) {
        if (Val != 0u) {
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
	internal static unsafe void SetFuelKindValue(GasKit.GkTypes.CIdFuelKind* self, uint Val) {
        SetMeasureFlagValue((GasKit.GkTypes.GkDazRecord*)self, Val);
    }
}
