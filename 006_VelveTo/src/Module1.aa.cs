using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

internal partial class Module1
{
    internal static unsafe void MoveAssignBuffer(Collections.IdShiftVector* target, Collections.IdShiftVector* source)
    {
        if (target != source)
        {
            if (*(Int32*)target != 0)
            {
                aogi((Collections._Container_base0*)target);
                delete((void*)*(Int32*)target);
            }

            *(Int32*)target = 0;
            *((Int32*)target + 1) = 0;
            *((Int32*)target + 2) = 0;
            MoveContainerBase((Collections._Container_base0*)target, (Collections._Container_base0*)source);
            *(Int32*)target = *(Int32*)source;
            *((Int32*)target + 1) = *((Int32*)source + 1);
            *((Int32*)target + 2) = *((Int32*)source + 2);
            *(Int32*)source = 0;
            *((Int32*)source + 1) = 0;
            *((Int32*)source + 2) = 0;
        }
    }

    internal static unsafe Collections.IdShiftVector* PassThroughBuffer(Collections.IdShiftVector* argument)
    {
        return argument;
    }

    internal static unsafe Collections.IdShiftVector* InitAndMoveBuffer(Collections.IdShiftVector* target, Collections.IdShiftVector* source)
    {
        *(Int32*)target = 0;
        *((Int32*)target + 1) = 0;
        *((Int32*)target + 2) = 0;
        MoveAssignBuffer(target, source);
        return target;
    }

    internal static unsafe void ResetHvm(Collections.IdShiftVectorStorage* storage)
    {
    }

    internal static unsafe void* DestroyIdShiftScalar(GasKit.GkTypes.CIdShift* shift, UInt32 flags)
    {
        if ((flags & 1U) != 0U)
        {
            delete((void*)shift);
        }

        return (void*)shift;
    }

    internal static unsafe void ReleaseIdShift(GasKit.GkTypes.CIdShift* shift)
    {
    }

    internal static unsafe void ConstructIdShift(Collections.NativeRecord14* allocator, GasKit.GkTypes.CIdShift* shift)
    {
    }

    internal static unsafe void AssignIdShiftAt(Collections.NativeRecord14* allocator, GasKit.GkTypes.CIdShift* destination)
    {
    }

    internal static unsafe void DestroyIdShiftRange(GasKit.GkTypes.CIdShift* first, GasKit.GkTypes.CIdShift* last, Collections.NativeRecord14* allocator, Collections._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe Collections._Nonscalar_ptr_iterator_tag GetNonscalarIteratorTag(GasKit.GkTypes.CIdShift* first, GasKit.GkTypes.CIdShift* last)
    {
        return default(Collections._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyIdShiftRangeUnchecked(GasKit.GkTypes.CIdShift* first, GasKit.GkTypes.CIdShift* last, Collections.NativeRecord14* allocator)
    {
    }

    internal static unsafe void ConstructIdShiftRange(Collections.IdShiftVector* vector, GasKit.GkTypes.CIdShift* first, GasKit.GkTypes.CIdShift* last)
    {
    }

    internal static unsafe void DeallocateIdShift(Collections.NativeRecord14* allocator, GasKit.GkTypes.CIdShift* pointer, UInt32 count)
    {
        delete((void*)pointer);
    }

    internal static unsafe void FreeBuffer(Collections.IdShiftVector* vector)
    {
        if (*(Int32*)vector != 0)
        {
            aogi((Collections._Container_base0*)vector);
            delete((void*)*(Int32*)vector);
        }

        *(Int32*)vector = 0;
        *((Int32*)vector + 1) = 0;
        *((Int32*)vector + 2) = 0;
    }

    internal static unsafe void FreeBufferAlt(Collections.IdShiftVector* vector)
    {
        if (*(Int32*)vector != 0)
        {
            aogi((Collections._Container_base0*)vector);
            delete((void*)*(Int32*)vector);
        }

        *(Int32*)vector = 0;
        *((Int32*)vector + 1) = 0;
        *((Int32*)vector + 2) = 0;
    }

    internal static unsafe Int32 InterlockedAdd(Int32* addend)
    {
        return aohk(addend);
    }

    internal static unsafe GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct* GetManagedShiftStruct(GasKit.SharedPtr._SharedPtr_Impl.ShiftStructHolder* holder)
    {
        GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct* value;
        if (aohk((Int32*)holder) == 0)
        {
            value = (GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct*)((Byte*)holder + 8);
        }
        else
        {
            value = null;
        }

        return value;
    }

    internal static unsafe void ReleaseShiftStatusFlags(GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.CStatusAndFlags* flags)
    {
    }

    internal static unsafe void ReleaseHvoStorage(Collections.OperatorStorage* storage)
    {
    }

    internal static unsafe void ReleaseOperatorStatus(GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator.CStatus* status)
    {
    }

    internal static unsafe void DestroyShiftOperatorAt(Collections.CurrentShiftValue* value)
    {
        DestroyOperator((GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)value + 12));
    }

    internal static unsafe void DestroyShiftOperator(Collections.CurrentShiftRecord* record)
    {
        DestroyOperator((GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)record + 12));
    }

    internal static unsafe void* DestroyShiftOperatorScalar(Collections.CurrentShiftRecord* record, UInt32 flags)
    {
        DestroyOperator((GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)record + 12));
        if ((flags & 1U) != 0U)
        {
            delete((void*)record);
        }

        return (void*)record;
    }

