/*
 * Helpers that work on native-layout records through raw pointers and fixed byte offsets. They
 * cover bank-card and sales-basket notifications, pay-mode and measure-kind ids, price-unit,
 * terminal-id and active-payment vectors, and scan data. Init* methods zero an id word, pack kind
 * bits into the word after it with masks, set its bit 0 to a flag, and hand money fields to the
 * native InitMoneyUnit. Delete* methods release any owned buffers first, then delete the object
 * itself only when bit 0 of flags is set, and return the pointer either way. Vector helpers treat
 * a container as three pointer slots at offsets 0, 4 and 8; Reset/Clear call OrphanAllIterators
 * before freeing the buffer. Reference-counted scan data is released through the native
 * interlocked decrement.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Native atomic decrement of a shared counter. IsAddendNonZero and GetScanDataStructIfZero
    /// depend on it returning the new value, so that only the call that reaches zero sees 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    extern internal static int InterlockedDecrementNative(int* addend);
    /// <summary>
    /// Native initializer for a money field in place. The Init* record builders call it on each
    /// money slot after they have written the id header.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    extern internal static Selsavio.GkTypes.CMoneyUnit* InitMoneyUnit(Selsavio.GkTypes.CMoneyUnit* money);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    extern internal static Selsavio.GkTypes.CMoneyUnit* InitMoneyUnit(Selsavio.GkTypes.CMoneyUnit* money, Selsavio.GkTypes.TGkMoneyUnitKinds* kind, double amount, int precision);

    internal static void DisposeUnitRecord(Selsavio.GkTypes.FlagValueL* self)
    {
    }

    internal static void DisposeLocalCardGroupId(Selsavio.GkTypes.CIdLocalCardGroup* self)
    {
    }

    /// <summary>
    /// Returns false only when bit 0 is set and at least one of bits 16–22 (mask 8323072 =
    /// 0x7F0000) is also set; every other word counts as valid. Example: 0x10001 gives false, while
    /// 0x10000 and 0x00001 both give true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsValidMeasureFlags(Selsavio.GkTypes.DdnValue* self) => ((*(int*)self & 1) != 0) && ((*(int*)self & 8323072) != 0) ? false : true;

    /// <summary>
    /// Takes bits 1–15 of the first word: an unsigned shift right by one, then a 15-bit mask.
    /// Example: a word of 0x2A gives 0x15 = 21. Bit 0 and everything above bit 15 are ignored.
    /// </summary>
    internal static uint GetPrimaryMeasureKind(Selsavio.GkTypes.DdnValue* self) => (uint)*(int*)self >> 1 & 32767;

    /// <summary>
    /// Uses exactly the same extraction as GetPrimaryMeasureKind, so the two always agree.
    /// </summary>
    internal static uint GetPrimaryMeasureKindRaw(Selsavio.GkTypes.DdnValue* self) => (uint)*(int*)self >> 1 & 32767;

    /// <summary>
    /// Applies the same bits-1–15 extraction to the first word of a DdoValue.
    /// </summary>
    internal static uint GetSecondaryMeasureKind(Selsavio.GkTypes.DdoValue* self) => (uint)*(int*)self >> 1 & 32767;

    internal static void DisposeNumPayMode(Selsavio.GkTypes.CNumPayMode* self)
    {
    }

    /// <summary>
    /// The iterator is a single pointer slot; this reads the element address from it with no
    /// checks.
    /// </summary>
    internal static Selsavio.GkTypes.CPriceUnit* ReadPriceUnitRef(std.IterOa* self) => *(Selsavio.GkTypes.CPriceUnit**)self;

    internal static Selsavio.GkTypes.CPriceUnit* ReadPriceUnitRefFromIterator(std.efd* self) => *(Selsavio.GkTypes.CPriceUnit**)self;

    internal static void CopyPriceUnitRef(std.IterOa* self, std.IterOa* other)
    {
    }

    /// <summary>
    /// Equality compares raw element addresses, so only iterators into the same buffer give a
    /// meaningful answer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ArePriceUnitRefsEqual(std.IterOa* self, std.IterOa* _Right) => *(Selsavio.GkTypes.CPriceUnit**)self == *(Selsavio.GkTypes.CPriceUnit**)_Right;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ArePriceUnitRefsDifferent(std.IterOa* self, std.IterOa* _Right) => *(Selsavio.GkTypes.CPriceUnit**)self != *(Selsavio.GkTypes.CPriceUnit**)_Right;

    /// <summary>
    /// Steps forward one element by adding 24 bytes, which is the price-unit stride this code
    /// assumes. It returns the same iterator so calls can be chained.
    /// </summary>
    internal static std.IterOa* AdvancePriceUnitRef(std.IterOa* self)
    {
        *(Selsavio.GkTypes.CPriceUnit**)self = (Selsavio.GkTypes.CPriceUnit*)((nint)(*(Selsavio.GkTypes.CPriceUnit**)self) + 24);
        return self;
    }

    /// <summary>
    /// Same 24-byte step as AdvancePriceUnitRef, applied to the other iterator type.
    /// </summary>
    internal static std.efd* AdvancePriceUnitIterator(std.efd* self)
    {
        *(Selsavio.GkTypes.CPriceUnit**)self = (Selsavio.GkTypes.CPriceUnit*)((nint)(*(Selsavio.GkTypes.CPriceUnit**)self) + 24);
        return self;
    }

    /// <summary>
    /// Builds an iterator from the vector's second pointer slot (offset 4). AssignPriceUnitIterator
    /// reads the first slot instead.
    /// </summary>
    internal static std.efd* CopyPriceUnitIterator(std.efe* self, std.efd* result)
    {
        *(nint*)result = *(nint*)((nint)self + 4);
        return result;
    }

    /// <summary>
    /// Stores the element pointer as the whole iterator; _Pvector is accepted but never recorded.
    /// </summary>
    internal static std.IterOa* InitPriceUnitRef(std.IterOa* self, Selsavio.GkTypes.CPriceUnit* _Parg, std._Container_base0* _Pvector)
    {
        *(Selsavio.GkTypes.CPriceUnit**)self = _Parg;
        return self;
    }

    internal static std.efd* InitPriceUnitIterator(std.efd* self, Selsavio.GkTypes.CPriceUnit* _Parg, std._Container_base0* _Pvector)
    {
        *(Selsavio.GkTypes.CPriceUnit**)self = _Parg;
        return self;
    }

    /// <summary>
    /// Builds an iterator from the vector's first pointer slot (offset 0).
    /// </summary>
    internal static std.efd* AssignPriceUnitIterator(std.efe* self, std.efd* result)
    {
        *(nint*)result = *(nint*)self;
        return result;
    }

    internal static void DisposePriceUnitAllocatorPair(std.eff* self)
    {
    }

    /// <summary>
    /// Bit 0 of flags decides whether the object's memory is freed. The pointer comes back either
    /// way, so with the bit set the result must not be dereferenced.
    /// </summary>
    internal static void* DeallocatePriceUnits(Selsavio.GkTypes.CPriceUnit* self, uint flags)
    {
        if ((flags & 1u) != 0)
        {
            delete(self);
        }
        return self;
    }


    internal static void DestroyPriceUnitWithAllocator(std.NativeValueA* self, Selsavio.GkTypes.CPriceUnit* _Ptr)
    {
    }

    internal static void ConstructPriceUnitAt(std.NativeValueA* _Alval, Selsavio.GkTypes.CPriceUnit* _Pdest)
    {
    }

    internal static void DestroyPriceUnitRange(Selsavio.GkTypes.CPriceUnit* _First, Selsavio.GkTypes.CPriceUnit* _Last, std.NativeValueA* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static std._Nonscalar_ptr_iterator_tag MakePriceUnitIteratorTag(Selsavio.GkTypes.CPriceUnit* first, Selsavio.GkTypes.CPriceUnit* last) => default;

    internal static void DestroyPriceUnitRangeNoTag(Selsavio.GkTypes.CPriceUnit* _First, Selsavio.GkTypes.CPriceUnit* _Last, std.NativeValueA* _Al)
    {
    }

    internal static void AssignPriceUnitRange(std.efe* self, Selsavio.GkTypes.CPriceUnit* _First, Selsavio.GkTypes.CPriceUnit* _Last)
    {
    }

    /// <summary>
    /// Frees the whole buffer with one delete; count plays no part.
    /// </summary>
    internal static void DeallocatePriceUnitBuffer(std.NativeValueA* self, Selsavio.GkTypes.CPriceUnit* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The buffer is freed only when the first slot is non-null, and OrphanAllIterators runs before
    /// the buffer is released. Afterwards all three slots are nulled, which leaves the empty state
    /// InitAllocatorHolder produces and makes a repeat call a no-op.
    /// </summary>
    internal static void ResetPriceUnitVector(std.efe* self)
    {
        if (*(nint*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            delete(*(Selsavio.GkTypes.CPriceUnit**)self);
        }
        *(Selsavio.GkTypes.CPriceUnit**)self = null;
        *(Selsavio.GkTypes.CPriceUnit**)((nint)self + 4) = null;
        *(Selsavio.GkTypes.CPriceUnit**)((nint)self + 8) = null;
    }

    /// <summary>
    /// Takes the same steps as ResetPriceUnitVector, with the same result on an empty or
    /// already-cleared vector.
    /// </summary>
    internal static void ClearPriceUnitVector(std.efe* self)
    {
        if (*(nint*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            delete(*(Selsavio.GkTypes.CPriceUnit**)self);
        }
        *(Selsavio.GkTypes.CPriceUnit**)self = null;
        *(Selsavio.GkTypes.CPriceUnit**)((nint)self + 4) = null;
        *(Selsavio.GkTypes.CPriceUnit**)((nint)self + 8) = null;
    }

    internal static void DisposeSalesTypesEfq(Selsavio.SalesManagerAgent.CTypesDef.efq* self)
    {
    }

    internal static void DisposeAgentCommonEfr(Selsavio.AgentCommon.efr* self)
    {
    }

    /// <summary>
    /// Copies 12 bytes from offset 56: a double from +56 and an int from +64 into the first 8 and
    /// next 4 bytes of result. It returns result so calls can be chained.
    /// </summary>
    internal static Selsavio.GkTypes.CGoodsAmountUnit* ReadGoodsAmountAt56(Selsavio.SalesManagerAgent.CTypesDef.ls* self, Selsavio.GkTypes.CGoodsAmountUnit* result)
    {
        *(double*)result = *(double*)((nint)self + 56);
        *(int*)((nint)result + 8) = *(int*)((nint)self + 56 + 8);
        return result;
    }

    /// <summary>
    /// Same 12-byte copy as ReadGoodsAmountAt56, taken from offsets 80 and 88.
    /// </summary>
    internal static Selsavio.GkTypes.CGoodsAmountUnit* ReadGoodsAmountAt80(Selsavio.SalesManagerAgent.CTypesDef.ls* self, Selsavio.GkTypes.CGoodsAmountUnit* result)
    {
        *(double*)result = *(double*)((nint)self + 80);
        *(int*)((nint)result + 8) = *(int*)((nint)self + 80 + 8);
        return result;
    }

    /// <summary>
    /// Tests bit 16 of the word at offset 24; true when that bit is 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlag16Clear(Selsavio.SalesManagerAgent.CTypesDef.ls* self) => (*(int*)((nint)self + 24) >> 16 & 1) == 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlag16ClearCommon(Selsavio.AgentCommon.AgentCommonHolderBoj* self) => (*(int*)((nint)self + 24) >> 16 & 1) == 0;

    /// <summary>
    /// Opposite test to IsFlag16ClearCommon on the same word. The unsigned cast makes the shift
    /// logical, though the final &amp; 1 would give the same bit either way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlag16Set(Selsavio.AgentCommon.AgentCommonHolderBoj* self) => ((uint)*(int*)((nint)self + 24) >> 16 & 1) != 0;

    /// <summary>
    /// Fixed size of 65536 (64 KiB).
    /// </summary>
    internal static uint GetDefaultBufferSize() => 65536u;

    /// <summary>
    /// The word at +88 (68+20) controls ownership: when it is above 7, the slot at +68 is treated
    /// as a heap pointer and deleted. The pointer is freed before the first 16 bits at +68 are
    /// zeroed, because that write would overwrite part of it. The field then returns to its inline
    /// state: +88 set to 7 and +84 set to 0.
    /// </summary>
    internal static void* DeleteBankCardAuthorizationProgress(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* self, uint flags)
    {
        if (7u < *(uint*)((nint)self + 68 + 20)) delete(*(void**)((nint)self + 68));
        *(int*)((nint)self + 68 + 20) = 7;
        *(int*)((nint)self + 68 + 16) = 0;
        *(short*)((nint)self + 68) = 0;
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    /// <summary>
    /// Same release-and-reset of the field at +68 as the delete helper, but the object itself is
    /// kept.
    /// </summary>
    internal static void ResetBankCardAuthorizationProgress(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* self)
    {
        if (7u < *(uint*)((nint)self + 68 + 20)) delete(*(void**)((nint)self + 68));
        *(int*)((nint)self + 68 + 20) = 7;
        *(int*)((nint)self + 68 + 16) = 0;
        *(short*)((nint)self + 68) = 0;
    }

    /// <summary>
    /// Returns the opposite of IsValueUnset for the value at offset 40, so true means that value is
    /// set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSumAuthorizationNotReady(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData* self) => !IsValueUnset((Selsavio.GkTypes.AmbValue*)((nint)self + 40));

    /// <summary>
    /// The word at +4 is zeroed and then receives 2620 through the &amp; ~13762 | 2620 step. The
    /// following &amp; ~134201344 clears bits 14–26, and &amp; ~1 clears bit 0. Result: the +4 word
    /// is 2620, so bits 1–13 hold 1310, bits 14–26 are 0 and bit 0 is clear. The repeated zeroing
    /// of the first word leaves it 0.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData* InitBankCardSumAuthorizationData(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -13763 | 2620;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -134201345;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        // Money fields sit at offsets 16 and 40, 24 bytes apart; both are initialized only after
        // the header words.
        InitMoneyUnit((Selsavio.GkTypes.CMoneyUnit*)((nint)self + 16));
        InitMoneyUnit((Selsavio.GkTypes.CMoneyUnit*)((nint)self + 40));
        return self;
    }

    internal static void DisposeBankCardSumAuthorizationData(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData* self)
    {
    }

    /// <summary>
    /// Writes the same header as InitBankCardSumAuthorizationData: the +4 word ends as 2620 with
    /// bit 0 clear. Money units go at 16 and 40 and the word at 64 is zeroed. The field at +68 is
    /// then set to its empty inline state without checking +88 for a heap buffer. So this must only
    /// run on storage that holds no live buffer there, or that buffer is never freed.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* InitBankCardAuthorizationProgress(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* self)
    {
        *(int*)self = 0;
        Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* flags = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress*)((nint)self + 4);
        *(int*)flags = 0;
        *(int*)flags = *(int*)flags & -13763 | 2620;
        *(int*)flags = *(int*)flags & -134201345;
        *(int*)self = 0;
        *(int*)flags = *(int*)flags & ~1;
        *(int*)self = 0;
        *(int*)flags = *(int*)flags & ~1;
        // Money fields come first, then the word at 64 and the inline field at 68.
        InitMoneyUnit((Selsavio.GkTypes.CMoneyUnit*)((nint)self + 16));
        InitMoneyUnit((Selsavio.GkTypes.CMoneyUnit*)((nint)self + 40));
        *(int*)((nint)self + 64) = 0;
        *(int*)((nint)self + 68 + 20) = 7;
        *(int*)((nint)self + 68 + 16) = 0;
        *(short*)((nint)self + 68) = 0;
        return self;
    }

    /// <summary>
    /// Runs txg on the object before the optional delete selected by bit 0 of flags.
    /// </summary>
    internal static void* DeleteBankCardAuthorizationResult(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationResult* self, uint flags)
    {
        txg(self);
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    /// <summary>
    /// Elements are 12 bytes, so position p is found at begin + p*12. The product is computed
    /// unsigned and cast to int. There is no range check, so _Pos must be below
    /// GetBankCardTerminalCount.
    /// </summary>
    internal static Selsavio.GkTypes.CIdBankCardTerminal* GetBankCardTerminalAt(std.IteratorJp* self, uint _Pos) => (Selsavio.GkTypes.CIdBankCardTerminal*)((nint)(*(Selsavio.GkTypes.CIdBankCardTerminal**)self) + (int)(_Pos * 12u));

    /// <summary>
    /// Runs txm on the object, then deletes it only if bit 0 of flags is set.
    /// </summary>
    internal static void* DeleteBankCardConfirmPaymentsRemove(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardConfirmPaymentsRemove* self, uint flags)
    {
        txm(self);
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    /// <summary>
    /// Count is (second slot − first slot) / 12. Example: begin 0x1000 and second slot 0x1024 give
    /// 36 / 12 = 3. An empty vector (both null) gives 0.
    /// </summary>
    internal static uint GetBankCardTerminalCount(std.IteratorJp* self) => (uint)(((nint)(*(Selsavio.GkTypes.CIdBankCardTerminal**)((nint)self + 4)) - (nint)(*(Selsavio.GkTypes.CIdBankCardTerminal**)self)) / 12);

    /// <summary>
    /// The terminal id owns no buffers, so only bit 0 of flags matters.
    /// </summary>
    internal static void* DeleteBankCardTerminalId(Selsavio.GkTypes.CIdBankCardTerminal* self, uint flags)
    {
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    internal static void DestroyBankCardTerminalId(Selsavio.GkTypes.CIdBankCardTerminal* _Ptr)
    {
    }

    internal static void DestroyBankCardTerminalIdWithAllocator(std.NativeValueB* self, Selsavio.GkTypes.CIdBankCardTerminal* _Ptr)
    {
    }

    internal static void ConstructBankCardTerminalIdAt(std.NativeValueB* _Alval, Selsavio.GkTypes.CIdBankCardTerminal* _Pdest)
    {
    }

    internal static void DestroyBankCardTerminalIdRange(Selsavio.GkTypes.CIdBankCardTerminal* _First, Selsavio.GkTypes.CIdBankCardTerminal* _Last, std.NativeValueB* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static std._Nonscalar_ptr_iterator_tag MakeBankCardTerminalIteratorTag(Selsavio.GkTypes.CIdBankCardTerminal* first, Selsavio.GkTypes.CIdBankCardTerminal* last) => default;

    internal static void DestroyBankCardTerminalIdRangeNoTag(Selsavio.GkTypes.CIdBankCardTerminal* _First, Selsavio.GkTypes.CIdBankCardTerminal* _Last, std.NativeValueB* _Al)
    {
    }

    internal static void AssignBankCardTerminalRange(std.IteratorJp* self, Selsavio.GkTypes.CIdBankCardTerminal* _First, Selsavio.GkTypes.CIdBankCardTerminal* _Last)
    {
    }

    /// <summary>
    /// Frees the terminal buffer with one delete; count plays no part.
    /// </summary>
    internal static void DeallocateBankCardTerminalBuffer(std.NativeValueB* self, Selsavio.GkTypes.CIdBankCardTerminal* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// When the first slot is non-null, iterators are orphaned before the buffer is freed. The
    /// three slots are then nulled, which matches InitBankCardTerminalVector's empty state.
    /// </summary>
    internal static void ResetBankCardTerminalVector(std.IteratorJp* self)
    {
        if (*(nint*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            delete(*(Selsavio.GkTypes.CIdBankCardTerminal**)self);
        }
        *(Selsavio.GkTypes.CIdBankCardTerminal**)self = null;
        *(Selsavio.GkTypes.CIdBankCardTerminal**)((nint)self + 4) = null;
        *(Selsavio.GkTypes.CIdBankCardTerminal**)((nint)self + 8) = null;
    }

    /// <summary>
    /// Takes the same steps as ResetBankCardTerminalVector.
    /// </summary>
    internal static void ClearBankCardTerminalVector(std.IteratorJp* self)
    {
        if (*(nint*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            delete(*(Selsavio.GkTypes.CIdBankCardTerminal**)self);
        }
        *(Selsavio.GkTypes.CIdBankCardTerminal**)self = null;
        *(Selsavio.GkTypes.CIdBankCardTerminal**)((nint)self + 4) = null;
        *(Selsavio.GkTypes.CIdBankCardTerminal**)((nint)self + 8) = null;
    }

    /// <summary>
    /// Assignment between these allocators copies nothing and just returns self.
    /// </summary>
    [SpecialName]
    internal static std.NativeValueB* ReturnAllocatorRef(std.NativeValueB* self, std.NativeValueB* other) => self;

    /// <summary>
    /// Sets all three pointer slots to null; _Al is not stored.
    /// </summary>
    internal static std.egs* InitAllocatorHolder(std.egs* self, std.NativeValueB* _Al)
    {
        *(Selsavio.GkTypes.CIdBankCardTerminal**)self = null;
        *(Selsavio.GkTypes.CIdBankCardTerminal**)((nint)self + 4) = null;
        *(Selsavio.GkTypes.CIdBankCardTerminal**)((nint)self + 8) = null;
        return self;
    }

    internal static std.NativeValueB* GetAllocatorRef(std.NativeValueB* self) => self;

    internal static void DisposeAllocatorHolder(std.egs* self)
    {
    }

    /// <summary>
    /// Produces the empty vector state: three null slots, so GetBankCardTerminalCount gives 0.
    /// </summary>
    internal static std.IteratorJp* InitBankCardTerminalVector(std.IteratorJp* self)
    {
        *(Selsavio.GkTypes.CIdBankCardTerminal**)self = null;
        *(Selsavio.GkTypes.CIdBankCardTerminal**)((nint)self + 4) = null;
        *(Selsavio.GkTypes.CIdBankCardTerminal**)((nint)self + 8) = null;
        return self;
    }

    /// <summary>
    /// Uses x ^ ((k ^ x) &amp; mask) to replace only the masked bits of x with those of k. The
    /// primary kind shifted left by 1 fills bits 1–13 (mask 16382 = 0x3FFE). The secondary kind
    /// shifted left by 14 fills bits 14–26 (mask 0x7FFC000). Higher kind bits are dropped. Example:
    /// primary 5 and secondary 3 give 10 | 49152 = 49162.
    /// </summary>
    internal static Selsavio.GkTypes.FlagRecordPsi* InitMeasureKindsWithPrecision(Selsavio.GkTypes.FlagRecordPsi* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 16382;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 134201344;
        return self;
    }

    /// <summary>
    /// Packs the kinds the same way as InitMeasureKindsWithPrecision, then zeroes the value word
    /// and clears bit 0.
    /// </summary>
    internal static Selsavio.GkTypes.NativePayModeId* InitMeasureKinds(Selsavio.GkTypes.NativePayModeId* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 16382;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 134201344;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        return self;
    }

    /// <summary>
    /// Returns the constant 1300, the same value InitPayModeId leaves in bits 1–13.
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultMeasureKind7() => (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1300;

    /// <summary>
    /// Overwrites only the value word; bit 0 of the +4 word keeps its previous state.
    /// </summary>
    internal static void AssignMeasureFlagsFromValue(Selsavio.GkTypes.FlagRecordPsi* self, uint* Val)
    {
        *(uint*)self = *Val;
    }

    /// <summary>
    /// Copies fState into bit 0 of the +4 word and leaves the kind bits untouched.
    /// </summary>
    internal static void SetMeasureFlagState(Selsavio.GkTypes.FlagRecordPsi* self, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state = !fState ? 0 : 1;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ (*(int*)((nint)self + 4) ^ state) & 1;
    }

    /// <summary>
    /// Zeroes the value and clears bit 0; the kind bits in bits 1–13 and 14–26 stay as they were.
    /// </summary>
    internal static Selsavio.GkTypes.NativePayModeId* ResetMeasureKinds(Selsavio.GkTypes.NativePayModeId* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        return self;
    }

    /// <summary>
    /// Shifting left by 18 and then arithmetically right by 19 yields bits 1–13 as a signed 13-bit
    /// field. A value is stored, with bit 0 set, only if Val is nonzero and that field is neither 0
    /// nor 1001. Otherwise the value is zeroed and bit 0 cleared. Example: field 1300 with Val 5
    /// stores 5; Val 0 clears.
    /// </summary>
    internal static Selsavio.GkTypes.NativePayModeId* SetMeasureKindValue(Selsavio.GkTypes.NativePayModeId* self, uint Val)
    {
        if ((Val != 0) && (*(int*)((nint)self + 4) << 18 >> 19 != 0) && (*(int*)((nint)self + 4) << 18 >> 19 != 1001))
        {
            *(uint*)self = Val;
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) | 1;
        }
        else
        {
            *(int*)self = 0;
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        }
        return self;
    }


    /// <summary>
    /// Starting from a zero +4 word, the &amp; ~13782 | 2600 step leaves 2600, so bits 1–13 hold
    /// 1300, and the next step clears bits 14–26.
    /// </summary>
    internal static Selsavio.GkTypes.CIdPayMode* InitPayModeId(Selsavio.GkTypes.CIdPayMode* self, uint Val)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -13783 | 2600;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -134201345;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        // Because the field is 1300, a nonzero Val is stored and marked present, while Val 0
        // leaves the id empty.
        SetMeasureKindValue((Selsavio.GkTypes.NativePayModeId*)self, Val);
        return self;
    }

    /// <summary>
    /// The active-payment id owns no buffers, so only bit 0 of flags matters.
    /// </summary>
    internal static void* DeleteActivePaymentId(Selsavio.GkTypes.CIdActivePayment* self, uint flags)
    {
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    internal static void DestroyActivePaymentId(Selsavio.GkTypes.CIdActivePayment* _Ptr)
    {
    }

    internal static void DestroyActivePaymentIdWithAllocator(std.NativeValueC* self, Selsavio.GkTypes.CIdActivePayment* _Ptr)
    {
    }

    internal static void ConstructActivePaymentIdAt(std.NativeValueC* _Alval, Selsavio.GkTypes.CIdActivePayment* _Pdest)
    {
    }

    internal static void DestroyActivePaymentRange(Selsavio.GkTypes.CIdActivePayment* _First, Selsavio.GkTypes.CIdActivePayment* _Last, std.NativeValueC* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static std._Nonscalar_ptr_iterator_tag MakeActivePaymentIteratorTag(Selsavio.GkTypes.CIdActivePayment* first, Selsavio.GkTypes.CIdActivePayment* last) => default;

    internal static void DestroyActivePaymentRangeNoTag(Selsavio.GkTypes.CIdActivePayment* _First, Selsavio.GkTypes.CIdActivePayment* _Last, std.NativeValueC* _Al)
    {
    }

    internal static void AssignActivePaymentRange(std.IteratorKf* self, Selsavio.GkTypes.CIdActivePayment* _First, Selsavio.GkTypes.CIdActivePayment* _Last)
    {
    }

    /// <summary>
    /// Frees the active-payment buffer with one delete; count plays no part.
    /// </summary>
    internal static void DeallocateActivePaymentBuffer(std.NativeValueC* self, Selsavio.GkTypes.CIdActivePayment* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Orphans iterators and frees the buffer only when the first slot is set, then nulls all three
    /// slots.
    /// </summary>
    internal static void ResetActivePaymentVector(std.IteratorKf* self)
    {
        if (*(nint*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            delete(*(Selsavio.GkTypes.CIdActivePayment**)self);
        }
        *(Selsavio.GkTypes.CIdActivePayment**)self = null;
        *(Selsavio.GkTypes.CIdActivePayment**)((nint)self + 4) = null;
        *(Selsavio.GkTypes.CIdActivePayment**)((nint)self + 8) = null;
    }

    /// <summary>
    /// Takes the same steps as ResetActivePaymentVector.
    /// </summary>
    internal static void ClearActivePaymentVector(std.IteratorKf* self)
    {
        if (*(nint*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            delete(*(Selsavio.GkTypes.CIdActivePayment**)self);
        }
        *(Selsavio.GkTypes.CIdActivePayment**)self = null;
        *(Selsavio.GkTypes.CIdActivePayment**)((nint)self + 4) = null;
        *(Selsavio.GkTypes.CIdActivePayment**)((nint)self + 8) = null;
    }

    /// <summary>
    /// Assignment between these allocators copies nothing and returns self.
    /// </summary>
    [SpecialName]
    internal static std.NativeValueC* ReturnActivePaymentAllocatorRef(std.NativeValueC* self, std.NativeValueC* other) => self;

    /// <summary>
    /// Sets all three pointer slots to null; _Al is not stored.
    /// </summary>
    internal static std.egv* InitActivePaymentAllocatorHolder(std.egv* self, std.NativeValueC* _Al)
    {
        *(Selsavio.GkTypes.CIdActivePayment**)self = null;
        *(Selsavio.GkTypes.CIdActivePayment**)((nint)self + 4) = null;
        *(Selsavio.GkTypes.CIdActivePayment**)((nint)self + 8) = null;
        return self;
    }

    internal static std.NativeValueC* GetActivePaymentAllocatorRef(std.NativeValueC* self) => self;

    internal static void DisposeActivePaymentAllocatorHolder(std.egv* self)
    {
    }

    /// <summary>
    /// Produces the empty active-payment vector: three null slots.
    /// </summary>
    internal static std.IteratorKf* InitActivePaymentVector(std.IteratorKf* self)
    {
        *(Selsavio.GkTypes.CIdActivePayment**)self = null;
        *(Selsavio.GkTypes.CIdActivePayment**)((nint)self + 4) = null;
        *(Selsavio.GkTypes.CIdActivePayment**)((nint)self + 8) = null;
        return self;
    }

    /// <summary>
    /// The record holds two money fields, at offsets 0 and 24; both go to InitMoneyUnit.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPaymentSumTooLarge* InitBankCardPaymentSumTooLarge(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPaymentSumTooLarge* self)
    {
        InitMoneyUnit((Selsavio.GkTypes.CMoneyUnit*)self);
        InitMoneyUnit((Selsavio.GkTypes.CMoneyUnit*)((nint)self + 24));
        return self;
    }

    /// <summary>
    /// Nothing is owned, so only bit 0 of flags decides whether the object is deleted.
    /// </summary>
    internal static void* DeleteBankCardPaymentSumTooLarge(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPaymentSumTooLarge* self, uint flags)
    {
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    internal static void DisposeBankCardPaymentSumTooLarge(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPaymentSumTooLarge* self)
    {
    }

    /// <summary>
    /// Builds two id headers. The first has its id at 0 and kind bits at +4, ending as 2620 (bits
    /// 1–13 = 1310). The second has its id at 64 and kind bits at +68, ending as 2410 (bits 1–13 =
    /// 1205). Both have bit 0 clear and money units at 16 and 40 sit between them.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization* InitBankCardPrepareForSumAuthorization(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization* self)
    {
        *(int*)self = 0;
        Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData* flags = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData*)((nint)self + 4);
        *(int*)flags = 0;
        *(int*)flags = *(int*)flags & -13763 | 2620;
        *(int*)flags = *(int*)flags & -134201345;
        *(int*)self = 0;
        *(int*)flags = *(int*)flags & ~1;
        *(int*)self = 0;
        *(int*)flags = *(int*)flags & ~1;
        InitMoneyUnit((Selsavio.GkTypes.CMoneyUnit*)((nint)self + 16));
        InitMoneyUnit((Selsavio.GkTypes.CMoneyUnit*)((nint)self + 40));
        *(int*)((nint)self + 64) = 0;
        // The second header is typed as a CBankCardSumAuthorizationData pointer only to address
        // its bit word at +68.
        Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData* secondFlags = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardSumAuthorizationData*)((nint)self + 64 + 4);
        *(int*)secondFlags = 0;
        *(int*)secondFlags = *(int*)secondFlags & -13973 | 2410;
        *(int*)secondFlags = *(int*)secondFlags & -134201345;
        *(int*)((nint)self + 64) = 0;
        *(int*)secondFlags = *(int*)secondFlags & ~1;
        *(int*)((nint)self + 64) = 0;
        *(int*)secondFlags = *(int*)secondFlags & ~1;
        return self;
    }

    internal static void* DeleteBankCardPrepareForSumAuthorization(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization* self, uint flags)
    {
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    internal static void DisposeBankCardPrepareForSumAuthorization(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization* self)
    {
    }

    /// <summary>
    /// The +4 word ends as 2616 (bits 1–13 = 1308) with bits 14–26 and bit 0 clear; the id word is
    /// 0.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBreakedPumpingWithThresholdDiscount* InitBreakedPumpingWithThresholdDiscount(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBreakedPumpingWithThresholdDiscount* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -13767 | 2616;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -134201345;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~1;
        // This record has a single money field, at offset 16.
        InitMoneyUnit((Selsavio.GkTypes.CMoneyUnit*)((nint)self + 16));
        return self;
    }

    internal static void* DeleteBreakedPumpingWithThresholdDiscount(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBreakedPumpingWithThresholdDiscount* self, uint flags)
    {
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    internal static void DisposeBreakedPumpingWithThresholdDiscount(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBreakedPumpingWithThresholdDiscount* self)
    {
    }

    /// <summary>
    /// All flags start cleared as one zero word.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCardReadingExpired.CFlags* InitCardReadingExpiredFlags(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCardReadingExpired.CFlags* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static void DisposeCardReadingExpiredFlags(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCardReadingExpired.CFlags* self)
    {
    }

    /// <summary>
    /// The owned field starts at offset 0, with its marker words at +16 and +20. A heap buffer
    /// exists only when +20 is above 7, and it is deleted before the first 16 bits are zeroed. The
    /// object itself is deleted only if bit 0 of flags is set.
    /// </summary>
    internal static void* DeleteCardReadingExpired(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCardReadingExpired* self, uint flags)
    {
        if (7u < *(uint*)((nint)self + 20)) delete(*(void**)self);
        *(int*)((nint)self + 20) = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = 0;
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    /// <summary>
    /// Performs the same release and inline reset as DeleteCardReadingExpired but keeps the object.
    /// </summary>
    internal static void ResetCardReadingExpired(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCardReadingExpired* self)
    {
        if (7u < *(uint*)((nint)self + 20)) delete(*(void**)self);
        *(int*)((nint)self + 20) = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = 0;
    }

    /// <summary>
    /// Runs tzr on the object, then deletes it only if bit 0 of flags is set.
    /// </summary>
    internal static void* DeleteChangingPayModeAfterPumpStarted(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChangingPayModeAfterPumpStarted* self, uint flags)
    {
        tzr(self);
        if ((flags & 1u) != 0) delete(self);
        return self;
    }

    /// <summary>
    /// Sets the single pointer slot to null.
    /// </summary>
    internal static Selsavio.SharedPtr._SharedPtr_Impl.eil* InitSharedPtrImplEil(Selsavio.SharedPtr._SharedPtr_Impl.eil* self)
    {
        *(Selsavio.GkTypes.CIdActivePayment**)self = null;
        return self;
    }

    internal static Selsavio.SharedPtr.eim* InitSharedPtrEim(Selsavio.SharedPtr.eim* self)
    {
        *(Selsavio.GkTypes.CIdActivePayment**)self = null;
        return self;
    }

    internal static Selsavio.ein* InitEin(Selsavio.ein* self)
    {
        *(Selsavio.GkTypes.CIdActivePayment**)self = null;
        return self;
    }

    /// <summary>
    /// Returns the counter's value after decrementing, not a true/false result: 0 means this call
    /// released the last count.
    /// </summary>
    internal static int IsAddendNonZero(int* Addend) => InterlockedDecrementNative(Addend);

    /// <summary>
    /// Decrements the counter at offset 0. Only when it reaches 0 does the method return the
    /// payload that starts 4 bytes later; every other call gets null. Since the decrement is
    /// atomic, only one caller ever gets the payload.
    /// </summary>
    internal static Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct* GetScanDataStructIfZero(Selsavio.SharedPtr._SharedPtr_Impl.eis* self) => InterlockedDecrementNative((int*)self) == 0 ? (Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct*)((nint)self + 4) : null;

    internal static void DisposeScanEit(std.eit* self)
    {
    }

    /// <summary>
    /// Frees the scan-data buffer after OrphanAllIterators when the first slot is set, then nulls
    /// all three slots.
    /// </summary>
    internal static void ResetScanTrackBarcode(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* self)
    {
        if (*(nint*)self != 0) { OrphanAllIterators((std._Container_base0*)self); delete(*(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)self); }
        *(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)self = null;
        *(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)((nint)self + 4) = null;
        *(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)((nint)self + 8) = null;
    }

    /// <summary>
    /// Performs the same buffer release and slot reset as ResetScanTrackBarcode, then deletes the
    /// object itself only if bit 0 of flags is set.
    /// </summary>
    internal static void* DeleteScanTrackBarcode(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanTrackBarcode* self, uint flags)
    {
        if (*(nint*)self != 0) { OrphanAllIterators((std._Container_base0*)self); delete(*(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)self); }
        *(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)self = null;
        *(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)((nint)self + 4) = null;
        *(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct**)((nint)self + 8) = null;
        if ((flags & 1u) != 0) delete(self);
        return self;
    }
}
