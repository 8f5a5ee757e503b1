/*
 * Provides the low-level setup, teardown and access helpers for the card, purchase and
 * payment-mode notification records. Most records are read and written as raw 32-bit words at
 * fixed byte offsets. The value-with-kind records (EraValue, ErbValue, CIdLocalCard, CIdPayMode)
 * share one layout: a value word at offset 0 and a bit word at offset 4. In that bit word, bit 0
 * marks the value as set, bits 1–13 hold a primary measure kind and bits 14–26 a secondary kind.
 * The vectors are three words (first, last, end of storage) over 12-byte or 88-byte elements. Each
 * Destroy*(self, flags) helper runs its Release step and then frees self only when bit 0 of flags
 * is set.
 */
using Selsavio.GkMisc;
using Selsavio.GkTypes;
using CPurchase = Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchases.CPurchase;
using Defs = Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions;
using TMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind;

internal partial class Module1
{
    /// <summary>
    /// Empties a purchase vector. If a buffer exists, it detaches outstanding iterators, destroys
    /// the purchases in [first, last) using the allocator at offset 12, and then deletes the
    /// buffer. Unlike the other Clear helpers, it destroys elements before freeing. All three
    /// pointer words are zeroed in every case, so calling it twice is harmless.
    /// </summary>
    internal static unsafe void ClearAndFreeBuffer(std.VectorStorage2* self) {
        if (*(int*)self != 0) {
            OrphanAllIterators((std._Container_base0*)self);
            std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
            // Word 0 is the first element and word 4 is one past the last, so exactly the live
            // elements are destroyed. The spare capacity up to word 8 is not touched.
            DestroyPurchaseRangeTagged(((CPurchase*)*(int*)self), ((CPurchase*)*(int*)((nint)self + 4)), (NativeBlock*)((std.NativeBlock*)((nint)self + 12)), tag);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Produces an empty purchases container by zeroing its first, last and end words, with no
    /// allocation.
    /// </summary>
    internal static unsafe Defs.CSolroZoCardsPurchases* InitSolroZoCardsPurchases(Defs.CSolroZoCardsPurchases* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Releases the contained data first, then frees self only when flags bit 0 is set. The pointer
    /// is returned either way, so a caller that passed 0 still owns the storage.
    /// </summary>
    internal static unsafe void* DestroySolroZoCardsPurchasesResult(Defs.CSolroZoCardsPurchasesOperationResult* self, uint flags) {
        ReleaseSolroZoCardsPurchasesResult(self);
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }

    internal static unsafe void* DestroyGisMtCodeCheckFailed(Defs.CGisMtForcedMarkedCodeCheckFailed* self, uint flags) {
        ReleaseGisMtCodeCheckFailed(self);
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Zeroes the value and bit words, writes a fixed primary kind into bits 1–13 and clears the
    /// secondary kind in bits 14–26. It then clears the value and its set flag twice, so the record
    /// starts kind-tagged but unset.
    /// </summary>
    internal static unsafe Defs.CGisMtForcedMarkedCodeChecking* InitGisMtCodeChecking(Defs.CGisMtForcedMarkedCodeChecking* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -13767 | 2616;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -134201345;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
        return self;
    }

    /// <summary>
    /// Has no Release step, so only the storage is freed, and only when flags bit 0 is set.
    /// </summary>
    internal static unsafe void* DestroyGisMtCodeChecking(Defs.CGisMtForcedMarkedCodeChecking* self, uint flags) {
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }

    internal static unsafe void ReleaseGisMtCodeChecking(Defs.CGisMtForcedMarkedCodeChecking* self)
    {
    }

    /// <summary>
    /// Treats the progress record as starting with an authorization-data layout and initializes it
    /// through InitLitreFundTerminalAuth. Any fields beyond that layout are left untouched.
    /// </summary>
    internal static unsafe Defs.CLitreFundTerminalOperationProgress* InitLitreFundTerminalProgress(Defs.CLitreFundTerminalOperationProgress* self)
    {
        InitLitreFundTerminalAuth((Defs.CLitreFundTerminalAuthorizationData*)self);
        return self;
    }

    internal static unsafe void* DestroyLitreFundTerminalProgress(Defs.CLitreFundTerminalOperationProgress* self, uint flags) {
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }

    internal static unsafe void ReleaseLitreFundTerminalProgress(Defs.CLitreFundTerminalOperationProgress* self)
    {
    }


    /// <summary>
    /// Reads bit 6 of the first word. InitAuthFlags and InitLitreFundTerminalAuth zero that word,
    /// so a freshly initialized record reports false.
    /// </summary>
    internal static unsafe bool GetAuthorizedFlag(Defs.CLitreFundTerminalAuthorizationData.CFlags* self) {
        return (*(int*)self >> 6 & 1) != 0;
    }

    /// <summary>
    /// Reads the same bit 6 as GetAuthorizedFlag, directly from the first word of the authorization
    /// data.
    /// </summary>
    internal static unsafe bool IsAuthorized(Defs.CLitreFundTerminalAuthorizationData* self) {
        return (*(int*)self >> 6 & 1) != 0;
    }

    internal static unsafe void ReleaseLitreFundTerminalAuth(Defs.CLitreFundTerminalAuthorizationData* self)
    {
    }

    internal static unsafe Defs.CLitreFundTerminalAuthorizationData.CFlags* InitAuthFlags(Defs.CLitreFundTerminalAuthorizationData.CFlags* self) {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe void ReleaseAuthFlags(Defs.CLitreFundTerminalAuthorizationData.CFlags* self)
    {
    }

    /// <summary>
    /// Initializes three regions. Words 0–8 hold a flag word at 0, a value at 4 and its kind bits
    /// at 8. Words 16–20 hold a second value at 16 with kind bits at 20. Two fuel-volume units sit
    /// at offsets 32 and 56. Each value gets its own fixed primary kind in bits 1–13, a cleared
    /// secondary kind and a cleared set flag.
    /// </summary>
    internal static unsafe Defs.CLitreFundTerminalAuthorizationData* InitLitreFundTerminalAuth(Defs.CLitreFundTerminalAuthorizationData* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -13781 | 2602;
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -134201345;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        *(int*)((nint)self + 20) = *(int*)((nint)self + 20) & -14183 | 2200;
        *(int*)((nint)self + 20) = *(int*)((nint)self + 20) & -134201345;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = *(int*)((nint)self + 20) & -2;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = *(int*)((nint)self + 20) & -2;
        // The two units are 24 bytes apart (32 and 56), which fixes the size each unit occupies in
        // this record.
        InitFuelVolumeUnit((CFuelVolumeUnit*)((nint)self + 32));
        InitFuelVolumeUnit((CFuelVolumeUnit*)((nint)self + 56));
        return self;
    }

    internal static unsafe void* DestroyLitreFundTerminalResult(Defs.CLitreFundTerminalOperationResult* self, uint flags) {
        ReleaseLitreFundTerminalResult(self);
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }

    internal static unsafe void* DestroyLocalCardsActivationResult(Defs.CLocalProcessingCardsActivationResult* self, uint flags) {
        ReleaseLocalCardsActivationResult(self);
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Returns true when the set flag is clear or the primary kind is zero, and false only for a
    /// set value with a nonzero kind. Example: bits 0x15 (flag 1, kind 10) gives false; bits 0x14
    /// gives true.
    /// </summary>
    internal static unsafe bool IsEraValid(EraValue* self) {
        int bits = *(int*)((nint)self + 4);
        return (bits & 1) == 0 || (bits & 16382) == 0;
    }

    /// <summary>
    /// Valid only when bit 0 is set and bits 1–13 (mask 16382) hold a nonzero primary kind.
    /// Example: bits 0x15 gives true; bits 0x01 gives false because the kind is zero.
    /// </summary>
    internal static unsafe bool IsErbValid(ErbValue* self) {
        int bits = *(int*)((nint)self + 4);
        return (bits & 1) != 0 && (bits & 16382) != 0;
    }

    /// <summary>
    /// Returns word 0 as-is without checking the set flag, so an unset value reads as whatever was
    /// stored last, normally 0 after init.
    /// </summary>
    internal static unsafe uint GetEraValue(EraValue* self) {
        return (uint)(*(int*)self);
    }

    internal static unsafe uint GetEraRawValue(EraValue* self)
    {
        return (uint)(*(int*)self);
    }

    /// <summary>
    /// Gates the read on IsErbValid, so an unset or kindless value always reads as 0 even if word 0
    /// holds something else.
    /// </summary>
    internal static unsafe uint GetErbValue(ErbValue* self) {
        int result = ((!IsErbValid(self)) ? 0 : (*(int*)self));
        return (uint)result;
    }

    /// <summary>
    /// Copies both the value word and the bit word, so the flag and both measure kinds travel with
    /// the value.
    /// </summary>
    internal static unsafe EraValue* CopyEra(EraValue* target, EraValue* source) {
        *(int*)target = *(int*)source;
        EraValue* ptr = (EraValue*)((nint)source + 4);
        *(int*)((nint)target + 4) = *(int*)ptr;
        return target;
    }

    internal static unsafe ErbValue* CopyErb(ErbValue* target, ErbValue* source) {
        *(int*)target = *(int*)source;
        ErbValue* ptr = (ErbValue*)((nint)source + 4);
        *(int*)((nint)target + 4) = *(int*)ptr;
        return target;
    }

    /// <summary>
    /// Copies the two 4-byte words of a card id, the same value-plus-bits layout as ErbValue.
    /// </summary>
    internal static unsafe CIdLocalCard* CopyIdLocalCard(CIdLocalCard* target, CIdLocalCard* source) {
        *(int*)target = *(int*)source;
        CIdLocalCard* ptr = (CIdLocalCard*)((nint)source + 4);
        *(int*)((nint)target + 4) = *(int*)ptr;
        return target;
    }

    /// <summary>
    /// Zeroes the record, then uses the masked-xor idiom x ^ ((v ^ x) &amp; mask) to replace only
    /// the masked bits. PrimaryMeasureKind &lt;&lt; 1 lands in bits 1–13 and SecondaryMeasureKind
    /// &lt;&lt; 14 in bits 14–26. Higher bits of either kind are dropped. Example: primary 5 and
    /// secondary 3 give bits 0xC00A. The value and set flag stay zero.
    /// </summary>
    internal static unsafe EraValue* InitEraWithMeasureKinds(EraValue* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 16382;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 134201344;
        return self;
    }

    /// <summary>
    /// Builds the same kind layout as InitEraWithMeasureKinds, then clears the value and the set
    /// flag, leaving an ErbValue that IsErbValid reports as invalid until SetErbValue stores a
    /// value.
    /// </summary>
    internal static unsafe ErbValue* InitErbWithMeasureKinds(ErbValue* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 16382;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 134201344;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
        return self;
    }

    internal static TMeasureKind GetDefaultMeasureKind9() {
        return (TMeasureKind)1314;
    }

    /// <summary>
    /// Overwrites only the value word. The set flag and kinds are left as they were, so the caller
    /// must use SetEraFlag separately to mark it set.
    /// </summary>
    internal static unsafe void SetEraFromValue(EraValue* self, uint* Val) {
        *(int*)self = *(int*)Val;
    }

    /// <summary>
    /// Replaces bit 0 with fState through the masked-xor idiom, leaving both kind fields intact.
    /// </summary>
    internal static unsafe void SetEraFlag(EraValue* self, bool fState)
    {
        int num = ((!fState) ? 0 : 1);
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ (*(int*)((nint)self + 4) ^ num) & 1;
    }

    /// <summary>
    /// Clears the value and the set flag but keeps the kind bits, so a prior kind setup survives a
    /// reset.
    /// </summary>
    internal static unsafe ErbValue* InitErb(ErbValue* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
        return self;
    }

    /// <summary>
    /// Stores Val and sets bit 0 only when Val is nonzero and the primary kind is neither 0 nor
    /// 1001. Any other case stores 0 and clears the flag.
    /// </summary>
    internal static unsafe ErbValue* SetErbValue(ErbValue* self, uint Val) {
        if (Val != 0u)
        {
            // Shifting left 18 and then arithmetically right 19 extracts bits 1–13 as a signed
            // 13-bit kind. Example: bits 0x0018 give kind 12.
            int kind = *(int*)((nint)self + 4) << 18 >> 19;
            // Example: kind 12 with Val 7 stores 7 and sets the flag. Kind 0 with Val 7 falls
            // through and leaves value 0, unset.
            if (kind != 0 && kind != 1001)
            {
                *(int*)self = (int)Val;
                *(int*)((nint)self + 4) = *(int*)((nint)self + 4) | 1;
                return self;
            }
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
        return self;
    }

    internal static unsafe void ReleaseIdLocalCard(CIdLocalCard* self)
    {
    }

    internal static unsafe void SetIdLocalCardValue(CIdLocalCard* self, uint Val) {
        // Reuses the ErbValue logic, since a card id has the same two-word layout. A zero Val or
        // an unsuitable kind therefore leaves the id unset.
        SetErbValue((ErbValue*)self, Val);
    }

    /// <summary>
    /// Tags the card id with a fixed primary kind and a cleared secondary kind before storing Val.
    /// Whether Val is kept therefore depends on SetErbValue's kind check against that fixed kind.
    /// </summary>
    internal static unsafe CIdLocalCard* InitIdLocalCardWithValue(CIdLocalCard* self, uint Val) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -13755 | 2628;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -134201345;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
        SetErbValue((ErbValue*)self, Val);
        return self;
    }

    internal static unsafe void ReleaseEra(EraValue* self)
    {
    }

    internal static unsafe void ReleaseErb(ErbValue* self)
    {
    }

    internal static unsafe void ReleaseIdLocalCardValue(CIdLocalCard* self)
    {
    }

    internal static unsafe void* DestroyChooseCardNumber(Defs.CLocalProcessingCardsChooseCardNumber* self, uint flags) {
        ReleaseChooseCardNumber(self);
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Keeps only the element address as a 32-bit word. The vector argument is not recorded, so the
    /// iterator carries no owner link.
    /// </summary>
    internal static unsafe std.PayModeIteratorHandle* InitVectorIteratorAt(std.PayModeIteratorHandle* self, CIdLocalCardGroup* _Parg, std._Container_base0* _Pvector) {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe std.ConstVectorIterator* InitConstVectorIteratorAt(std.ConstVectorIterator* self, CIdLocalCardGroup* _Parg, std._Container_base0* _Pvector) {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe std.ConstVectorIterator* CopyVectorIterator(std.IteratorJg* source, std.ConstVectorIterator* target) {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Moves the stored address by whole 12-byte elements. Example: address 2000 with _Off 2
    /// becomes 2024, and a negative _Off moves backward. No range check is made.
    /// </summary>
    internal static unsafe std.PayModeIteratorHandle* AdvanceIterator(std.PayModeIteratorHandle* self, int _Off) {
        *(int*)self = *(int*)self + _Off * 12;
        return self;
    }

    internal static unsafe std.ConstVectorIterator* AdvanceConstIterator(std.ConstVectorIterator* self, int _Off) {
        *(int*)self = *(int*)self + _Off * 12;
        return self;
    }

    internal static unsafe CIdLocalCardGroup* GetIteratorPointer(std.PayModeIteratorHandle* self) {
        return (CIdLocalCardGroup*)*(int*)self;
    }

    internal static unsafe CIdLocalCardGroup* GetConstIteratorPointer(std.ConstVectorIterator* self) {
        return (CIdLocalCardGroup*)*(int*)self;
    }

    /// <summary>
    /// Element count is (last − first) / 12. Example: first 1000 and last 1036 give 3; an empty
    /// vector with both words 0 gives 0.
    /// </summary>
    internal static unsafe uint GetGroupCount(std.IteratorJg* self) {
        return (uint)((*(int*)((nint)self + 4) - *(int*)self) / 12);
    }

    internal static unsafe void* DestroyLocalCardGroup(CIdLocalCardGroup* self, uint flags) {
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }

    internal static unsafe void ReleaseLocalCardGroup(CIdLocalCardGroup* _Ptr)
    {
    }

    internal static unsafe void DestroyGroupElement(std.NativeRecord* self, CIdLocalCardGroup* _Ptr)
    {
    }

    internal static unsafe void ConstructGroupElement(std.NativeRecord* _Alval, CIdLocalCardGroup* _Pdest)
    {
    }

    /// <summary>
    /// Has an empty body, so a range of card groups is released without running any per-element
    /// work.
    /// </summary>
    internal static unsafe void DestroyGroupRange(CIdLocalCardGroup* _First, CIdLocalCardGroup* _Last, std.NativeRecord* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetGroupRangeTag(CIdLocalCardGroup* first, CIdLocalCardGroup* last)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe void DestroyGroupRangeNoTag(CIdLocalCardGroup* _First, CIdLocalCardGroup* _Last, std.NativeRecord* _Al)
    {
    }

    internal static unsafe void FillGroupRange(std.IteratorJg* self, CIdLocalCardGroup* _First, CIdLocalCardGroup* _Last)
    {
    }

    /// <summary>
    /// Frees the block at _Ptr with one delete. The count argument does not change what is freed.
    /// </summary>
    internal static unsafe void DeallocateGroup(std.NativeRecord* self, CIdLocalCardGroup* _Ptr, uint count) {
        delete(_Ptr);
    }

    /// <summary>
    /// Detaches iterators and frees the group buffer without a per-element destroy step, then
    /// zeroes first, last and end. A null buffer skips straight to zeroing.
    /// </summary>
    internal static unsafe void ClearGroupVector(std.IteratorJg* self) {
        if (*(int*)self != 0) {
            OrphanAllIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Performs the same steps as ClearGroupVector, leaving the vector empty with all three words
    /// zero.
    /// </summary>
    internal static unsafe void ResetGroupVector(std.IteratorJg* self) {
        if (*(int*)self != 0) {
            OrphanAllIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe std.NativeRecord* CopyGroupAllocator(std.NativeRecord* self, std.NativeRecord* source)
    {
        return self;
    }

    /// <summary>
    /// The proxy is zeroed as three words, and the allocator argument is not stored in it.
    /// </summary>
    internal static unsafe std.GroupAllocatorProxy* InitGroupAllocatorProxy(std.GroupAllocatorProxy* self, std.NativeRecord* _Al) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.NativeRecord* GetGroupAllocator(std.NativeRecord* self)
    {
        return self;
    }

    internal static unsafe void ReleaseGroupAllocatorProxy(std.GroupAllocatorProxy* self)
    {
    }

    /// <summary>
    /// An empty group vector is all three pointer words set to zero, which is the state every Clear
    /// or Reset helper returns to.
    /// </summary>
    internal static unsafe std.IteratorJg* InitGroupVector(std.IteratorJg* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe void* DestroyNeedPinCode(Defs.CLocalProcessingCardsNeedPinCode* self, uint flags) {
        ReleaseNeedPinCode(self);
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }

    internal static unsafe Defs.COverfillAction* InitOverfillAction(Defs.COverfillAction* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Zeroes the first, last and end words, so GetPurchaseCount on the new list returns 0.
    /// </summary>
    internal static unsafe PurchaseList* InitPurchaseList(PurchaseList* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Detaches iterators and frees the buffer only when one exists, then zeroes all three words.
    /// Elements are not destroyed individually here.
    /// </summary>
    internal static unsafe void ClearPurchaseList(PurchaseList* self) {
        if (*(int*)self != 0) {
            OrphanAllIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe uint GetPurchaseCount(PurchaseList* self) {
        return (uint)((*(int*)((nint)self + 4) - *(int*)self) / 12);
    }

    /// <summary>
    /// Address is first + Pos * 12, with no bounds check. Example: Pos 3 over a buffer at 4000
    /// yields 4036, even if the list holds fewer than four purchases.
    /// </summary>
    internal static unsafe CIdPurchase* GetPurchaseAt(PurchaseList* self, uint Pos) {
        return (CIdPurchase*)((int)(Pos * 12u) + *(int*)self);
    }

    internal static unsafe CIdPurchase* GetPurchaseVectorAt(std.IteratorKo* self, uint _Pos) {
        return (CIdPurchase*)((int)(_Pos * 12u) + *(int*)self);
    }

    /// <summary>
    /// Frees the action's internal vector buffer as ClearPurchaseList does. The record itself is
    /// freed only when flags bit 0 is set.
    /// </summary>
    internal static unsafe void* DestroyOverfillAction(Defs.COverfillAction* self, uint flags) {
        if (*(int*)self != 0) {
            OrphanAllIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Empties the action's vector in place and leaves the record's storage allocated, ready for
    /// reuse or a later free.
    /// </summary>
    internal static unsafe void ReleaseOverfillAction(Defs.COverfillAction* self)
    {
        if (*(int*)self != 0) {
            OrphanAllIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Uses the same 12-byte stride as GetPurchaseCount, so both counts agree for the same storage.
    /// </summary>
    internal static unsafe uint GetPurchaseVectorCount(std.IteratorKo* self) {
        return (uint)((*(int*)((nint)self + 4) - *(int*)self) / 12);
    }

    internal static unsafe void* DestroyPurchase(CIdPurchase* self, uint flags) {
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }

    internal static unsafe void ReleasePurchase2(CIdPurchase* _Ptr)
    {
    }

    internal static unsafe void DestroyPurchaseNode(std.NativeAssignHelperF* self, CIdPurchase* _Ptr)
    {
    }

    internal static unsafe void ConstructPurchaseNode(std.NativeAssignHelperF* _Alval, CIdPurchase* _Pdest)
    {
    }

    internal static unsafe void DestroyPurchaseRange(CIdPurchase* _First, CIdPurchase* _Last, std.NativeAssignHelperF* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetPurchaseRangeTag(CIdPurchase* first, CIdPurchase* last)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe void DestroyPurchaseRangeNoTag(CIdPurchase* _First, CIdPurchase* _Last, std.NativeAssignHelperF* _Al)
    {
    }

    internal static unsafe void FillPurchaseRange(std.IteratorKo* self, CIdPurchase* _First, CIdPurchase* _Last)
    {
    }

    /// <summary>
    /// Frees the purchase block at _Ptr with a single delete regardless of count.
    /// </summary>
    internal static unsafe void DeallocatePurchase(std.NativeAssignHelperF* self, CIdPurchase* _Ptr, uint count) {
        delete(_Ptr);
    }

    /// <summary>
    /// Frees the purchase buffer and zeroes the three words. This differs from ClearAndFreeBuffer
    /// in not destroying each purchase first.
    /// </summary>
    internal static unsafe void ClearPurchaseVector(std.IteratorKo* self) {
        if (*(int*)self != 0) {
            OrphanAllIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe void ReleasePurchaseVector(std.IteratorKo* self) {
        if (*(int*)self != 0) {
            OrphanAllIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe std.NativeAssignHelperF* CopyPurchaseAllocator(std.NativeAssignHelperF* self, std.NativeAssignHelperF* source)
    {
        return self;
    }

    /// <summary>
    /// The proxy starts as three zero words, and the allocator pointer is not kept.
    /// </summary>
    internal static unsafe std.PurchaseAllocatorProxy* InitPurchaseAllocatorProxy(std.PurchaseAllocatorProxy* self, std.NativeAssignHelperF* _Al) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.NativeAssignHelperF* GetPurchaseAllocator(std.NativeAssignHelperF* self)
    {
        return self;
    }

    internal static unsafe void ReleasePurchaseAllocatorProxy(std.PurchaseAllocatorProxy* self)
    {
    }

    internal static unsafe std.IteratorKo* InitPurchaseVector(std.IteratorKo* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Address is first + _Pos * 12. Example: _Pos 1 over a buffer at 6000 yields 6012.
    /// Out-of-range positions are not checked.
    /// </summary>
    internal static unsafe CIdPayMode* GetPayModeAt(std.IteratorKh* self, uint _Pos) {
        return (CIdPayMode*)((int)(_Pos * 12u) + *(int*)self);
    }

    internal static unsafe void* DestroyPayModesMultiSelect(Defs.CPayModesMultiSelect* self, uint flags) {
        ReleasePayModesMultiSelect(self);
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Count is (last − first) / 12, matching the stride GetPayModeAt uses.
    /// </summary>
    internal static unsafe uint GetPayModeCount(std.IteratorKh* self) {
        return (uint)((*(int*)((nint)self + 4) - *(int*)self) / 12);
    }

    internal static unsafe int IncrementAddend(int* Addend) {
        return InterlockedDecrementNative(Addend);
    }

    /// <summary>
    /// Has no Release step, so only the storage is freed, and only when flags bit 0 is set.
    /// </summary>
    internal static unsafe void* DestroyPayMode(CIdPayMode* self, uint flags) {
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }

    internal static unsafe void ReleasePayMode2(CIdPayMode* _Ptr)
    {
    }

    internal static unsafe void DestroyPayModeNode(std.NativeAssignHelperQ* self, CIdPayMode* _Ptr)
    {
    }

    internal static unsafe void ConstructPayModeNode(std.NativeAssignHelperQ* _Alval, CIdPayMode* _Pdest)
    {
    }

    internal static unsafe void DestroyPayModeRange(CIdPayMode* _First, CIdPayMode* _Last, std.NativeAssignHelperQ* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetPayModeRangeTag(CIdPayMode* first, CIdPayMode* last)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe void DestroyPayModeRangeNoTag(CIdPayMode* _First, CIdPayMode* _Last, std.NativeAssignHelperQ* _Al)
    {
    }

    internal static unsafe void FillPayModeRange(std.IteratorKh* self, CIdPayMode* _First, CIdPayMode* _Last)
    {
    }

    internal static unsafe void DeallocatePayMode(std.NativeAssignHelperQ* self, CIdPayMode* _Ptr, uint count) {
        delete(_Ptr);
    }

    /// <summary>
    /// Detaches iterators, frees the pay-mode buffer if present, and zeroes first, last and end.
    /// </summary>
    internal static unsafe void ClearPayModeVector(std.IteratorKh* self) {
        if (*(int*)self != 0) {
            OrphanAllIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe void ReleasePayModeVector(std.IteratorKh* self) {
        if (*(int*)self != 0) {
            OrphanAllIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe std.NativeAssignHelperQ* CopyPayModeAllocator(std.NativeAssignHelperQ* self, std.NativeAssignHelperQ* source)
    {
        return self;
    }

    internal static unsafe std.PayModeAllocatorProxy* InitPayModeAllocatorProxy(std.PayModeAllocatorProxy* self, std.NativeAssignHelperQ* _Al) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.NativeAssignHelperQ* GetPayModeAllocator(std.NativeAssignHelperQ* self)
    {
        return self;
    }

    internal static unsafe void ReleasePayModeAllocatorProxy(std.PayModeAllocatorProxy* self)
    {
    }

    /// <summary>
    /// Starts the pay-mode vector empty with all three words zero, so GetPayModeCount returns 0.
    /// </summary>
    internal static unsafe std.IteratorKh* InitPayModeVector(std.IteratorKh* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Lays out three parts. A tagged value sits at 0–4, a CIdPayMode at offset 12 and a
    /// purchase-node list at offset 24. Both tagged parts get a fixed primary kind, a cleared
    /// secondary kind and a cleared set flag.
    /// </summary>
    internal static unsafe Defs.CPayModeWithoutPriceWhileOrderBySum* InitPayModeWithoutPrice(Defs.CPayModeWithoutPriceWhileOrderBySum* self) {
        *(int*)self = 0;
        int* bits = (int*)((nint)self + 4);
        *bits = 0;
        *bits = *bits & -13783 | 2600;
        *bits = *bits & -134201345;
        *(int*)self = 0;
        *bits = *bits & -2;
        *(int*)self = 0;
        *bits = *bits & -2;
        // The embedded pay mode uses the same value-plus-bits layout and receives the same kind as
        // the leading value.
        CIdPayMode* payMode = (CIdPayMode*)((nint)self + 12);
        *(int*)payMode = 0;
        *(int*)((nint)payMode + 4) = 0;
        *(int*)((nint)payMode + 4) = *(int*)((nint)payMode + 4) & -13783 | 2600;
        *(int*)((nint)payMode + 4) = *(int*)((nint)payMode + 4) & -134201345;
        *(int*)payMode = 0;
        *(int*)((nint)payMode + 4) = *(int*)((nint)payMode + 4) & -2;
        *(int*)payMode = 0;
        *(int*)((nint)payMode + 4) = *(int*)((nint)payMode + 4) & -2;
        InitPurchaseNodeList((PurchaseNodeList*)((nint)self + 24));
        return self;
    }

    /// <summary>
    /// Purchase nodes are 88 bytes each. Example: first 1000 and last 1176 give 2.
    /// </summary>
    internal static unsafe uint GetPurchaseNodeCount(PurchaseNodeList* self) {
        return (uint)((*(int*)((nint)self + 4) - *(int*)self) / 88);
    }

    /// <summary>
    /// Only the first word (the begin address) is copied, so the iterator points at the list's
    /// first node.
    /// </summary>
    internal static unsafe std.EtbIterator* CopyPurchaseNodeIterator(PurchaseNodeList* source, std.EtbIterator* target) {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe std.EtfVector* InitEtfVector(std.EtfVector* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Detaches iterators and frees the buffer when present, then zeroes the three words without a
    /// per-element destroy step.
    /// </summary>
    internal static unsafe void ClearEtfVector(std.EtfVector* self) {
        if (*(int*)self != 0) {
            OrphanAllIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Uses an 88-byte stride. Example: _Pos 2 over a buffer at 3000 yields 3176. No bounds check
    /// is made.
    /// </summary>
    internal static unsafe std.ElementPointer2* GetEtfAt(std.EtfVector* self, uint _Pos) {
        return (std.ElementPointer2*)((int)(_Pos * 88u) + *(int*)self);
    }

    /// <summary>
    /// Returns the address 12 bytes past the buffer start held in the first word.
    /// </summary>
    internal static unsafe std.EteElementRef* GetEteBegin(std.EteVector* self) {
        return (std.EteElementRef*)(*(int*)self + 12);
    }
}
