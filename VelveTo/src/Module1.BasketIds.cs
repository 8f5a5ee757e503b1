partial class Module1
{
/// <summary>
/// Reads the 32-bit value as a signed int, so any input with the top bit set counts as negative and
/// fails. Only 1 through 32767 pass, which is the range that fits the 15-bit value field at bits
/// 1..15 used by the setters below.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
unsafe internal static bool IsValueInRange(uint* Val)
{
	return *((int*)Val) > 0 && *((int*)Val) <= 32767 ? true : false;
}

/// <summary>
/// The XOR-mask merge replaces bits 1..15 of the flag word with the low 15 bits of Val. Bit 0 and
/// bits 16..31 stay as they were. Example: word 0x00010001 and Val 5 give 0x0001000B. Val is not
/// range-checked, so higher bits of Val are dropped by the 65534 mask.
/// </summary>
unsafe internal static void SetWordValue(Selsavio.GkTypes.FlagHandle* flags, uint* Val)
{
	*(int*)flags ^= (((*((int*)Val)) << 1) ^ *(int*)flags) & 65534;
}

/// <summary>
/// Replaces only bit 0 of the flag word with fState. The same XOR-mask form keeps every other bit.
/// Bit 0 is the flag that SetFlaggedValue sets when it stores a value.
/// </summary>
unsafe internal static void SetWordFlag(Selsavio.GkTypes.FlagHandle* flags, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
{
	int bit = fState ? 1 : 0;
	*(int*)flags ^= (*(int*)flags ^ bit) & 1;
}

/// <summary>
/// Keeps the upper 16 bits and zeroes bits 0..15. This drops both the stored value and its flag
/// bit. Returns the same pointer so calls can be chained.
/// </summary>
unsafe internal static Selsavio.GkTypes.FlagRef* ClearFlaggedValue(Selsavio.GkTypes.FlagRef* flags)
{
	*(int*)flags &= -65536;
	return flags;
}

/// <summary>
/// Stores Val only when it is in 1..32767 and the signed 7-bit field at bits 16..22 is neither 0
/// nor 1. Otherwise it falls through and clears bits 0..15, exactly as ClearFlaggedValue does.
/// </summary>
unsafe internal static Selsavio.GkTypes.FlagRef* SetFlaggedValue(Selsavio.GkTypes.FlagRef* flags, uint Val)
{
	if (Val >= 1 && Val <= 32767)
	{
		int word = *(int*)flags;
		// Shifting left by 9 moves bit 22 to the sign bit, and the arithmetic shift right by 25
		// then yields bits 16..22 as a signed value in -64..63.
		int kind = word << 9 >> 25;
		if (kind != 0 && kind != 1)
		{
			*(int*)flags = ((((int)Val) << 1) ^ word) & 65534 ^ word | 1;
			return flags;
		}
	}
	*(int*)flags &= -65536;
	return flags;
}

unsafe internal static void ResetNozzle(Selsavio.GkTypes.CNumFuelNozzle* nozzle)
{
}

/// <summary>
/// Treats the nozzle's first 32-bit word as the flag word. The value is therefore kept only under
/// the same range and field rules as SetFlaggedValue.
/// </summary>
unsafe internal static void SetNozzleValue(Selsavio.GkTypes.CNumFuelNozzle* nozzle, uint Val)
{
	SetFlaggedValue((Selsavio.GkTypes.FlagRef*)nozzle, Val);
}

/// <summary>
/// Writing 983040 (0xF0000) first makes the field at bits 16..22 read as 15. That field is neither
/// 0 nor 1, so the following SetFlaggedValue accepts any Val in 1..32767. Val 0 or an out-of-range
/// Val leaves 0xF0000.
/// </summary>
unsafe internal static Selsavio.GkTypes.CNumFuelNozzle* InitNozzle(Selsavio.GkTypes.CNumFuelNozzle* nozzle, uint Val)
{
	*(int*)nozzle = 983040;
	SetFlaggedValue((Selsavio.GkTypes.FlagRef*)nozzle, Val);
	return nozzle;
}

/// <summary>
/// Forwards the buffer and count to vdx, viewing the buffer as std.ExceptionBuffer. It returns the
/// buffer unchanged so calls can be chained.
/// </summary>
unsafe internal static Selsavio.GkMisc.CountedBuffer* ReserveCountedBuffer(Selsavio.GkMisc.CountedBuffer* buffer, uint Count)
{
	vdx((std.ExceptionBuffer*)buffer, Count);
	return buffer;
}

/// <summary>
/// The list's first three 32-bit words are the begin, end-of-used and end-of-capacity addresses.
/// Returns true only for begin &lt;= _Ptr &lt; end, compared as unsigned 32-bit addresses. A
/// pointer exactly at the end is outside.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
unsafe internal static bool IsPointerInBuffer(std.BasketList* baskets, Selsavio.GkTypes.CIdBasket* _Ptr)
{
	if (!((uint)_Ptr >= (uint)((int*)baskets)[1]) && !((uint)*(int*)baskets > (uint)_Ptr))
	{
		return true;
	}
	return false;
}

unsafe internal static Selsavio.GkTypes.CIdBasket* AsBasketPointer(Selsavio.GkTypes.CIdBasket* _Val)
{
	return _Val;
}

/// <summary>
/// Copies the two 32-bit words at _Val into _Ptr; the allocator argument is not read. A null _Ptr
/// skips the copy but still marks success. The finally block frees _Ptr only if the copy was
/// interrupted before the flag was set.
/// </summary>
unsafe internal static void CopyBasketInto(std.NativeSwapHelperDelta* allocator, Selsavio.GkTypes.CIdBasket* _Ptr, Selsavio.GkTypes.CIdBasket* _Val)
{
	bool constructed = false;
	try
	{
		if (!(_Ptr == null))
		{
			*((int*)_Ptr) = *((int*)_Val);
			Selsavio.GkTypes.CIdBasket* _Tail = (Selsavio.GkTypes.CIdBasket*)((byte*)_Val + 4);
			*((int*)((byte*)_Ptr + 4)) = *((int*)_Tail);
		}
		constructed = true;
	}
	finally
	{
		if (!constructed)
		{
			delete(_Ptr, _Ptr);
		}
	}
}

unsafe internal static Selsavio.GkTypes.CIdBasket* PassBasket(Selsavio.GkTypes.CIdBasket* _Arg)
{
	return _Arg;
}

/// <summary>
/// Same two-word copy and guard as CopyBasketInto, applied to _Pdest.
/// </summary>
unsafe internal static void UninitializedCopyBasket(std.NativeSwapHelperDelta* _Alval, Selsavio.GkTypes.CIdBasket* _Pdest, Selsavio.GkTypes.CIdBasket* _Src)
{
	bool constructed = false;
	try
	{
		if (!(_Pdest == null))
		{
			*((int*)_Pdest) = *((int*)_Src);
			Selsavio.GkTypes.CIdBasket* _Tail = (Selsavio.GkTypes.CIdBasket*)((byte*)_Src + 4);
			*((int*)((byte*)_Pdest + 4)) = *((int*)_Tail);
		}
		constructed = true;
	}
	finally
	{
		if (!constructed)
		{
			delete(_Pdest, _Pdest);
		}
	}
}

/// <summary>
/// The allocator is not read. The request goes to vnp with the count and a typed null pointer as
/// its second argument.
/// </summary>
unsafe internal static Selsavio.GkTypes.CIdBasket* AllocateBaskets(std.NativeSwapHelperDelta* allocator, uint _Count)
{
	return vnp(_Count, (Selsavio.GkTypes.CIdBasket*)null);
}

/// <summary>
/// Same two-word guarded copy as CopyBasketInto.
/// </summary>
unsafe internal static void ConstructBasket(std.NativeSwapHelperDelta* allocator, Selsavio.GkTypes.CIdBasket* _Ptr, Selsavio.GkTypes.CIdBasket* _Val)
{
	bool constructed = false;
	try
	{
		if (!(_Ptr == null))
		{
			*((int*)_Ptr) = *((int*)_Val);
			Selsavio.GkTypes.CIdBasket* _Tail = (Selsavio.GkTypes.CIdBasket*)((byte*)_Val + 4);
			*((int*)((byte*)_Ptr + 4)) = *((int*)_Tail);
		}
		constructed = true;
	}
	finally
	{
		if (!constructed)
		{
			delete(_Ptr, _Ptr);
		}
	}
}

unsafe internal static Selsavio.GkTypes.CIdBasket* ForwardBasket(Selsavio.GkTypes.CIdBasket* _Arg)
{
	return _Arg;
}

/// <summary>
/// Same two-word guarded copy as UninitializedCopyBasket.
/// </summary>
unsafe internal static void UninitializedCopyBasketAt(std.NativeSwapHelperDelta* _Alval, Selsavio.GkTypes.CIdBasket* _Pdest, Selsavio.GkTypes.CIdBasket* _Src)
{
	bool constructed = false;
	try
	{
		if (!(_Pdest == null))
		{
			*((int*)_Pdest) = *((int*)_Src);
			Selsavio.GkTypes.CIdBasket* _Tail = (Selsavio.GkTypes.CIdBasket*)((byte*)_Src + 4);
			*((int*)((byte*)_Pdest + 4)) = *((int*)_Tail);
		}
		constructed = true;
	}
	finally
	{
		if (!constructed)
		{
			delete(_Pdest, _Pdest);
		}
	}
}

/// <summary>
/// Ignores its argument and always returns null.
/// </summary>
unsafe internal static Selsavio.GkTypes.CIdBasket* NullBasket(Selsavio.GkTypes.CIdBasket* basket)
{
	return (Selsavio.GkTypes.CIdBasket*)(0);
}

/// <summary>
/// Passes a default iterator tag and 0 to UninitializedCopyBaskets. The destination range is the
/// caller's to size.
/// </summary>
unsafe internal static Selsavio.GkTypes.CIdBasket* CopyBasketRange(Selsavio.GkTypes.CIdBasket* _First, Selsavio.GkTypes.CIdBasket* _Last, Selsavio.GkTypes.CIdBasket* _Dest, std.NativeSwapHelperDelta* _Al)
{
	var _Unchecked_n = default(std._Nonscalar_ptr_iterator_tag);
	return UninitializedCopyBaskets(_First, _Last, _Dest, _Al, 0, _Unchecked_n);
}

/// <summary>
/// The list's allocator sits at byte offset 12, right after its three address words. That is why
/// the copy is given baskets + 12.
/// </summary>
unsafe internal static Selsavio.GkTypes.CIdBasket* CopyBasketRangeInVector(std.BasketList* baskets, Selsavio.GkTypes.CIdBasket* _First, Selsavio.GkTypes.CIdBasket* _Last, Selsavio.GkTypes.CIdBasket* _Ptr)
{
	var _Unchecked_n = default(std._Nonscalar_ptr_iterator_tag);
	return UninitializedCopyBaskets(_First, _Last, _Ptr, (std.NativeSwapHelperDelta*)((byte*)baskets + 12), 0, _Unchecked_n);
}

/// <summary>
/// Counts elements as (end-of-used - begin) / 12, so each element takes 12 bytes. Example: begin
/// 0x1000 and end 0x1024 give 36 / 12 = 3. An empty or reset list, with all words 0, gives 0.
/// </summary>
unsafe internal static uint CountBaskets(std.BasketList* baskets)
{
	return (uint)((((int*)baskets)[1] - *(int*)baskets) / 12);
}

/// <summary>
/// Uses the end-of-capacity word instead of end-of-used. The result is how many 12-byte slots the
/// current storage holds.
/// </summary>
unsafe internal static uint BasketCapacity(std.BasketList* baskets)
{
	return (uint)((((int*)baskets)[2] - *(int*)baskets) / 12);
}

unsafe internal static uint MaxBasketCountAllocator(std.NativeSwapHelperDelta* allocator)
{
	// 357913941 is 4294967295 / 12 rounded down. It is the largest count of 12-byte elements whose
	// byte size fits in 32 bits. The allocator is not read.
	return 357913941;
}

unsafe internal static uint MaxBasketCount(std.BasketList* baskets)
{
	return 357913941;
}

/// <summary>
/// Grows capacity by half, but never below the requested _Count. The local named _Size actually
/// holds the current capacity, since it reads the end-of-capacity word. Example: capacity 10 gives
/// 15; with _Count 20 it gives 20.
/// </summary>
unsafe internal static uint GrowBasketCapacity(std.BasketList* baskets, uint _Count)
{
	uint _Ocap;
	uint _Size = (uint)((((int*)baskets)[2] - *(int*)baskets) / 12);
	uint _Nw = _Size >> 1;
	// Guards the addition against passing the maximum. If capacity + capacity/2 would exceed
	// 357913941, the growth step becomes 0 and _Count alone decides. Example: capacity 300000000
	// gives _Ocap 0 and returns _Count.
	if (357913941 - _Nw < _Size)
	{
		_Ocap = 0;
	}
	else
	{
		_Ocap = _Nw + _Size;
	}
	uint _Newcapacity = _Ocap;
	if (_Ocap < _Count)
	{
		_Newcapacity = _Count;
	}
	return _Newcapacity;
}

unsafe internal static void AssignBasketSlot(std.BasketList* baskets, Selsavio.GkTypes.CIdBasket* target, Selsavio.GkTypes.CIdBasket* source)
{
}

unsafe internal static void ConstructBasketSafe(Selsavio.GkTypes.CIdBasket* _Ptr, Selsavio.GkTypes.CIdBasket* _Val)
{
	bool constructed = false;
	try
	{
		if (!(_Ptr == null))
		{
			*((int*)_Ptr) = *((int*)_Val);
			Selsavio.GkTypes.CIdBasket* _Tail = (Selsavio.GkTypes.CIdBasket*)((byte*)_Val + 4);
			*((int*)((byte*)_Ptr + 4)) = *((int*)_Tail);
		}
		constructed = true;
	}
	finally
	{
		if (!constructed)
		{
			delete(_Ptr, _Ptr);
		}
	}
}

unsafe internal static void ConstructBasketGuarded(std.NativeSwapHelperDelta* allocator, Selsavio.GkTypes.CIdBasket* _Ptr, Selsavio.GkTypes.CIdBasket* _Val)
{
	bool constructed = false;
	try
	{
		if (!(_Ptr == null))
		{
			*((int*)_Ptr) = *((int*)_Val);
			Selsavio.GkTypes.CIdBasket* _Tail = (Selsavio.GkTypes.CIdBasket*)((byte*)_Val + 4);
			*((int*)((byte*)_Ptr + 4)) = *((int*)_Tail);
		}
		constructed = true;
	}
	finally
	{
		if (!constructed)
		{
			delete(_Ptr, _Ptr);
		}
	}
}

unsafe internal static Selsavio.GkTypes.CIdBasket* ForwardBasketPointer(Selsavio.GkTypes.CIdBasket* _Arg)
{
	return _Arg;
}

unsafe internal static void AssignBasketGuarded(std.NativeSwapHelperDelta* _Alval, Selsavio.GkTypes.CIdBasket* _Pdest, Selsavio.GkTypes.CIdBasket* _Src)
{
	bool constructed = false;
	try
	{
		if (!(_Pdest == null))
		{
			*((int*)_Pdest) = *((int*)_Src);
			Selsavio.GkTypes.CIdBasket* _Tail = (Selsavio.GkTypes.CIdBasket*)((byte*)_Src + 4);
			*((int*)((byte*)_Pdest + 4)) = *((int*)_Tail);
		}
		constructed = true;
	}
	finally
	{
		if (!constructed)
		{
			delete(_Pdest, _Pdest);
		}
	}
}

/// <summary>
/// Appends a copy of *_Val at the end of the list, growing the storage first when the used end
/// equals the capacity end. The end-of-used word moves by one 12-byte element only after the copy.
/// </summary>
unsafe internal static void EmplaceBasket(std.BasketList* baskets, Selsavio.GkTypes.CIdBasket* _Val)
{
	int _Size0 = ((int*)baskets)[1];
	// Checks whether _Val lies outside the list's current elements. Such a value can be read
	// directly even after GrowBasketList runs.
	if ((uint)_Val >= (uint)_Size0 || (uint)*(int*)baskets > (uint)_Val)
	{
		if (_Size0 == ((int*)baskets)[2])
		{
			GrowBasketList(baskets, 1);
		}
		Selsavio.GkTypes.CIdBasket* _Dest = (Selsavio.GkTypes.CIdBasket*)((int*)baskets)[1];
		bool constructed = false;
		try
		{
			if (!(_Dest == null))
			{
				*((int*)_Dest) = *((int*)_Val);
				Selsavio.GkTypes.CIdBasket* _Tail = (Selsavio.GkTypes.CIdBasket*)((byte*)_Val + 4);
				*((int*)((byte*)_Dest + 4)) = *((int*)_Tail);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(_Dest, _Dest);
			}
		}
		((int*)baskets)[1] = ((int*)baskets)[1] + 12;
	}
	else
	{
		// For a source inside the list, only its index is kept. Example: _Val at begin + 24 gives
		// index 2.
		int _Diff = ((int)_Val - *(int*)baskets) / 12;
		if (_Size0 == ((int*)baskets)[2])
		{
			GrowBasketList(baskets, 1);
		}
		// The source is rebuilt from the begin word as it reads after GrowBasketList. The copy
		// then comes from the current storage rather than the address _Val had before growth.
		Selsavio.GkTypes.CIdBasket* _Source = (Selsavio.GkTypes.CIdBasket*)(_Diff * 12 + *(int*)baskets);
		Selsavio.GkTypes.CIdBasket* _Dest = (Selsavio.GkTypes.CIdBasket*)((int*)baskets)[1];
		bool constructed = false;
		try
		{
			if (!(_Dest == null))
			{
				*((int*)_Dest) = *((int*)_Source);
				Selsavio.GkTypes.CIdBasket* _Tail = (Selsavio.GkTypes.CIdBasket*)((byte*)_Source + 4);
				*((int*)((byte*)_Dest + 4)) = *((int*)_Tail);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(_Dest, _Dest);
			}
		}
		((int*)baskets)[1] = ((int*)baskets)[1] + 12;
	}
}

/// <summary>
/// Frees the basket only when bit 0 of deleteFlags is set. It returns the same pointer either way,
/// so the caller must not use it after a freeing call.
/// </summary>
unsafe internal static void* ReleaseBasketIf(Selsavio.GkTypes.CIdBasket* basket, uint deleteFlags)
{
	if ((deleteFlags & 1) != 0)
	{
		delete(basket);
	}
	return basket;
}

unsafe internal static void DestroyBasket(Selsavio.GkTypes.CIdBasket* _Ptr)
{
}

unsafe internal static void DestroyBasketAt(std.NativeSwapHelperDelta* allocator, Selsavio.GkTypes.CIdBasket* _Ptr)
{
}

unsafe internal static void DestroyBasketAlloc(std.NativeSwapHelperDelta* _Alval, Selsavio.GkTypes.CIdBasket* _Pdest)
{
}

unsafe internal static void DestroyBasketRange(Selsavio.GkTypes.CIdBasket* _First, Selsavio.GkTypes.CIdBasket* _Last, std.NativeSwapHelperDelta* _Al, std._Nonscalar_ptr_iterator_tag tag)
{
}

unsafe internal static std._Nonscalar_ptr_iterator_tag BasketIteratorTag(Selsavio.GkTypes.CIdBasket* first, Selsavio.GkTypes.CIdBasket* last)
{
	return default(std._Nonscalar_ptr_iterator_tag);
}

unsafe internal static void DestroyBasketRange(Selsavio.GkTypes.CIdBasket* _First, Selsavio.GkTypes.CIdBasket* _Last, std.NativeSwapHelperDelta* _Al)
{
}

unsafe internal static void ClearBasketRange(std.BasketList* baskets, Selsavio.GkTypes.CIdBasket* _First, Selsavio.GkTypes.CIdBasket* _Last)
{
}

/// <summary>
/// Frees the whole buffer at _Ptr. The count argument is not read, and elements are not destroyed
/// one by one.
/// </summary>
unsafe internal static void FreeBasketBuffer(std.NativeSwapHelperDelta* allocator, Selsavio.GkTypes.CIdBasket* _Ptr, uint count)
{
	delete(_Ptr);
}

/// <summary>
/// Frees the storage only when the begin word is non-zero, after orphaning iterators that point
/// into it. The three words are zeroed in every case, so an already-empty list stays valid and
/// clearing twice is harmless.
/// </summary>
unsafe internal static void ClearBaskets(std.BasketList* baskets)
{
	if (*(int*)baskets != 0)
	{
		OrphanAllIterators((std._Container_base0*)baskets);
		delete((void*)*(int*)baskets);
	}
	*(int*)baskets = 0;
	((int*)baskets)[1] = 0;
	((int*)baskets)[2] = 0;
}

/// <summary>
/// Same steps as ClearBaskets.
/// </summary>
unsafe internal static void ResetBasketVector(std.BasketList* baskets)
{
	if (*(int*)baskets != 0)
	{
		OrphanAllIterators((std._Container_base0*)baskets);
		delete((void*)*(int*)baskets);
	}
	*(int*)baskets = 0;
	((int*)baskets)[1] = 0;
	((int*)baskets)[2] = 0;
}

/// <summary>
/// Assignment of this allocator type copies nothing and returns the left operand.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
unsafe internal static std.NativeSwapHelperDelta* AssignAllocator(std.NativeSwapHelperDelta* self, std.NativeSwapHelperDelta* other)
{
	return self;
}

/// <summary>
/// Zeroes the begin, end-of-used and end-of-capacity words, which gives an empty vector. The
/// allocator argument is not read.
/// </summary>
unsafe internal static std.VectorBase2* InitVectorBase(std.VectorBase2* vector, std.NativeSwapHelperDelta* _Al)
{
	*(int*)vector = 0;
	((int*)vector)[1] = 0;
	((int*)vector)[2] = 0;
	return vector;
}

unsafe internal static std.NativeSwapHelperDelta* ForwardAllocator(std.NativeSwapHelperDelta* allocator)
{
	return allocator;
}

unsafe internal static void DestroyVectorBase(std.VectorBase2* vector)
{
}

/// <summary>
/// Puts the list into the same all-zero empty state that ClearBaskets leaves behind.
/// </summary>
unsafe internal static std.BasketList* InitVector(std.BasketList* baskets)
{
	*(int*)baskets = 0;
	((int*)baskets)[1] = 0;
	((int*)baskets)[2] = 0;
	return baskets;
}

/// <summary>
/// Word 0 is the value and word 1 holds the flags. The primary kind goes into bits 1..13 of word 1
/// (mask 0x3FFE) and the secondary kind into bits 14..26 (mask 0x7FFC000). Bit 0 of word 1, the
/// has-value flag, stays 0.
/// </summary>
unsafe internal static Selsavio.GkTypes.BasketIdHandle* InitMeasureKindDefinition(Selsavio.GkTypes.BasketIdHandle* id, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
{
	*(int*)id = 0;
	((int*)id)[1] = 0;
	((int*)id)[1] ^= ((((int)PrimaryMeasureKind) << 1) ^ ((int*)id)[1]) & 16382;
	((int*)id)[1] ^= ((((int)SecondaryMeasureKind) << 14) ^ ((int*)id)[1]) & 134201344;
	return id;
}

/// <summary>
/// Writes the same kind fields as InitMeasureKindDefinition. It then zeroes the value word and
/// clears bit 0 again, so the result has both kinds set and no value.
/// </summary>
unsafe internal static Selsavio.GkTypes.BasketIdRef* InitMeasureKindsEmpty(Selsavio.GkTypes.BasketIdRef* id, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
{
	*(int*)id = 0;
	((int*)id)[1] = 0;
	((int*)id)[1] ^= ((((int)PrimaryMeasureKind) << 1) ^ ((int*)id)[1]) & 16382;
	((int*)id)[1] ^= ((((int)SecondaryMeasureKind) << 14) ^ ((int*)id)[1]) & 134201344;
	*(int*)id = 0;
	((int*)id)[1] &= -2;
	return id;
}

/// <summary>
/// 1307 fits in the 13-bit kind fields, whose largest value is 8191.
/// </summary>
unsafe internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind DefaultMeasureKind5()
{
	return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1307;
}

/// <summary>
/// Overwrites the value word directly. Unlike SetValueWord, it neither checks the kind field nor
/// sets the has-value bit 0 of word 1.
/// </summary>
unsafe internal static void AssignRawValue(Selsavio.GkTypes.BasketIdHandle* id, uint* Val)
{
	*(int*)id = *((int*)Val);
}

/// <summary>
/// Replaces only bit 0 of word 1, the same bit that SetValueWord sets and ResetValueWord clears.
/// </summary>
unsafe internal static void SetPrecisionFlag(Selsavio.GkTypes.BasketIdHandle* id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
{
	int bit = fState ? 1 : 0;
	((int*)id)[1] ^= (((int*)id)[1] ^ bit) & 1;
}

/// <summary>
/// Zeroes the value and clears the has-value bit, but leaves the kind fields in bits 1..26 as they
/// are.
/// </summary>
unsafe internal static Selsavio.GkTypes.BasketIdRef* ResetValueWord(Selsavio.GkTypes.BasketIdRef* id)
{
	*(int*)id = 0;
	((int*)id)[1] &= -2;
	return id;
}

/// <summary>
/// Stores Val only if it is non-zero and the primary kind field is neither 0 nor 1001. Otherwise
/// the value is reset. Val 0 therefore always clears the value.
/// </summary>
unsafe internal static Selsavio.GkTypes.BasketIdRef* SetValueWord(Selsavio.GkTypes.BasketIdRef* id, uint Val)
{
	if (Val != 0)
	{
		// The left shift by 18 and arithmetic right shift by 19 extract bits 1..13 as a signed
		// 13-bit number, which is the primary kind field.
		int kind = ((int*)id)[1] << 18 >> 19;
		if (kind != 0 && kind != 1001)
		{
			*(int*)id = (int)Val;
			((int*)id)[1] |= 1;
			return id;
		}
	}
	return ResetValueWord(id);
}

unsafe internal static void SetBasketValue(Selsavio.GkTypes.CIdBasket* basket, uint Val)
{
	SetValueWord((Selsavio.GkTypes.BasketIdRef*)basket, Val);
}

/// <summary>
/// Builds a basket with primary kind 1307 and no secondary kind, then stores Val through
/// SetValueWord. Since 1307 is neither 0 nor 1001, any non-zero Val is kept. Example: Val 42 gives
/// word 0 = 42 and word 1 = 2615.
/// </summary>
unsafe internal static Selsavio.GkTypes.CIdBasket* InitBasketWithValue(Selsavio.GkTypes.CIdBasket* basket, uint Val)
{
	*(int*)basket = 0;
	((int*)basket)[1] = 0;
	((int*)basket)[1] = ((int*)basket)[1] & -13769 | 2614;
	((int*)basket)[1] &= -134201345;
	*(int*)basket = 0;
	((int*)basket)[1] &= -2;
	// Word 1 holds 2614 at this point, which is 1307 << 1. The secondary kind field has been
	// cleared and the value reset, so SetValueWord's kind check sees 1307.
	SetValueWord((Selsavio.GkTypes.BasketIdRef*)basket, Val);
	return basket;
}

/// <summary>
/// Word 0 is a pointer to a counted block whose count is at offset 0. A new block is counted before
/// the old one is released, and equal blocks are skipped, so assigning a holder to itself or to a
/// copy never drops a count.
/// </summary>
unsafe internal static Selsavio.Documents.IDocuments.CDocumentsList* AssignDocumentsPtr(Selsavio.Documents.IDocuments.CDocumentsList* target, Selsavio.Documents.IDocuments.CDocumentsList* source)
{
	if (source != target)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* _Ptr = (Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)source);
		Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* _Mypair = (Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)target);
		if (_Ptr != _Mypair)
		{
			if (_Ptr == null)
			{
				*((int*)target) = 0;
			}
			else
			{
				InterlockedIncrementNative((int*)_Ptr);
				*((int*)target) = (int)_Ptr;
			}
			ReleaseControlBlock(_Mypair);
		}
	}
	// Runs outside the self-assignment check, so the part at offset 4 is assigned even when source
	// and target are the same object.
	AssignKey((Selsavio.GkTypes.DepartmentsPartB*)((byte*)target + 4), (Selsavio.GkTypes.DepartmentsPartB*)((byte*)source + 4));
	return target;
}

/// <summary>
/// Same counted-block assignment as AssignDocumentsPtr, without the second part. It returns the
/// target for chaining.
/// </summary>
unsafe internal static Selsavio.PtrHolderA* AssignPtrHolderA(Selsavio.PtrHolderA* target, Selsavio.PtrHolderA* source)
{
	if (source != target)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* incoming = (Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)source);
		Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* current = (Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)target);
		if (incoming != current)
		{
			if (incoming == null)
			{
				*((int*)target) = 0;
			}
			else
			{
				InterlockedIncrementNative((int*)incoming);
				*((int*)target) = (int)incoming;
			}
			ReleaseControlBlock(current);
		}
	}
	return target;
}

