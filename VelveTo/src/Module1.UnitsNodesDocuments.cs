/*
 * Helpers for the goods list, units and nodes documents that work on raw memory at fixed byte
 * offsets. Reference-counted holders keep an int count at offset 0 with their payload right after
 * it: 8 bytes in for goods lists, 4 for units and nodes. The Assign and Copy functions add a
 * reference to the incoming holder, store it, then release the old one. A release that brings the
 * count to zero destroys the payload and frees the block. Element containers hold three pointer
 * words with an allocator at offset 12. Flag helpers test single bits of an int word, and handle
 * helpers treat an all-ones value as invalid.
 */
using System.Runtime.InteropServices;
using GoodsListHolder = Selsavio.SharedPtr._SharedPtr_Impl.GoodsListHolder;
using UnitsHolder = Selsavio.SharedPtr._SharedPtr_Impl.UnitsHolder;
using NodesHolder = Selsavio.SharedPtr._SharedPtr_Impl.NodesHolder;

internal unsafe partial class Module1
{
	#region Goods list holders
	/// <summary>
	/// Drops one reference to a goods list holder and returns true only when this call destroyed
	/// and freed it; null returns false without doing anything.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReleaseGoodsListHolder(GoodsListHolder* pHolder)
	{
		if (pHolder == null)
		{
			return false;
		}
		// The count sits at offset 0, so the holder is cast to int*. Any result other than zero
		// means other owners remain, and the holder is left untouched.
		if (InterlockedDecrementNative((int*)pHolder) != 0)
		{
			return false;
		}
		// The goods data payload starts 8 bytes past the count.
		var pData = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)((byte*)pHolder + 8);
		if (pData == null)
		{
			return false;
		}
		// The payload lives inside the holder block, so it must be destroyed before the block is
		// freed with a size of 760.
		DestroyGoodsData(pData);
		DeallocateSized(pHolder, 760u);
		return true;
	} //~ReleaseGoodsListHolder

	/// <summary>
	/// Takes the holder pointer stored at the start of the slot and nulls the slot before releasing
	/// it, so the slot never points at a holder that release may have just freed. A slot that was
	/// already null ends up passing null, which release ignores.
	/// </summary>
	internal static void ResetGoodsListSlot(Selsavio.SharedPtr._SharedPtr_Impl.GoodsListSlot* slot)
	{
		GoodsListHolder* holder = *(GoodsListHolder**)slot;
		*(GoodsListHolder**)slot = null;
		ReleaseGoodsListHolder(holder);
	} //~ResetGoodsListSlot

	/// <summary>
	/// Same take, clear and release sequence as ResetGoodsListSlot, for the shared slot type.
	/// </summary>
	internal static void ResetGoodsListSharedSlot(Selsavio.SharedPtr.GoodsListSharedSlot* slot)
	{
		GoodsListHolder* holder = *(GoodsListHolder**)slot;
		*(GoodsListHolder**)slot = null;
		ReleaseGoodsListHolder(holder);
	} //~ResetGoodsListSharedSlot

	/// <summary>
	/// Same take, clear and release sequence, for a goods list reference.
	/// </summary>
	internal static void ResetGoodsListRef(Selsavio.GoodsListRef* slot)
	{
		GoodsListHolder* holder = *(GoodsListHolder**)slot;
		*(GoodsListHolder**)slot = null;
		ReleaseGoodsListHolder(holder);
	} //~ResetGoodsListRef
	#endregion

	#region Element buffers
	/// <summary>
	/// Forwards to DestroyElementBufferBase. The cast assumes the base part sits at the start of
	/// the buffer.
	/// </summary>
	internal static void DestroyElementBuffer(std.ElementBuffer2* buffer)
	{
		DestroyElementBufferBase((std.ElementBufferBase*)buffer);
	} //~DestroyElementBuffer

	/// <summary>
	/// Destroys the buffer contents; bit 0 of flags decides whether its memory is also freed with
	/// delete. Other bits are ignored, and the same pointer is returned either way.
	/// </summary>
	internal static void* DestroyElementBufferDelete(std.ElementBuffer2* buffer, uint flags)
	{
		DestroyElementBufferBase((std.ElementBufferBase*)buffer);
		if ((flags & 1u) != 0u)
		{
			delete(buffer);
		}
		return buffer;
	} //~DestroyElementBufferDelete

	/// <summary>
	/// Same base destruction as DestroyElementBuffer; it never frees memory.
	/// </summary>
	internal static void DestroyElementBufferPtr(std.ElementBuffer2* _Ptr)
	{
		DestroyElementBufferBase((std.ElementBufferBase*)_Ptr);
	} //~DestroyElementBufferPtr

	/// <summary>
	/// The allocator argument is not used; only the element is destroyed.
	/// </summary>
	internal static void DestroyElementBufferAlloc(std.NativeBagOrder* allocator, std.ElementBuffer2* _Ptr)
	{
		DestroyElementBufferBase((std.ElementBufferBase*)_Ptr);
	} //~DestroyElementBufferAlloc

	internal static void DestroyElementBufferAllocAlt(std.NativeBagOrder* _Alval, std.ElementBuffer2* _Pdest)
	{
		DestroyElementBufferBase((std.ElementBufferBase*)_Pdest);
	} //~DestroyElementBufferAllocAlt

	/// <summary>
	/// Returns an empty tag value. Both pointers are ignored, and the tag only selects the
	/// four-argument DestroyElementRange overload.
	/// </summary>
	internal static std._Nonscalar_ptr_iterator_tag MakeElementIteratorTag(std.ElementBuffer2* first, std.ElementBuffer2* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	} //~MakeElementIteratorTag

	/// <summary>
	/// Adds the nonscalar pointer tag and forwards to the four-argument overload.
	/// </summary>
	internal static void DestroyElementRange(std.ElementBuffer2* _First, std.ElementBuffer2* _Last, std.NativeBagOrder* _Al)
	{
		DestroyElementRange(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag));
	} //~DestroyElementRange

	/// <summary>
	/// The container's allocator sits 12 bytes into the container header and is passed along with
	/// the range.
	/// </summary>
	internal static void DestroyElementRangeFromHeader(std.ElementContainer* container, std.ElementBuffer2* _First, std.ElementBuffer2* _Last)
	{
		DestroyElementRange(_First, _Last, (std.NativeBagOrder*)((byte*)container + 12), default(std._Nonscalar_ptr_iterator_tag));
	} //~DestroyElementRangeFromHeader

	/// <summary>
	/// Frees the block through delete; the allocator and count are not used.
	/// </summary>
	internal static void DeallocateElementBuffer(std.NativeBagOrder* allocator, std.ElementBuffer2* _Ptr, uint count)
	{
		delete(_Ptr);
	} //~DeallocateElementBuffer

	/// <summary>
	/// Empties a container whose first three pointer words are the first element, the last element
	/// and a third word.
	/// </summary>
	internal static void ClearElementContainer(std.ElementContainer* container)
	{
		std.ElementBuffer2* first = *(std.ElementBuffer2**)container;
		if (first != null)
		{
			// Iterators are orphaned before any element is destroyed.
			OrphanAllIterators((std._Container_base0*)container);
			std.ElementBuffer2* last = *(std.ElementBuffer2**)((byte*)container + 4);
			// Destroys every element from first up to last with the allocator at offset 12, then
			// frees the storage block that begins at first.
			DestroyElementRange(first, last, (std.NativeBagOrder*)((byte*)container + 12), default(std._Nonscalar_ptr_iterator_tag));
			delete(first);
		}
		*(void**)container = null;
		*(void**)((byte*)container + 4) = null;
		*(void**)((byte*)container + 8) = null;
	} //~ClearElementContainer

	/// <summary>
	/// Same sequence as ClearElementContainer, applied to the same container type.
	/// </summary>
	internal static void ClearElementContainerAlt(std.ElementContainer* container)
	{
		std.ElementBuffer2* first = *(std.ElementBuffer2**)container;
		if (first != null)
		{
			OrphanAllIterators((std._Container_base0*)container);
			std.ElementBuffer2* last = *(std.ElementBuffer2**)((byte*)container + 4);
			DestroyElementRange(first, last, (std.NativeBagOrder*)((byte*)container + 12), default(std._Nonscalar_ptr_iterator_tag));
			delete(first);
		}
		*(void**)container = null;
		*(void**)((byte*)container + 4) = null;
		*(void**)((byte*)container + 8) = null;
	} //~ClearElementContainerAlt

	/// <summary>
	/// Atomically decrements the int at Addend and returns the result of
	/// InterlockedDecrementNative, so each call lowers the count by one.
	/// </summary>
	internal static int ReadRefCount(int* Addend)
	{
		return InterlockedDecrementNative(Addend);
	} //~ReadRefCount

	/// <summary>
	/// Atomically increments the int at Addend and returns the result, so each call raises the
	/// count by one.
	/// </summary>
	internal static int ReadWeakCount(int* Addend)
	{
		return InterlockedIncrementNative(Addend);
	} //~ReadWeakCount
	#endregion

	#region Flags
	/// <summary>
	/// Tests bit 2 of the int 12 bytes into the flag set. For example, 6 (binary 110) shifted right
	/// by 2 gives 1, so the result is true; 3 shifted gives 0, so it is false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagBitTwoSet(Selsavio.GkTypes.FlagSet1* flags)
	{
		return ((*(int*)((byte*)flags + 12) >> 2) & 1) != 0;
	} //~IsFlagBitTwoSet

	/// <summary>
	/// Same bit 2 test, with the flags word at offset 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagBitTwoSetInFlags(Selsavio.GkTypes.FlagSet1.CFlags* flags)
	{
		return ((*(int*)flags >> 2) & 1) != 0;
	} //~IsFlagBitTwoSetInFlags

	/// <summary>
	/// 4 is 1 &lt;&lt; 2, the mask for the bit tested by the two functions above.
	/// </summary>
	internal static uint FlagBitTwoMask()
	{
		return 4u;
	} //~FlagBitTwoMask

	/// <summary>
	/// The result is the negation of HasUnitData.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsUnitEmpty(Selsavio.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits.CUnit* unit)
	{
		return !HasUnitData(unit);
	} //~IsUnitEmpty

	/// <summary>
	/// Takes no action; the value needs no cleanup here.
	/// </summary>
	internal static void ReleaseEmptyTypesDef(Selsavio.DBaseAgent.CTypesDef.TypesDefEmpty1* value)
	{
	} //~ReleaseEmptyTypesDef

	/// <summary>
	/// Tests bit 0 of the int 4 bytes into the flag set; any odd value gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagBitZero(Selsavio.GkTypes.FlagSet2* flags)
	{
		return (*(int*)((byte*)flags + 4) & 1) != 0;
	} //~IsFlagBitZero

	/// <summary>
	/// Tests bit 1 of the word at offset 4: 2 or 3 give true, 1 gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagBitOne(Selsavio.GkTypes.FlagSet2* flags)
	{
		return ((*(int*)((byte*)flags + 4) >> 1) & 1) != 0;
	} //~IsFlagBitOne

	/// <summary>
	/// Tests bit 3 of the word at offset 4: 8 gives true, 7 gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagBitThree(Selsavio.GkTypes.FlagSet2* flags)
	{
		return ((*(int*)((byte*)flags + 4) >> 3) & 1) != 0;
	} //~IsFlagBitThree

	/// <summary>
	/// Takes no action.
	/// </summary>
	internal static void CleanupEmptyAgentCommon(Selsavio.AgentCommon.AgentCommonEmpty1* value)
	{
	} //~CleanupEmptyAgentCommon

	/// <summary>
	/// Same bit 0 test, with the flags word at offset 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagsBitZero(Selsavio.GkTypes.FlagSet2.CFlags* flags)
	{
		return (*(int*)flags & 1) != 0;
	} //~IsFlagsBitZero

	/// <summary>
	/// Bit 1 of the word at offset 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagsBitOne(Selsavio.GkTypes.FlagSet2.CFlags* flags)
	{
		return ((*(int*)flags >> 1) & 1) != 0;
	} //~IsFlagsBitOne

	/// <summary>
	/// Bit 3 of the word at offset 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagsBitThree(Selsavio.GkTypes.FlagSet2.CFlags* flags)
	{
		return ((*(int*)flags >> 3) & 1) != 0;
	} //~IsFlagsBitThree

	/// <summary>
	/// 8 is 1 &lt;&lt; 3, the mask for bit 3.
	/// </summary>
	internal static uint FlagBitThreeMask()
	{
		return 8u;
	} //~FlagBitThreeMask
	#endregion

	#region Measure units

	/// <summary>
	/// Destroys the document's members first; bit 0 of flags then decides whether the document
	/// memory is freed. The pointer is returned in both cases.
	/// </summary>
	internal static void* DestroyDocumentUnits(Selsavio.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* document, uint flags)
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
	/// <summary>
	/// Returns the raw 32-bit handle value, including the invalid marker.
	/// </summary>
	internal static uint ReadHandleValue(Selsavio.GkTypes.HandleValue* handle)
	{
		return *(uint*)handle;
	} //~ReadHandleValue

	/// <summary>
	/// A handle counts as valid unless all 32 bits are set. Read as an int that pattern is -1, and
	/// as a uint it equals uint.MaxValue.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsValidHandle(Selsavio.GkTypes.HandleValue* handle)
	{
		return *(int*)handle != -1;
	} //~IsValidHandle

	/// <summary>
	/// The exact negation of IsValidHandle.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInvalidHandle(Selsavio.GkTypes.HandleValue* handle)
	{
		return *(int*)handle == -1;
	} //~IsInvalidHandle

	/// <summary>
	/// Plain constant 2.
	/// </summary>
	internal static uint FlagValueTwo()
	{
		return 2u;
	} //~FlagValueTwo

	/// <summary>
	/// Plain constant 1.
	/// </summary>
	internal static uint FlagValueOne()
	{
		return 1u;
	} //~FlagValueOne

	/// <summary>
	/// uint.MaxValue has the same bits as the -1 that IsValidHandle rejects, so storing it makes a
	/// handle invalid.
	/// </summary>
	internal static uint InvalidHandleValue()
	{
		return uint.MaxValue;
	} //~InvalidHandleValue

	/// <summary>
	/// Overwrites the handle's first 32 bits and returns the same pointer so calls can be chained.
	/// </summary>
	internal static Selsavio.GkTypes.HandleValue* SetHandleValue(Selsavio.GkTypes.HandleValue* handle, uint Val)
	{
		*(uint*)handle = Val;
		return handle;
	} //~SetHandleValue

	/// <summary>
	/// Same store and return, for the alternate handle type.
	/// </summary>
	internal static Selsavio.GkTypes.HandleValueAlt* SetHandleValueAlt(Selsavio.GkTypes.HandleValueAlt* handle, uint Val)
	{
		*(uint*)handle = Val;
		return handle;
	} //~SetHandleValueAlt

 //~SetDbLiteIdUnitValue
	#endregion

	#region Units holders
	internal static Selsavio.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* AssignDocumentUnits(Selsavio.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* target, Selsavio.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* source)
	{
		// A self-assignment skips the holder swap. The two key parts at offsets 4 and 16 are
		// copied in every case.
		if (source != target)
		{
			UnitsHolder* incoming = *(UnitsHolder**)source;
			UnitsHolder* current = *(UnitsHolder**)target;
			// When both already point at the same holder, nothing changes, so no count is touched.
			if (incoming != current)
			{
				// The incoming holder gains a reference before it is stored. The old holder is
				// released only after the target points elsewhere, so the target never refers to a
				// freed block.
				if (incoming != null)
				{
					InterlockedIncrementNative((int*)incoming);
				}
				*(UnitsHolder**)target = incoming;
				ReleaseUnitsHolder(current);
			}
		}
		// The key parts follow the holder pointer: part A at offset 4 and part B at offset 16,
		// each assigned by its own function.
		AssignAlvKey((Selsavio.GkTypes.DepartmentsPartA*)((byte*)target + 4), (Selsavio.GkTypes.DepartmentsPartA*)((byte*)source + 4));
		AssignKey((Selsavio.GkTypes.DepartmentsPartB*)((byte*)target + 16), (Selsavio.GkTypes.DepartmentsPartB*)((byte*)source + 16));
		return target;
	} //~AssignDocumentUnits

	/// <summary>
	/// Same holder swap as AssignDocumentUnits, without the key parts; a null source leaves the
	/// target null and releases its old holder.
	/// </summary>
	internal static Selsavio.SharedHolderBpvRef* AssignSharedHolderBpv(Selsavio.SharedHolderBpvRef* target, Selsavio.SharedHolderBpvRef* source)
	{
		if (source != target)
		{
			UnitsHolder* incoming = *(UnitsHolder**)source;
			UnitsHolder* current = *(UnitsHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					InterlockedIncrementNative((int*)incoming);
				}
				*(UnitsHolder**)target = incoming;
				ReleaseUnitsHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBpv

	/// <summary>
	/// The same reference-counted swap, for this holder type.
	/// </summary>
	internal static Selsavio.SharedHolderBqi* AssignSharedHolderBqi(Selsavio.SharedHolderBqi* target, Selsavio.SharedHolderBqi* source)
	{
		if (source != target)
		{
			UnitsHolder* incoming = *(UnitsHolder**)source;
			UnitsHolder* current = *(UnitsHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					InterlockedIncrementNative((int*)incoming);
				}
				*(UnitsHolder**)target = incoming;
				ReleaseUnitsHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBqi

	/// <summary>
	/// The same reference-counted swap, for this holder type.
	/// </summary>
	internal static Selsavio.SharedPtr.SharedHolderBqj* AssignSharedHolderBqj(Selsavio.SharedPtr.SharedHolderBqj* target, Selsavio.SharedPtr.SharedHolderBqj* source)
	{
		if (source != target)
		{
			UnitsHolder* incoming = *(UnitsHolder**)source;
			UnitsHolder* current = *(UnitsHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					InterlockedIncrementNative((int*)incoming);
				}
				*(UnitsHolder**)target = incoming;
				ReleaseUnitsHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBqj

	/// <summary>
	/// The same reference-counted swap, for this holder type.
	/// </summary>
	internal static Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderBpy* AssignSharedHolderBpy(Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderBpy* target, Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderBpy* source)
	{
		if (source != target)
		{
			UnitsHolder* incoming = *(UnitsHolder**)source;
			UnitsHolder* current = *(UnitsHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					InterlockedIncrementNative((int*)incoming);
				}
				*(UnitsHolder**)target = incoming;
				ReleaseUnitsHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBpy


	/// <summary>
	/// Has no explicit self check: when source equals target the two pointers read are equal, and
	/// the function does nothing.
	/// </summary>
	internal static void CopySharedHolderBpy(Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderBpy* target, Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderBpy* source)
	{
		UnitsHolder* incoming = *(UnitsHolder**)source;
		UnitsHolder* current = *(UnitsHolder**)target;
		if (incoming != current)
		{
			if (incoming != null)
			{
				InterlockedIncrementNative((int*)incoming);
			}
			*(UnitsHolder**)target = incoming;
			ReleaseUnitsHolder(current);
		}
	} //~CopySharedHolderBpy

	/// <summary>
	/// Atomically increments the count at offset 0 of the holder, adding one reference.
	/// </summary>
	internal static void ReleaseSharedCounter(UnitsHolder* holder)
	{
		InterlockedIncrementNative((int*)holder);
	} //~ReleaseSharedCounter

	/// <summary>
	/// Units counterpart of ReleaseGoodsListHolder. The payload starts 4 bytes in, and the block is
	/// freed with a size of 80.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReleaseUnitsHolder(UnitsHolder* pHolder)
	{
		if (pHolder == null)
		{
			return false;
		}
		if (InterlockedDecrementNative((int*)pHolder) != 0)
		{
			return false;
		}
		// The document struct begins right after the 4-byte count.
		var pDocument = (Selsavio.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct*)((byte*)pHolder + 4);
		if (pDocument == null)
		{
			return false;
		}
		DestroyUnitsDocumentStruct(pDocument);
		DeallocateSized(pHolder, 80u);
		return true;
	} //~ReleaseUnitsHolder

	internal static void CleanupUnitsDocumentEmpty(Selsavio.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct* _P)
	{
	} //~CleanupUnitsDocumentEmpty

	/// <summary>
	/// Each call decrements the count. It returns the payload address only when that decrement
	/// reached zero, and null otherwise, so calling it twice removes two references.
	/// </summary>
	internal static Selsavio.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct* GetUnitsDocumentPointer(UnitsHolder* holder)
	{
		if (InterlockedDecrementNative((int*)holder) == 0)
		{
			return (Selsavio.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct*)((byte*)holder + 4);
		}
		return null;
	} //~GetUnitsDocumentPointer

	/// <summary>
	/// Destroys the payload only for a non-null holder, but the DeallocateSized call with size 80
	/// runs in both cases.
	/// </summary>
	internal static void DestroyUnitsHolder(UnitsHolder* pMy)
	{
		if (pMy != null)
		{
			DestroyUnitsDocumentStruct((Selsavio.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct*)((byte*)pMy + 4));
		}
		DeallocateSized(pMy, 80u);
	} //~DestroyUnitsHolder

	/// <summary>
	/// Runs the payload destructor; bit 0 of flags then decides whether the holder is also freed
	/// with delete.
	/// </summary>
	internal static void* DestroyUnitsHolderDelete(UnitsHolder* holder, uint flags)
	{
		DestroyUnitsDocumentStruct((Selsavio.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct*)((byte*)holder + 4));
		if ((flags & 1u) != 0u)
		{
			delete(holder);
		}
		return holder;
	} //~DestroyUnitsHolderDelete

	/// <summary>
	/// Destroys the embedded document without changing the count or freeing the block.
	/// </summary>
	internal static void ReleaseUnitsDocument(UnitsHolder* holder)
	{
		DestroyUnitsDocumentStruct((Selsavio.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct*)((byte*)holder + 4));
	} //~ReleaseUnitsDocument

	/// <summary>
	/// 80 is the same size that ReleaseUnitsHolder and DestroyUnitsHolder pass to DeallocateSized.
	/// </summary>
	internal static uint UnitsDocumentSize()
	{
		return 80u;
	} //~UnitsDocumentSize
	#endregion

	#region Unit data buffers
	/// <summary>
	/// Takes no action.
	/// </summary>
	internal static void CleanupUnitBufferEmpty(std.UnitBufferEmpty* buffer)
	{
	} //~CleanupUnitBufferEmpty

	/// <summary>
	/// The unit data sits 12 bytes into the buffer and is destroyed in place.
	/// </summary>
	internal static void DestroyUnitDataBuffer(std.UnitDataBuffer* buffer)
	{
		DestroyUnitData((Selsavio.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct.CUnitData*)((byte*)buffer + 12));
	} //~DestroyUnitDataBuffer

	/// <summary>
	/// Same in-place destruction at offset 12 for a single element.
	/// </summary>
	internal static void DestroyUnitDataElement(std.UnitDataElement* element)
	{
		DestroyUnitData((Selsavio.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct.CUnitData*)((byte*)element + 12));
	} //~DestroyUnitDataElement

	/// <summary>
	/// Destroys the unit data at offset 12; bit 0 of flags then decides whether the element itself
	/// is freed.
	/// </summary>
	internal static void* DestroyUnitDataElementDelete(std.UnitDataElement* element, uint flags)
	{
		DestroyUnitData((Selsavio.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct.CUnitData*)((byte*)element + 12));
		if ((flags & 1u) != 0u)
		{
			delete(element);
		}
		return element;
	} //~DestroyUnitDataElementDelete

	/// <summary>
	/// Same in-place destruction at offset 12.
	/// </summary>
	internal static void DestroyUnitDataPtr(std.UnitDataElement* _Ptr)
	{
		DestroyUnitData((Selsavio.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct.CUnitData*)((byte*)_Ptr + 12));
	} //~DestroyUnitDataPtr

	/// <summary>
	/// The allocator is not used; only the element's unit data at offset 12 is destroyed.
	/// </summary>
	internal static void DestroyUnitDataAlloc(std.NativeBagQuery* allocator, std.UnitDataElement* _Ptr)
	{
		DestroyUnitData((Selsavio.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct.CUnitData*)((byte*)_Ptr + 12));
	} //~DestroyUnitDataAlloc

	/// <summary>
	/// Same as DestroyUnitDataAlloc, with differently named parameters.
	/// </summary>
	internal static void DestroyUnitDataAllocAlt(std.NativeBagQuery* _Alval, std.UnitDataElement* _Pdest)
	{
		DestroyUnitData((Selsavio.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct.CUnitData*)((byte*)_Pdest + 12));
	} //~DestroyUnitDataAllocAlt

	/// <summary>
	/// Returns a default tag and ignores the range; it only selects the tagged overload.
	/// </summary>
	internal static std._Nonscalar_ptr_iterator_tag MakeUnitDataIteratorTag(std.UnitDataElement* first, std.UnitDataElement* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	} //~MakeUnitDataIteratorTag

	/// <summary>
	/// Forwards to the tagged four-argument overload.
	/// </summary>
	internal static void DestroyUnitDataRange(std.UnitDataElement* _First, std.UnitDataElement* _Last, std.NativeBagQuery* _Al)
	{
		DestroyUnitDataRange(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag));
	} //~DestroyUnitDataRange

	/// <summary>
	/// Passes the allocator found 12 bytes into the container header.
	/// </summary>
	internal static void DestroyUnitDataRangeFromHeader(std.UnitDataContainer* container, std.UnitDataElement* _First, std.UnitDataElement* _Last)
	{
		DestroyUnitDataRange(_First, _Last, (std.NativeBagQuery*)((byte*)container + 12), default(std._Nonscalar_ptr_iterator_tag));
	} //~DestroyUnitDataRangeFromHeader

	/// <summary>
	/// Frees the element block with delete; the allocator and count are unused.
	/// </summary>
	internal static void DeallocateUnitDataBuffer(std.NativeBagQuery* allocator, std.UnitDataElement* _Ptr, uint count)
	{
		delete(_Ptr);
	} //~DeallocateUnitDataBuffer

	/// <summary>
	/// Same clear sequence as ClearElementContainer: orphan iterators, destroy first to last, free
	/// the storage, then zero all three words.
	/// </summary>
	internal static void ClearUnitDataContainer(std.UnitDataContainer* container)
	{
		std.UnitDataElement* first = *(std.UnitDataElement**)container;
		if (first != null)
		{
			OrphanAllIterators((std._Container_base0*)container);
			std.UnitDataElement* last = *(std.UnitDataElement**)((byte*)container + 4);
			DestroyUnitDataRange(first, last, (std.NativeBagQuery*)((byte*)container + 12), default(std._Nonscalar_ptr_iterator_tag));
			delete(first);
		}
		*(void**)container = null;
		*(void**)((byte*)container + 4) = null;
		*(void**)((byte*)container + 8) = null;
	} //~ClearUnitDataContainer

	/// <summary>
	/// Identical to ClearUnitDataContainer.
	/// </summary>
	internal static void ClearUnitDataContainerAlt(std.UnitDataContainer* container)
	{
		std.UnitDataElement* first = *(std.UnitDataElement**)container;
		if (first != null)
		{
			OrphanAllIterators((std._Container_base0*)container);
			std.UnitDataElement* last = *(std.UnitDataElement**)((byte*)container + 4);
			DestroyUnitDataRange(first, last, (std.NativeBagQuery*)((byte*)container + 12), default(std._Nonscalar_ptr_iterator_tag));
			delete(first);
		}
		*(void**)container = null;
		*(void**)((byte*)container + 4) = null;
		*(void**)((byte*)container + 8) = null;
	} //~ClearUnitDataContainerAlt

	/// <summary>
	/// Atomic decrement that returns the result, like ReadRefCount.
	/// </summary>
	internal static int ReadUnitsRefCount(int* Addend)
	{
		return InterlockedDecrementNative(Addend);
	} //~ReadUnitsRefCount

	/// <summary>
	/// Atomic increment that returns the result, like ReadWeakCount.
	/// </summary>
	internal static int ReadUnitsWeakCount(int* Addend)
	{
		return InterlockedIncrementNative(Addend);
	} //~ReadUnitsWeakCount
	#endregion

	#region Node flags
	/// <summary>
	/// Bit 2 of the int 4 bytes into the flag set: 4 gives true, 3 gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagBitTwoOfSecond(Selsavio.GkTypes.FlagSet2* flags)
	{
		return ((*(int*)((byte*)flags + 4) >> 2) & 1) != 0;
	} //~IsFlagBitTwoOfSecond

	/// <summary>
	/// Bit 2 of the word at offset 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFlagBitTwoPresent(Selsavio.GkTypes.FlagSet2.CFlags* flags)
	{
		return ((*(int*)flags >> 2) & 1) != 0;
	} //~IsFlagBitTwoPresent

	/// <summary>
	/// 4 is 1 &lt;&lt; 2.
	/// </summary>
	internal static uint FlagBitTwoMaskAlt()
	{
		return 4u;
	} //~FlagBitTwoMaskAlt

	/// <summary>
	/// The negation of IsNodeEmpty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNodeNotEmpty(Selsavio.DBaseAgentGoods.CDocumentNodes.CNode* node)
	{
		return !IsNodeEmpty(node);
	} //~IsNodeNotEmpty

	/// <summary>
	/// Takes no action.
	/// </summary>
	internal static void CleanupNodesTypeEmpty(Selsavio.DBaseAgent.CTypesDef.NodesTypeEmpty* value)
	{
	} //~CleanupNodesTypeEmpty

	/// <summary>
	/// Bit 0 of the int at offset 4 in this flag set.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNodeFlagBitZero(Selsavio.GkTypes.FlagSet3* flags)
	{
		return (*(int*)((byte*)flags + 4) & 1) != 0;
	} //~IsNodeFlagBitZero

	/// <summary>
	/// Bit 1 of the word at offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNodeFlagBitOne(Selsavio.GkTypes.FlagSet3* flags)
	{
		return ((*(int*)((byte*)flags + 4) >> 1) & 1) != 0;
	} //~IsNodeFlagBitOne

	/// <summary>
	/// Bit 3 of the word at offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNodeFlagBitThree(Selsavio.GkTypes.FlagSet3* flags)
	{
		return ((*(int*)((byte*)flags + 4) >> 3) & 1) != 0;
	} //~IsNodeFlagBitThree

	/// <summary>
	/// Takes no action.
	/// </summary>
	internal static void CleanupAgentCommonAlt(Selsavio.AgentCommon.AgentCommonEmpty2* value)
	{
	} //~CleanupAgentCommonAlt

	/// <summary>
	/// Bit 0 of the word at offset 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNodeFlagsBitZero(Selsavio.GkTypes.FlagSet3.CFlags* flags)
	{
		return (*(int*)flags & 1) != 0;
	} //~IsNodeFlagsBitZero

	/// <summary>
	/// Bit 1 of the word at offset 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNodeFlagsBitOne(Selsavio.GkTypes.FlagSet3.CFlags* flags)
	{
		return ((*(int*)flags >> 1) & 1) != 0;
	} //~IsNodeFlagsBitOne

	/// <summary>
	/// Bit 3 of the word at offset 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNodeFlagsBitThree(Selsavio.GkTypes.FlagSet3.CFlags* flags)
	{
		return ((*(int*)flags >> 3) & 1) != 0;
	} //~IsNodeFlagsBitThree

	/// <summary>
	/// 8 is 1 &lt;&lt; 3.
	/// </summary>
	internal static uint NodeFlagBitThreeMask()
	{
		return 8u;
	} //~NodeFlagBitThreeMask
	#endregion

	#region Stores

	/// <summary>
	/// Destroys the members first; bit 0 of flags then decides whether the document is freed. The
	/// pointer is returned either way.
	/// </summary>
	internal static void* DestroyNodesAzs(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* document, uint flags)
	{
		DestroyNodesAzsMembers(document);
		if ((flags & 1u) != 0u)
		{
			delete(document);
		}
		return document;
	} //~DestroyNodesAzs

	/// <summary>
	/// Plain constant 2.
	/// </summary>
	internal static uint FlagValueTwoNodes()
	{
		return 2u;
	} //~FlagValueTwoNodes

	/// <summary>
	/// Plain constant 1.
	/// </summary>
	internal static uint FlagValueOneNodes()
	{
		return 1u;
	} //~FlagValueOneNodes

	/// <summary>
	/// Plain constant 0.
	/// </summary>
	internal static uint ZeroValue()
	{
		return 0u;
	} //~ZeroValue

	/// <summary>
	/// Stores Val in the first 32 bits and returns the same pointer.
	/// </summary>
	internal static Selsavio.GkTypes.NodeHandleValue* SetAlsValue(Selsavio.GkTypes.NodeHandleValue* handle, uint Val)
	{
		*(uint*)handle = Val;
		return handle;
	} //~SetAlsValue

	/// <summary>
	/// Same 32-bit store for an amount group.
	/// </summary>
	internal static Selsavio.GkTypes.AmountGroup* SetAmgValue(Selsavio.GkTypes.AmountGroup* group, uint Val)
	{
		*(uint*)group = Val;
		return group;
	} //~SetAmgValue

	/// <summary>
	/// Same 32-bit store for a node id.
	/// </summary>
	internal static Selsavio.GkTypes.CDbLiteIdNode* SetNodeIdValue(Selsavio.GkTypes.CDbLiteIdNode* id, uint Val)
	{
		*(uint*)id = Val;
		return id;
	} //~SetNodeIdValue
	#endregion

	#region Nodes holders
	/// <summary>
	/// Reuses AssignDocumentNodes by casting both objects, which relies on the nodes document
	/// layout sitting at their start.
	/// </summary>
	internal static Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* AssignDocumentNodesAzs(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* target, Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* source)
	{
		AssignDocumentNodes((Selsavio.DBaseAgentGoods.CDocumentNodes*)target, (Selsavio.DBaseAgentGoods.CDocumentNodes*)source);
		return target;
	} //~AssignDocumentNodesAzs

	/// <summary>
	/// Nodes counterpart of AssignDocumentUnits: the holder pointer at offset 0 is swapped with
	/// counted references, and then the key parts at offsets 4 and 16 are always copied.
	/// </summary>
	internal static Selsavio.DBaseAgentGoods.CDocumentNodes* AssignDocumentNodes(Selsavio.DBaseAgentGoods.CDocumentNodes* target, Selsavio.DBaseAgentGoods.CDocumentNodes* source)
	{
		if (source != target)
		{
			NodesHolder* incoming = *(NodesHolder**)source;
			NodesHolder* current = *(NodesHolder**)target;
			if (incoming != current)
			{
				// Adding the reference before the store and releasing afterwards keeps the old
				// holder alive until the target no longer points at it.
				if (incoming != null)
				{
					InterlockedIncrementNative((int*)incoming);
				}
				*(NodesHolder**)target = incoming;
				ReleaseNodesHolder(current);
			}
		}
		AssignAlvKey((Selsavio.GkTypes.DepartmentsPartA*)((byte*)target + 4), (Selsavio.GkTypes.DepartmentsPartA*)((byte*)source + 4));
		AssignKey((Selsavio.GkTypes.DepartmentsPartB*)((byte*)target + 16), (Selsavio.GkTypes.DepartmentsPartB*)((byte*)source + 16));
		return target;
	} //~AssignDocumentNodes

	/// <summary>
	/// Holder swap only, with the same increment, store and release order.
	/// </summary>
	internal static Selsavio.SharedHolderBrr* AssignSharedHolderBrr(Selsavio.SharedHolderBrr* target, Selsavio.SharedHolderBrr* source)
	{
		if (source != target)
		{
			NodesHolder* incoming = *(NodesHolder**)source;
			NodesHolder* current = *(NodesHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					InterlockedIncrementNative((int*)incoming);
				}
				*(NodesHolder**)target = incoming;
				ReleaseNodesHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBrr

	/// <summary>
	/// The same reference-counted swap, for this holder type.
	/// </summary>
	internal static Selsavio.SharedHolderBsf* AssignSharedHolderBsf(Selsavio.SharedHolderBsf* target, Selsavio.SharedHolderBsf* source)
	{
		if (source != target)
		{
			NodesHolder* incoming = *(NodesHolder**)source;
			NodesHolder* current = *(NodesHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					InterlockedIncrementNative((int*)incoming);
				}
				*(NodesHolder**)target = incoming;
				ReleaseNodesHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBsf

	/// <summary>
	/// The same reference-counted swap, for this holder type.
	/// </summary>
	internal static Selsavio.SharedPtr.SharedHolderBsg* AssignSharedHolderBsg(Selsavio.SharedPtr.SharedHolderBsg* target, Selsavio.SharedPtr.SharedHolderBsg* source)
	{
		if (source != target)
		{
			NodesHolder* incoming = *(NodesHolder**)source;
			NodesHolder* current = *(NodesHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					InterlockedIncrementNative((int*)incoming);
				}
				*(NodesHolder**)target = incoming;
				ReleaseNodesHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBsg

	/// <summary>
	/// The same reference-counted swap, for this holder type.
	/// </summary>
	internal static Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderBrv* AssignSharedHolderBrv(Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderBrv* target, Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderBrv* source)
	{
		if (source != target)
		{
			NodesHolder* incoming = *(NodesHolder**)source;
			NodesHolder* current = *(NodesHolder**)target;
			if (incoming != current)
			{
				if (incoming != null)
				{
					InterlockedIncrementNative((int*)incoming);
				}
				*(NodesHolder**)target = incoming;
				ReleaseNodesHolder(current);
			}
		}
		return target;
	} //~AssignSharedHolderBrv


	/// <summary>
	/// No separate self check is needed: equal pointers skip the whole swap.
	/// </summary>
	internal static void CopySharedHolderBrv(Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderBrv* target, Selsavio.SharedPtr._SharedPtr_Impl.SharedHolderBrv* source)
	{
		NodesHolder* incoming = *(NodesHolder**)source;
		NodesHolder* current = *(NodesHolder**)target;
		if (incoming != current)
		{
			if (incoming != null)
			{
				InterlockedIncrementNative((int*)incoming);
			}
			*(NodesHolder**)target = incoming;
			ReleaseNodesHolder(current);
		}
	} //~CopySharedHolderBrv

	/// <summary>
	/// Adds one reference with an atomic increment of the count at offset 0.
	/// </summary>
	internal static void ReleaseNodesSharedCounter(NodesHolder* holder)
	{
		InterlockedIncrementNative((int*)holder);
	} //~ReleaseNodesSharedCounter

	/// <summary>
	/// Nodes counterpart of ReleaseUnitsHolder. The payload starts at offset 4, and the block is
	/// freed with a size of 80 on the last release.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReleaseNodesHolder(NodesHolder* pHolder)
	{
		if (pHolder == null)
		{
			return false;
		}
		if (InterlockedDecrementNative((int*)pHolder) != 0)
		{
			return false;
		}
		var pDocument = (Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct*)((byte*)pHolder + 4);
		if (pDocument == null)
		{
			return false;
		}
		DestroyNodesDocumentStruct(pDocument);
		DeallocateSized(pHolder, 80u);
		return true;
	} //~ReleaseNodesHolder

	internal static void CleanupNodesDocumentEmpty(Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct* _P)
	{
	} //~CleanupNodesDocumentEmpty

	/// <summary>
	/// The decrement happens on every call; the payload address is returned only when the count
	/// reached zero, and null otherwise.
	/// </summary>
	internal static Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct* GetNodesDocumentPointer(NodesHolder* holder)
	{
		if (InterlockedDecrementNative((int*)holder) == 0)
		{
			return (Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct*)((byte*)holder + 4);
		}
		return null;
	} //~GetNodesDocumentPointer

	/// <summary>
	/// The payload is destroyed only for a non-null holder, while the DeallocateSized call with
	/// size 80 is made unconditionally.
	/// </summary>
	internal static void DestroyNodesHolder(NodesHolder* pMy)
	{
		if (pMy != null)
		{
			DestroyNodesDocumentStruct((Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct*)((byte*)pMy + 4));
		}
		DeallocateSized(pMy, 80u);
	} //~DestroyNodesHolder

	/// <summary>
	/// Bit 0 of flags selects whether delete also frees the holder after its payload is destroyed.
	/// </summary>
	internal static void* DestroyNodesHolderDelete(NodesHolder* holder, uint flags)
	{
		DestroyNodesDocumentStruct((Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct*)((byte*)holder + 4));
		if ((flags & 1u) != 0u)
		{
			delete(holder);
		}
		return holder;
	} //~DestroyNodesHolderDelete

	/// <summary>
	/// Destroys the embedded nodes document while leaving the count and the block alone.
	/// </summary>
	internal static void ReleaseNodesDocument(NodesHolder* holder)
	{
		DestroyNodesDocumentStruct((Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct*)((byte*)holder + 4));
	} //~ReleaseNodesDocument

	/// <summary>
	/// Matches the size used when nodes holders are freed.
	/// </summary>
	internal static uint NodesDocumentSize()
	{
		return 80u;
	} //~NodesDocumentSize
	#endregion

	#region Buffers
	/// <summary>
	/// Takes no action.
	/// </summary>
	internal static void CleanupNodeBufferEmpty(std.NodeBufferEmpty* buffer)
	{
	} //~CleanupNodeBufferEmpty

	/// <summary>
	/// Takes no action.
	/// </summary>
	internal static void CleanupFlagsEmpty(Selsavio.GkTypes.FlagSet3.CFlags* flags)
	{
	} //~CleanupFlagsEmpty

	/// <summary>
	/// Clears the byte buffer that sits 8 bytes into the flag set.
	/// </summary>
	internal static void ReleaseBruBuffer(Selsavio.GkTypes.FlagSet3* value)
	{
		ClearVector((std.ByteBufferKv*)((byte*)value + 8));
	} //~ReleaseBruBuffer

	/// <summary>
	/// Clears the byte buffer at offset 8.
	/// </summary>
	internal static void ReleaseBsiBuffer(Selsavio.AgentCommon.AgentBufferBsi* value)
	{
		ClearVector((std.ByteBufferKv*)((byte*)value + 8));
	} //~ReleaseBsiBuffer

	/// <summary>
	/// Clears the byte buffer at offset 8.
	/// </summary>
	internal static void ReleaseAudBuffer(Selsavio.DBaseAgent.CTypesDef.BufferAud* value)
	{
		ClearVector((std.ByteBufferKv*)((byte*)value + 8));
	} //~ReleaseAudBuffer

	/// <summary>
	/// Takes no action.
	/// </summary>
	internal static void CleanupBsjFlagsEmpty(Selsavio.GkTypes.FlagSet4.CFlags* flags)
	{
	} //~CleanupBsjFlagsEmpty

	/// <summary>
	/// Clears the byte buffer at offset 8 of this flag set.
	/// </summary>
	internal static void ReleaseBsjBuffer(Selsavio.GkTypes.FlagSet4* value)
	{
		ClearVector((std.ByteBufferKv*)((byte*)value + 8));
	} //~ReleaseBsjBuffer

	/// <summary>
	/// Clears the byte buffer at offset 8.
	/// </summary>
	internal static void ReleaseBskBuffer(Selsavio.AgentCommon.AgentBufferBsk* value)
	{
		ClearVector((std.ByteBufferKv*)((byte*)value + 8));
	} //~ReleaseBskBuffer

	/// <summary>
	/// Clears the byte buffer at offset 8.
	/// </summary>
	internal static void ReleaseAumBuffer(Selsavio.DBaseAgent.CTypesDef.BufferAum* value)
	{
		ClearVector((std.ByteBufferKv*)((byte*)value + 8));
	} //~ReleaseAumBuffer

	/// <summary>
	/// The node data sits 12 bytes into the buffer and is destroyed in place without freeing the
	/// buffer.
	/// </summary>
	internal static void DestroyNodeDataBuffer(std.NodeDataBuffer* buffer)
	{
		DestroyNodeData((Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((byte*)buffer + 12));
	} //~DestroyNodeDataBuffer

	/// <summary>
	/// Same in-place destruction of the node data at offset 12 of a block.
	/// </summary>
	internal static void DestroyNodeDataElement(std.NodeBlock* element)
	{
		DestroyNodeData((Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((byte*)element + 12));
	} //~DestroyNodeDataElement
	#endregion
} //~Module1
