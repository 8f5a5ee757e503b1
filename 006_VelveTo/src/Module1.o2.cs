using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe GasKit.SharedPointerGiq* AssignSharedGiq(GasKit.SharedPointerGiq* target, GasKit.SharedPointerGiq* source)
    {
        if ((nint)source != (nint)target)
        {
            GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* sourceImpl = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)source;
            GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* targetImpl = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target;
            if ((nint)sourceImpl != (nint)targetImpl)
            {
                if (sourceImpl == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    aohl((int*)sourceImpl);
                    *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target = sourceImpl;
                }
                ReleaseSharedImpl((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit*)targetImpl);
            }
        }
        return target;
    }

    internal static unsafe GasKit.SharedPointerGjd* AssignSharedGjd(GasKit.SharedPointerGjd* target, GasKit.SharedPointerGjd* source)
    {
        if ((nint)source != (nint)target)
        {
            GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* sourceImpl = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)source;
            GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* targetImpl = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target;
            if ((nint)sourceImpl != (nint)targetImpl)
            {
                if (sourceImpl == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    aohl((int*)sourceImpl);
                    *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target = sourceImpl;
                }
                ReleaseSharedImpl((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit*)targetImpl);
            }
        }
        return target;
    }

    internal static unsafe GasKit.SharedPtr.SharedPtrGje* AssignSharedGje(GasKit.SharedPtr.SharedPtrGje* target, GasKit.SharedPtr.SharedPtrGje* source)
    {
        if ((nint)source != (nint)target)
        {
            GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* sourceImpl = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)source;
            GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* targetImpl = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target;
            if ((nint)sourceImpl != (nint)targetImpl)
            {
                if (sourceImpl == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    aohl((int*)sourceImpl);
                    *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target = sourceImpl;
                }
                ReleaseSharedImpl((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit*)targetImpl);
            }
        }
        return target;
    }

    internal static unsafe GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGis* AssignSharedGis(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGis* target, GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGis* source)
    {
        if ((nint)source != (nint)target)
        {
            GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* sourceImpl = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)source;
            GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit* targetImpl = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target;
            if ((nint)sourceImpl != (nint)targetImpl)
            {
                if (sourceImpl == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    aohl((int*)sourceImpl);
                    *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit**)target = sourceImpl;
                }
                ReleaseSharedImpl((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplGit*)targetImpl);
            }
        }
        return target;
    }

    internal static void ReleaseFuelPriceDocument(ref VelveTo.SalesManager.FuelPriceManager.impl.CFuelPriceDocumentCli Obj)
    {
        VelveTo.SalesManager.FuelPriceManager.impl.CFuelPriceDocumentCli tmp = Obj;
        if ((object)tmp != null)
        {
            ((IDisposable)tmp).Dispose();
        }
        Obj = null;
    }

    internal static unsafe int DecrementSharedCount(int* Addend)
    {
        return aohk(Addend);
    }

    internal static unsafe int IncrementSharedCount(int* Addend)
    {
        return aohl(Addend);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoodsInfoValid(GasKit.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* value)
    {
        return (byte)(!IsGoodsInfoEmpty(value) ? 1u : 0u) != 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe GasKit.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* AssignGoodsInfo(GasKit.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* target, GasKit.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* source)
    {
        *(int*)target = *(int*)source;
        int* ptr = (int*)((byte*)source + 4);
        *(int*)((byte*)target + 4) = *(int*)ptr;
        *(int*)((byte*)target + 12) = *(int*)((byte*)source + 12);
        *(int*)((byte*)target + 16) = *(int*)((byte*)source + 16);
        return target;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasExpectedAmeFlags(GasKit.GkTypes.BasicDefinitions.AmeFlagsStruct* value)
    {
        return (byte)(((*(int*)((byte*)value + 8) & 0x3FFE0) == 6464) ? 1u : 0u) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDepartmentInfoValid(GasKit.ISalesGoodsManager.CAvailableGoods.CDepartmentInfo* value)
    {
        return (byte)(!IsDepartmentInfoEmpty(value) ? 1u : 0u) != 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe GasKit.ISalesGoodsManager.CAvailableGoods.CDepartmentInfo* AssignDepartmentInfo(GasKit.ISalesGoodsManager.CAvailableGoods.CDepartmentInfo* target, GasKit.ISalesGoodsManager.CAvailableGoods.CDepartmentInfo* source)
    {
        *(int*)target = *(int*)source;
        int* ptr = (int*)((byte*)source + 4);
        *(int*)((byte*)target + 4) = *(int*)ptr;
        *(int*)((byte*)target + 12) = *(int*)((byte*)source + 12);
        *(int*)((byte*)target + 16) = *(int*)((byte*)source + 16);
        return target;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAvailableGoodsValid(GasKit.ISalesGoodsManager.CAvailableGoods* value)
    {
        return (byte)(!IsAvailableGoodsEmpty(value) ? 1u : 0u) != 0;
    }
    internal static unsafe void* DestroyAvailableGoods(GasKit.ISalesGoodsManager.CAvailableGoods* goods, uint flags)
    {
        DestructAvailableGoods(goods);
        if ((flags & 1) != 0)
        {
            delete(goods);
        }
        return goods;
    }
    internal static unsafe GasKit.ISalesGoodsManager.CAvailableGoods* AssignAvailableGoods(GasKit.ISalesGoodsManager.CAvailableGoods* target, GasKit.ISalesGoodsManager.CAvailableGoods* source)
    {
        if ((nint)source != (nint)target)
        {
            CopySharedImpl((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)target, (GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)source);
        }
        return target;
    }
    internal static unsafe GasKit.CppHandle* AssignCpp(GasKit.CppHandle* target, GasKit.CppHandle* source)
    {
        if ((nint)source != (nint)target)
        {
            CopySharedImpl((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)target, (GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)source);
        }
        return target;
    }
    internal static unsafe GasKit.CxeHandle* AssignCxe(GasKit.CxeHandle* target, GasKit.CxeHandle* source)
    {
        if ((nint)source != (nint)target)
        {
            CopySharedImpl((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)target, (GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)source);
        }
        return target;
    }
    internal static unsafe GasKit.SharedPtr.SharedPtrCxy* AssignSharedCxy(GasKit.SharedPtr.SharedPtrCxy* target, GasKit.SharedPtr.SharedPtrCxy* source)
    {
        if ((nint)source != (nint)target)
        {
            CopySharedImpl((GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)target, (GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCto*)source);
        }
        return target;
    }
    internal static unsafe GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCto* AssignSharedImpl(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCto* target, GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCto* source)
    {
        if ((nint)source != (nint)target)
        {
            CopySharedImpl(target, source);
        }
        return target;
    }
    internal static unsafe void CopySharedImpl(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCto* target, GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCto* source)
    {
        GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq* targetHolder;
        GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq**)source;
        targetHolder = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq**)target;
        if ((nint)sourceHolder != (nint)targetHolder)
        {
            if (sourceHolder == null)
            {
                *(int*)target = 0;
            }
            else
            {
                aohl((int*)sourceHolder);
                *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq**)target = sourceHolder;
            }
            if (targetHolder != null && (byte)((aohk((int*)targetHolder) == 0) ? 1u : 0u) != 0 && (nint)targetHolder + 4 != 0)
            {
                DestroySharedHolder(targetHolder);
            }
        }
    }
    internal static unsafe void ReleaseSharedHolder(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq* holder)
    {
        aohl((int*)holder);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TryReleaseSharedHolder(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq* pHolder)
    {
        if (pHolder == null)
        {
            return false;
        }
        if ((byte)((aohk((int*)pHolder) == 0) ? 1u : 0u) == 0 || (nint)pHolder + 4 == 0)
        {
            return false;
        }
        DestroySharedHolder(pHolder);
        return true;
    }
    internal static unsafe void ResetSalesGoodsData(GasKit.SalesManagerAgent.CGoodsDef.CSalesGoodsDataStruct* _P)
    {
    }
    internal static unsafe GasKit.SalesManagerAgent.CGoodsDef.CSalesGoodsDataStruct* GetSalesGoodsDataPointer(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq* holder)
    {
        nint address;
        if ((byte)((aohk((int*)holder) == 0) ? 1u : 0u) != 0)
        {
            address = (nint)holder + 4;
        }
        else
        {
            address = 0;
        }
        return (GasKit.SalesManagerAgent.CGoodsDef.CSalesGoodsDataStruct*)address;
    }
    internal static uint GetSalesGoodsDataSize()
    {
        return 72u;
    }
    internal static unsafe int ReleaseSharedRefCount(int* Addend)
    {
        return aohk(Addend);
    }

    internal static unsafe int AcquireSharedRefCount(int* Addend)
    {
        return aohl(Addend);
    }

    internal static unsafe int ReleaseSharedRefCountChecked(int* Addend)
    {
        return aohk(Addend);
    }

    internal static unsafe int AcquireSharedRefCountChecked(int* Addend)
    {
        return aohl(Addend);
    }

    internal static unsafe void ResetCTypesDefGnq(GasKit.SalesManagerAgent.CTypesDef.CTypesDefGnqStruct* value)
    {
    }

    internal static unsafe void ResetCTypesDefGnr(GasKit.SalesManagerAgent.CTypesDef.CTypesDefGnrStruct* value)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnwFlagBit0(GasKit.GkTypes.AgentResource* value)
    {
        return (byte)(*(int*)((byte*)value + 12) & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnwFlagBit1(GasKit.GkTypes.AgentResource* value)
    {
        return (byte)(*(int*)((byte*)value + 12) >> 1 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnwFlagBit3(GasKit.GkTypes.AgentResource* value)
    {
        return (byte)(*(int*)((byte*)value + 12) >> 3 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnxFlagBit0(GasKit.GkTypes.GkRecordB* value)
    {
        return (byte)(*(int*)((byte*)value + 4) & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnxFlagBit1(GasKit.GkTypes.GkRecordB* value)
    {
        return (byte)(*(int*)((byte*)value + 4) >> 1 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnxFlagBit3(GasKit.GkTypes.GkRecordB* value)
    {
        return (byte)(*(int*)((byte*)value + 4) >> 3 & 1) != 0;
    }
    internal static unsafe void ResetAgentCommonGnu(GasKit.AgentCommon.AgentCommonGnuStruct* value)
    {
    }

    internal static unsafe void ResetAgentCommonGnv(GasKit.AgentCommon.AgentCommonGnvStruct* value)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnwCFlagsBit0(GasKit.GkTypes.AgentResource.CFlags* flags)
    {
        return (byte)(*(int*)flags & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnwCFlagsBit1(GasKit.GkTypes.AgentResource.CFlags* flags)
    {
        return (byte)(*(int*)flags >> 1 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnwCFlagsBit3(GasKit.GkTypes.AgentResource.CFlags* flags)
    {
        return (byte)(*(int*)flags >> 3 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnxCFlagsBit0(GasKit.GkTypes.GkRecordB.CFlags* flags)
    {
        return (byte)(*(int*)flags & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnxCFlagsBit1(GasKit.GkTypes.GkRecordB.CFlags* flags)
    {
        return (byte)(*(int*)flags >> 1 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnxCFlagsBit3(GasKit.GkTypes.GkRecordB.CFlags* flags)
    {
        return (byte)(*(int*)flags >> 3 & 1) != 0;
    }
    internal static uint GetBit0Mask()
    {
        return 1;
    }
    internal static uint GetBit1Mask()
    {
        return 2;
    }
    internal static uint GetBit3Mask()
    {
        return 8;
    }
    internal static uint GetGnxBit0Mask()
    {
        return 1;
    }
    internal static uint GetGnxBit1Mask()
    {
        return 2;
    }
    internal static uint GetGnxBit3Mask()
    {
        return 8;
    }

    internal static void ReleaseDocCard(ref VelveTo.SalesManager.LocalProcessing.CardsDocManager.impl.CDocCardCli Obj)
    {
        VelveTo.SalesManager.LocalProcessing.CardsDocManager.impl.CDocCardCli tmp = Obj;
        if (tmp != null)
        {
            ((IDisposable)tmp).Dispose();
        }
        Obj = null;
    }

    internal static unsafe void* DestroyDocumentLocalCards(GasKit.ISalesLocalProcessingDocCards.CDocumentLocalCards* cards, uint flags)
    {
        DestructDocumentLocalCards(cards);
        if ((flags & 1) != 0)
        {
            delete(cards);
        }
        return cards;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreMeasureKindsCompatible(GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* target, GasKit.GkTypes.FlagValueK* source)
    {
        int result;
        int targetBits;
        int sourceBits = *(int*)((byte*)source + 4);
        targetBits = *(int*)((byte*)target + 4);
        if ((byte)(((targetBits ^ sourceBits) & 0x3FFE) == 0 ? 1u : 0u) != 0 && (byte)(((targetBits ^ sourceBits) & 0x7FFC000) == 0 ? 1u : 0u) != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }
    internal static unsafe GasKit.GkTypes.FlagValueK* ClearMeasureFlag(GasKit.GkTypes.FlagValueK* value)
    {
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -2;
        return value;
    }
    internal static unsafe GasKit.GkTypes.FlagValueK* AssignMeasure(GasKit.GkTypes.FlagValueK* target, GasKit.GkTypes.FlagValueK* source)
    {
        if ((nint)source != (nint)target)
        {
            if (!AreMeasureKindsCompatible((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)target, source))
            {
                *(int*)((byte*)target + 4) = *(int*)((byte*)target + 4) & -2;
            }
            else
            {
                *(int*)target = *(int*)source;
                int result2;
                byte isSet = (byte)(!IsFlagValueKUnset(source) ? 1u : 0u);
                int result;
                if (isSet == 0)
                {
                    result = 0;
                }
                else
                {
                    result = 1;
                }
                result2 = result;
                *(int*)((byte*)target + 4) = *(int*)((byte*)target + 4) ^ ((*(int*)((byte*)target + 4) ^ result2) & 1);
            }
        }
        return target;
    }
    internal static unsafe GasKit.GkTypes.FlagValueL* AssignMeasureValue(GasKit.GkTypes.FlagValueL* target, GasKit.GkTypes.FlagValueL* source)
    {
        AssignMeasure((GasKit.GkTypes.FlagValueK*)target, (GasKit.GkTypes.FlagValueK*)source);
        return target;
    }
    internal static unsafe GasKit.GkTypes.CIdLocalCardGroup* AssignIdLocalCardGroup(GasKit.GkTypes.CIdLocalCardGroup* target, GasKit.GkTypes.CIdLocalCardGroup* source)
    {
        AssignMeasure((GasKit.GkTypes.FlagValueK*)target, (GasKit.GkTypes.FlagValueK*)source);
        return target;
    }
    internal static unsafe GasKit.GkTypes.FlagValueK* InitMeasureWithPrecision(GasKit.GkTypes.FlagValueK* value, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)value = 0;
        *(int*)((byte*)value + 4) = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) ^ ((((int)PrimaryMeasureKind << 1) ^ *(int*)((byte*)value + 4)) & 0x3FFE);
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) ^ ((((int)SecondaryMeasureKind << 14) ^ *(int*)((byte*)value + 4)) & 0x7FFC000);
        return value;
    }
    internal static unsafe GasKit.GkTypes.FlagValueL* InitMeasureKinds(GasKit.GkTypes.FlagValueL* value, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)value = 0;
        *(int*)((byte*)value + 4) = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) ^ ((((int)PrimaryMeasureKind << 1) ^ *(int*)((byte*)value + 4)) & 0x3FFE);
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) ^ ((((int)SecondaryMeasureKind << 14) ^ *(int*)((byte*)value + 4)) & 0x7FFC000);
        *(int*)value = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -2;
        return value;
    }
    internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultMeasureKind14()
    {
        return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1313;
    }

    internal static unsafe void SetMeasureRawValue(GasKit.GkTypes.FlagValueK* value, uint* Val)
    {
        *(int*)value = *(int*)Val;
    }

    internal static unsafe void SetMeasureFlag(GasKit.GkTypes.FlagValueK* value, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int result;
        if (!fState)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        int state = result;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) ^ ((*(int*)((byte*)value + 4) ^ state) & 1);
    }
    internal static unsafe GasKit.GkTypes.FlagValueL* ResetMeasureValue(GasKit.GkTypes.FlagValueL* value)
    {
        *(int*)value = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -2;
        return value;
    }
    internal static unsafe GasKit.GkTypes.FlagValueL* SetMeasureIdValue(GasKit.GkTypes.FlagValueL* value, uint Val)
    {
        int measureKind = *(int*)((byte*)value + 4) << 18 >> 19;
        if (Val != 0 && measureKind != 0 && measureKind != 1001)
        {
            *(int*)value = (int)Val;
            *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) | 1;
        }
        else
        {
            *(int*)value = 0;
            *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -2;
        }
        return value;
    }
    internal static unsafe void SetIdLocalCardGroupValue(GasKit.GkTypes.CIdLocalCardGroup* value, uint Val)
    {
        SetMeasureIdValue((GasKit.GkTypes.FlagValueL*)value, Val);
    }

    internal static unsafe GasKit.GkTypes.CIdLocalCardGroup* InitIdLocalCardGroup(GasKit.GkTypes.CIdLocalCardGroup* value, uint Val)
    {
        *(int*)value = 0;
        *(int*)((byte*)value + 4) = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -13757 | 2626;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -134201345;
        *(int*)value = 0;
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -2;
        SetMeasureIdValue((GasKit.GkTypes.FlagValueL*)value, Val);
        return value;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCardDataValid(GasKit.ISalesLocalProcessingDocCards.CDocumentLocalCards.CCardData* value)
    {
        return (byte)(!IsCardDataEmpty(value) ? 1u : 0u) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFuelDataValid(GasKit.ISalesLocalProcessingDocCards.CDocumentLocalCards.CCardData.CFuelData* value)
    {
        return (byte)(!IsFuelDataEmpty(value) ? 1u : 0u) != 0;
    }
    internal static unsafe void ResetGogState(GasKit.SalesManagerAgent.CTypesDef.CTypesDefGogStruct* value)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoiFlagBit0(GasKit.GkTypes.GoiFlagsStruct* value)
    {
        return (byte)(*(int*)((byte*)value + 4) & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoiFlagBit1(GasKit.GkTypes.GoiFlagsStruct* value)
    {
        return (byte)(*(int*)((byte*)value + 4) >> 1 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoiFlagBit3(GasKit.GkTypes.GoiFlagsStruct* value)
    {
        return (byte)(*(int*)((byte*)value + 4) >> 3 & 1) != 0;
    }
    internal static unsafe void ResetAgentCommonGoh(GasKit.AgentCommon.AgentCommonGohStruct* value)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoiCFlagsBit0(GasKit.GkTypes.GoiFlagsStruct.CFlags* flags)
    {
        return (byte)(*(int*)flags & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoiCFlagsBit1(GasKit.GkTypes.GoiFlagsStruct.CFlags* flags)
    {
        return (byte)(*(int*)flags >> 1 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoiCFlagsBit3(GasKit.GkTypes.GoiFlagsStruct.CFlags* flags)
    {
        return (byte)(*(int*)flags >> 3 & 1) != 0;
    }
    internal static uint GetGoiBit0Mask()
    {
        return 1;
    }
    internal static uint GetGoiBit1Mask()
    {
        return 2;
    }
    internal static uint GetGoiBit3Mask()
    {
        return 8;
    }
    internal static void ReleaseDocCardFuel(ref VelveTo.SalesManager.LocalProcessing.CardsDocManager.impl.CDocCardFuelCli Obj)
    {
        VelveTo.SalesManager.LocalProcessing.CardsDocManager.impl.CDocCardFuelCli tmpObj = Obj;
        object obj;
        if (tmpObj != null)
        {
            obj = tmpObj as IDisposable;
            if (obj != null)
            {
                ((IDisposable)obj).Dispose();
            }
        }
        Obj = null;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFuelLimitValid(GasKit.ISalesLocalProcessingDocCards.CDocumentLocalCards.CCardData.CFuelLimit* value)
    {
        return (byte)(!IsFuelLimitEmpty(value) ? 1u : 0u) != 0;
    }
    internal static unsafe GasKit.ISalesLocalProcessingDocCards.CDocumentLocalCards* AssignDocumentLocalCards(GasKit.ISalesLocalProcessingDocCards.CDocumentLocalCards* target, GasKit.ISalesLocalProcessingDocCards.CDocumentLocalCards* source)
    {
        if ((nint)source != (nint)target)
        {
            GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock4* sourceBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock4**)source;
            GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock4* targetBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock4**)target;
            if ((nint)sourceBlock != (nint)targetBlock)
            {
                if (sourceBlock == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    aohl((int*)sourceBlock);
                    *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock4**)target = sourceBlock;
                }
                ReleaseDocumentHolder(targetBlock);
            }
        }
        AssignAlvKey((GasKit.GkTypes.DepartmentsPartA*)((byte*)target + 4), (GasKit.GkTypes.DepartmentsPartA*)((byte*)source + 4));
        AssignKey((GasKit.GkTypes.DepartmentsPartB*)((byte*)target + 16), (GasKit.GkTypes.DepartmentsPartB*)((byte*)source + 16));
        return target;
    }

    internal static unsafe GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct_SpecCopy* InitSalesLocalCardDataSpec(GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct_SpecCopy* value)
    {
        InitSalesLocalCardData((GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct*)value);
        return value;
    }

    internal static unsafe void DestroySalesLocalCardDataSpec(GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct_SpecCopy* value)
    {
        DestroySalesLocalCardData((GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct*)value);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct_SpecCopy* AssignSalesLocalCardDataSpec(GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct_SpecCopy* target, GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct_SpecCopy* source)
    {
        AssignSalesLocalCardData((GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct*)target, (GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct*)source);
        return target;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct.CFlags* AssignSalesLocalCardFlags(GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct.CFlags* target, GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct.CFlags* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardMoneyFundStruct* AssignSalesLocalCardMoneyFund(GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardMoneyFundStruct* target, GasKit.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardMoneyFundStruct* source)
    {
        *(double*)target = *(double*)source;
        GasKit.GkTypes.CMoneyUnit* ptr = (GasKit.GkTypes.CMoneyUnit*)((byte*)source + 8);
        *(int*)((byte*)target + 8) = *(int*)ptr;
        GasKit.GkTypes.CMoneyUnit* ptr2 = (GasKit.GkTypes.CMoneyUnit*)((byte*)source + 24);
        *(double*)((byte*)target + 24) = *(double*)ptr2;
        GasKit.GkTypes.CMoneyUnit* ptr3 = (GasKit.GkTypes.CMoneyUnit*)((byte*)ptr2 + 8);
        *(int*)((byte*)target + 24 + 8) = *(int*)ptr3;
        return target;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe GasKit.GkMisc.GkMiscGozStruct* AssignGkMiscGoz(GasKit.GkMisc.GkMiscGozStruct* target, GasKit.GkMisc.GkMiscGozStruct* source)
    {
        ResetVectorProxy((Collections.PointerRangeBase*)target, (Collections.PointerRangeBase*)source);
        return target;
    }
    internal static unsafe GasKit.SharedPointerGpa* AssignSharedGpa(GasKit.SharedPointerGpa* target, GasKit.SharedPointerGpa* source)
    {
        if ((nint)source != (nint)target)
        {
            GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock4* sourceBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock4**)source;
            GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock4* targetBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock4**)target;
            if ((nint)sourceBlock != (nint)targetBlock)
            {
                if (sourceBlock == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    aohl((int*)sourceBlock);
                    *(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock4**)target = sourceBlock;
                }
                ReleaseDocumentHolder(targetBlock);
            }
        }
        return target;
    }
    internal static unsafe Collections.CardVector* InitStdGpb(Collections.CardVector* vector)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        return vector;
    }
    internal static unsafe void DestroyStdGpb(Collections.CardVector* vector)
    {
        ReleaseCards(vector);
    }
}