/// <summary>
/// Same counted-block assignment as AssignPtrHolderA, for this holder type.
/// </summary>
unsafe internal static Selsavio.PtrHolderB* AssignPtrHolderB(Selsavio.PtrHolderB* target, Selsavio.PtrHolderB* source)
{
	if (source != target)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* incoming = (Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)source);
		Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* current = (Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)target);
		if (incoming != current)
		{
			if (incoming == null)
			{
				*((int*)target) = 0;
			}
			else
			{
				InterlockedIncrementNative((int*)incoming);
				*((int*)target) = (int)incoming;
			}
			ReleaseControlBlock(current);
		}
	}
	return target;
}

/// <summary>
/// Same counted-block assignment as AssignPtrHolderA, for this holder type.
/// </summary>
unsafe internal static Selsavio.SharedPtr.PtrHolderC* AssignPtrHolderC(Selsavio.SharedPtr.PtrHolderC* target, Selsavio.SharedPtr.PtrHolderC* source)
{
	if (source != target)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* incoming = (Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)source);
		Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* current = (Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)target);
		if (incoming != current)
		{
			if (incoming == null)
			{
				*((int*)target) = 0;
			}
			else
			{
				InterlockedIncrementNative((int*)incoming);
				*((int*)target) = (int)incoming;
			}
			ReleaseControlBlock(current);
		}
	}
	return target;
}

