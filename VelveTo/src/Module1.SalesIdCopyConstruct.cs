/*
 * Packs two measure-kind codes into the first 32-bit word of various native records, reads a
 * 15-bit field back out of such a word, and copy-constructs 8-byte identifier values into raw
 * destination memory. The pack routines write one computed int through the record pointer and
 * return that same pointer; the unpack routines only read. The range-copy entry points build a
 * default iterator tag and pass the range, the destination and the allocator to a matching
 * UninitCopy helper, returning its result unchanged. The other members return their pointer
 * argument or a default tag and touch no memory.
 */
using Selsavio.GkTypes;
using CIdLocalCardGroup = Selsavio.GkTypes.CIdLocalCardGroup;
using CIdPayMode = Selsavio.GkTypes.CIdPayMode;
using CIdPurchase = Selsavio.GkTypes.CIdPurchase;
using CIdActivePayment = Selsavio.GkTypes.CIdActivePayment;
using CIdBankCardTerminal = Selsavio.GkTypes.CIdBankCardTerminal;
using CIdDepartment = Selsavio.GkTypes.CIdDepartment;
using CIdFuelKind = Selsavio.GkTypes.CIdFuelKind;
using CIdFuelLevelMeter = Selsavio.GkTypes.CIdFuelLevelMeter;
using CIdFuelTank = Selsavio.GkTypes.CIdFuelTank;
using CIdFiscalReg = Selsavio.GkTypes.CIdFiscalReg;
using CIdGkDocument = Selsavio.GkTypes.CIdGkDocument;
using CIdMisc = Selsavio.GkTypes.CIdMisc;
using CIdFuelPump = Selsavio.GkTypes.CIdFuelPump;
using CIdLocalCard = Selsavio.GkTypes.CIdLocalCard;
using CDbStatNozzleData = Selsavio.DBaseAgent.CCommonDef.CDbStatNozzleData;
using CGoodsSale_SpecCopy = Selsavio.DBaseAgent.CRegisterDef.CDbRegGoodsSaleData.CContent.CGoodsSale_SpecCopy;
using CTrans_SpecCopy = Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CChequeData.CBankCardData.CTrans_SpecCopy;
using CPayment_SpecCopy = Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CChequeData.CPayment_SpecCopy;
using CGoodsData_SpecCopy = Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.CGoodsData_SpecCopy;
using CIdSalesManager = Selsavio.GkTypes.CIdSalesManager;
using CIdAccessManager = Selsavio.GkTypes.CIdAccessManager;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{

	/// <summary>
	/// Writes ((Secondary &amp; 0x7F) &lt;&lt; 7 | (Primary &amp; 0x7F)) &lt;&lt; 16 over the whole
	/// first int of record. The primary kind lands in bits 16 to 22, the secondary kind in bits 23
	/// to 29, and bits 0 to 15 and 30 to 31 become zero. Example: Primary 3 and Secondary 5 give
	/// 640 | 3 = 643, shifted to 0x02830000. Each kind is cut to 7 bits, so a kind of 130 is stored
	/// as 2. The largest possible result is 0x3FFF0000, so the stored int is never negative.
	/// </summary>
	internal unsafe static ChunkRecord* PackMeasureKindsCzz(ChunkRecord* record, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = ((((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16);
		// Returns the pointer it wrote through, so the call can be used inside a larger
		// expression.
		return record;
	}

	/// <summary>
	/// Reads the first int of record, shifts it right by one and keeps 15 bits, giving bits 1 to 15
	/// of that word as a value from 0 to 32767. Example: a word of 0x0000000B gives 5. An
	/// arithmetic shift fills the top with copies of the sign bit when the int is negative, but the
	/// mask removes them, so the result never exceeds 0x7FFF.
	/// </summary>
	internal unsafe static uint UnpackMeasureKindsDaa(AccountAddress* record)
	{
		return (uint)((*(int*)record >> 1) & 0x7FFF);
	}

	/// <summary>
	/// Uses the same packing as PackMeasureKindsCzz, here on a DdnValue record. Whatever its first
	/// four bytes held before is overwritten, including the low 16 bits.
	/// </summary>
	internal unsafe static DdnValue* PackMeasureKindsDdn(DdnValue* record, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = ((((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16);
		return record;
	}

	/// <summary>
	/// Uses the same 7-bits-per-kind packing into the upper half of the first int, for a
	/// GkDadRecord. It returns the record pointer unchanged.
	/// </summary>
	internal unsafe static GkDadRecord* PackMeasureKindsDad(GkDadRecord* record, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = ((((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16);
		return record;
	}

	/// <summary>
	/// Extracts bits 1 to 15 in the same way as UnpackMeasureKindsDaa, reading the first int of an
	/// ArrayEntry. The record is not modified.
	/// </summary>
	internal unsafe static uint UnpackMeasureKindsDae(ArrayEntry* record)
	{
		return (uint)((*(int*)record >> 1) & 0x7FFF);
	}

	/// <summary>
	/// GkDasRecord variant of the packing. Kind values above 127 keep only their low 7 bits,
	/// exactly as in the other pack routines.
	/// </summary>
	internal unsafe static GkDasRecord* PackMeasureKindsDas(GkDasRecord* record, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = ((((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16);
		return record;
	}

	/// <summary>
	/// BufferRecord variant of the packing. It writes a full int, so the record must have at least
	/// four writable bytes at its start.
	/// </summary>
	internal unsafe static BufferRecord* PackMeasureKindsJmr(BufferRecord* record, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = ((((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16);
		return record;
	}

	/// <summary>
	/// BillCore variant of the 15-bit read. Only the first four bytes of the record are read.
	/// </summary>
	internal unsafe static uint UnpackMeasureKindsJgf(BillCore* record)
	{
		return (uint)((*(int*)record >> 1) & 0x7FFF);
	}

	/// <summary>
	/// PackedKindsJms variant of the packing. Passing kinds 0 and 0 stores a zero word.
	/// </summary>
	internal unsafe static PackedKindsJms* PackMeasureKindsJms(PackedKindsJms* record, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = ((((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16);
		return record;
	}

	/// <summary>
	/// GkTerminalCore variant of the 15-bit read. A word whose bits 1 to 15 are all zero yields 0.
	/// </summary>
	internal unsafe static uint UnpackMeasureKindsJgg(GkTerminalCore* record)
	{
		return (uint)((*(int*)record >> 1) & 0x7FFF);
	}

	/// <summary>
	/// FrameRecord variant of the packing. The returned pointer equals the record argument.
	/// </summary>
	internal unsafe static FrameRecord* PackMeasureKindsCzv(FrameRecord* record, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)record = ((((int)SecondaryMeasureKind & 0x7F) << 7 | ((int)PrimaryMeasureKind & 0x7F)) << 16);
		return record;
	}

	/// <summary>
	/// NativeTsTerminalNumId variant of the 15-bit read, returning the value as a uint.
	/// </summary>
	internal unsafe static uint UnpackMeasureKindsCzw(NativeTsTerminalNumId* record)
	{
		return (uint)((*(int*)record >> 1) & 0x7FFF);
	}

	/// <summary>
	/// Builds a default _Nonscalar_ptr_iterator_tag and passes the range from _First up to _Last,
	/// the destination _Dest, _Al and a literal 0 to UninitCopyWorkPlace. The pointer that helper
	/// returns is passed straight back to the caller.
	/// </summary>
	internal unsafe static CIdWorkPlace* UninitializedCopyWorkPlace(CIdWorkPlace* _First, CIdWorkPlace* _Last, CIdWorkPlace* _Dest, std.NativeSwapHelperZeta* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyWorkPlace(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	/// <summary>
	/// Identity conversion that returns _Arg unchanged, so a null argument comes back as null.
	/// </summary>
	internal unsafe static CIdWorkPlace* ToPointerWorkPlace(CIdWorkPlace* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies one identifier value, made of two 32-bit words (bytes 0 to 3 and 4 to 7), from _Val
	/// into the memory at _Ptr.
	/// </summary>
	internal unsafe static void ConstructCopyWorkPlace(std.NativeSwapHelperZeta* allocator, CIdWorkPlace* _Ptr, CIdWorkPlace* _Val)
	{
		// The destination address is captured before the try block so the finally block can still
		// use it.
		IntPtr ptr = (nint)(void*)_Ptr;
		bool flag = false;
		try
		{
			// A null destination is skipped: nothing is written, flag still becomes true, and no
			// cleanup runs. _Val is read only on this path and must then point at eight readable
			// bytes.
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			}
			// Set only after both words are copied. If reading _Val or writing _Ptr throws,
			// execution never reaches this line.
			flag = true;
		}
		finally
		{
			// Runs only when the copy threw. It calls delete on the destination before the
			// exception continues to propagate; after a normal copy the destination is left as
			// written.
			if (!flag)
			{
				delete((void*)ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// LocalCardGroup counterpart of UninitializedCopyWorkPlace. It forwards to
	/// UninitCopyLocalCardGroup with a default tag and 0 and returns that helper's pointer.
	/// </summary>
	internal unsafe static CIdLocalCardGroup* UninitializedCopyLocalCardGroup(CIdLocalCardGroup* _First, CIdLocalCardGroup* _Last, CIdLocalCardGroup* _Dest, std.NativeRecord* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyLocalCardGroup(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	/// <summary>
	/// Returns _Arg as is.
	/// </summary>
	internal unsafe static CIdLocalCardGroup* ToPointerLocalCardGroup(CIdLocalCardGroup* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies eight bytes in the same two int writes, with the same handling of a null destination
	/// and the same delete call when the copy throws.
	/// </summary>
	internal unsafe static void ConstructCopyLocalCardGroup(std.NativeRecord* allocator, CIdLocalCardGroup* _Ptr, CIdLocalCardGroup* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Returns its argument unchanged, so a pointer can be passed along without a copy.
	/// </summary>
	internal unsafe static CIdLocalCardGroup* ForwardLocalCardGroup(CIdLocalCardGroup* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Identity helper for CPriceUnit pointers. No copy routine for that type appears alongside it.
	/// </summary>
	internal unsafe static CPriceUnit* ToPointerPriceUnit(CPriceUnit* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// PayMode counterpart: the range, destination and allocator go to UninitCopyPayMode together
	/// with a default tag.
	/// </summary>
	internal unsafe static CIdPayMode* UninitializedCopyPayMode(CIdPayMode* _First, CIdPayMode* _Last, CIdPayMode* _Dest, std.NativeAssignHelperQ* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyPayMode(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdPayMode* ToPointerPayMode(CIdPayMode* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies both words of _Val into _Ptr unless _Ptr is null, and calls delete on the destination
	/// if the copy throws.
	/// </summary>
	internal unsafe static void ConstructCopyPayMode(std.NativeAssignHelperQ* allocator, CIdPayMode* _Ptr, CIdPayMode* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}


	/// <summary>
	/// Purchase range copy, delegating to UninitCopyPurchase and returning its result.
	/// </summary>
	internal unsafe static CIdPurchase* UninitializedCopyPurchase(CIdPurchase* _First, CIdPurchase* _Last, CIdPurchase* _Dest, std.NativeAssignHelperF* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyPurchase(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdPurchase* ToPointerPurchase(CIdPurchase* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the 8-byte Purchase identifier word by word. Its failure handling matches
	/// ConstructCopyWorkPlace.
	/// </summary>
	internal unsafe static void ConstructCopyPurchase(std.NativeAssignHelperF* allocator, CIdPurchase* _Ptr, CIdPurchase* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Returns _Arg unchanged.
	/// </summary>
	internal unsafe static CIdPurchase* ForwardPurchase(CIdPurchase* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// ActivePayment range copy through UninitCopyActivePayment.
	/// </summary>
	internal unsafe static CIdActivePayment* UninitializedCopyActivePayment(CIdActivePayment* _First, CIdActivePayment* _Last, CIdActivePayment* _Dest, std.NativeValueC* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyActivePayment(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdActivePayment* ToPointerActivePayment(CIdActivePayment* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Performs the two-int copy for ActivePayment. The first word is written before the second, so
	/// if reading the second word throws, only the first has been written when delete runs.
	/// </summary>
	internal unsafe static void ConstructCopyActivePayment(std.NativeValueC* allocator, CIdActivePayment* _Ptr, CIdActivePayment* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// BankCardTerminal range copy through UninitCopyBankCardTerminal.
	/// </summary>
	internal unsafe static CIdBankCardTerminal* UninitializedCopyBankCardTerminal(CIdBankCardTerminal* _First, CIdBankCardTerminal* _Last, CIdBankCardTerminal* _Dest, std.NativeValueB* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyBankCardTerminal(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	/// <summary>
	/// Same guarded eight-byte copy for BankCardTerminal identifiers.
	/// </summary>
	internal unsafe static void ConstructCopyBankCardTerminal(std.NativeValueB* allocator, CIdBankCardTerminal* _Ptr, CIdBankCardTerminal* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}

	internal unsafe static CIdBankCardTerminal* ToPointerBankCardTerminal(CIdBankCardTerminal* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Department range copy, passing a default tag and 0 to UninitCopyDepartment.
	/// </summary>
	internal unsafe static CIdDepartment* UninitializedCopyDepartment(CIdDepartment* _First, CIdDepartment* _Last, CIdDepartment* _Dest, std.NativeStdBinaryOpD* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyDepartment(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdDepartment* ToPointerDepartment(CIdDepartment* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the Department identifier's two words, skips a null destination, and calls delete on
	/// the destination if the copy throws.
	/// </summary>
	internal unsafe static void ConstructCopyDepartment(std.NativeStdBinaryOpD* allocator, CIdDepartment* _Ptr, CIdDepartment* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// FuelKind range copy through UninitCopyFuelKind.
	/// </summary>
	internal unsafe static CIdFuelKind* UninitializedCopyFuelKind(CIdFuelKind* _First, CIdFuelKind* _Last, CIdFuelKind* _Dest, std.NativeStdBinaryOpC* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyFuelKind(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdFuelKind* ToPointerFuelKind(CIdFuelKind* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same two-word copy for FuelKind identifiers.
	/// </summary>
	internal unsafe static void ConstructCopyFuelKind(std.NativeStdBinaryOpC* allocator, CIdFuelKind* _Ptr, CIdFuelKind* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}

	internal unsafe static CIdFuelKind* ForwardFuelKind(CIdFuelKind* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// FuelLevelMeter range copy through UninitCopyFuelLevelMeter.
	/// </summary>
	internal unsafe static CIdFuelLevelMeter* UninitializedCopyFuelLevelMeter(CIdFuelLevelMeter* _First, CIdFuelLevelMeter* _Last, CIdFuelLevelMeter* _Dest, std.NativeRecord20* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyFuelLevelMeter(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdFuelLevelMeter* ToPointerFuelLevelMeter(CIdFuelLevelMeter* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same guarded copy for FuelLevelMeter identifiers. Only bytes 0 to 7 are transferred.
	/// </summary>
	internal unsafe static void ConstructCopyFuelLevelMeter(std.NativeRecord20* allocator, CIdFuelLevelMeter* _Ptr, CIdFuelLevelMeter* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}

	internal unsafe static CIdFuelLevelMeter* ForwardFuelLevelMeter(CIdFuelLevelMeter* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// FuelTank range copy through UninitCopyFuelTank.
	/// </summary>
	internal unsafe static CIdFuelTank* UninitializedCopyFuelTank(CIdFuelTank* _First, CIdFuelTank* _Last, CIdFuelTank* _Dest, std.NativeValue01* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyFuelTank(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdFuelTank* ToPointerFuelTank(CIdFuelTank* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same guarded copy for FuelTank identifiers.
	/// </summary>
	internal unsafe static void ConstructCopyFuelTank(std.NativeValue01* allocator, CIdFuelTank* _Ptr, CIdFuelTank* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}

	internal unsafe static CIdFuelTank* ForwardFuelTank(CIdFuelTank* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// FiscalReg range copy through UninitCopyFiscalReg.
	/// </summary>
	internal unsafe static CIdFiscalReg* UninitializedCopyFiscalReg(CIdFiscalReg* _First, CIdFiscalReg* _Last, CIdFiscalReg* _Dest, std.NativeRecord21* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyFiscalReg(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdFiscalReg* ToPointerFiscalReg(CIdFiscalReg* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same guarded copy for FiscalReg identifiers.
	/// </summary>
	internal unsafe static void ConstructCopyFiscalReg(std.NativeRecord21* allocator, CIdFiscalReg* _Ptr, CIdFiscalReg* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}


	/// <summary>
	/// GkDocument range copy through UninitCopyGkDocument.
	/// </summary>
	internal unsafe static CIdGkDocument* UninitializedCopyGkDocument(CIdGkDocument* _First, CIdGkDocument* _Last, CIdGkDocument* _Dest, std.CppSwapHelper28* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyGkDocument(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdGkDocument* ToPointerGkDocument(CIdGkDocument* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same two-word copy for GkDocument identifiers. When _Ptr is null nothing happens and no
	/// exception is raised.
	/// </summary>
	internal unsafe static void ConstructCopyGkDocument(std.CppSwapHelper28* allocator, CIdGkDocument* _Ptr, CIdGkDocument* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}

	internal unsafe static CIdGkDocument* ForwardGkDocument(CIdGkDocument* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Misc range copy through UninitCopyMisc.
	/// </summary>
	internal unsafe static CIdMisc* UninitializedCopyMisc(CIdMisc* _First, CIdMisc* _Last, CIdMisc* _Dest, std.NativeBagHeap* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyMisc(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdMisc* ToPointerMisc(CIdMisc* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same guarded copy for Misc identifiers.
	/// </summary>
	internal unsafe static void ConstructCopyMisc(std.NativeBagHeap* allocator, CIdMisc* _Ptr, CIdMisc* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// FuelPump range copy through UninitCopyFuelPump.
	/// </summary>
	internal unsafe static CIdFuelPump* UninitializedCopyFuelPump(CIdFuelPump* _First, CIdFuelPump* _Last, CIdFuelPump* _Dest, std.NativeRecord24* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyFuelPump(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	/// <summary>
	/// Same guarded copy for FuelPump identifiers.
	/// </summary>
	internal unsafe static void ConstructCopyFuelPump(std.NativeRecord24* allocator, CIdFuelPump* _Ptr, CIdFuelPump* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}

	internal unsafe static CIdFuelPump* ToPointerFuelPump(CIdFuelPump* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// LocalCard range copy through UninitCopyLocalCard.
	/// </summary>
	internal unsafe static CIdLocalCard* UninitializedCopyLocalCard(CIdLocalCard* _First, CIdLocalCard* _Last, CIdLocalCard* _Dest, std.NativeRecord25* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyLocalCard(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdLocalCard* ToPointerLocalCard(CIdLocalCard* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same guarded copy for LocalCard identifiers.
	/// </summary>
	internal unsafe static void ConstructCopyLocalCard(std.NativeRecord25* allocator, CIdLocalCard* _Ptr, CIdLocalCard* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}

	internal unsafe static CIdLocalCard* ForwardLocalCard(CIdLocalCard* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns a default iterator tag whatever range it is given. Neither pointer is dereferenced,
	/// so null or equal pointers are accepted.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag NullIteratorTagForStatNozzle(CDbStatNozzleData* first, CDbStatNozzleData* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Returns the same default tag for a range of goods-sale copy records, without reading the
	/// records.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag NullIteratorTagForGoodsSale(CGoodsSale_SpecCopy* first, CGoodsSale_SpecCopy* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Default tag for a range of transaction copy records. The arguments only select this
	/// overload.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag NullIteratorTagForTrans(CTrans_SpecCopy* first, CTrans_SpecCopy* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Default tag for a range of payment copy records.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag NullIteratorTagForPayment(CPayment_SpecCopy* first, CPayment_SpecCopy* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Default tag for a range of goods-data copy records.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag NullIteratorTagForGoodsData(CGoodsData_SpecCopy* first, CGoodsData_SpecCopy* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// SalesManager range copy through UninitCopySalesManager.
	/// </summary>
	internal unsafe static CIdSalesManager* UninitializedCopySalesManager(CIdSalesManager* _First, CIdSalesManager* _Last, CIdSalesManager* _Dest, std.NativeRecord37* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopySalesManager(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdSalesManager* ToPointerSalesManager(CIdSalesManager* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same guarded two-word copy for SalesManager identifiers.
	/// </summary>
	internal unsafe static void ConstructCopySalesManager(std.NativeRecord37* allocator, CIdSalesManager* _Ptr, CIdSalesManager* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}

	internal unsafe static CIdSalesManager* ForwardSalesManager(CIdSalesManager* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// AccessManager range copy through UninitCopyAccessManager.
	/// </summary>
	internal unsafe static CIdAccessManager* UninitializedCopyAccessManager(CIdAccessManager* _First, CIdAccessManager* _Last, CIdAccessManager* _Dest, std.NativeRecord38* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_type_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitCopyAccessManager(_First, _Last, _Dest, _Al, 0, _Unchecked_type_tag);
	}

	internal unsafe static CIdAccessManager* ToPointerAccessManager(CIdAccessManager* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same guarded copy for AccessManager identifiers: it writes nothing when _Ptr is null and
	/// calls delete on the destination if either int copy throws.
	/// </summary>
	internal unsafe static void ConstructCopyAccessManager(std.NativeRecord38* allocator, CIdAccessManager* _Ptr, CIdAccessManager* _Val)
	{
		IntPtr ptr = (nint)(void*)_Ptr;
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
				delete((void*)ptr, _Ptr);
			}
		}
	}
}
