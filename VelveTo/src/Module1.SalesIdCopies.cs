/*
 * Copies two-word identifier records between native buffers and builds packed measure-kind words
 * for a family of GkTypes records. Each Copy/Assign pair moves the 32-bit words at offsets 0 and 4
 * of _Val into _Ptr. The copy is skipped when _Ptr is null, and _Ptr goes to Module1.delete only
 * if a write throws before the done flag is set. The Init*Ref and InitBufferRange helpers write a
 * 32-bit address into a record's first word and return the same pointer. Each InitMeasureKinds
 * method zeroes a record and packs the primary kind into bits 1 to 13 and the secondary kind into
 * bits 14 to 26 of its second word; the MeasureKindsMatch methods compare those two fields of an
 * AkhMeasureStruct against another record's second word, and the GetRawValue methods return a
 * record's first word or zero depending on an IsNotSet check.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using Microsoft.VisualC;



internal partial class Module1
{
	/// <summary>
	/// Copies a CIdReportForm in place: the two 32-bit words of _Val (offsets 0 and 4) are written
	/// into the memory at _Ptr, so the record is treated as exactly eight bytes of plain data.
	/// </summary>
	internal static unsafe void CopyIdReportForm( std.NativeRecord58* pThis,Selsavio.GkTypes.CIdReportForm* _Ptr, Selsavio.GkTypes.CIdReportForm* _Val)
	{
		Selsavio.GkTypes.CIdReportForm* pCIdReportForm;
		// v holds the destination address before the try block, so the finally block can still
		// pass it to delete even if control leaves the try early.
		void* v = _Ptr;
		void* v2;
		// flag2 starts false and becomes true only once the copy step has finished (or was
		// skipped), so the finally block can tell normal completion from an exception.
		bool flag2 = false;
		try
		{
			// A null destination copies nothing and counts as done, so delete is not reached on
			// this path.
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				// The second word is read at byte offset 4 of _Val, giving the layout word 0 at
				// offset 0 and word 1 at offset 4.
				pCIdReportForm = (Selsavio.GkTypes.CIdReportForm*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdReportForm;
				// Setting the flag only after both writes means an exception raised by either
				// write leaves flag2 false and sends _Ptr to delete in the finally block.
				flag2 = true;
			}
		}
		finally
		{
			v2 = _Ptr;
			if (!flag2)
			{
				// Both arguments are the same destination address here, since v2 and v were both
				// taken from _Ptr.
				Module1.delete(v2, v);
			}
		}
	}
	/// <summary>
	/// Performs the same eight-byte copy as CopyIdReportForm; the only difference is how the
	/// finally block hands the destination address to delete.
	/// </summary>
	internal static unsafe void AssignIdReportForm( std.NativeRecord58* pThis,Selsavio.GkTypes.CIdReportForm* _Ptr, Selsavio.GkTypes.CIdReportForm* _Val)
	{
		Selsavio.GkTypes.CIdReportForm* pCIdReportForm;
		void* v = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				// As in the copy variant, a null _Ptr ends the call with nothing written.
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdReportForm = (Selsavio.GkTypes.CIdReportForm*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdReportForm;
				// Marks success after the second word is written; if either dereference throws
				// first, flag stays false.
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				// v and _Ptr are the same address, so delete gets the destination twice, in the
				// order (v, _Ptr).
				Module1.delete(v, _Ptr);
			}
		}
	}
	/// <summary>
	/// CIdPinPad copy: word 0 and the word at offset 4 of _Val go into _Ptr. A null _Ptr skips the
	/// copy, and a throwing write hands _Ptr to delete.
	/// </summary>
	internal static unsafe void CopyIdPinPad( std.NativeRecord59* pThis,Selsavio.GkTypes.CIdPinPad* _Ptr, Selsavio.GkTypes.CIdPinPad* _Val)
	{
		Selsavio.GkTypes.CIdPinPad* pCIdPinPad;
		void* v = _Ptr;
		void* v2;
		bool flag2 = false;
		try
		{
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				// Offset 4 is the second word; example: _Val words {7, 12} leave _Ptr holding {7,
				// 12}.
				pCIdPinPad = (Selsavio.GkTypes.CIdPinPad*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdPinPad;
				flag2 = true;
			}
		}
		finally
		{
			v2 = _Ptr;
			if (!flag2)
			{
				Module1.delete(v2, v);
			}
		}
	}
	/// <summary>
	/// Assignment form of the CIdPinPad copy, with the same two-word transfer and the same null and
	/// failure handling.
	/// </summary>
	internal static unsafe void AssignIdPinPad( std.NativeRecord59* pThis,Selsavio.GkTypes.CIdPinPad* _Ptr, Selsavio.GkTypes.CIdPinPad* _Val)
	{
		Selsavio.GkTypes.CIdPinPad* pCIdPinPad;
		void* v = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdPinPad = (Selsavio.GkTypes.CIdPinPad*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdPinPad;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				// Only reached when a write to or read from the records threw before flag was set.
				Module1.delete(v, _Ptr);
			}
		}
	}
	/// <summary>
	/// CIdTsTerminal copy with the same two-word layout. The done flag guards a delete of _Ptr in
	/// the finally block.
	/// </summary>
	internal static unsafe void CopyIdTsTerminal( std.NativeRecord60* pThis,Selsavio.GkTypes.CIdTsTerminal* _Ptr, Selsavio.GkTypes.CIdTsTerminal* _Val)
	{
		Selsavio.GkTypes.CIdTsTerminal* pCIdTsTerminal;
		void* v = _Ptr;
		void* v2;
		bool flag2 = false;
		try
		{
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				// Reads the second source word at byte offset 4; the destination word at the same
				// offset receives it.
				pCIdTsTerminal = (Selsavio.GkTypes.CIdTsTerminal*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdTsTerminal;
				flag2 = true;
			}
		}
		finally
		{
			v2 = _Ptr;
			if (!flag2)
			{
				Module1.delete(v2, v);
			}
		}
	}
	/// <summary>
	/// Assignment counterpart for CIdTsTerminal, identical in effect to CopyIdTsTerminal on both
	/// the success and null paths.
	/// </summary>
	internal static unsafe void AssignIdTsTerminal( std.NativeRecord60* pThis,Selsavio.GkTypes.CIdTsTerminal* _Ptr, Selsavio.GkTypes.CIdTsTerminal* _Val)
	{
		Selsavio.GkTypes.CIdTsTerminal* pCIdTsTerminal;
		void* v = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdTsTerminal = (Selsavio.GkTypes.CIdTsTerminal*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdTsTerminal;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(v, _Ptr);
			}
		}
	}
	/// <summary>
	/// CIdGoodsCountry copy: moves both 32-bit words from _Val into _Ptr unless _Ptr is null.
	/// </summary>
	internal static unsafe void CopyIdGoodsCountry( std.NativeRecord61* pThis,Selsavio.GkTypes.CIdGoodsCountry* _Ptr, Selsavio.GkTypes.CIdGoodsCountry* _Val)
	{
		Selsavio.GkTypes.CIdGoodsCountry* pCIdGoodsCountry;
		void* v = _Ptr;
		void* v2;
		bool flag2 = false;
		try
		{
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGoodsCountry = (Selsavio.GkTypes.CIdGoodsCountry*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGoodsCountry;
				// Reaching this line means both words were transferred, so the cleanup in the
				// finally block is skipped.
				flag2 = true;
			}
		}
		finally
		{
			v2 = _Ptr;
			if (!flag2)
			{
				Module1.delete(v2, v);
			}
		}
	}
	/// <summary>
	/// Assignment counterpart for CIdGoodsCountry with the same two-word transfer.
	/// </summary>
	internal static unsafe void AssignIdGoodsCountry( std.NativeRecord61* pThis,Selsavio.GkTypes.CIdGoodsCountry* _Ptr, Selsavio.GkTypes.CIdGoodsCountry* _Val)
	{
		Selsavio.GkTypes.CIdGoodsCountry* pCIdGoodsCountry;
		void* v = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGoodsCountry = (Selsavio.GkTypes.CIdGoodsCountry*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGoodsCountry;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(v, _Ptr);
			}
		}
	}
	/// <summary>
	/// CIdGoodsUnit copy. Word 0 is copied first and then word 1 at offset 4. If the second write
	/// throws, the first word has already been written when _Ptr is passed to delete.
	/// </summary>
	internal static unsafe void CopyIdGoodsUnit( std.NativeRecord62* pThis,Selsavio.GkTypes.CIdGoodsUnit* _Ptr, Selsavio.GkTypes.CIdGoodsUnit* _Val)
	{
		Selsavio.GkTypes.CIdGoodsUnit* pCIdGoodsUnit;
		void* v = _Ptr;
		void* v2;
		bool flag2 = false;
		try
		{
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGoodsUnit = (Selsavio.GkTypes.CIdGoodsUnit*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGoodsUnit;
				flag2 = true;
			}
		}
		finally
		{
			v2 = _Ptr;
			if (!flag2)
			{
				Module1.delete(v2, v);
			}
		}
	}
	/// <summary>
	/// Assignment counterpart for CIdGoodsUnit; the destination keeps the source's two words after
	/// a normal return.
	/// </summary>
	internal static unsafe void AssignIdGoodsUnit( std.NativeRecord62* pThis,Selsavio.GkTypes.CIdGoodsUnit* _Ptr, Selsavio.GkTypes.CIdGoodsUnit* _Val)
	{
		Selsavio.GkTypes.CIdGoodsUnit* pCIdGoodsUnit;
		void* v = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGoodsUnit = (Selsavio.GkTypes.CIdGoodsUnit*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGoodsUnit;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(v, _Ptr);
			}
		}
	}
	/// <summary>
	/// CIdGoodsNode copy using the same eight-byte, two-word layout and the same flag-guarded
	/// cleanup.
	/// </summary>
	internal static unsafe void CopyIdGoodsNode( std.NativeRecord63* pThis,Selsavio.GkTypes.CIdGoodsNode* _Ptr, Selsavio.GkTypes.CIdGoodsNode* _Val)
	{
		Selsavio.GkTypes.CIdGoodsNode* pCIdGoodsNode;
		void* v = _Ptr;
		void* v2;
		bool flag2 = false;
		try
		{
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGoodsNode = (Selsavio.GkTypes.CIdGoodsNode*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGoodsNode;
				flag2 = true;
			}
		}
		finally
		{
			v2 = _Ptr;
			if (!flag2)
			{
				Module1.delete(v2, v);
			}
		}
	}
	/// <summary>
	/// Assignment counterpart for CIdGoodsNode.
	/// </summary>
	internal static unsafe void AssignIdGoodsNode( std.NativeRecord63* pThis,Selsavio.GkTypes.CIdGoodsNode* _Ptr, Selsavio.GkTypes.CIdGoodsNode* _Val)
	{
		Selsavio.GkTypes.CIdGoodsNode* pCIdGoodsNode;
		void* v = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGoodsNode = (Selsavio.GkTypes.CIdGoodsNode*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGoodsNode;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(v, _Ptr);
			}
		}
	}
	/// <summary>
	/// CIdGkArchive copy, the last of the identifier pairs. Its null, success and failure paths
	/// match the other copies.
	/// </summary>
	internal static unsafe void CopyIdGkArchive( std.NativeRecord64* pThis,Selsavio.GkTypes.CIdGkArchive* _Ptr, Selsavio.GkTypes.CIdGkArchive* _Val)
	{
		Selsavio.GkTypes.CIdGkArchive* pCIdGkArchive;
		void* v = _Ptr;
		void* v2;
		bool flag2 = false;
		try
		{
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGkArchive = (Selsavio.GkTypes.CIdGkArchive*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGkArchive;
				flag2 = true;
			}
		}
		finally
		{
			v2 = _Ptr;
			if (!flag2)
			{
				Module1.delete(v2, v);
			}
		}
	}
	/// <summary>
	/// Assignment counterpart for CIdGkArchive; with a null _Ptr the call returns without touching
	/// _Val.
	/// </summary>
	internal static unsafe void AssignIdGkArchive( std.NativeRecord64* pThis,Selsavio.GkTypes.CIdGkArchive* _Ptr, Selsavio.GkTypes.CIdGkArchive* _Val)
	{
		Selsavio.GkTypes.CIdGkArchive* pCIdGkArchive;
		void* v = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGkArchive = (Selsavio.GkTypes.CIdGkArchive*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGkArchive;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(v, _Ptr);
			}
		}
	}
	/// <summary>
	/// Builds a reference record by storing the address of _Parg, cast to a 32-bit int, in the
	/// first word of pThis. It returns pThis so the call can be chained.
	/// </summary>
	internal static unsafe std.GradTableEntryRef* InitGradTableEntryRef( std.GradTableEntryRef* pThis,Selsavio.Cfg.CConfigGradTable.CGradTableEntry* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)pThis = (int)_Parg;
		return pThis;
	}
	/// <summary>
	/// Same pattern for a CNumFuelLmSensor: the address of _Parg becomes the first word of pThis.
	/// </summary>
	internal static unsafe std.FuelLmSensorRef* InitFuelLmSensorRef( std.FuelLmSensorRef* pThis,Selsavio.GkTypes.CNumFuelLmSensor* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)pThis = (int)_Parg;
		return pThis;
	}
	/// <summary>
	/// Stores the address of an ElemLym element in the first word of an IterRs record and returns
	/// that record.
	/// </summary>
	internal static unsafe std.IterRs* InitLymRef( std.IterRs* pThis,std.ElemLym* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)pThis = (int)_Parg;
		return pThis;
	}
	/// <summary>
	/// Stores the address of an ElemLyn element in the first word of an IterRt record and returns
	/// that record.
	/// </summary>
	internal static unsafe std.IterRt* InitLynRef( std.IterRt* pThis,std.ElemLyn* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)pThis = (int)_Parg;
		return pThis;
	}
	/// <summary>
	/// Fills a three-word BufferRange: word 0 becomes the address of Buff, and the words at offsets
	/// 4 and 8 are copied from rel. The result refers to the same range as rel but points at Buff.
	/// </summary>
	internal static unsafe RenreTixLib.Misc.BufferRange* InitBufferRange( RenreTixLib.Misc.BufferRange* pThis,std.RawBuffer* Buff,RenreTixLib.Misc.BufferRange* rel)
	{
		*(int*)pThis = (int)Buff;
		*(int*)((byte*)pThis + 4) = *(int*)((byte*)rel + 4);
		*(int*)((byte*)pThis + 8) = *(int*)((byte*)rel + 8);
		return pThis;
	}
	/// <summary>
	/// Compares the packed measure-kind fields of pThis and Val. Both second words (offset 4) are
	/// XORed, and the result is true only when bits 1 to 13 (mask 16382) and bits 14 to 26 (mask
	/// 134201344) all agree. The U1 marshalling returns the bool as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchA( Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,Selsavio.GkTypes.FlagRecordAlpha* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		// Both words are zero-extended through uint to long before the XOR; the masks lie below
		// bit 31, so the widening does not change which bits are tested.
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		// The primary field is checked first; any difference there gives false without testing the
		// secondary field.
		if ((num5 & 16382L) == 0L)
		{
			// Bit 0 and bits 27 to 31 are not tested. Example: words 49162 and 49163 differ only
			// in bit 0 and still match.
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	/// <summary>
	/// Initialises a FlagRecordGamma from two measure kinds. Both words are zeroed, and then the
	/// second word receives the primary kind shifted into bits 1 to 13 and the secondary kind
	/// shifted into bits 14 to 26.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.FlagRecordGamma* InitMeasureKindsA( Selsavio.GkTypes.FlagRecordGamma* pThis,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		// Zeroing both words first makes the later field inserts start from a known value, so bit
		// 0 and bits 27 to 31 of the second word stay clear.
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		// ((value << 1) ^ word) & mask ^ word replaces only the masked bits of word with the
		// shifted value and leaves the others as they were. Example: primary 5 gives 10 & 16382 =
		// 10, and 10 ^ 0 = 10.
		int num4 = ((num3 << 1) ^ num2);
		// Only the low 13 bits of the primary kind survive; a primary of 8192 shifts to 16384,
		// which the mask clears to 0.
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		// The secondary kind moves up 14 bits. Example: secondary 3 gives 49152, which lies inside
		// mask 134201344.
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		// Completes the insert. With primary 5 and secondary 3, the stored second word is 10 ^
		// 49152 = 49162.
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	/// <summary>
	/// Same field comparison as MeasureKindsMatchA, against the second word of a FlagRecordGamma. A
	/// record built by InitMeasureKindsA with the same two kinds as pThis's fields compares equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchB( Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,Selsavio.GkTypes.FlagRecordGamma* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	/// <summary>
	/// Returns the first word of a FlagRecordBeta as uint when IsNotSetBeta reports true for it,
	/// and 0 otherwise.
	/// </summary>
	internal static unsafe uint GetRawValueA( Selsavio.GkTypes.FlagRecordBeta* pThis)
	{
		int result;
		if (IsNotSetBeta(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			// On this branch the stored word is never read, so callers cannot tell a zero word
			// from this case.
			result = 0;
		}
		return (uint)result;
	}
	/// <summary>
	/// Packs the two measure kinds into a FlagRecordEpsilon in the same way as InitMeasureKindsA:
	/// the first word is zero and the second holds the primary in bits 1 to 13 and the secondary in
	/// bits 14 to 26.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.FlagRecordEpsilon* InitMeasureKindsB( Selsavio.GkTypes.FlagRecordEpsilon* pThis,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = ((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	/// <summary>
	/// Field comparison against a FlagRecordEpsilon's second word, using the same two masks as the
	/// other MeasureKindsMatch methods.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchC( Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,Selsavio.GkTypes.FlagRecordEpsilon* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	/// <summary>
	/// Returns the first word of a FlagRecordDelta when IsNotSetDelta is true for it; otherwise it
	/// returns 0.
	/// </summary>
	internal static unsafe uint GetRawValueB( Selsavio.GkTypes.FlagRecordDelta* pThis)
	{
		int result;
		if (IsNotSetDelta(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	/// <summary>
	/// FlagRecordEta version of the measure-kind initialiser. Example: primary 1 and secondary 1
	/// store 2 ^ 16384 = 16386 as the second word.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.FlagRecordEta* InitMeasureKindsC( Selsavio.GkTypes.FlagRecordEta* pThis,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = ((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	/// <summary>
	/// Matches an AkhMeasureStruct against a FlagRecordEta on the primary and secondary fields
	/// only.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchD( Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,Selsavio.GkTypes.FlagRecordEta* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	/// <summary>
	/// Returns the first word of a FlagRecordZeta when IsNotSetZeta holds, or 0.
	/// </summary>
	internal static unsafe uint GetRawValueC( Selsavio.GkTypes.FlagRecordZeta* pThis)
	{
		int result;
		if (IsNotSetZeta(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	/// <summary>
	/// FlagRecordIota version of the packed measure-kind initialiser. Any secondary kind above 8191
	/// loses its high bits to the 134201344 mask.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.FlagRecordIota* InitMeasureKindsD( Selsavio.GkTypes.FlagRecordIota* pThis,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = ((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	/// <summary>
	/// Compares the packed fields with a FlagRecordIota's second word; equal fields give true
	/// regardless of bit 0 and bits 27 to 31.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchE( Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,Selsavio.GkTypes.FlagRecordIota* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	/// <summary>
	/// Returns the first word of a FlagRecordTheta when IsNotSetTheta is true for it, else 0.
	/// </summary>
	internal static unsafe uint GetRawValueD( Selsavio.GkTypes.FlagRecordTheta* pThis)
	{
		int result;
		if (IsNotSetTheta(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	/// <summary>
	/// Field comparison with the second word of a DdsValue. DdsValue has no initialiser here, so
	/// the result depends on whatever its offset-4 word already holds.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchF( Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,Selsavio.GkTypes.DdsValue* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	/// <summary>
	/// CountRecord version of the measure-kind initialiser; the record ends with word 0 equal to
	/// zero and the packed kinds in word 1.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CountRecord* InitMeasureKindsE( Selsavio.GkTypes.CountRecord* pThis,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = ((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	/// <summary>
	/// Compares the packed primary and secondary fields with those of a CountRecord.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchG( Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,Selsavio.GkTypes.CountRecord* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	/// <summary>
	/// Returns the first word of a FlagRecordLambda when IsNotSetLambda reports true, else 0.
	/// </summary>
	internal static unsafe uint GetRawValueE( Selsavio.GkTypes.FlagRecordLambda* pThis)
	{
		int result;
		if (IsNotSetLambda(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	/// <summary>
	/// FlagRecordXi version of the initialiser; DefValPrecision and IsDefPrecisionExist do not
	/// affect the stored words.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.FlagRecordXi* InitMeasureKindsF( Selsavio.GkTypes.FlagRecordXi* pThis,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = ((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	/// <summary>
	/// Matches the two packed fields against a FlagRecordXi built by InitMeasureKindsF or filled
	/// elsewhere.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchH( Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,Selsavio.GkTypes.FlagRecordXi* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	/// <summary>
	/// Returns the first word of a FlagRecordNu when IsNotSetNu is true for it, otherwise 0.
	/// </summary>
	internal static unsafe uint GetRawValueF( Selsavio.GkTypes.FlagRecordNu* pThis)
	{
		int result;
		if (IsNotSetNu(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	/// <summary>
	/// Field comparison with the offset-4 word of a BarcodeCollectorBase, using the same 16382 and
	/// 134201344 masks.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchI( Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,Selsavio.GkTypes.BarcodeCollectorBase* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	/// <summary>
	/// BillAcceptorBase version of the initialiser; a primary and secondary of 0 leave both words
	/// zero.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.BillAcceptorBase* InitMeasureKindsG( Selsavio.GkTypes.BillAcceptorBase* pThis,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = ((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	/// <summary>
	/// Compares the packed fields of an AkhMeasureStruct with those of a BillAcceptorBase.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchJ( Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,Selsavio.GkTypes.BillAcceptorBase* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	/// <summary>
	/// Returns the first word of a BillAcceptorSettings when IsNotSetOmicron holds for it, or 0.
	/// </summary>
	internal static unsafe uint GetRawValueG( Selsavio.GkTypes.BillAcceptorSettings* pThis)
	{
		int result;
		if (IsNotSetOmicron(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	/// <summary>
	/// DabValue version of the packed measure-kind initialiser, with the same bit layout as the
	/// other InitMeasureKinds methods.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.DabValue* InitMeasureKindsH( Selsavio.GkTypes.DabValue* pThis,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = ((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	/// <summary>
	/// Matches the packed fields against a DabValue's second word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchK( Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,Selsavio.GkTypes.DabValue* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	/// <summary>
	/// Returns the first word of a DacValue when IsNotSetRho is true for it, else 0.
	/// </summary>
	internal static unsafe uint GetRawValueH( Selsavio.GkTypes.DacValue* pThis)
	{
		int result;
		if (IsNotSetRho(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	/// <summary>
	/// FlagRecordUpsilon version of the initialiser. Example: primary 8191 fills all of bits 1 to
	/// 13, giving 16382 before the secondary is inserted.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.FlagRecordUpsilon* InitMeasureKindsI( Selsavio.GkTypes.FlagRecordUpsilon* pThis,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = ((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	/// <summary>
	/// Compares the two packed fields with a FlagRecordUpsilon's second word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchL( Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,Selsavio.GkTypes.FlagRecordUpsilon* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	/// <summary>
	/// Returns the first word of a FlagRecordTau when IsNotSetTau holds, or 0.
	/// </summary>
	internal static unsafe uint GetRawValueI( Selsavio.GkTypes.FlagRecordTau* pThis)
	{
		int result;
		if (IsNotSetTau(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	/// <summary>
	/// FlagRecordChi version of the initialiser, which packs the two kinds into the second word the
	/// same way.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.FlagRecordChi* InitMeasureKindsJ( Selsavio.GkTypes.FlagRecordChi* pThis,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = ((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	/// <summary>
	/// Field comparison against a FlagRecordChi; the primary field is tested before the secondary.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchM( Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,Selsavio.GkTypes.FlagRecordChi* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	/// <summary>
	/// Returns the first word of a FlagRecordPhi as uint when IsNotSetPhi reports true.
	/// </summary>
	internal static unsafe uint GetRawValueJ( Selsavio.GkTypes.FlagRecordPhi* pThis)
	{
		int result;
		if (IsNotSetPhi(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			// Any other outcome of the check yields 0 rather than the stored word.
			result = 0;
		}
		return (uint)result;
	}
}
