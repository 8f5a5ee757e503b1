/*
 * Low-level helpers that native configuration code calls to work with raw memory layouts. The
 * iterator and vector helpers treat an iterator as one 32-bit address and a vector as begin and
 * end addresses 4 bytes apart. The wide-string helpers keep a length at offset 16 and a capacity
 * at offset 20, and decide from the capacity whether characters sit inline or on the heap. The
 * flag readers test bit 3 of flag words at fixed offsets. The measure helpers pack a valid bit, a
 * precision field and two 13-bit kind fields into the int at offset 8. Callers must pass pointers
 * to memory with exactly these layouts, because nothing is checked.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Selsavio;
using Selsavio.Cfg;
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.Cfg.Keyboard;
using Selsavio.GkMisc;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.TResultStuff;
using std;
using std.tr1;
using RenreTixLib.SysDef.Misc;

internal partial class Module1
{
	/// <summary>
	/// Runs DestroyResultElement on the helper, then frees its memory only when bit 0 of flags is set. The same
	/// pointer is returned either way, so it must not be used again once that bit was set.
	/// </summary>
	internal unsafe static void* DestroyResultHelper(CResultHelper* helper, uint flags)
	{
		DestroyResultElement(helper);
		if ((flags & 1u) != 0u)
		{
			delete(helper);
		}
		// Returned even after delete so the caller gets back the address it passed.
		return helper;
	}

	/// <summary>
	/// Passes the pointer to DestroyResultElement and never frees it; the owner of the storage has to release it.
	/// </summary>
	internal unsafe static void DestroyResult(CResultHelper* _Ptr)
	{
		DestroyResultElement(_Ptr);
	}

	internal unsafe static void DestroyWithAllocator(NativeTraitsBeta* allocator, CResultHelper* _Ptr)
	{
		DestroyResultElement(_Ptr);
	}

	internal unsafe static void DestroyAllocated(NativeTraitsBeta* _Alval, CResultHelper* _Pdest)
	{
		DestroyResultElement(_Pdest);
	}

	/// <summary>
	/// Both arguments are ignored; the result is always a default tag, the same kind of value
	/// FillResults builds for UninitializedFillResultHelpers.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag GetPointerCategory(CResultHelper* first, CResultHelper* second)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return tag;
	}

	/// <summary>
	/// Returns null whatever is passed in.
	/// </summary>
	internal unsafe static CResultHelper* GetNullResult(CResultHelper* helper)
	{
		return null;
	}

	/// <summary>
	/// Forwards the range and fill value to UninitializedFillResultHelpers with null as the fifth argument and a default
	/// non-scalar tag.
	/// </summary>
	internal unsafe static void FillResults(CResultHelper* _First, uint _Count, CResultHelper* _Pval, NativeTraitsBeta* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		UninitializedFillResultHelpers(_First, _Count, _Pval, _Al, null, tag);
	}

	/// <summary>
	/// The iterator's first 4 bytes hold the element address as a 32-bit int, and that address is
	/// the result.
	/// </summary>
	internal unsafe static CResultHelper* DereferenceConstIterator(IteratorWrapper* iterator)
	{
		return (CResultHelper*)(*(int*)iterator);
	}

	/// <summary>
	/// Elements are 4 bytes apart, so _Off is shifted left by 2; an address of 0x1000 with _Off 3
	/// becomes 0x100C. Negative offsets move backwards.
	/// </summary>
	internal unsafe static ElementIterator* AdvanceIterator(ElementIterator* iterator, int _Off)
	{
		*(int*)iterator = *(int*)iterator + (_Off << 2);
		return iterator;
	}

	internal unsafe static IteratorWrapper* AdvanceConstIterator(IteratorWrapper* iterator, int _Off)
	{
		*(int*)iterator = *(int*)iterator + (_Off << 2);
		return iterator;
	}

	/// <summary>
	/// Moves back by 4 bytes per element; _Off 2 turns 0x1010 into 0x1008.
	/// </summary>
	internal unsafe static IteratorWrapper* RetreatConstIterator(IteratorWrapper* iterator, int _Off)
	{
		*(int*)iterator = *(int*)iterator + _Off * -4;
		return iterator;
	}

	internal unsafe static void AdoptContainer(_Iterator_base0* iterator, void* container)
	{
	}

	/// <summary>
	/// Stores only the element address; _Pvector is ignored, so the iterator keeps no link to its
	/// container.
	/// </summary>
	internal unsafe static ElementIterator* InitIterator(ElementIterator* iterator, CResultHelper* _Parg, _Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static IteratorWrapper* InitConstIterator(IteratorWrapper* iterator, CResultHelper* _Parg, _Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	/// <summary>
	/// The vector's end address sits at offset 4, after the begin address at offset 0, and it is
	/// copied into result.
	/// </summary>
	internal unsafe static IteratorWrapper* GetVectorEnd(ReservableVector* vector, IteratorWrapper* result)
	{
		*(int*)result = *(int*)((nint)(void*)vector + 4);
		return result;
	}

	/// <summary>
	/// Takes the end address at offset 4 minus the begin address at offset 0 and divides by the
	/// 4-byte element size, so 0x1000 and 0x1010 give 4. An empty vector, where both are equal,
	/// gives 0.
	/// </summary>
	internal unsafe static uint GetVectorSize(ReservableVector* vector)
	{
		return (uint)(((*(int*)((nint)(void*)vector + 4) - (*(int*)vector)) >> 2));
	}

	internal unsafe static CResultHelper* DereferenceIterator(ElementIterator* iterator)
	{
		return (CResultHelper*)(*(int*)iterator);
	}

	/// <summary>
	/// Passes both pointers to AddBindingRangeErrors and returns the same aggregator so the call can be chained.
	/// </summary>
	internal unsafe static ValidatedConfigExtras.CErrorAggregator* ConstructErrorAggregator(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedBindingRange* range)
	{
		AddBindingRangeErrors(aggregator, range);
		return aggregator;
	}

	/// <summary>
	/// A fixed size of 8 that takes no input; GetBufferSizeSecond and GetBufferSizeThird return the
	/// same value.
	/// </summary>
	internal static uint GetBufferSizeFirst()
	{
		return 8u;
	}

	/// <summary>
	/// All IsMarked overloads test bit 3 of a 32-bit flag word, so a word of 8 or 9 gives true and
	/// 7 gives false. They differ only in the offset of that word inside the record.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsMarked(FlagsRecord.CFlags* flags)
	{
		return (byte)(((uint)(*(int*)flags) >> 3) & 1) != 0;
	}

	/// <summary>
	/// In this record the flag word is at offset 28.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsMarked(FlagsRecord* record)
	{
		return (byte)(((uint)(*(int*)((nint)(void*)record + 28))) >> 3 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsMarked(ValidatedRecord68* Val)
	{
		return (byte)(((uint)(*(int*)((nint)Val + 28))) >> 3 & 1) != 0;
	}

	/// <summary>
	/// The node is ignored; 262 is the same entry count IsAnyMarked loops over.
	/// </summary>
	internal unsafe static uint GetEntryCount(TreeNode* node)
	{
		return 262u;
	}

	internal static uint GetBufferSizeSecond()
	{
		return 8u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsMarked(ByteRecordTr.CFlags* flags)
	{
		return (byte)(((uint)(*(int*)flags) >> 3) & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsMarked(ByteRecordTr* record)
	{
		return (byte)(((uint)(*(int*)((nint)(void*)record + 4))) >> 3 & 1) != 0;
	}

	/// <summary>
	/// Entries are 44 bytes each and counted from the start of the node, so _Pos 2 lands at offset
	/// 88. _Pos is not checked against the entry count.
	/// </summary>
	internal unsafe static AhvSource* GetEntry(TreeNode* node, uint _Pos)
	{
		return (AhvSource*)((int)(_Pos * 44u) + (nint)node);
	}

	/// <summary>
	/// Reads the flag word of each of the 262 entries and stops at the first one whose bit 3 is
	/// set; returns false only after all of them are clear.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsAnyMarked(TreeNode* Val)
	{
		TreeNode* entry;
		uint index = 0u;
		// The first flag word is 4 bytes into the node, and each later one is 44 bytes further, so
		// entry 2 is read at offset 92.
		entry = (TreeNode*)((nint)Val + 4);
		do
		{
			if ((byte)(((uint)(*(int*)entry)) >> 3 & 1) != 0)
			{
				return true;
			}

			index = index + 1u;
			entry = (TreeNode*)((nint)entry + 44);
		}
		while (index < 262u);
		return false;
	}

	/// <summary>
	/// True when the mask and the handle's first 32-bit word share at least one set bit; a zero
	/// mask always gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TestMask(MiscHandle* handle, uint* Msk)
	{
		int result;
		if ((((*(int*)Msk) & (*(int*)handle)) == 0))
		{
			result = 0;
		}
		else
		{
			result = 1;
		}

		return (byte)(result) != 0;
	}

	/// <summary>
	/// Same bit test as TestMask, applied with a flag mask.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TestFlagMask(MiscHandle* handle, uint* FlgMsk)
	{
		int result;
		if ((((*(int*)FlgMsk) & (*(int*)handle)) == 0))
		{
			result = 0;
		}
		else
		{
			result = 1;
		}

		return (byte)(result) != 0;
	}

	internal static uint GetBufferSizeThird()
	{
		return 8u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsMarked(FlagsHolder.CFlags* flags)
	{
		return (byte)(((uint)(*(int*)flags) >> 3) & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsMarked(FlagsHolder* holder)
	{
		return (byte)(((uint)(*(int*)((nint)(void*)holder + 16))) >> 3 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsMarked(ValidationError* Val)
	{
		return (byte)(((uint)(*(int*)((nint)Val + 16))) >> 3 & 1) != 0;
	}

	/// <summary>
	/// Checks three places and returns at the first marked one: the flag word at offset 80, then
	/// the 262-entry table that starts at offset 120, then the flag word at offset 11664.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsAnyMarked(CValidatedAccessRoleConfig* config)
	{
		if ((byte)(((uint)(*(int*)((nint)config + 80))) >> 3 & 1) != 0)
		{
			return true;
		}
		// The table starts at offset 120, so its flag words run from offset 124 to 124 + 261 × 44.
		if (IsAnyMarked((TreeNode*)((nint)config + 120)))
		{
			return true;
		}
		int result;
		if ((byte)(((uint)(*(int*)((nint)config + 11664))) >> 3 & 1) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}

		return result != 0;
	}



	/// <summary>
	/// The allocator argument is ignored and the proxy is returned unchanged.
	/// </summary>
	internal unsafe static AllocatorProxy* WrapAllocator(AllocatorProxy* proxy, NativeTraitsAlpha* _Al)
	{
		return proxy;
	}

	[SpecialName]
	internal unsafe static NativeTraitsAlpha* CopyAllocator(NativeTraitsAlpha* target, NativeTraitsAlpha* source)
	{
		return target;
	}

	/// <summary>
	/// The character count is kept at offset 16. GetStringSize reads the same field.
	/// </summary>
	internal unsafe static uint GetStringLength(NativeStringHandle* str)
	{
		return (uint)(*(int*)((nint)(void*)str + 16));
	}



	/// <summary>
	/// These limits are constants and do not depend on their arguments.
	/// </summary>
	internal unsafe static uint GetMaxAllocSize(NativeTraitsAlpha* allocator)
	{
		return 2147483647u;
	}

	internal unsafe static uint GetMaxStringSize(NativeStringHandle* str)
	{
		return 2147483646u;
	}

	/// <summary>
	/// Calls neu with the count and 0; DeallocateChars releases the result with delete.
	/// </summary>
	internal unsafe static char* AllocateChars(NativeTraitsAlpha* allocator, uint _Count)
	{
		return neu(_Count, 0);
	}

	/// <summary>
	/// Puts the target into the empty inline state first (capacity 7, length 0, first character 0),
	/// so AssignConfigString starts from a valid empty string and has no old buffer to free.
	/// </summary>
	[SpecialName]
	internal unsafe static NativeStringHandle* CopyBasicString(NativeStringHandle* target, NativeStringHandle* _Right)
	{
		*(int*)((nint)(void*)target + 20) = 7;
		*(int*)((nint)(void*)target + 16) = 0;
		*(short*)target = 0;
		// Copies from position 0 with a count of uint.MaxValue, so there is no upper bound on how
		// many characters are taken.
		AssignConfigString(target, _Right, 0u, uint.MaxValue);
		return target;
	}

	/// <summary>
	/// Same steps as CopyBasicString; CStr is treated as having the same layout as
	/// NativeStringHandle.
	/// </summary>
	[SpecialName]
	internal unsafe static CStr* CopyCStr(CStr* target, CStr* source)
	{
		*(int*)((nint)(void*)target + 20) = 7;
		*(int*)((nint)(void*)target + 16) = 0;
		*(short*)target = 0;
		AssignConfigString((NativeStringHandle*)target, (NativeStringHandle*)source, 0u, uint.MaxValue);
		return target;
	}

	internal unsafe static uint GetStringSize(NativeStringHandle* str)
	{
		return (uint)(*(int*)((nint)(void*)str + 16));
	}

	/// <summary>
	/// Encoding.Unicode reads the bytes as UTF-16 little-endian, two bytes per character.
	/// </summary>
	internal static string DecodeUnicode(byte[] bytes)
	{
		return Encoding.Unicode.GetString(bytes);
	}


	/// <summary>
	/// The heap buffer is freed only when the capacity at offset 20 is at least 8. Smaller
	/// capacities mean the characters live inside the object itself.
	/// </summary>
	internal unsafe static void ClearCStr(CStr* str)
	{
		CStr* _Bx = (CStr*)((nint)str + 20);
		// After the buffer is freed, the capacity, length and first character are reset to the
		// empty inline state. This makes a second call harmless because it sees capacity 7 and
		// frees nothing.
		if (8u <= (uint)(*(int*)_Bx))
		{
			delete((void*)(*(int*)str));
		}
		*(int*)_Bx = 7;
		*(int*)((nint)(void*)str + 16) = 0;
		*(short*)str = 0;
	}

	internal unsafe static void DestroyAllocatorProxy(AllocatorProxy* proxy)
	{
	}

	/// <summary>
	/// The count is not used; only the pointer is passed to delete.
	/// </summary>
	internal unsafe static void DeallocateChars(NativeTraitsAlpha* allocator, char* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	internal unsafe static void AssignChar(char* _Left, char* _Right)
	{
		*(short*)_Left = *(short*)_Right;
	}

	/// <summary>
	/// Stores the new length, then writes a 0 terminator just past it, in the heap buffer or the
	/// inline one. The caller must make sure _Newsize does not exceed the capacity, because nothing
	/// here checks it.
	/// </summary>
	internal unsafe static void SetStringLength(NativeStringHandle* str, uint _Newsize)
	{
		*(int*)((nint)(void*)str + 16) = (int)_Newsize;
		// The same capacity rule as ClearCStr decides where the characters are: 8 or more means
		// the pointer at offset 0, anything less means the object's own bytes.
		char* _Ptr;
		if (8u <= (uint)(*(int*)((nint)(void*)str + 20)))
		{
			_Ptr = (char*)(*(int*)str);
		}
		else
		{
			_Ptr = (char*)str;
		}

		*(short*)(_Ptr + _Newsize) = 0;
	}

	/// <summary>
	/// Frees any heap buffer and resets the string to empty with the same steps as ClearCStr.
	/// </summary>
	internal unsafe static void TidyString(NativeStringHandle* str)
	{
		if (8u <= (uint)(*(int*)((nint)(void*)str + 20)))
		{
			delete((void*)(*(int*)str));
		}
		*(int*)((nint)(void*)str + 20) = 7;
		*(int*)((nint)(void*)str + 16) = 0;
		*(short*)str = 0;
	}


	/// <summary>
	/// Passes the virtual-key code and the key-up and extended flags to ConstructKeystrokeNative, then returns the same
	/// pointer.
	/// </summary>
	internal unsafe static CConfigUsbScannerParams.CKeyStroke* InitKeyStroke(CConfigUsbScannerParams.CKeyStroke* keyStroke, ushort VK, [MarshalAs(UnmanagedType.U1)] bool Keyup, [MarshalAs(UnmanagedType.U1)] bool Extended)
	{
		ConstructKeystrokeNative((CKeystroke*)keyStroke, VK, Keyup, Extended);
		return keyStroke;
	}

	/// <summary>
	/// Only bit 0 of the first word is tested. For the measure types below, that bit is the one
	/// SetValidState writes.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPrecisionSet(BasicPrecision* precision)
	{
		return (byte)((uint)(*(int*)precision) & 1u) != 0;
	}

	/// <summary>
	/// Kind 0 counts as undefined, and 0 is also the value GetDefaultSecondaryKind returns.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsUndefinedKind(CGkTypesMesureKindsDefForQuantity.TMeasureKind MeasureKind)
	{
		return (byte)((MeasureKind == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Mask 262112 covers bits 5 to 17, the primary-kind field. The result is true when that field
	/// is 0. IsPrimaryKindUnset is identical.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPrimaryKindEmpty(BasicValue* value)
	{
		return (byte)((((uint)(*(int*)((nint)value + 8)) & 262112) == 0) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPrimaryKindUnset(BasicValue* value)
	{
		return (byte)((((uint)(*(int*)((nint)value + 8)) & 262112) == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Not empty only when bit 0 is set and the primary-kind field is nonzero. A word of 3233 (kind
	/// 101 with bit 0 set) is not empty, while 3232 is empty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValueEmpty(Selsavio.GkTypes.BasicDefinitions.DoubleValue* value)
	{
		int result;
		uint bits = (uint)((*(int*)((nint)value + 8)));
		if ((byte)(bits & 1u) != 0 && (((bits & 262112u) == 0u) ? 1 : 0) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}

		return (byte)(result) != 0;
	}

	/// <summary>
	/// Shifting left 14 and then arithmetically right 19 pulls out bits 5 to 17 with the sign taken
	/// from bit 17. A field value of 4096 is therefore read back as -4096.
	/// </summary>
	internal unsafe static CGkTypesMesureKindsDefForQuantity.TMeasureKind GetPrimaryKind(BasicValue* value)
	{
		return (CGkTypesMesureKindsDefForQuantity.TMeasureKind)((*(int*)((nint)value + 8)) << 14 >> 19);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPrimaryKind(BasicValue* value, CGkTypesMesureKindsDefForQuantity.TMeasureKind MeasureKind)
	{
		return (byte)(((*(int*)((nint)value + 8)) << 14 >> 19 == (int)MeasureKind) ? 1 : 0) != 0;
	}

	/// <summary>
	/// 3232 is 101 shifted left by 5, so this is true only when the primary kind is exactly 101.
	/// Other bits do not matter.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsAmountKind(AmountInfo* amount)
	{
		return (byte)((((uint)(*(int*)((nint)amount + 8)) & 262112) == 3232) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Shifting left 1 and then right 19 pulls out bits 18 to 30, the secondary-kind field, with
	/// the sign taken from bit 30.
	/// </summary>
	internal unsafe static CGkTypesMesureKindsDefForQuantity.TMeasureKind GetSecondaryKind(BasicValue* value)
	{
		return (CGkTypesMesureKindsDefForQuantity.TMeasureKind)((*(int*)((nint)value + 8)) << 1 >> 19);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSecondaryKind(BasicValue* value, CGkTypesMesureKindsDefForQuantity.TMeasureKind MeasureKind)
	{
		return (byte)(((*(int*)((nint)value + 8)) << 1 >> 19 == (int)MeasureKind) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Mask 2147221504 covers bits 18 to 30, so this is true when the secondary kind is 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasNoSecondaryKind(AmountInfo* amount)
	{
		return (byte)((((uint)(*(int*)((nint)amount + 8)) & 2147221504) == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// True only when the primary kind is 101 and the secondary kind is 0, for example a word of
	/// 3232 or 3233.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPlainAmount(AmountInfo* amount)
	{
		int result;
		int bits = *(int*)((nint)amount + 8);
		if ((bits & 262112) == 3232 && (bits & 2147221504) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}

		return (byte)(result) != 0;
	}

	/// <summary>
	/// The first test repeats IsValueEmpty. The result is false only for a word that is not empty
	/// and also passes IsPlainAmount; 3233 gives false, while 3232 (bit 0 clear) gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsUnusableAmount(AmountInfo* amount)
	{
		int result, empty;
		uint bits = ((uint)(*(int*)((nint)amount + 8)));
		if ((byte)(bits & 1u) != 0 && (((bits & 262112u) == 0u) ? 1 : 0) == 0)
		{
			empty = 0;
		}
		else
		{
			empty = 1;
		}

		if ((byte)(empty) == 0 && IsPlainAmount(amount))
		{
			result = 0;
		}
		else
		{
			result = 1;
		}

		return (byte)(result) != 0;
	}

	/// <summary>
	/// Uses the same secondary-kind decoding as for BasicValue, but the word is at offset 0 of a
	/// precision and at offset 8 of a range.
	/// </summary>
	internal unsafe static CGkTypesMesureKindsDefForQuantity.TMeasureKind GetSecondaryKind(BasicPrecision* precision)
	{
		return (CGkTypesMesureKindsDefForQuantity.TMeasureKind)((*(int*)precision) << 1 >> 19);
	}

	internal unsafe static CGkTypesMesureKindsDefForQuantity.TMeasureKind GetSecondaryKind(BasicRange* range)
	{
		return (CGkTypesMesureKindsDefForQuantity.TMeasureKind)((*(int*)((nint)range + 8)) << 1 >> 19);
	}

	internal unsafe static CGkTypesMesureKindsDefForQuantity.TMeasureKind GetPrimaryKind(BasicPrecision* precision)
	{
		return (CGkTypesMesureKindsDefForQuantity.TMeasureKind)((*(int*)precision) << 14 >> 19);
	}

	internal unsafe static CGkTypesMesureKindsDefForQuantity.TMeasureKind GetPrimaryKind(BasicRange* range)
	{
		return (CGkTypesMesureKindsDefForQuantity.TMeasureKind)((*(int*)((nint)range + 8)) << 14 >> 19);
	}

	internal unsafe static void DestroyPriceWeightAmount(CPriceWeightAmount* amount)
	{
	}

	internal unsafe static void DestroyPriceAmount(CPriceAmount* amount)
	{
	}


	internal unsafe static void AssignValue(MeasuredNumber* number, double* Val)
	{
		*(double*)number = *Val;
	}

	/// <summary>
	/// Zeroes the value, then writes a flag word with the precision bits InitMeasureBase would set
	/// for DefValPrecision 2. That is 20 in bits 1 to 4, matching GetDefaultPrecision. The value
	/// and precision are then passed to InitMeasureBaseWithValue.
	/// </summary>
	internal unsafe static DefaultMeasure* InitDefaultMeasure(DefaultMeasure* measure, double Value, int ValuePrecision)
	{
		*(double*)measure = 0;
		*(int*)((nint)measure + 8) = 0;
		*(int*)((nint)measure + 8) = *(int*)((nint)measure + 8) & -11 | 20;
		// Clearing with -258849 and OR-ing 3264 puts kind 102 (3264 is 102 shifted left by 5) in
		// bits 5 to 17. The next two lines clear the secondary kind and bit 0.
		int bits = *(int*)((nint)measure + 8);
		*(int*)((nint)measure + 8) = bits & -258849 | 3264;
		*(int*)((nint)measure + 8) = *(int*)((nint)measure + 8) & -2147221505;
		*(int*)((nint)measure + 8) = *(int*)((nint)measure + 8) & -2;
		InitMeasureBaseWithValue((MeasureBase*)measure, Value, ValuePrecision);
		return measure;
	}


	internal unsafe static void DestroyCounter(CCounter* counter)
	{
	}

	/// <summary>
	/// Every field is written with x ^ ((v ^ x) &amp; mask). This replaces only the bits under the
	/// mask with the bits of v and leaves the rest of x untouched.
	/// </summary>
	internal unsafe static MeasuredNumber* InitMeasuredNumber(MeasuredNumber* number, CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(double*)number = 0;
		int bits;
		*(int*)((nint)number + 8) = 0;
		// When no default precision is given, bits 1 to 4 are cleared, and bit 0 stays 0 from the
		// zeroing above.
		if (IsDefPrecisionExist)
		{
			// The precision is stored as (DefValPrecision - 8) modulo 16 in bits 1 to 4. For
			// precision 3, -9 AND 30 gives 22, which is 11 in the field.
			bits = DefValPrecision * 2 - 15;
			*(int*)((nint)number + 8) = *(int*)((nint)number + 8) ^ ((bits ^ *(int*)((nint)number + 8)) & 30);
		}
		else
		{
			*(int*)((nint)number + 8) = *(int*)((nint)number + 8) & -31;
		}
		*(int*)((nint)number + 8) = *(int*)((nint)number + 8) ^ (((int)PrimaryMeasureKind << 5 ^ *(int*)((nint)number + 8)) & 262112);
		// Each kind is shifted into its place and masked to 13 bits, so the primary kind lands in
		// bits 5 to 17 and the secondary kind in bits 18 to 30. Any higher bits of a kind are
		// dropped.
		bits = (int)SecondaryMeasureKind;
		*(int*)((nint)number + 8) = *(int*)((nint)number + 8) ^ ((bits << 18 ^ *(int*)((nint)number + 8)) & 2147221504);
		return number;
	}

	/// <summary>
	/// Writes fState into bit 0 only and leaves every other field in the word unchanged.
	/// </summary>
	internal unsafe static void SetValidState(MeasuredNumber* number, [MarshalAs(UnmanagedType.U1)] bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}

		int bit = state;
		*(int*)((nint)number + 8) = *(int*)((nint)number + 8) ^ ((*(int*)((nint)number + 8) ^ bit) & 1);
	}

	/// <summary>
	/// Clears bit 0 and returns the same pointer.
	/// </summary>
	internal unsafe static MeasuredNumber* ClearValidState(MeasuredNumber* number)
	{
		*(int*)((nint)number + 8) = *(int*)((nint)number + 8) & -2;
		return number;
	}

	/// <summary>
	/// Packs the fields the same way as InitMeasuredNumber, then clears bit 0 explicitly at the
	/// end.
	/// </summary>
	internal unsafe static MeasureBase* InitMeasureBase(MeasureBase* measure, CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(double*)measure = 0;
		int bits;
		*(int*)((nint)measure + 8) = 0;
		if (IsDefPrecisionExist)
		{
			bits = DefValPrecision * 2 - 15;
			*(int*)((nint)measure + 8) = *(int*)((nint)measure + 8) ^ ((bits ^ *(int*)((nint)measure + 8)) & 30);
		}
		else
		{
			*(int*)((nint)measure + 8) = *(int*)((nint)measure + 8) & -31;
		}
		*(int*)((nint)measure + 8) = *(int*)((nint)measure + 8) ^ (((int)PrimaryMeasureKind << 5 ^ *(int*)((nint)measure + 8)) & 262112);
		bits = (int)SecondaryMeasureKind;
		*(int*)((nint)measure + 8) = *(int*)((nint)measure + 8) ^ ((bits << 18 ^ *(int*)((nint)measure + 8)) & 2147221504);
		*(int*)((nint)measure + 8) = *(int*)((nint)measure + 8) & -2;
		return measure;
	}

	/// <summary>
	/// These constants match the flag word that InitDefaultMeasure and InitCounter build: precision
	/// 2, primary kind 102, secondary kind 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasDefaultPrecision()
	{
		return true;
	}


	internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind GetDefaultSecondaryKind()
	{
		return 0;
	}

	internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind GetDefaultPrimaryKind()
	{
		return (CGkTypesMesureKindsDefForQuantity.TMeasureKind)102;
	}

	/// <summary>
	/// Builds the same default word as the two-argument overload but does not call InitMeasureBaseWithValue, so the
	/// value stays 0.
	/// </summary>
	internal unsafe static DefaultMeasure* InitDefaultMeasure(DefaultMeasure* measure)
	{
		*(double*)measure = 0;
		*(int*)((nint)measure + 8) = 0;
		*(int*)((nint)measure + 8) = *(int*)((nint)measure + 8) & -11 | 20;
		int bits = *(int*)((nint)measure + 8);
		*(int*)((nint)measure + 8) = bits & -258849 | 3264;
		*(int*)((nint)measure + 8) = *(int*)((nint)measure + 8) & -2147221505;
		*(int*)((nint)measure + 8) = *(int*)((nint)measure + 8) & -2;
		return measure;
	}

	internal unsafe static void DestroyMeasuredNumber(MeasuredNumber* number)
	{
	}

	internal unsafe static void DestroyMeasureBase(MeasureBase* measure)
	{
	}

	internal unsafe static void DestroyDefaultMeasure(DefaultMeasure* measure)
	{
	}


	/// <summary>
	/// Gives exactly the same results as TryGetPrecisionScale: 10 to the power Precision for -10 to
	/// 10, and otherwise 0 with false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TryGetValuePrecisionScale(int Precision, double* Scale)
	{
		switch (Precision + 10)
		{
		case 0:
			*Scale = 0.0000000001;
			return true;
		case 1:
			*Scale = 0.000000001;
			return true;
		case 2:
			*Scale = 0.00000001;
			return true;
		case 3:
			*Scale = 0.0000001;
			return true;
		case 4:
			*Scale = 0.000001;
			return true;
		case 5:
			*Scale = 0.00001;
			return true;
		case 6:
			*Scale = 0.0001;
			return true;
		case 7:
			*Scale = 0.001;
			return true;
		case 8:
			*Scale = 0.01;
			return true;
		case 9:
			*Scale = 0.1;
			return true;
		case 10:
			*Scale = 1;
			return true;
		case 11:
			*Scale = 10;
			return true;
		case 12:
			*Scale = 100;
			return true;
		case 13:
			*Scale = 1000;
			return true;
		case 14:
			*Scale = 10000;
			return true;
		case 15:
			*Scale = 100000;
			return true;
		case 16:
			*Scale = 1000000;
			return true;
		case 17:
			*Scale = 10000000;
			return true;
		case 18:
			*Scale = 100000000;
			return true;
		case 19:
			*Scale = 1000000000;
			return true;
		case 20:
			*Scale = 10000000000;
			return true;
		default:
			*Scale = 0;
			return false;
		}
	}

	internal unsafe static void AssignValue(QuantityMeasure* measure, double* Val)
	{
		*(double*)measure = *Val;
	}

	/// <summary>
	/// Zeroes the value and uses mask -13 with 18, so bits 1 to 4 hold 9, which decodes as
	/// precision 1. OR-ing 3328 puts kind 104 (3328 is 104 shifted left by 5) in the primary field.
	/// The secondary kind and bit 0 are cleared.
	/// </summary>
	internal unsafe static QuantityHandle* InitDefaultQuantity(QuantityHandle* quantity, double Value, int ValuePrecision)
	{
		*(double*)quantity = 0;
		*(int*)((nint)quantity + 8) = 0;
		*(int*)((nint)quantity + 8) = *(int*)((nint)quantity + 8) & -13 | 18;
		int bits = *(int*)((nint)quantity + 8);
		*(int*)((nint)quantity + 8) = bits & -258785 | 3328;
		*(int*)((nint)quantity + 8) = *(int*)((nint)quantity + 8) & -2147221505;
		*(int*)((nint)quantity + 8) = *(int*)((nint)quantity + 8) & -2;
		// The value and precision are handed to InitQuantityMeasureBaseWithValue after the fields are set. The same pointer is
		// then returned.
		InitQuantityMeasureBaseWithValue((QuantityMeasureBase*)quantity, Value, ValuePrecision);
		return quantity;
	}


}
