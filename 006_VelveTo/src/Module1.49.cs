using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", EntryPoint="", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern void delete(void* p0);

	internal static void ConstructFuelNozzleFlag(Collections.NativeRecord43* _Alval, GasKit.GkTypes.CIdFuelNozzle* _Pdest, GasKit.GkTypes.CIdFuelNozzle* _Src)
	{
		GasKit.GkTypes.CIdFuelNozzle* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, (void*)_Pdest);
			}
		}
	}

	internal static void ConstructFuelNozzleCleanup(Collections.NativeRecord43* _Alval, GasKit.GkTypes.CIdFuelNozzle* _Pdest, GasKit.GkTypes.CIdFuelNozzle* _Src)
	{
		void* rawPlace = (void*)_Pdest;
		GasKit.GkTypes.CIdFuelNozzle* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, rawPlace);
			}
		}
	}

	internal static Collections.PayModeTokenVector* ForwardNozzleAllocator(Collections.PayModeTokenVector* _Arg)
	{
		return _Arg;
	}

	internal static GasKit.GkTypes.CIdPayModeToken* UninitCopyPayModeTokens(Collections.PayModeTokenVector* _Ptr, GasKit.GkTypes.CIdPayModeToken* _First, GasKit.GkTypes.CIdPayModeToken* _Last, GasKit.GkTypes.CIdPayModeToken* _Ptr2)
	{
		Collections._Nonscalar_ptr_iterator_tag startSearchFrom = default(Collections._Nonscalar_ptr_iterator_tag);
		return ahio(_First, _Last, _Ptr2, (Collections.NativeRecord44*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static GasKit.GkTypes.CIdPayModeToken* ForwardPayModeToken2(GasKit.GkTypes.CIdPayModeToken* _Val)
	{
		return _Val;
	}

	internal static void ConstructPayModeTokenFlag(Collections.NativeRecord44* _Alval, GasKit.GkTypes.CIdPayModeToken* _Pdest, GasKit.GkTypes.CIdPayModeToken* _Src)
	{
		GasKit.GkTypes.CIdPayModeToken* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, (void*)_Pdest);
			}
		}
	}

	internal static void ConstructPayModeTokenCleanup(Collections.NativeRecord44* _Alval, GasKit.GkTypes.CIdPayModeToken* _Pdest, GasKit.GkTypes.CIdPayModeToken* _Src)
	{
		void* rawPlace = (void*)_Pdest;
		GasKit.GkTypes.CIdPayModeToken* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, rawPlace);
			}
		}
	}

	internal static Collections.PaymentSourceVector* ForwardPaymentSourceAllocator(Collections.PaymentSourceVector* _Arg)
	{
		return _Arg;
	}

	internal static GasKit.GkTypes.CIdPaymentSource* UninitCopyPaymentSources(Collections.PaymentSourceVector* _Ptr, GasKit.GkTypes.CIdPaymentSource* _First, GasKit.GkTypes.CIdPaymentSource* _Last, GasKit.GkTypes.CIdPaymentSource* _Ptr2)
	{
		Collections._Nonscalar_ptr_iterator_tag startSearchFrom = default(Collections._Nonscalar_ptr_iterator_tag);
		return ahiq(_First, _Last, _Ptr2, (Collections.NativeRecord45*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static GasKit.GkTypes.CIdPaymentSource* ForwardPaymentSource2(GasKit.GkTypes.CIdPaymentSource* _Val)
	{
		return _Val;
	}

	internal static void ConstructPaymentSourceFlag(Collections.NativeRecord45* _Alval, GasKit.GkTypes.CIdPaymentSource* _Pdest, GasKit.GkTypes.CIdPaymentSource* _Src)
	{
		GasKit.GkTypes.CIdPaymentSource* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, (void*)_Pdest);
			}
		}
	}

	internal static void ConstructPaymentSourceCleanup(Collections.NativeRecord45* _Alval, GasKit.GkTypes.CIdPaymentSource* _Pdest, GasKit.GkTypes.CIdPaymentSource* _Src)
	{
		void* rawPlace = (void*)_Pdest;
		GasKit.GkTypes.CIdPaymentSource* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, rawPlace);
			}
		}
	}

	internal static Collections.LmChannelVector* ForwardLmChannelAllocator(Collections.LmChannelVector* _Arg)
	{
		return _Arg;
	}

	internal static GasKit.GkTypes.CIdLmChannel* UninitCopyLmChannels(Collections.LmChannelVector* _Ptr, GasKit.GkTypes.CIdLmChannel* _First, GasKit.GkTypes.CIdLmChannel* _Last, GasKit.GkTypes.CIdLmChannel* _Ptr2)
	{
		Collections._Nonscalar_ptr_iterator_tag startSearchFrom = default(Collections._Nonscalar_ptr_iterator_tag);
		return ahis(_First, _Last, _Ptr2, (Collections.NativeRecord46*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static GasKit.GkTypes.CIdLmChannel* ForwardLmChannel2(GasKit.GkTypes.CIdLmChannel* _Val)
	{
		return _Val;
	}

	internal static void ConstructLmChannelFlag(Collections.NativeRecord46* _Alval, GasKit.GkTypes.CIdLmChannel* _Pdest, GasKit.GkTypes.CIdLmChannel* _Src)
	{
		GasKit.GkTypes.CIdLmChannel* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, (void*)_Pdest);
			}
		}
	}

	internal static void ConstructLmChannelCleanup(Collections.NativeRecord46* _Alval, GasKit.GkTypes.CIdLmChannel* _Pdest, GasKit.GkTypes.CIdLmChannel* _Src)
	{
		void* rawPlace = (void*)_Pdest;
		GasKit.GkTypes.CIdLmChannel* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, rawPlace);
			}
		}
	}

	internal static Collections.DepartmentObjVector* ForwardDepartmentAllocator(Collections.DepartmentObjVector* _Arg)
	{
		return _Arg;
	}

	internal static GasKit.GkTypes.CIdDepartmentObj* UninitCopyDepartments(Collections.DepartmentObjVector* _Ptr, GasKit.GkTypes.CIdDepartmentObj* _First, GasKit.GkTypes.CIdDepartmentObj* _Last, GasKit.GkTypes.CIdDepartmentObj* _Ptr2)
	{
		Collections._Nonscalar_ptr_iterator_tag startSearchFrom = default(Collections._Nonscalar_ptr_iterator_tag);
		return ahiu(_First, _Last, _Ptr2, (Collections.NativeRecord47*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static GasKit.GkTypes.CIdDepartmentObj* ForwardDepartment(GasKit.GkTypes.CIdDepartmentObj* _Val)
	{
		return _Val;
	}

	internal static void ConstructDepartmentFlag(Collections.NativeRecord47* _Alval, GasKit.GkTypes.CIdDepartmentObj* _Pdest, GasKit.GkTypes.CIdDepartmentObj* _Src)
	{
		GasKit.GkTypes.CIdDepartmentObj* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, (void*)_Pdest);
			}
		}
	}

	internal static void ConstructDepartmentCleanup(Collections.NativeRecord47* _Alval, GasKit.GkTypes.CIdDepartmentObj* _Pdest, GasKit.GkTypes.CIdDepartmentObj* _Src)
	{
		void* rawPlace = (void*)_Pdest;
		GasKit.GkTypes.CIdDepartmentObj* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, rawPlace);
			}
		}
	}

	internal static Collections.ScannerVector* ForwardScannerAllocator(Collections.ScannerVector* _Arg)
	{
		return _Arg;
	}

	internal static GasKit.GkTypes.CIdScanner* UninitCopyScanners(Collections.ScannerVector* _Ptr, GasKit.GkTypes.CIdScanner* _First, GasKit.GkTypes.CIdScanner* _Last, GasKit.GkTypes.CIdScanner* _Ptr2)
	{
		Collections._Nonscalar_ptr_iterator_tag startSearchFrom = default(Collections._Nonscalar_ptr_iterator_tag);
		return ahiw(_First, _Last, _Ptr2, (Collections.NativeRecord48*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static GasKit.GkTypes.CIdScanner* ForwardScanner2(GasKit.GkTypes.CIdScanner* _Val)
	{
		return _Val;
	}

	internal static void ConstructScannerFlag(Collections.NativeRecord48* _Alval, GasKit.GkTypes.CIdScanner* _Pdest, GasKit.GkTypes.CIdScanner* _Src)
	{
		GasKit.GkTypes.CIdScanner* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, (void*)_Pdest);
			}
		}
	}

	internal static void ConstructScannerCleanup(Collections.NativeRecord48* _Alval, GasKit.GkTypes.CIdScanner* _Pdest, GasKit.GkTypes.CIdScanner* _Src)
	{
		void* rawPlace = (void*)_Pdest;
		GasKit.GkTypes.CIdScanner* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, rawPlace);
			}
		}
	}

	internal static Collections.PumpChannelVector* ForwardPumpChannelAllocator(Collections.PumpChannelVector* _Arg)
	{
		return _Arg;
	}

	internal static GasKit.GkTypes.CIdPumpChannel* UninitCopyPumpChannels(Collections.PumpChannelVector* _Ptr, GasKit.GkTypes.CIdPumpChannel* _First, GasKit.GkTypes.CIdPumpChannel* _Last, GasKit.GkTypes.CIdPumpChannel* _Ptr2)
	{
		Collections._Nonscalar_ptr_iterator_tag startSearchFrom = default(Collections._Nonscalar_ptr_iterator_tag);
		return ahiy(_First, _Last, _Ptr2, (Collections.NativeRecord49*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static GasKit.GkTypes.CIdPumpChannel* ForwardPumpChannel2(GasKit.GkTypes.CIdPumpChannel* _Val)
	{
		return _Val;
	}

	internal static void ConstructPumpChannelFlag(Collections.NativeRecord49* _Alval, GasKit.GkTypes.CIdPumpChannel* _Pdest, GasKit.GkTypes.CIdPumpChannel* _Src)
	{
		GasKit.GkTypes.CIdPumpChannel* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, (void*)_Pdest);
			}
		}
	}

	internal static void ConstructPumpChannelCleanup(Collections.NativeRecord49* _Alval, GasKit.GkTypes.CIdPumpChannel* _Pdest, GasKit.GkTypes.CIdPumpChannel* _Src)
	{
		void* rawPlace = (void*)_Pdest;
		GasKit.GkTypes.CIdPumpChannel* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, rawPlace);
			}
		}
	}

	internal static Collections.DiscountVector2* ForwardDiscountAllocator(Collections.DiscountVector2* _Arg)
	{
		return _Arg;
	}

	internal static GasKit.GkTypes.CIdDiscount* UninitCopyDiscounts(Collections.DiscountVector2* _Ptr, GasKit.GkTypes.CIdDiscount* _First, GasKit.GkTypes.CIdDiscount* _Last, GasKit.GkTypes.CIdDiscount* _Ptr2)
	{
		Collections._Nonscalar_ptr_iterator_tag startSearchFrom = default(Collections._Nonscalar_ptr_iterator_tag);
		return ahja(_First, _Last, _Ptr2, (Collections.NativeRecord50*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static GasKit.GkTypes.CIdDiscount* ForwardDiscount(GasKit.GkTypes.CIdDiscount* _Val)
	{
		return _Val;
	}

	internal static void ConstructDiscountFlag(Collections.NativeRecord50* _Alval, GasKit.GkTypes.CIdDiscount* _Pdest, GasKit.GkTypes.CIdDiscount* _Src)
	{
		GasKit.GkTypes.CIdDiscount* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, (void*)_Pdest);
			}
		}
	}

	internal static void ConstructDiscountCleanup(Collections.NativeRecord50* _Alval, GasKit.GkTypes.CIdDiscount* _Pdest, GasKit.GkTypes.CIdDiscount* _Src)
	{
		void* rawPlace = (void*)_Pdest;
		GasKit.GkTypes.CIdDiscount* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, rawPlace);
			}
		}
	}

	internal static Collections.ComputerVector* ForwardComputerAllocator(Collections.ComputerVector* _Arg)
	{
		return _Arg;
	}

	internal static GasKit.GkTypes.CIdComputer* UninitCopyComputers(Collections.ComputerVector* _Ptr, GasKit.GkTypes.CIdComputer* _First, GasKit.GkTypes.CIdComputer* _Last, GasKit.GkTypes.CIdComputer* _Ptr2)
	{
		Collections._Nonscalar_ptr_iterator_tag startSearchFrom = default(Collections._Nonscalar_ptr_iterator_tag);
		return ahjc(_First, _Last, _Ptr2, (Collections.NativeRecord51*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static GasKit.GkTypes.CIdComputer* ForwardComputer(GasKit.GkTypes.CIdComputer* _Val)
	{
		return _Val;
	}

	internal static void ConstructComputerFlag(Collections.NativeRecord51* _Alval, GasKit.GkTypes.CIdComputer* _Pdest, GasKit.GkTypes.CIdComputer* _Src)
	{
		GasKit.GkTypes.CIdComputer* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, (void*)_Pdest);
			}
		}
	}

	internal static void ConstructComputerCleanup(Collections.NativeRecord51* _Alval, GasKit.GkTypes.CIdComputer* _Pdest, GasKit.GkTypes.CIdComputer* _Src)
	{
		void* rawPlace = (void*)_Pdest;
		GasKit.GkTypes.CIdComputer* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, rawPlace);
			}
		}
	}

	internal static Collections.AccessRoleVector* ForwardAccessRoleAllocator(Collections.AccessRoleVector* _Arg)
	{
		return _Arg;
	}

	internal static GasKit.GkTypes.CIdAccessRole* UninitCopyAccessRoles(Collections.AccessRoleVector* _Ptr, GasKit.GkTypes.CIdAccessRole* _First, GasKit.GkTypes.CIdAccessRole* _Last, GasKit.GkTypes.CIdAccessRole* _Ptr2)
	{
		Collections._Nonscalar_ptr_iterator_tag startSearchFrom = default(Collections._Nonscalar_ptr_iterator_tag);
		return ahje(_First, _Last, _Ptr2, (Collections.NativeRecord52*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static GasKit.GkTypes.CIdAccessRole* ForwardAccessRole(GasKit.GkTypes.CIdAccessRole* _Val)
	{
		return _Val;
	}

	internal static void ConstructAccessRoleFlag(Collections.NativeRecord52* _Alval, GasKit.GkTypes.CIdAccessRole* _Pdest, GasKit.GkTypes.CIdAccessRole* _Src)
	{
		GasKit.GkTypes.CIdAccessRole* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, (void*)_Pdest);
			}
		}
	}

	internal static void ConstructAccessRoleCleanup(Collections.NativeRecord52* _Alval, GasKit.GkTypes.CIdAccessRole* _Pdest, GasKit.GkTypes.CIdAccessRole* _Src)
	{
		void* rawPlace = (void*)_Pdest;
		GasKit.GkTypes.CIdAccessRole* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, rawPlace);
			}
		}
	}

	internal static Collections.TradeDisplayVector* ForwardTradeDisplayAllocator(Collections.TradeDisplayVector* _Arg)
	{
		return _Arg;
	}

	internal static GasKit.GkTypes.CIdTradeDisplay* UninitCopyTradeDisplays(Collections.TradeDisplayVector* _Ptr, GasKit.GkTypes.CIdTradeDisplay* _First, GasKit.GkTypes.CIdTradeDisplay* _Last, GasKit.GkTypes.CIdTradeDisplay* _Ptr2)
	{
		Collections._Nonscalar_ptr_iterator_tag startSearchFrom = default(Collections._Nonscalar_ptr_iterator_tag);
		return ahjg(_First, _Last, _Ptr2, (Collections.NativeRecord53*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static GasKit.GkTypes.CIdTradeDisplay* ForwardTradeDisplay(GasKit.GkTypes.CIdTradeDisplay* _Val)
	{
		return _Val;
	}

	internal static void ConstructTradeDisplayFlag(Collections.NativeRecord53* _Alval, GasKit.GkTypes.CIdTradeDisplay* _Pdest, GasKit.GkTypes.CIdTradeDisplay* _Src)
	{
		GasKit.GkTypes.CIdTradeDisplay* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, (void*)_Pdest);
			}
		}
	}

	internal static void ConstructTradeDisplayCleanup(Collections.NativeRecord53* _Alval, GasKit.GkTypes.CIdTradeDisplay* _Pdest, GasKit.GkTypes.CIdTradeDisplay* _Src)
	{
		void* rawPlace = (void*)_Pdest;
		GasKit.GkTypes.CIdTradeDisplay* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, rawPlace);
			}
		}
	}

	internal static Collections.GkTerminalVector* ForwardGkTerminalAllocator(Collections.GkTerminalVector* _Arg)
	{
		return _Arg;
	}

	internal static GasKit.GkTypes.CIdGkTerminal* UninitCopyGkTerminals(Collections.GkTerminalVector* _Ptr, GasKit.GkTypes.CIdGkTerminal* _First, GasKit.GkTypes.CIdGkTerminal* _Last, GasKit.GkTypes.CIdGkTerminal* _Ptr2)
	{
		Collections._Nonscalar_ptr_iterator_tag startSearchFrom = default(Collections._Nonscalar_ptr_iterator_tag);
		return ahji(_First, _Last, _Ptr2, (Collections.NativeRecord54*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static GasKit.GkTypes.CIdGkTerminal* ForwardGkTerminal(GasKit.GkTypes.CIdGkTerminal* _Val)
	{
		return _Val;
	}

	internal static void ConstructGkTerminalFlag(Collections.NativeRecord54* _Alval, GasKit.GkTypes.CIdGkTerminal* _Pdest, GasKit.GkTypes.CIdGkTerminal* _Src)
	{
		GasKit.GkTypes.CIdGkTerminal* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, (void*)_Pdest);
			}
		}
	}

	internal static void ConstructGkTerminalCleanup(Collections.NativeRecord54* _Alval, GasKit.GkTypes.CIdGkTerminal* _Pdest, GasKit.GkTypes.CIdGkTerminal* _Src)
	{
		void* rawPlace = (void*)_Pdest;
		GasKit.GkTypes.CIdGkTerminal* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, rawPlace);
			}
		}
	}

	internal static Collections.UnitControllerVector* ForwardUnitControllerAllocator(Collections.UnitControllerVector* _Arg)
	{
		return _Arg;
	}

	internal static GasKit.GkTypes.CIdUnitController* UninitCopyUnitControllers(Collections.UnitControllerVector* _Ptr, GasKit.GkTypes.CIdUnitController* _First, GasKit.GkTypes.CIdUnitController* _Last, GasKit.GkTypes.CIdUnitController* _Ptr2)
	{
		Collections._Nonscalar_ptr_iterator_tag startSearchFrom = default(Collections._Nonscalar_ptr_iterator_tag);
		return ahjk(_First, _Last, _Ptr2, (Collections.NativeRecord55*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static GasKit.GkTypes.CIdUnitController* ForwardUnitController(GasKit.GkTypes.CIdUnitController* _Val)
	{
		return _Val;
	}

	internal static void ConstructUnitControllerFlag(Collections.NativeRecord55* _Alval, GasKit.GkTypes.CIdUnitController* _Pdest, GasKit.GkTypes.CIdUnitController* _Src)
	{
		GasKit.GkTypes.CIdUnitController* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, (void*)_Pdest);
			}
		}
	}

	internal static void ConstructUnitControllerCleanup(Collections.NativeRecord55* _Alval, GasKit.GkTypes.CIdUnitController* _Pdest, GasKit.GkTypes.CIdUnitController* _Src)
	{
		void* rawPlace = (void*)_Pdest;
		GasKit.GkTypes.CIdUnitController* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, rawPlace);
			}
		}
	}

	internal static Collections.BarcodeCollectorVector* ForwardBarcodeCollectorAllocator(Collections.BarcodeCollectorVector* _Arg)
	{
		return _Arg;
	}

	internal static GasKit.GkTypes.CIdBarcodeCollector* UninitCopyBarcodeCollectors(Collections.BarcodeCollectorVector* _Ptr, GasKit.GkTypes.CIdBarcodeCollector* _First, GasKit.GkTypes.CIdBarcodeCollector* _Last, GasKit.GkTypes.CIdBarcodeCollector* _Ptr2)
	{
		Collections._Nonscalar_ptr_iterator_tag startSearchFrom = default(Collections._Nonscalar_ptr_iterator_tag);
		return ahjm(_First, _Last, _Ptr2, (Collections.CppSwapHelper15*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static GasKit.GkTypes.CIdBarcodeCollector* ForwardBarcodeCollector(GasKit.GkTypes.CIdBarcodeCollector* _Val)
	{
		return _Val;
	}

	internal static void ConstructBarcodeCollectorFlag(Collections.CppSwapHelper15* _Alval, GasKit.GkTypes.CIdBarcodeCollector* _Pdest, GasKit.GkTypes.CIdBarcodeCollector* _Src)
	{
		GasKit.GkTypes.CIdBarcodeCollector* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, (void*)_Pdest);
			}
		}
	}

	internal static void ConstructBarcodeCollectorCleanup(Collections.CppSwapHelper15* _Alval, GasKit.GkTypes.CIdBarcodeCollector* _Pdest, GasKit.GkTypes.CIdBarcodeCollector* _Src)
	{
		void* rawPlace = (void*)_Pdest;
		GasKit.GkTypes.CIdBarcodeCollector* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, rawPlace);
			}
		}
	}

	internal static Collections.BillAcceptorVector* ForwardBillAcceptorAllocator(Collections.BillAcceptorVector* _Arg)
	{
		return _Arg;
	}

	internal static GasKit.GkTypes.CIdBillAcceptor* UninitCopyBillAcceptors(Collections.BillAcceptorVector* _Ptr, GasKit.GkTypes.CIdBillAcceptor* _First, GasKit.GkTypes.CIdBillAcceptor* _Last, GasKit.GkTypes.CIdBillAcceptor* _Ptr2)
	{
		Collections._Nonscalar_ptr_iterator_tag startSearchFrom = default(Collections._Nonscalar_ptr_iterator_tag);
		return ahjo(_First, _Last, _Ptr2, (Collections.NativeRecord56*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static GasKit.GkTypes.CIdBillAcceptor* ForwardBillAcceptor(GasKit.GkTypes.CIdBillAcceptor* _Val)
	{
		return _Val;
	}

	internal static void ConstructBillAcceptorFlag(Collections.NativeRecord56* _Alval, GasKit.GkTypes.CIdBillAcceptor* _Pdest, GasKit.GkTypes.CIdBillAcceptor* _Src)
	{
		GasKit.GkTypes.CIdBillAcceptor* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete((void*)place, (void*)_Pdest);
			}
		}
	}
}