/// <summary>
/// Same counted-block assignment as AssignPtrHolderA, for this holder type.
/// </summary>
unsafe internal static Selsavio.SharedPtr._SharedPtr_Impl.PtrHolderD* AssignPtrHolderD(Selsavio.SharedPtr._SharedPtr_Impl.PtrHolderD* target, Selsavio.SharedPtr._SharedPtr_Impl.PtrHolderD* source)
{
	if (source != target)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* incoming = (Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)source);
		Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* current = (Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)target);
		if (incoming != current)
		{
			if (incoming == null)
			{
				*((int*)target) = 0;
			}
			else
			{
				InterlockedIncrementNative((int*)incoming);
				*((int*)target) = (int)incoming;
			}
			ReleaseControlBlock(current);
		}
	}
	return target;
}

/// <summary>
/// Has no holder-address check. Assigning a holder to itself still does nothing, because both block
/// pointers are then equal.
/// </summary>
unsafe internal static void AssignPtrHolderNoReturn(Selsavio.SharedPtr._SharedPtr_Impl.PtrHolderD* target, Selsavio.SharedPtr._SharedPtr_Impl.PtrHolderD* source)
{
	Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* _Ptr = (Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)source);
	Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* _Mypair = (Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)target);
	if (_Ptr != _Mypair)
	{
		if (_Ptr == null)
		{
			*((int*)target) = 0;
		}
		else
		{
			InterlockedIncrementNative((int*)_Ptr);
			*((int*)target) = (int)_Ptr;
		}
		ReleaseControlBlock(_Mypair);
	}
}

