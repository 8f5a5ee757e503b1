using GasKit.GkTypes;
using CIdLocalCardGroup = GasKit.GkTypes.CIdLocalCardGroup;
using CIdPayMode = GasKit.GkTypes.CIdPayMode;
using CIdPurchase = GasKit.GkTypes.CIdPurchase;
using CIdActivePayment = GasKit.GkTypes.CIdActivePayment;
using CIdBankCardTerminal = GasKit.GkTypes.CIdBankCardTerminal;
using CIdDepartment = GasKit.GkTypes.CIdDepartment;
using CIdFuelKind = GasKit.GkTypes.CIdFuelKind;
using CIdFuelLevelMeter = GasKit.GkTypes.CIdFuelLevelMeter;
using CIdFuelTank = GasKit.GkTypes.CIdFuelTank;
using CIdFiscalReg = GasKit.GkTypes.CIdFiscalReg;
using CIdGkDocument = GasKit.GkTypes.CIdGkDocument;
using CIdMisc = GasKit.GkTypes.CIdMisc;
using CIdFuelPump = GasKit.GkTypes.CIdFuelPump;
using CIdLocalCard = GasKit.GkTypes.CIdLocalCard;
using CDbStatNozzleData = GasKit.DBaseAgent.CCommonDef.CDbStatNozzleData;
using CGoodsSale_SpecCopy = GasKit.DBaseAgent.CRegisterDef.CDbRegGoodsSaleData.CContent.CGoodsSale_SpecCopy;
using CTrans_SpecCopy = GasKit.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CChequeData.CBankCardData.CTrans_SpecCopy;
using CPayment_SpecCopy = GasKit.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CChequeData.CPayment_SpecCopy;
using CGoodsData_SpecCopy = GasKit.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.CGoodsData_SpecCopy;
using CIdSalesManager = GasKit.GkTypes.CIdSalesManager;
using CIdAccessManager = GasKit.GkTypes.CIdAccessManager;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0);

	internal unsafe static ChunkRecord* PackMeasureKindsCzz(ChunkRecord* record, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = ((((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16);
		return record;
	}

	internal unsafe static uint UnpackMeasureKindsDaa(AccountAddress* record)
	{
		return (uint)((*(int*)record >> 1) & 0x7FFF);
	}

	internal unsafe static DdnValue* PackMeasureKindsDdn(DdnValue* record, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = ((((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16);
		return record;
	}

	internal unsafe static GkDadRecord* PackMeasureKindsDad(GkDadRecord* record, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = ((((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16);
		return record;
	}

	internal unsafe static uint UnpackMeasureKindsDae(ArrayEntry* record)
	{
		return (uint)((*(int*)record >> 1) & 0x7FFF);
	}

	internal unsafe static GkDasRecord* PackMeasureKindsDas(GkDasRecord* record, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = ((((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16);
		return record;
	}

	internal unsafe static BufferRecord* PackMeasureKindsJmr(BufferRecord* record, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = ((((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16);
		return record;
	}

	internal unsafe static uint UnpackMeasureKindsJgf(BillCore* record)
	{
		return (uint)((*(int*)record >> 1) & 0x7FFF);
	}

	internal unsafe static PackedKindsJms* PackMeasureKindsJms(PackedKindsJms* record, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = ((((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16);
		return record;
	}

	internal unsafe static uint UnpackMeasureKindsJgg(GkTerminalCore* record)
	{
		return (uint)((*(int*)record >> 1) & 0x7FFF);
	}

	internal unsafe static FrameRecord* PackMeasureKindsCzv(FrameRecord* record, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = ((((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16);
		return record;
	}

	internal unsafe static uint UnpackMeasureKindsCzw(NativeTsTerminalNumId* record)
	{
		return (uint)((*(int*)record >> 1) & 0x7FFF);
	}

	internal unsafe static CIdWorkPlace* UninitializedCopyWorkPlace(CIdWorkPlace* _First, CIdWorkPlace* _Last, CIdWorkPlace* _Dest, Collections.NativeSwapHelperZeta* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyWorkPlace(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdWorkPlace* ToPointerWorkPlace(CIdWorkPlace* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCopyWorkPlace(Collections.NativeSwapHelperZeta* allocator, CIdWorkPlace* _Ptr, CIdWorkPlace* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdLocalCardGroup* UninitializedCopyLocalCardGroup(CIdLocalCardGroup* _First, CIdLocalCardGroup* _Last, CIdLocalCardGroup* _Dest, Collections.NativeRecord* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyLocalCardGroup(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdLocalCardGroup* ToPointerLocalCardGroup(CIdLocalCardGroup* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCopyLocalCardGroup(Collections.NativeRecord* allocator, CIdLocalCardGroup* _Ptr, CIdLocalCardGroup* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdLocalCardGroup* ForwardLocalCardGroup(CIdLocalCardGroup* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CPriceUnit* ToPointerPriceUnit(CPriceUnit* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CIdPayMode* UninitializedCopyPayMode(CIdPayMode* _First, CIdPayMode* _Last, CIdPayMode* _Dest, Collections.NativeAssignHelperQ* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyPayMode(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdPayMode* ToPointerPayMode(CIdPayMode* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCopyPayMode(Collections.NativeAssignHelperQ* allocator, CIdPayMode* _Ptr, CIdPayMode* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdPayMode* ForwardPayMode(CIdPayMode* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CIdPurchase* UninitializedCopyPurchase(CIdPurchase* _First, CIdPurchase* _Last, CIdPurchase* _Dest, Collections.NativeAssignHelperF* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyPurchase(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdPurchase* ToPointerPurchase(CIdPurchase* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCopyPurchase(Collections.NativeAssignHelperF* allocator, CIdPurchase* _Ptr, CIdPurchase* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdPurchase* ForwardPurchase(CIdPurchase* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CIdActivePayment* UninitializedCopyActivePayment(CIdActivePayment* _First, CIdActivePayment* _Last, CIdActivePayment* _Dest, Collections.NativeValueC* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyActivePayment(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdActivePayment* ToPointerActivePayment(CIdActivePayment* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCopyActivePayment(Collections.NativeValueC* allocator, CIdActivePayment* _Ptr, CIdActivePayment* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdBankCardTerminal* UninitializedCopyBankCardTerminal(CIdBankCardTerminal* _First, CIdBankCardTerminal* _Last, CIdBankCardTerminal* _Dest, Collections.NativeValueB* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyBankCardTerminal(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static void ConstructCopyBankCardTerminal(Collections.NativeValueB* allocator, CIdBankCardTerminal* _Ptr, CIdBankCardTerminal* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdBankCardTerminal* ToPointerBankCardTerminal(CIdBankCardTerminal* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CIdDepartment* UninitializedCopyDepartment(CIdDepartment* _First, CIdDepartment* _Last, CIdDepartment* _Dest, Collections.NativeStdBinaryOpD* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyDepartment(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdDepartment* ToPointerDepartment(CIdDepartment* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCopyDepartment(Collections.NativeStdBinaryOpD* allocator, CIdDepartment* _Ptr, CIdDepartment* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdFuelKind* UninitializedCopyFuelKind(CIdFuelKind* _First, CIdFuelKind* _Last, CIdFuelKind* _Dest, Collections.NativeStdBinaryOpC* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyFuelKind(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdFuelKind* ToPointerFuelKind(CIdFuelKind* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCopyFuelKind(Collections.NativeStdBinaryOpC* allocator, CIdFuelKind* _Ptr, CIdFuelKind* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdFuelKind* ForwardFuelKind(CIdFuelKind* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CIdFuelLevelMeter* UninitializedCopyFuelLevelMeter(CIdFuelLevelMeter* _First, CIdFuelLevelMeter* _Last, CIdFuelLevelMeter* _Dest, Collections.NativeRecord20* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyFuelLevelMeter(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdFuelLevelMeter* ToPointerFuelLevelMeter(CIdFuelLevelMeter* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCopyFuelLevelMeter(Collections.NativeRecord20* allocator, CIdFuelLevelMeter* _Ptr, CIdFuelLevelMeter* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdFuelLevelMeter* ForwardFuelLevelMeter(CIdFuelLevelMeter* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CIdFuelTank* UninitializedCopyFuelTank(CIdFuelTank* _First, CIdFuelTank* _Last, CIdFuelTank* _Dest, Collections.NativeValue01* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyFuelTank(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdFuelTank* ToPointerFuelTank(CIdFuelTank* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCopyFuelTank(Collections.NativeValue01* allocator, CIdFuelTank* _Ptr, CIdFuelTank* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdFuelTank* ForwardFuelTank(CIdFuelTank* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CIdFiscalReg* UninitializedCopyFiscalReg(CIdFiscalReg* _First, CIdFiscalReg* _Last, CIdFiscalReg* _Dest, Collections.NativeRecord21* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyFiscalReg(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdFiscalReg* ToPointerFiscalReg(CIdFiscalReg* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCopyFiscalReg(Collections.NativeRecord21* allocator, CIdFiscalReg* _Ptr, CIdFiscalReg* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdFiscalReg* ForwardFiscalReg(CIdFiscalReg* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CIdGkDocument* UninitializedCopyGkDocument(CIdGkDocument* _First, CIdGkDocument* _Last, CIdGkDocument* _Dest, Collections.CppSwapHelper28* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyGkDocument(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdGkDocument* ToPointerGkDocument(CIdGkDocument* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCopyGkDocument(Collections.CppSwapHelper28* allocator, CIdGkDocument* _Ptr, CIdGkDocument* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdGkDocument* ForwardGkDocument(CIdGkDocument* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CIdMisc* UninitializedCopyMisc(CIdMisc* _First, CIdMisc* _Last, CIdMisc* _Dest, Collections.NativeBagHeap* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyMisc(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdMisc* ToPointerMisc(CIdMisc* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCopyMisc(Collections.NativeBagHeap* allocator, CIdMisc* _Ptr, CIdMisc* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdFuelPump* UninitializedCopyFuelPump(CIdFuelPump* _First, CIdFuelPump* _Last, CIdFuelPump* _Dest, Collections.NativeRecord24* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyFuelPump(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static void ConstructCopyFuelPump(Collections.NativeRecord24* allocator, CIdFuelPump* _Ptr, CIdFuelPump* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdFuelPump* ToPointerFuelPump(CIdFuelPump* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CIdLocalCard* UninitializedCopyLocalCard(CIdLocalCard* _First, CIdLocalCard* _Last, CIdLocalCard* _Dest, Collections.NativeRecord25* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyLocalCard(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdLocalCard* ToPointerLocalCard(CIdLocalCard* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCopyLocalCard(Collections.NativeRecord25* allocator, CIdLocalCard* _Ptr, CIdLocalCard* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdLocalCard* ForwardLocalCard(CIdLocalCard* _Arg)
	{
		return _Arg;
	}

	internal unsafe static Collections._Nonscalar_ptr_iterator_tag NullIteratorTagForStatNozzle(CDbStatNozzleData* first, CDbStatNozzleData* last)
	{
		return default(Collections._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static Collections._Nonscalar_ptr_iterator_tag NullIteratorTagForGoodsSale(CGoodsSale_SpecCopy* first, CGoodsSale_SpecCopy* last)
	{
		return default(Collections._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static Collections._Nonscalar_ptr_iterator_tag NullIteratorTagForTrans(CTrans_SpecCopy* first, CTrans_SpecCopy* last)
	{
		return default(Collections._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static Collections._Nonscalar_ptr_iterator_tag NullIteratorTagForPayment(CPayment_SpecCopy* first, CPayment_SpecCopy* last)
	{
		return default(Collections._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static Collections._Nonscalar_ptr_iterator_tag NullIteratorTagForGoodsData(CGoodsData_SpecCopy* first, CGoodsData_SpecCopy* last)
	{
		return default(Collections._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static CIdSalesManager* UninitializedCopySalesManager(CIdSalesManager* _First, CIdSalesManager* _Last, CIdSalesManager* _Dest, Collections.NativeRecord37* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopySalesManager(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdSalesManager* ToPointerSalesManager(CIdSalesManager* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCopySalesManager(Collections.NativeRecord37* allocator, CIdSalesManager* _Ptr, CIdSalesManager* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CIdSalesManager* ForwardSalesManager(CIdSalesManager* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CIdAccessManager* UninitializedCopyAccessManager(CIdAccessManager* _First, CIdAccessManager* _Last, CIdAccessManager* _Dest, Collections.NativeRecord38* _Al)
	{
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(Collections._Nonscalar_ptr_iterator_tag);
		return UninitCopyAccessManager(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdAccessManager* ToPointerAccessManager(CIdAccessManager* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructCopyAccessManager(Collections.NativeRecord38* allocator, CIdAccessManager* _Ptr, CIdAccessManager* _Val)
	{
		IntPtr ptr = (IntPtr)(void*)_Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}
}