    internal static unsafe void DestroyShiftOperatorPtr(Collections.CurrentShiftRecord* record)
    {
        DestroyOperator((GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)record + 12));
    }

    internal static unsafe void ConstructShiftOperator(Collections.NativeRecord15* allocator, Collections.CurrentShiftRecord* record)
    {
        DestroyOperator((GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)record + 12));
    }

    internal static unsafe void AssignShiftOperator(Collections.NativeRecord15* allocator, Collections.CurrentShiftRecord* destination)
    {
        DestroyOperator((GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)destination + 12));
    }

    internal static unsafe void DestroyShiftOperatorRange(Collections.CurrentShiftRecord* first, Collections.CurrentShiftRecord* last, Collections.NativeRecord15* allocator, Collections._Nonscalar_ptr_iterator_tag tag)
    {
        if (first != last)
        {
            do
            {
                DestroyOperator((GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)first + 12));
                first = (Collections.CurrentShiftRecord*)((Byte*)first + 72);
            }
            while (first != last);
        }
    }

    internal static unsafe Collections._Nonscalar_ptr_iterator_tag GetShiftOperatorIteratorTag(Collections.CurrentShiftRecord* first, Collections.CurrentShiftRecord* last)
    {
        return default(Collections._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyShiftOperatorRangeUnchecked(Collections.CurrentShiftRecord* first, Collections.CurrentShiftRecord* last, Collections.NativeRecord15* allocator)
    {
        Collections.CurrentShiftRecord* current = first;
        if (first != last)
        {
            do
            {
                DestroyOperator((GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)current + 12));
                current = (Collections.CurrentShiftRecord*)((Byte*)current + 72);
            }
            while (current != last);
        }
    }

    internal static unsafe void ConstructShiftOperatorRange(Collections.ShiftOperatorVector* vector, Collections.CurrentShiftRecord* first, Collections.CurrentShiftRecord* last)
    {
        Collections.CurrentShiftRecord* current = first;
        if (first != last)
        {
            do
            {
                DestroyOperator((GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)current + 12));
                current = (Collections.CurrentShiftRecord*)((Byte*)current + 72);
            }
            while (current != last);
        }
    }

    internal static unsafe void DeallocateShiftOperator(Collections.NativeRecord15* allocator, Collections.CurrentShiftRecord* pointer, UInt32 count)
    {
        delete((void*)pointer);
    }

    internal static unsafe void ClearShiftOperatorVector(Collections.ShiftOperatorVector* vector)
    {
        if (*(Int32*)vector != 0)
        {
            aogi((Collections._Container_base0*)vector);
            Collections.CurrentShiftRecord* current;
            Collections.CurrentShiftRecord* end = (Collections.CurrentShiftRecord*)*((Int32*)vector + 1);
            for (current = (Collections.CurrentShiftRecord*)*(Int32*)vector; current != end; current = (Collections.CurrentShiftRecord*)((Byte*)current + 72))
            {
                DestroyOperator((GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator*)((Byte*)current + 12));
            }

            delete((void*)*(Int32*)vector);
        }

        *(Int32*)vector = 0;
        *((Int32*)vector + 1) = 0;
        *((Int32*)vector + 2) = 0;
    }

    internal static unsafe void ResetShiftOperatorVector(Collections.ShiftOperatorVector* vector)
    {
        ClearShiftOperatorVector(vector);
    }

    internal static unsafe void FreeShiftOperatorBuffer(Collections.TreeContainer* container)
    {
        delete((void*)*((Int32*)container + 1));
    }

    /// <summary>Remove whole tree with root <paramref name="rootNode"/>.</summary>
    internal static unsafe void DestroyTreeNodes(Collections.CapacityHolder* tree, Collections.TreeNodeTypes._Node* rootNode)
    {
        Collections.TreeNodeTypes._Node* node = rootNode;
        if (*((SByte*)rootNode + 29) == 0)
        {
            do
            {
                DestroyTreeNodes(tree, (Collections.TreeNodeTypes._Node*)*((Int32*)node + 2));
                node = (Collections.TreeNodeTypes._Node*)*(Int32*)node;
                delete((void*)rootNode);
                rootNode = node;
            }
            while (*((SByte*)node + 29) == 0);
        }
    }

    internal static unsafe bool AreIteratorsEqual(Collections.TreeIterator* left, Collections.TreeIterator* right)
    {
        return *(Int32*)left == *(Int32*)right;
    }

    internal static unsafe bool AreIteratorsNotEqual(Collections.TreeIterator* left, Collections.TreeIterator* right)
    {
        return !(*(Int32*)left == *(Int32*)right);
    }

    internal static unsafe Collections.TreeNodeTypes._Node* GetNodeFromHead(Collections.TreeNodeCursor* cursor)
    {
        return (Collections.TreeNodeTypes._Node*)*(Int32*)cursor;
    }

    internal static unsafe Collections.TreeNodeTypes._Node** GetTreeRightSlot(Collections.CapacityHolder* tree)
    {
        return (Collections.TreeNodeTypes._Node**)(*((Int32*)tree + 1) + 8);
    }

    internal static unsafe Collections.TreeNodeTypes._Node** GetTreeLeftSlot(Collections.CapacityHolder* tree)
    {
        return (Collections.TreeNodeTypes._Node**)(*((Int32*)tree + 1) + 4);
    }

    internal static unsafe SByte* GetNodeColorFlag(Collections.TreeNodeTypes._Node* node)
    {
        return (SByte*)node + 28;
    }

    internal static unsafe void ReleaseTreeIterator(Collections.TreeIteratorState* state)
    {
    }

    internal static unsafe void ReleaseTreeValue(Collections.RawNodeHvz* value)
    {
    }

    internal static unsafe void* DestroyTreeValueScalar(Collections.RawNodeHvz* value, UInt32 flags)
    {
        if ((flags & 1U) != 0U)
        {
            delete((void*)value);
        }

        return (void*)value;
    }

    internal static unsafe void DestroyTreeValue(Collections.RawNodeHvz* value)
    {
    }

    internal static unsafe void ConstructTreeValue(Collections.NativeRecord16* allocator, Collections.RawNodeHvz* value)
    {
    }

    internal static unsafe void AssignTreeValue(Collections.NativeRecord16* allocator, Collections.RawNodeHvz* destination)
    {
    }

    internal static unsafe Collections.RawNodeHvz* PassThroughTreeValue(Collections.RawNodeHvz* value)
    {
        return value;
    }

    internal static unsafe Collections.RawNodeHvz* GetNodeValueAddress(Collections.TreeNodeTypes._Node* node)
    {
        return (Collections.RawNodeHvz*)((Byte*)node + 12);
    }

    internal static unsafe void DeallocateTreeNode(Collections.TreeNodeAllocator* allocator, Collections.TreeNodeTypes._Node* node, UInt32 count)
    {
        delete((void*)node);
    }

    internal static unsafe SByte* GetNodeIsHeadFlag(Collections.TreeNodeTypes._Node* node)
    {
        return (SByte*)node + 29;
    }

    internal static unsafe Collections.TreeNodeTypes._Node** GetNodeLeftSlot(Collections.TreeNodeTypes._Node* node)
    {
        return (Collections.TreeNodeTypes._Node**)((Byte*)node + 4);
    }

    internal static unsafe Collections.TreeNodeTypes._Node** GetNodeRightSlot(Collections.TreeNodeTypes._Node* node)
    {
        return (Collections.TreeNodeTypes._Node**)((Byte*)node + 8);
    }

    internal static unsafe Collections.TreeIterator* IncrementTreeIterator(Collections.TreeIterator* iterator)
    {
        AdvanceTreeCursor((Collections.TreeNodeCursor*)iterator);
        return iterator;
    }

    internal static unsafe Collections.TreeCursor* CopyTreeRootToIterator(Collections.CapacityHolder* tree, Collections.TreeCursor* cursor)
    {
        *(Int32*)cursor = *((Int32*)tree + 1);
        return cursor;
    }

    internal static unsafe Collections.TreeNodeCursor* MakeTreeIteratorFromNode(Collections.TreeNodeCursor* cursor, Collections.TreeNodeTypes._Node* node, Collections.TreeContainer* list)
    {
        *(Int32*)cursor = (Int32)node;
        return cursor;
    }

    internal static unsafe Collections.TreeIterator* MakeIteratorFromNode(Collections.TreeIterator* iterator, Collections.TreeNodeTypes._Node* node, Collections.TreeContainer* list)
    {
        *(Int32*)iterator = (Int32)node;
        return iterator;
    }

    internal static unsafe Collections.TreeCursor* MakeTreeCursorFromNode(Collections.TreeCursor* cursor, Collections.TreeNodeTypes._Node* node, Collections.TreeContainer* list)
    {
        *(Int32*)cursor = (Int32)node;
        return cursor;
    }

    internal static unsafe Collections.TreeNodeTypes._Node** CastNodeToSlot(Collections.TreeNodeTypes._Node* node)
    {
        return (Collections.TreeNodeTypes._Node**)node;
    }

    internal static unsafe Collections.TreeNodeTypes._Node** GetTreeRootNode(Collections.CapacityHolder* tree)
    {
        return (Collections.TreeNodeTypes._Node**)*((Int32*)tree + 1);
    }

    internal static unsafe void ClearTreeContents(Collections.TreeHolder* holder)
    {
        ClearTree((Collections.CapacityHolder*)holder);
    }

    internal static unsafe void ReleaseSharedShiftStruct(GasKit.SharedPtr._SharedPtr_Impl.ShiftStructHolder* holder)
    {
        DestroyShiftStruct((GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct*)((Byte*)holder + 8));
    }

    internal static unsafe void* DestroySharedShiftStructScalar(GasKit.SharedPtr._SharedPtr_Impl.ShiftStructHolder* holder, UInt32 flags)
    {
        DestroyShiftStruct((GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct*)((Byte*)holder + 8));
        if ((flags & 1U) != 0U)
        {
            delete((void*)holder);
        }

        return (void*)holder;
    }

    internal static UInt32 GetSharedShiftStructSize()
    {
        return 80U;
    }

    internal static unsafe void DestroySharedShiftStruct(GasKit.SharedPtr._SharedPtr_Impl.ShiftStructHolder* holder)
    {
        if (holder != null)
        {
            DestroyShiftStruct((GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct*)((Byte*)holder + 8));
        }

        DeallocateSized((void*)holder, 80U);
    }

    internal static unsafe void ReleaseShiftStructRaw(GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct* value)
    {
    }

    internal static unsafe bool TryReleaseSharedShift(GasKit.SharedPtr._SharedPtr_Impl.ShiftStructHolder* holder)
    {
        if (holder == null)
        {
            return false;
        }

        if (aohk((Int32*)holder) == 0)
        {
            GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct* value = (GasKit.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct*)((Byte*)holder + 8);
            if (value != null)
            {
                DestroyShiftStruct(value);
                DeallocateSized((void*)holder, 80U);
                return true;
            }
        }

        return false;
    }

    internal static unsafe void ReleaseSharedPtrHandle(GasKit.SharedPtr._SharedPtr_Impl.ShiftStructHandle* handle)
    {
        Int32 holder = *(Int32*)handle;
        *(Int32*)handle = 0;
        TryReleaseSharedShift((GasKit.SharedPtr._SharedPtr_Impl.ShiftStructHolder*)holder);
    }

    internal static unsafe void ReleaseSharedPtrReference(GasKit.SharedPtr.ShiftStructPtr* reference)
    {
        Int32 holder = *(Int32*)reference;
        *(Int32*)reference = 0;
        TryReleaseSharedShift((GasKit.SharedPtr._SharedPtr_Impl.ShiftStructHolder*)holder);
    }

    internal static unsafe void ReleaseSharedPtrOwner(GasKit.CurrentShiftPtr* owner)
    {
        Int32 holder = *(Int32*)owner;
        *(Int32*)owner = 0;
        TryReleaseSharedShift((GasKit.SharedPtr._SharedPtr_Impl.ShiftStructHolder*)holder);
    }

    internal static unsafe bool HasValidIdFlags(GasKit.GkTypes.RawBlock* block)
    {
        Int32 state = *((Int32*)block + 1);
        return !((state & 1) != 0 && (state & 16382) != 0);
    }

    internal static unsafe bool HasInvalidIdFlags(GasKit.GkTypes.NativeShiftId* id)
    {
        Int32 state = *((Int32*)id + 1);
        return (state & 1) != 0 && (state & 16382) != 0;
    }

    internal static unsafe UInt32 GetRawValue(GasKit.GkTypes.RawBlock* block)
    {
        return (UInt32)(*(Int32*)block);
    }

    internal static unsafe UInt32 GetRawValueAlt(GasKit.GkTypes.RawBlock* block)
    {
        return (UInt32)(*(Int32*)block);
    }

    internal static unsafe UInt32 GetValueIfValid(GasKit.GkTypes.NativeShiftId* id)
    {
        Int32 read;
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
    internal static unsafe GasKit.GkTypes.RawBlock* CopyIdPair(GasKit.GkTypes.RawBlock* target, GasKit.GkTypes.RawBlock* source)
    {
        *(Int32*)target = *(Int32*)source;
        *((Int32*)target + 1) = *((Int32*)source + 1);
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
    internal static unsafe GasKit.GkTypes.NativeShiftId* CopyIdPairFrom(GasKit.GkTypes.NativeShiftId* target, GasKit.GkTypes.NativeShiftId* source)
    {
        *(Int32*)target = *(Int32*)source;
        *((Int32*)target + 1) = *((Int32*)source + 1);
        return target;
    }

    internal static unsafe void ResetIdShift(GasKit.GkTypes.CIdShift* shift)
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
    internal static unsafe GasKit.GkTypes.CIdShift* CopyIdShift(GasKit.GkTypes.CIdShift* target, GasKit.GkTypes.CIdShift* source)
    {
        *(Int32*)target = *(Int32*)source;
        *((Int32*)target + 1) = *((Int32*)source + 1);
        return target;
    }

    internal static unsafe bool IsShiftOperatorUnset(GasKit.CSalesShiftsList.CShiftData.CShiftOperator* shiftOperator)
    {
        return !IsShiftOperatorValid(shiftOperator);
    }

    internal static unsafe bool IsLastBradetoSendDataUnset(GasKit.CSalesShiftBradetoSendQueriesList.CLastBradetoSendData* data)
    {
        return !IsLastBradetoSendDataValid(data);
    }

    internal static UInt32 GetErrorValueMask()
    {
        return 1073741823U;
    }

    internal static UInt32 GetZeroFlagValue()
    {
        return 0U;
    }

    internal static unsafe UInt32 GetDataValueMasked(GasKit.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError.CDataValueFlags* flags)
    {
        return (UInt32)(*(Int32*)flags & 1073741823);
    }

    /// <summary>
    /// Get <see langword="this"/> part of data (excluding flags).<br/>
    /// Возвращает данные из поля без учёта флагов.
    /// </summary>
    internal static unsafe GasKit.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.TGkUploadErrorCodes GetUploadErrorCode(GasKit.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError* error)
    {
        return (GasKit.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.TGkUploadErrorCodes)(*(Int32*)error & 1073741823);
    }

    internal static UInt32 GetErrorFlagBit()
    {
        return 1073741824U;
    }

    internal static unsafe bool HasErrorFlagBit(GasKit.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError.CDataValueFlags* flags)
    {
        return ((UInt32)(*(Int32*)flags) >> 30 & 1U) != 0U;
    }

    internal static unsafe bool HasUploadErrorFlag(GasKit.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError* error)
    {
        return ((UInt32)(*(Int32*)error) >> 30 & 1U) != 0U;
    }

    internal static unsafe bool LacksUploadErrorFlag(GasKit.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError* error)
    {
        return ((UInt32)(*(Int32*)error) >> 30 & 1U) == 0U;
    }

    internal static unsafe bool IsBradetoSendQueryDataUnset(GasKit.CSalesShiftBradetoSendQueriesList.CBradetoSendQueryData* data)
    {
        return !IsBradetoSendQueryDataValid(data);
    }

    internal static unsafe GasKit.DBaseAgent.CUpdateDataDBaseStateChanged* ResetStateChangedData(GasKit.DBaseAgent.CUpdateDataDBaseStateChanged* data)
    {
        ResetStateData((GasKit.DBaseAgent.CCommonDef.CDBaseStateData*)data);
        return data;
    }

    internal static unsafe GasKit.DBaseAgent.CUpdateDataDBaseCommonDictsChanged* InitCommonDictsChanged(GasKit.DBaseAgent.CUpdateDataDBaseCommonDictsChanged* data)
    {
        *(Int32*)data = 0;
        return data;
    }

    internal static unsafe void ReleaseCommonDictsChanged(GasKit.DBaseAgent.CUpdateDataDBaseCommonDictsChanged* data)
    {
    }

    internal static unsafe GasKit.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData* InitCommonDictsChangesData(GasKit.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData* data)
    {
        *(Int32*)data = 0;
        return data;
    }

    internal static unsafe void ReleaseCommonDictsChangesData(GasKit.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData* data)
    {
    }

    internal static unsafe GasKit.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData.CFlags* InitCommonDictsFlags(GasKit.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData.CFlags* flags)
    {
        *(Int32*)flags = 0;
        return flags;
    }

    internal static unsafe void ReleaseCommonDictsFlags(GasKit.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData.CFlags* flags)
    {
    }

    internal static unsafe GasKit.DBaseAgent.CUpdateDataDBaseGoodsInfoChanged* ResetGoodsInfoChanged(GasKit.DBaseAgent.CUpdateDataDBaseGoodsInfoChanged* data)
    {
        ResetGoodsInfoChangesData((GasKit.DBaseAgent.CCommonDef.CDBaseGoodsInfoChangesData*)data);
        return data;
    }

    internal static unsafe Collections.IteratorResult* GetIdGoodsHandle(Collections.TreeIteratorBase* iterator, Collections.IteratorResult* result)
    {
        *(Int32*)result = *((Int32*)iterator + 1);
        return result;
    }

    internal static unsafe GasKit.GkTypes.CIdGoods* GetIdGoodsEntry(Collections.IteratorResult* result)
    {
        return (GasKit.GkTypes.CIdGoods*)(*(Int32*)result + 12);
    }

    internal static UInt16 GetStateDataTypeId()
    {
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

    internal static unsafe bool ReadCommonDictsChanged(GasKit.DBaseAgent.CUpdateDataDBaseCommonDictsChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer, Int32 realVersion)
    {
        if (realVersion != 0)
        {
            return false;
        }

        *(Int32*)state = 0;
        return ReadCommonDictsChangesData((GasKit.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData*)state, inputBuffer);
    }

    internal static unsafe bool ReadGngSessionDataChanged(GasKit.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer, Int32 realVersion)
    {
        if (realVersion != 0)
        {
            return false;
        }

        return ReadGngSessionChangesData((GasKit.DBaseAgent.CCommonDef.CDBaseGngSessionChangesData*)state, inputBuffer);
    }

    internal static unsafe GasKit.DBaseAgent.CUpdateDataDBaseStateChanged.StateChangedReader* CreateStateChangedReader(GasKit.DBaseAgent.CUpdateDataDBaseStateChanged.StateChangedReader* reader, GasKit.DBaseAgent.CUpdateDataDBaseStateChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        *(Int32*)reader = (Int32)state;
        *((Int32*)reader + 1) = (Int32)inputBuffer;
        return reader;
    }

    internal static unsafe GasKit.DBaseAgent.CUpdateDataDBaseCommonDictsChanged.CommonDictsChangedReader* CreateCommonDictsChangedReader(GasKit.DBaseAgent.CUpdateDataDBaseCommonDictsChanged.CommonDictsChangedReader* reader, GasKit.DBaseAgent.CUpdateDataDBaseCommonDictsChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        *(Int32*)reader = (Int32)state;
        *((Int32*)reader + 1) = (Int32)inputBuffer;
        return reader;
    }

    internal static unsafe GasKit.DBaseAgent.CUpdateDataDBaseGoodsInfoChanged.GoodsInfoChangedReader* CreateGoodsInfoChangedReader(GasKit.DBaseAgent.CUpdateDataDBaseGoodsInfoChanged.GoodsInfoChangedReader* reader, GasKit.DBaseAgent.CUpdateDataDBaseGoodsInfoChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        *(Int32*)reader = (Int32)state;
        *((Int32*)reader + 1) = (Int32)inputBuffer;
        return reader;
    }

    internal static unsafe GasKit.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged.GngSessionChangedReader* CreateGngSessionChangedReader(GasKit.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged.GngSessionChangedReader* reader, GasKit.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        *(Int32*)reader = (Int32)state;
        *((Int32*)reader + 1) = (Int32)inputBuffer;
        return reader;
    }

    internal static unsafe bool SupportsStateChangedReader(GasKit.DBaseAgent.CUpdateDataDBaseStateChanged.StateChangedReader* reader, Int32 realVersion)
    {
        return false;
    }

    internal static unsafe bool SupportsCommonDictsReader(GasKit.DBaseAgent.CUpdateDataDBaseCommonDictsChanged.CommonDictsChangedReader* reader, Int32 realVersion)
    {
        return false;
    }

    internal static unsafe bool SupportsGoodsInfoReader(GasKit.DBaseAgent.CUpdateDataDBaseGoodsInfoChanged.GoodsInfoChangedReader* reader, Int32 realVersion)
    {
        return false;
    }

    internal static unsafe bool SupportsGngSessionReader(GasKit.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged.GngSessionChangedReader* reader, Int32 realVersion)
    {
        return false;
    }

    internal static unsafe bool ReadCommonDictsChangesBlock(GasKit.DBaseAgent.CUpdateDataDBaseCommonDictsChanged.CommonDictsChangesBlockReader* reader, GasKit.DBaseAgent.CUpdateDataDBaseCommonDictsChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        *(Int32*)state = 0;
        return ReadCommonDictsChangesData((GasKit.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData*)state, inputBuffer);
    }

    internal static unsafe bool ReadGngSessionChangesBlock(GasKit.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged.GngSessionChangesBlockReader* reader, GasKit.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        return ReadGngSessionChangesData((GasKit.DBaseAgent.CCommonDef.CDBaseGngSessionChangesData*)state, inputBuffer);
    }

    internal static unsafe bool ReadCommonDictsChangesInPlace(GasKit.DBaseAgent.CUpdateDataDBaseCommonDictsChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        *(Int32*)state = 0;
        return ReadCommonDictsChangesData((GasKit.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData*)state, inputBuffer);
    }

    internal static unsafe bool ReadGngSessionChangesInPlace(GasKit.DBaseAgent.CUpdateDataDBaseGngSessionDataChanged* state, RenreTixLib.Misc.InputPackBuffer* inputBuffer)
    {
        return ReadGngSessionChangesData((GasKit.DBaseAgent.CCommonDef.CDBaseGngSessionChangesData*)state, inputBuffer);
    }

    internal static unsafe GasKit.DataPackerStuff.PackReader* MarkStateDataError(GasKit.DataPackerStuff.PackReader* reader, GasKit.DBaseAgent.CCommonDef.CDBaseStateData* value)
    {
        if (*((Byte*)reader + 4) == 0 && !ReadPackedStateData(reader, (GasKit.PackedStateData*)value))
        {
            *((SByte*)reader + 4) = 1;
        }

        return reader;
    }

    internal static unsafe GasKit.DataPackerStuff.PackReader* MarkCommonDictsError(GasKit.DataPackerStuff.PackReader* reader, GasKit.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData* value)
    {
        if (*((Byte*)reader + 4) == 0)
        {
            *(Int32*)value = 0;
            if (!ReadCommonDictsChangesData(value, (RenreTixLib.Misc.InputPackBuffer*)*(Int32*)reader))
            {
                *((SByte*)reader + 4) = 1;
            }
        }

        return reader;
    }

    internal static unsafe GasKit.DataPackerStuff.PackReader* MarkGoodsInfoError(GasKit.DataPackerStuff.PackReader* reader, GasKit.DBaseAgent.CCommonDef.CDBaseGoodsInfoChangesData* value)
    {
        if (*((Byte*)reader + 4) == 0 && !ReadPackedGoodsInfo(reader, (GasKit.PackedGoodsInfo*)value))
        {
            *((SByte*)reader + 4) = 1;
        }

        return reader;
    }

    internal static unsafe GasKit.DataPackerStuff.PackReader* MarkGngSessionError(GasKit.DataPackerStuff.PackReader* reader, GasKit.DBaseAgent.CCommonDef.CDBaseGngSessionChangesData* value)
    {
        if (*((Byte*)reader + 4) == 0 && !ReadGngSessionChangesData(value, (RenreTixLib.Misc.InputPackBuffer*)*(Int32*)reader))
        {
            *((SByte*)reader + 4) = 1;
        }

        return reader;
    }

    internal static unsafe bool ReadPackedCommonDicts(GasKit.DataPackerStuff.PackReader* reader, GasKit.PackedCommonDicts* value)
    {
        *(Int32*)value = 0;
        return ReadCommonDictsChangesData((GasKit.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData*)value, (RenreTixLib.Misc.InputPackBuffer*)*(Int32*)reader);
    }
}
