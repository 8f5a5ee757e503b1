partial class Module1
{
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
unsafe internal static bool IsValueInRange(uint* Val)
{
	return *((int*)Val) > 0 && *((int*)Val) <= 32767 ? true : false;
}

unsafe internal static void SetWordValue(GasKit.GkTypes.FlagHandle* flags, uint* Val)
{
	*(int*)flags ^= (((int)(*((int*)Val)) << 1) ^ *(int*)flags) & 65534;
}

unsafe internal static void SetWordFlag(GasKit.GkTypes.FlagHandle* flags, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
{
	int bit = fState ? 1 : 0;
	*(int*)flags ^= (*(int*)flags ^ bit) & 1;
}

unsafe internal static GasKit.GkTypes.FlagRef* ClearFlaggedValue(GasKit.GkTypes.FlagRef* flags)
{
	*(int*)flags &= -65536;
	return flags;
}

unsafe internal static GasKit.GkTypes.FlagRef* SetFlaggedValue(GasKit.GkTypes.FlagRef* flags, uint Val)
{
	if (Val >= 1 && Val <= 32767)
	{
		int word = *(int*)flags;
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

unsafe internal static void ResetNozzle(GasKit.GkTypes.CNumFuelNozzle* nozzle)
{
}

unsafe internal static void SetNozzleValue(GasKit.GkTypes.CNumFuelNozzle* nozzle, uint Val)
{
	SetFlaggedValue((GasKit.GkTypes.FlagRef*)nozzle, Val);
}

unsafe internal static GasKit.GkTypes.CNumFuelNozzle* InitNozzle(GasKit.GkTypes.CNumFuelNozzle* nozzle, uint Val)
{
	*(int*)nozzle = 983040;
	SetFlaggedValue((GasKit.GkTypes.FlagRef*)nozzle, Val);
	return nozzle;
}

unsafe internal static GasKit.GkMisc.CountedBuffer* ReserveCountedBuffer(GasKit.GkMisc.CountedBuffer* buffer, uint Count)
{
	vdx((Collections.ExceptionBuffer*)buffer, Count);
	return buffer;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
unsafe internal static bool IsPointerInBuffer(Collections.BasketList* baskets, GasKit.GkTypes.CIdBasket* _Ptr)
{
	if (!((uint)_Ptr >= (uint)((int*)baskets)[1]) && !((uint)*(int*)baskets > (uint)_Ptr))
	{
		return true;
	}
	return false;
}

unsafe internal static GasKit.GkTypes.CIdBasket* AsBasketPointer(GasKit.GkTypes.CIdBasket* _Val)
{
	return _Val;
}

unsafe internal static void CopyBasketInto(Collections.NativeSwapHelperDelta* allocator, GasKit.GkTypes.CIdBasket* _Ptr, GasKit.GkTypes.CIdBasket* _Val)
{
	bool constructed = false;
	try
	{
		if (!(_Ptr == null))
		{
			*((int*)_Ptr) = *((int*)_Val);
			GasKit.GkTypes.CIdBasket* _Tail = (GasKit.GkTypes.CIdBasket*)((byte*)_Val + 4);
			*((int*)((byte*)_Ptr + 4)) = *((int*)_Tail);
		}
		constructed = true;
	}
	finally
	{
		if (!constructed)
		{
			delete((void*)_Ptr, (void*)_Ptr);
		}
	}
}

unsafe internal static GasKit.GkTypes.CIdBasket* PassBasket(GasKit.GkTypes.CIdBasket* _Arg)
{
	return _Arg;
}

unsafe internal static void UninitializedCopyBasket(Collections.NativeSwapHelperDelta* _Alval, GasKit.GkTypes.CIdBasket* _Pdest, GasKit.GkTypes.CIdBasket* _Src)
{
	bool constructed = false;
	try
	{
		if (!(_Pdest == null))
		{
			*((int*)_Pdest) = *((int*)_Src);
			GasKit.GkTypes.CIdBasket* _Tail = (GasKit.GkTypes.CIdBasket*)((byte*)_Src + 4);
			*((int*)((byte*)_Pdest + 4)) = *((int*)_Tail);
		}
		constructed = true;
	}
	finally
	{
		if (!constructed)
		{
			delete((void*)_Pdest, (void*)_Pdest);
		}
	}
}

unsafe internal static GasKit.GkTypes.CIdBasket* AllocateBaskets(Collections.NativeSwapHelperDelta* allocator, uint _Count)
{
	return vnp(_Count, (GasKit.GkTypes.CIdBasket*)null);
}

unsafe internal static void ConstructBasket(Collections.NativeSwapHelperDelta* allocator, GasKit.GkTypes.CIdBasket* _Ptr, GasKit.GkTypes.CIdBasket* _Val)
{
	bool constructed = false;
	try
	{
		if (!(_Ptr == null))
		{
			*((int*)_Ptr) = *((int*)_Val);
			GasKit.GkTypes.CIdBasket* _Tail = (GasKit.GkTypes.CIdBasket*)((byte*)_Val + 4);
			*((int*)((byte*)_Ptr + 4)) = *((int*)_Tail);
		}
		constructed = true;
	}
	finally
	{
		if (!constructed)
		{
			delete((void*)_Ptr, (void*)_Ptr);
		}
	}
}

unsafe internal static GasKit.GkTypes.CIdBasket* ForwardBasket(GasKit.GkTypes.CIdBasket* _Arg)
{
	return _Arg;
}

unsafe internal static void UninitializedCopyBasketAt(Collections.NativeSwapHelperDelta* _Alval, GasKit.GkTypes.CIdBasket* _Pdest, GasKit.GkTypes.CIdBasket* _Src)
{
	bool constructed = false;
	try
	{
		if (!(_Pdest == null))
		{
			*((int*)_Pdest) = *((int*)_Src);
			GasKit.GkTypes.CIdBasket* _Tail = (GasKit.GkTypes.CIdBasket*)((byte*)_Src + 4);
			*((int*)((byte*)_Pdest + 4)) = *((int*)_Tail);
		}
		constructed = true;
	}
	finally
	{
		if (!constructed)
		{
			delete((void*)_Pdest, (void*)_Pdest);
		}
	}
}

unsafe internal static GasKit.GkTypes.CIdBasket* NullBasket(GasKit.GkTypes.CIdBasket* basket)
{
	return (GasKit.GkTypes.CIdBasket*)((int)0);
}

unsafe internal static GasKit.GkTypes.CIdBasket* CopyBasketRange(GasKit.GkTypes.CIdBasket* _First, GasKit.GkTypes.CIdBasket* _Last, GasKit.GkTypes.CIdBasket* _Dest, Collections.NativeSwapHelperDelta* _Al)
{
	var _Unchecked_n = default(Collections._Nonscalar_ptr_iterator_tag);
	return vnu(_First, _Last, _Dest, _Al, 0, _Unchecked_n);
}

unsafe internal static GasKit.GkTypes.CIdBasket* CopyBasketRangeInVector(Collections.BasketList* baskets, GasKit.GkTypes.CIdBasket* _First, GasKit.GkTypes.CIdBasket* _Last, GasKit.GkTypes.CIdBasket* _Ptr)
{
	var _Unchecked_n = default(Collections._Nonscalar_ptr_iterator_tag);
	return vnu(_First, _Last, _Ptr, (Collections.NativeSwapHelperDelta*)((byte*)baskets + 12), 0, _Unchecked_n);
}

unsafe internal static uint CountBaskets(Collections.BasketList* baskets)
{
	return (uint)((((int*)baskets)[1] - *(int*)baskets) / 12);
}

unsafe internal static uint BasketCapacity(Collections.BasketList* baskets)
{
	return (uint)((((int*)baskets)[2] - *(int*)baskets) / 12);
}

unsafe internal static uint MaxBasketCountAllocator(Collections.NativeSwapHelperDelta* allocator)
{
	return 357913941;
}

unsafe internal static uint MaxBasketCount(Collections.BasketList* baskets)
{
	return 357913941;
}

unsafe internal static uint GrowBasketCapacity(Collections.BasketList* baskets, uint _Count)
{
	uint _Ocap;
	uint _Size = (uint)((((int*)baskets)[2] - *(int*)baskets) / 12);
	uint _Nw = _Size >> 1;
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

unsafe internal static void AssignBasketSlot(Collections.BasketList* baskets, GasKit.GkTypes.CIdBasket* target, GasKit.GkTypes.CIdBasket* source)
{
}

unsafe internal static void ConstructBasketSafe(GasKit.GkTypes.CIdBasket* _Ptr, GasKit.GkTypes.CIdBasket* _Val)
{
	bool constructed = false;
	try
	{
		if (!(_Ptr == null))
		{
			*((int*)_Ptr) = *((int*)_Val);
			GasKit.GkTypes.CIdBasket* _Tail = (GasKit.GkTypes.CIdBasket*)((byte*)_Val + 4);
			*((int*)((byte*)_Ptr + 4)) = *((int*)_Tail);
		}
		constructed = true;
	}
	finally
	{
		if (!constructed)
		{
			delete((void*)_Ptr, (void*)_Ptr);
		}
	}
}

unsafe internal static void ConstructBasketGuarded(Collections.NativeSwapHelperDelta* allocator, GasKit.GkTypes.CIdBasket* _Ptr, GasKit.GkTypes.CIdBasket* _Val)
{
	bool constructed = false;
	try
	{
		if (!(_Ptr == null))
		{
			*((int*)_Ptr) = *((int*)_Val);
			GasKit.GkTypes.CIdBasket* _Tail = (GasKit.GkTypes.CIdBasket*)((byte*)_Val + 4);
			*((int*)((byte*)_Ptr + 4)) = *((int*)_Tail);
		}
		constructed = true;
	}
	finally
	{
		if (!constructed)
		{
			delete((void*)_Ptr, (void*)_Ptr);
		}
	}
}

unsafe internal static GasKit.GkTypes.CIdBasket* ForwardBasketPointer(GasKit.GkTypes.CIdBasket* _Arg)
{
	return _Arg;
}

unsafe internal static void AssignBasketGuarded(Collections.NativeSwapHelperDelta* _Alval, GasKit.GkTypes.CIdBasket* _Pdest, GasKit.GkTypes.CIdBasket* _Src)
{
	bool constructed = false;
	try
	{
		if (!(_Pdest == null))
		{
			*((int*)_Pdest) = *((int*)_Src);
			GasKit.GkTypes.CIdBasket* _Tail = (GasKit.GkTypes.CIdBasket*)((byte*)_Src + 4);
			*((int*)((byte*)_Pdest + 4)) = *((int*)_Tail);
		}
		constructed = true;
	}
	finally
	{
		if (!constructed)
		{
			delete((void*)_Pdest, (void*)_Pdest);
		}
	}
}

unsafe internal static void EmplaceBasket(Collections.BasketList* baskets, GasKit.GkTypes.CIdBasket* _Val)
{
	int _Size0 = ((int*)baskets)[1];
	if ((uint)_Val >= (uint)_Size0 || (uint)*(int*)baskets > (uint)_Val)
	{
		if (_Size0 == ((int*)baskets)[2])
		{
			voe(baskets, 1);
		}
		GasKit.GkTypes.CIdBasket* _Dest = (GasKit.GkTypes.CIdBasket*)((int*)baskets)[1];
		bool constructed = false;
		try
		{
			if (!(_Dest == null))
			{
				*((int*)_Dest) = *((int*)_Val);
				GasKit.GkTypes.CIdBasket* _Tail = (GasKit.GkTypes.CIdBasket*)((byte*)_Val + 4);
				*((int*)((byte*)_Dest + 4)) = *((int*)_Tail);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Dest, (void*)_Dest);
			}
		}
		((int*)baskets)[1] = ((int*)baskets)[1] + 12;
	}
	else
	{
		int _Diff = ((int)_Val - *(int*)baskets) / 12;
		if (_Size0 == ((int*)baskets)[2])
		{
			voe(baskets, 1);
		}
		GasKit.GkTypes.CIdBasket* _Source = (GasKit.GkTypes.CIdBasket*)(_Diff * 12 + *(int*)baskets);
		GasKit.GkTypes.CIdBasket* _Dest = (GasKit.GkTypes.CIdBasket*)((int*)baskets)[1];
		bool constructed = false;
		try
		{
			if (!(_Dest == null))
			{
				*((int*)_Dest) = *((int*)_Source);
				GasKit.GkTypes.CIdBasket* _Tail = (GasKit.GkTypes.CIdBasket*)((byte*)_Source + 4);
				*((int*)((byte*)_Dest + 4)) = *((int*)_Tail);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Dest, (void*)_Dest);
			}
		}
		((int*)baskets)[1] = ((int*)baskets)[1] + 12;
	}
}

unsafe internal static void* ReleaseBasketIf(GasKit.GkTypes.CIdBasket* basket, uint deleteFlags)
{
	if ((deleteFlags & 1) != 0)
	{
		delete((void*)basket);
	}
	return basket;
}

unsafe internal static void DestroyBasket(GasKit.GkTypes.CIdBasket* _Ptr)
{
}

unsafe internal static void DestroyBasketAt(Collections.NativeSwapHelperDelta* allocator, GasKit.GkTypes.CIdBasket* _Ptr)
{
}

unsafe internal static void DestroyBasketAlloc(Collections.NativeSwapHelperDelta* _Alval, GasKit.GkTypes.CIdBasket* _Pdest)
{
}

unsafe internal static void DestroyBasketRange(GasKit.GkTypes.CIdBasket* _First, GasKit.GkTypes.CIdBasket* _Last, Collections.NativeSwapHelperDelta* _Al, Collections._Nonscalar_ptr_iterator_tag tag)
{
}

unsafe internal static Collections._Nonscalar_ptr_iterator_tag BasketIteratorTag(GasKit.GkTypes.CIdBasket* first, GasKit.GkTypes.CIdBasket* last)
{
	return default(Collections._Nonscalar_ptr_iterator_tag);
}

unsafe internal static void DestroyBasketRange(GasKit.GkTypes.CIdBasket* _First, GasKit.GkTypes.CIdBasket* _Last, Collections.NativeSwapHelperDelta* _Al)
{
}

unsafe internal static void ClearBasketRange(Collections.BasketList* baskets, GasKit.GkTypes.CIdBasket* _First, GasKit.GkTypes.CIdBasket* _Last)
{
}

unsafe internal static void FreeBasketBuffer(Collections.NativeSwapHelperDelta* allocator, GasKit.GkTypes.CIdBasket* _Ptr, uint count)
{
	delete((void*)_Ptr);
}

unsafe internal static void ClearBaskets(Collections.BasketList* baskets)
{
	if (*(int*)baskets != 0)
	{
		aogi((Collections._Container_base0*)baskets);
		delete((void*)*(int*)baskets);
	}
	*(int*)baskets = 0;
	((int*)baskets)[1] = 0;
	((int*)baskets)[2] = 0;
}

unsafe internal static void ResetBasketVector(Collections.BasketList* baskets)
{
	if (*(int*)baskets != 0)
	{
		aogi((Collections._Container_base0*)baskets);
		delete((void*)*(int*)baskets);
	}
	*(int*)baskets = 0;
	((int*)baskets)[1] = 0;
	((int*)baskets)[2] = 0;
}

[System.Runtime.CompilerServices.SpecialName]
unsafe internal static Collections.NativeSwapHelperDelta* AssignAllocator(Collections.NativeSwapHelperDelta* self, Collections.NativeSwapHelperDelta* other)
{
	return self;
}

unsafe internal static Collections.VectorBase2* InitVectorBase(Collections.VectorBase2* vector, Collections.NativeSwapHelperDelta* _Al)
{
	*(int*)vector = 0;
	((int*)vector)[1] = 0;
	((int*)vector)[2] = 0;
	return vector;
}

unsafe internal static Collections.NativeSwapHelperDelta* ForwardAllocator(Collections.NativeSwapHelperDelta* allocator)
{
	return allocator;
}

unsafe internal static void DestroyVectorBase(Collections.VectorBase2* vector)
{
}

unsafe internal static Collections.BasketList* InitVector(Collections.BasketList* baskets)
{
	*(int*)baskets = 0;
	((int*)baskets)[1] = 0;
	((int*)baskets)[2] = 0;
	return baskets;
}

unsafe internal static GasKit.GkTypes.BasketIdHandle* InitMeasureKindDefinition(GasKit.GkTypes.BasketIdHandle* id, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
{
	*(int*)id = 0;
	((int*)id)[1] = 0;
	((int*)id)[1] ^= ((((int)PrimaryMeasureKind) << 1) ^ ((int*)id)[1]) & 16382;
	((int*)id)[1] ^= ((((int)SecondaryMeasureKind) << 14) ^ ((int*)id)[1]) & 134201344;
	return id;
}

unsafe internal static GasKit.GkTypes.BasketIdRef* InitMeasureKindsEmpty(GasKit.GkTypes.BasketIdRef* id, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
{
	*(int*)id = 0;
	((int*)id)[1] = 0;
	((int*)id)[1] ^= ((((int)PrimaryMeasureKind) << 1) ^ ((int*)id)[1]) & 16382;
	((int*)id)[1] ^= ((((int)SecondaryMeasureKind) << 14) ^ ((int*)id)[1]) & 134201344;
	*(int*)id = 0;
	((int*)id)[1] &= -2;
	return id;
}

unsafe internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind DefaultMeasureKind5()
{
	return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1307;
}

unsafe internal static void AssignRawValue(GasKit.GkTypes.BasketIdHandle* id, uint* Val)
{
	*(int*)id = *((int*)Val);
}

unsafe internal static void SetPrecisionFlag(GasKit.GkTypes.BasketIdHandle* id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
{
	int bit = fState ? 1 : 0;
	((int*)id)[1] ^= (((int*)id)[1] ^ bit) & 1;
}

unsafe internal static GasKit.GkTypes.BasketIdRef* ResetValueWord(GasKit.GkTypes.BasketIdRef* id)
{
	*(int*)id = 0;
	((int*)id)[1] &= -2;
	return id;
}

unsafe internal static GasKit.GkTypes.BasketIdRef* SetValueWord(GasKit.GkTypes.BasketIdRef* id, uint Val)
{
	if (Val != 0)
	{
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

unsafe internal static void SetBasketValue(GasKit.GkTypes.CIdBasket* basket, uint Val)
{
	SetValueWord((GasKit.GkTypes.BasketIdRef*)basket, Val);
}

unsafe internal static GasKit.GkTypes.CIdBasket* InitBasketWithValue(GasKit.GkTypes.CIdBasket* basket, uint Val)
{
	*(int*)basket = 0;
	((int*)basket)[1] = 0;
	((int*)basket)[1] = ((int*)basket)[1] & -13769 | 2614;
	((int*)basket)[1] &= -134201345;
	*(int*)basket = 0;
	((int*)basket)[1] &= -2;
	SetValueWord((GasKit.GkTypes.BasketIdRef*)basket, Val);
	return basket;
}

unsafe internal static GasKit.Documents.IDocuments.CDocumentsList* AssignDocumentsPtr(GasKit.Documents.IDocuments.CDocumentsList* target, GasKit.Documents.IDocuments.CDocumentsList* source)
{
	if (source != target)
	{
		GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* _Ptr = (GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)source);
		GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* _Mypair = (GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)target);
		if (_Ptr != _Mypair)
		{
			if (_Ptr == null)
			{
				*((int*)target) = 0;
			}
			else
			{
				aohl((int*)_Ptr);
				*((int*)target) = (int)_Ptr;
			}
			ReleaseControlBlock(_Mypair);
		}
	}
	AssignKey((GasKit.GkTypes.DepartmentsPartB*)((byte*)target + 4), (GasKit.GkTypes.DepartmentsPartB*)((byte*)source + 4));
	return target;
}

unsafe internal static GasKit.PtrHolderA* AssignPtrHolderA(GasKit.PtrHolderA* target, GasKit.PtrHolderA* source)
{
	if (source != target)
	{
		GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* incoming = (GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)source);
		GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* current = (GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)target);
		if (incoming != current)
		{
			if (incoming == null)
			{
				*((int*)target) = 0;
			}
			else
			{
				aohl((int*)incoming);
				*((int*)target) = (int)incoming;
			}
			ReleaseControlBlock(current);
		}
	}
	return target;
}

unsafe internal static GasKit.PtrHolderB* AssignPtrHolderB(GasKit.PtrHolderB* target, GasKit.PtrHolderB* source)
{
	if (source != target)
	{
		GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* incoming = (GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)source);
		GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* current = (GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)target);
		if (incoming != current)
		{
			if (incoming == null)
			{
				*((int*)target) = 0;
			}
			else
			{
				aohl((int*)incoming);
				*((int*)target) = (int)incoming;
			}
			ReleaseControlBlock(current);
		}
	}
	return target;
}

unsafe internal static GasKit.SharedPtr.PtrHolderC* AssignPtrHolderC(GasKit.SharedPtr.PtrHolderC* target, GasKit.SharedPtr.PtrHolderC* source)
{
	if (source != target)
	{
		GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* incoming = (GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)source);
		GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* current = (GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)target);
		if (incoming != current)
		{
			if (incoming == null)
			{
				*((int*)target) = 0;
			}
			else
			{
				aohl((int*)incoming);
				*((int*)target) = (int)incoming;
			}
			ReleaseControlBlock(current);
		}
	}
	return target;
}

unsafe internal static GasKit.SharedPtr._SharedPtr_Impl.PtrHolderD* AssignPtrHolderD(GasKit.SharedPtr._SharedPtr_Impl.PtrHolderD* target, GasKit.SharedPtr._SharedPtr_Impl.PtrHolderD* source)
{
	if (source != target)
	{
		GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* incoming = (GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)source);
		GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* current = (GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)target);
		if (incoming != current)
		{
			if (incoming == null)
			{
				*((int*)target) = 0;
			}
			else
			{
				aohl((int*)incoming);
				*((int*)target) = (int)incoming;
			}
			ReleaseControlBlock(current);
		}
	}
	return target;
}