/// <summary>
/// Raises the count at offset 0 through InterlockedIncrementNative. Each call must be matched by
/// one ReleaseControlBlock.
/// </summary>
unsafe internal static void AddRefControlBlock(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* block)
{
	InterlockedIncrementNative((int*)block);
}

/// <summary>
/// Returns true only when this call dropped the count to zero and freed the block. A null block, or
/// a count still above zero, returns false with nothing freed.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
unsafe internal static bool ReleaseControlBlock(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* pHolder)
{
	if (pHolder == null)
	{
		return false;
	}
	if (InterlockedDecrementNative((int*)pHolder) == 0)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* _Pvalue = (Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2*)((byte*)pHolder + 4);
		if (_Pvalue != null)
		{
			// The holder at offset 4 is cleared before the 24-byte block is deallocated, because
			// clearing still needs to read the holder's storage words.
			ClearHolderControl((Selsavio.GkMisc.HolderControl*)_Pvalue);
			DeallocateSized(pHolder, 24);
			return true;
		}
	}
	return false;
}

unsafe internal static void DestroyHolderControl(Selsavio.GkMisc.HolderControl* _P)
{
}

/// <summary>
/// Decrements the count as a side effect. It returns the holder at offset 4 only when the count
/// reaches zero, and null otherwise, so each call uses up one reference.
/// </summary>
unsafe internal static Selsavio.GkMisc.HolderControl* GetHolderControl(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* block)
{
	return (Selsavio.GkMisc.HolderControl*)((InterlockedDecrementNative((int*)block) == 0) ? (byte*)block + 4 : null);
}

