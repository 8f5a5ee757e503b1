using System.Runtime.InteropServices;
using GoodsListHolder = GasKit.SharedPtr._SharedPtr_Impl.GoodsListHolder;
using UnitsHolder = GasKit.SharedPtr._SharedPtr_Impl.UnitsHolder;
using NodesHolder = GasKit.SharedPtr._SharedPtr_Impl.NodesHolder;

internal unsafe partial class Module1
{
	#region Goods list holders
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReleaseGoodsListHolder(GoodsListHolder* pHolder)
	{
		if (pHolder == null)
		{
			return false;
		}
		if (aohk((int*)pHolder) != 0)
		{
			return false;
		}
		var pData = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)((byte*)pHolder + 8);
		if (pData == null)
		{
			return false;
		}
		DestroyGoodsData(pData);
		DeallocateSized(pHolder, 760u);
		return true;
	} //~ReleaseGoodsListHolder

	internal static void ResetGoodsListSlot(GasKit.SharedPtr._SharedPtr_Impl.GoodsListSlot* slot)
	{
		GoodsListHolder* holder = *(GoodsListHolder**)slot;
		*(GoodsListHolder**)slot = null;
		ReleaseGoodsListHolder(holder);
	} //~ResetGoodsListSlot

	internal static void ResetGoodsListSharedSlot(GasKit.SharedPtr.GoodsListSharedSlot* slot)
	{
		GoodsListHolder* holder = *(GoodsListHolder**)slot;
		*(GoodsListHolder**)slot = null;
		ReleaseGoodsListHolder(holder);
	} //~ResetGoodsListSharedSlot

	internal static void ResetGoodsListRef(GasKit.GoodsListRef* slot)
	{
		GoodsListHolder* holder = *(GoodsListHolder**)slot;
		*(GoodsListHolder**)slot = null;
		ReleaseGoodsListHolder(holder);
	} //~ResetGoodsListRef
	#endregion

	#region Element buffers
	internal static void DestroyElementBuffer(Collections.ElementBuffer2* buffer)
	{
		DestroyElementBufferBase((Collections.ElementBufferBase*)buffer);
	} //~DestroyElementBuffer

	internal static void* DestroyElementBufferDelete(Collections.ElementBuffer2* buffer, uint flags)
	{
		DestroyElementBufferBase((Collections.ElementBufferBase*)buffer);
		if ((flags & 1u) != 0u)
		{
			delete(buffer);
		}
		return buffer;
	} //~DestroyElementBufferDelete

	internal static void DestroyElementBufferPtr(Collections.ElementBuffer2* _Ptr)
	{
		DestroyElementBufferBase((Collections.ElementBufferBase*)_Ptr);
	} //~DestroyElementBufferPtr

	internal static void DestroyElementBufferAlloc(Collections.NativeBagOrder* allocator, Collections.ElementBuffer2* _Ptr)
	{
		DestroyElementBufferBase((Collections.ElementBufferBase*)_Ptr);
	} //~DestroyElementBufferAlloc

	internal static void DestroyElementBufferAllocAlt(Collections.NativeBagOrder* _Alval, Collections.ElementBuffer2* _Pdest)
	{
		DestroyElementBufferBase((Collections.ElementBufferBase*)_Pdest);
	} //~DestroyElementBufferAllocAlt

	internal static Collections._Nonscalar_ptr_iterator_tag MakeElementIteratorTag(Collections.ElementBuffer2* first, Collections.ElementBuffer2* last)
	{
		return default(Collections._Nonscalar_ptr_iterator_tag);
	} //~MakeElementIteratorTag

	internal static void DestroyElementRange(Collections.ElementBuffer2* _First, Collections.ElementBuffer2* _Last, Collections.NativeBagOrder* _Al)
	{
		DestroyElementRange(_First, _Last, _Al, default(Collections._Nonscalar_ptr_iterator_tag));
	} //~DestroyElementRange

	internal static void DestroyElementRangeFromHeader(Collections.ElementContainer* container, Collections.ElementBuffer2* _First, Collections.ElementBuffer2* _Last)
	{
		DestroyElementRange(_First, _Last, (Collections.NativeBagOrder*)((byte*)container + 12), default(Collections._Nonscalar_ptr_iterator_tag));
	} //~DestroyElementRangeFromHeader

	internal static void DeallocateElementBuffer(Collections.NativeBagOrder* allocator, Collections.ElementBuffer2* _Ptr, uint count)
	{
		delete(_Ptr);
	} //~DeallocateElementBuffer

	internal static void ClearElementContainer(Collections.ElementContainer* container)
	{
		Collections.ElementBuffer2* first = *(Collections.ElementBuffer2**)container;
		if (first != null)
		{
			aogi((Collections._Container_base0*)container);
			Collections.ElementBuffer2* last = *(Collections.ElementBuffer2**)((byte*)container + 4);
			DestroyElementRange(first, last, (Collections.NativeBagOrder*)((byte*)container + 12), default(Collections._Nonscalar_ptr_iterator_tag));
			delete(first);
		}
		*(void**)container = null;
		*(void**)((byte*)container + 4) = null;
		*(void**)((byte*)container + 8) = null;
	} //~ClearElementContainer

	internal static void ClearElementContainerAlt(Collections.ElementContainer* container)
	{
		Collections.ElementBuffer2* first = *(Collections.ElementBuffer2**)container;
		if (first != null)
		{
			aogi((Collections._Container_base0*)container);
			Collections.ElementBuffer2* last = *(Collections.ElementBuffer2**)((byte*)container + 4);
			DestroyElementRange(first, last, (Collections.NativeBagOrder*)((byte*)container + 12), default(Collections._Nonscalar_ptr_iterator_tag));
			delete(first);
		}
		*(void**)container = null;
		*(void**)((byte*)container + 4) = null;
		*(void**)((byte*)container + 8) = null;
	} //~ClearElementContainerAlt

	internal static int ReadRefCount(int* Addend)
	{
		return aohk(Addend);
	} //~ReadRefCount

	internal static int ReadWeakCount(int* Addend)
	{
		return aohl(Addend);
	} //~ReadWeakCount
	#endregion

	#region Flags
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagBitTwoSet(GasKit.GkTypes.FlagSet1* flags)
	{
		return ((*(int*)((byte*)flags + 12) >> 2) & 1) != 0;
	} //~IsFlagBitTwoSet

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagBitTwoSetInFlags(GasKit.GkTypes.FlagSet1.CFlags* flags)
	{
		return ((*(int*)flags >> 2) & 1) != 0;
	} //~IsFlagBitTwoSetInFlags

	internal static uint FlagBitTwoMask()
	{
		return 4u;
	} //~FlagBitTwoMask

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsUnitEmpty(GasKit.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits.CUnit* unit)
	{
		return !HasUnitData(unit);
	} //~IsUnitEmpty

	internal static void ReleaseEmptyTypesDef(GasKit.DBaseAgent.CTypesDef.TypesDefEmpty1* value)
	{
	} //~ReleaseEmptyTypesDef

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagBitZero(GasKit.GkTypes.FlagSet2* flags)
	{
		return (*(int*)((byte*)flags + 4) & 1) != 0;
	} //~IsFlagBitZero

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagBitOne(GasKit.GkTypes.FlagSet2* flags)
	{
		return ((*(int*)((byte*)flags + 4) >> 1) & 1) != 0;
	} //~IsFlagBitOne

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagBitThree(GasKit.GkTypes.FlagSet2* flags)
	{
		return ((*(int*)((byte*)flags + 4) >> 3) & 1) != 0;
	} //~IsFlagBitThree

	internal static void CleanupEmptyAgentCommon(GasKit.AgentCommon.AgentCommonEmpty1* value)
	{
	} //~CleanupEmptyAgentCommon

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagsBitZero(GasKit.GkTypes.FlagSet2.CFlags* flags)
	{
		return (*(int*)flags & 1) != 0;
	} //~IsFlagsBitZero

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagsBitOne(GasKit.GkTypes.FlagSet2.CFlags* flags)
	{
		return ((*(int*)flags >> 1) & 1) != 0;
	} //~IsFlagsBitOne

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagsBitThree(GasKit.GkTypes.FlagSet2.CFlags* flags)
	{
		return ((*(int*)flags >> 3) & 1) != 0;
	} //~IsFlagsBitThree

	internal static uint FlagBitThreeMask()
	{
		return 8u;
	} //~FlagBitThreeMask
	#endregion

	#region Measure units
	internal static void DisposeMeasureUnit(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CMeasureUnitCli Obj)
	{
		var unit = Obj;
		if (unit != null)
		{
			((System.IDisposable)unit).Dispose();
		}
		Obj = null;
	} //~DisposeMeasureUnit

	internal static void* DestroyDocumentUnits(GasKit.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* document, uint flags)
	{
		DestroyDocumentUnitsMembers(document);
		if ((flags & 1u) != 0u)
		{
			delete(document);
		}
		return document;
	} //~DestroyDocumentUnits
	#endregion

	#region Handle values
	internal static uint ReadHandleValue(GasKit.GkTypes.HandleValue* handle)
	{
		return *(uint*)handle;
	} //~ReadHandleValue

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsValidHandle(GasKit.GkTypes.HandleValue* handle)
	{
		return *(int*)handle != -1;
	} //~IsValidHandle

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInvalidHandle(GasKit.GkTypes.HandleValue* handle)
	{
		return *(int*)handle == -1;
	} //~IsInvalidHandle

	internal static uint FlagValueTwo()
	{
		return 2u;
	} //~FlagValueTwo

	internal static uint FlagValueOne()
	{
		return 1u;
	} //~FlagValueOne

	internal static uint InvalidHandleValue()
	{
		return uint.MaxValue;
	} //~InvalidHandleValue

	internal static GasKit.GkTypes.HandleValue* SetHandleValue(GasKit.GkTypes.HandleValue* handle, uint Val)
	{
		*(uint*)handle = Val;
		return handle;
	} //~SetHandleValue

	internal static GasKit.GkTypes.HandleValueAlt* SetHandleValueAlt(GasKit.GkTypes.HandleValueAlt* handle, uint Val)
	{
		*(uint*)handle = Val;
		return handle;
	} //~SetHandleValueAlt

	internal static GasKit.GkTypes.CDbLiteIdUnit* SetDbLiteIdUnitValue(GasKit.GkTypes.CDbLiteIdUnit* id, uint Val)
	{
		*(uint*)id = Val;
		return id;
	} //~SetDbLiteIdUnitValue
	#endregion

	#region Units holders
	internal static GasKit.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* AssignDocumentUnits(GasKit.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* target, GasKit.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* source)
	{
		if (source != target)
		{
			UnitsHolder* incoming = *(UnitsHolder**)source;
			UnitsHolder* current = *(UnitsHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					aohl((int*)incoming);
				}
				*(UnitsHolder**)target = incoming;
				ReleaseUnitsHolder(current);
			}
		}
		AssignAlvKey((GasKit.GkTypes.DepartmentsPartA*)((byte*)target + 4), (GasKit.GkTypes.DepartmentsPartA*)((byte*)source + 4));
		AssignKey((GasKit.GkTypes.DepartmentsPartB*)((byte*)target + 16), (GasKit.GkTypes.DepartmentsPartB*)((byte*)source + 16));
		return target;
	} //~AssignDocumentUnits

	internal static GasKit.SharedHolderBpvRef* AssignSharedHolderBpv(GasKit.SharedHolderBpvRef* target, GasKit.SharedHolderBpvRef* source)
	{
		if (source != target)
		{
			UnitsHolder* incoming = *(UnitsHolder**)source;
			UnitsHolder* current = *(UnitsHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					aohl((int*)incoming);
				}
				*(UnitsHolder**)target = incoming;
				ReleaseUnitsHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBpv

	internal static GasKit.SharedHolderBqi* AssignSharedHolderBqi(GasKit.SharedHolderBqi* target, GasKit.SharedHolderBqi* source)
	{
		if (source != target)
		{
			UnitsHolder* incoming = *(UnitsHolder**)source;
			UnitsHolder* current = *(UnitsHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					aohl((int*)incoming);
				}
				*(UnitsHolder**)target = incoming;
				ReleaseUnitsHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBqi

	internal static GasKit.SharedPtr.SharedHolderBqj* AssignSharedHolderBqj(GasKit.SharedPtr.SharedHolderBqj* target, GasKit.SharedPtr.SharedHolderBqj* source)
	{
		if (source != target)
		{
			UnitsHolder* incoming = *(UnitsHolder**)source;
			UnitsHolder* current = *(UnitsHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					aohl((int*)incoming);
				}
				*(UnitsHolder**)target = incoming;
				ReleaseUnitsHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBqj

	internal static GasKit.SharedPtr._SharedPtr_Impl.SharedHolderBpy* AssignSharedHolderBpy(GasKit.SharedPtr._SharedPtr_Impl.SharedHolderBpy* target, GasKit.SharedPtr._SharedPtr_Impl.SharedHolderBpy* source)
	{
		if (source != target)
		{
			UnitsHolder* incoming = *(UnitsHolder**)source;
			UnitsHolder* current = *(UnitsHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					aohl((int*)incoming);
				}
				*(UnitsHolder**)target = incoming;
				ReleaseUnitsHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBpy

	internal static void DisposeMeasureUnitDescription(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CMeasureUnitDescriptionDocumentCli Obj)
	{
		var document = Obj;
		if ((object)document != null)
		{
			((System.IDisposable)document).Dispose();
		}
		Obj = null;
	} //~DisposeMeasureUnitDescription

	internal static void CopySharedHolderBpy(GasKit.SharedPtr._SharedPtr_Impl.SharedHolderBpy* target, GasKit.SharedPtr._SharedPtr_Impl.SharedHolderBpy* source)
	{
		UnitsHolder* incoming = *(UnitsHolder**)source;
		UnitsHolder* current = *(UnitsHolder**)target;
		if (incoming != current)
		{
			if (incoming != null)
			{
				aohl((int*)incoming);
			}
			*(UnitsHolder**)target = incoming;
			ReleaseUnitsHolder(current);
		}
	} //~CopySharedHolderBpy

	internal static void ReleaseSharedCounter(UnitsHolder* holder)
	{
		aohl((int*)holder);
	} //~ReleaseSharedCounter

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReleaseUnitsHolder(UnitsHolder* pHolder)
	{
		if (pHolder == null)
		{
			return false;
		}
		if (aohk((int*)pHolder) != 0)
		{
			return false;
		}
		var pDocument = (GasKit.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct*)((byte*)pHolder + 4);
		if (pDocument == null)
		{
			return false;
		}
		DestroyUnitsDocumentStruct(pDocument);
		DeallocateSized(pHolder, 80u);
		return true;
	} //~ReleaseUnitsHolder

	internal static void CleanupUnitsDocumentEmpty(GasKit.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct* _P)
	{
	} //~CleanupUnitsDocumentEmpty

	internal static GasKit.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct* GetUnitsDocumentPointer(UnitsHolder* holder)
	{
		if (aohk((int*)holder) == 0)
		{
			return (GasKit.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct*)((byte*)holder + 4);
		}
		return null;
	} //~GetUnitsDocumentPointer

	internal static void DestroyUnitsHolder(UnitsHolder* pMy)
	{
		if (pMy != null)
		{
			DestroyUnitsDocumentStruct((GasKit.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct*)((byte*)pMy + 4));
		}
		DeallocateSized(pMy, 80u);
	} //~DestroyUnitsHolder

	internal static void* DestroyUnitsHolderDelete(UnitsHolder* holder, uint flags)
	{
		DestroyUnitsDocumentStruct((GasKit.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct*)((byte*)holder + 4));
		if ((flags & 1u) != 0u)
		{
			delete(holder);
		}
		return holder;
	} //~DestroyUnitsHolderDelete

	internal static void ReleaseUnitsDocument(UnitsHolder* holder)
	{
		DestroyUnitsDocumentStruct((GasKit.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct*)((byte*)holder + 4));
	} //~ReleaseUnitsDocument

	internal static uint UnitsDocumentSize()
	{
		return 80u;
	} //~UnitsDocumentSize
	#endregion

	#region Unit data buffers
	internal static void CleanupUnitBufferEmpty(Collections.UnitBufferEmpty* buffer)
	{
	} //~CleanupUnitBufferEmpty

	internal static void DestroyUnitDataBuffer(Collections.UnitDataBuffer* buffer)
	{
		DestroyUnitData((GasKit.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct.CUnitData*)((byte*)buffer + 12));
	} //~DestroyUnitDataBuffer

	internal static void DestroyUnitDataElement(Collections.UnitDataElement* element)
	{
		DestroyUnitData((GasKit.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct.CUnitData*)((byte*)element + 12));
	} //~DestroyUnitDataElement

	internal static void* DestroyUnitDataElementDelete(Collections.UnitDataElement* element, uint flags)
	{
		DestroyUnitData((GasKit.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct.CUnitData*)((byte*)element + 12));
		if ((flags & 1u) != 0u)
		{
			delete(element);
		}
		return element;
	} //~DestroyUnitDataElementDelete

	internal static void DestroyUnitDataPtr(Collections.UnitDataElement* _Ptr)
	{
		DestroyUnitData((GasKit.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct.CUnitData*)((byte*)_Ptr + 12));
	} //~DestroyUnitDataPtr

	internal static void DestroyUnitDataAlloc(Collections.NativeBagQuery* allocator, Collections.UnitDataElement* _Ptr)
	{
		DestroyUnitData((GasKit.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct.CUnitData*)((byte*)_Ptr + 12));
	} //~DestroyUnitDataAlloc

	internal static void DestroyUnitDataAllocAlt(Collections.NativeBagQuery* _Alval, Collections.UnitDataElement* _Pdest)
	{
		DestroyUnitData((GasKit.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct.CUnitData*)((byte*)_Pdest + 12));
	} //~DestroyUnitDataAllocAlt

	internal static Collections._Nonscalar_ptr_iterator_tag MakeUnitDataIteratorTag(Collections.UnitDataElement* first, Collections.UnitDataElement* last)
	{
		return default(Collections._Nonscalar_ptr_iterator_tag);
	} //~MakeUnitDataIteratorTag

	internal static void DestroyUnitDataRange(Collections.UnitDataElement* _First, Collections.UnitDataElement* _Last, Collections.NativeBagQuery* _Al)
	{
		DestroyUnitDataRange(_First, _Last, _Al, default(Collections._Nonscalar_ptr_iterator_tag));
	} //~DestroyUnitDataRange

	internal static void DestroyUnitDataRangeFromHeader(Collections.UnitDataContainer* container, Collections.UnitDataElement* _First, Collections.UnitDataElement* _Last)
	{
		DestroyUnitDataRange(_First, _Last, (Collections.NativeBagQuery*)((byte*)container + 12), default(Collections._Nonscalar_ptr_iterator_tag));
	} //~DestroyUnitDataRangeFromHeader

	internal static void DeallocateUnitDataBuffer(Collections.NativeBagQuery* allocator, Collections.UnitDataElement* _Ptr, uint count)
	{
		delete(_Ptr);
	} //~DeallocateUnitDataBuffer

	internal static void ClearUnitDataContainer(Collections.UnitDataContainer* container)
	{
		Collections.UnitDataElement* first = *(Collections.UnitDataElement**)container;
		if (first != null)
		{
			aogi((Collections._Container_base0*)container);
			Collections.UnitDataElement* last = *(Collections.UnitDataElement**)((byte*)container + 4);
			DestroyUnitDataRange(first, last, (Collections.NativeBagQuery*)((byte*)container + 12), default(Collections._Nonscalar_ptr_iterator_tag));
			delete(first);
		}
		*(void**)container = null;
		*(void**)((byte*)container + 4) = null;
		*(void**)((byte*)container + 8) = null;
	} //~ClearUnitDataContainer

	internal static void ClearUnitDataContainerAlt(Collections.UnitDataContainer* container)
	{
		Collections.UnitDataElement* first = *(Collections.UnitDataElement**)container;
		if (first != null)
		{
			aogi((Collections._Container_base0*)container);
			Collections.UnitDataElement* last = *(Collections.UnitDataElement**)((byte*)container + 4);
			DestroyUnitDataRange(first, last, (Collections.NativeBagQuery*)((byte*)container + 12), default(Collections._Nonscalar_ptr_iterator_tag));
			delete(first);
		}
		*(void**)container = null;
		*(void**)((byte*)container + 4) = null;
		*(void**)((byte*)container + 8) = null;
	} //~ClearUnitDataContainerAlt

	internal static int ReadUnitsRefCount(int* Addend)
	{
		return aohk(Addend);
	} //~ReadUnitsRefCount

	internal static int ReadUnitsWeakCount(int* Addend)
	{
		return aohl(Addend);
	} //~ReadUnitsWeakCount
	#endregion

	#region Node flags
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagBitTwoOfSecond(GasKit.GkTypes.FlagSet2* flags)
	{
		return ((*(int*)((byte*)flags + 4) >> 2) & 1) != 0;
	} //~IsFlagBitTwoOfSecond

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagBitTwoPresent(GasKit.GkTypes.FlagSet2.CFlags* flags)
	{
		return ((*(int*)flags >> 2) & 1) != 0;
	} //~IsFlagBitTwoPresent

	internal static uint FlagBitTwoMaskAlt()
	{
		return 4u;
	} //~FlagBitTwoMaskAlt

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNodeNotEmpty(GasKit.DBaseAgentGoods.CDocumentNodes.CNode* node)
	{
		return !IsNodeEmpty(node);
	} //~IsNodeNotEmpty

	internal static void CleanupNodesTypeEmpty(GasKit.DBaseAgent.CTypesDef.NodesTypeEmpty* value)
	{
	} //~CleanupNodesTypeEmpty

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNodeFlagBitZero(GasKit.GkTypes.FlagSet3* flags)
	{
		return (*(int*)((byte*)flags + 4) & 1) != 0;
	} //~IsNodeFlagBitZero

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNodeFlagBitOne(GasKit.GkTypes.FlagSet3* flags)
	{
		return ((*(int*)((byte*)flags + 4) >> 1) & 1) != 0;
	} //~IsNodeFlagBitOne

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNodeFlagBitThree(GasKit.GkTypes.FlagSet3* flags)
	{
		return ((*(int*)((byte*)flags + 4) >> 3) & 1) != 0;
	} //~IsNodeFlagBitThree

	internal static void CleanupAgentCommonAlt(GasKit.AgentCommon.AgentCommonEmpty2* value)
	{
	} //~CleanupAgentCommonAlt

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNodeFlagsBitZero(GasKit.GkTypes.FlagSet3.CFlags* flags)
	{
		return (*(int*)flags & 1) != 0;
	} //~IsNodeFlagsBitZero

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNodeFlagsBitOne(GasKit.GkTypes.FlagSet3.CFlags* flags)
	{
		return ((*(int*)flags >> 1) & 1) != 0;
	} //~IsNodeFlagsBitOne

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNodeFlagsBitThree(GasKit.GkTypes.FlagSet3.CFlags* flags)
	{
		return ((*(int*)flags >> 3) & 1) != 0;
	} //~IsNodeFlagsBitThree

	internal static uint NodeFlagBitThreeMask()
	{
		return 8u;
	} //~NodeFlagBitThreeMask
	#endregion

	#region Stores
	internal static void DisposeStoreCli(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CStoreCli Obj)
	{
		var store = Obj;
		if (store != null)
		{
			((System.IDisposable)store).Dispose();
		}
		Obj = null;
	} //~DisposeStoreCli

	internal static void* DestroyNodesAzs(GasKit.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* document, uint flags)
	{
		DestroyNodesAzsMembers(document);
		if ((flags & 1u) != 0u)
		{
			delete(document);
		}
		return document;
	} //~DestroyNodesAzs

	internal static uint FlagValueTwoNodes()
	{
		return 2u;
	} //~FlagValueTwoNodes

	internal static uint FlagValueOneNodes()
	{
		return 1u;
	} //~FlagValueOneNodes

	internal static uint ZeroValue()
	{
		return 0u;
	} //~ZeroValue

	internal static GasKit.GkTypes.NodeHandleValue* SetAlsValue(GasKit.GkTypes.NodeHandleValue* handle, uint Val)
	{
		*(uint*)handle = Val;
		return handle;
	} //~SetAlsValue

	internal static GasKit.GkTypes.AmountGroup* SetAmgValue(GasKit.GkTypes.AmountGroup* group, uint Val)
	{
		*(uint*)group = Val;
		return group;
	} //~SetAmgValue

	internal static GasKit.GkTypes.CDbLiteIdNode* SetNodeIdValue(GasKit.GkTypes.CDbLiteIdNode* id, uint Val)
	{
		*(uint*)id = Val;
		return id;
	} //~SetNodeIdValue
	#endregion

	#region Nodes holders
	internal static GasKit.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* AssignDocumentNodesAzs(GasKit.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* target, GasKit.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* source)
	{
		AssignDocumentNodes((GasKit.DBaseAgentGoods.CDocumentNodes*)target, (GasKit.DBaseAgentGoods.CDocumentNodes*)source);
		return target;
	} //~AssignDocumentNodesAzs

	internal static GasKit.DBaseAgentGoods.CDocumentNodes* AssignDocumentNodes(GasKit.DBaseAgentGoods.CDocumentNodes* target, GasKit.DBaseAgentGoods.CDocumentNodes* source)
	{
		if (source != target)
		{
			NodesHolder* incoming = *(NodesHolder**)source;
			NodesHolder* current = *(NodesHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					aohl((int*)incoming);
				}
				*(NodesHolder**)target = incoming;
				ReleaseNodesHolder(current);
			}
		}
		AssignAlvKey((GasKit.GkTypes.DepartmentsPartA*)((byte*)target + 4), (GasKit.GkTypes.DepartmentsPartA*)((byte*)source + 4));
		AssignKey((GasKit.GkTypes.DepartmentsPartB*)((byte*)target + 16), (GasKit.GkTypes.DepartmentsPartB*)((byte*)source + 16));
		return target;
	} //~AssignDocumentNodes

	internal static GasKit.SharedHolderBrr* AssignSharedHolderBrr(GasKit.SharedHolderBrr* target, GasKit.SharedHolderBrr* source)
	{
		if (source != target)
		{
			NodesHolder* incoming = *(NodesHolder**)source;
			NodesHolder* current = *(NodesHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					aohl((int*)incoming);
				}
				*(NodesHolder**)target = incoming;
				ReleaseNodesHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBrr

	internal static GasKit.SharedHolderBsf* AssignSharedHolderBsf(GasKit.SharedHolderBsf* target, GasKit.SharedHolderBsf* source)
	{
		if (source != target)
		{
			NodesHolder* incoming = *(NodesHolder**)source;
			NodesHolder* current = *(NodesHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					aohl((int*)incoming);
				}
				*(NodesHolder**)target = incoming;
				ReleaseNodesHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBsf

	internal static GasKit.SharedPtr.SharedHolderBsg* AssignSharedHolderBsg(GasKit.SharedPtr.SharedHolderBsg* target, GasKit.SharedPtr.SharedHolderBsg* source)
	{
		if (source != target)
		{
			NodesHolder* incoming = *(NodesHolder**)source;
			NodesHolder* current = *(NodesHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					aohl((int*)incoming);
				}
				*(NodesHolder**)target = incoming;
				ReleaseNodesHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBsg

	internal static GasKit.SharedPtr._SharedPtr_Impl.SharedHolderBrv* AssignSharedHolderBrv(GasKit.SharedPtr._SharedPtr_Impl.SharedHolderBrv* target, GasKit.SharedPtr._SharedPtr_Impl.SharedHolderBrv* source)
	{
		if (source != target)
		{
			NodesHolder* incoming = *(NodesHolder**)source;
			NodesHolder* current = *(NodesHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					aohl((int*)incoming);
				}
				*(NodesHolder**)target = incoming;
				ReleaseNodesHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBrv

	internal static void DisposeStoreDescriptionDocument(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CStoreDescriptionDocumentCli Obj)
	{
		var document = Obj;
		if ((object)document != null)
		{
			((System.IDisposable)document).Dispose();
		}
		Obj = null;
	} //~DisposeStoreDescriptionDocument

	internal static void CopySharedHolderBrv(GasKit.SharedPtr._SharedPtr_Impl.SharedHolderBrv* target, GasKit.SharedPtr._SharedPtr_Impl.SharedHolderBrv* source)
	{
		NodesHolder* incoming = *(NodesHolder**)source;
		NodesHolder* current = *(NodesHolder**)target;
		if (incoming != current)
		{
			if (incoming != null)
			{
				aohl((int*)incoming);
			}
			*(NodesHolder**)target = incoming;
			ReleaseNodesHolder(current);
		}
	} //~CopySharedHolderBrv

	internal static void ReleaseNodesSharedCounter(NodesHolder* holder)
	{
		aohl((int*)holder);
	} //~ReleaseNodesSharedCounter

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReleaseNodesHolder(NodesHolder* pHolder)
	{
		if (pHolder == null)
		{
			return false;
		}
		if (aohk((int*)pHolder) != 0)
		{
			return false;
		}
		var pDocument = (GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct*)((byte*)pHolder + 4);
		if (pDocument == null)
		{
			return false;
		}
		DestroyNodesDocumentStruct(pDocument);
		DeallocateSized(pHolder, 80u);
		return true;
	} //~ReleaseNodesHolder

	internal static void CleanupNodesDocumentEmpty(GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct* _P)
	{
	} //~CleanupNodesDocumentEmpty

	internal static GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct* GetNodesDocumentPointer(NodesHolder* holder)
	{
		if (aohk((int*)holder) == 0)
		{
			return (GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct*)((byte*)holder + 4);
		}
		return null;
	} //~GetNodesDocumentPointer

	internal static void DestroyNodesHolder(NodesHolder* pMy)
	{
		if (pMy != null)
		{
			DestroyNodesDocumentStruct((GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct*)((byte*)pMy + 4));
		}
		DeallocateSized(pMy, 80u);
	} //~DestroyNodesHolder

	internal static void* DestroyNodesHolderDelete(NodesHolder* holder, uint flags)
	{
		DestroyNodesDocumentStruct((GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct*)((byte*)holder + 4));
		if ((flags & 1u) != 0u)
		{
			delete(holder);
		}
		return holder;
	} //~DestroyNodesHolderDelete

	internal static void ReleaseNodesDocument(NodesHolder* holder)
	{
		DestroyNodesDocumentStruct((GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct*)((byte*)holder + 4));
	} //~ReleaseNodesDocument

	internal static uint NodesDocumentSize()
	{
		return 80u;
	} //~NodesDocumentSize
	#endregion

	#region Buffers
	internal static void CleanupNodeBufferEmpty(Collections.NodeBufferEmpty* buffer)
	{
	} //~CleanupNodeBufferEmpty

	internal static void CleanupFlagsEmpty(GasKit.GkTypes.FlagSet3.CFlags* flags)
	{
	} //~CleanupFlagsEmpty

	internal static void ReleaseBruBuffer(GasKit.GkTypes.FlagSet3* value)
	{
		ClearVector((Collections.ByteBufferKv*)((byte*)value + 8));
	} //~ReleaseBruBuffer

	internal static void ReleaseBsiBuffer(GasKit.AgentCommon.AgentBufferBsi* value)
	{
		ClearVector((Collections.ByteBufferKv*)((byte*)value + 8));
	} //~ReleaseBsiBuffer

	internal static void ReleaseAudBuffer(GasKit.DBaseAgent.CTypesDef.BufferAud* value)
	{
		ClearVector((Collections.ByteBufferKv*)((byte*)value + 8));
	} //~ReleaseAudBuffer

	internal static void CleanupBsjFlagsEmpty(GasKit.GkTypes.FlagSet4.CFlags* flags)
	{
	} //~CleanupBsjFlagsEmpty

	internal static void ReleaseBsjBuffer(GasKit.GkTypes.FlagSet4* value)
	{
		ClearVector((Collections.ByteBufferKv*)((byte*)value + 8));
	} //~ReleaseBsjBuffer

	internal static void ReleaseBskBuffer(GasKit.AgentCommon.AgentBufferBsk* value)
	{
		ClearVector((Collections.ByteBufferKv*)((byte*)value + 8));
	} //~ReleaseBskBuffer

	internal static void ReleaseAumBuffer(GasKit.DBaseAgent.CTypesDef.BufferAum* value)
	{
		ClearVector((Collections.ByteBufferKv*)((byte*)value + 8));
	} //~ReleaseAumBuffer

	internal static void DestroyNodeDataBuffer(Collections.NodeDataBuffer* buffer)
	{
		DestroyNodeData((GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((byte*)buffer + 12));
	} //~DestroyNodeDataBuffer

	internal static void DestroyNodeDataElement(Collections.NodeBlock* element)
	{
		DestroyNodeData((GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((byte*)element + 12));
	} //~DestroyNodeDataElement
	#endregion
} //~Module1
