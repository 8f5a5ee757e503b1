using System;

partial class Module1
{
    
    internal static unsafe bool LedgerIsShared(AppDomain.GkTypes.FuelNozzleBase* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.FuelNozzleBase* LedgerClearLock(AppDomain.GkTypes.FuelNozzleBase* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint LedgerGetRaw(AppDomain.GkTypes.FuelNozzleBase* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void LedgerSetRaw(AppDomain.GkTypes.FuelNozzleBase* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void LedgerSetLocked(AppDomain.GkTypes.FuelNozzleBase* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool SlotIsExclusive(AppDomain.GkTypes.MeasureHandleA* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool CellIsShared(AppDomain.GkTypes.Cell* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.Cell* CellClearLock(AppDomain.GkTypes.Cell* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint CellGetRaw(AppDomain.GkTypes.Cell* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void CellSetRaw(AppDomain.GkTypes.Cell* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void CellSetLocked(AppDomain.GkTypes.Cell* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool TileIsExclusive(AppDomain.GkTypes.MeasureHandleB* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool NodeIsShared(AppDomain.GkTypes.IdRecord09* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.IdRecord09* NodeClearLock(AppDomain.GkTypes.IdRecord09* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint NodeGetRaw(AppDomain.GkTypes.IdRecord09* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void NodeSetRaw(AppDomain.GkTypes.IdRecord09* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void NodeSetLocked(AppDomain.GkTypes.IdRecord09* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool BucketIsExclusive(AppDomain.GkTypes.BarcodeCollectorValue* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool FrameIsShared(AppDomain.GkTypes.BarcodeCollectorBase* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.BarcodeCollectorBase* FrameClearLock(AppDomain.GkTypes.BarcodeCollectorBase* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint FrameGetRaw(AppDomain.GkTypes.BarcodeCollectorBase* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void FrameSetRaw(AppDomain.GkTypes.BarcodeCollectorBase* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void FrameSetLocked(AppDomain.GkTypes.BarcodeCollectorBase* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool LaneIsExclusive(AppDomain.GkTypes.BankCardTerminalValue* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool TokenIsShared(AppDomain.GkTypes.BankCardTerminalBase* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.BankCardTerminalBase* TokenClearLock(AppDomain.GkTypes.BankCardTerminalBase* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint TokenGetRaw(AppDomain.GkTypes.BankCardTerminalBase* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void TokenSetRaw(AppDomain.GkTypes.BankCardTerminalBase* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void TokenSetLocked(AppDomain.GkTypes.BankCardTerminalBase* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool TicketIsExclusive(AppDomain.GkTypes.BillAcceptorValue* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool ChunkIsShared(AppDomain.GkTypes.BillAcceptorBase* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.BillAcceptorBase* ChunkClearLock(AppDomain.GkTypes.BillAcceptorBase* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint ChunkGetRaw(AppDomain.GkTypes.BillAcceptorBase* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void ChunkSetRaw(AppDomain.GkTypes.BillAcceptorBase* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void ChunkSetLocked(AppDomain.GkTypes.BillAcceptorBase* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool PacketIsExclusive(AppDomain.GkTypes.MeasureHandleF* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool MarkerIsShared(AppDomain.GkTypes.IdRecord13* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.IdRecord13* MarkerClearLock(AppDomain.GkTypes.IdRecord13* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint MarkerGetRaw(AppDomain.GkTypes.IdRecord13* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void MarkerSetRaw(AppDomain.GkTypes.IdRecord13* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void MarkerSetLocked(AppDomain.GkTypes.IdRecord13* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool SampleIsExclusive(AppDomain.GkTypes.MeasureHandleG* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool VaultIsShared(AppDomain.GkTypes.IdRecord14* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.IdRecord14* VaultClearLock(AppDomain.GkTypes.IdRecord14* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint VaultGetRaw(AppDomain.GkTypes.IdRecord14* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void VaultSetRaw(AppDomain.GkTypes.IdRecord14* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void VaultSetLocked(AppDomain.GkTypes.IdRecord14* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool PocketIsExclusive(AppDomain.GkTypes.MeasureHandleH* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool RelayIsShared(AppDomain.GkTypes.IdRecord15* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.IdRecord15* RelayClearLock(AppDomain.GkTypes.IdRecord15* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint RelayGetRaw(AppDomain.GkTypes.IdRecord15* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void RelaySetRaw(AppDomain.GkTypes.IdRecord15* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void RelaySetLocked(AppDomain.GkTypes.IdRecord15* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool BeaconIsExclusive(AppDomain.GkTypes.Beacon* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool AnchorIsShared(AppDomain.GkTypes.Anchor* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.Anchor* AnchorClearLock(AppDomain.GkTypes.Anchor* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint AnchorGetRaw(AppDomain.GkTypes.Anchor* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void AnchorSetRaw(AppDomain.GkTypes.Anchor* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void AnchorSetLocked(AppDomain.GkTypes.Anchor* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool HingeIsExclusive(AppDomain.GkTypes.DiscountValue* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool SpoolIsShared(AppDomain.GkTypes.DiscountBase* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.DiscountBase* SpoolClearLock(AppDomain.GkTypes.DiscountBase* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint SpoolGetRaw(AppDomain.GkTypes.DiscountBase* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void SpoolSetRaw(AppDomain.GkTypes.DiscountBase* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void SpoolSetLocked(AppDomain.GkTypes.DiscountBase* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool WickIsExclusive(AppDomain.GkTypes.DepartmentValue* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool QuillIsShared(AppDomain.GkTypes.ConnectorInfo* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.ConnectorInfo* QuillClearLock(AppDomain.GkTypes.ConnectorInfo* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint QuillGetRaw(AppDomain.GkTypes.ConnectorInfo* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void QuillSetRaw(AppDomain.GkTypes.ConnectorInfo* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void QuillSetLocked(AppDomain.GkTypes.ConnectorInfo* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool RivetIsExclusive(AppDomain.GkTypes.DepartmentObjValue* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool StaveIsShared(AppDomain.GkTypes.DepartmentObjBase* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.DepartmentObjBase* StaveClearLock(AppDomain.GkTypes.DepartmentObjBase* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint StaveGetRaw(AppDomain.GkTypes.DepartmentObjBase* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void StaveSetRaw(AppDomain.GkTypes.DepartmentObjBase* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void StaveSetLocked(AppDomain.GkTypes.DepartmentObjBase* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool GasketIsExclusive(AppDomain.GkTypes.IdPairF* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool LintelIsShared(AppDomain.GkTypes.IdPairE* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.IdPairE* LintelClearLock(AppDomain.GkTypes.IdPairE* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint LintelGetRaw(AppDomain.GkTypes.IdPairE* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void LintelSetRaw(AppDomain.GkTypes.IdPairE* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void LintelSetLocked(AppDomain.GkTypes.IdPairE* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool MantleIsExclusive(AppDomain.GkTypes.BasketIdStorage* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool SpindleIsShared(AppDomain.GkTypes.BasketIdSnapshot* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.BasketIdSnapshot* SpindleClearLock(AppDomain.GkTypes.BasketIdSnapshot* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint SpindleGetRaw(AppDomain.GkTypes.BasketIdSnapshot* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void SpindleSetRaw(AppDomain.GkTypes.BasketIdSnapshot* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void SpindleSetLocked(AppDomain.GkTypes.BasketIdSnapshot* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool CrateIsExclusive(AppDomain.GkTypes.Crate* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool FiberIsShared(AppDomain.GkTypes.Fiber* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.Fiber* FiberClearLock(AppDomain.GkTypes.Fiber* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint FiberGetRaw(AppDomain.GkTypes.Fiber* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void FiberSetRaw(AppDomain.GkTypes.Fiber* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void FiberSetLocked(AppDomain.GkTypes.Fiber* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool VialIsExclusive(AppDomain.GkTypes.MeasureKindsKey25* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    internal static unsafe bool BeamIsShared(AppDomain.GkTypes.Beam* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    internal static unsafe AppDomain.GkTypes.Beam* BeamClearLock(AppDomain.GkTypes.Beam* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    internal static unsafe uint BeamGetRaw(AppDomain.GkTypes.Beam* item) {
        return (uint)(*(int*)(item));
    }
    
    internal static unsafe void BeamSetRaw(AppDomain.GkTypes.Beam* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    internal static unsafe void BeamSetLocked(AppDomain.GkTypes.Beam* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    internal static unsafe bool CaskIsExclusive(AppDomain.GkTypes.ActivePaymentIdStorage* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
}