/// <summary>
/// Clears the holder at offset 4 and then deallocates the 24-byte block. Unlike
/// ReleaseControlBlock, it ignores the count.
/// </summary>
unsafe internal static void ReleaseHolderControl(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* pMy)
{
	if (pMy != null)
	{
		ClearHolderControl((Selsavio.GkMisc.HolderControl*)((byte*)pMy + 4));
	}
	DeallocateSized(pMy, 24);
}

/// <summary>
/// Clears the holder first, then frees the block only when bit 0 of deleteFlags is set. It returns
/// the pointer either way.
/// </summary>
unsafe internal static void* ReleaseHolderAndDelete(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* block, uint deleteFlags)
{
	ClearHolderControl((Selsavio.GkMisc.HolderControl*)((byte*)block + 4));
	if ((deleteFlags & 1) != 0)
	{
		delete(block);
	}
	return block;
}

/// <summary>
/// Clears only the holder's contents. The count and the block's memory are left as they are.
/// </summary>
unsafe internal static void ReleaseHolderPart(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock2* block)
{
	ClearHolderControl((Selsavio.GkMisc.HolderControl*)((byte*)block + 4));
}

/// <summary>
/// The holder is a vector of three address words followed by an allocator at offset 12. Elements
/// from begin to end-of-used are destroyed before the buffer is freed, because freeing first would
/// leave DestroyFbfRange reading released memory. The words are zeroed even when the holder was
/// already empty.
/// </summary>
unsafe internal static void ClearHolderControl(Selsavio.GkMisc.HolderControl* holder)
{
	if (*(int*)holder != 0)
	{
		OrphanAllIterators((std._Container_base0*)holder);
		std._Nonscalar_ptr_iterator_tag _Unchecked_n;
		_Unchecked_n = default(std._Nonscalar_ptr_iterator_tag);
		DestroyFbfRange((std.FbfIterator*)((int*)holder)[0], (std.FbfIterator*)((int*)holder)[1], (std.FbgAllocator*)((byte*)holder + 12), _Unchecked_n);
		delete((void*)*(int*)holder);
	}
	*(int*)holder = 0;
	((int*)holder)[1] = 0;
	((int*)holder)[2] = 0;
}