unsafe internal static void AssignPtrHolderNoReturn(GasKit.SharedPtr._SharedPtr_Impl.PtrHolderD* target, GasKit.SharedPtr._SharedPtr_Impl.PtrHolderD* source)
{
	GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* _Ptr = (GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)source);
	GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* _Mypair = (GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2*)(*(int*)target);
	if (_Ptr != _Mypair)
	{
		if (_Ptr == null)
		{
			*((int*)target) = 0;
		}
		else
		{
			aohl((int*)_Ptr);
			*((int*)target) = (int)_Ptr;
		}
		ReleaseControlBlock(_Mypair);
	}
}

unsafe internal static void AddRefControlBlock(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* block)
{
	aohl((int*)block);
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
unsafe internal static bool ReleaseControlBlock(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* pHolder)
{
	if (pHolder == null)
	{
		return false;
	}
	if (aohk((int*)pHolder) == 0)
	{
		GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* _Pvalue = (GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2*)((byte*)pHolder + 4);
		if (_Pvalue != null)
		{
			ClearHolderControl((GasKit.GkMisc.HolderControl*)_Pvalue);
			DeallocateSized((void*)pHolder, 24);
			return true;
		}
	}
	return false;
}

unsafe internal static void DestroyHolderControl(GasKit.GkMisc.HolderControl* _P)
{
}

unsafe internal static GasKit.GkMisc.HolderControl* GetHolderControl(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* block)
{
	return (GasKit.GkMisc.HolderControl*)((aohk((int*)block) == 0) ? (byte*)block + 4 : null);
}

unsafe internal static void ReleaseHolderControl(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* pMy)
{
	if (pMy != null)
	{
		ClearHolderControl((GasKit.GkMisc.HolderControl*)((byte*)pMy + 4));
	}
	DeallocateSized((void*)pMy, 24);
}

unsafe internal static void* ReleaseHolderAndDelete(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* block, uint deleteFlags)
{
	ClearHolderControl((GasKit.GkMisc.HolderControl*)((byte*)block + 4));
	if ((deleteFlags & 1) != 0)
	{
		delete((void*)block);
	}
	return block;
}

unsafe internal static void ReleaseHolderPart(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock2* block)
{
	ClearHolderControl((GasKit.GkMisc.HolderControl*)((byte*)block + 4));
}

unsafe internal static void ClearHolderControl(GasKit.GkMisc.HolderControl* holder)
{
	if (*(int*)holder != 0)
	{
		aogi((Collections._Container_base0*)holder);
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_n;
		_Unchecked_n = default(Collections._Nonscalar_ptr_iterator_tag);
		DestroyFbfRange((Collections.FbfIterator*)((int*)holder)[0], (Collections.FbfIterator*)((int*)holder)[1], (Collections.FbgAllocator*)((byte*)holder + 12), _Unchecked_n);
		delete((void*)*(int*)holder);
	}
	*(int*)holder = 0;
	((int*)holder)[1] = 0;
	((int*)holder)[2] = 0;
}

unsafe internal static void ClearFbdVector(Collections.FbdVector* vector)
{
	if (*(int*)vector != 0)
	{
		aogi((Collections._Container_base0*)vector);
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_n;
		_Unchecked_n = default(Collections._Nonscalar_ptr_iterator_tag);
		DestroyFbfRange((Collections.FbfIterator*)((int*)vector)[0], (Collections.FbfIterator*)((int*)vector)[1], (Collections.FbgAllocator*)((byte*)vector + 12), _Unchecked_n);
		delete((void*)*(int*)vector);
	}
	*(int*)vector = 0;
	((int*)vector)[1] = 0;
	((int*)vector)[2] = 0;
}

unsafe internal static void ClearFbdVectorAgain(Collections.FbdVector* vector)
{
	if (*(int*)vector != 0)
	{
		aogi((Collections._Container_base0*)vector);
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_n;
		_Unchecked_n = default(Collections._Nonscalar_ptr_iterator_tag);
		DestroyFbfRange((Collections.FbfIterator*)((int*)vector)[0], (Collections.FbfIterator*)((int*)vector)[1], (Collections.FbgAllocator*)((byte*)vector + 12), _Unchecked_n);
		delete((void*)*(int*)vector);
	}
	*(int*)vector = 0;
	((int*)vector)[1] = 0;
	((int*)vector)[2] = 0;
}

unsafe internal static void NoOpFbeAllocator(Collections.FbeAllocator* allocator)
{
}

unsafe internal static void ClearFbdRange(Collections.FbdVector* vector, Collections.FbfIterator* _First, Collections.FbfIterator* _Last)
{
	var _Unchecked_n = default(Collections._Nonscalar_ptr_iterator_tag);
	DestroyFbfRange(_First, _Last, (Collections.FbgAllocator*)((byte*)vector + 12), _Unchecked_n);
}

unsafe internal static void DeallocateFbg(Collections.FbgAllocator* allocator, Collections.FbfIterator* _Ptr, uint count)
{
	delete((void*)_Ptr);
}

unsafe internal static uint FbgSize()
{
	return 24;
}

unsafe internal static void DestroyFbfRange(Collections.FbfIterator* _First, Collections.FbfIterator* _Last, Collections.FbgAllocator* _Al)
{
	var tag = default(Collections._Nonscalar_ptr_iterator_tag);
	DestroyFbfRange(_First, _Last, _Al, tag);
}

unsafe internal static Collections._Nonscalar_ptr_iterator_tag FbfIteratorTag(Collections.FbfIterator* first, Collections.FbfIterator* last)
{
	return default(Collections._Nonscalar_ptr_iterator_tag);
}

unsafe internal static void DestroyFbfAt(Collections.FbgAllocator* _Alval, Collections.FbfIterator* _Pdest)
{
	vqf((Collections.FbiAllocator*)_Pdest);
}

unsafe internal static void DestroyFbfSlot(Collections.FbgAllocator* allocator, Collections.FbfIterator* _Ptr)
{
	vqf((Collections.FbiAllocator*)_Ptr);
}

unsafe internal static void DestroyFbfPtr(Collections.FbfIterator* _Ptr)
{
	vqf((Collections.FbiAllocator*)_Ptr);
}

unsafe internal static void* ReleaseFbf(Collections.FbfIterator* iterator, uint deleteFlags)
{
	vqf((Collections.FbiAllocator*)iterator);
	if ((deleteFlags & 1) != 0)
	{
		delete((void*)iterator);
	}
	return iterator;
}

unsafe internal static void DestroyFbfValue(Collections.FbfIterator* iterator)
{
	vqf((Collections.FbiAllocator*)iterator);
}

unsafe internal static int ReadRefCount2(int* Addend)
{
	return aohk(Addend);
}

unsafe internal static int IncrementRefCount9(int* Addend)
{
	return aohl(Addend);
}

unsafe internal static Collections.CppSwapHelper19* ForwardDdw(Collections.CppSwapHelper19* helper)
{
	return helper;
}

unsafe internal static Collections.RawBuffer* InitBjzVector(Collections.RawBuffer* buffer)
{
	*(int*)buffer = 0;
	((int*)buffer)[1] = 0;
	((int*)buffer)[2] = 0;
	return buffer;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
unsafe internal static bool IsFiscalRegInactive(GasKit.ISalesFiscalRegManager.CSalesFiscalRegsState.CFiscalReg* reg)
{
	return !aprx(reg);
}

unsafe internal static void ClearFcbVector(GasKit.GkMisc.FcbVector* vector)
{
	if (*(int*)vector != 0)
	{
		aogi((Collections._Container_base0*)vector);
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_n;
		_Unchecked_n = default(Collections._Nonscalar_ptr_iterator_tag);
		vyh(((int*)vector)[0], ((int*)vector)[1], (Collections.NativeSwapHelperEpsilon*)((byte*)vector + 12), _Unchecked_n);
		delete((void*)*(int*)vector);
	}
	*(int*)vector = 0;
	((int*)vector)[1] = 0;
	((int*)vector)[2] = 0;
}

unsafe internal static void ClearFccVector(Collections.ElementVectorBase* vector)
{
	if (*(int*)vector != 0)
	{
		aogi((Collections._Container_base0*)vector);
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_n;
		_Unchecked_n = default(Collections._Nonscalar_ptr_iterator_tag);
		vyh(((int*)vector)[0], ((int*)vector)[1], (Collections.NativeSwapHelperEpsilon*)((byte*)vector + 12), _Unchecked_n);
		delete((void*)*(int*)vector);
	}
	*(int*)vector = 0;
	((int*)vector)[1] = 0;
	((int*)vector)[2] = 0;
}

unsafe internal static void ClearFccVectorAgain(Collections.ElementVectorBase* vector)
{
	if (*(int*)vector != 0)
	{
		aogi((Collections._Container_base0*)vector);
		Collections._Nonscalar_ptr_iterator_tag _Unchecked_n;
		_Unchecked_n = default(Collections._Nonscalar_ptr_iterator_tag);
		vyh(((int*)vector)[0], ((int*)vector)[1], (Collections.NativeSwapHelperEpsilon*)((byte*)vector + 12), _Unchecked_n);
		delete((void*)*(int*)vector);
	}
	*(int*)vector = 0;
	((int*)vector)[1] = 0;
	((int*)vector)[2] = 0;
}

unsafe internal static Collections.FcfVector* InitFcfVector(Collections.FcfVector* vector, Collections.NativeSwapHelperEpsilon* _Al)
{
	*(int*)vector = 0;
	((int*)vector)[1] = 0;
	((int*)vector)[2] = 0;
	return vector;
}

unsafe internal static void DestroyFcfVector(Collections.FcfVector* vector)
{
}

[System.Runtime.CompilerServices.SpecialName]
unsafe internal static Collections.NativeSwapHelperEpsilon* AssignFcdAllocator(Collections.NativeSwapHelperEpsilon* self, Collections.NativeSwapHelperEpsilon* other)
{
	return self;
}

[System.Runtime.CompilerServices.SpecialName]
unsafe internal static GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* AssignFiscalRegsList(GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* target, GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* source)
{
	vqr((Collections.ElementVectorBase*)target, (Collections.ElementVectorBase*)source);
	return target;
}

}
