/*
 * Copies native record layouts field by field at fixed byte offsets, duplicates and drops
 * reference-counted handles, tears down ranges of fixed-size elements, and reads begin and end
 * words to answer size queries on vector-like blocks. Every method works only on the memory its
 * pointer arguments point to; no state is shared between calls. Each copy method returns its
 * target pointer. Each handle copy first clears the target's first word, then, for a non-null
 * source, atomically bumps the count stored at the start of the source's block and stores the
 * block address in the target. The release methods clear the holder before dropping the count, and
 * the range walkers step by a fixed stride from first to last.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using Selsavio;
using Selsavio.DBaseAgent.CRegisterDef;
using Selsavio.GkTypes;
using Selsavio.DBaseAgent.CReportsDef;
using static Selsavio.SalesManagerAgent.CBasketsDef;
using static Selsavio.SalesManagerAgent.CTypesDef;
using Selsavio.DBaseAgent.CGoodsManagerDef;
using Selsavio.Cfg;
using Selsavio.GkNetwork;
using std;
using SharedPtrTypes = Selsavio.SharedPtr;
using SharedImpl = Selsavio.SharedPtr._SharedPtr_Impl;

internal partial class Module1
{




    /// <summary>
    /// Copies only the listed words and doubles of a goods-sale record; bytes at other offsets (for
    /// example 8–11, 20–23, 32–39 and everything past 100) are not written, so the target keeps
    /// whatever it held there. Callers that need those bytes must set them separately.
    /// </summary>
    [SpecialName]
    internal static unsafe CDbRegGoodsSaleData.CGoodsSale* CopyGoodsSale(CDbRegGoodsSaleData.CGoodsSale* target, CDbRegGoodsSaleData.CGoodsSale* source)
    {
        *(int*)target = *(int*)source;
        // The amount is a double at offset 64 followed by a 4-byte unit word at 72, so it is
        // copied as two separate stores.
        CGoodsAmountUnit* sourceAmount = (CGoodsAmountUnit*)((nint)source + 64);
        CGoodsAmountUnit* targetAmount = (CGoodsAmountUnit*)((nint)target + 64);
        *(double*)targetAmount = *(double*)sourceAmount;
        CGoodsAmountUnit* sourceAmountUnit = (CGoodsAmountUnit*)((nint)sourceAmount + 8);
        *(int*)((nint)targetAmount + 8) = *(int*)sourceAmountUnit;
        // The sum uses the same double-plus-int pair as the amount, at offset 88 with its unit
        // word at 96.
        CMoneyUnit* sourceSum = (CMoneyUnit*)((nint)source + 88);
        CMoneyUnit* targetSum = (CMoneyUnit*)((nint)target + 88);
        *(double*)targetSum = *(double*)sourceSum;
        CMoneyUnit* sourceSumUnit = (CMoneyUnit*)((nint)sourceSum + 8);
        *(int*)((nint)targetSum + 8) = *(int*)sourceSumUnit;
        // The 4-byte word at offset 4 is copied on its own, between the two pairs that surround
        // it.
        int* sourceKind = (int*)((nint)source + 4);
        int* targetKind = (int*)((nint)target + 4);
        *targetKind = *sourceKind;
        // The goods identifier spans two 4-byte words, at offsets 12 and 16, and each half is
        // copied separately.
        CIdGoods* sourceGoods = (CIdGoods*)((nint)source + 12);
        CIdGoods* targetGoods = (CIdGoods*)((nint)target + 12);
        *(int*)targetGoods = *(int*)sourceGoods;
        CIdGoods* sourceGoodsHigh = (CIdGoods*)((nint)sourceGoods + 4);
        *(int*)((nint)targetGoods + 4) = *(int*)sourceGoodsHigh;
        // The department identifier is laid out like the goods identifier, as two 4-byte words at
        // offsets 24 and 28.
        CIdDepartment* sourceDepartment = (CIdDepartment*)((nint)source + 24);
        CIdDepartment* targetDepartment = (CIdDepartment*)((nint)target + 24);
        *(int*)targetDepartment = *(int*)sourceDepartment;
        CIdDepartment* sourceDepartmentHigh = (CIdDepartment*)((nint)sourceDepartment + 4);
        *(int*)((nint)targetDepartment + 4) = *(int*)sourceDepartmentHigh;
        // The price is a double at offset 40 with its unit word at 48. It sits between the
        // department and the amount blocks.
        CPriceUnit* sourcePrice = (CPriceUnit*)((nint)source + 40);
        CPriceUnit* targetPrice = (CPriceUnit*)((nint)target + 40);
        *(double*)targetPrice = *(double*)sourcePrice;
        CPriceUnit* sourcePriceUnit = (CPriceUnit*)((nint)sourcePrice + 8);
        *(int*)((nint)targetPrice + 8) = *(int*)sourcePriceUnit;
        return target;
    }

    /// <summary>
    /// Copies a card-transaction record: 4-byte words at offsets 0 and 8, then two double-plus-unit
    /// money pairs at 16 and 40, then the text at 64. The word at offset 4 is not written.
    /// </summary>
    [SpecialName]
    internal static unsafe CDbGoodsReturnByChequeData.CChequeData.CBankCardData.CTrans* CopyCardTrans(CDbGoodsReturnByChequeData.CChequeData.CBankCardData.CTrans* target, CDbGoodsReturnByChequeData.CChequeData.CBankCardData.CTrans* source)
    {
        *(int*)target = *(int*)source;
        *(int*)((nint)target + 8) = *(int*)((nint)source + 8);
        // The first money pair is a double at offset 16 with its unit word at 24.
        CMoneyUnit* sourceFirst = (CMoneyUnit*)((nint)source + 16);
        CMoneyUnit* targetFirst = (CMoneyUnit*)((nint)target + 16);
        *(double*)targetFirst = *(double*)sourceFirst;
        CMoneyUnit* sourceFirstUnit = (CMoneyUnit*)((nint)sourceFirst + 8);
        *(int*)((nint)targetFirst + 8) = *(int*)sourceFirstUnit;
        // The second money pair is a double at offset 40 with its unit word at 48.
        CMoneyUnit* sourceSecond = (CMoneyUnit*)((nint)source + 40);
        CMoneyUnit* targetSecond = (CMoneyUnit*)((nint)target + 40);
        *(double*)targetSecond = *(double*)sourceSecond;
        CMoneyUnit* sourceSecondUnit = (CMoneyUnit*)((nint)sourceSecond + 8);
        *(int*)((nint)targetSecond + 8) = *(int*)sourceSecondUnit;
        // Before the text is filled, the target string is set to an empty inline state: capacity
        // word at +20 is 7, length at +16 is 0, and the first two bytes are a zero terminator.
        // This way por starts from consistent fields rather than from the bytes the target held.
        CStr* text = (CStr*)((nint)target + 64);
        *(int*)((nint)text + 20) = 7;
        *(int*)((nint)text + 16) = 0;
        *(short*)text = 0;
        // por is handed the source string at offset 64, a start of 0 and uint.MaxValue as the
        // count.
        por((TextBuffer*)text, (TextBuffer*)((nint)source + 64), 0u, uint.MaxValue);
        return target;
    }

    /// <summary>
    /// The flags type is copied as a single 4-byte word.
    /// </summary>
    [SpecialName]
    internal static unsafe CSalesChequeDataStruct.CChequePurchase.CPurchFlags* CopyPurchFlags(CSalesChequeDataStruct.CChequePurchase.CPurchFlags* target, CSalesChequeDataStruct.CChequePurchase.CPurchFlags* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Copies a regional purchase record: one 4-byte word at offset 0, then the buffer at offset 4.
    /// </summary>
    [SpecialName]
    internal static unsafe CSalesChequeDataStruct.CChequePurchase.CRegionalSpecificPurchData* CopyRegionalPurchData(CSalesChequeDataStruct.CChequePurchase.CRegionalSpecificPurchData* target, CSalesChequeDataStruct.CChequePurchase.CRegionalSpecificPurchData* source)
    {
        *(int*)target = *(int*)source;
        // The buffer at offset 4 is not copied word by word. srw receives target and source buffer
        // pointers and handles it.
        srw((RawBuffer*)((nint)target + 4), (RawBuffer*)((nint)source + 4));
        return target;
    }

    [SpecialName]
    internal static unsafe CSalesChequeDataStruct.CChequePayment.CProperties* CopyPaymentProperties(CSalesChequeDataStruct.CChequePayment.CProperties* target, CSalesChequeDataStruct.CChequePayment.CProperties* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Copies three double-plus-unit pairs, at offsets 0/8, 24/32 and 48/56. Bytes between these
    /// pairs are left untouched in the target.
    /// </summary>
    [SpecialName]
    internal static unsafe CDbDocRowCommon* CopyDocRowCommon(CDbDocRowCommon* target, CDbDocRowCommon* source)
    {
        *(double*)target = *(double*)source;
        CDbDocRowCommon* sourceUnit = (CDbDocRowCommon*)((nint)source + 8);
        *(int*)((nint)target + 8) = *(int*)sourceUnit;
        // The target offsets are written as base plus field offset, mirroring how the source
        // pointers are formed.
        CMoneyUnit* sourceSum = (CMoneyUnit*)((nint)source + 24);
        *(double*)((nint)target + 24) = *(double*)sourceSum;
        CMoneyUnit* sourceSumUnit = (CMoneyUnit*)((nint)sourceSum + 8);
        *(int*)((nint)target + 24 + 8) = *(int*)sourceSumUnit;
        CPriceUnit* sourcePrice = (CPriceUnit*)((nint)source + 48);
        *(double*)((nint)target + 48) = *(double*)sourcePrice;
        CPriceUnit* sourcePriceUnit = (CPriceUnit*)((nint)sourcePrice + 8);
        *(int*)((nint)target + 48 + 8) = *(int*)sourcePriceUnit;
        return target;
    }

    /// <summary>
    /// Transaction flags fit in one 4-byte word, so a single store copies them.
    /// </summary>
    [SpecialName]
    internal static unsafe CDbGoodsReturnByChequeData.CChequeData.CBankCardData.CTrans.CTransFlags* CopyTransFlags(CDbGoodsReturnByChequeData.CChequeData.CBankCardData.CTrans.CTransFlags* target, CDbGoodsReturnByChequeData.CChequeData.CBankCardData.CTrans.CTransFlags* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Payment flags are likewise one 4-byte word.
    /// </summary>
    [SpecialName]
    internal static unsafe CDbGoodsReturnByChequeData.CChequeData.CPayment.CPaymentFlags* CopyPaymentFlags(CDbGoodsReturnByChequeData.CChequeData.CPayment.CPaymentFlags* target, CDbGoodsReturnByChequeData.CChequeData.CPayment.CPaymentFlags* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Goods-data properties are copied as one 4-byte word.
    /// </summary>
    [SpecialName]
    internal static unsafe CDbGoodsReturnByChequeData.CGoodsData.CProperties* CopyGoodsDataProperties(CDbGoodsReturnByChequeData.CGoodsData.CProperties* target, CDbGoodsReturnByChequeData.CGoodsData.CProperties* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// The regional property value is one 4-byte word.
    /// </summary>
    [SpecialName]
    internal static unsafe CSalesChequeDataStruct.CChequePurchase.CRegionalSpecificPurchData.CProp* CopyRegionalProp(CSalesChequeDataStruct.CChequePurchase.CRegionalSpecificPurchData.CProp* target, CSalesChequeDataStruct.CChequePurchase.CRegionalSpecificPurchData.CProp* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// These flags are also one 4-byte word, copied directly.
    /// </summary>
    [SpecialName]
    internal static unsafe CSalesChequeDataStruct.CChequePayment.CUzSpecificPayData.CUzFlags* CopyUzFlags(CSalesChequeDataStruct.CChequePayment.CUzSpecificPayData.CUzFlags* target, CSalesChequeDataStruct.CChequePayment.CUzSpecificPayData.CUzFlags* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Does nothing with its arguments. Callers can invoke it on any node without any effect on
    /// memory.
    /// </summary>
    internal static unsafe void DestroyRawNode(NativeTraits10* traits, RawNodeMfc* _Ptr)
    {
        // Empty
    }

    /// <summary>
    /// Clears the target's first word so it starts empty, then lets AssignSharedPtrGau fill it from
    /// the source.
    /// </summary>
    [SpecialName]
    internal static unsafe gav* CopySharedGav(gav* target, gav* source)
    {
        *(int*)target = 0;
        AssignSharedPtrGau((SharedImpl.gau*)target, (SharedImpl.gau*)source);
        return target;
    }

    /// <summary>
    /// A null source leaves the target as 0, with no count changed. Otherwise the target shares the
    /// source's block after one atomic increment of the count at the block's first word.
    /// </summary>
    [SpecialName]
    internal static unsafe gba* CopySharedGba(gba* target, gba* source)
    {
        *(int*)target = 0;
        // The source's first 4-byte word is read as the block address; zero means the handle holds
        // nothing.
        SharedImpl.gax* block = (SharedImpl.gax*)(*(int*)source);
        if (block != null)
        {
            // The count is raised before the address is published in the target, so the block
            // already accounts for the new holder when the target can see it.
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseMetrics((SharedImpl.gax*)null);
        }
        return target;
    }

    /// <summary>
    /// Follows the same pattern as CopySharedGba, for SharedPtrBlock handles.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedPtrField* CopySharedPtrField(SharedPtrField* target, SharedPtrField* source)
    {
        *(int*)target = 0;
        SharedImpl.SharedPtrBlock* block = (SharedImpl.SharedPtrBlock*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseSharedPtrBlock((SharedImpl.SharedPtrBlock*)null);
        }
        return target;
    }

    /// <summary>
    /// Follows the same pattern as CopySharedGav, except that AssignSharedPtrEdr fills the zeroed
    /// target.
    /// </summary>
    [SpecialName]
    internal static unsafe PurchaseField* CopyPurchaseField(PurchaseField* target, PurchaseField* source)
    {
        *(int*)target = 0;
        AssignSharedPtrEdr((SharedImpl.edr*)target, (SharedImpl.edr*)source);
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for BonusSpecBlock handles. A source of 0 yields an
    /// empty target.
    /// </summary>
    [SpecialName]
    internal static unsafe ProfileField* CopyProfileField(ProfileField* target, ProfileField* source)
    {
        *(int*)target = 0;
        SharedImpl.BonusSpecBlock* block = (SharedImpl.BonusSpecBlock*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseBonusBlock((SharedImpl.BonusSpecBlock*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for ProfileBlock handles.
    /// </summary>
    [SpecialName]
    internal static unsafe ProfileFieldAlt* CopyProfileFieldAlt(ProfileFieldAlt* target, ProfileFieldAlt* source)
    {
        *(int*)target = 0;
        SharedImpl.ProfileBlock* block = (SharedImpl.ProfileBlock*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseProfileBlock((SharedImpl.ProfileBlock*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for FlagsBlock handles. yid is then called with a null
    /// pointer.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedPtrHolder2* CopySharedPtrHolder2(SharedPtrHolder2* target, SharedPtrHolder2* source)
    {
        *(int*)target = 0;
        SharedImpl.FlagsBlock* block = (SharedImpl.FlagsBlock*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            yid((SharedImpl.FlagsBlock*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for SharedPaymentsImpl handles. yje is then called with
    /// a null pointer.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedPaymentsHolder* CopySharedPaymentsHolder(SharedPaymentsHolder* target, SharedPaymentsHolder* source)
    {
        *(int*)target = 0;
        SharedImpl.SharedPaymentsImpl* block = (SharedImpl.SharedPaymentsImpl*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            yje((SharedImpl.SharedPaymentsImpl*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for SharedChequeImpl handles. The null passed to
    /// TryReleaseSharedHolder is cast to SharedPtrImplCtq to match that method's parameter.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedHandleWrapper* CopySharedHandleWrapper(SharedHandleWrapper* target, SharedHandleWrapper* source)
    {
        *(int*)target = 0;
        SharedImpl.SharedChequeImpl* block = (SharedImpl.SharedChequeImpl*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseSharedHolder((global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq*)((SharedImpl.SharedChequeImpl*)null));
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for SharedBasketList handles.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedBasketListWrapper* CopySharedBasketListWrapper(SharedBasketListWrapper* target, SharedBasketListWrapper* source)
    {
        *(int*)target = 0;
        SharedImpl.SharedBasketList* block = (SharedImpl.SharedBasketList*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseSharedBasketList((SharedImpl.SharedBasketList*)null);
        }
        return target;
    }

    /// <summary>
    /// Drops one reference held by the holder. The holder's word is zeroed first, so after the call
    /// it never names the block, even if that block gets released.
    /// </summary>
    internal static unsafe void ReleaseMfj(mfj* holder)
    {
        SharedImpl.SharedBlockMox* current = (SharedImpl.SharedBlockMox*)(*(int*)holder);
        SharedImpl.SharedBlockMox* block = current;
        *(int*)holder = 0;
        // aknr runs only when a block was present and the atomic decrement brought its count to 0.
        // For example, a count of 2 becomes 1 and nothing else happens, while a count of 1 becomes
        // 0 and aknr gets the block.
        if (block != null && InterlockedDecrementNative((int*)block) == 0 && (nint)block + 8 != 0)
        {
            aknr(block);
        }
    }

    /// <summary>
    /// The vector's first word is its begin address. It is copied into the caller-supplied result,
    /// and that result is returned.
    /// </summary>
    internal static unsafe BufferHandle2* GetBegin(mff* vector, BufferHandle2* result)
    {
        *(int*)result = *(int*)vector;
        return result;
    }

    /// <summary>
    /// The second word, at offset 4, is the end address.
    /// </summary>
    internal static unsafe BufferHandle2* GetEnd(mff* vector, BufferHandle2* result)
    {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }

    /// <summary>
    /// Element count is the byte distance from begin to end divided by 28. The result is exact only
    /// when that distance is a whole multiple of 28.
    /// </summary>
    internal static unsafe uint GetElementCount(mff* vector)
    {
        // Example: begin 1000 and end 1084 give 84 bytes, and 84 / 28 = 3 elements. An empty
        // vector, with begin equal to end, gives 0.
        return (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 28);
    }

    /// <summary>
    /// This has the same body as CopySharedGav, under the SharedPtrTypes.gat type.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedPtrTypes.gat* CopySharedGat(SharedPtrTypes.gat* target, SharedPtrTypes.gat* source)
    {
        *(int*)target = 0;
        AssignSharedPtrGau((SharedImpl.gau*)target, (SharedImpl.gau*)source);
        return target;
    }

    /// <summary>
    /// This has the same body as CopySharedGba: increment the gax block's count, then share it.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedPtrTypes.gay* CopySharedGay(SharedPtrTypes.gay* target, SharedPtrTypes.gay* source)
    {
        *(int*)target = 0;
        SharedImpl.gax* block = (SharedImpl.gax*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseMetrics((SharedImpl.gax*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for SharedPtrBlock, under the SharedPtrHandle3 type.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedPtrTypes.SharedPtrHandle3* CopySharedPtrHandle3(SharedPtrTypes.SharedPtrHandle3* target, SharedPtrTypes.SharedPtrHandle3* source)
    {
        *(int*)target = 0;
        SharedImpl.SharedPtrBlock* block = (SharedImpl.SharedPtrBlock*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseSharedPtrBlock((SharedImpl.SharedPtrBlock*)null);
        }
        return target;
    }

    /// <summary>
    /// The target is zeroed, then filled by AssignSharedPtrEdr, as in CopyPurchaseField.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedPtrTypes.PurchaseHandle* CopyPurchaseHandle(SharedPtrTypes.PurchaseHandle* target, SharedPtrTypes.PurchaseHandle* source)
    {
        *(int*)target = 0;
        AssignSharedPtrEdr((SharedImpl.edr*)target, (SharedImpl.edr*)source);
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for BonusSpecBlock, under ProfileHandle.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedPtrTypes.ProfileHandle* CopyProfileHandle(SharedPtrTypes.ProfileHandle* target, SharedPtrTypes.ProfileHandle* source)
    {
        *(int*)target = 0;
        SharedImpl.BonusSpecBlock* block = (SharedImpl.BonusSpecBlock*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseBonusBlock((SharedImpl.BonusSpecBlock*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for ProfileBlock, under ProfileHandleAlt.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedPtrTypes.ProfileHandleAlt* CopyProfileHandleAlt(SharedPtrTypes.ProfileHandleAlt* target, SharedPtrTypes.ProfileHandleAlt* source)
    {
        *(int*)target = 0;
        SharedImpl.ProfileBlock* block = (SharedImpl.ProfileBlock*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseProfileBlock((SharedImpl.ProfileBlock*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for FlagsBlock, under SharedPtrSlot2.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedPtrTypes.SharedPtrSlot2* CopySharedPtrSlot2(SharedPtrTypes.SharedPtrSlot2* target, SharedPtrTypes.SharedPtrSlot2* source)
    {
        *(int*)target = 0;
        SharedImpl.FlagsBlock* block = (SharedImpl.FlagsBlock*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            yid((SharedImpl.FlagsBlock*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for SharedPaymentsImpl, under SharedPaymentsSlot.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedPtrTypes.SharedPaymentsSlot* CopySharedPaymentsSlot(SharedPtrTypes.SharedPaymentsSlot* target, SharedPtrTypes.SharedPaymentsSlot* source)
    {
        *(int*)target = 0;
        SharedImpl.SharedPaymentsImpl* block = (SharedImpl.SharedPaymentsImpl*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            yje((SharedImpl.SharedPaymentsImpl*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for SharedChequeImpl, under SharedHandle2.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedPtrTypes.SharedHandle2* CopySharedHandle2(SharedPtrTypes.SharedHandle2* target, SharedPtrTypes.SharedHandle2* source)
    {
        *(int*)target = 0;
        SharedImpl.SharedChequeImpl* block = (SharedImpl.SharedChequeImpl*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseSharedHolder((global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq*)((SharedImpl.SharedChequeImpl*)null));
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for SharedBasketList, under SharedBasketListHolder.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedPtrTypes.SharedBasketListHolder* CopySharedBasketListHolder(SharedPtrTypes.SharedBasketListHolder* target, SharedPtrTypes.SharedBasketListHolder* source)
    {
        *(int*)target = 0;
        SharedImpl.SharedBasketList* block = (SharedImpl.SharedBasketList*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseSharedBasketList((SharedImpl.SharedBasketList*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the same clear-then-decrement release as ReleaseMfj, for mfk holders.
    /// </summary>
    internal static unsafe void ReleaseMfk(SharedPtrTypes.mfk* holder)
    {
        SharedImpl.SharedBlockMox* current = (SharedImpl.SharedBlockMox*)(*(int*)holder);
        SharedImpl.SharedBlockMox* block = current;
        *(int*)holder = 0;
        if (block != null && InterlockedDecrementNative((int*)block) == 0 && (nint)block + 8 != 0)
        {
            aknr(block);
        }
    }

    /// <summary>
    /// Stores only the _Parg address in the iterator. _Pvector is ignored, so the iterator carries
    /// no link back to its container.
    /// </summary>
    internal static unsafe BufferHandle2* MakeIterator(BufferHandle2* iterator, ContainerHandle* _Parg, _Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Returns a default tag and reads neither argument. Its only use is as the type that the tag
    /// parameter of the range teardown methods accepts.
    /// </summary>
    internal static unsafe _Nonscalar_ptr_iterator_tag GetMehIteratorCategory(ElemMeh* first, ElemMeh* last)
    {
        _Nonscalar_ptr_iterator_tag result = default;
        return result;
    }

    /// <summary>
    /// Walks 56-byte elements from _First up to _Last and passes the part at offset 8 of each
    /// element to tcf. _Al is not read. An empty range does nothing, and the distance must be a
    /// whole multiple of 56 so that the walk lands exactly on _Last.
    /// </summary>
    internal static unsafe void DeallocateMehRange(ElemMeh* _First, ElemMeh* _Last, NativeTraits04* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            do
            {
                // The part handed to tcf begins 8 bytes into each element.
                CConfigPumpLevelMetersLink.CLevelMeterConnect* connect = (CConfigPumpLevelMetersLink.CLevelMeterConnect*)((nint)_First + 8);
                tcf((CNetComputerInfo*)connect);
                _First = (ElemMeh*)((nint)_First + 56);
            }
            while (_First != _Last);
        }
    }

    /// <summary>
    /// This is a tag-only helper like GetMehIteratorCategory, for ElemMek ranges.
    /// </summary>
    internal static unsafe _Nonscalar_ptr_iterator_tag GetMekIteratorCategory(ElemMek* first, ElemMek* last)
    {
        _Nonscalar_ptr_iterator_tag result = default;
        return result;
    }

    /// <summary>
    /// Walks 28-byte elements and empties the three-word buffer at offset 8 of each. The three
    /// words are a begin address, followed by two more addresses.
    /// </summary>
    internal static unsafe void DeallocateMekRange(ElemMek* _First, ElemMek* _Last, NativeTraits05* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            do
            {
                CConfigPumpNozzle* nozzle = (CConfigPumpNozzle*)((nint)_First + 8);
                // The buffer is freed only when its begin word is non-zero. Iterators on it are
                // orphaned before the memory is released.
                if (*(int*)nozzle != 0)
                {
                    OrphanAllIterators((_Container_base0*)nozzle);
                    delete((void*)(*(int*)nozzle));
                }
                *(int*)nozzle = 0;
                int* last = (int*)((nint)nozzle + 4);
                *last = 0;
                int* end = (int*)((nint)nozzle + 8);
                *end = 0;
                // Steps to the next element, 28 bytes on. The range must cover a whole number of
                // elements, or the loop would not meet _Last.
                _First = (ElemMek*)((nint)_First + 28);
            }
            while (_First != _Last);
        }
    }

    /// <summary>
    /// This tag helper is for ChequeRecord ranges; its arguments are not read.
    /// </summary>
    internal static unsafe _Nonscalar_ptr_iterator_tag GetChequeIteratorCategory(ChequeRecord* first, ChequeRecord* last)
    {
        _Nonscalar_ptr_iterator_tag result = default;
        return result;
    }

    /// <summary>
    /// This tag helper is for TextRecord ranges.
    /// </summary>
    internal static unsafe _Nonscalar_ptr_iterator_tag GetTextIteratorCategory(TextRecord* first, TextRecord* last)
    {
        _Nonscalar_ptr_iterator_tag result = default;
        return result;
    }

    /// <summary>
    /// Walks 36-byte records and resets the string at offset 8 of each to an empty inline state. An
    /// empty range does nothing.
    /// </summary>
    internal static unsafe void DeallocateMeqRange(TextRecord* _First, TextRecord* _Last, NativeTraits07* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            do
            {
                CStr* text = (CStr*)((nint)_First + 8);
                CStr* capacity = (CStr*)((nint)text + 20);
                // A capacity word of 8 or more means the first word holds a heap address, which is
                // freed. With 7 or less the characters sit inline and nothing is freed.
                if (8u <= (uint)(*(int*)capacity))
                {
                    delete((void*)(*(int*)text));
                }
                *(int*)capacity = 7;
                int* length = (int*)((nint)text + 16);
                *length = 0;
                *(short*)text = 0;
                // Steps to the next record, 36 bytes on.
                _First = (TextRecord*)((nint)_First + 36);
            }
            while (_First != _Last);
        }
    }

    /// <summary>
    /// This tag helper is for mew ranges.
    /// </summary>
    internal static unsafe _Nonscalar_ptr_iterator_tag GetMewIteratorCategory(mew* first, mew* last)
    {
        _Nonscalar_ptr_iterator_tag result = default;
        return result;
    }

    /// <summary>
    /// Leaves every element of the range as it is.
    /// </summary>
    internal static unsafe void DeallocateMewRange(mew* _First, mew* _Last, NativeTraits08* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        // Empty
    }

    /// <summary>
    /// This tag helper is for GoodsItemRecord ranges.
    /// </summary>
    internal static unsafe _Nonscalar_ptr_iterator_tag GetGoodsItemIteratorCategory(GoodsItemRecord* first, GoodsItemRecord* last)
    {
        _Nonscalar_ptr_iterator_tag result = default;
        return result;
    }

    /// <summary>
    /// Walks 132-byte records and passes the goods item at offset 12 of each to abze.
    /// </summary>
    internal static unsafe void DeallocateMezRange(GoodsItemRecord* _First, GoodsItemRecord* _Last, NativeTraits09* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            do
            {
                abze((CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem*)((nint)_First + 12));
                // Steps to the next record, 132 bytes on. The distance from _First to _Last must
                // be a multiple of 132.
                _First = (GoodsItemRecord*)((nint)_First + 132);
            }
            while (_First != _Last);
        }
    }

    /// <summary>
    /// Has no body, so calling it on any node has no effect.
    /// </summary>
    internal static unsafe void ReleaseRawNode(RawNodeMfc* _Ptr)
    {
        // Empty
    }

    /// <summary>
    /// The target's first word is set to 0 before AssignSharedPtrGau runs, so the assignment starts
    /// from an empty handle.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedImpl.gau* CopySharedGau(SharedImpl.gau* target, SharedImpl.gau* source)
    {
        *(int*)target = 0;
        AssignSharedPtrGau(target, source);
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for gax blocks, under the gaz type.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedImpl.gaz* CopySharedGaz(SharedImpl.gaz* target, SharedImpl.gaz* source)
    {
        *(int*)target = 0;
        SharedImpl.gax* block = (SharedImpl.gax*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseMetrics((SharedImpl.gax*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for SharedPtrBlock, under the gdd type.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedImpl.gdd* CopySharedGdd(SharedImpl.gdd* target, SharedImpl.gdd* source)
    {
        *(int*)target = 0;
        SharedImpl.SharedPtrBlock* block = (SharedImpl.SharedPtrBlock*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseSharedPtrBlock((SharedImpl.SharedPtrBlock*)null);
        }
        return target;
    }

    /// <summary>
    /// The target is zeroed first, then AssignSharedPtrEdr fills it from the source.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedImpl.edr* CopySharedEdr(SharedImpl.edr* target, SharedImpl.edr* source)
    {
        *(int*)target = 0;
        AssignSharedPtrEdr(target, source);
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for BonusSpecBlock, under ProfileHolder.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedImpl.ProfileHolder* CopyProfileHolder(SharedImpl.ProfileHolder* target, SharedImpl.ProfileHolder* source)
    {
        *(int*)target = 0;
        SharedImpl.BonusSpecBlock* block = (SharedImpl.BonusSpecBlock*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseBonusBlock((SharedImpl.BonusSpecBlock*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for ProfileBlock, under ProfileHolderAlt.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedImpl.ProfileHolderAlt* CopyProfileHolderAlt(SharedImpl.ProfileHolderAlt* target, SharedImpl.ProfileHolderAlt* source)
    {
        *(int*)target = 0;
        SharedImpl.ProfileBlock* block = (SharedImpl.ProfileBlock*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseProfileBlock((SharedImpl.ProfileBlock*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for FlagsBlock, under the implementation-side
    /// SharedPtrField type.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedImpl.SharedPtrField* CopySharedPtrFieldImpl(SharedImpl.SharedPtrField* target, SharedImpl.SharedPtrField* source)
    {
        *(int*)target = 0;
        SharedImpl.FlagsBlock* block = (SharedImpl.FlagsBlock*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            yid((SharedImpl.FlagsBlock*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for SharedPaymentsImpl, under SharedPaymentsField.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedImpl.SharedPaymentsField* CopySharedPaymentsField(SharedImpl.SharedPaymentsField* target, SharedImpl.SharedPaymentsField* source)
    {
        *(int*)target = 0;
        SharedImpl.SharedPaymentsImpl* block = (SharedImpl.SharedPaymentsImpl*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            yje((SharedImpl.SharedPaymentsImpl*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for SharedChequeImpl, under SharedHandleRaw.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedImpl.SharedHandleRaw* CopySharedHandleRaw(SharedImpl.SharedHandleRaw* target, SharedImpl.SharedHandleRaw* source)
    {
        *(int*)target = 0;
        SharedImpl.SharedChequeImpl* block = (SharedImpl.SharedChequeImpl*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseSharedHolder((global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq*)((SharedImpl.SharedChequeImpl*)null));
        }
        return target;
    }

    /// <summary>
    /// This is the increment-and-share copy for SharedBasketList, under SharedBasketListPtr.
    /// </summary>
    [SpecialName]
    internal static unsafe SharedImpl.SharedBasketListPtr* CopySharedBasketListPtr(SharedImpl.SharedBasketListPtr* target, SharedImpl.SharedBasketListPtr* source)
    {
        *(int*)target = 0;
        SharedImpl.SharedBasketList* block = (SharedImpl.SharedBasketList*)(*(int*)source);
        if (block != null)
        {
            InterlockedIncrementNative((int*)block);
            *(int*)target = (int)block;
            TryReleaseSharedBasketList((SharedImpl.SharedBasketList*)null);
        }
        return target;
    }

    /// <summary>
    /// This is the clear-then-decrement release for SharedHolderMkt. aknr gets the block only when
    /// the count reaches 0.
    /// </summary>
    internal static unsafe void ReleaseSharedHolderMkt(SharedImpl.SharedHolderMkt* holder)
    {
        SharedImpl.SharedBlockMox* current = (SharedImpl.SharedBlockMox*)(*(int*)holder);
        SharedImpl.SharedBlockMox* block = current;
        *(int*)holder = 0;
        if (block != null && InterlockedDecrementNative((int*)block) == 0 && (nint)block + 8 != 0)
        {
            aknr(block);
        }
    }

    /// <summary>
    /// Frees the node only when bit 0 of flags is set, and returns the node pointer either way. For
    /// example, flags 3 frees it, while flags 2 leaves it allocated.
    /// </summary>
    internal static unsafe void* DeleteRawNode(RawNodeMfc* node, uint flags)
    {
        if ((flags & 1u) != 0)
        {
            delete(node);
        }
        return node;
    }

    /// <summary>
    /// Leaves the node untouched.
    /// </summary>
    internal static unsafe void ClearRawNode(RawNodeMfc* _Ptr)
    {
        // Empty
    }

    /// <summary>
    /// Leaves the value untouched.
    /// </summary>
    internal static unsafe void ClearMku(mku* value)
    {
        // Empty
    }

    /// <summary>
    /// Zeroes the three leading words of the block, so it starts with empty begin, end and capacity
    /// slots. _Al is not read.
    /// </summary>
    internal static unsafe PaymentBlock* InitPaymentBlock(PaymentBlock* block, NativeValue16* _Al)
    {
        *(int*)block = 0;
        *(int*)((nint)block + 4) = 0;
        *(int*)((nint)block + 8) = 0;
        return block;
    }

    /// <summary>
    /// Copying reads nothing from the source, so the target keeps its own bytes. Returning target
    /// allows the call to be used like an assignment.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeValue16* CopyNativeValue16(NativeValue16* target, NativeValue16* source)
    {
        return target;
    }

    /// <summary>
    /// Sets the notifications block's first three words to 0, leaving it empty. The allocator
    /// argument is unused.
    /// </summary>
    internal static unsafe NotificationsBase* InitNotifications(NotificationsBase* notifications, NativeValue21* _Al)
    {
        *(int*)notifications = 0;
        *(int*)((nint)notifications + 4) = 0;
        *(int*)((nint)notifications + 8) = 0;
        return notifications;
    }

    /// <summary>
    /// This copy has nothing to transfer; only the target pointer comes back.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeValue21* CopyNativeValue21(NativeValue21* target, NativeValue21* source)
    {
        return target;
    }

    /// <summary>
    /// This copy has nothing to transfer and returns the target unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeTraits11* CopyNativeTraits11(NativeTraits11* target, NativeTraits11* source)
    {
        return target;
    }

    /// <summary>
    /// This copy also leaves the target as it was.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeTraits12* CopyNativeTraits12(NativeTraits12* target, NativeTraits12* source)
    {
        return target;
    }

    /// <summary>
    /// Returns the same fixed limit whatever list is passed; the list itself is never read.
    /// </summary>
    internal static unsafe uint GetReasonListMaxSize(ReasonList* list)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Hands the element count to aiep along with a second argument of 0. The allocator argument is
    /// not consulted.
    /// </summary>
    internal static unsafe CSalesDisableReason* AllocateReasons(NativeValue05* allocator, uint _Count)
    {
        CSalesDisableReason* result = aiep(_Count, 0);
        return result;
    }

    /// <summary>
    /// Clears the three leading words so the vector starts empty. The allocator is ignored.
    /// </summary>
    internal static unsafe gdg* InitGdg(gdg* vector, NativeValue11* _Al)
    {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// Nothing is copied; the target is returned as it was.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeValue11* CopyNativeValue11(NativeValue11* target, NativeValue11* source)
    {
        return target;
    }

    /// <summary>
    /// Counts 400-byte slots between the begin word and the end word at offset 4. For example, 800
    /// bytes apart gives 2 slots, and equal words give 0.
    /// </summary>
    internal static unsafe uint GetSlotCount(SlotVector* vector)
    {
        return (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 400);
    }
}