/// <summary>
/// Same destroy-then-free-then-zero sequence as ClearHolderControl, on a vector of this type.
/// </summary>
unsafe internal static void ClearFbdVector(std.FbdVector* vector)
{
	if (*(int*)vector != 0)
	{
		OrphanAllIterators((std._Container_base0*)vector);
		std._Nonscalar_ptr_iterator_tag _Unchecked_n;
		_Unchecked_n = default(std._Nonscalar_ptr_iterator_tag);
		DestroyFbfRange((std.FbfIterator*)((int*)vector)[0], (std.FbfIterator*)((int*)vector)[1], (std.FbgAllocator*)((byte*)vector + 12), _Unchecked_n);
		delete((void*)*(int*)vector);
	}
	*(int*)vector = 0;
	((int*)vector)[1] = 0;
	((int*)vector)[2] = 0;
}

/// <summary>
/// Same sequence as ClearFbdVector.
/// </summary>
unsafe internal static void ClearFbdVectorAgain(std.FbdVector* vector)
{
	if (*(int*)vector != 0)
	{
		OrphanAllIterators((std._Container_base0*)vector);
		std._Nonscalar_ptr_iterator_tag _Unchecked_n;
		_Unchecked_n = default(std._Nonscalar_ptr_iterator_tag);
		DestroyFbfRange((std.FbfIterator*)((int*)vector)[0], (std.FbfIterator*)((int*)vector)[1], (std.FbgAllocator*)((byte*)vector + 12), _Unchecked_n);
		delete((void*)*(int*)vector);
	}
	*(int*)vector = 0;
	((int*)vector)[1] = 0;
	((int*)vector)[2] = 0;
}

