using System;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal unsafe static void ReleaseIncomeAt(Collections.NativeSwapHelperTau* A_0, Collections.FuelIncomeHeader* _Ptr)
	{
		xhe((GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((byte*)_Ptr + 16));
	}

	internal unsafe static void ReleaseIncomeAtDest(Collections.NativeSwapHelperTau* _Alval, Collections.FuelIncomeHeader* _Pdest)
	{
		xhe((GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((byte*)_Pdest + 16));
	}

	internal unsafe static void ReleaseIncomeRange(Collections.FuelIncomeHeader* _First, Collections.FuelIncomeHeader* _Last, Collections.NativeSwapHelperTau* _Al, Collections._Nonscalar_ptr_iterator_tag _0)
	{
		if (_First != _Last)
		{
			do
			{
				xhe((GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((byte*)_First + 16));
				_First = (Collections.FuelIncomeHeader*)((byte*)_First + 2784);
			}
			while (_First != _Last);
		}
	}

	internal unsafe static Collections._Nonscalar_ptr_iterator_tag MakeIncomeIteratorTag(Collections.FuelIncomeHeader* A_0, Collections.FuelIncomeHeader* A_1)
	{
		Collections._Nonscalar_ptr_iterator_tag result = default(Collections._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void ReleaseIncomeRangeAll(Collections.FuelIncomeHeader* _First, Collections.FuelIncomeHeader* _Last, Collections.NativeSwapHelperTau* _Al)
	{
		Collections.FuelIncomeHeader* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				xhe((GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((byte*)ptr + 16));
				ptr = (Collections.FuelIncomeHeader*)((byte*)ptr + 2784);
			}
			while (ptr != _Last);
		}
	}

	internal unsafe static void ReleaseIncomeVectorRange(Collections.FuelIncomeVector* A_0, Collections.FuelIncomeHeader* _First, Collections.FuelIncomeHeader* _Last)
	{
		Collections.FuelIncomeHeader* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				xhe((GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((byte*)ptr + 16));
				ptr = (Collections.FuelIncomeHeader*)((byte*)ptr + 2784);
			}
			while (ptr != _Last);
		}
	}

	internal unsafe static void FreeIncomeBlock(Collections.NativeSwapHelperTau* A_0, Collections.FuelIncomeHeader* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal unsafe static void ClearIncomeVector(Collections.FuelIncomeVector* A_0)
	{
		if (*(int*)A_0 != 0)
		{
			aogi((Collections._Container_base0*)A_0);
			Collections.FuelIncomeHeader* last = *(Collections.FuelIncomeHeader**)((byte*)A_0 + 4);
			Collections.FuelIncomeHeader* ptr = *(Collections.FuelIncomeHeader**)A_0;
			if (ptr != last)
			{
				do
				{
					xhe((GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((byte*)ptr + 16));
					ptr = (Collections.FuelIncomeHeader*)((byte*)ptr + 2784);
				}
				while (ptr != last);
			}
			delete(*(Collections.FuelIncomeHeader**)A_0);
		}
		*(int*)A_0 = 0;
		*(int*)((byte*)A_0 + 4) = 0;
		*(int*)((byte*)A_0 + 8) = 0;
	}

	internal unsafe static void ResetIncomeVector(Collections.FuelIncomeVector* A_0)
	{
		ClearIncomeVector(A_0);
	}

	internal unsafe static int IncrementRefCount12(int* Addend)
	{
		return aohk(Addend);
	}

	internal unsafe static int DecrementRefCount11(int* Addend)
	{
		return aohl(Addend);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsFuelStateValid(GasKit.GkTypes.FuelStateWord* A_0)
	{
		int result;
		uint num = (uint)(*(int*)A_0);
		result = (((num & 1u) != 0 && (num & 8323072u) != 0) ? 0 : 1);
		return (byte)result != 0;
	}

	internal unsafe static uint GetFuelStateCode(GasKit.GkTypes.FuelStateWord* A_0)
	{
		return ((*(uint*)A_0) >> 1) & 32767U;
	}

	internal unsafe static uint GetFuelStateIndex(GasKit.GkTypes.FuelStateWord* A_0)
	{
		return ((*(uint*)A_0) >> 1) & 32767U;
	}

	internal unsafe static uint GetFuelKindCode(GasKit.GkTypes.FlvHandle* A_0)
	{
		return ((*(uint*)A_0) >> 1) & 32767U;
	}

	[SpecialName]
	internal unsafe static GasKit.GkTypes.FuelStateWord* AssignFuelState(GasKit.GkTypes.FuelStateWord* A_0, GasKit.GkTypes.FuelStateWord* A_1)
	{
		*(int*)A_0 = *(int*)A_1;
		return A_0;
	}

	[SpecialName]
	internal unsafe static GasKit.GkTypes.FlvHandle* AssignFuelKind(GasKit.GkTypes.FlvHandle* A_0, GasKit.GkTypes.FlvHandle* A_1)
	{
		*(int*)A_0 = *(int*)A_1;
		return A_0;
	}

	internal unsafe static void DestroyNumFuelKind(GasKit.GkTypes.CNumFuelKind* A_0)
	{
	}

	[SpecialName]
	internal unsafe static GasKit.GkTypes.CNumFuelKind* AssignNumFuelKind(GasKit.GkTypes.CNumFuelKind* A_0, GasKit.GkTypes.CNumFuelKind* A_1)
	{
		*(int*)A_0 = *(int*)A_1;
		return A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLinkConfigEmpty(GasKit.ISalesFuelManager.CFuelState.CPump.CNozzle.CLinkCfg* A_0)
	{
		return !apyd(A_0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsTankEmpty(GasKit.ISalesFuelManager.CFuelState.CTank* A_0)
	{
		return !apyc(A_0, true);
	}

	[SpecialName]
	internal unsafe static GasKit.ISalesFuelManager.CFuelState.CPump.CNozzle* AssignNozzle(GasKit.ISalesFuelManager.CFuelState.CPump.CNozzle* A_0, GasKit.ISalesFuelManager.CFuelState.CPump.CNozzle* A_1)
	{
		*(int*)A_0 = *(int*)A_1;
		*(int*)((byte*)A_0 + 4) = *(int*)((byte*)A_1 + 4);
		*(int*)((byte*)A_0 + 4 + 4) = *(int*)((byte*)A_1 + 4 + 4);
		*(int*)((byte*)A_0 + 16) = *(int*)((byte*)A_1 + 16);
		*(int*)((byte*)A_0 + 24) = *(int*)((byte*)A_1 + 24);
		*(int*)((byte*)A_0 + 28) = *(int*)((byte*)A_1 + 28);
		return A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPumpIdle(GasKit.ISalesFuelManager.CFuelState.CPump* A_0)
	{
		return !aqab(A_0, true);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNozzleIdle(GasKit.ISalesFuelManager.CFuelState.CPump.CNozzle* A_0)
	{
		return !aqaa(A_0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsFlagWordValid(GasKit.GkTypes.FuelFlagWord* A_0)
	{
		int result;
		uint num = (uint)(*(int*)((byte*)A_0 + 8));
		int num2 = ((num & 1u) != 0 && (num & 0x3FFE0u) != 0) ? 0 : 1;
		if (num2 == 0 && IsFlagWordClear(A_0))
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	internal unsafe static int GetFlagShiftValue(GasKit.GkTypes.FuelFlagShift* A_0)
	{
		return (((*(int*)((byte*)A_0 + 8)) >> 1) & 0xF) - 8;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsFlagWordClear(GasKit.GkTypes.FuelFlagWord* A_0)
	{
		int result;
		int num = *(int*)((byte*)A_0 + 8);
		if ((num & 0x3FFE0) == 3360 && (num & 0x7FFC0000) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasFlagMask(GasKit.GkTypes.FuelFlagWord* A_0)
	{
		return (*(int*)((byte*)A_0 + 8) & 0x3FFE0) == 3360;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsFlagMaskZero(GasKit.GkTypes.FuelFlagWord* A_0)
	{
		return (*(int*)((byte*)A_0 + 8) & 0x7FFC0000) == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TryGetScaleFactor(int Precision, double* Scale)
	{
		switch (Precision)
		{
		case -10:
			*(double*)Scale = 1E-10;
			return true;
		case -9:
			*(double*)Scale = 1E-09;
			return true;
		case -8:
			*(double*)Scale = 1E-08;
			return true;
		case -7:
			*(double*)Scale = 1E-07;
			return true;
		case -6:
			*(double*)Scale = 1E-06;
			return true;
		case -5:
			*(double*)Scale = 1E-05;
			return true;
		case -4:
			*(double*)Scale = 1E-04;
			return true;
		case -3:
			*(double*)Scale = 1E-03;
			return true;
		case -2:
			*(double*)Scale = 1E-02;
			return true;
		case -1:
			*(double*)Scale = 1E-01;
			return true;
		case 0:
			*(double*)Scale = 1E+00;
			return true;
		case 1:
			*(double*)Scale = 1E+01;
			return true;
		case 2:
			*(double*)Scale = 1E+02;
			return true;
		case 3:
			*(double*)Scale = 1E+03;
			return true;
		case 4:
			*(double*)Scale = 1E+04;
			return true;
		case 5:
			*(double*)Scale = 1E+05;
			return true;
		case 6:
			*(double*)Scale = 1E+06;
			return true;
		case 7:
			*(double*)Scale = 1E+07;
			return true;
		case 8:
			*(double*)Scale = 1E+08;
			return true;
		case 9:
			*(double*)Scale = 1E+09;
			return true;
		case 10:
			*(double*)Scale = 1E+10;
			return true;
		default:
			*(double*)Scale = 0.0;
			return false;
		}
	}

	internal unsafe static double GetDoubleValue(GasKit.GkTypes.FuelDoubleWord* A_0)
	{
		return *(double*)A_0;
	}

	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetDefaultMeasureKind13()
	{
		return default(GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind);
	}

	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetMeasureKindLimit()
	{
		return GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind.Last;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDoubleWordValid(GasKit.GkTypes.FuelDoubleWord* A_0)
	{
		int result;
		uint num = (uint)(*(int*)((byte*)A_0 + 8));
		result = (((num & 1u) != 0 && (num & 0x3FFE0u) != 0) ? 0 : 1);
		return (byte)result != 0;
	}

	internal static ulong GetStatusBit52Mask()
	{
		return 4503599627370496uL;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsStatusBit52Set(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* A_0)
	{
		int result;
		if ((*(long*)A_0 & 0x10000000000000) != 0L)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	internal static ulong GetStatusBit51Mask()
	{
		return 2251799813685248L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsStatusBit51Set(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* A_0)
	{
		int result;
		if ((*(long*)A_0 & 0x8000000000000) != 0L)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	internal static ulong GetStatusBit32Mask()
	{
		return 4294967296L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsStatusBit32Set(GasKit.SalesManagerAgent.CCommonDef.CSalesStatus* A_0)
	{
		int result;
		if ((*(long*)A_0 & 0x100000000L) != 0L)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLevelMeterEmpty(GasKit.ISalesFuelManager.CFuelState.CTank.CLevelMeter* A_0)
	{
		return !aqcd(A_0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSensorEmpty(GasKit.ISalesFuelManager.CFuelState.CTank.CLevelMeter.CLmSensor* A_0)
	{
		return !aqcc(A_0);
	}

	[SpecialName]
	internal unsafe static GasKit.ISalesFuelManager.CFuelState.CTank* AssignTank(GasKit.ISalesFuelManager.CFuelState.CTank* A_0, GasKit.ISalesFuelManager.CFuelState.CTank* A_1)
	{
		*(int*)A_0 = *(int*)A_1;
		*(int*)((byte*)A_0 + 4) = *(int*)((byte*)A_1 + 4);
		*(int*)((byte*)A_0 + 4 + 4) = *(int*)((byte*)A_1 + 4 + 4);
		*(int*)((byte*)A_0 + 16) = *(int*)((byte*)A_1 + 16);
		return A_0;
	}

	internal unsafe static void* DestroyFuelState(GasKit.ISalesFuelManager.CFuelState* A_0, uint A_1)
	{
		aqch(A_0);
		if ((A_1 & 1) != 0)
		{
			delete(A_0);
		}
		return A_0;
	}

	internal unsafe static GasKit.ISalesFuelManager.CFuelState* CopyFuelState(GasKit.ISalesFuelManager.CFuelState* A_0, GasKit.ISalesFuelManager.CFuelState* A_1)
	{
		GasKit.FuelSharedHolder* source = null;
		if (A_1 != null)
		{
			source = (GasKit.FuelSharedHolder*)((byte*)A_1 + 4);
		}
		GasKit.FuelSharedHolder* target = (GasKit.FuelSharedHolder*)((byte*)A_0 + 4);
		if (source != target)
		{
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)source;
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr2 = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)target;
			if (ptr != ptr2)
			{
				if (ptr == null)
				{
					*(int*)target = 0;
				}
				else
				{
					aohl((int*)ptr);
					*(int*)target = (int)(nint)ptr;
				}
				xlw(ptr2);
			}
		}
		*(int*)((byte*)A_0 + 12) = *(int*)((byte*)A_1 + 12);
		AssignLevelItemVector((Collections.LevelItemVector*)((byte*)A_0 + 16), (Collections.LevelItemVector*)((byte*)A_1 + 16));
		xjm((Collections.BasketItemVector*)((byte*)A_0 + 32), (Collections.BasketItemVector*)((byte*)A_1 + 32));
		return A_0;
	}

	internal unsafe static GasKit.CSalesFuelStateUserRights* AssignUserRights(GasKit.CSalesFuelStateUserRights* A_0, GasKit.CSalesFuelStateUserRights* A_1)
	{
		*(int*)((byte*)A_0 + 4) = *(int*)((byte*)A_1 + 4);
		return A_0;
	}

	internal unsafe static GasKit.CSalesFuelStateUserRights.CDataFlags* AssignDataFlags2(GasKit.CSalesFuelStateUserRights.CDataFlags* A_0, GasKit.CSalesFuelStateUserRights.CDataFlags* A_1)
	{
		*(int*)A_0 = *(int*)A_1;
		return A_0;
	}

	internal unsafe static GasKit.FuelSharedHolder* AssignSharedHolder(GasKit.FuelSharedHolder* A_0, GasKit.FuelSharedHolder* A_1)
	{
		if (A_1 != A_0)
		{
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr2 = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_1;
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr3 = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_0;
			if (ptr2 != ptr3)
			{
				if (ptr2 == null)
				{
					*(int*)A_0 = 0;
				}
				else
				{
					aohl((int*)ptr2);
					*(int*)A_0 = (int)(nint)ptr2;
				}
				xlw(ptr3);
			}
		}
		return A_0;
	}

	internal unsafe static GasKit.GkMisc.LevelVectorHolder* AssignLevelVectorHolder(GasKit.GkMisc.LevelVectorHolder* A_0, GasKit.GkMisc.LevelVectorHolder* A_1)
	{
		AssignLevelItemVector((Collections.LevelItemVector*)A_0, (Collections.LevelItemVector*)A_1);
		return A_0;
	}

	internal unsafe static GasKit.GkMisc.BasketVectorHolder* AssignBasketVectorHolder(GasKit.GkMisc.BasketVectorHolder* A_0, GasKit.GkMisc.BasketVectorHolder* A_1)
	{
		xjm((Collections.BasketItemVector*)A_0, (Collections.BasketItemVector*)A_1);
		return A_0;
	}

	internal unsafe static GasKit.SharedPtrRef* AssignSharedRef(GasKit.SharedPtrRef* A_0, GasKit.SharedPtrRef* A_1)
	{
		if (A_1 != A_0)
		{
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr2 = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_1;
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr3 = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_0;
			if (ptr2 != ptr3)
			{
				if (ptr2 == null)
				{
					*(int*)A_0 = 0;
				}
				else
				{
					aohl((int*)ptr2);
					*(int*)A_0 = (int)(nint)ptr2;
				}
				xlw(ptr3);
			}
		}
		return A_0;
	}

	internal unsafe static Collections.LevelItemVector* AssignLevelItemVector(Collections.LevelItemVector* A_0, Collections.LevelItemVector* A_1)
	{
		if (A_1 != A_0)
		{
			aogi((Collections._Container_base0*)A_0);
			Collections.LevelItem* ptr4 = *(Collections.LevelItem**)((byte*)A_1 + 4);
			Collections.LevelItem* ptr2 = *(Collections.LevelItem**)A_1;
			int num = ((int)ptr4 - (int)ptr2) / 20;
			if (num == 0)
			{
				xjq(A_0);
			}
			else
			{
				Collections.LevelItem* ptr6 = *(Collections.LevelItem**)A_0;
				int num3 = (*(int*)((byte*)A_0 + 4) - (int)ptr6) / 20;
				if ((uint)num <= (uint)num3)
				{
					Collections._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(Collections._Nonscalar_ptr_iterator_tag);
					CopyLevelItems(ptr2, ptr4, ptr6, _Unchecked_tag);
					*(int*)((byte*)A_0 + 4) = (*(int*)((byte*)A_1 + 4) - *(int*)A_1) / 20 * 20 + *(int*)A_0;
				}
				else if ((uint)num <= (uint)((*(int*)((byte*)A_0 + 8) - (int)ptr6) / 20))
				{
					Collections.LevelItem* ptr8 = (Collections.LevelItem*)((byte*)ptr2 + num3 * 20);
					CopyLevelItems(ptr2, ptr8, ptr6);
					*(Collections.LevelItem**)((byte*)A_0 + 4) = ReallocateLevelItems(A_0, ptr8, *(Collections.LevelItem**)((byte*)A_1 + 4), *(Collections.LevelItem**)((byte*)A_0 + 4));
				}
				else
				{
					if (ptr6 != null)
					{
						delete(ptr6);
					}
					uint capacity = (uint)((*(int*)((byte*)A_1 + 4) - *(int*)A_1) / 20);
					if (xjr(A_0, capacity))
					{
						*(Collections.LevelItem**)((byte*)A_0 + 4) = ReallocateLevelItems(A_0, *(Collections.LevelItem**)A_1, *(Collections.LevelItem**)((byte*)A_1 + 4), *(Collections.LevelItem**)A_0);
					}
				}
			}
		}
		return A_0;
	}

	internal unsafe static GasKit.SharedPtrHolder* AssignSharedPtrHolder(GasKit.SharedPtrHolder* A_0, GasKit.SharedPtrHolder* A_1)
	{
		if (A_1 != A_0)
		{
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr2 = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_1;
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr3 = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_0;
			if (ptr2 != ptr3)
			{
				if (ptr2 == null)
				{
					*(int*)A_0 = 0;
				}
				else
				{
					aohl((int*)ptr2);
					*(int*)A_0 = (int)(nint)ptr2;
				}
				xlw(ptr3);
			}
		}
		return A_0;
	}

	internal unsafe static uint GetLevelVectorCapacity(Collections.LevelItemVector* A_0)
	{
		return (uint)((*(int*)((byte*)A_0 + 8) - *(int*)A_0) / 20);
	}

	internal unsafe static uint GetLevelVectorSize(Collections.LevelItemVector* A_0)
	{
		return (uint)((*(int*)((byte*)A_0 + 4) - *(int*)A_0) / 20);
	}

	internal unsafe static void NoOpLevelRange(Collections.LevelItemVector* A_0, Collections.LevelItem* _First, Collections.LevelItem* _Last)
	{
	}

	internal unsafe static void FreeLevelItemBlock(Collections.LevelItemAllocator* A_0, Collections.LevelItem* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal unsafe static uint GetBasketVectorCapacity(Collections.BasketItemVector* A_0)
	{
		return (uint)((*(int*)((byte*)A_0 + 8) - *(int*)A_0) / 160);
	}

	internal unsafe static uint GetBasketVectorSize(Collections.BasketItemVector* A_0)
	{
		return (uint)((*(int*)((byte*)A_0 + 4) - *(int*)A_0) / 160);
	}

	internal unsafe static void DestroyBasketRange(Collections.BasketItemVector* A_0, Collections.BasketItem* _First, Collections.BasketItem* _Last)
	{
		Collections.BasketItem* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				DestroySalesBasket((GasKit.CSalesBasket*)((byte*)ptr + 16));
				ptr = (Collections.BasketItem*)((byte*)ptr + 160);
			}
			while (ptr != _Last);
		}
	}

	internal unsafe static void FreeBasketBlock(Collections.BasketItemAllocator* A_0, Collections.BasketItem* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal unsafe static GasKit.SharedPtr.SharedPtrSlot* AssignSharedPtrSlot(GasKit.SharedPtr.SharedPtrSlot* A_0, GasKit.SharedPtr.SharedPtrSlot* A_1)
	{
		if (A_1 != A_0)
		{
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr2 = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_1;
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr3 = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_0;
			if (ptr2 != ptr3)
			{
				if (ptr2 == null)
				{
					*(int*)A_0 = 0;
				}
				else
				{
					aohl((int*)ptr2);
					*(int*)A_0 = (int)(nint)ptr2;
				}
				xlw(ptr3);
			}
		}
		return A_0;
	}

	internal unsafe static Collections.LevelItemIterator* GetLevelBegin(Collections.LevelItemVector* A_0, Collections.LevelItemIterator* A_1)
	{
		*(int*)A_1 = *(int*)A_0;
		return A_1;
	}

	internal unsafe static Collections.LevelItemIterator* GetLevelEnd(Collections.LevelItemVector* A_0, Collections.LevelItemIterator* A_1)
	{
		*(int*)A_1 = *(int*)((byte*)A_0 + 4);
		return A_1;
	}

	internal unsafe static uint GetLevelMaxCount(Collections.LevelItemVector* A_0)
	{
		return 214748364u;
	}

	internal unsafe static Collections.LevelItem* AllocateLevelItems(Collections.LevelItemAllocator* A_0, uint _Count)
	{
		return xlj(_Count, null);
	}

	internal unsafe static Collections.BasketItemIterator* GetBasketBegin(Collections.BasketItemVector* A_0, Collections.BasketItemIterator* A_1)
	{
		*(int*)A_1 = *(int*)A_0;
		return A_1;
	}

	internal unsafe static Collections.BasketItemIterator* GetBasketEnd(Collections.BasketItemVector* A_0, Collections.BasketItemIterator* A_1)
	{
		*(int*)A_1 = *(int*)((byte*)A_0 + 4);
		return A_1;
	}

	internal unsafe static uint GetBasketMaxCount(Collections.BasketItemVector* A_0)
	{
		return 26843545u;
	}

	internal unsafe static Collections.BasketItem* AllocateBasketItems(Collections.BasketItemAllocator* A_0, uint _Count)
	{
		return xll(_Count, null);
	}

	internal unsafe static uint GetLevelItemMaxCount(Collections.LevelItemAllocator* A_0)
	{
		return 214748364u;
	}

	internal unsafe static uint GetBasketItemMaxCount(Collections.BasketItemAllocator* A_0)
	{
		return 26843545u;
	}

	internal unsafe static Collections.LevelItemIterator* MakeLevelIterator(Collections.LevelItemIterator* A_0, Collections.LevelItem* _Parg, Collections._Container_base0* _Pvector)
	{
		*(int*)A_0 = (int)(nint)_Parg;
		return A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LevelCursorNotEqual(Collections.LevelItemCursor* A_0, Collections.LevelItemCursor* _Right)
	{
		return (*(int*)A_0 != *(int*)_Right) ? true : false;
	}

	internal unsafe static Collections.BasketItemIterator* MakeBasketIterator(Collections.BasketItemIterator* A_0, Collections.BasketItem* _Parg, Collections._Container_base0* _Pvector)
	{
		*(int*)A_0 = (int)(nint)_Parg;
		return A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BasketCursorNotEqual(Collections.BasketItemCursor* A_0, Collections.BasketItemCursor* _Right)
	{
		return (*(int*)A_0 != *(int*)_Right) ? true : false;
	}

	internal unsafe static Collections.LevelItemCursor* MakeLevelCursor(Collections.LevelItemCursor* A_0, Collections.LevelItem* _Parg, Collections._Container_base0* _Pvector)
	{
		*(int*)A_0 = (int)(nint)_Parg;
		return A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LevelCursorEqual(Collections.LevelItemCursor* A_0, Collections.LevelItemCursor* _Right)
	{
		return (*(int*)A_0 == *(int*)_Right) ? true : false;
	}

	internal unsafe static Collections.BasketItemCursor* MakeBasketCursor(Collections.BasketItemCursor* A_0, Collections.BasketItem* _Parg, Collections._Container_base0* _Pvector)
	{
		*(int*)A_0 = (int)(nint)_Parg;
		return A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BasketCursorEqual(Collections.BasketItemCursor* A_0, Collections.BasketItemCursor* _Right)
	{
		return (*(int*)A_0 == *(int*)_Right) ? true : false;
	}

	internal unsafe static void NoOpLevelCursor(Collections.LevelItemCursor* A_0, Collections.LevelItemCursor* A_1)
	{
	}

	internal unsafe static void NoOpBasketCursor(Collections.BasketItemCursor* A_0, Collections.BasketItemCursor* A_1)
	{
	}

	internal unsafe static GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImpl3* AssignSharedPtrImpl(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImpl3* A_0, GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImpl3* A_1)
	{
		if (A_1 != A_0)
		{
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr2 = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_1;
			GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr3 = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_0;
			if (ptr2 != ptr3)
			{
				if (ptr2 == null)
				{
					*(int*)A_0 = 0;
				}
				else
				{
					aohl((int*)ptr2);
					*(int*)A_0 = (int)(nint)ptr2;
				}
				xlw(ptr3);
			}
		}
		return A_0;
	}

	internal unsafe static Collections.LevelItem* CopyLevelItems(Collections.LevelItem* _First, Collections.LevelItem* _Last, Collections.LevelItem* _Dest)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_tag = MakeLevelIteratorTag(_First, _Dest);
		return CopyLevelItems(_First, _Last, _Dest, _Unchecked_tag);
	}

	internal unsafe static Collections.LevelItem* ReallocateLevelItems(Collections.LevelItemVector* A_0, Collections.LevelItem* _First, Collections.LevelItem* _Last, Collections.LevelItem* _Ptr)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return xlx(_First, _Last, _Ptr, (Collections.LevelItemAllocator*)((byte*)A_0 + 12), _Unchecked_tag);
	}

	internal unsafe static Collections.BasketItem* CopyBasketItems(Collections.BasketItem* _First, Collections.BasketItem* _Last, Collections.BasketItem* _Dest)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return xle(_First, _Last, _Dest, _Unchecked_tag);
	}

	internal unsafe static Collections.BasketItem* ReallocateBasketItems(Collections.BasketItemVector* A_0, Collections.BasketItem* _First, Collections.BasketItem* _Last, Collections.BasketItem* _Ptr)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return xly(_First, _Last, _Ptr, (Collections.BasketItemAllocator*)((byte*)A_0 + 12), _Unchecked_tag);
	}

	internal unsafe static void NoOpLevelDestroy(Collections.LevelItem* _First, Collections.LevelItem* _Last, Collections.LevelItemAllocator* _Al)
	{
	}

	internal unsafe static void DestroyBasketItems(Collections.BasketItem* _First, Collections.BasketItem* _Last, Collections.BasketItemAllocator* _Al)
	{
		Collections.BasketItem* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				DestroySalesBasket((GasKit.CSalesBasket*)((byte*)ptr + 16));
				ptr = (Collections.BasketItem*)((byte*)ptr + 160);
			}
			while (ptr != _Last);
		}
	}

	internal unsafe static Collections.LevelItem* MoveLevelItems(Collections.LevelItem* _First, Collections.LevelItem* _Last, Collections.LevelItem* _Dest)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_tag = MakeLevelIteratorTag(_First, _Dest);
		return xli(_First, _Last, _Dest, _Unchecked_tag);
	}

	internal unsafe static Collections.BasketItem* MoveBasketItems(Collections.BasketItem* _First, Collections.BasketItem* _Last, Collections.BasketItem* _Dest)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return xlk(_First, _Last, _Dest, _Unchecked_tag);
	}

	internal unsafe static void ReleaseSharedPtrImpl(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImpl3* A_0, GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImpl3* A_1)
	{
		GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_1;
		GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr2 = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_0;
		if (ptr != ptr2)
		{
			if (ptr == null)
			{
				*(int*)A_0 = 0;
			}
			else
			{
				aohl((int*)ptr);
				*(int*)A_0 = (int)(nint)ptr;
			}
			xlw(ptr2);
		}
	}

	internal unsafe static Collections._Nonscalar_ptr_iterator_tag MakeLevelIteratorTag(Collections.LevelItem* A_0, Collections.LevelItem* A_1)
	{
		Collections._Nonscalar_ptr_iterator_tag result = default(Collections._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static Collections.LevelItem* CopyLevelItems(Collections.LevelItem* _First, Collections.LevelItem* _Last, Collections.LevelItem* _Dest, Collections._Nonscalar_ptr_iterator_tag _0)
	{
		if (_First != _Last)
		{
			Collections.LevelItem* target = (Collections.LevelItem*)((byte*)_Dest + 12);
			Collections.LevelItem* source = (Collections.LevelItem*)((byte*)_First + 12);
			do
			{
				if ((byte*)source - 12 != _Dest)
				{
					int sourceFlags = *(int*)((byte*)source - 8);
					int targetFlags = *(int*)((byte*)target - 8);
					int sameKind = (((targetFlags ^ sourceFlags) & 16382) == 0 && ((targetFlags ^ sourceFlags) & 134201344) == 0) ? 1 : 0;
					if (sameKind == 0)
					{
						*(int*)((byte*)target - 8) = *(int*)((byte*)target - 8) & -2;
					}
					else
					{
						*(int*)_Dest = *(int*)((byte*)source - 12);
						int flags = *(int*)((byte*)source - 8);
						int usable = ((flags & 1) != 0 && (flags & 16382) != 0) ? 0 : 1;
						int validBit = (usable == 0) ? 1 : 0;
						*(int*)((byte*)target - 8) = *(int*)((byte*)target - 8) ^ (*(int*)((byte*)target - 8) ^ validBit) & 1;
					}
				}
				if (source != target)
				{
					int sourceWord = *(int*)source;
					int targetWord = *(int*)target;
					int sameUnit = (((targetWord ^ sourceWord) & 8323072) == 0 && ((targetWord ^ sourceWord) & 1065353216) == 0) ? 1 : 0;
					if (sameUnit == 0)
					{
						*(int*)target = targetWord & -2;
					}
					else
					{
						uint merged = (uint)((targetWord ^ sourceWord) & 65534 ^ targetWord);
						*(int*)target = (int)merged;
						int word = *(int*)source;
						int usable = ((word & 1) != 0 && (word & 8323072) != 0) ? 0 : 1;
						int validBit = (usable == 0) ? 1 : 0;
						*(int*)target = ((int)merged ^ validBit) & 1 ^ (int)merged;
					}
				}
				_Dest = (Collections.LevelItem*)((byte*)_Dest + 20);
				target = (Collections.LevelItem*)((byte*)target + 20);
				source = (Collections.LevelItem*)((byte*)source + 20);
			}
			while ((byte*)source - 12 != _Last);
		}
		return _Dest;
	}

	internal unsafe static Collections.LevelItem* MoveLevelItemsAlloc(Collections.LevelItem* _First, Collections.LevelItem* _Last, Collections.LevelItem* _Dest, Collections.LevelItemAllocator* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return xlx(_First, _Last, _Dest, _Al, _Unchecked_tag);
	}
}
