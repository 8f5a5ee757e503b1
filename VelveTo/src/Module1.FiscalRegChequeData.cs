/*
 * Helpers that tear down and reset fiscal-register correction cheque records held in unmanaged
 * memory with 32-bit pointers. Vector-like containers keep their begin, end and capacity-end
 * pointers in their first three words, with an allocator slot at offset 12. Clearing a container
 * does four things: it orphans its iterators, cleans up each element in [begin, end) at a fixed
 * stride, frees the block and zeroes the three words. Element cleanup mostly releases an embedded
 * string, freeing its heap buffer only when the capacity word is 8 or more, and then leaves it as
 * an empty inline string. The initialisers zero the leading words and return the same pointer, and
 * two helpers pack values into the upper half of a 32-bit word.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;
using Selsavio;
using Selsavio.GkTypes;
using CSalesFiscalRegCorrectionChequeData = Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData;
using CProperties = Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeBasicData.CProperties;
using CPurchaseItem = Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeBasicData.CPurchaseItem;
using CPurchaseItem_SpecCopy = Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeBasicData.CPurchaseItem_SpecCopy;
using CPaymentItem = Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeBasicData.CPaymentItem;
using CPaymentItem_SpecCopy = Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeBasicData.CPaymentItem_SpecCopy;
using CUzSpecificPaymentData = Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeBasicData.CPaymentItem.CUzSpecificPaymentData;
using CFiscalRegChequeAttributes = Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeAttributes;
using CParams = Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeAttributes.CParams;
using CPrescription = Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegCorrectionChequeData.CPrescription;
using CCheckResult = Selsavio.FiscalRegAgent.CFiscalRegStateDef.CFrCheckForcedMarkedCodesData.CCheckResult;
using CFiscalRegGisMtReqData = Selsavio.FiscalRegAgent.CFiscalRegStateDef.CFiscalRegGisMtReqData;
using CResultHelper = Selsavio.TResultStuff.CResultHelper;
using TMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind;

internal partial class Module1
{

	/// <summary>
	/// Implemented in native code and called through the unmanaged convention. ReleaseCheckResult
	/// passes it a check result reinterpreted as this helper type, so it relies on the helper
	/// sitting at the start of that record.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestructResultHelper(CResultHelper* p0);


	/// <summary>
	/// Zeroes the begin, end and capacity-end words, giving an empty container with no buffer. It
	/// returns the same pointer so the call can be chained.
	/// </summary>
	internal static unsafe PurchVector* InitContainerState(PurchVector* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}

	internal static unsafe void ResetIoStream(VectorState* a)
	{
	}

	/// <summary>
	/// Releases the string at the start of the record, where offset 20 is the capacity word and
	/// offset 16 the length. With a capacity of 8 or more, the first word is a heap pointer and is
	/// freed; below that, the text is inline and nothing is freed. Afterwards it sets capacity 7,
	/// length 0 and a zero first 16-bit unit, so a second call frees nothing.
	/// </summary>
	internal static unsafe void ClearPurchData(CSalesFiscalRegCorrectionChequeData.CPurchData* a)
	{
		CSalesFiscalRegCorrectionChequeData.CPurchData* ptr = (CSalesFiscalRegCorrectionChequeData.CPurchData*)((nint)((void*)a) + 20);
		if (8U <= (uint)(*(int*)ptr))
		{
			delete((void*)(*(int*)a));
		}
		*(int*)ptr = 7;
		*(int*)((nint)((void*)a) + 16) = 0;
		*(short*)a = 0;
	}

	/// <summary>
	/// Releases the string as ClearPurchData does, then frees the record itself when bit 0 of b is
	/// set. With b = 0 the record's memory stays with the caller. It returns a either way, which
	/// after a free is only an address.
	/// </summary>
	internal static unsafe void* ClearPurchDataAndFree(CSalesFiscalRegCorrectionChequeData.CPurchData* a, uint b)
	{
		CSalesFiscalRegCorrectionChequeData.CPurchData* ptr = (CSalesFiscalRegCorrectionChequeData.CPurchData*)((nint)((void*)a) + 20);
		if (8U <= (uint)(*(int*)ptr))
		{
			delete((void*)(*(int*)a));
		}
		*(int*)ptr = 7;
		*(int*)((nint)((void*)a) + 16) = 0;
		*(short*)a = 0;
		if ((b & 1U) != 0U)
		{
			delete(a);
		}
		return a;
	}

	/// <summary>
	/// Performs the same string release and reset as ClearPurchData.
	/// </summary>
	internal static unsafe void ResetPurchDataState(CSalesFiscalRegCorrectionChequeData.CPurchData* _Ptr)
	{
		CSalesFiscalRegCorrectionChequeData.CPurchData* ptr = (CSalesFiscalRegCorrectionChequeData.CPurchData*)((nint)((void*)_Ptr) + 20);
		if (8U <= (uint)(*(int*)ptr))
		{
			delete((void*)(*(int*)_Ptr));
		}
		*(int*)ptr = 7;
		*(int*)((nint)((void*)_Ptr) + 16) = 0;
		*(short*)_Ptr = 0;
	}

	/// <summary>
	/// The allocator argument is not read; the record is reset exactly as in ClearPurchData.
	/// </summary>
	internal static unsafe void ClearPurchDataWithAllocator(NativeSwapHelperIota* a, CSalesFiscalRegCorrectionChequeData.CPurchData* _Ptr)
	{
		CSalesFiscalRegCorrectionChequeData.CPurchData* ptr = (CSalesFiscalRegCorrectionChequeData.CPurchData*)((nint)((void*)_Ptr) + 20);
		if (8U <= (uint)(*(int*)ptr))
		{
			delete((void*)(*(int*)_Ptr));
		}
		*(int*)ptr = 7;
		*(int*)((nint)((void*)_Ptr) + 16) = 0;
		*(short*)_Ptr = 0;
	}

	/// <summary>
	/// Reads the capacity word at _Pdest, so _Pdest must already hold a valid string layout. It
	/// releases that string and leaves it empty; _Alval is not read.
	/// </summary>
	internal static unsafe void ConstructPurchData(NativeSwapHelperIota* _Alval, CSalesFiscalRegCorrectionChequeData.CPurchData* _Pdest)
	{
		CSalesFiscalRegCorrectionChequeData.CPurchData* ptr = (CSalesFiscalRegCorrectionChequeData.CPurchData*)((nint)((void*)_Pdest) + 20);
		if (8U <= (uint)(*(int*)ptr))
		{
			delete((void*)(*(int*)_Pdest));
		}
		*(int*)ptr = 7;
		*(int*)((nint)((void*)_Pdest) + 16) = 0;
		*(short*)_Pdest = 0;
	}

	/// <summary>
	/// Walks [_First, _Last) in 56-byte steps and resets each record's string. Because the loop
	/// stops only on equality, _Last must be exactly reachable: three records need _Last = _First +
	/// 168. An empty range does nothing, and the allocator and tag are not read.
	/// </summary>
	internal static unsafe void DestroyPurchDataRange(CSalesFiscalRegCorrectionChequeData.CPurchData* _First, CSalesFiscalRegCorrectionChequeData.CPurchData* _Last, NativeSwapHelperIota* _Al, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				CSalesFiscalRegCorrectionChequeData.CPurchData* ptr = (CSalesFiscalRegCorrectionChequeData.CPurchData*)((nint)((void*)_First) + 20);
				if (8U <= (uint)(*(int*)ptr))
				{
					delete((void*)(*(int*)_First));
				}
				*(int*)ptr = 7;
				*(int*)((nint)((void*)_First) + 16) = 0;
				*(short*)_First = 0;
				_First = (CSalesFiscalRegCorrectionChequeData.CPurchData*)((nint)((void*)_First) + 56);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Returns an empty tag value that carries no data; it only selects the range-destroy overload.
	/// </summary>
	internal static unsafe _Nonscalar_ptr_iterator_tag GetPurchIteratorTag(CSalesFiscalRegCorrectionChequeData.CPurchData* a, CSalesFiscalRegCorrectionChequeData.CPurchData* b)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Forwards to DestroyPurchDataRange with a default tag.
	/// </summary>
	internal static unsafe void DestroyPurchDataRangeDefault(CSalesFiscalRegCorrectionChequeData.CPurchData* _First, CSalesFiscalRegCorrectionChequeData.CPurchData* _Last, NativeSwapHelperIota* _Al)
	{
		_Nonscalar_ptr_iterator_tag obj = default(_Nonscalar_ptr_iterator_tag);
		DestroyPurchDataRange(_First, _Last, _Al, obj);
	}

	/// <summary>
	/// Passes the allocator slot at offset 12 of the container, although the range walker never
	/// reads it.
	/// </summary>
	internal static unsafe void DestroyPurchDataRangeInVector(PurchVector* a, CSalesFiscalRegCorrectionChequeData.CPurchData* _First, CSalesFiscalRegCorrectionChequeData.CPurchData* _Last)
	{
		_Nonscalar_ptr_iterator_tag obj = default(_Nonscalar_ptr_iterator_tag);
		DestroyPurchDataRange(_First, _Last, (NativeSwapHelperIota*)((nint)((void*)a) + 12), obj);
	}

	/// <summary>
	/// Frees the block directly and ignores the count argument, so the elements must already have
	/// been cleaned up.
	/// </summary>
	internal static unsafe void FreePurchDataBlock(NativeSwapHelperIota* a, CSalesFiscalRegCorrectionChequeData.CPurchData* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// A zero begin word means there is no buffer, so only the zeroing runs. Otherwise it orphans
	/// iterators, releases each element's string over [begin, end), and then frees the buffer. This
	/// order matters, because freeing first would leave the loop reading freed memory. Zeroing the
	/// words at the end makes a repeated call harmless.
	/// </summary>
	internal static unsafe void ClearPurchVector(PurchVector* a)
	{
		if (*(int*)a != 0)
		{
			OrphanAllIterators((_Container_base0*)a);
			_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
			DestroyPurchDataRange((CSalesFiscalRegCorrectionChequeData.CPurchData*)(*(int*)a), (CSalesFiscalRegCorrectionChequeData.CPurchData*)(*(int*)((nint)((void*)a) + 4)), (NativeSwapHelperIota*)((nint)((void*)a) + 12), tag);
			delete((void*)(*(int*)a));
		}
		*(int*)a = 0;
		*(int*)((nint)((void*)a) + 4) = 0;
		*(int*)((nint)((void*)a) + 8) = 0;
	}

	/// <summary>
	/// Follows the same steps as ClearPurchVector.
	/// </summary>
	internal static unsafe void ClearPurchBuffer(PurchVector* a)
	{
		if (*(int*)a != 0)
		{
			OrphanAllIterators((_Container_base0*)a);
			_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
			DestroyPurchDataRange((CSalesFiscalRegCorrectionChequeData.CPurchData*)(*(int*)a), (CSalesFiscalRegCorrectionChequeData.CPurchData*)(*(int*)((nint)((void*)a) + 4)), (NativeSwapHelperIota*)((nint)((void*)a) + 12), tag);
			delete((void*)(*(int*)a));
		}
		*(int*)a = 0;
		*(int*)((nint)((void*)a) + 4) = 0;
		*(int*)((nint)((void*)a) + 8) = 0;
	}

	/// <summary>
	/// Returns a unchanged; nothing is copied from b.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeSwapHelperKappa* AssignPosIterator(NativeSwapHelperKappa* a, NativeSwapHelperKappa* b)
	{
		return a;
	}

	/// <summary>
	/// _Al is not read; the container starts with all three pointer words zero.
	/// </summary>
	internal static unsafe PosVector* InitPosVector(PosVector* a, NativeSwapHelperKappa* _Al)
	{
		*(int*)a = 0;
		*(int*)((nint)((void*)a) + 4) = 0;
		*(int*)((nint)((void*)a) + 8) = 0;
		return a;
	}

	/// <summary>
	/// Returns the same pointer it is given.
	/// </summary>
	internal static unsafe NativeSwapHelperKappa* CopyPosIterator(NativeSwapHelperKappa* a)
	{
		return a;
	}

	internal static unsafe PayVector* InitPayVector(PayVector* a)
	{
		*(int*)a = 0;
		*(int*)((nint)((void*)a) + 4) = 0;
		*(int*)((nint)((void*)a) + 8) = 0;
		return a;
	}

	internal static unsafe void ReleasePosVector(PosVector* a)
	{
	}

	/// <summary>
	/// CPayData records get no per-record cleanup here, so this and the other CPayData release,
	/// dispose, construct and range helpers have empty bodies.
	/// </summary>
	internal static unsafe void ReleasePayData(CSalesFiscalRegCorrectionChequeData.CPayData* a)
	{
	}

	/// <summary>
	/// Nothing inside the record is released; bit 0 of b alone decides whether the record's memory
	/// is freed.
	/// </summary>
	internal static unsafe void* FreePayData(CSalesFiscalRegCorrectionChequeData.CPayData* a, uint b)
	{
		if ((b & 1U) != 0U)
		{
			delete(a);
		}
		return a;
	}

	internal static unsafe void DisposePayData(CSalesFiscalRegCorrectionChequeData.CPayData* _Ptr)
	{
	}

	internal static unsafe void ConstructPayAtPos(NativeSwapHelperKappa* a, CSalesFiscalRegCorrectionChequeData.CPayData* _Ptr)
	{
	}

	internal static unsafe void ConstructPayInPlace(NativeSwapHelperKappa* _Alval, CSalesFiscalRegCorrectionChequeData.CPayData* _Pdest)
	{
	}

	internal static unsafe void DestroyPayRange(CSalesFiscalRegCorrectionChequeData.CPayData* _First, CSalesFiscalRegCorrectionChequeData.CPayData* _Last, NativeSwapHelperKappa* _Al, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag GetPayIteratorTag(CSalesFiscalRegCorrectionChequeData.CPayData* a, CSalesFiscalRegCorrectionChequeData.CPayData* b)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void DestroyPayRangeDefault(CSalesFiscalRegCorrectionChequeData.CPayData* _First, CSalesFiscalRegCorrectionChequeData.CPayData* _Last, NativeSwapHelperKappa* _Al)
	{
	}

	internal static unsafe void DestroyPayRangeInVector(PayVector* a, CSalesFiscalRegCorrectionChequeData.CPayData* _First, CSalesFiscalRegCorrectionChequeData.CPayData* _Last)
	{
	}

	internal static unsafe void FreePayBlock(NativeSwapHelperKappa* a, CSalesFiscalRegCorrectionChequeData.CPayData* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Unlike the purchase vector, no per-element pass runs before the buffer is freed, which
	/// matches the empty CPayData cleanup helpers. The three words are zeroed afterwards either
	/// way.
	/// </summary>
	internal static unsafe void ClearPayVector(PayVector* a)
	{
		if (*(int*)a != 0)
		{
			OrphanAllIterators((_Container_base0*)a);
			delete((void*)(*(int*)a));
		}
		*(int*)a = 0;
		*(int*)((nint)((void*)a) + 4) = 0;
		*(int*)((nint)((void*)a) + 8) = 0;
	}

	internal static unsafe void ClearPayBuffer(PayVector* a)
	{
		if (*(int*)a != 0)
		{
			OrphanAllIterators((_Container_base0*)a);
			delete((void*)(*(int*)a));
		}
		*(int*)a = 0;
		*(int*)((nint)((void*)a) + 4) = 0;
		*(int*)((nint)((void*)a) + 8) = 0;
	}

	/// <summary>
	/// Zeroes only the first word of the properties record; the rest of it is left as found.
	/// </summary>
	internal static unsafe CProperties* InitChequeProperties(CProperties* a)
	{
		*(int*)a = 0;
		return a;
	}

	[SpecialName]
	internal static unsafe NativeSwapHelperLambda* AssignItemIterator(NativeSwapHelperLambda* a, NativeSwapHelperLambda* b)
	{
		return a;
	}

	/// <summary>
	/// _Al is not read; begin, end and capacity-end all start at zero.
	/// </summary>
	internal static unsafe ItemVector* InitItemVector(ItemVector* a, NativeSwapHelperLambda* _Al)
	{
		*(int*)a = 0;
		*(int*)((nint)((void*)a) + 4) = 0;
		*(int*)((nint)((void*)a) + 8) = 0;
		return a;
	}

	internal static unsafe NativeSwapHelperLambda* CopyItemIterator(NativeSwapHelperLambda* a)
	{
		return a;
	}

	internal static unsafe ItemPtrVector* InitItemPtrVector(ItemPtrVector* a)
	{
		*(int*)a = 0;
		*(int*)((nint)((void*)a) + 4) = 0;
		*(int*)((nint)((void*)a) + 8) = 0;
		return a;
	}

	[SpecialName]
	internal static unsafe NativeSwapHelperMu* AssignPaymentIterator(NativeSwapHelperMu* a, NativeSwapHelperMu* b)
	{
		return a;
	}

	internal static unsafe PaymentVector* InitPaymentVector(PaymentVector* a, NativeSwapHelperMu* _Al)
	{
		*(int*)a = 0;
		*(int*)((nint)((void*)a) + 4) = 0;
		*(int*)((nint)((void*)a) + 8) = 0;
		return a;
	}

	internal static unsafe NativeSwapHelperMu* CopyPaymentIterator(NativeSwapHelperMu* a)
	{
		return a;
	}

	internal static unsafe PaymentPtrVector* InitPaymentPtrVector(PaymentPtrVector* a)
	{
		*(int*)a = 0;
		*(int*)((nint)((void*)a) + 4) = 0;
		*(int*)((nint)((void*)a) + 8) = 0;
		return a;
	}

	/// <summary>
	/// Zeroes only the first word of the params record.
	/// </summary>
	internal static unsafe CParams* InitChequeParams(CParams* a)
	{
		*(int*)a = 0;
		return a;
	}

	/// <summary>
	/// Zeroes the first four words: offset 0, plus the three pointer words at 4, 8 and 12 that
	/// ClearChequeAttributes later treats as a buffer.
	/// </summary>
	internal static unsafe CFiscalRegChequeAttributes* InitChequeAttributes(CFiscalRegChequeAttributes* a)
	{
		*(int*)a = 0;
		*(int*)((nint)((void*)a) + 4) = 0;
		*(int*)((nint)((void*)a) + 8) = 0;
		*(int*)((nint)((void*)a) + 12) = 0;
		return a;
	}

	internal static unsafe void ReleaseChequeProperties(CProperties* a)
	{
	}

	internal static unsafe void ReleaseItemVector(ItemVector* a)
	{
	}

	internal static unsafe void ReleaseItemFlags(CPurchaseItem.CFlags* a)
	{
	}

	internal static unsafe void ReleaseCheckDataBits(CCheckResult.CCheckDataBits* a)
	{
	}

	/// <summary>
	/// Reinterprets the check result as a result helper and lets native code destroy it.
	/// </summary>
	internal static unsafe void ReleaseCheckResult(CCheckResult* a)
	{
		DestructResultHelper((CResultHelper*)a);
	}

	/// <summary>
	/// Delegates to DestroyGisMtReqData after reinterpreting the record as the marked-code request
	/// type, relying on the two sharing the same leading layout.
	/// </summary>
	internal static unsafe void ReleaseGisMtRequest(CFiscalRegGisMtReqData* a)
	{
		DestroyGisMtReqData((CGkGoodsForcedMarkedCode.CGisMtReqData*)a);
	}

	internal static unsafe void ReleasePurchaseItemCopy(CPurchaseItem_SpecCopy* a)
	{
		DestroyPurchaseItem((CPurchaseItem*)a);
	}

	/// <summary>
	/// Destroys the purchase item, then frees its memory only when bit 0 of b is set; a is returned
	/// either way.
	/// </summary>
	internal static unsafe void* FreePurchaseItemCopy(CPurchaseItem_SpecCopy* a, uint b)
	{
		DestroyPurchaseItem((CPurchaseItem*)a);
		if ((b & 1U) != 0U)
		{
			delete(a);
		}
		return a;
	}

	internal static unsafe void ClearPurchaseItemCopy(CPurchaseItem_SpecCopy* _Ptr)
	{
		DestroyPurchaseItem((CPurchaseItem*)_Ptr);
	}

	/// <summary>
	/// Releases the item at _Ptr through DestroyPurchaseItem; nothing is constructed and the
	/// allocator is not read.
	/// </summary>
	internal static unsafe void ConstructPurchaseItemAt(NativeSwapHelperLambda* a, CPurchaseItem_SpecCopy* _Ptr)
	{
		DestroyPurchaseItem((CPurchaseItem*)_Ptr);
	}

	internal static unsafe void ConstructPurchaseItemInPlace(NativeSwapHelperLambda* _Alval, CPurchaseItem_SpecCopy* _Pdest)
	{
		DestroyPurchaseItem((CPurchaseItem*)_Pdest);
	}

	/// <summary>
	/// Purchase items are 488 bytes apart, so a range of two items needs _Last = _First + 976. Each
	/// item is destroyed through DestroyPurchaseItem, and an empty range does nothing.
	/// </summary>
	internal static unsafe void DestroyPurchaseItemRange(CPurchaseItem_SpecCopy* _First, CPurchaseItem_SpecCopy* _Last, NativeSwapHelperLambda* _Al, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				DestroyPurchaseItem((CPurchaseItem*)_First);
				_First = (CPurchaseItem_SpecCopy*)((nint)((void*)_First) + 488);
			}
			while (_First != _Last);
		}
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag GetPurchaseItemIteratorTag(CPurchaseItem_SpecCopy* a, CPurchaseItem_SpecCopy* b)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Uses the same 488-byte walk as DestroyPurchaseItemRange, written out directly with no tag.
	/// </summary>
	internal static unsafe void DestroyPurchaseItemRangeDefault(CPurchaseItem_SpecCopy* _First, CPurchaseItem_SpecCopy* _Last, NativeSwapHelperLambda* _Al)
	{
		CPurchaseItem_SpecCopy* first = _First;
		if (_First != _Last)
		{
			do
			{
				DestroyPurchaseItem((CPurchaseItem*)first);
				first = (CPurchaseItem_SpecCopy*)((nint)((void*)first) + 488);
			}
			while (first != _Last);
		}
	}

	/// <summary>
	/// The container argument is not read. Only the given range is destroyed, and the container's
	/// buffer stays allocated.
	/// </summary>
	internal static unsafe void DestroyPurchaseItemRangeInVector(ItemPtrVector* a, CPurchaseItem_SpecCopy* _First, CPurchaseItem_SpecCopy* _Last)
	{
		CPurchaseItem_SpecCopy* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				DestroyPurchaseItem((CPurchaseItem*)ptr);
				ptr = (CPurchaseItem_SpecCopy*)((nint)((void*)ptr) + 488);
			}
			while (ptr != _Last);
		}
	}

	internal static unsafe void FreePurchaseItemBlock(NativeSwapHelperLambda* a, CPurchaseItem_SpecCopy* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Runs the 488-byte walk inline in the usual order: orphan iterators, destroy each item, free
	/// the buffer, then zero begin, end and capacity-end. A zero begin word skips straight to the
	/// zeroing.
	/// </summary>
	internal static unsafe void ClearPurchaseItemVector(ItemPtrVector* a)
	{
		if (*(int*)a != 0)
		{
			OrphanAllIterators((_Container_base0*)a);
			CPurchaseItem_SpecCopy* last = (CPurchaseItem_SpecCopy*)(*(int*)((nint)((void*)a) + 4));
			CPurchaseItem_SpecCopy* ptr = (CPurchaseItem_SpecCopy*)(*(int*)a);
			if (ptr != last)
			{
				do
				{
					DestroyPurchaseItem((CPurchaseItem*)ptr);
					ptr = (CPurchaseItem_SpecCopy*)((nint)((void*)ptr) + 488);
				}
				while (ptr != last);
			}
			delete((void*)(*(int*)a));
		}
		*(int*)a = 0;
		*(int*)((nint)((void*)a) + 4) = 0;
		*(int*)((nint)((void*)a) + 8) = 0;
	}

	/// <summary>
	/// Behaves exactly as ClearPurchaseItemVector.
	/// </summary>
	internal static unsafe void ClearPurchaseItemBuffer(ItemPtrVector* a)
	{
		ClearPurchaseItemVector(a);
	}

	internal static unsafe void ReleasePaymentVector(PaymentVector* a)
	{
	}

	internal static unsafe void ReleaseUzPaymentFlags(CUzSpecificPaymentData.CFlags* a)
	{
	}

	/// <summary>
	/// The string sits 4 bytes into the payment data, with its length at +16 and capacity at +20
	/// from there. It is released under the same capacity-8 rule, leaving capacity 7 and length 0.
	/// </summary>
	internal static unsafe void ClearUzPaymentData(CUzSpecificPaymentData* a)
	{
		CStr* ptr = (CStr*)((nint)((void*)a) + 4);
		CStr* ptr2 = (CStr*)((nint)((void*)ptr) + 20);
		if (8U <= (uint)(*(int*)ptr2))
		{
			delete((void*)(*(int*)ptr));
		}
		*(int*)ptr2 = 7;
		*(int*)((nint)((void*)ptr) + 16) = 0;
		*(short*)ptr = 0;
	}

	/// <summary>
	/// The payment data starts 32 bytes into a payment item, so the string cleared here sits at
	/// byte 36 of the item.
	/// </summary>
	internal static unsafe void ClearPaymentItemUzData(CPaymentItem* a)
	{
		CStr* ptr = (CStr*)((nint)((void*)((CUzSpecificPaymentData*)((nint)((void*)a) + 32))) + 4);
		CStr* ptr2 = (CStr*)((nint)((void*)ptr) + 20);
		if (8U <= (uint)(*(int*)ptr2))
		{
			delete((void*)(*(int*)ptr));
		}
		*(int*)ptr2 = 7;
		*(int*)((nint)((void*)ptr) + 16) = 0;
		*(short*)ptr = 0;
	}

	/// <summary>
	/// Applies the same reset as ClearPaymentItemUzData to a payment item copy; that string is the
	/// only part of the item released.
	/// </summary>
	internal static unsafe void ClearPaymentItemCopy(CPaymentItem_SpecCopy* a)
	{
		CStr* ptr = (CStr*)((nint)((void*)((CUzSpecificPaymentData*)((nint)((void*)((CPaymentItem*)a)) + 32))) + 4);
		CStr* ptr2 = (CStr*)((nint)((void*)ptr) + 20);
		if (8U <= (uint)(*(int*)ptr2))
		{
			delete((void*)(*(int*)ptr));
		}
		*(int*)ptr2 = 7;
		*(int*)((nint)((void*)ptr) + 16) = 0;
		*(short*)ptr = 0;
	}

	/// <summary>
	/// Resets the item's string first, then frees the item only when bit 0 of b is set.
	/// </summary>
	internal static unsafe void* FreePaymentItemCopy(CPaymentItem_SpecCopy* a, uint b)
	{
		ClearPaymentItemCopy(a);
		if ((b & 1U) != 0U)
		{
			delete(a);
		}
		return a;
	}

	internal static unsafe void ReleasePaymentItemCopy(CPaymentItem_SpecCopy* _Ptr)
	{
		ClearPaymentItemCopy(_Ptr);
	}

	/// <summary>
	/// Resets the string in the item at _Ptr; nothing is constructed and the allocator is not read.
	/// </summary>
	internal static unsafe void ConstructPaymentItemAt(NativeSwapHelperMu* a, CPaymentItem_SpecCopy* _Ptr)
	{
		ClearPaymentItemCopy(_Ptr);
	}

	internal static unsafe void ConstructPaymentItemInPlace(NativeSwapHelperMu* _Alval, CPaymentItem_SpecCopy* _Pdest)
	{
		ClearPaymentItemCopy(_Pdest);
	}

	/// <summary>
	/// Payment items are 64 bytes apart, so four items give _Last = _First + 256. Each item's
	/// string at byte 36 is reset, and _Last must be exactly reachable.
	/// </summary>
	internal static unsafe void DestroyPaymentItemRange(CPaymentItem_SpecCopy* _First, CPaymentItem_SpecCopy* _Last, NativeSwapHelperMu* _Al, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				CStr* ptr = (CStr*)((nint)((void*)((CUzSpecificPaymentData*)((nint)((void*)((CPaymentItem*)_First)) + 32))) + 4);
				CStr* ptr2 = (CStr*)((nint)((void*)ptr) + 20);
				if (8U <= (uint)(*(int*)ptr2))
				{
					delete((void*)(*(int*)ptr));
				}
				*(int*)ptr2 = 7;
				*(int*)((nint)((void*)ptr) + 16) = 0;
				*(short*)ptr = 0;
				_First = (CPaymentItem_SpecCopy*)((nint)((void*)_First) + 64);
			}
			while (_First != _Last);
		}
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag GetPaymentItemIteratorTag(CPaymentItem_SpecCopy* a, CPaymentItem_SpecCopy* b)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void DestroyPaymentItemRangeDefault(CPaymentItem_SpecCopy* _First, CPaymentItem_SpecCopy* _Last, NativeSwapHelperMu* _Al)
	{
		_Nonscalar_ptr_iterator_tag obj = default(_Nonscalar_ptr_iterator_tag);
		DestroyPaymentItemRange(_First, _Last, _Al, obj);
	}

	/// <summary>
	/// Passes the allocator slot at offset 12; the range walker does not read it.
	/// </summary>
	internal static unsafe void DestroyPaymentItemRangeInVector(PaymentPtrVector* a, CPaymentItem_SpecCopy* _First, CPaymentItem_SpecCopy* _Last)
	{
		_Nonscalar_ptr_iterator_tag obj = default(_Nonscalar_ptr_iterator_tag);
		DestroyPaymentItemRange(_First, _Last, (NativeSwapHelperMu*)((nint)((void*)a) + 12), obj);
	}

	internal static unsafe void FreePaymentItemBlock(NativeSwapHelperMu* a, CPaymentItem_SpecCopy* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Orphans iterators, resets each item's string, then frees the buffer and zeroes begin, end
	/// and capacity-end.
	/// </summary>
	internal static unsafe void ClearPaymentItemVector(PaymentPtrVector* a)
	{
		if (*(int*)a != 0)
		{
			OrphanAllIterators((_Container_base0*)a);
			_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
			DestroyPaymentItemRange((CPaymentItem_SpecCopy*)(*(int*)a), (CPaymentItem_SpecCopy*)(*(int*)((nint)((void*)a) + 4)), (NativeSwapHelperMu*)((nint)((void*)a) + 12), tag);
			delete((void*)(*(int*)a));
		}
		*(int*)a = 0;
		*(int*)((nint)((void*)a) + 4) = 0;
		*(int*)((nint)((void*)a) + 8) = 0;
	}

	/// <summary>
	/// Follows the same steps as ClearPaymentItemVector.
	/// </summary>
	internal static unsafe void ClearPaymentItemBuffer(PaymentPtrVector* a)
	{
		if (*(int*)a != 0)
		{
			OrphanAllIterators((_Container_base0*)a);
			_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
			DestroyPaymentItemRange((CPaymentItem_SpecCopy*)(*(int*)a), (CPaymentItem_SpecCopy*)(*(int*)((nint)((void*)a) + 4)), (NativeSwapHelperMu*)((nint)((void*)a) + 12), tag);
			delete((void*)(*(int*)a));
		}
		*(int*)a = 0;
		*(int*)((nint)((void*)a) + 4) = 0;
		*(int*)((nint)((void*)a) + 8) = 0;
	}

	internal static unsafe void ReleaseChequeParams(CParams* a)
	{
	}

	/// <summary>
	/// Frees the buffer whose three pointer words start at offset 4. The word at offset 0 is left
	/// untouched, and no per-element cleanup runs before the free.
	/// </summary>
	internal static unsafe void ClearChequeAttributes(CFiscalRegChequeAttributes* a)
	{
		RawBuffer* ptr = (RawBuffer*)((nint)((void*)a) + 4);
		if (*(int*)ptr != 0)
		{
			OrphanAllIterators((_Container_base0*)ptr);
			delete((void*)(*(int*)ptr));
		}
		*(int*)ptr = 0;
		*(int*)((nint)((void*)ptr) + 4) = 0;
		*(int*)((nint)((void*)ptr) + 8) = 0;
	}

	/// <summary>
	/// Zeroes the single flags word and returns the same pointer.
	/// </summary>
	internal static unsafe CPrescription.CFlags* InitPrescriptionFlags(CPrescription.CFlags* a)
	{
		*(int*)a = 0;
		return a;
	}

	internal static unsafe void ReleasePrescriptionFlags(CPrescription.CFlags* a)
	{
	}

	/// <summary>
	/// Clears the lower 16 bits and keeps the upper 16; for example, 0x00120005 becomes 0x00120000.
	/// </summary>
	internal static unsafe void ClearTaxSectionFlags(CNumFiscalRegTaxSection* a)
	{
		*(int*)a &= -65536;
	}

	/// <summary>
	/// Overwrites the whole word with 1179648, which is 18 shifted left by 16. The lower 16 bits,
	/// the ones ClearTaxSectionFlags clears, therefore start at zero.
	/// </summary>
	internal static unsafe CNumFiscalRegTaxSection* SetDefaultTaxSection(CNumFiscalRegTaxSection* a)
	{
		*(int*)a = 1179648;
		return a;
	}

	/// <summary>
	/// Packs the two kinds into the upper half of the word: primary in bits 16–22 and secondary in
	/// bits 23–29, each masked to 7 bits, with the lower 16 bits zero. For example, primary 3 and
	/// secondary 2 give (2&lt;&lt;7 | 3) = 259, and 259 &lt;&lt; 16 = 16973824. DefValPrecision and
	/// IsDefPrecisionExist are not read.
	/// </summary>
	internal static unsafe DecimalValue2* InitMeasureKinds(DecimalValue2* a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = (((int)SecondaryMeasureKind & 127) << 7 | ((int)PrimaryMeasureKind & 127)) << 16;
		return a;
	}
}
