using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal unsafe static Collections._Nonscalar_ptr_iterator_tag UninitIteratorTag(Collections.IteratorPointer* _PVal, GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift** _PcElems)
	{
		Collections._Nonscalar_ptr_iterator_tag result = default(Collections._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* CopyRange(Collections.IteratorPointer _First, Collections.IteratorPointer _Last, GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _Dest, Collections.NativeSwapHelperEta* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Ucat = default(Collections._Nonscalar_ptr_iterator_tag);
		return Module1.CopyRange(_First, _Last, _Dest, _Al, _Ucat);
	}

	internal unsafe static GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* CopyRangeAtOffset(Collections.ShiftVectorBase* _Al, Collections.IteratorPointer _First, Collections.IteratorPointer _Last, GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _Ptr)
	{
		Collections._Nonscalar_ptr_iterator_tag _Ucat = default(Collections._Nonscalar_ptr_iterator_tag);
		Collections.IteratorPointer last = _Last;
		Collections.IteratorPointer first = _First;
		return Module1.CopyRange(first, last, _Ptr, (Collections.NativeSwapHelperEta*)((byte*)_Al + 12), _Ucat);
	}

	internal unsafe static Collections.IteratorPointer* ReadLengthInto(Collections.ShiftVectorBase* _This, Collections.IteratorPointer* _RetVal)
	{
		*(int*)_RetVal = *(int*)((byte*)_This + 4);
		return _RetVal;
	}

	internal unsafe static Collections.IteratorPointer* WriteHeadPointer(Collections.IteratorPointer* _RetVal, GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _Parg, Collections._Container_base0* _Pvector)
	{
		*(int*)_RetVal = (int)_Parg;
		return _RetVal;
	}

	internal unsafe static Collections.IteratorPointer* ReadHeadInto(Collections.ShiftVectorBase* _This, Collections.IteratorPointer* _RetVal)
	{
		*(int*)_RetVal = *(int*)_This;
		return _RetVal;
	}

	[SpecialName]
	internal unsafe static GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* CopyAssignSpecCopy(GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _This, GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Right)
	{
		Module1.AssignStateData((GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_This, (GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Right);
		return _This;
	}

	internal unsafe static Collections.ElementPointer3* ReadPointerValue(Collections.IntHandle* _This)
	{
		return (Collections.ElementPointer3*)(*(int*)_This);
	}

	internal unsafe static void ReserveNothing(Collections.IntHandle* _Myval2, Collections.IntHandle* _RetVal)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualsInts(Collections.IntHandle* _This, Collections.IntHandle* _Right)
	{
		return *(int*)_This == *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualsInts(Collections.IntHandle* _This, Collections.IntHandle* _Right)
	{
		return *(int*)_This != *(int*)_Right;
	}

	internal unsafe static Collections.ElementPointer3* AllocateElements(Collections.NativeSwapHelperEpsilon* _This, uint _Count)
	{
		return Module1.AllocateSpecCopyBlock(_Count, 0);
	}

	internal unsafe static uint GetMaxElementSize(Collections.NativeSwapHelperEpsilon* _This)
	{
		return 63161283U;
	}

	internal unsafe static uint GetMaxElementCount(Collections.ElementVectorBase* _This)
	{
		return 63161283U;
	}

	internal unsafe static Collections.IntHandle* AssignHeadPointer(Collections.IntHandle* _RetVal, Collections.ElementPointer3* _Parg, Collections._Container_base0* _Pvector)
	{
		*(int*)_RetVal = (int)_Parg;
		return _RetVal;
	}

	internal unsafe static uint CountElements(Collections.ElementVectorBase* _This)
	{
		return (uint)((*(int*)((byte*)_This + 4) - *(int*)_This) / 68);
	}

	internal unsafe static int AtomicIncrement(int* Addend)
	{
		return aohk(Addend);
	}

	internal unsafe static int AtomicDecrement(int* Addend)
	{
		return aohl(Addend);
	}

	internal unsafe static void DeallocateElements(Collections.NativeSwapHelperEpsilon* _Al, Collections.ElementPointer3* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
		return;
	}

	internal unsafe static void ReleaseBlock(Collections.BlockBase* _This)
	{
	}

	internal unsafe static void* DeleteWorkPlace(GasKit.GkTypes.CIdWorkPlace* _This, uint _Flags)
	{
		if ((_Flags & 1U) != 0U)
		{
			delete((void*)_This);
		}
		return (void*)_This;
	}

	internal unsafe static void DestroyWorkPlace(GasKit.GkTypes.CIdWorkPlace* _Ptr)
	{
		return;
	}

	internal unsafe static void ConstructWorkPlace(Collections.NativeSwapHelperZeta* _Alval, GasKit.GkTypes.CIdWorkPlace* _Ptr)
	{
		return;
	}

	internal unsafe static void AssignWorkPlace(Collections.NativeSwapHelperZeta* _Alval, GasKit.GkTypes.CIdWorkPlace* _Pdest)
	{
		return;
	}

	internal unsafe static void DestroyWorkPlaceRange(GasKit.GkTypes.CIdWorkPlace* _First, GasKit.GkTypes.CIdWorkPlace* _Last, Collections.NativeSwapHelperZeta* _Al, Collections._Nonscalar_ptr_iterator_tag _Tag)
	{
		return;
	}

	internal unsafe static Collections._Nonscalar_ptr_iterator_tag NonscalarTagOf(GasKit.GkTypes.CIdWorkPlace* _First, GasKit.GkTypes.CIdWorkPlace* _Last)
	{
		Collections._Nonscalar_ptr_iterator_tag result = default(Collections._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void DestroyWorkPlaceRange(GasKit.GkTypes.CIdWorkPlace* _First, GasKit.GkTypes.CIdWorkPlace* _Last, Collections.NativeSwapHelperZeta* _Al)
	{
		return;
	}

	internal unsafe static void ClearRange(Collections.ByteVectorBase* _This, GasKit.GkTypes.CIdWorkPlace* _First, GasKit.GkTypes.CIdWorkPlace* _Last)
	{
		return;
	}

	internal unsafe static void DeallocateWorkPlace(Collections.NativeSwapHelperZeta* _Al, GasKit.GkTypes.CIdWorkPlace* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
		return;
	}

	internal unsafe static void ResetByteVector(Collections.ByteVectorBase* _This)
	{
		if (*(int*)_This != 0)
		{
			aogi((Collections._Container_base0*)_This);
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	internal unsafe static void ResetByteVectorCopy(Collections.ByteVectorBase* _This)
	{
		if (*(int*)_This != 0)
		{
			aogi((Collections._Container_base0*)_This);
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	internal unsafe static void ResetByteVectorWrapper(GasKit.GkMisc.ByteVectorWrapper* _This)
	{
		if (*(int*)_This != 0)
		{
			aogi((Collections._Container_base0*)_This);
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	internal unsafe static void ReleaseEmptyBlock(Collections.EmptyBlockBase* _This)
	{
		return;
	}

	internal unsafe static void ReleaseEmptyHeader(Collections.EmptyBlockHeader* _This)
	{
		return;
	}

	internal unsafe static void ReleaseSalesSum(GasKit.FiscalRegAgent.CFiscalRegStateDef.CFrSumData.CSales* _This)
	{
		return;
	}

	internal unsafe static void ReleaseSalesSumCopy(GasKit.FiscalRegAgent.CFiscalRegStateDef.CFrSumData.CSales_SpecCopy* _This)
	{
		return;
	}

	internal unsafe static void ReleaseTrivialBlock(Collections.TrivialBlockBase* _This)
	{
		return;
	}

	internal unsafe static void ReleaseTrivialPointer(Collections.TrivialPointer* _This)
	{
		return;
	}

	internal unsafe static void* DeleteTrivialPointer(Collections.TrivialPointer* _This, uint _Flags)
	{
		if ((_Flags & 1U) != 0U)
		{
			delete((void*)_This);
		}
		return (void*)_This;
	}

	internal unsafe static void DestroyTrivialPointer(Collections.TrivialPointer* _Ptr)
	{
		return;
	}

	internal unsafe static void ConstructTrivialPointer(Collections.NativeSwapHelperTheta* _Al, Collections.TrivialPointer* _Ptr)
	{
		return;
	}

	internal unsafe static void AssignTrivialPointer(Collections.NativeSwapHelperTheta* _Alval, Collections.TrivialPointer* _Pdest)
	{
		return;
	}

	internal unsafe static void DestroyTrivialRange(Collections.TrivialPointer* _First, Collections.TrivialPointer* _Last, Collections.NativeSwapHelperTheta* _Al, Collections._Nonscalar_ptr_iterator_tag _Tag)
	{
		return;
	}

	internal unsafe static Collections._Nonscalar_ptr_iterator_tag TrivialTagOf(Collections.TrivialPointer* _First, Collections.TrivialPointer* _Last)
	{
		Collections._Nonscalar_ptr_iterator_tag result = default(Collections._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void DestroyTrivialRange(Collections.TrivialPointer* _First, Collections.TrivialPointer* _Last, Collections.NativeSwapHelperTheta* _Al)
	{
		return;
	}

	internal unsafe static void ClearTrivialRange(Collections.TrivialVectorBase* _This, Collections.TrivialPointer* _First, Collections.TrivialPointer* _Last)
	{
		return;
	}

	internal unsafe static void DeallocateTrivialPointer(Collections.NativeSwapHelperTheta* _Al, Collections.TrivialPointer* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
		return;
	}

	internal unsafe static void ResetTrivialVector(Collections.TrivialVectorBase* _This)
	{
		if (*(int*)_This != 0)
		{
			aogi((Collections._Container_base0*)_This);
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	internal unsafe static void ResetTrivialVectorCopy(Collections.TrivialVectorBase* _This)
	{
		if (*(int*)_This != 0)
		{
			aogi((Collections._Container_base0*)_This);
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	internal unsafe static void ResetTrivialWrapper(GasKit.GkMisc.TrivialVectorWrapper* _This)
	{
		if (*(int*)_This != 0)
		{
			aogi((Collections._Container_base0*)_This);
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	internal unsafe static Collections._Nonscalar_ptr_iterator_tag ShiftTagOf(GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _First, GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _Last)
	{
		Collections._Nonscalar_ptr_iterator_tag result = default(Collections._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void DestroyShiftRange(GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _First, GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _Last, Collections.NativeSwapHelperEta* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Ucat = default(Collections._Nonscalar_ptr_iterator_tag);
		Module1.DestroyShiftRange(_First, _Last, _Al, _Ucat);
		return;
	}

	internal unsafe static void ClearShiftRange(Collections.ShiftVectorBase* _Al, GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _First, GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _Last)
	{
		Collections._Nonscalar_ptr_iterator_tag _UTag = default(Collections._Nonscalar_ptr_iterator_tag);
		Module1.DestroyShiftRange(_First, _Last, (Collections.NativeSwapHelperEta*)((byte*)_Al + 12), _UTag);
		return;
	}

	internal unsafe static void DeallocateShiftPointer(Collections.NativeSwapHelperEta* _Al, GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
		return;
	}

	internal unsafe static void ResetShiftVector(Collections.ShiftVectorBase* _This)
	{
		if (*(int*)_This != 0)
		{
			aogi((Collections._Container_base0*)_This);
			Module1.DestroyShiftRange((GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift*)(*(int*)_This), (GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift*)(*(int*)((byte*)_This + 4)), (Collections.NativeSwapHelperEta*)((byte*)_This + 12), default(Collections._Nonscalar_ptr_iterator_tag));
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	internal unsafe static void ResetShiftVectorCopy(Collections.ShiftVectorBase* _This)
	{
		if (*(int*)_This != 0)
		{
			aogi((Collections._Container_base0*)_This);
			Module1.DestroyShiftRange((GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift*)(*(int*)_This), (GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift*)(*(int*)((byte*)_This + 4)), (Collections.NativeSwapHelperEta*)((byte*)_This + 12), default(Collections._Nonscalar_ptr_iterator_tag));
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	internal unsafe static void ReleaseStateCopy(GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _This)
	{
		Module1.ReleaseStateData((GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_This);
		return;
	}

	internal unsafe static void ReleaseSpecCopyAtOffset(Collections.SpecCopyHolder* _This)
	{
		GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Darg = (GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy*)((byte*)_This + 12);
		Module1.ReleaseStateData((GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Darg);
		return;
	}

	internal unsafe static void ReleaseSpecCopyPointer(Collections.ElementPointer3* _This)
	{
		GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Darg = (GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy*)((byte*)_This + 12);
		Module1.ReleaseStateData((GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Darg);
		return;
	}

	internal unsafe static void* DeleteSpecCopyPointer(Collections.ElementPointer3* _This, uint _Flags)
	{
		GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Darg = (GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy*)((byte*)_This + 12);
		Module1.ReleaseStateData((GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Darg);
		if ((_Flags & 1U) != 0U)
		{
			delete((void*)_This);
		}
		return (void*)_This;
	}

	internal unsafe static void DestroySpecCopyPointer(Collections.ElementPointer3* _Ptr)
	{
		GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Darg = (GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy*)((byte*)_Ptr + 12);
		Module1.ReleaseStateData((GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Darg);
		return;
	}

	internal unsafe static void ConstructSpecCopyPointer(Collections.NativeSwapHelperEpsilon* _Al, Collections.ElementPointer3* _Ptr)
	{
		GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Darg = (GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy*)((byte*)_Ptr + 12);
		Module1.ReleaseStateData((GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Darg);
		return;
	}

	internal unsafe static void AssignSpecCopyPointer(Collections.NativeSwapHelperEpsilon* _Alval, Collections.ElementPointer3* _Pdest)
	{
		GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Darg = (GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy*)((byte*)_Pdest + 12);
		Module1.ReleaseStateData((GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Darg);
		return;
	}

	internal unsafe static void DestroySpecCopyRange(Collections.ElementPointer3* _First, Collections.ElementPointer3* _Last, Collections.NativeSwapHelperEpsilon* _Al, Collections._Nonscalar_ptr_iterator_tag _Tag)
	{
		if (_First != _Last)
		{
			do
			{
				GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Darg = (GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy*)((byte*)_First + 12);
				Module1.ReleaseStateData((GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Darg);
				_First = (Collections.ElementPointer3*)((byte*)_First + 68);
			} while (_First != _Last);
			return;
		}
	}

	internal unsafe static Collections._Nonscalar_ptr_iterator_tag SpecCopyTagOf(Collections.ElementPointer3* _First, Collections.ElementPointer3* _Last)
	{
		Collections._Nonscalar_ptr_iterator_tag result = default(Collections._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void DestroySpecCopyRange(Collections.ElementPointer3* _First, Collections.ElementPointer3* _Last, Collections.NativeSwapHelperEpsilon* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _UTag = default(Collections._Nonscalar_ptr_iterator_tag);
		Module1.DestroySpecCopyRange(_First, _Last, _Al, _UTag);
		return;
	}

	internal unsafe static void ClearSpecCopyRange(Collections.ElementVectorBase* _This, Collections.ElementPointer3* _First, Collections.ElementPointer3* _Last)
	{
		Collections._Nonscalar_ptr_iterator_tag _UTag = default(Collections._Nonscalar_ptr_iterator_tag);
		Module1.DestroySpecCopyRange(_First, _Last, (Collections.NativeSwapHelperEpsilon*)((byte*)_This + 12), _UTag);
		return;
	}

	internal unsafe static uint GetFlagValueTwo2()
	{
		return 2U;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsRussiaFlagBit1(GasKit.CGkTaxSystemParams.CRussiaTaxSystemParamsDef* _This)
	{
		return (*(uint*)_This >> 1 & 1U) != 0U;
	}

	internal unsafe static uint GetFlagValue32()
	{
		return 32U;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsRussiaFlagBit5(GasKit.CGkTaxSystemParams.CRussiaTaxSystemParamsDef* _This)
	{
		return (*(uint*)_This >> 5 & 1U) != 0U;
	}

	internal unsafe static uint GetFlagValue16()
	{
		return 16U;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsRussiaFlagBit4(GasKit.CGkTaxSystemParams.CRussiaTaxSystemParamsDef* _This)
	{
		return (*(uint*)_This >> 4 & 1U) != 0U;
	}

	internal unsafe static uint GetFlagValue8()
	{
		return 8U;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsRussiaFlagBit3(GasKit.CGkTaxSystemParams.CRussiaTaxSystemParamsDef* _This)
	{
		return (*(uint*)_This >> 3 & 1U) != 0U;
	}

	internal unsafe static uint GetFlagValue4()
	{
		return 4U;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsRussiaFlagBit2(GasKit.CGkTaxSystemParams.CRussiaTaxSystemParamsDef* _This)
	{
		return (*(uint*)_This >> 2 & 1U) != 0U;
	}

	internal unsafe static void ReleaseTaxParams(GasKit.CGkTaxSystemParams.CRussiaTaxSystemParamsDef* _This)
	{
		return;
	}

	internal unsafe static uint GetFlagValueOne2()
	{
		return 1U;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsRussiaFlagBit0(GasKit.CGkTaxSystemParams.CRussiaTaxSystemParamsDef* _This)
	{
		return (*(uint*)_This & 1U) != 0U;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNumValid(GasKit.GkTypes.DfaValue* _This)
	{
		if ((*(uint*)_This & 1U) != 0U && (*(uint*)_This & 8323072U) != 0U)
		{
			return false;
		}
		return true;
	}

	internal unsafe static uint GetNumMeasureKind(GasKit.GkTypes.DfaValue* _This)
	{
		return *(uint*)_This >> 1 & 32767U;
	}

	internal unsafe static uint GetNumPrecision(GasKit.GkTypes.DfaValue* _This)
	{
		return *(uint*)_This >> 1 & 32767U;
	}

	internal unsafe static uint GetNumPrecisionB(GasKit.GkTypes.DfbValue* _This)
	{
		return *(uint*)_This >> 1 & 32767U;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNumValidG(GasKit.GkTypes.DfgValue* _This)
	{
		if ((*(uint*)_This & 1U) != 0U && (*(uint*)_This & 8323072U) != 0U)
		{
			return false;
		}
		return true;
	}

	internal unsafe static uint GetNumMeasureKindG(GasKit.GkTypes.DfgValue* _This)
	{
		return *(uint*)_This >> 1 & 32767U;
	}

	internal unsafe static uint GetNumPrecisionG(GasKit.GkTypes.DfgValue* _This)
	{
		return *(uint*)_This >> 1 & 32767U;
	}

	internal unsafe static uint GetNumPrecisionH(GasKit.GkTypes.DfhValue* _This)
	{
		return *(uint*)_This >> 1 & 32767U;
	}

	internal unsafe static int IncrementAtomicInt(int* Addend)
	{
		return aohk(Addend);
	}

	internal unsafe static int DecrementAtomicInt(int* Addend)
	{
		return aohl(Addend);
	}

	internal unsafe static void ClearNumPayType(GasKit.GkTypes.CNumFiscalRegPayType* _This)
	{
		*(uint*)_This = *(uint*)_This & 4294901760U;
		return;
	}

	internal unsafe static GasKit.GkTypes.CNumFiscalRegPayType* InitPayType(GasKit.GkTypes.CNumFiscalRegPayType* _This)
	{
		*(int*)_This = 1114112;
		return _This;
	}

	internal unsafe static GasKit.GkTypes.DfaValue* SetNumMeasureKinds(GasKit.GkTypes.DfaValue* _RetVal, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)_RetVal = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
		return _RetVal;
	}

	internal unsafe static GasKit.GkTypes.DfbValue* SetNumMeasureKindsB(GasKit.GkTypes.DfbValue* _RetVal, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
	{
		*(int*)_RetVal = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
		return _RetVal;
	}

	internal unsafe static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetDefaultMeasureKind11()
	{
		return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)17;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNumWithinRange(uint* Val)
	{
		byte b;
		if (*(int*)Val < 0)
		{
			b = 0;
		}
		else
		{
			byte b2;
			if (*(int*)Val <= 32767)
			{
				b2 = 1;
			}
			else
			{
				b2 = 0;
			}
			b = b2;
		}
		return b != 0;
	}

	internal unsafe static void SetNumValue(GasKit.GkTypes.DfaValue* _This, uint* Val)
	{
		*(uint*)_This = *(uint*)_This ^ ((*Val << 1 ^ *(uint*)_This) & 65534U);
		return;
	}

	internal unsafe static void SetNumFlag(GasKit.GkTypes.DfaValue* _This, [MarshalAs(UnmanagedType.U1)] bool fState)
	{
		int state;
		if (fState)
		{
			state = 1;
		}
		else
		{
			state = 0;
		}
		int value = state;
		*(int*)_This = *(int*)_This ^ ((*(int*)_This ^ value) & 1);
		return;
	}

	internal unsafe static GasKit.GkTypes.DfbValue* ClearNumFieldB(GasKit.GkTypes.DfbValue* _This)
	{
		*(uint*)_This = *(uint*)_This & 4294901760U;
		return _This;
	}

	internal unsafe static GasKit.GkTypes.DfbValue* SetNumFieldB(GasKit.GkTypes.DfbValue* _This, uint Val)
	{
		int current = *(int*)_This;
		int kind = current << 9 >> 25;
		if (Val <= 32767U && kind != 0 && kind != 1)
		{
			*(int*)_This = (((int)Val << 1 ^ current) & 65534 ^ current) | 1;
		}
		else
		{
			*(int*)_This = *(int*)_This & -65536;
		}
		return _This;
	}

	internal unsafe static void SetNumPayTypeValue(GasKit.GkTypes.CNumFiscalRegPayType* _This, uint Val)
	{
		Module1.SetNumFieldB((GasKit.GkTypes.DfbValue*)_This, Val);
		return;
	}

	internal unsafe static GasKit.GkTypes.CNumFiscalRegPayType* InitPayType(GasKit.GkTypes.CNumFiscalRegPayType* _This, uint Val)
	{
		*(int*)_This = 1114112;
		Module1.SetNumFieldB((GasKit.GkTypes.DfbValue*)_This, Val);
		return _This;
	}

	internal unsafe static void* DestroySalesRegsState(GasKit.ISalesFiscalRegManager.CSalesFiscalRegsState* _This, uint _Flags)
	{
		Module1.DeinitializeSalesRegsState(_This);
		if ((_Flags & 1U) != 0U)
		{
			delete((void*)_This);
		}
		return (void*)_This;
	}

	internal unsafe static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* ResetCorrectedCheque(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* _This)
	{
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return _This;
	}

	internal unsafe static void ReleaseCorrectedCheque(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* _This)
	{
		if (*(int*)_This != 0)
		{
			aogi((Collections._Container_base0*)_This);
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	internal unsafe static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* AssignCorrectedCheque(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* _This, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* _Right)
	{
		Module1.AssignByteVector((Collections.RawBuffer*)_This, (Collections.RawBuffer*)_Right);
		return _This;
	}

	internal unsafe static GasKit.ISalesFiscalRegManager.CSalesFiscalRegsState.CDataFlags* AssignDataFlags(GasKit.ISalesFiscalRegManager.CSalesFiscalRegsState.CDataFlags* _This, GasKit.ISalesFiscalRegManager.CSalesFiscalRegsState.CDataFlags* _Right)
	{
		*(long*)_This = *(long*)_Right;
		return _This;
	}

	internal unsafe static GasKit.SharedPtrSlot* AssignSharedPtrSlot(GasKit.SharedPtrSlot* _This, GasKit.SharedPtrSlot* _Right)
	{
		if (_Right != _This)
		{
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* rightPointer = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_Right);
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* pointer = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_This);
			if (rightPointer != pointer)
			{
				if (rightPointer == null)
				{
					*(int*)_This = 0;
				}
				else
				{
					aohl((int*)rightPointer);
					*(int*)_This = (int)rightPointer;
				}
				Module1.ReleaseSharedFiscalRegs(pointer);
			}
		}
		return _This;
	}

	internal unsafe static GasKit.SharedPtrSlotB* AssignSharedPtrSlotB(GasKit.SharedPtrSlotB* _This, GasKit.SharedPtrSlotB* _Right)
	{
		if (_Right != _This)
		{
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* rightPointer = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_Right);
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* pointer = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_This);
			if (rightPointer != pointer)
			{
				if (rightPointer == null)
				{
					*(int*)_This = 0;
				}
				else
				{
					aohl((int*)rightPointer);
					*(int*)_This = (int)rightPointer;
				}
				Module1.ReleaseSharedFiscalRegs(pointer);
			}
		}
		return _This;
	}

	internal unsafe static GasKit.SharedPtr.SharedPtrHandle2* AssignSharedPtrHandle(GasKit.SharedPtr.SharedPtrHandle2* _This, GasKit.SharedPtr.SharedPtrHandle2* _Right)
	{
		if (_Right != _This)
		{
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* rightPointer = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_Right);
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* pointer = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_This);
			if (rightPointer != pointer)
			{
				if (rightPointer == null)
				{
					*(int*)_This = 0;
				}
				else
				{
					aohl((int*)rightPointer);
					*(int*)_This = (int)rightPointer;
				}
				Module1.ReleaseSharedFiscalRegs(pointer);
			}
		}
		return _This;
	}

	internal unsafe static GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImpl2* AssignSharedPtrImpl(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImpl2* _This, GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImpl2* _Right)
	{
		if (_Right != _This)
		{
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* rightPointer = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_Right);
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* pointer = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_This);
			if (rightPointer != pointer)
			{
				if (rightPointer == null)
				{
					*(int*)_This = 0;
				}
				else
				{
					aohl((int*)rightPointer);
					*(int*)_This = (int)rightPointer;
				}
				Module1.ReleaseSharedFiscalRegs(pointer);
			}
		}
		return _This;
	}

	internal unsafe static void ReleaseRegsList(GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* _This)
	{
		Module1.ClearFcbVector((GasKit.GkMisc.FcbVector*)_This);
		return;
	}

	internal unsafe static void AssignSharedPtrImplCopy(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImpl2* _This, GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImpl2* _Right)
	{
		GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* rightPointer = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_Right);
		GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* pointer = (GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_This);
		if (rightPointer != pointer)
		{
			if (rightPointer == null)
			{
				*(int*)_This = 0;
			}
			else
			{
				aohl((int*)rightPointer);
				*(int*)_This = (int)rightPointer;
			}
			Module1.ReleaseSharedFiscalRegs(pointer);
		}
		return;
	}

	internal unsafe static void ReserveStateVector(Collections.PurchVector* _This, uint Rsrv)
	{
		if (Rsrv > 0U)
		{
			Module1.GrowStateVector(_This, Rsrv);
		}
		return;
	}

	internal unsafe static void ReserveSmallVector(Collections.PayVector* _This, uint Rsrv)
	{
		if (Rsrv > 0U)
		{
			Module1.GrowSmallVector(_This, Rsrv);
		}
		return;
	}

	internal unsafe static uint CountStateVector(Collections.PurchVector* _This)
	{
		return (uint)((*(int*)((byte*)_This + 4) - *(int*)_This) / 56);
	}

	internal unsafe static uint CountSmallVector(Collections.PayVector* _This)
	{
		return (uint)(*(int*)((byte*)_This + 4) - *(int*)_This >> 4);
	}

	internal unsafe static void ReleaseSharedControlBlock(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* _This)
	{
		aohl((int*)_This);
		return;
	}

	internal unsafe static uint CapacityStateVector(Collections.PurchVector* _This)
	{
		return (uint)((*(int*)((byte*)_This + 8) - *(int*)_This) / 56);
	}

	internal unsafe static Collections.PurchIterator* CopyStateIteratorBegin(Collections.PurchVector* _This, Collections.PurchIterator* _RetVal)
	{
		*(int*)_RetVal = *(int*)_This;
		return _RetVal;
	}

	internal unsafe static Collections.PurchIterator* CopyStateIteratorEnd(Collections.PurchVector* _This, Collections.PurchIterator* _RetVal)
	{
		*(int*)_RetVal = *(int*)((byte*)_This + 4);
		return _RetVal;
	}

	internal unsafe static uint GetStateVectorSize(Collections.PurchVector* _This)
	{
		return 76695844U;
	}

	internal unsafe static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* AllocatePurchData(Collections.NativeSwapHelperIota* _This, uint _Count)
	{
		return Module1.AllocatePurchBlock(_Count, 0);
	}

	internal unsafe static uint CapacitySmallVector(Collections.PayVector* _This)
	{
		return (uint)(*(int*)((byte*)_This + 8) - *(int*)_This >> 4);
	}

	internal unsafe static Collections.PayIterator* CopySmallIteratorBegin(Collections.PayVector* _This, Collections.PayIterator* _RetVal)
	{
		*(int*)_RetVal = *(int*)_This;
		return _RetVal;
	}
}
