internal partial class Module1
{
	/// <summary>
	/// Destroys each element in [_First, _Last), stepping 216 bytes at a time. Inside each element
	/// it frees the vector found at element+16+60. That vector is three 4-byte pointer words: first
	/// at +0, last at +4, end-of-storage at +8. _Al and tag are not read; the overload at 47 and
	/// the container helpers supply them. If _First equals _Last, nothing is touched.
	/// </summary>
	internal static unsafe void DestroyRange(global::std.ElemGul* _First, global::std.ElemGul* _Last, global::std.MultiSwapper* _Al, global::std._Nonscalar_ptr_iterator_tag tag)
	{
		// The loop below is a do-while, so this test is what stops an empty range from processing
		// the element at _First.
		if ((nint)_First != (nint)_Last)
		{
			do
			{
				global::std.ByteBufferKv* buffer;
				global::Selsavio.TResultStuff.CResultHelper* current;
				global::Selsavio.TResultStuff.CResultHelper* end;
				global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
				// The record starts 16 bytes into each element. The bytes before it are not read
				// here.
				record = (global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)_First + 16);
				// The vector lives 60 bytes into the record. ClearVector and ResetSalesState use
				// the same offset.
				buffer = (global::std.ByteBufferKv*)((nint)record + 60);
				// A zero first-pointer means the vector never allocated storage. The loop and the
				// delete are skipped, and only the zeroing below runs.
				if (*(int*)buffer != 0)
				{
					// Iterators are orphaned before any helper is destructed or the storage freed.
					// Otherwise they would be left pointing into released memory.
					OrphanAllIterators((global::std._Container_base0*)buffer);
					end = *(global::Selsavio.TResultStuff.CResultHelper**)((nint)buffer + 4);
					current = *(global::Selsavio.TResultStuff.CResultHelper**)buffer;
					// If first equals last, the storage exists but holds no helpers. The do-while
					// is skipped, and the storage is still deleted at 30.
					if ((nint)current != (nint)end)
					{
						do
						{
							// Each helper is destructed in place, from first up to but not
							// including last.
							DestructResultHelper(current);
							// The stride is 4 bytes per helper. For example, first=0x1000 and
							// last=0x100C destruct helpers at 0x1000, 0x1004 and 0x1008.
							current = (global::Selsavio.TResultStuff.CResultHelper*)((nint)current + 4);
						}
						while ((nint)current != (nint)end);
					}
					// The storage block is freed through the first pointer after all its helpers
					// are destructed. This order matters because the helpers live inside the
					// block.
					delete(*(void**)buffer);
				}
				*(int*)buffer = 0;
				*(int*)((nint)buffer + 4) = 0;
				*(int*)((nint)buffer + 8) = 0;
				// The element stride is 216 bytes, so _Last must lie a whole number of 216-byte
				// steps past _First. If it does not, the != test never matches and the loop walks
				// past _Last.
				_First = (global::std.ElemGul*)((nint)_First + 216);
			}
			while ((nint)_First != (nint)_Last);
		}
	}

	/// <summary>
	/// Returns a default-constructed tag. The arguments are not read; only the tag's type is used
	/// to pick the four-argument DestroyRange overload.
	/// </summary>
	internal static unsafe global::std._Nonscalar_ptr_iterator_tag GetIteratorTag(global::std.ElemGul* _First, global::std.ElemGul* _Last)
	{
		global::std._Nonscalar_ptr_iterator_tag result = default(global::std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Destroys the range by forwarding to the four-argument overload with a default tag.
	/// </summary>
	internal static unsafe void DestroyRange(global::std.ElemGul* _First, global::std.ElemGul* _Last, global::std.MultiSwapper* _Al)
	{
		global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
		DestroyRange(_First, _Last, _Al, tag);
	}

	/// <summary>
	/// Treats the word at container+12 as the allocator and destroys [_First, _Last) with it. The
	/// container's own pointers are not changed, so the caller must update them after the elements
	/// are gone.
	/// </summary>
	internal static unsafe void DestroyContainerRange(global::std.ElementLimitC* container, global::std.ElemGul* _First, global::std.ElemGul* _Last)
	{
		global::std._Nonscalar_ptr_iterator_tag tag;
		global::std._Nonscalar_ptr_iterator_tag emptyTag = default(global::std._Nonscalar_ptr_iterator_tag);
		tag = emptyTag;
		DestroyRange(_First, _Last, (global::std.MultiSwapper*)((nint)container + 12), tag);
	}

	/// <summary>
	/// count is not read. The whole block is freed with one delete, whatever count says.
	/// </summary>
	internal static unsafe void DeallocateBlock(global::std.MultiSwapper* allocator, global::std.ElemGul* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Empties a container laid out as first/last/end-of-storage words at +0, +4 and +8. First it
	/// destroys the elements between first and last. Then it frees the storage and zeroes all three
	/// words.
	/// </summary>
	internal static unsafe void ResetContainer(global::std.ElementLimitC* container)
	{
		// A zero first word means no storage. The destroy and delete are skipped, but the three
		// words are still zeroed below.
		if (*(int*)container != 0)
		{
			// Iterators are orphaned first, so none outlive the storage freed at 75.
			OrphanAllIterators((global::std._Container_base0*)container);
			global::std._Nonscalar_ptr_iterator_tag tag;
			global::std._Nonscalar_ptr_iterator_tag emptyTag = default(global::std._Nonscalar_ptr_iterator_tag);
			tag = emptyTag;
			// Only [first, last) holds live elements. The spare capacity up to end-of-storage is
			// freed with the block but not destructed.
			DestroyRange(*(global::std.ElemGul**)container, *(global::std.ElemGul**)((nint)container + 4), (global::std.MultiSwapper*)((nint)container + 12), tag);
			// The block is freed only after DestroyRange has walked it. Reversing these steps
			// would destruct elements in freed memory.
			delete(*(void**)container);
		}
		*(int*)container = 0;
		*(int*)((nint)container + 4) = 0;
		*(int*)((nint)container + 8) = 0;
	}

	/// <summary>
	/// Takes the same steps as ResetContainer: orphan iterators, destroy [first, last), free the
	/// block, then zero the three words.
	/// </summary>
	internal static unsafe void ResetBuffer(global::std.ElementLimitC* container)
	{
		// The guard reads the first word. An empty container with no storage is just re-zeroed.
		if (*(int*)container != 0)
		{
			OrphanAllIterators((global::std._Container_base0*)container);
			global::std._Nonscalar_ptr_iterator_tag tag;
			global::std._Nonscalar_ptr_iterator_tag emptyTag = default(global::std._Nonscalar_ptr_iterator_tag);
			tag = emptyTag;
			DestroyRange(*(global::std.ElemGul**)container, *(global::std.ElemGul**)((nint)container + 4), (global::std.MultiSwapper*)((nint)container + 12), tag);
			delete(*(void**)container);
		}
		*(int*)container = 0;
		*(int*)((nint)container + 4) = 0;
		*(int*)((nint)container + 8) = 0;
	}

	internal static unsafe void DisposeEmptyBlock(global::std.ReceiptLineVector* block)
	{
	}

	internal static unsafe void ReleaseFlags3(global::Selsavio.GkTypes.gur.CFlags* flags)
	{
	}

	/// <summary>
	/// Clears the vector at offset 60 in the state, the same offset used for the record vector in
	/// DestroyRange.
	/// </summary>
	internal static unsafe void ResetCardState(global::Selsavio.GkTypes.gur* state)
	{
		ClearVector((global::std.ByteBufferKv*)((nint)state + 60));
	}

	/// <summary>
	/// Clears the vector at offset 60, as ResetCardState does for its own type.
	/// </summary>
	internal static unsafe void ResetAgentState(global::Selsavio.AgentCommon.gus* state)
	{
		ClearVector((global::std.ByteBufferKv*)((nint)state + 60));
	}

	internal static unsafe void ReleaseModeFlags(global::Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardGroupDataStruct.CFuelSaleParams.CModeFlags* flags)
	{
	}

	internal static unsafe void ReleaseFuelSaleParams(global::Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardGroupDataStruct.CFuelSaleParams* saleParams)
	{
	}

	/// <summary>
	/// Clears only the vector at record+60. No other part of the record is reset here.
	/// </summary>
	internal static unsafe void ResetSalesState(global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record)
	{
		ClearVector((global::std.ByteBufferKv*)((nint)record + 60));
	}

	/// <summary>
	/// The record sits 16 bytes into the holder. Its vector is cleared at record+60, so 76 bytes
	/// from the holder's start.
	/// </summary>
	internal static unsafe void ResetSalesStateHolder(global::std.gut* holder)
	{
		global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
		record = (global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)holder + 16);
		ClearVector((global::std.ByteBufferKv*)((nint)record + 60));
	}

	/// <summary>
	/// Uses the same offsets as ResetSalesStateHolder: record at +16 and vector at record+60.
	/// </summary>
	internal static unsafe void ResetSalesStateBlock(global::std.ElemGuu* block)
	{
		global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
		record = (global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)block + 16);
		ClearVector((global::std.ByteBufferKv*)((nint)record + 60));
	}

	/// <summary>
	/// Clears the record's vector, then frees the block only when bit 0 of flags is set. For
	/// example, flags=1 clears and frees, while flags=0 or 2 only clears.
	/// </summary>
	internal static unsafe void* DeleteSalesStateBlock(global::std.ElemGuu* block, uint flags)
	{
		global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
		record = (global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)block + 16);
		ClearVector((global::std.ByteBufferKv*)((nint)record + 60));
		// Only bit 0 is tested; the other bits of flags are ignored.
		if ((flags & 1) != 0)
		{
			delete(block);
		}
		// The same address is returned whether or not the block was freed.
		return block;
	}

	/// <summary>
	/// Clears the vector inside the element at _Ptr, using the +16 record offset and +60 vector
	/// offset.
	/// </summary>
	internal static unsafe void ResetSalesStateItem(global::std.ElemGuu* _Ptr)
	{
		global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
		record = (global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)_Ptr + 16);
		ClearVector((global::std.ByteBufferKv*)((nint)record + 60));
	}

	/// <summary>
	/// allocator is not read. Only the element's vector at +16+60 is cleared.
	/// </summary>
	internal static unsafe void ResetSalesStateAlloc(global::std.ValueSwapper* allocator, global::std.ElemGuu* _Ptr)
	{
		global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
		record = (global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)_Ptr + 16);
		ClearVector((global::std.ByteBufferKv*)((nint)record + 60));
	}

	/// <summary>
	/// _Alval is not read. The vector inside the element at _Pdest is cleared.
	/// </summary>
	internal static unsafe void ResetSalesStateAllocCopy(global::std.ValueSwapper* _Alval, global::std.ElemGuu* _Pdest)
	{
		global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
		record = (global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)_Pdest + 16);
		ClearVector((global::std.ByteBufferKv*)((nint)record + 60));
	}

	/// <summary>
	/// Uses the same per-element teardown as DestroyRange, with the same 216-byte stride and the
	/// vector at +16+60. The difference is the element and allocator types. _Al and tag are not
	/// read.
	/// </summary>
	internal static unsafe void DestroySalesStateRange(global::std.ElemGuu* _First, global::std.ElemGuu* _Last, global::std.ValueSwapper* _Al, global::std._Nonscalar_ptr_iterator_tag tag)
	{
		// The do-while below would process _First even in an empty range, so this check keeps an
		// empty range a no-op.
		if ((nint)_First != (nint)_Last)
		{
			do
			{
				global::std.ByteBufferKv* buffer;
				global::Selsavio.TResultStuff.CResultHelper* current;
				global::Selsavio.TResultStuff.CResultHelper* end;
				global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
				record = (global::Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)_First + 16);
				buffer = (global::std.ByteBufferKv*)((nint)record + 60);
				// A zero first word means no storage was allocated, so only the three words are
				// zeroed.
				if (*(int*)buffer != 0)
				{
					// Iterators are orphaned before the helpers and the storage go away.
					OrphanAllIterators((global::std._Container_base0*)buffer);
					end = *(global::Selsavio.TResultStuff.CResultHelper**)((nint)buffer + 4);
					current = *(global::Selsavio.TResultStuff.CResultHelper**)buffer;
					if ((nint)current != (nint)end)
					{
						do
						{
							// Helpers are destructed in place, 4 bytes apart, stopping at the last
							// pointer read at 191.
							DestructResultHelper(current);
							current = (global::Selsavio.TResultStuff.CResultHelper*)((nint)current + 4);
						}
						while ((nint)current != (nint)end);
					}
					// The storage is freed only after every helper in it has been destructed.
					delete(*(void**)buffer);
				}
				*(int*)buffer = 0;
				*(int*)((nint)buffer + 4) = 0;
				*(int*)((nint)buffer + 8) = 0;
				// The same 216-byte stride as DestroyRange. _Last must be a whole number of
				// strides from _First or the loop overruns.
				_First = (global::std.ElemGuu*)((nint)_First + 216);
			}
			while ((nint)_First != (nint)_Last);
		}
	}

	/// <summary>
	/// Returns a default tag without reading the range. The tag only selects the four-argument
	/// DestroySalesStateRange.
	/// </summary>
	internal static unsafe global::std._Nonscalar_ptr_iterator_tag GetSalesStateIteratorTag(global::std.ElemGuu* _First, global::std.ElemGuu* _Last)
	{
		global::std._Nonscalar_ptr_iterator_tag result = default(global::std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Forwards to the four-argument overload with a default tag.
	/// </summary>
	internal static unsafe void DestroySalesStateRange(global::std.ElemGuu* _First, global::std.ElemGuu* _Last, global::std.ValueSwapper* _Al)
	{
		global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
		DestroySalesStateRange(_First, _Last, _Al, tag);
	}

	/// <summary>
	/// The allocator is taken from container+12. The container's first, last and end words are left
	/// unchanged.
	/// </summary>
	internal static unsafe void DestroySalesStateContainerRange(global::std.ElementLimitD* container, global::std.ElemGuu* _First, global::std.ElemGuu* _Last)
	{
		global::std._Nonscalar_ptr_iterator_tag tag;
		global::std._Nonscalar_ptr_iterator_tag emptyTag = default(global::std._Nonscalar_ptr_iterator_tag);
		tag = emptyTag;
		DestroySalesStateRange(_First, _Last, (global::std.ValueSwapper*)((nint)container + 12), tag);
	}

	/// <summary>
	/// count is ignored; the block is freed with a single delete.
	/// </summary>
	internal static unsafe void DeallocateSalesStateBlock(global::std.ValueSwapper* allocator, global::std.ElemGuu* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Destroys the elements in [first, last), frees the storage and zeroes the first, last and end
	/// words at +0, +4 and +8.
	/// </summary>
	internal static unsafe void ResetSalesStateContainer(global::std.ElementLimitD* container)
	{
		// If there is no storage, only the zeroing below runs.
		if (*(int*)container != 0)
		{
			OrphanAllIterators((global::std._Container_base0*)container);
			global::std._Nonscalar_ptr_iterator_tag tag;
			global::std._Nonscalar_ptr_iterator_tag emptyTag = default(global::std._Nonscalar_ptr_iterator_tag);
			tag = emptyTag;
			// Elements are destroyed before the delete at 247, because destruction reads the
			// block's memory.
			DestroySalesStateRange(*(global::std.ElemGuu**)container, *(global::std.ElemGuu**)((nint)container + 4), (global::std.ValueSwapper*)((nint)container + 12), tag);
			delete(*(void**)container);
		}
		*(int*)container = 0;
		*(int*)((nint)container + 4) = 0;
		*(int*)((nint)container + 8) = 0;
	}

	/// <summary>
	/// Takes the same steps as ResetSalesStateContainer for the same container layout.
	/// </summary>
	internal static unsafe void ResetSalesStateBuffer(global::std.ElementLimitD* container)
	{
		// A zero first word skips destruction and the free.
		if (*(int*)container != 0)
		{
			OrphanAllIterators((global::std._Container_base0*)container);
			global::std._Nonscalar_ptr_iterator_tag tag;
			global::std._Nonscalar_ptr_iterator_tag emptyTag = default(global::std._Nonscalar_ptr_iterator_tag);
			tag = emptyTag;
			DestroySalesStateRange(*(global::std.ElemGuu**)container, *(global::std.ElemGuu**)((nint)container + 4), (global::std.ValueSwapper*)((nint)container + 12), tag);
			delete(*(void**)container);
		}
		*(int*)container = 0;
		*(int*)((nint)container + 4) = 0;
		*(int*)((nint)container + 8) = 0;
	}

	/// <summary>
	/// Hands the object to zmr under the CGroupData type. The pointer itself is not moved.
	/// </summary>
	internal static unsafe void ResetGroupDataCopy(global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData)
	{
		zmr((global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
	}

	/// <summary>
	/// The group data sits 16 bytes into the holder and is passed to zmr from there.
	/// </summary>
	internal static unsafe void ResetGroupDataHolder(global::std.guz* holder)
	{
		global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData;
		groupData = (global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy*)((nint)holder + 16);
		zmr((global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
	}

	/// <summary>
	/// Uses the same +16 offset as ResetGroupDataHolder.
	/// </summary>
	internal static unsafe void ResetGroupDataBlock(global::std.TankReadingSlot* block)
	{
		global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData;
		groupData = (global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy*)((nint)block + 16);
		zmr((global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
	}

	/// <summary>
	/// Passes the group data at block+16 to zmr, then frees the block only if bit 0 of flags is
	/// set. The same address is returned either way.
	/// </summary>
	internal static unsafe void* DeleteGroupDataBlock(global::std.TankReadingSlot* block, uint flags)
	{
		global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData;
		groupData = (global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy*)((nint)block + 16);
		zmr((global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
		// Only bit 0 is tested. For example, flags=3 frees the block and flags=2 does not.
		if ((flags & 1) != 0)
		{
			delete(block);
		}
		return block;
	}

	/// <summary>
	/// Passes the group data 16 bytes into the element at _Ptr to zmr.
	/// </summary>
	internal static unsafe void ResetGroupDataItem(global::std.TankReadingSlot* _Ptr)
	{
		global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData;
		groupData = (global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy*)((nint)_Ptr + 16);
		zmr((global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
	}

	/// <summary>
	/// allocator is not read; only the element at _Ptr is processed.
	/// </summary>
	internal static unsafe void ResetGroupDataAlloc(global::std.VectorSwapper* allocator, global::std.TankReadingSlot* _Ptr)
	{
		global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData;
		groupData = (global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy*)((nint)_Ptr + 16);
		zmr((global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
	}

	/// <summary>
	/// _Alval is not read; the element at _Pdest is processed.
	/// </summary>
	internal static unsafe void ResetGroupDataAllocCopy(global::std.VectorSwapper* _Alval, global::std.TankReadingSlot* _Pdest)
	{
		global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData;
		groupData = (global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy*)((nint)_Pdest + 16);
		zmr((global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
	}

	/// <summary>
	/// Calls zmr on the group data at +16 of each element in [_First, _Last). Unlike the 216-byte
	/// ranges, there is no inner vector walk or delete. _Al and tag are not read.
	/// </summary>
	internal static unsafe void DestroyGroupDataRange(global::std.TankReadingSlot* _First, global::std.TankReadingSlot* _Last, global::std.VectorSwapper* _Al, global::std._Nonscalar_ptr_iterator_tag tag)
	{
		// Without this check, the do-while would call zmr on _First even when the range is empty.
		if ((nint)_First != (nint)_Last)
		{
			do
			{
				global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData;
				groupData = (global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy*)((nint)_First + 16);
				zmr((global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
				// These elements are 488 bytes apart. For example, a range of three elements spans
				// 1464 bytes, and the loop stops when _First reaches _First+1464.
				_First = (global::std.TankReadingSlot*)((nint)_First + 488);
			}
			while ((nint)_First != (nint)_Last);
		}
	}

	/// <summary>
	/// Returns a default tag. The arguments are not examined.
	/// </summary>
	internal static unsafe global::std._Nonscalar_ptr_iterator_tag GetGroupDataIteratorTag(global::std.TankReadingSlot* _First, global::std.TankReadingSlot* _Last)
	{
		global::std._Nonscalar_ptr_iterator_tag result = default(global::std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Forwards to the four-argument overload with a default tag.
	/// </summary>
	internal static unsafe void DestroyGroupDataRange(global::std.TankReadingSlot* _First, global::std.TankReadingSlot* _Last, global::std.VectorSwapper* _Al)
	{
		global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
		DestroyGroupDataRange(_First, _Last, _Al, tag);
	}

	/// <summary>
	/// The allocator is at container+12, the same offset as the other container types. The
	/// container's pointers are left as they are.
	/// </summary>
	internal static unsafe void DestroyGroupDataContainerRange(global::std.gvd* container, global::std.TankReadingSlot* _First, global::std.TankReadingSlot* _Last)
	{
		global::std._Nonscalar_ptr_iterator_tag tag;
		global::std._Nonscalar_ptr_iterator_tag emptyTag = default(global::std._Nonscalar_ptr_iterator_tag);
		tag = emptyTag;
		DestroyGroupDataRange(_First, _Last, (global::std.VectorSwapper*)((nint)container + 12), tag);
	}

	/// <summary>
	/// count is not used; the block is freed with one delete.
	/// </summary>
	internal static unsafe void DeallocateGroupDataBlock(global::std.VectorSwapper* allocator, global::std.TankReadingSlot* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Uses the three-word layout at +0, +4 and +8. It processes [first, last) through zmr, frees
	/// the storage, then zeroes the words.
	/// </summary>
	internal static unsafe void ResetGroupDataContainer(global::std.gvd* container)
	{
		// With no storage, the words are zeroed and nothing is freed.
		if (*(int*)container != 0)
		{
			OrphanAllIterators((global::std._Container_base0*)container);
			global::std._Nonscalar_ptr_iterator_tag tag;
			global::std._Nonscalar_ptr_iterator_tag emptyTag = default(global::std._Nonscalar_ptr_iterator_tag);
			tag = emptyTag;
			// Only the live range [first, last) goes through zmr. Capacity up to end-of-storage is
			// freed without it.
			DestroyGroupDataRange(*(global::std.TankReadingSlot**)container, *(global::std.TankReadingSlot**)((nint)container + 4), (global::std.VectorSwapper*)((nint)container + 12), tag);
			delete(*(void**)container);
		}
		*(int*)container = 0;
		*(int*)((nint)container + 4) = 0;
		*(int*)((nint)container + 8) = 0;
	}

	/// <summary>
	/// Takes the same steps as ResetGroupDataContainer.
	/// </summary>
	internal static unsafe void ResetGroupDataBuffer(global::std.gvd* container)
	{
		// A zero first word skips the teardown and the free.
		if (*(int*)container != 0)
		{
			OrphanAllIterators((global::std._Container_base0*)container);
			global::std._Nonscalar_ptr_iterator_tag tag;
			global::std._Nonscalar_ptr_iterator_tag emptyTag = default(global::std._Nonscalar_ptr_iterator_tag);
			tag = emptyTag;
			DestroyGroupDataRange(*(global::std.TankReadingSlot**)container, *(global::std.TankReadingSlot**)((nint)container + 4), (global::std.VectorSwapper*)((nint)container + 12), tag);
			delete(*(void**)container);
		}
		*(int*)container = 0;
		*(int*)((nint)container + 4) = 0;
		*(int*)((nint)container + 8) = 0;
	}

	/// <summary>
	/// Despite the name, this decrements the counter at Addend through InterlockedDecrementNative
	/// and returns that call's result.
	/// </summary>
	internal static unsafe int GetRefCount2(int* Addend)
	{
		return InterlockedDecrementNative(Addend);
	}

	/// <summary>
	/// Despite the name, this increments the counter at Addend through InterlockedIncrementNative
	/// and returns that call's result.
	/// </summary>
	internal static unsafe int GetWeakCount(int* Addend)
	{
		return InterlockedIncrementNative(Addend);
	}

	internal static unsafe void ResetPriceVolume(global::Selsavio.GkTypes.CPriceVolumeLitre* priceVolume)
	{
	}

	/// <summary>
	/// Zeroes the double at +0 and builds the flag word at +8. Bit 0 is the state flag, bits 1–4
	/// the precision field, bits 5–17 the field InitMeasureQuantity fills from PrimaryMeasureKind,
	/// and bits 18–30 the one it fills from SecondaryMeasureKind. The word was just set to 0, so
	/// the AND steps change nothing and the net word is 3232, placing 101 in bits 5–17.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CbuValue* InitDoubleValue(global::Selsavio.GkTypes.CbuValue* value)
	{
		*(double*)value = 0.0;
		*(int*)((nint)value + 8) = 0;
		*(int*)((nint)value + 8) &= -31;
		*(int*)((nint)value + 8) &= -258881;
		*(int*)((nint)value + 8) |= 3232;
		*(int*)((nint)value + 8) &= -2147221505;
		*(int*)((nint)value + 8) &= -2;
		// The same pointer is returned, so calls can be chained.
		return value;
	}

	/// <summary>
	/// Builds the same layout as InitDoubleValue: the double is 0.0 and the flag word ends as 3232,
	/// with bit 0 and the other fields clear.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CJustValue* InitJustValue(global::Selsavio.GkTypes.CJustValue* value)
	{
		*(double*)value = 0.0;
		*(int*)((nint)value + 8) = 0;
		*(int*)((nint)value + 8) &= -31;
		*(int*)((nint)value + 8) &= -258881;
		*(int*)((nint)value + 8) |= 3232;
		*(int*)((nint)value + 8) &= -2147221505;
		*(int*)((nint)value + 8) &= -2;
		// Returns the initialised value pointer.
		return value;
	}

	/// <summary>
	/// Zeroes the double and packs the flag word at +8. Each field is inserted with x ^= (v ^ x)
	/// &amp; mask, which replaces only the masked bits with v's bits and keeps the rest.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CbtValue* InitMeasureQuantity(
		global::Selsavio.GkTypes.CbtValue* value, 
		global::Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, 
		global::Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, 
		int DefValPrecision, 
		[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist
	)
	{
		*(double*)value = 0.0;
		*(int*)((nint)value + 8) = 0;
		// With a default precision, bits 1–4 receive (DefValPrecision*2 - 15) & 30, which equals
		// 2*((DefValPrecision - 8) & 15). For example, DefValPrecision 2 gives -11 & 30 = 20, so
		// the field holds 10, and 8 gives 0. Without one, the field is cleared; this reads the
		// same as a precision of 8.
		if (IsDefPrecisionExist)
		{
			*(int*)((nint)value + 8) ^= (DefValPrecision * 2 - 15 ^ *(int*)((nint)value + 8)) & 30;
		}
		else
		{
			*(int*)((nint)value + 8) &= -31;
		}
		*(int*)((nint)value + 8) ^= ((int)PrimaryMeasureKind << 5 ^ *(int*)((nint)value + 8)) & 262112;
		*(int*)((nint)value + 8) ^= ((int)SecondaryMeasureKind << 18 ^ *(int*)((nint)value + 8)) & 2147221504;
		// PrimaryMeasureKind is shifted into bits 5–17 (mask 262112) and SecondaryMeasureKind into
		// bits 18–30 (mask 2147221504). Bits above those widths are dropped, bit 31 stays 0, and
		// bit 0 is left clear by the initial zeroing.
		return value;
	}

	/// <summary>
	/// Clears bit 0 of the flag word at +8 and leaves every other bit alone.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CbtValue* ClearQuantityFlag(global::Selsavio.GkTypes.CbtValue* value)
	{
		*(int*)((nint)value + 8) &= -2;
		return value;
	}

	/// <summary>
	/// Packs the flag word the same way as InitMeasureQuantity, then also clears bit 0. Bit 0 is
	/// already 0 after the initial zeroing.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CbvValue* InitMeasureQuantityFlagged(
		global::Selsavio.GkTypes.CbvValue* value, 
		global::Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, 
		global::Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, 
		int DefValPrecision, 
		[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist
	)
	{
		*(double*)value = 0.0;
		*(int*)((nint)value + 8) = 0;
		// The precision field holds (DefValPrecision - 8) & 15 in bits 1–4 when a default exists.
		// Otherwise it is cleared.
		if (IsDefPrecisionExist)
		{
			*(int*)((nint)value + 8) ^= (DefValPrecision * 2 - 15 ^ *(int*)((nint)value + 8)) & 30;
		}
		else
		{
			*(int*)((nint)value + 8) &= -31;
		}
		*(int*)((nint)value + 8) ^= ((int)PrimaryMeasureKind << 5 ^ *(int*)((nint)value + 8)) & 262112;
		*(int*)((nint)value + 8) ^= ((int)SecondaryMeasureKind << 18 ^ *(int*)((nint)value + 8)) & 2147221504;
		*(int*)((nint)value + 8) &= -2;
		// Returns the pointer it was given, after the double and the flag word are set.
		return value;
	}

	/// <summary>
	/// Takes no input and returns false on every call.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsNotSet()
	{
		return false;
	}

	/// <summary>
	/// Copies only the 8-byte double at offset 0. The flag word at +8 is unchanged.
	/// </summary>
	internal static unsafe void SetDoubleValue(global::Selsavio.GkTypes.CbtValue* value, double* Val)
	{
		*(double*)value = *Val;
	}

	/// <summary>
	/// Sets bit 0 of the flag word at +8 to fState and keeps all other bits. For example, a word of
	/// 3232 becomes 3233 for true and stays 3232 for false.
	/// </summary>
	internal static unsafe void SetFlagState(global::Selsavio.GkTypes.CbtValue* value, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
	{
		int stateBit;
		if (!fState)
		{
			stateBit = 0;
		}
		else
		{
			stateBit = 1;
		}
		*(int*)((nint)value + 8) ^= (*(int*)((nint)value + 8) ^ stateBit) & 1;
	}

	/// <summary>
	/// Builds the same default word as InitDoubleValue (value 0.0, flags 3232), then hands the
	/// object to znp with Value and ValuePrecision as a CbvValue.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CbuValue* InitDoubleWithPrecision(global::Selsavio.GkTypes.CbuValue* value, double Value, int ValuePrecision)
	{
		*(double*)value = 0.0;
		*(int*)((nint)value + 8) = 0;
		*(int*)((nint)value + 8) &= -31;
		*(int*)((nint)value + 8) &= -258881;
		*(int*)((nint)value + 8) |= 3232;
		*(int*)((nint)value + 8) &= -2147221505;
		*(int*)((nint)value + 8) &= -2;
		// znp receives the object only after the flag word is complete, so it sees the defaults
		// rather than uninitialised memory.
		znp((global::Selsavio.GkTypes.CbvValue*)value, Value, ValuePrecision);
		return value;
	}


	/// <summary>
	/// Returns the negation of aqht on the group data.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsGroupDataEmpty(global::Selsavio.ISalesLocalProcessing.CCardGroups.CGroupData* groupData)
	{
		// The byte round trip yields true exactly when aqht returns false.
		return (byte)((!aqht(groupData)) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Returns the negation of aqhs on the fuel sale parameters.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsFuelSaleParamsEmpty(global::Selsavio.ISalesLocalProcessing.CCardGroups.CGroupData.CFuelSaleParams* saleParams)
	{
		return (byte)((!aqhs(saleParams)) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Returns the negation of aqhr on the goods sale parameters.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsGoodsSaleParamsEmpty(global::Selsavio.ISalesLocalProcessing.CCardGroups.CGroupData.CGoodsSaleParams* saleParams)
	{
		return (byte)((!aqhr(saleParams)) ? 1 : 0) != 0;
	}


	/// <summary>
	/// Calls aqim on the object, then frees it if bit 0 of flags is set. The pointer is returned
	/// either way.
	/// </summary>
	internal static unsafe void* DeleteCardGroups(global::Selsavio.ISalesLocalProcessing.CCardGroups* cardGroups, uint flags)
	{
		aqim(cardGroups);
		// Bits other than bit 0 have no effect here.
		if ((flags & 1) != 0)
		{
			delete(cardGroups);
		}
		return cardGroups;
	}

	/// <summary>
	/// Returns true exactly when aqjn returns false for the card data.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsCardDataEmpty(global::Selsavio.ISalesLocalProcessing.CCards.CCardData* cardData)
	{
		return (byte)((!aqjn(cardData)) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Returns true exactly when aqjm returns false for the fuel data.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsFuelDataEmpty(global::Selsavio.ISalesLocalProcessing.CCards.CCardData.CFuelData* fuelData)
	{
		return (byte)((!aqjm(fuelData)) ? 1 : 0) != 0;
	}


	/// <summary>
	/// Calls aqjo on cards, then deletes it only when flags has bit 0 set. The address is returned
	/// in both cases.
	/// </summary>
	internal static unsafe void* DeleteCards(global::Selsavio.ISalesLocalProcessing.CCards* cards, uint flags)
	{
		aqjo(cards);
		if ((flags & 1) != 0)
		{
			delete(cards);
		}
		return cards;
	}

	/// <summary>
	/// Returns true exactly when aqkt returns false for the pay mode.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsPayModeEmpty(global::Selsavio.ISalesPayModeManager.CSalesPayModeList.CSalesPayMode* payMode)
	{
		return (byte)((!aqkt(payMode)) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Returns true exactly when aqks returns false for the fuel price.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsFuelPriceEmpty(global::Selsavio.ISalesPayModeManager.CSalesPayModeList.CSalesPayMode.CSalesFuelPrice* fuelPrice)
	{
		return (byte)((!aqks(fuelPrice)) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Returns true exactly when aqld returns false for the list.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsPayModeListEmpty(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* payModeList)
	{
		return (byte)((!aqld(payModeList)) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Calls aqlc on the list, then frees it if bit 0 of flags is set. The address is returned
	/// either way.
	/// </summary>
	internal static unsafe void* DeletePayModeList(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* payModeList, uint flags)
	{
		aqlc(payModeList);
		if ((flags & 1) != 0)
		{
			delete(payModeList);
		}
		return payModeList;
	}

	/// <summary>
	/// Copies source into target in three parts. The shared pointer at +4 is reassigned with
	/// reference counting, the int at +8 is copied directly, and the flags at +12 go through
	/// AssignFlagsValue. The word at +0 is not copied.
	/// </summary>
	internal static unsafe global::Selsavio.ISalesPayModeManager.CSalesPayModeList* CopyPayModeList(
		global::Selsavio.ISalesPayModeManager.CSalesPayModeList* target, 
		global::Selsavio.ISalesPayModeManager.CSalesPayModeList* source
	)
	{
		global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
		global::Selsavio.gxj* targetPtr;
		global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* targetControl;
		global::Selsavio.gxj* sourcePtr;
		sourcePtr = (global::Selsavio.gxj*)((nint)source + 4);
		targetPtr = (global::Selsavio.gxj*)((nint)target + 4);
		// The slots are compared by address, so copying a list onto itself skips the
		// reference-count step.
		if ((nint)sourcePtr != (nint)targetPtr)
		{
			sourceControl = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)sourcePtr;
			targetControl = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)targetPtr;
			// If both slots already share one control block, the counts are left alone.
			if ((nint)sourceControl != (nint)targetControl)
			{
				// A null source leaves the target slot holding 0. The target's old control, which
				// is non-null in this branch, is then released at 630.
				if (sourceControl == null)
				{
					*(int*)targetPtr = 0;
				}
				else
				{
					// The source's count is raised before the target's old control is released.
					// Because of this order, an object reachable from both slots is never released
					// while still in use.
					InterlockedIncrementNative((int*)sourceControl);
					*(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)targetPtr = sourceControl;
				}
				// Releases the target's previous control. It may be null when the target slot was
				// empty.
				TryReleaseLast(targetControl);
			}
		}
		*(int*)((nint)target + 8) = *(int*)((nint)source + 8);
		// The shared pointer and the int at +8 are already copied by this point. The flags at +12
		// are copied last.
		AssignFlagsValue((global::Selsavio.GkTypes.FlagValueC*)((nint)target + 12), (global::Selsavio.GkTypes.FlagValueC*)((nint)source + 12));
		return target;
	}

	/// <summary>
	/// Copies the 4-byte flag word from source to target and returns target.
	/// </summary>
	internal static unsafe global::Selsavio.ISalesPayModeManager.CSalesPayModeList.CDataFlags* AssignDataFlags3(
		global::Selsavio.ISalesPayModeManager.CSalesPayModeList.CDataFlags* target, 
		global::Selsavio.ISalesPayModeManager.CSalesPayModeList.CDataFlags* source
	)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Does the same 4-byte copy as AssignDataFlags3.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.ISalesPayModeManager.CSalesPayModeList.CDataFlags* AssignDataFlagsOp(
		global::Selsavio.ISalesPayModeManager.CSalesPayModeList.CDataFlags* target, 
		global::Selsavio.ISalesPayModeManager.CSalesPayModeList.CDataFlags* source
	)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	internal static unsafe void ResetDataFlags(global::Selsavio.ISalesPayModeManager.CSalesPayModeList.CDataFlags* flags)
	{
	}

	/// <summary>
	/// Makes target refer to source's control block. The new reference is taken before the old one
	/// is released, and the method returns target.
	/// </summary>
	internal static unsafe global::Selsavio.gxj* AssignSharedPtr(global::Selsavio.gxj* target, global::Selsavio.gxj* source)
	{
		// Self-assignment is detected by address and leaves the count untouched.
		if ((nint)source != (nint)target)
		{
			global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
			global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* targetControl;
			sourceControl = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)source;
			targetControl = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target;
			// If both already share one control, the count is left unchanged.
			if ((nint)sourceControl != (nint)targetControl)
			{
				// A null source empties the target. The old target control, non-null here since
				// the controls differ, is released below.
				if (sourceControl == null)
				{
					*(int*)target = 0;
				}
				else
				{
					// The source count goes up before the old target is released, so dropping the
					// old reference cannot free what the new one points to.
					InterlockedIncrementNative((int*)sourceControl);
					*(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target = sourceControl;
				}
				// The target's previous control is released last. It may be null if the target was
				// empty.
				TryReleaseLast(targetControl);
			}
		}
		return target;
	}

	/// <summary>
	/// Takes the same steps as AssignSharedPtr for this pointer type: check for self-assignment,
	/// add a reference for the source, then release the old target.
	/// </summary>
	internal static unsafe global::Selsavio.gxu* AssignSharedPtrWeak(global::Selsavio.gxu* target, global::Selsavio.gxu* source)
	{
		// Assigning a slot to itself does nothing.
		if ((nint)source != (nint)target)
		{
			global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
			global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* targetControl;
			sourceControl = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)source;
			targetControl = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target;
			if ((nint)sourceControl != (nint)targetControl)
			{
				if (sourceControl == null)
				{
					*(int*)target = 0;
				}
				else
				{
					// The source gains a reference before the target's old control is released.
					InterlockedIncrementNative((int*)sourceControl);
					*(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target = sourceControl;
				}
				// The old target control is released. It may be null.
				TryReleaseLast(targetControl);
			}
		}
		return target;
	}

	/// <summary>
	/// Uses the same counted assignment as AssignSharedPtr, for gxv slots.
	/// </summary>
	internal static unsafe global::Selsavio.SharedPtr.gxv* AssignSharedPtrValue(global::Selsavio.SharedPtr.gxv* target, global::Selsavio.SharedPtr.gxv* source)
	{
		// The address check makes self-assignment a no-op.
		if ((nint)source != (nint)target)
		{
			global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
			global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* targetControl;
			sourceControl = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)source;
			targetControl = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target;
			if ((nint)sourceControl != (nint)targetControl)
			{
				if (sourceControl == null)
				{
					*(int*)target = 0;
				}
				else
				{
					// The new reference is counted before the old one is dropped.
					InterlockedIncrementNative((int*)sourceControl);
					*(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target = sourceControl;
				}
				// Releases whatever control the target held before, which may be null.
				TryReleaseLast(targetControl);
			}
		}
		return target;
	}

	/// <summary>
	/// Uses the same counted assignment as AssignSharedPtr, applied to the implementation slot.
	/// </summary>
	internal static unsafe global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrSlot* AssignSharedPtrImpl(
		global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrSlot* target, 
		global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrSlot* source
	)
	{
		// Assigning a slot to itself does nothing.
		if ((nint)source != (nint)target)
		{
			global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
			global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* targetControl;
			sourceControl = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)source;
			targetControl = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target;
			if ((nint)sourceControl != (nint)targetControl)
			{
				if (sourceControl == null)
				{
					*(int*)target = 0;
				}
				else
				{
					// The source gains its reference before the target's old control is released.
					InterlockedIncrementNative((int*)sourceControl);
					*(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target = sourceControl;
				}
				// The target's prior control is released. It may be null.
				TryReleaseLast(targetControl);
			}
		}
		return target;
	}

	/// <summary>
	/// Starts target empty, then, if source holds a control, points target at it and raises its
	/// count. Source keeps its pointer, so both slots hold a counted reference afterwards.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.gxu* MoveSharedPtr(global::Selsavio.gxu* target, global::Selsavio.gxu* source)
	{
		*(int*)target = 0;
		global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
		sourceControl = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)source;
		// A null source leaves target at 0 and skips the increment and the release call.
		if (sourceControl != null)
		{
			InterlockedIncrementNative((int*)sourceControl);
			*(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target = sourceControl;
			// There is no previous target control to drop, so null is passed.
			TryReleaseLast(null);
		}
		return target;
	}

	/// <summary>
	/// Empties the slot, then releases the control it held.
	/// </summary>
	internal static unsafe void ReleaseSharedPtr(global::Selsavio.gxu* pointer)
	{
		global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* control;
		control = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)pointer;
		*(int*)pointer = 0;
		TryReleaseLast(control);
	}

	/// <summary>
	/// Mirrors MoveSharedPtr for gxv: target is zeroed and then shares source's control with one
	/// more reference, while source is unchanged.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.SharedPtr.gxv* MoveSharedPtrValue(global::Selsavio.SharedPtr.gxv* target, global::Selsavio.SharedPtr.gxv* source)
	{
		*(int*)target = 0;
		global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
		sourceControl = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)source;
		// With a null source, target stays 0 and nothing is counted.
		if (sourceControl != null)
		{
			InterlockedIncrementNative((int*)sourceControl);
			*(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target = sourceControl;
			// The target was just zeroed, so there is no old control to release.
			TryReleaseLast(null);
		}
		return target;
	}

	/// <summary>
	/// Reads the held control, clears the slot, then hands the control to TryReleaseLast.
	/// </summary>
	internal static unsafe void ReleaseSharedPtrValue(global::Selsavio.SharedPtr.gxv* pointer)
	{
		global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* control;
		control = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)pointer;
		*(int*)pointer = 0;
		TryReleaseLast(control);
	}

	/// <summary>
	/// Mirrors MoveSharedPtr for the implementation slot. Source keeps its pointer, and the shared
	/// control gains one reference.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrSlot* MoveSharedPtrImpl(
		global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrSlot* target, 
		global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrSlot* source
	)
	{
		*(int*)target = 0;
		global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
		sourceControl = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)source;
		// A null source leaves target at 0.
		if (sourceControl != null)
		{
			InterlockedIncrementNative((int*)sourceControl);
			*(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target = sourceControl;
			// null is passed because target held nothing after being zeroed.
			TryReleaseLast(null);
		}
		return target;
	}

	/// <summary>
	/// Clears the slot and releases the control it held, in that order.
	/// </summary>
	internal static unsafe void ReleaseSharedPtrImpl(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrSlot* pointer)
	{
		global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* control;
		control = *(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)pointer;
		*(int*)pointer = 0;
		TryReleaseLast(control);
	}
}
