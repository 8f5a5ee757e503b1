/*
 * Checks validated configuration records for bit 3 (mask 8) in 32-bit words at fixed byte offsets.
 * It also walks runs of records with single-word cursors, passes records to error aggregation
 * routines and reserves vector capacity. The flag checks read raw memory through unsafe pointers,
 * so every pointer passed in must address a live record of the declared type. The cursor helpers
 * share one layout: the cursor is one 32-bit word holding a record address. That word is set from
 * word 0 or word 4 of a vector, stepped by a fixed byte stride, compared by address and read back
 * as a typed pointer. The reserve helpers call ReserveVectorElements only for a non-zero count.
 */
using System;
using System.Runtime.InteropServices;
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.GkTypes;
using std;
using GkMisc = Selsavio.GkMisc;
using ValidatedConfigExtras = Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras;

internal partial class Module1
{
	/// <summary>
	/// Indexing the pointer as an int array makes element 4 byte offset 16, the same word the
	/// HasEntry…Flag helpers read. The result is true when mask 8 is set, so 0x0A gives true and
	/// 0x05 gives false. U1 marshals the bool as a single byte for native callers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEntryFlagSet(ValidatedEntryFlags* Val)
	{
		return (uint)(((int*)Val)[4] & 8) != 0;
	}

	/// <summary>
	/// Tests mask 8 in thirteen words of the user record, in ascending offset order from 80 to 864.
	/// It returns true at the first hit without reading the remaining words, and returns false only
	/// when all thirteen lack the bit.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasAnyUserConfigFlag(CValidatedUserConfig* config)
	{
		if ((uint)(*(int*)((nint)config + 80) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)config + 148) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)config + 284) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)config + 352) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)config + 420) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)config + 476) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)config + 528) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)config + 616) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)config + 660) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)config + 704) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)config + 748) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)config + 808) & 8) != 0)
		{
			return true;
		}
		// The last word decides the result directly: 0x08 at offset 864 gives 1 and the method
		// returns true, while 0x00 gives 0 and it returns false.
		int result;
		if ((uint)(*(int*)((nint)config + 864) & 8) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Calls ReserveVectorElements only when Rsrv is non-zero, so a request for 0 leaves the vector untouched.
	/// </summary>
	internal unsafe static void ReserveVector12(ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Raises Rsrv to RsrvEx when RsrvEx is larger, so the call uses the maximum of the two. Rsrv 3
	/// with RsrvEx 10 reserves 10, Rsrv 12 with RsrvEx 10 reserves 12, and both 0 makes no call.
	/// </summary>
	internal unsafe static void ReserveVector8(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// One-count overload with the same zero skip as ReserveVector12.
	/// </summary>
	internal unsafe static void ReserveBuffer4(ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Two-count overload that reserves the larger count, as ReserveVector8 does.
	/// </summary>
	internal unsafe static void ReserveBuffer4(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// True when the 32-bit word at byte offset 8 of the slot is zero; any non-zero value,
	/// including a negative one, gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSlotOneEmpty(ValidatedSlotOne* slot)
	{
		return ((*(int*)((nint)slot + 8) == 0) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Same offset-8 zero test as IsSlotOneEmpty, applied to ValidatedSlotTwo.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSlotTwoEmpty(ValidatedSlotTwo* slot)
	{
		return ((*(int*)((nint)slot + 8) == 0) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Copies word 0 of the vector into the cursor and returns the cursor so the call can be
	/// chained. The vector itself is not written.
	/// </summary>
	internal unsafe static VersionConfigCursor* AssignIteratorFromSource(VersionConfigVector* vector, VersionConfigCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)vector;
		*target = *source;
		return cursor;
	}

	/// <summary>
	/// Same word-0 copy as AssignIteratorFromSource.
	/// </summary>
	internal unsafe static VersionConfigCursor* AssignIteratorCopy(VersionConfigVector* vector, VersionConfigCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)vector;
		*target = *source;
		return cursor;
	}

	/// <summary>
	/// Stores the address of _Parg in the cursor's word; _Pvector is accepted but never read.
	/// </summary>
	internal unsafe static VersionConfigCursor* SetIteratorContainer(VersionConfigCursor* cursor, CValidatedVersionConfig* _Parg, _Container_base0* _Pvector)
	{
		int* target = (int*)cursor;
		*target = (int)_Parg;
		return cursor;
	}

	/// <summary>
	/// Copies the vector's word at byte offset 4, not word 0, into the cursor. A cursor set this
	/// way can be compared, through VersionIteratorNotEquals, with one set by
	/// AssignIteratorFromSource.
	/// </summary>
	internal unsafe static VersionConfigCursor* AssignIteratorOffset(VersionConfigVector* vector, VersionConfigCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)((nint)vector + 4);
		*target = *source;
		return cursor;
	}

	/// <summary>
	/// Same offset-4 copy as AssignIteratorOffset.
	/// </summary>
	internal unsafe static VersionConfigCursor* AssignIteratorOffsetAlt(VersionConfigVector* vector, VersionConfigCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)((nint)vector + 4);
		*target = *source;
		return cursor;
	}

	/// <summary>
	/// Moves the stored address forward by 96 bytes per call, so starting from 0x1000, two calls
	/// give 0x10C0. Nothing here compares against another cursor; stopping is left to
	/// VersionIteratorNotEquals.
	/// </summary>
	internal unsafe static VersionConfigCursor* AdvanceVersionIterator(VersionConfigCursor* cursor)
	{
		int* target = (int*)cursor;
		*target = *target + 96;
		return cursor;
	}

	/// <summary>
	/// Empty body: calling it has no effect on either cursor.
	/// </summary>
	internal unsafe static void ReleaseVersionIterator(VersionConfigCursor* cursor, VersionConfigCursor* other)
	{
	}

	/// <summary>
	/// Equal when both cursors hold the same address; the records they point to are not compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool VersionIteratorEquals(VersionConfigCursor* cursor, VersionConfigCursor* _Right)
	{
		return ((*((int*)cursor) == *((int*)_Right)) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Logical negation of VersionIteratorEquals, computed from the same single-word comparison.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool VersionIteratorNotEquals(VersionConfigCursor* cursor, VersionConfigCursor* _Right)
	{
		return ((((*((int*)cursor) == *((int*)_Right)) ? 1u : 0u) == 0) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Empty body: neither argument is read or changed.
	/// </summary>
	internal unsafe static void DisposeErrorAggregator(ValidatedConfigExtras.CErrorAggregator* aggregator, GkMisc.CDateTime* value)
	{
	}

	/// <summary>
	/// Returns aggregator unchanged and never reads value.
	/// </summary>
	internal unsafe static ValidatedConfigExtras.CErrorAggregator* ErrorAggregatorIdentity(ValidatedConfigExtras.CErrorAggregator* aggregator, GkMisc.CDateTime* value)
	{
		return aggregator;
	}

	/// <summary>
	/// Reinterprets the cursor's stored word as a CValidatedVersionConfig pointer, with no null or
	/// range check.
	/// </summary>
	internal unsafe static CValidatedVersionConfig* GetVersionConfigFromIterator(VersionConfigCursor* cursor)
	{
		return (CValidatedVersionConfig*)(*(int*)cursor);
	}

	/// <summary>
	/// Same read as GetVersionConfigFromIterator.
	/// </summary>
	internal unsafe static CValidatedVersionConfig* GetVersionConfigFromIteratorAlt(VersionConfigCursor* cursor)
	{
		return (CValidatedVersionConfig*)(*(int*)cursor);
	}

	/// <summary>
	/// Same zero-skip rule as ReserveVector12.
	/// </summary>
	internal unsafe static void ReserveStorage5(ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Same larger-of-two rule as ReserveVector8: Rsrv 0 with RsrvEx 4 still reserves 4.
	/// </summary>
	internal unsafe static void ReserveStorage4(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Skips ReserveVectorElements for a zero count, like the other one-count reserve helpers.
	/// </summary>
	internal unsafe static void ReserveItems6(ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Reserves max(Rsrv, RsrvEx) and makes no call when both are zero.
	/// </summary>
	internal unsafe static void ReserveItems3(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Zero count makes no call; any positive count is passed to ReserveVectorElements unchanged.
	/// </summary>
	internal unsafe static void ReserveSlots5(ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Larger-of-two rule again: Rsrv 7 with RsrvEx 2 reserves 7.
	/// </summary>
	internal unsafe static void ReserveSlots2(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Offset-8 zero test, as in IsSlotOneEmpty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSlotThreeEmpty(ValidatedSlotThree* slot)
	{
		return ((*(int*)((nint)slot + 8) == 0) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Offset-8 zero test on ValidatedSlotFour.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSlotFourEmpty(ValidatedSlotFour* slot)
	{
		return ((*(int*)((nint)slot + 8) == 0) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Tests mask 8 at byte offset 64 and then at 108, reading the second word only when the first
	/// lacks the bit. The result is true if either word has it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasDepartmentBindingFlag(CValidatedBankCardTerminalToDepartmentBindingConfig* binding)
	{
		if ((uint)(*(int*)((nint)binding + 64) & 8) != 0)
		{
			return true;
		}
		int result;
		if ((uint)(*(int*)((nint)binding + 108) & 8) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Passes both pointers to AddUiSettingsRefErrors and returns aggregator, so several aggregation calls can be
	/// chained on one aggregator.
	/// </summary>
	internal unsafe static ValidatedConfigExtras.CErrorAggregator* AggregateUiSettingsRefErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedUiSettingsRef* value)
	{
		AddUiSettingsRefErrors(aggregator, value);
		return aggregator;
	}

	/// <summary>
	/// Same forward-and-return pattern, through ylg.
	/// </summary>
	internal unsafe static ValidatedConfigExtras.CErrorAggregator* AggregateEntryEErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedEntryE* value)
	{
		ylg(aggregator, value);
		return aggregator;
	}

	/// <summary>
	/// Forwards the UI settings record to AddUISettingsConfigErrors and returns the same aggregator.
	/// </summary>
	internal unsafe static ValidatedConfigExtras.CErrorAggregator* AggregateUiSettingsErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, CValidatedUISettingsConfig* value)
	{
		AddUISettingsConfigErrors(aggregator, value);
		return aggregator;
	}

	internal unsafe static ValidatedConfigExtras.CErrorAggregator* AggregateEntryKErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedEntryK* value)
	{
		ylm(aggregator, value);
		return aggregator;
	}

	internal unsafe static ValidatedConfigExtras.CErrorAggregator* AggregateEntryOErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedEntryO* value)
	{
		ylp(aggregator, value);
		return aggregator;
	}

	internal unsafe static ValidatedConfigExtras.CErrorAggregator* AggregateEntrySErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedEntryS* value)
	{
		yls(aggregator, value);
		return aggregator;
	}

	internal unsafe static ValidatedConfigExtras.CErrorAggregator* AggregateEntryWErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedEntryW* value)
	{
		ylv(aggregator, value);
		return aggregator;
	}

	/// <summary>
	/// Same word-0 copy as AssignIteratorFromSource, for a NodePCursor.
	/// </summary>
	internal unsafe static NodePCursor* CopyEyaIterator(NodePVector* vector, NodePCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)vector;
		*target = *source;
		return cursor;
	}

	internal unsafe static NodePCursor* AssignEyaIterator(NodePVector* vector, NodePCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)vector;
		*target = *source;
		return cursor;
	}

	/// <summary>
	/// Stores _Parg's address as the cursor word; _Pvector is never read.
	/// </summary>
	internal unsafe static NodePCursor* SetNodePContainer(NodePCursor* cursor, RecordB* _Parg, _Container_base0* _Pvector)
	{
		int* target = (int*)cursor;
		*target = (int)_Parg;
		return cursor;
	}

	/// <summary>
	/// Copies word 4 of the vector, matching AssignIteratorOffset for version cursors.
	/// </summary>
	internal unsafe static NodePCursor* AssignNodePOffset(NodePVector* vector, NodePCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)((nint)vector + 4);
		*target = *source;
		return cursor;
	}

	internal unsafe static NodePCursor* AssignNodePOffsetAlt(NodePVector* vector, NodePCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)((nint)vector + 4);
		*target = *source;
		return cursor;
	}

	/// <summary>
	/// Returns the same address retyped as NodePVector, with nothing copied or checked. The cursor
	/// helpers then read the entry's leading words as if they were the vector's words 0 and 4.
	/// </summary>
	internal unsafe static NodePVector* CastToEyaIterator(GkEntryZ* entry)
	{
		return (NodePVector*)entry;
	}

	/// <summary>
	/// Steps 52 bytes per call, not 96 as for version cursors, so from 0x2000, three calls give
	/// 0x209C.
	/// </summary>
	internal unsafe static NodePCursor* AdvanceNodePIterator(NodePCursor* cursor)
	{
		int* target = (int*)cursor;
		*target = *target + 52;
		return cursor;
	}

	internal unsafe static void ReleaseNodePIterator(NodePCursor* cursor, NodePCursor* other)
	{
	}

	/// <summary>
	/// Compares stored addresses only, like VersionIteratorEquals.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NodePIteratorEquals(NodePCursor* cursor, NodePCursor* _Right)
	{
		return ((*((int*)cursor) == *((int*)_Right)) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// True exactly when NodePIteratorEquals would be false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NodePIteratorNotEquals(NodePCursor* cursor, NodePCursor* _Right)
	{
		return ((((*((int*)cursor) == *((int*)_Right)) ? 1u : 0u) == 0) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Reads the stored address as a RecordB pointer.
	/// </summary>
	internal unsafe static RecordB* GetNodePFromIterator(NodePCursor* cursor)
	{
		return (RecordB*)(*(int*)cursor);
	}

	internal unsafe static RecordB* GetNodePFromIteratorAlt(NodePCursor* cursor)
	{
		return (RecordB*)(*(int*)cursor);
	}

	/// <summary>
	/// Forwards to nwv and returns aggregator for chaining.
	/// </summary>
	internal unsafe static ValidatedConfigExtras.CErrorAggregator* AggregateEntryBErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedEntryB* value)
	{
		nwv(aggregator, value);
		return aggregator;
	}

	internal unsafe static NodeFCursor* CopyEyfIterator(NodeFVector* vector, NodeFCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)vector;
		*target = *source;
		return cursor;
	}

	internal unsafe static NodeFCursor* AssignEyfIterator(NodeFVector* vector, NodeFCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)vector;
		*target = *source;
		return cursor;
	}

	/// <summary>
	/// Stores _Parg's address; the container argument is ignored.
	/// </summary>
	internal unsafe static NodeFCursor* SetNodeFContainer(NodeFCursor* cursor, RecordA* _Parg, _Container_base0* _Pvector)
	{
		int* target = (int*)cursor;
		*target = (int)_Parg;
		return cursor;
	}

	internal unsafe static NodeFCursor* AssignNodeFOffset(NodeFVector* vector, NodeFCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)((nint)vector + 4);
		*target = *source;
		return cursor;
	}

	internal unsafe static NodeFCursor* AssignNodeFOffsetAlt(NodeFVector* vector, NodeFCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)((nint)vector + 4);
		*target = *source;
		return cursor;
	}

	/// <summary>
	/// Reinterprets a GkEntryE address as a NodeFVector, with no conversion.
	/// </summary>
	internal unsafe static NodeFVector* CastToEyfIterator(GkEntryE* entry)
	{
		return (NodeFVector*)entry;
	}

	/// <summary>
	/// Same 52-byte step as AdvanceNodePIterator.
	/// </summary>
	internal unsafe static NodeFCursor* AdvanceNodeFIterator(NodeFCursor* cursor)
	{
		int* target = (int*)cursor;
		*target = *target + 52;
		return cursor;
	}

	internal unsafe static void ReleaseNodeFIterator(NodeFCursor* cursor, NodeFCursor* other)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NodeFIteratorEquals(NodeFCursor* cursor, NodeFCursor* _Right)
	{
		// Address comparison only.
		return ((*((int*)cursor) == *((int*)_Right)) ? 1u : 0u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NodeFIteratorNotEquals(NodeFCursor* cursor, NodeFCursor* _Right)
	{
		return ((((*((int*)cursor) == *((int*)_Right)) ? 1u : 0u) == 0) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Reads the stored address as a RecordA pointer with no check.
	/// </summary>
	internal unsafe static RecordA* GetNodeFFromIterator(NodeFCursor* cursor)
	{
		return (RecordA*)(*(int*)cursor);
	}

	internal unsafe static RecordA* GetNodeFFromIteratorAlt(NodeFCursor* cursor)
	{
		return (RecordA*)(*(int*)cursor);
	}

	/// <summary>
	/// Forwards to nvx and returns aggregator.
	/// </summary>
	internal unsafe static ValidatedConfigExtras.CErrorAggregator* AggregateEntryGErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedEntryG* value)
	{
		nvx(aggregator, value);
		return aggregator;
	}

	internal unsafe static ItemListCursor* CopyEykIterator(ItemListVector* vector, ItemListCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)vector;
		*target = *source;
		return cursor;
	}

	internal unsafe static ItemListCursor* AssignEykIterator(ItemListVector* vector, ItemListCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)vector;
		*target = *source;
		return cursor;
	}

	/// <summary>
	/// Stores _Parg's address; _Pvector is unused.
	/// </summary>
	internal unsafe static ItemListCursor* SetItemListContainer(ItemListCursor* cursor, EilRecord* _Parg, _Container_base0* _Pvector)
	{
		int* target = (int*)cursor;
		*target = (int)_Parg;
		return cursor;
	}

	internal unsafe static ItemListCursor* AssignItemListOffset(ItemListVector* vector, ItemListCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)((nint)vector + 4);
		*target = *source;
		return cursor;
	}

	internal unsafe static ItemListCursor* AssignItemListOffsetAlt(ItemListVector* vector, ItemListCursor* cursor)
	{
		int* target = (int*)cursor;
		int* source = (int*)((nint)vector + 4);
		*target = *source;
		return cursor;
	}

	/// <summary>
	/// Retypes a GkEntryJ pointer as an ItemListVector pointer at the same address.
	/// </summary>
	internal unsafe static ItemListVector* CastToEykIterator(GkEntryJ* entry)
	{
		return (ItemListVector*)entry;
	}

	/// <summary>
	/// Adds 52 to the stored address, the same stride as the NodeP and NodeF cursors.
	/// </summary>
	internal unsafe static ItemListCursor* AdvanceItemListIterator(ItemListCursor* cursor)
	{
		int* target = (int*)cursor;
		*target = *target + 52;
		return cursor;
	}

	internal unsafe static void ReleaseItemListIterator(ItemListCursor* cursor, ItemListCursor* other)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ItemListIteratorEquals(ItemListCursor* cursor, ItemListCursor* _Right)
	{
		// Two item-list cursors are equal only when their stored words match.
		return ((*((int*)cursor) == *((int*)_Right)) ? 1u : 0u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ItemListIteratorNotEquals(ItemListCursor* cursor, ItemListCursor* _Right)
	{
		return ((((*((int*)cursor) == *((int*)_Right)) ? 1u : 0u) == 0) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Reads the stored address as an EilRecord pointer.
	/// </summary>
	internal unsafe static EilRecord* GetEilFromIterator(ItemListCursor* cursor)
	{
		return (EilRecord*)(*(int*)cursor);
	}

	internal unsafe static EilRecord* GetEilFromIteratorAlt(ItemListCursor* cursor)
	{
		return (EilRecord*)(*(int*)cursor);
	}

	/// <summary>
	/// Forwards to wxj and returns aggregator.
	/// </summary>
	internal unsafe static ValidatedConfigExtras.CErrorAggregator* AggregateEntryLErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedEntryL* value)
	{
		wxj(aggregator, value);
		return aggregator;
	}

	/// <summary>
	/// Returns the constant 8 regardless of input, as the other Get…ElementSize helpers do.
	/// </summary>
	internal static uint GetVectorElementSize()
	{
		return 8u;
	}

	/// <summary>
	/// Shifting right by 3 and masking with 1 is the same test as AND with 8: 0x0C gives true and
	/// 0x04 gives false. The flags pointer addresses the word directly, so no offset is added.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryJFlagBit(GkEntryJ.CFlags* flags)
	{
		return (((uint)(*(int*)flags) >> 3) & 1u) != 0;
	}

	/// <summary>
	/// Tests bit 3 of the word at byte offset 16 of the entry, the word IsEntryFlagSet reads as
	/// element 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryJFlag(GkEntryJ* entry)
	{
		return (((uint)(*(int*)((nint)entry + 16)) >> 3) & 1u) != 0;
	}

	/// <summary>
	/// Same offset-16, bit-3 test, on a ValidatedEntryL.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryLFlag(ValidatedEntryL* Val)
	{
		return (((uint)(*(int*)((nint)Val + 16)) >> 3) & 1u) != 0;
	}

	internal static uint GetEntryElementSize()
	{
		return 8u;
	}

	/// <summary>
	/// Same bit-3 test as HasEntryJFlagBit, on GkEntryE flags.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryEFlagBit(GkEntryE.CFlags* flags)
	{
		return (((uint)(*(int*)flags) >> 3) & 1u) != 0;
	}

	/// <summary>
	/// Offset-16, bit-3 test on a GkEntryE.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryEFlag(GkEntryE* entry)
	{
		return (((uint)(*(int*)((nint)entry + 16)) >> 3) & 1u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryGFlag(ValidatedEntryG* Val)
	{
		return (((uint)(*(int*)((nint)Val + 16)) >> 3) & 1u) != 0;
	}

	internal static uint GetEntryGElementSize()
	{
		return 8u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryZFlagBit(GkEntryZ.CFlags* flags)
	{
		return (((uint)(*(int*)flags) >> 3) & 1u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryZFlag(GkEntryZ* entry)
	{
		return (((uint)(*(int*)((nint)entry + 16)) >> 3) & 1u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryBFlag(ValidatedEntryB* Val)
	{
		return (((uint)(*(int*)((nint)Val + 16)) >> 3) & 1u) != 0;
	}

	internal static uint GetEntryZElementSize()
	{
		return 8u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryVFlagBit(GkEntryV.CFlags* flags)
	{
		return (((uint)(*(int*)flags) >> 3) & 1u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryVFlag(GkEntryV* entry)
	{
		return (((uint)(*(int*)((nint)entry + 16)) >> 3) & 1u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryWFlag(ValidatedEntryW* Val)
	{
		return (((uint)(*(int*)((nint)Val + 16)) >> 3) & 1u) != 0;
	}

	internal static uint GetEntryVElementSize()
	{
		return 8u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryRFlagBit(GkEntryR.CFlags* flags)
	{
		return (((uint)(*(int*)flags) >> 3) & 1u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryRFlag(GkEntryR* entry)
	{
		// Same offset-16 test for GkEntryR.
		return (((uint)(*(int*)((nint)entry + 16)) >> 3) & 1u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntrySFlag(ValidatedEntryS* Val)
	{
		return (((uint)(*(int*)((nint)Val + 16)) >> 3) & 1u) != 0;
	}

	internal static uint GetEntryRElementSize()
	{
		return 8u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryNFlagBit(GkEntryN.CFlags* flags)
	{
		return (((uint)(*(int*)flags) >> 3) & 1u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryNFlag(GkEntryN* entry)
	{
		return (((uint)(*(int*)((nint)entry + 16)) >> 3) & 1u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryOFlag(ValidatedEntryO* Val)
	{
		return (((uint)(*(int*)((nint)Val + 16)) >> 3) & 1u) != 0;
	}

	internal static uint GetEntryNElementSize()
	{
		return 8u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryJxFlagBit(GkEntryJx.CFlags* flags)
	{
		return (((uint)(*(int*)flags) >> 3) & 1u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryJxFlag(GkEntryJx* entry)
	{
		// Same offset-16 test for GkEntryJx.
		return (((uint)(*(int*)((nint)entry + 16)) >> 3) & 1u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryKFlag(ValidatedEntryK* Val)
	{
		return (((uint)(*(int*)((nint)Val + 16)) >> 3) & 1u) != 0;
	}

	internal static uint GetEntryJxElementSize()
	{
		return 8u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryDFlagBit(GkEntryD.CFlags* flags)
	{
		return (((uint)(*(int*)flags) >> 3) & 1u) != 0;
	}

	/// <summary>
	/// Reads the word at byte offset 4, not 16 as the other entry helpers do, and tests bit 3.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryDFlagAtFour(GkEntryD* entry)
	{
		return (((uint)(*(int*)((nint)entry + 4)) >> 3) & 1u) != 0;
	}

	/// <summary>
	/// Also reads offset 4, whereas HasEntryEFlag reads offset 16 on a GkEntryE.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryEFlagAtFour(ValidatedEntryE* Val)
	{
		return (((uint)(*(int*)((nint)Val + 4)) >> 3) & 1u) != 0;
	}

	internal static uint GetEntryDElementSize()
	{
		return 8u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryWzFlagBit(GkEntryWz.CFlags* flags)
	{
		return (((uint)(*(int*)flags) >> 3) & 1u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryWzFlagAtFour(GkEntryWz* entry)
	{
		// Offset-4, bit-3 test on a GkEntryWz.
		return (((uint)(*(int*)((nint)entry + 4)) >> 3) & 1u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasUiSettingsRefFlagAtFour(ValidatedUiSettingsRef* Val)
	{
		// Offset-4, bit-3 test on the UI settings reference.
		return (((uint)(*(int*)((nint)Val + 4)) >> 3) & 1u) != 0;
	}

	/// <summary>
	/// Tests mask 8 in seven words at offsets 56 to 320, spaced 44 bytes apart, and returns true at
	/// the first set bit. Later words are not read once a bit is found.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasUiSettingsFlag(CValidatedUISettingsConfig* settings)
	{
		if ((uint)(*(int*)((nint)settings + 56) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)settings + 100) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)settings + 144) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)settings + 188) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)settings + 232) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)settings + 276) & 8) != 0)
		{
			return true;
		}
		// The final word at offset 320 gives the result directly.
		int result;
		if ((uint)(*(int*)((nint)settings + 320) & 8) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Delegates with no change, so its result always equals HasUiSettingsFlag's result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasUiSettingsFlagWrapper(CValidatedUISettingsConfig* Val)
	{
		return HasUiSettingsFlag(Val);
	}

	/// <summary>
	/// Tests mask 8 in thirteen words from offset 64 to 684, then in the embedded UI settings
	/// record at offset 724, then in one word at 1112. The first hit returns true and skips the
	/// remaining reads.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasWorkPlaceFlag(CValidatedWorkPlaceConfig* workPlace)
	{
		if ((uint)(*(int*)((nint)workPlace + 64) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)workPlace + 120) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)workPlace + 176) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)workPlace + 232) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)workPlace + 276) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)workPlace + 332) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)workPlace + 388) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)workPlace + 440) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)workPlace + 484) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)workPlace + 528) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)workPlace + 572) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)workPlace + 628) & 8) != 0)
		{
			return true;
		}
		if ((uint)(*(int*)((nint)workPlace + 684) & 8) != 0)
		{
			return true;
		}
		// Treats the bytes starting at offset 724 as a CValidatedUISettingsConfig, so its words at
		// 724+56=780 through 724+320=1044 are tested before the final word at 1112.
		if (HasUiSettingsFlag((CValidatedUISettingsConfig*)((nint)workPlace + 724)))
		{
			return true;
		}
		int result;
		if ((uint)(*(int*)((nint)workPlace + 1112) & 8) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Zero count makes no ReserveVectorElements call.
	/// </summary>
	internal unsafe static void ReserveElements7(ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Reserves the larger of Rsrv and RsrvEx and skips the call when both are zero.
	/// </summary>
	internal unsafe static void ReserveElements3(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Same two-word test as HasDepartmentBindingFlag, at offsets 64 and 108, on the fuel-kind
	/// binding type.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasFuelKindBindingFlag(CValidatedBankCardTerminalToFuelKindBindingConfig* binding)
	{
		if ((uint)(*(int*)((nint)binding + 64) & 8) != 0)
		{
			return true;
		}
		int result;
		if ((uint)(*(int*)((nint)binding + 108) & 8) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Offset-8 zero test, as in the other IsSlot…Empty helpers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSlotSevenEmpty(ValidatedSlotSeven* slot)
	{
		return ((*(int*)((nint)slot + 8) == 0) ? 1u : 0u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSlotSixEmpty(ValidatedSlotSix* slot)
	{
		return ((*(int*)((nint)slot + 8) == 0) ? 1u : 0u) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSlotFiveEmpty(ValidatedSlotFive* slot)
	{
		return ((*(int*)((nint)slot + 8) == 0) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Tests bit 0 (mask 1) of the same offset-4 word that HasEntryDFlagAtFour tests at bit 3. A
	/// word of 0x08 gives false here and true there.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEntryDFlagAtFourAlt(GkEntryD* entry)
	{
		return (*(int*)((nint)entry + 4) & 1) != 0;
	}
}