unsafe internal static void NoOpFbeAllocator(std.FbeAllocator* allocator)
{
}

/// <summary>
/// Destroys the elements in [_First, _Last) with the vector's allocator at offset 12. It neither
/// frees the buffer nor moves the vector's address words.
/// </summary>
unsafe internal static void ClearFbdRange(std.FbdVector* vector, std.FbfIterator* _First, std.FbfIterator* _Last)
{
	var _Unchecked_n = default(std._Nonscalar_ptr_iterator_tag);
	DestroyFbfRange(_First, _Last, (std.FbgAllocator*)((byte*)vector + 12), _Unchecked_n);
}

/// <summary>
/// Frees the buffer as a whole; count is not read.
/// </summary>
unsafe internal static void DeallocateFbg(std.FbgAllocator* allocator, std.FbfIterator* _Ptr, uint count)
{
	delete(_Ptr);
}

unsafe internal static uint FbgSize()
{
	return 24;
}

/// <summary>
/// Supplies a default iterator tag and forwards to the four-argument overload of DestroyFbfRange.
/// </summary>
unsafe internal static void DestroyFbfRange(std.FbfIterator* _First, std.FbfIterator* _Last, std.FbgAllocator* _Al)
{
	var tag = default(std._Nonscalar_ptr_iterator_tag);
	DestroyFbfRange(_First, _Last, _Al, tag);
}

unsafe internal static std._Nonscalar_ptr_iterator_tag FbfIteratorTag(std.FbfIterator* first, std.FbfIterator* last)
{
	return default(std._Nonscalar_ptr_iterator_tag);
}

/// <summary>
/// Each element is destroyed by passing it to vqf as an std.FbiAllocator. The allocator argument is
/// not read.
/// </summary>
unsafe internal static void DestroyFbfAt(std.FbgAllocator* _Alval, std.FbfIterator* _Pdest)
{
	vqf((std.FbiAllocator*)_Pdest);
}

