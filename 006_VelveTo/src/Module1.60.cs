using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "#1117")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal extern static unsafe void aogi(Collections._Container_base0* container);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "??3@YAXPAX@Z")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal extern static unsafe void delete(void* pointer);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, EntryPoint = "#108")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal extern static unsafe int aohl(int* counter);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(Collections.NotificationsIterator* iterator, Collections.NotificationsIterator* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe void ResetBuffer(Collections.ContainerHandle* handle)
    {
        var buffer = (Collections.RawBufferNvi*)((nint)handle + 12);

        if (*(int*)buffer != 0)
        {
            aogi((Collections._Container_base0*)buffer);
            delete((void*)*(int*)buffer);
        }
        (*(int*)buffer) = 0;
        *(int*)((nint)buffer + 4) = 0;
        *(int*)((nint)buffer + 8) = 0;
    }

    internal static unsafe void DestroyTag(Collections.ElemNtt* tag)
    {
    }

    internal static unsafe void DestroyJobData(GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalJobDataStruct.CProperties* properties)
    {
    }

    internal static unsafe void ResetRawBuffer(Collections.RawBufferHolder* holder)
    {
        var buffer = (Collections.RawBufferNvi*)((nint)holder + 12);

        if (*(int*)buffer != 0)
        {
            aogi((Collections._Container_base0*)buffer);
            delete((void*)*(int*)buffer);
        }
        (*(int*)buffer) = 0;
        *(int*)((nint)buffer + 4) = 0;
        *(int*)((nint)buffer + 8) = 0;
    }

    internal static unsafe void DestroyVoidHolder(Collections.VoidHolder* holder)
    {
    }

    internal static unsafe uint GetHvvCapacity(Collections.CapacityHolder* holder)
    {
        return (uint)(*(int*)((nint)holder + 8));
    }

    internal static unsafe Collections.NativeVectorD* InitializeEitVector(Collections.NativeVectorD* vector, Collections.NativeValueD* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    [SpecialName]
    internal static unsafe Collections.NativeValueD* AssignEiu(Collections.NativeValueD* target, Collections.NativeValueD* source)
    {
        return target;
    }

    internal static unsafe uint GetMdxCapacity(Collections.CapacityVector* vector)
    {
        return (uint)(*(int*)((nint)vector + 8));
    }

    internal static unsafe Collections.NativeBufferVector* InitializeEpbVector(Collections.NativeBufferVector* vector, Collections.NativeBuffer* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    [SpecialName]
    internal static unsafe Collections.NativeBuffer* AssignEpc(Collections.NativeBuffer* target, Collections.NativeBuffer* source)
    {
        return target;
    }

    internal static unsafe uint GetGfsCount(Collections.PaymentVector* vector)
    {
        return (uint)((*(int*)((nint)vector + 4) - *(int*)(vector)) / 368);
    }

    internal static unsafe uint GetGhjCount(Collections.NotificationsList* list)
    {
        return (uint)((*(int*)((nint)list + 4) - *(int*)(list)) / 36);
    }

    internal static unsafe void ReleaseNiaHandle(GasKit.SharedPtr.SharedPtrCopyHolder* holder)
    {
        var block = *(GasKit.SharedPtr._SharedPtr_Impl.SharedBlockMcv**)(holder);
        *(int*)(holder) = 0;
        ReleaseSharedBlockMcv(block);
    }

    internal static unsafe void ReleaseNimHandle(GasKit.SharedPtr.SharedPtrCopyHolderAlt* holder)
    {
        var block = *(GasKit.SharedPtr._SharedPtr_Impl.SharedBlockMcw**)(holder);
        *(int*)(holder) = 0;
        ReleaseSharedBlockMcw(block);
    }

    internal static unsafe void ResetMjk(Collections.ResettableBuffer* buffer)
    {
        if (*(int*)(buffer) != 0)
        {
            aogi((Collections._Container_base0*)buffer);
            delete((void*)*(int*)(buffer));
        }
        *(int*)(buffer) = 0;
        *(int*)((nint)buffer + 4) = 0;
        *(int*)((nint)buffer + 8) = 0;
    }

    internal static unsafe Collections.NativeTraits86Vector* InitializeNwm(Collections.NativeTraits86Vector* vector, Collections.NativeTraits86* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    internal static unsafe void DestroyNwm(Collections.NativeTraits86Vector* vector)
    {
    }

    [SpecialName]
    internal static unsafe Collections.NativeTraits86* AssignNsp(Collections.NativeTraits86* target, Collections.NativeTraits86* source)
    {
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SharedPtr.SharedPtrMkt* AssignMfk(GasKit.SharedPtr.SharedPtrMkt* target, GasKit.SharedPtr.SharedPtrMkt* source)
    {
        *(int*)(target) = 0;
        AssignSharedHolderMkt((GasKit.SharedPtr._SharedPtr_Impl.SharedHolderMkt*)target, (GasKit.SharedPtr._SharedPtr_Impl.SharedHolderMkt*)source);
        return target;
    }

    internal static unsafe void ResetNvi(Collections.RawBufferNvi* buffer)
    {
        if (*(int*)(buffer) != 0)
        {
            aogi((Collections._Container_base0*)buffer);
            delete((void*)*(int*)(buffer));
        }
        *(int*)(buffer) = 0;
        *(int*)((nint)buffer + 4) = 0;
        *(int*)((nint)buffer + 8) = 0;
    }

    internal static unsafe Collections.FuelTankVector* InitializeNwo(Collections.FuelTankVector* vector, Collections.NativeTraits88* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    internal static unsafe void DestroyNwo(Collections.FuelTankVector* vector)
    {
    }

    [SpecialName]
    internal static unsafe Collections.NativeTraits88* AssignNvp(Collections.NativeTraits88* target, Collections.NativeTraits88* source)
    {
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SharedPtr.SharedPtrNyy* AssignNwp(GasKit.SharedPtr.SharedPtrNyy* target, GasKit.SharedPtr.SharedPtrNyy* source)
    {
        *(int*)(target) = 0;
        var block = *(GasKit.SharedPtr._SharedPtr_Impl.SharedBlockNyy**)(source);
        if (block != null)
        {
            aohl((int*)block);
            *(int*)(target) = (int)block;
            ReleaseSharedBlockNyy(null);
        }
        return target;
    }

    internal static unsafe void ReleaseNwp(GasKit.SharedPtr.SharedPtrNyy* holder)
    {
        var block = *(GasKit.SharedPtr._SharedPtr_Impl.SharedBlockNyy**)(holder);
        *(int*)(holder) = 0;
        ReleaseSharedBlockNyy(block);
    }

    [SpecialName]
    internal static unsafe GasKit.SharedPtr.SharedPtrGaa* AssignGab(GasKit.SharedPtr.SharedPtrGaa* target, GasKit.SharedPtr.SharedPtrGaa* source)
    {
        *(int*)(target) = 0;
        var block = *(GasKit.SharedPtr._SharedPtr_Impl.SharedBlockGaa**)(source);
        if (block != null)
        {
            aohl((int*)block);
            *(int*)(target) = (int)block;
            TryReleaseFuelKindParams(null);
        }
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SharedPtr.SharedPtrFzl* AssignFzk(GasKit.SharedPtr.SharedPtrFzl* target, GasKit.SharedPtr.SharedPtrFzl* source)
    {
        *(int*)(target) = 0;
        AssignSharedHolderFzl((GasKit.SharedPtr._SharedPtr_Impl.SharedHolderFzl*)target, (GasKit.SharedPtr._SharedPtr_Impl.SharedHolderFzl*)source);
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SharedPtr.SharedPtrFxs* AssignFyp(GasKit.SharedPtr.SharedPtrFxs* target, GasKit.SharedPtr.SharedPtrFxs* source)
    {
        *(int*)(target) = 0;
        var block = *(GasKit.SharedPtr._SharedPtr_Impl.SharedBlockFxs**)(source);
        if (block != null)
        {
            aohl((int*)block);
            *(int*)(target) = (int)block;
            TryReleaseSalesFuelPumpState(null);
        }
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SharedPtr.SharedPtrFxk* AssignFxj(GasKit.SharedPtr.SharedPtrFxk* target, GasKit.SharedPtr.SharedPtrFxk* source)
    {
        *(int*)(target) = 0;
        AssignSharedHolderFxk((GasKit.SharedPtr._SharedPtr_Impl.SharedHolderFxk*)target, (GasKit.SharedPtr._SharedPtr_Impl.SharedHolderFxk*)source);
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SharedPtr.SharedPtrNyz* AssignNwr(GasKit.SharedPtr.SharedPtrNyz* target, GasKit.SharedPtr.SharedPtrNyz* source)
    {
        *(int*)(target) = 0;
        var block = *(GasKit.SharedPtr._SharedPtr_Impl.SharedBlockNyz**)(source);
        if (block != null)
        {
            aohl((int*)block);
            *(int*)(target) = (int)block;
            ReleaseSharedBlockNyz(null);
        }
        return target;
    }

    internal static unsafe void ReleaseNwr(GasKit.SharedPtr.SharedPtrNyz* holder)
    {
        var block = *(GasKit.SharedPtr._SharedPtr_Impl.SharedBlockNyz**)(holder);
        *(int*)(holder) = 0;
        ReleaseSharedBlockNyz(block);
    }

    [SpecialName]
    internal static unsafe GasKit.SharedPtr.RefHolder* AssignAqv(GasKit.SharedPtr.RefHolder* target, GasKit.SharedPtr.RefHolder* source)
    {
        *(int*)(target) = 0;
        var block = *(GasKit.SharedPtr._SharedPtr_Impl.SharedBlockAqc**)(source);
        if (block != null)
        {
            aohl((int*)block);
            *(int*)(target) = (int)block;
            TryReleaseHolder(null);
        }
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SharedPtr.GoodsListSharedSlot* AssignBok(GasKit.SharedPtr.GoodsListSharedSlot* target, GasKit.SharedPtr.GoodsListSharedSlot* source)
    {
        *(int*)(target) = 0;
        var block = *(GasKit.SharedPtr._SharedPtr_Impl.GoodsListHolder**)(source);
        if (block != null)
        {
            aohl((int*)block);
            *(int*)(target) = (int)block;
            ReleaseGoodsListHolder(null);
        }
        return target;
    }

    internal static unsafe GasKit.SalesManagerAgent.CFuelDef.CSalesFuelPumpStateStruct.CNozzleDataInfo_SpecCopy* GetAaePosition(Collections.ItemIterator* iterator)
    {
        return *(GasKit.SalesManagerAgent.CFuelDef.CSalesFuelPumpStateStruct.CNozzleDataInfo_SpecCopy**)(iterator);
    }

    internal static unsafe Collections.ItemIterator* AdvanceAae(Collections.ItemIterator* iterator)
    {
        (*(int*)(iterator))  =  (*(int*)(iterator))  + 128;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AaeEquals(Collections.ItemIterator* iterator, Collections.ItemIterator* _Right)
    {
        return (byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static unsafe GasKit.DBaseAgent.CGoodsManagerDef.CDBaseGoodsSaleReserveInfo.CItem_SpecCopy* GetAatPosition(Collections.ItemPositionIterator* iterator)
    {
        return *(GasKit.DBaseAgent.CGoodsManagerDef.CDBaseGoodsSaleReserveInfo.CItem_SpecCopy**)(iterator);
    }

    internal static unsafe Collections.ItemPositionIterator* AdvanceAat(Collections.ItemPositionIterator* iterator)
    {
        (*(int*)(iterator))  =  (*(int*)(iterator))  + 48;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AatEquals(Collections.ItemPositionIterator* iterator, Collections.ItemPositionIterator* _Right)
    {
        return (byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesWorkingPaymentDataStruct_SpecCopy* GetAazPosition(Collections.PaymentIterator* iterator)
    {
        return *(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesWorkingPaymentDataStruct_SpecCopy**)(iterator);
    }

    internal static unsafe Collections.PaymentIterator* AdvanceAaz(Collections.PaymentIterator* iterator)
    {
        (*(int*)(iterator))  =  (*(int*)(iterator))  + 368;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AazEquals(Collections.PaymentIterator* iterator, Collections.PaymentIterator* _Right)
    {
        return (byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsStruct* GetAbaPosition(Collections.NotificationsIterator* iterator)
    {
        return *(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsStruct**)(iterator);
    }

    internal static unsafe Collections.NotificationsIterator* AdvanceAba(Collections.NotificationsIterator* iterator)
    {
        (*(int*)(iterator))  =  (*(int*)(iterator))  + 36;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AbaEquals(Collections.NotificationsIterator* iterator, Collections.NotificationsIterator* _Right)
    {
        return (byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static unsafe Collections.NativeRecord15Vector* InitializeHvo(Collections.NativeRecord15Vector* vector, Collections.NativeRecord15* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    [SpecialName]
    internal static unsafe Collections.NativeRecord15* AssignHvr(Collections.NativeRecord15* target, Collections.NativeRecord15* source)
    {
        return target;
    }

    internal static unsafe Collections.NativeTraits06Vector* InitializeMec(Collections.NativeTraits06Vector* vector, Collections.NativeTraits06* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    [SpecialName]
    internal static unsafe Collections.NativeTraits06* AssignMeo(Collections.NativeTraits06* target, Collections.NativeTraits06* source)
    {
        return target;
    }

    internal static unsafe Collections.NativeTraits07Vector* InitializeMed(Collections.NativeTraits07Vector* vector, Collections.NativeTraits07* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    [SpecialName]
    internal static unsafe Collections.NativeTraits07* AssignMer(Collections.NativeTraits07* target, Collections.NativeTraits07* source)
    {
        return target;
    }

    internal static unsafe Collections.NativeTraits08Vector* InitializeMef(Collections.NativeTraits08Vector* vector, Collections.NativeTraits08* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    [SpecialName]
    internal static unsafe Collections.NativeTraits08* AssignMex(Collections.NativeTraits08* target, Collections.NativeTraits08* source)
    {
        return target;
    }

    internal static unsafe uint GetMdzCount(Collections.GoodsItemRecordVector* vector)
    {
        return (uint)((*(int*)((nint)vector + 4) - *(int*)(vector)) / 132);
    }

    internal static unsafe uint GetMdzMaxCount(Collections.GoodsItemRecordVector* vector)
    {
        return 32537631;
    }

    internal static unsafe Collections.GoodsItemRecordBuffer* InitializeMeg(Collections.GoodsItemRecordBuffer* vector, Collections.NativeTraits09* _Al)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    [SpecialName]
    internal static unsafe Collections.NativeTraits09* AssignMfa(Collections.NativeTraits09* target, Collections.NativeTraits09* source)
    {
        return target;
    }

    internal static unsafe Collections.GoodsItemRecord* AllocateMez(Collections.NativeTraits09* allocator, uint _Count)
    {
        return AllocateGoodsItemRecords(_Count, 0);
    }

    internal static unsafe uint GetGecCount(Collections.ItemList* list)
    {
        return (uint)((*(int*)((nint)list + 4) - *(int*)(list)) >> (int)4);
    }

    internal static unsafe uint GetGecMaxCount(Collections.ItemList* list)
    {
        return 268435455;
    }

    internal static unsafe Collections.ItemSlot* AllocateGdz(Collections.NativeValue12* allocator, uint _Count)
    {
        return AllocateItemSlots(_Count, 0);
    }

    internal static unsafe uint GetGeoCount(Collections.SlotEntryVector* vector)
    {
        return (uint)((*(int*)((nint)vector + 4) - *(int*)(vector)) / 28);
    }

    internal static unsafe uint GetGeoMaxCount(Collections.SlotEntryVector* vector)
    {
        return 153391689;
    }

    internal static unsafe Collections.SlotEntry* AllocateGel(Collections.NativeValue13* allocator, uint _Count)
    {
        return AllocateSlotEntries(_Count, 0);
    }

    internal static unsafe uint GetGfnCount(Collections.BasketVector* vector)
    {
        return (uint)((*(int*)((nint)vector + 4) - *(int*)(vector)) >> (int)8);
    }

    internal static unsafe uint GetGfnMaxCount(Collections.BasketVector* vector)
    {
        return 16777215;
    }

    internal static unsafe Collections.ActivePaymentBase* AllocateGfk(Collections.NativeValue15* allocator, uint _Count)
    {
        return AllocateActivePayments(_Count, 0);
    }

    internal static unsafe uint GetGfsMaxCount(Collections.PaymentVector* vector)
    {
        return 11671106;
    }

    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesWorkingPaymentDataStruct_SpecCopy* AllocateGfv(Collections.NativeValue16* allocator, uint _Count)
    {
        return AllocateWorkingPayments(_Count, 0);
    }

    internal static unsafe uint GetGgsCount(Collections.EntryVector2* vector)
    {
        return (uint)((*(int*)((nint)vector + 4) - *(int*)(vector)) / 384);
    }

    internal static unsafe uint GetGgsMaxCount(Collections.EntryVector2* vector)
    {
        return 11184810;
    }

    internal static unsafe Collections.SalesChequeEntry* AllocateGgp(Collections.NativeValue19* allocator, uint _Count)
    {
        return AllocateChequeEntries(_Count, 0);
    }

    internal static unsafe uint GetGhjMaxCount(Collections.NotificationsList* list)
    {
        return 119304647;
    }

    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsStruct* AllocateGhm(Collections.NativeValue21* allocator, uint _Count)
    {
        return AllocateNotifications(_Count, 0);
    }

    internal static unsafe void ClearNviRange(Collections.RawBufferNvi* buffer, GasKit.GkTypes.CNumFuelTank* _First, GasKit.GkTypes.CNumFuelTank* _Last)
    {
    }

    internal static unsafe void DeallocateNvp(Collections.NativeTraits88* allocator, GasKit.GkTypes.CNumFuelTank* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe void ReleaseAaeRange(Collections.ItemIterator* first, Collections.ItemIterator* last)
    {
    }

    internal static unsafe void ReleaseAatRange(Collections.ItemPositionIterator* first, Collections.ItemPositionIterator* last)
    {
    }

    internal static unsafe Collections.PaymentIterator* InitializeAazFromArg(Collections.PaymentIterator* iterator, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesWorkingPaymentDataStruct_SpecCopy* _Parg, Collections._Container_base0* _Pvector)
    {
        *(int*)(iterator) = (int)_Parg;
        return iterator;
    }

    internal static unsafe void ReleaseAazRange(Collections.PaymentIterator* first, Collections.PaymentIterator* last)
    {
    }

    internal static unsafe Collections.NotificationsIterator* InitializeAbaFromArg(Collections.NotificationsIterator* iterator, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsStruct* _Parg, Collections._Container_base0* _Pvector)
    {
        *(int*)(iterator) = (int)_Parg;
        return iterator;
    }

    internal static unsafe void ReleaseAbaRange(Collections.NotificationsIterator* first, Collections.NotificationsIterator* last)
    {
    }

    [SpecialName]
    internal static unsafe GasKit.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy* AssignFuelPriceDataSpec(GasKit.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy* target, GasKit.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy* source)
    {
        *(double*)(target) = *(double*)(source);
        var price = (GasKit.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy*)((nint)source + 8);
        *(int*)((nint)target + 8) = *(int*)price;
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData* AssignFuelPriceData(GasKit.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData* target, GasKit.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData* source)
    {
        *(double*)(target) = *(double*)(source);
        var price = (GasKit.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData*)((nint)source + 8);
        *(int*)((nint)target + 8) = *(int*)price;
        return target;
    }

    [SpecialName]
    internal static unsafe Collections.NativeRecord16* AssignHwa(Collections.NativeRecord16* target, Collections.NativeRecord16* source)
    {
        return target;
    }

    [SpecialName]
    internal static unsafe Collections.NativeTraits10* AssignMfg(Collections.NativeTraits10* target, Collections.NativeTraits10* source)
    {
        return target;
    }

    internal static unsafe uint GetMfaMaxCount(Collections.NativeTraits09* allocator)
    {
        return 32537631;
    }

    internal static unsafe uint GetGeaMaxCount(Collections.NativeValue12* allocator)
    {
        return 268435455;
    }

    internal static unsafe uint GetGemMaxCount(Collections.NativeValue13* allocator)
    {
        return 153391689;
    }

    internal static unsafe uint GetGflMaxCount(Collections.NativeValue15* allocator)
    {
        return 16777215;
    }

    internal static unsafe uint GetGfvMaxCount(Collections.NativeValue16* allocator)
    {
        return 11671106;
    }

    internal static unsafe uint GetGgqMaxCount(Collections.NativeValue19* allocator)
    {
        return 11184810;
    }

    internal static unsafe uint GetGhmMaxCount(Collections.NativeValue21* allocator)
    {
        return 119304647;
    }

    internal static unsafe Collections.ContainerHandle* GetRyBuffer(Collections.BufferHandle2* handle)
    {
        return *(Collections.ContainerHandle**)(handle);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RyIsNotEqual(Collections.BufferHandle2* handle, Collections.BufferHandle2* _Right)
    {
        return (byte)((byte)(*(int*)(handle) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe Collections.ElemNtt* GetAasPosition(Collections.IterAas* iterator)
    {
        return *(Collections.ElemNtt**)(iterator);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AasIsNotEqual(Collections.IterAas* iterator, Collections.IterAas* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AawIsNotEqual(Collections.IterAaw* iterator, Collections.IterAaw* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AayIsNotEqual(Collections.IterAay* iterator, Collections.IterAay* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AbeIsNotEqual(Collections.IterAbe* iterator, Collections.IterAbe* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AbfIsNotEqual(Collections.IterAbf* iterator, Collections.IterAbf* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AbgIsNotEqual(Collections.IterAbg* iterator, Collections.IterAbg* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AbhIsNotEqual(Collections.IterAbh* iterator, Collections.IterAbh* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AbiIsNotEqual(Collections.IterAbi* iterator, Collections.IterAbi* _Right)
    {
        return (byte)((byte)(*(int*)(iterator) == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [SpecialName]
    internal static unsafe GasKit.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData_SpecCopy* AssignItemDataSpec(GasKit.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData_SpecCopy* target, GasKit.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData_SpecCopy* source)
    {
        AssignItemData((GasKit.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData*)target, (GasKit.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData*)source);
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem_SpecCopy* AssignGoodsItemSpec(GasKit.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem_SpecCopy* target, GasKit.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem_SpecCopy* source)
    {
        AssignGoodsItem((GasKit.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem*)target, (GasKit.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem*)source);
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketPaymentSourceStruct* AssignPaymentSourceSpec(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketPaymentSourceStruct* target, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketPaymentSourceStruct* source)
    {
        *(int*)(target) = *(int*)(source);
        var flags = (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketPaymentSourceStruct*)((nint)source + 4);
        *(int*)((nint)target + 4) = *(int*)flags;
        *(int*)((nint)target + 12) = *(int*)((nint)source + 12);
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesBasketActivePaymentStruct_SpecCopy* AssignActivePaymentSpec(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesBasketActivePaymentStruct_SpecCopy* target, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesBasketActivePaymentStruct_SpecCopy* source)
    {
        AssignActivePayment((GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketActivePaymentStruct*)target, (GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketActivePaymentStruct*)source);
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesChequeDataStruct_SpecCopy* AssignChequeDataSpec(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesChequeDataStruct_SpecCopy* target, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesChequeDataStruct_SpecCopy* source)
    {
        AssignChequeData((GasKit.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct*)target, (GasKit.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct*)source);
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SalesManagerAgent.CFuelCounterDef.CSalesFuelCounterDocumentStruct.CCounterData* AssignCounterDataSpec(GasKit.SalesManagerAgent.CFuelCounterDef.CSalesFuelCounterDocumentStruct.CCounterData* target, GasKit.SalesManagerAgent.CFuelCounterDef.CSalesFuelCounterDocumentStruct.CCounterData* source)
    {
        AssignCounterRecord((GasKit.SalesManagerAgent.CTypesDef.CounterRecord*)target, (GasKit.SalesManagerAgent.CTypesDef.CounterRecord*)source);
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketPaymentSourceStruct.CFlags* AssignFlagsSpec(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketPaymentSourceStruct.CFlags* target, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketPaymentSourceStruct.CFlags* source)
    {
        *(int*)(target) = *(int*)(source);
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData.CProperties* AssignPropertiesSpec(GasKit.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData.CProperties* target, GasKit.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData.CProperties* source)
    {
        *(int*)(target) = *(int*)(source);
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem.CAttritutes* AssignAttributesSpec(GasKit.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem.CAttritutes* target, GasKit.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem.CAttritutes* source)
    {
        *(int*)(target) = *(int*)(source);
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketActivePaymentStruct.CFlags* AssignActivePaymentFlagsSpec(GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketActivePaymentStruct.CFlags* target, GasKit.SalesManagerAgent.CBasketsDef.CSalesBasketActivePaymentStruct.CFlags* source)
    {
        *(int*)(target) = *(int*)(source);
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CParams* AssignParamsSpec(GasKit.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CParams* target, GasKit.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CParams* source)
    {
        *(int*)(target) = *(int*)(source);
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeAttributes* AssignFiscalAttributesSpec(GasKit.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeAttributes* target, GasKit.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeAttributes* source)
    {
        *(int*)(target) = *(int*)(source);
        InitBjzVector((Collections.RawBuffer*)((nint)target + 4), (Collections.RawBuffer*)((nint)source + 4));
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequeMiscData* AssignChequeMiscSpec(GasKit.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequeMiscData* target, GasKit.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequeMiscData* source)
    {
        *(int*)(target) = *(int*)(source);
        InitBjzVector((Collections.RawBuffer*)((nint)target + 4), (Collections.RawBuffer*)((nint)source + 4));
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.AgentCommon.CommonRecord* AssignFnlSpec(GasKit.AgentCommon.CommonRecord* target, GasKit.AgentCommon.CommonRecord* source)
    {
        *(double*)(target) = *(double*)(source);
        var field = (GasKit.AgentCommon.CommonRecord*)((nint)source + 8);
        *(int*)((nint)target + 8) = *(int*)field;
        *(int*)((nint)target + 24) = *(int*)((nint)source + 24);
        InitVector((Collections.ByteBufferKv*)((nint)target + 28), (Collections.ByteBufferKv*)((nint)source + 28));
        return target;
    }

    [SpecialName]
    internal static unsafe GasKit.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeAttributes.CParams* AssignFiscalParamsSpec(GasKit.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeAttributes.CParams* target, GasKit.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeAttributes.CParams* source)
    {
        *(int*)(target) = *(int*)(source);
        return target;
    }
}
