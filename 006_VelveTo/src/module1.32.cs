internal partial class Module1
{
	internal static unsafe void DestroyRange(global::Collections.ElemGul* _First, global::Collections.ElemGul* _Last, global::Collections.MultiSwapper* _Al, global::Collections._Nonscalar_ptr_iterator_tag tag)
	{
		if ((nint)_First != (nint)_Last)
		{
			do
			{
				global::Collections.ByteBufferKv* buffer;
				global::GasKit.TResultStuff.CResultHelper* current;
				global::GasKit.TResultStuff.CResultHelper* end;
				global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
				record = (global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)_First + 16);
				buffer = (global::Collections.ByteBufferKv*)((nint)record + 60);
				if (*(int*)buffer != 0)
				{
					aogi((global::Collections._Container_base0*)buffer);
					end = *(global::GasKit.TResultStuff.CResultHelper**)((nint)buffer + 4);
					current = *(global::GasKit.TResultStuff.CResultHelper**)buffer;
					if ((nint)current != (nint)end)
					{
						do
						{
							aogk(current);
							current = (global::GasKit.TResultStuff.CResultHelper*)((nint)current + 4);
						}
						while ((nint)current != (nint)end);
					}
					delete(*(void**)buffer);
				}
				*(int*)buffer = 0;
				*(int*)((nint)buffer + 4) = 0;
				*(int*)((nint)buffer + 8) = 0;
				_First = (global::Collections.ElemGul*)((nint)_First + 216);
			}
			while ((nint)_First != (nint)_Last);
		}
	}

	internal static unsafe global::Collections._Nonscalar_ptr_iterator_tag GetIteratorTag(global::Collections.ElemGul* _First, global::Collections.ElemGul* _Last)
	{
		global::Collections._Nonscalar_ptr_iterator_tag result = default(global::Collections._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void DestroyRange(global::Collections.ElemGul* _First, global::Collections.ElemGul* _Last, global::Collections.MultiSwapper* _Al)
	{
		global::Collections._Nonscalar_ptr_iterator_tag tag = default(global::Collections._Nonscalar_ptr_iterator_tag);
		DestroyRange(_First, _Last, _Al, tag);
	}

	internal static unsafe void DestroyContainerRange(global::Collections.ElementLimitC* container, global::Collections.ElemGul* _First, global::Collections.ElemGul* _Last)
	{
		global::Collections._Nonscalar_ptr_iterator_tag tag;
		global::Collections._Nonscalar_ptr_iterator_tag emptyTag = default(global::Collections._Nonscalar_ptr_iterator_tag);
		tag = emptyTag;
		DestroyRange(_First, _Last, (global::Collections.MultiSwapper*)((nint)container + 12), tag);
	}

	internal static unsafe void DeallocateBlock(global::Collections.MultiSwapper* allocator, global::Collections.ElemGul* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void ResetContainer(global::Collections.ElementLimitC* container)
	{
		if (*(int*)container != 0)
		{
			aogi((global::Collections._Container_base0*)container);
			global::Collections._Nonscalar_ptr_iterator_tag tag;
			global::Collections._Nonscalar_ptr_iterator_tag emptyTag = default(global::Collections._Nonscalar_ptr_iterator_tag);
			tag = emptyTag;
			DestroyRange(*(global::Collections.ElemGul**)container, *(global::Collections.ElemGul**)((nint)container + 4), (global::Collections.MultiSwapper*)((nint)container + 12), tag);
			delete(*(void**)container);
		}
		*(int*)container = 0;
		*(int*)((nint)container + 4) = 0;
		*(int*)((nint)container + 8) = 0;
	}

	internal static unsafe void ResetBuffer(global::Collections.ElementLimitC* container)
	{
		if (*(int*)container != 0)
		{
			aogi((global::Collections._Container_base0*)container);
			global::Collections._Nonscalar_ptr_iterator_tag tag;
			global::Collections._Nonscalar_ptr_iterator_tag emptyTag = default(global::Collections._Nonscalar_ptr_iterator_tag);
			tag = emptyTag;
			DestroyRange(*(global::Collections.ElemGul**)container, *(global::Collections.ElemGul**)((nint)container + 4), (global::Collections.MultiSwapper*)((nint)container + 12), tag);
			delete(*(void**)container);
		}
		*(int*)container = 0;
		*(int*)((nint)container + 4) = 0;
		*(int*)((nint)container + 8) = 0;
	}

	internal static unsafe void DisposeEmptyBlock(global::Collections.ReceiptLineVector* block)
	{
	}

	internal static unsafe void ReleaseFlags3(global::GasKit.GkTypes.gur.CFlags* flags)
	{
	}

	internal static unsafe void ResetCardState(global::GasKit.GkTypes.gur* state)
	{
		ClearVector((global::Collections.ByteBufferKv*)((nint)state + 60));
	}

	internal static unsafe void ResetAgentState(global::GasKit.AgentCommon.gus* state)
	{
		ClearVector((global::Collections.ByteBufferKv*)((nint)state + 60));
	}

	internal static unsafe void ReleaseModeFlags(global::GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardGroupDataStruct.CFuelSaleParams.CModeFlags* flags)
	{
	}

	internal static unsafe void ReleaseFuelSaleParams(global::GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardGroupDataStruct.CFuelSaleParams* saleParams)
	{
	}

	internal static unsafe void ResetSalesState(global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record)
	{
		ClearVector((global::Collections.ByteBufferKv*)((nint)record + 60));
	}

	internal static unsafe void ResetSalesStateHolder(global::Collections.gut* holder)
	{
		global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
		record = (global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)holder + 16);
		ClearVector((global::Collections.ByteBufferKv*)((nint)record + 60));
	}

	internal static unsafe void ResetSalesStateBlock(global::Collections.ElemGuu* block)
	{
		global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
		record = (global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)block + 16);
		ClearVector((global::Collections.ByteBufferKv*)((nint)record + 60));
	}

	internal static unsafe void* DeleteSalesStateBlock(global::Collections.ElemGuu* block, uint flags)
	{
		global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
		record = (global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)block + 16);
		ClearVector((global::Collections.ByteBufferKv*)((nint)record + 60));
		if ((flags & 1) != 0)
		{
			delete((void*)block);
		}
		return (void*)block;
	}

	internal static unsafe void ResetSalesStateItem(global::Collections.ElemGuu* _Ptr)
	{
		global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
		record = (global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)_Ptr + 16);
		ClearVector((global::Collections.ByteBufferKv*)((nint)record + 60));
	}

	internal static unsafe void ResetSalesStateAlloc(global::Collections.ValueSwapper* allocator, global::Collections.ElemGuu* _Ptr)
	{
		global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
		record = (global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)_Ptr + 16);
		ClearVector((global::Collections.ByteBufferKv*)((nint)record + 60));
	}

	internal static unsafe void ResetSalesStateAllocCopy(global::Collections.ValueSwapper* _Alval, global::Collections.ElemGuu* _Pdest)
	{
		global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
		record = (global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)_Pdest + 16);
		ClearVector((global::Collections.ByteBufferKv*)((nint)record + 60));
	}

	internal static unsafe void DestroySalesStateRange(global::Collections.ElemGuu* _First, global::Collections.ElemGuu* _Last, global::Collections.ValueSwapper* _Al, global::Collections._Nonscalar_ptr_iterator_tag tag)
	{
		if ((nint)_First != (nint)_Last)
		{
			do
			{
				global::Collections.ByteBufferKv* buffer;
				global::GasKit.TResultStuff.CResultHelper* current;
				global::GasKit.TResultStuff.CResultHelper* end;
				global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord* record;
				record = (global::GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)_First + 16);
				buffer = (global::Collections.ByteBufferKv*)((nint)record + 60);
				if (*(int*)buffer != 0)
				{
					aogi((global::Collections._Container_base0*)buffer);
					end = *(global::GasKit.TResultStuff.CResultHelper**)((nint)buffer + 4);
					current = *(global::GasKit.TResultStuff.CResultHelper**)buffer;
					if ((nint)current != (nint)end)
					{
						do
						{
							aogk(current);
							current = (global::GasKit.TResultStuff.CResultHelper*)((nint)current + 4);
						}
						while ((nint)current != (nint)end);
					}
					delete(*(void**)buffer);
				}
				*(int*)buffer = 0;
				*(int*)((nint)buffer + 4) = 0;
				*(int*)((nint)buffer + 8) = 0;
				_First = (global::Collections.ElemGuu*)((nint)_First + 216);
			}
			while ((nint)_First != (nint)_Last);
		}
	}

	internal static unsafe global::Collections._Nonscalar_ptr_iterator_tag GetSalesStateIteratorTag(global::Collections.ElemGuu* _First, global::Collections.ElemGuu* _Last)
	{
		global::Collections._Nonscalar_ptr_iterator_tag result = default(global::Collections._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void DestroySalesStateRange(global::Collections.ElemGuu* _First, global::Collections.ElemGuu* _Last, global::Collections.ValueSwapper* _Al)
	{
		global::Collections._Nonscalar_ptr_iterator_tag tag = default(global::Collections._Nonscalar_ptr_iterator_tag);
		DestroySalesStateRange(_First, _Last, _Al, tag);
	}

	internal static unsafe void DestroySalesStateContainerRange(global::Collections.ElementLimitD* container, global::Collections.ElemGuu* _First, global::Collections.ElemGuu* _Last)
	{
		global::Collections._Nonscalar_ptr_iterator_tag tag;
		global::Collections._Nonscalar_ptr_iterator_tag emptyTag = default(global::Collections._Nonscalar_ptr_iterator_tag);
		tag = emptyTag;
		DestroySalesStateRange(_First, _Last, (global::Collections.ValueSwapper*)((nint)container + 12), tag);
	}

	internal static unsafe void DeallocateSalesStateBlock(global::Collections.ValueSwapper* allocator, global::Collections.ElemGuu* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void ResetSalesStateContainer(global::Collections.ElementLimitD* container)
	{
		if (*(int*)container != 0)
		{
			aogi((global::Collections._Container_base0*)container);
			global::Collections._Nonscalar_ptr_iterator_tag tag;
			global::Collections._Nonscalar_ptr_iterator_tag emptyTag = default(global::Collections._Nonscalar_ptr_iterator_tag);
			tag = emptyTag;
			DestroySalesStateRange(*(global::Collections.ElemGuu**)container, *(global::Collections.ElemGuu**)((nint)container + 4), (global::Collections.ValueSwapper*)((nint)container + 12), tag);
			delete(*(void**)container);
		}
		*(int*)container = 0;
		*(int*)((nint)container + 4) = 0;
		*(int*)((nint)container + 8) = 0;
	}

	internal static unsafe void ResetSalesStateBuffer(global::Collections.ElementLimitD* container)
	{
		if (*(int*)container != 0)
		{
			aogi((global::Collections._Container_base0*)container);
			global::Collections._Nonscalar_ptr_iterator_tag tag;
			global::Collections._Nonscalar_ptr_iterator_tag emptyTag = default(global::Collections._Nonscalar_ptr_iterator_tag);
			tag = emptyTag;
			DestroySalesStateRange(*(global::Collections.ElemGuu**)container, *(global::Collections.ElemGuu**)((nint)container + 4), (global::Collections.ValueSwapper*)((nint)container + 12), tag);
			delete(*(void**)container);
		}
		*(int*)container = 0;
		*(int*)((nint)container + 4) = 0;
		*(int*)((nint)container + 8) = 0;
	}

	internal static unsafe void ResetGroupDataCopy(global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData)
	{
		zmr((global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
	}

	internal static unsafe void ResetGroupDataHolder(global::Collections.guz* holder)
	{
		global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData;
		groupData = (global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy*)((nint)holder + 16);
		zmr((global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
	}

	internal static unsafe void ResetGroupDataBlock(global::Collections.TankReadingSlot* block)
	{
		global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData;
		groupData = (global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy*)((nint)block + 16);
		zmr((global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
	}

	internal static unsafe void* DeleteGroupDataBlock(global::Collections.TankReadingSlot* block, uint flags)
	{
		global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData;
		groupData = (global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy*)((nint)block + 16);
		zmr((global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
		if ((flags & 1) != 0)
		{
			delete((void*)block);
		}
		return (void*)block;
	}

	internal static unsafe void ResetGroupDataItem(global::Collections.TankReadingSlot* _Ptr)
	{
		global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData;
		groupData = (global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy*)((nint)_Ptr + 16);
		zmr((global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
	}

	internal static unsafe void ResetGroupDataAlloc(global::Collections.VectorSwapper* allocator, global::Collections.TankReadingSlot* _Ptr)
	{
		global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData;
		groupData = (global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy*)((nint)_Ptr + 16);
		zmr((global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
	}

	internal static unsafe void ResetGroupDataAllocCopy(global::Collections.VectorSwapper* _Alval, global::Collections.TankReadingSlot* _Pdest)
	{
		global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData;
		groupData = (global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy*)((nint)_Pdest + 16);
		zmr((global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
	}

	internal static unsafe void DestroyGroupDataRange(global::Collections.TankReadingSlot* _First, global::Collections.TankReadingSlot* _Last, global::Collections.VectorSwapper* _Al, global::Collections._Nonscalar_ptr_iterator_tag tag)
	{
		if ((nint)_First != (nint)_Last)
		{
			do
			{
				global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy* groupData;
				groupData = (global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData_SpecCopy*)((nint)_First + 16);
				zmr((global::GasKit.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData*)groupData);
				_First = (global::Collections.TankReadingSlot*)((nint)_First + 488);
			}
			while ((nint)_First != (nint)_Last);
		}
	}

	internal static unsafe global::Collections._Nonscalar_ptr_iterator_tag GetGroupDataIteratorTag(global::Collections.TankReadingSlot* _First, global::Collections.TankReadingSlot* _Last)
	{
		global::Collections._Nonscalar_ptr_iterator_tag result = default(global::Collections._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void DestroyGroupDataRange(global::Collections.TankReadingSlot* _First, global::Collections.TankReadingSlot* _Last, global::Collections.VectorSwapper* _Al)
	{
		global::Collections._Nonscalar_ptr_iterator_tag tag = default(global::Collections._Nonscalar_ptr_iterator_tag);
		DestroyGroupDataRange(_First, _Last, _Al, tag);
	}

	internal static unsafe void DestroyGroupDataContainerRange(global::Collections.gvd* container, global::Collections.TankReadingSlot* _First, global::Collections.TankReadingSlot* _Last)
	{
		global::Collections._Nonscalar_ptr_iterator_tag tag;
		global::Collections._Nonscalar_ptr_iterator_tag emptyTag = default(global::Collections._Nonscalar_ptr_iterator_tag);
		tag = emptyTag;
		DestroyGroupDataRange(_First, _Last, (global::Collections.VectorSwapper*)((nint)container + 12), tag);
	}

	internal static unsafe void DeallocateGroupDataBlock(global::Collections.VectorSwapper* allocator, global::Collections.TankReadingSlot* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void ResetGroupDataContainer(global::Collections.gvd* container)
	{
		if (*(int*)container != 0)
		{
			aogi((global::Collections._Container_base0*)container);
			global::Collections._Nonscalar_ptr_iterator_tag tag;
			global::Collections._Nonscalar_ptr_iterator_tag emptyTag = default(global::Collections._Nonscalar_ptr_iterator_tag);
			tag = emptyTag;
			DestroyGroupDataRange(*(global::Collections.TankReadingSlot**)container, *(global::Collections.TankReadingSlot**)((nint)container + 4), (global::Collections.VectorSwapper*)((nint)container + 12), tag);
			delete(*(void**)container);
		}
		*(int*)container = 0;
		*(int*)((nint)container + 4) = 0;
		*(int*)((nint)container + 8) = 0;
	}

	internal static unsafe void ResetGroupDataBuffer(global::Collections.gvd* container)
	{
		if (*(int*)container != 0)
		{
			aogi((global::Collections._Container_base0*)container);
			global::Collections._Nonscalar_ptr_iterator_tag tag;
			global::Collections._Nonscalar_ptr_iterator_tag emptyTag = default(global::Collections._Nonscalar_ptr_iterator_tag);
			tag = emptyTag;
			DestroyGroupDataRange(*(global::Collections.TankReadingSlot**)container, *(global::Collections.TankReadingSlot**)((nint)container + 4), (global::Collections.VectorSwapper*)((nint)container + 12), tag);
			delete(*(void**)container);
		}
		*(int*)container = 0;
		*(int*)((nint)container + 4) = 0;
		*(int*)((nint)container + 8) = 0;
	}

	internal static unsafe int GetRefCount2(int* Addend)
	{
		return aohk(Addend);
	}

	internal static unsafe int GetWeakCount(int* Addend)
	{
		return aohl(Addend);
	}

	internal static unsafe void ResetPriceVolume(global::GasKit.GkTypes.CPriceVolumeLitre* priceVolume)
	{
	}

	internal static unsafe global::GasKit.GkTypes.CbuValue* InitDoubleValue(global::GasKit.GkTypes.CbuValue* value)
	{
		*(double*)value = 0.0;
		*(int*)((nint)value + 8) = 0;
		*(int*)((nint)value + 8) &= -31;
		*(int*)((nint)value + 8) &= -258881;
		*(int*)((nint)value + 8) |= 3232;
		*(int*)((nint)value + 8) &= -2147221505;
		*(int*)((nint)value + 8) &= -2;
		return value;
	}

	internal static unsafe global::GasKit.GkTypes.CJustValue* InitJustValue(global::GasKit.GkTypes.CJustValue* value)
	{
		*(double*)value = 0.0;
		*(int*)((nint)value + 8) = 0;
		*(int*)((nint)value + 8) &= -31;
		*(int*)((nint)value + 8) &= -258881;
		*(int*)((nint)value + 8) |= 3232;
		*(int*)((nint)value + 8) &= -2147221505;
		*(int*)((nint)value + 8) &= -2;
		return value;
	}

	internal static unsafe global::GasKit.GkTypes.CbtValue* InitMeasureQuantity(
		global::GasKit.GkTypes.CbtValue* value, 
		global::GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, 
		global::GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, 
		int DefValPrecision, 
		[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist
	)
	{
		*(double*)value = 0.0;
		*(int*)((nint)value + 8) = 0;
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
		return value;
	}

	internal static unsafe global::GasKit.GkTypes.CbtValue* ClearQuantityFlag(global::GasKit.GkTypes.CbtValue* value)
	{
		*(int*)((nint)value + 8) &= -2;
		return value;
	}

	internal static unsafe global::GasKit.GkTypes.CbvValue* InitMeasureQuantityFlagged(
		global::GasKit.GkTypes.CbvValue* value, 
		global::GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, 
		global::GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, 
		int DefValPrecision, 
		[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist
	)
	{
		*(double*)value = 0.0;
		*(int*)((nint)value + 8) = 0;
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
		return value;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsNotSet()
	{
		return false;
	}

	internal static int GetZero()
	{
		return 0;
	}

	internal static unsafe void SetDoubleValue(global::GasKit.GkTypes.CbtValue* value, double* Val)
	{
		*(double*)value = *Val;
	}

	internal static unsafe void SetFlagState(global::GasKit.GkTypes.CbtValue* value, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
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

	internal static unsafe global::GasKit.GkTypes.CbuValue* InitDoubleWithPrecision(global::GasKit.GkTypes.CbuValue* value, double Value, int ValuePrecision)
	{
		*(double*)value = 0.0;
		*(int*)((nint)value + 8) = 0;
		*(int*)((nint)value + 8) &= -31;
		*(int*)((nint)value + 8) &= -258881;
		*(int*)((nint)value + 8) |= 3232;
		*(int*)((nint)value + 8) &= -2147221505;
		*(int*)((nint)value + 8) &= -2;
		znp((global::GasKit.GkTypes.CbvValue*)value, Value, ValuePrecision);
		return value;
	}

	internal static unsafe global::GasKit.GkTypes.CJustValue* InitJustValueWithPrecision(global::GasKit.GkTypes.CJustValue* value, double Value, int ValuePrecision)
	{
		*(double*)value = 0.0;
		*(int*)((nint)value + 8) = 0;
		*(int*)((nint)value + 8) &= -31;
		*(int*)((nint)value + 8) &= -258881;
		*(int*)((nint)value + 8) |= 3232;
		*(int*)((nint)value + 8) &= -2147221505;
		*(int*)((nint)value + 8) &= -2;
		znp((global::GasKit.GkTypes.CbvValue*)value, Value, ValuePrecision);
		return value;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsGroupDataEmpty(global::GasKit.ISalesLocalProcessing.CCardGroups.CGroupData* groupData)
	{
		return (byte)((!aqht(groupData)) ? 1 : 0) != 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsFuelSaleParamsEmpty(global::GasKit.ISalesLocalProcessing.CCardGroups.CGroupData.CFuelSaleParams* saleParams)
	{
		return (byte)((!aqhs(saleParams)) ? 1 : 0) != 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsGoodsSaleParamsEmpty(global::GasKit.ISalesLocalProcessing.CCardGroups.CGroupData.CGoodsSaleParams* saleParams)
	{
		return (byte)((!aqhr(saleParams)) ? 1 : 0) != 0;
	}

	internal static void DisposeCardsGroup(ref global::VelveTo.SalesManager.LocalProcessing.CardsGroupManager.impl.CCardsGroupCli Obj)
	{
		global::VelveTo.SalesManager.LocalProcessing.CardsGroupManager.impl.CCardsGroupCli obj;
		global::System.IDisposable disposable;
		obj = Obj;
		if (obj != null)
		{
			disposable = (object)obj as global::System.IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}
		Obj = null;
	}

	internal static unsafe void* DeleteCardGroups(global::GasKit.ISalesLocalProcessing.CCardGroups* cardGroups, uint flags)
	{
		aqim(cardGroups);
		if ((flags & 1) != 0)
		{
			delete((void*)cardGroups);
		}
		return (void*)cardGroups;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsCardDataEmpty(global::GasKit.ISalesLocalProcessing.CCards.CCardData* cardData)
	{
		return (byte)((!aqjn(cardData)) ? 1 : 0) != 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsFuelDataEmpty(global::GasKit.ISalesLocalProcessing.CCards.CCardData.CFuelData* fuelData)
	{
		return (byte)((!aqjm(fuelData)) ? 1 : 0) != 0;
	}

	internal static void DisposeCard(ref global::VelveTo.SalesManager.LocalProcessing.CardsManager.impl.CCardCli Obj)
	{
		global::VelveTo.SalesManager.LocalProcessing.CardsManager.impl.CCardCli obj;
		global::System.IDisposable disposable;
		obj = Obj;
		if (obj != null)
		{
			disposable = (object)obj as global::System.IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}
		Obj = null;
	}

	internal static unsafe void* DeleteCards(global::GasKit.ISalesLocalProcessing.CCards* cards, uint flags)
	{
		aqjo(cards);
		if ((flags & 1) != 0)
		{
			delete((void*)cards);
		}
		return (void*)cards;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsPayModeEmpty(global::GasKit.ISalesPayModeManager.CSalesPayModeList.CSalesPayMode* payMode)
	{
		return (byte)((!aqkt(payMode)) ? 1 : 0) != 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsFuelPriceEmpty(global::GasKit.ISalesPayModeManager.CSalesPayModeList.CSalesPayMode.CSalesFuelPrice* fuelPrice)
	{
		return (byte)((!aqks(fuelPrice)) ? 1 : 0) != 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsPayModeListEmpty(global::GasKit.ISalesPayModeManager.CSalesPayModeList* payModeList)
	{
		return (byte)((!aqld(payModeList)) ? 1 : 0) != 0;
	}

	internal static unsafe void* DeletePayModeList(global::GasKit.ISalesPayModeManager.CSalesPayModeList* payModeList, uint flags)
	{
		aqlc(payModeList);
		if ((flags & 1) != 0)
		{
			delete((void*)payModeList);
		}
		return (void*)payModeList;
	}

	internal static unsafe global::GasKit.ISalesPayModeManager.CSalesPayModeList* CopyPayModeList(
		global::GasKit.ISalesPayModeManager.CSalesPayModeList* target, 
		global::GasKit.ISalesPayModeManager.CSalesPayModeList* source
	)
	{
		global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
		global::GasKit.gxj* targetPtr;
		global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* targetControl;
		global::GasKit.gxj* sourcePtr;
		sourcePtr = (global::GasKit.gxj*)((nint)source + 4);
		targetPtr = (global::GasKit.gxj*)((nint)target + 4);
		if ((nint)sourcePtr != (nint)targetPtr)
		{
			sourceControl = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)sourcePtr;
			targetControl = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)targetPtr;
			if ((nint)sourceControl != (nint)targetControl)
			{
				if (sourceControl == null)
				{
					*(int*)targetPtr = 0;
				}
				else
				{
					aohl((int*)sourceControl);
					*(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)targetPtr = sourceControl;
				}
				TryReleaseLast(targetControl);
			}
		}
		*(int*)((nint)target + 8) = *(int*)((nint)source + 8);
		AssignFlagsValue((global::GasKit.GkTypes.FlagValueC*)((nint)target + 12), (global::GasKit.GkTypes.FlagValueC*)((nint)source + 12));
		return target;
	}

	internal static unsafe global::GasKit.ISalesPayModeManager.CSalesPayModeList.CDataFlags* AssignDataFlags3(
		global::GasKit.ISalesPayModeManager.CSalesPayModeList.CDataFlags* target, 
		global::GasKit.ISalesPayModeManager.CSalesPayModeList.CDataFlags* source
	)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::GasKit.ISalesPayModeManager.CSalesPayModeList.CDataFlags* AssignDataFlagsOp(
		global::GasKit.ISalesPayModeManager.CSalesPayModeList.CDataFlags* target, 
		global::GasKit.ISalesPayModeManager.CSalesPayModeList.CDataFlags* source
	)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	internal static unsafe void ResetDataFlags(global::GasKit.ISalesPayModeManager.CSalesPayModeList.CDataFlags* flags)
	{
	}

	internal static unsafe global::GasKit.gxj* AssignSharedPtr(global::GasKit.gxj* target, global::GasKit.gxj* source)
	{
		if ((nint)source != (nint)target)
		{
			global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
			global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* targetControl;
			sourceControl = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)source;
			targetControl = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target;
			if ((nint)sourceControl != (nint)targetControl)
			{
				if (sourceControl == null)
				{
					*(int*)target = 0;
				}
				else
				{
					aohl((int*)sourceControl);
					*(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target = sourceControl;
				}
				TryReleaseLast(targetControl);
			}
		}
		return target;
	}

	internal static unsafe global::GasKit.gxu* AssignSharedPtrWeak(global::GasKit.gxu* target, global::GasKit.gxu* source)
	{
		if ((nint)source != (nint)target)
		{
			global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
			global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* targetControl;
			sourceControl = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)source;
			targetControl = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target;
			if ((nint)sourceControl != (nint)targetControl)
			{
				if (sourceControl == null)
				{
					*(int*)target = 0;
				}
				else
				{
					aohl((int*)sourceControl);
					*(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target = sourceControl;
				}
				TryReleaseLast(targetControl);
			}
		}
		return target;
	}

	internal static unsafe global::GasKit.SharedPtr.gxv* AssignSharedPtrValue(global::GasKit.SharedPtr.gxv* target, global::GasKit.SharedPtr.gxv* source)
	{
		if ((nint)source != (nint)target)
		{
			global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
			global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* targetControl;
			sourceControl = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)source;
			targetControl = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target;
			if ((nint)sourceControl != (nint)targetControl)
			{
				if (sourceControl == null)
				{
					*(int*)target = 0;
				}
				else
				{
					aohl((int*)sourceControl);
					*(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target = sourceControl;
				}
				TryReleaseLast(targetControl);
			}
		}
		return target;
	}

	internal static unsafe global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrSlot* AssignSharedPtrImpl(
		global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrSlot* target, 
		global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrSlot* source
	)
	{
		if ((nint)source != (nint)target)
		{
			global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
			global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* targetControl;
			sourceControl = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)source;
			targetControl = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target;
			if ((nint)sourceControl != (nint)targetControl)
			{
				if (sourceControl == null)
				{
					*(int*)target = 0;
				}
				else
				{
					aohl((int*)sourceControl);
					*(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target = sourceControl;
				}
				TryReleaseLast(targetControl);
			}
		}
		return target;
	}

	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::GasKit.gxu* MoveSharedPtr(global::GasKit.gxu* target, global::GasKit.gxu* source)
	{
		*(int*)target = 0;
		global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
		sourceControl = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)source;
		if (sourceControl != null)
		{
			aohl((int*)sourceControl);
			*(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target = sourceControl;
			TryReleaseLast(null);
		}
		return target;
	}

	internal static unsafe void ReleaseSharedPtr(global::GasKit.gxu* pointer)
	{
		global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* control;
		control = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)pointer;
		*(int*)pointer = 0;
		TryReleaseLast(control);
	}

	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::GasKit.SharedPtr.gxv* MoveSharedPtrValue(global::GasKit.SharedPtr.gxv* target, global::GasKit.SharedPtr.gxv* source)
	{
		*(int*)target = 0;
		global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
		sourceControl = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)source;
		if (sourceControl != null)
		{
			aohl((int*)sourceControl);
			*(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target = sourceControl;
			TryReleaseLast(null);
		}
		return target;
	}

	internal static unsafe void ReleaseSharedPtrValue(global::GasKit.SharedPtr.gxv* pointer)
	{
		global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* control;
		control = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)pointer;
		*(int*)pointer = 0;
		TryReleaseLast(control);
	}

	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrSlot* MoveSharedPtrImpl(
		global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrSlot* target, 
		global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrSlot* source
	)
	{
		*(int*)target = 0;
		global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* sourceControl;
		sourceControl = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)source;
		if (sourceControl != null)
		{
			aohl((int*)sourceControl);
			*(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)target = sourceControl;
			TryReleaseLast(null);
		}
		return target;
	}

	internal static unsafe void ReleaseSharedPtrImpl(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrSlot* pointer)
	{
		global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3* control;
		control = *(global::GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControl3**)pointer;
		*(int*)pointer = 0;
		TryReleaseLast(control);
	}
}