unsafe internal static void DestroyFbfSlot(std.FbgAllocator* allocator, std.FbfIterator* _Ptr)
{
	vqf((std.FbiAllocator*)_Ptr);
}

unsafe internal static void DestroyFbfPtr(std.FbfIterator* _Ptr)
{
	vqf((std.FbiAllocator*)_Ptr);
}

/// <summary>
/// Destroys the element through vqf first and frees its memory only if bit 0 of deleteFlags is set.
/// The returned pointer is the same either way.
/// </summary>
unsafe internal static void* ReleaseFbf(std.FbfIterator* iterator, uint deleteFlags)
{
	vqf((std.FbiAllocator*)iterator);
	if ((deleteFlags & 1) != 0)
	{
		delete(iterator);
	}
	return iterator;
}

unsafe internal static void DestroyFbfValue(std.FbfIterator* iterator)
{
	vqf((std.FbiAllocator*)iterator);
}

/// <summary>
/// Decrements *Addend through InterlockedDecrementNative and returns the new value. It changes the
/// count rather than only reading it.
/// </summary>
unsafe internal static int ReadRefCount2(int* Addend)
{
	return InterlockedDecrementNative(Addend);
}

unsafe internal static int IncrementRefCount9(int* Addend)
{
	// Increments *Addend through InterlockedIncrementNative and returns the new value.
	return InterlockedIncrementNative(Addend);
}

unsafe internal static std.CppSwapHelper19* ForwardDdw(std.CppSwapHelper19* helper)
{
	return helper;
}

/// <summary>
/// Zeroes the three address words, the same empty state the Init vector helpers produce.
/// </summary>
unsafe internal static std.RawBuffer* InitBjzVector(std.RawBuffer* buffer)
{
	*(int*)buffer = 0;
	((int*)buffer)[1] = 0;
	((int*)buffer)[2] = 0;
	return buffer;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
unsafe internal static bool IsFiscalRegInactive(Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState.CFiscalReg* reg)
{
	// Returns the negation of aprx for the same register.
	return !aprx(reg);
}

/// <summary>
/// Same clear sequence as ClearHolderControl, but elements are destroyed by vyh. vyh gets the begin
/// and end words as raw integers and the allocator at offset 12.
/// </summary>
unsafe internal static void ClearFcbVector(Selsavio.GkMisc.FcbVector* vector)
{
	if (*(int*)vector != 0)
	{
		OrphanAllIterators((std._Container_base0*)vector);
		std._Nonscalar_ptr_iterator_tag _Unchecked_n;
		_Unchecked_n = default(std._Nonscalar_ptr_iterator_tag);
		vyh(((int*)vector)[0], ((int*)vector)[1], (std.NativeSwapHelperEpsilon*)((byte*)vector + 12), _Unchecked_n);
		delete((void*)*(int*)vector);
	}
	*(int*)vector = 0;
	((int*)vector)[1] = 0;
	((int*)vector)[2] = 0;
}

/// <summary>
/// Same vyh-based clear sequence as ClearFcbVector, on a vector of this type.
/// </summary>
unsafe internal static void ClearFccVector(std.ElementVectorBase* vector)
{
	if (*(int*)vector != 0)
	{
		OrphanAllIterators((std._Container_base0*)vector);
		std._Nonscalar_ptr_iterator_tag _Unchecked_n;
		_Unchecked_n = default(std._Nonscalar_ptr_iterator_tag);
		vyh(((int*)vector)[0], ((int*)vector)[1], (std.NativeSwapHelperEpsilon*)((byte*)vector + 12), _Unchecked_n);
		delete((void*)*(int*)vector);
	}
	*(int*)vector = 0;
	((int*)vector)[1] = 0;
	((int*)vector)[2] = 0;
}

/// <summary>
/// Same sequence as ClearFccVector.
/// </summary>
unsafe internal static void ClearFccVectorAgain(std.ElementVectorBase* vector)
{
	if (*(int*)vector != 0)
	{
		OrphanAllIterators((std._Container_base0*)vector);
		std._Nonscalar_ptr_iterator_tag _Unchecked_n;
		_Unchecked_n = default(std._Nonscalar_ptr_iterator_tag);
		vyh(((int*)vector)[0], ((int*)vector)[1], (std.NativeSwapHelperEpsilon*)((byte*)vector + 12), _Unchecked_n);
		delete((void*)*(int*)vector);
	}
	*(int*)vector = 0;
	((int*)vector)[1] = 0;
	((int*)vector)[2] = 0;
}

/// <summary>
/// Zeroes the three address words; the allocator argument is not read.
/// </summary>
unsafe internal static std.FcfVector* InitFcfVector(std.FcfVector* vector, std.NativeSwapHelperEpsilon* _Al)
{
	*(int*)vector = 0;
	((int*)vector)[1] = 0;
	((int*)vector)[2] = 0;
	return vector;
}

unsafe internal static void DestroyFcfVector(std.FcfVector* vector)
{
}

/// <summary>
/// Assignment of this allocator type copies nothing and returns the left operand.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
unsafe internal static std.NativeSwapHelperEpsilon* AssignFcdAllocator(std.NativeSwapHelperEpsilon* self, std.NativeSwapHelperEpsilon* other)
{
	return self;
}

/// <summary>
/// Both lists are viewed as std.ElementVectorBase and the copy is done by vqr. The target is
/// returned for chained assignment.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
unsafe internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* AssignFiscalRegsList(Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* target, Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* source)
{
	vqr((std.ElementVectorBase*)target, (std.ElementVectorBase*)source);
	return target;
}

}
