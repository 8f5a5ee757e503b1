using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1 {
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void delete(void* p0);
    internal static unsafe Collections.GoodsUnitIterator* GoodsUnitVectorBegin(Collections.GoodsUnitContainerProxy* vector, Collections.GoodsUnitIterator* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    internal static unsafe Collections.GoodsUnitIterator* GoodsUnitVectorEnd(Collections.GoodsUnitContainerProxy* vector, Collections.GoodsUnitIterator* result) {
        *(int*)result = *(int*)((byte*)vector + 4);
        return result;
    }
    internal static unsafe Collections.NativeRecord62* GoodsUnitAllocatorOf(Collections.GoodsUnitContainerProxy* vector, Collections.NativeRecord62* result) {
        return result;
    }
    internal static unsafe uint GoodsUnitVectorGrowth(Collections.GoodsUnitContainerProxy* vector, uint _Count) {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        uint grown = 357913941u - half < capacity ? 0u : half + capacity;
        return grown < _Count ? _Count : grown;
    }
    internal static unsafe uint GoodsUnitMaxSize(Collections.NativeRecord62* allocator) {
        return 357913941u;
    }
    internal static unsafe Collections.GoodsNodeIterator* GoodsNodeVectorBegin(Collections.GoodsNodeContainerProxy* vector, Collections.GoodsNodeIterator* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    internal static unsafe Collections.GoodsNodeIterator* GoodsNodeVectorEnd(Collections.GoodsNodeContainerProxy* vector, Collections.GoodsNodeIterator* result) {
        *(int*)result = *(int*)((byte*)vector + 4);
        return result;
    }
    internal static unsafe Collections.NativeRecord63* GoodsNodeAllocatorOf(Collections.GoodsNodeContainerProxy* vector, Collections.NativeRecord63* result) {
        return result;
    }
    internal static unsafe uint GoodsNodeVectorGrowth(Collections.GoodsNodeContainerProxy* vector, uint _Count) {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        uint grown = 357913941u - half < capacity ? 0u : half + capacity;
        return grown < _Count ? _Count : grown;
    }
    internal static unsafe uint GoodsNodeMaxSize(Collections.NativeRecord63* allocator) {
        return 357913941u;
    }
    internal static unsafe Collections.ArchiveIterator* ArchiveVectorBegin(Collections.ArchiveVector* vector, Collections.ArchiveIterator* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    internal static unsafe Collections.ArchiveIterator* ArchiveVectorEnd(Collections.ArchiveVector* vector, Collections.ArchiveIterator* result) {
        *(int*)result = *(int*)((byte*)vector + 4);
        return result;
    }
    internal static unsafe Collections.NativeRecord64* ArchiveAllocatorOf(Collections.ArchiveVector* vector, Collections.NativeRecord64* result) {
        return result;
    }
    internal static unsafe uint ArchiveVectorGrowth(Collections.ArchiveVector* vector, uint _Count) {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        uint grown = 357913941u - half < capacity ? 0u : half + capacity;
        return grown < _Count ? _Count : grown;
    }
    internal static unsafe uint ArchiveMaxSize(Collections.NativeRecord64* allocator) {
        return 357913941u;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WorkPlaceIteratorsEqual(Collections.CopySpecCursor* left, Collections.CopySpecCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdWorkPlace* WorkPlaceIteratorCurrent(Collections.WorkPlaceAllocator* iterator) {
        return *(GasKit.GkTypes.CIdWorkPlace**)iterator;
    }
    internal static unsafe Collections.WorkPlaceAllocator* WorkPlaceIteratorAdvance(Collections.WorkPlaceAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    internal static unsafe Collections.ConstVectorIterator* WorkPlaceSecondIteratorAdvance(Collections.ConstVectorIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PayModeIteratorsEqual(Collections.PayModeIteratorHandle* left, Collections.PayModeIteratorHandle* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdPayMode* PayModeIteratorCurrent(Collections.PayModeAllocator* iterator) {
        return *(GasKit.GkTypes.CIdPayMode**)iterator;
    }
    internal static unsafe Collections.PayModeAllocator* PayModeIteratorAdvance(Collections.PayModeAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PurchaseIteratorsEqual(Collections.PayModeCursor* left, Collections.PayModeCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdPurchase* PurchaseIteratorCurrent(Collections.PurchaseAllocator* iterator) {
        return *(GasKit.GkTypes.CIdPurchase**)iterator;
    }
    internal static unsafe Collections.PurchaseAllocator* PurchaseIteratorAdvance(Collections.PurchaseAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ActivePaymentIteratorsEqual(Collections.PurchaseCursor* left, Collections.PurchaseCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdActivePayment* ActivePaymentIteratorCurrent(Collections.ActivePaymentAllocator* iterator) {
        return *(GasKit.GkTypes.CIdActivePayment**)iterator;
    }
    internal static unsafe Collections.ActivePaymentAllocator* ActivePaymentIteratorAdvance(Collections.ActivePaymentAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BankCardTerminalIteratorsEqual(Collections.ActivePaymentCursor* left, Collections.ActivePaymentCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdBankCardTerminal* BankCardTerminalIteratorCurrent(Collections.BankCardTerminalAllocator* iterator) {
        return *(GasKit.GkTypes.CIdBankCardTerminal**)iterator;
    }
    internal static unsafe Collections.BankCardTerminalAllocator* BankCardTerminalIteratorAdvance(Collections.BankCardTerminalAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DepartmentIteratorsEqual(Collections.BankCardTerminalCursor* left, Collections.BankCardTerminalCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdDepartment* DepartmentIteratorCurrent(Collections.DepartmentAllocator* iterator) {
        return *(GasKit.GkTypes.CIdDepartment**)iterator;
    }
    internal static unsafe Collections.DepartmentAllocator* DepartmentIteratorAdvance(Collections.DepartmentAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FuelKindIteratorsEqual(Collections.DepartmentCursor* left, Collections.DepartmentCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdFuelKind* FuelKindIteratorCurrent(Collections.FuelKindAllocator* iterator) {
        return *(GasKit.GkTypes.CIdFuelKind**)iterator;
    }
    internal static unsafe Collections.FuelKindAllocator* FuelKindIteratorAdvance(Collections.FuelKindAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    internal static unsafe GasKit.GkTypes.CIdFuelLevelMeter* FuelLevelMeterIteratorCurrent(Collections.FuelLevelMeterIterator* iterator) {
        return *(GasKit.GkTypes.CIdFuelLevelMeter**)iterator;
    }
    internal static unsafe Collections.FuelLevelMeterIterator* FuelLevelMeterIteratorAdvance(Collections.FuelLevelMeterIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FuelLevelMeterIteratorsEqual(Collections.FuelLevelMeterCursor* left, Collections.FuelLevelMeterCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdFuelTank* FuelTankIteratorCurrent(Collections.FuelTankIterator* iterator) {
        return *(GasKit.GkTypes.CIdFuelTank**)iterator;
    }
    internal static unsafe Collections.FuelTankIterator* FuelTankIteratorAdvance(Collections.FuelTankIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FuelTankIteratorsEqual(Collections.FuelTankCursor* left, Collections.FuelTankCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdFiscalReg* FiscalRegIteratorCurrent(Collections.FiscalRegIterator* iterator) {
        return *(GasKit.GkTypes.CIdFiscalReg**)iterator;
    }
    internal static unsafe Collections.FiscalRegIterator* FiscalRegIteratorAdvance(Collections.FiscalRegIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FiscalRegIteratorsEqual(Collections.FiscalRegCursor* left, Collections.FiscalRegCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdGkDocument* GkDocumentIteratorCurrent(Collections.GkDocumentIterator* iterator) {
        return *(GasKit.GkTypes.CIdGkDocument**)iterator;
    }
    internal static unsafe Collections.GkDocumentIterator* GkDocumentIteratorAdvance(Collections.GkDocumentIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GkDocumentIteratorsEqual(Collections.GkDocumentCursor* left, Collections.GkDocumentCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdFuelPump* FuelPumpIteratorCurrent(Collections.FuelPumpIterator* iterator) {
        return *(GasKit.GkTypes.CIdFuelPump**)iterator;
    }
    internal static unsafe Collections.FuelPumpIterator* FuelPumpIteratorAdvance(Collections.FuelPumpIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FuelPumpIteratorsEqual(Collections.FuelPumpCursor* left, Collections.FuelPumpCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdLocalCard* LocalCardIteratorCurrent(Collections.LocalCardIterator* iterator) {
        return *(GasKit.GkTypes.CIdLocalCard**)iterator;
    }
    internal static unsafe Collections.LocalCardIterator* LocalCardIteratorAdvance(Collections.LocalCardIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LocalCardIteratorsEqual(Collections.LocalCardCursor* left, Collections.LocalCardCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdSalesManager* SalesManagerIteratorCurrent(Collections.SalesManagerAllocator* iterator) {
        return *(GasKit.GkTypes.CIdSalesManager**)iterator;
    }
    internal static unsafe Collections.SalesManagerAllocator* SalesManagerIteratorAdvance(Collections.SalesManagerAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SalesManagerIteratorsEqual(Collections.SalesManagerCursor* left, Collections.SalesManagerCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdAccessManager* AccessManagerIteratorCurrent(Collections.AccessManagerAllocator* iterator) {
        return *(GasKit.GkTypes.CIdAccessManager**)iterator;
    }
    internal static unsafe Collections.AccessManagerAllocator* AccessManagerIteratorAdvance(Collections.AccessManagerAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AccessManagerIteratorsEqual(Collections.AccessManagerCursor* left, Collections.AccessManagerCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdModule* ModuleIteratorCurrent(Collections.ModuleAllocator* iterator) {
        return *(GasKit.GkTypes.CIdModule**)iterator;
    }
    internal static unsafe Collections.ModuleAllocator* ModuleIteratorAdvance(Collections.ModuleAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ModuleIteratorsEqual(Collections.ModuleCursor* left, Collections.ModuleCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdUserActual* UserActualIteratorCurrent(Collections.UserActualAllocator* iterator) {
        return *(GasKit.GkTypes.CIdUserActual**)iterator;
    }
    internal static unsafe Collections.UserActualAllocator* UserActualIteratorAdvance(Collections.UserActualAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UserActualIteratorsEqual(Collections.UserActualCursor* left, Collections.UserActualCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdUserToken* UserTokenIteratorCurrent(Collections.UserTokenAllocator* iterator) {
        return *(GasKit.GkTypes.CIdUserToken**)iterator;
    }
    internal static unsafe Collections.UserTokenAllocator* UserTokenIteratorAdvance(Collections.UserTokenAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UserTokenIteratorsEqual(Collections.UserTokenCursor* left, Collections.UserTokenCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdCheque* ChequeIteratorCurrent(Collections.ChequeAllocator* iterator) {
        return *(GasKit.GkTypes.CIdCheque**)iterator;
    }
    internal static unsafe Collections.ChequeAllocator* ChequeIteratorAdvance(Collections.ChequeAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ChequeIteratorsEqual(Collections.ChequeCursor* left, Collections.ChequeCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdGoods* GoodsIteratorCurrent(Collections.GoodsAllocator* iterator) {
        return *(GasKit.GkTypes.CIdGoods**)iterator;
    }
    internal static unsafe Collections.GoodsAllocator* GoodsIteratorAdvance(Collections.GoodsAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GoodsIteratorsEqual(Collections.GoodsCursor* left, Collections.GoodsCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdFuelNozzle* FuelNozzleIteratorCurrent(Collections.FuelNozzleIterator* iterator) {
        return *(GasKit.GkTypes.CIdFuelNozzle**)iterator;
    }
    internal static unsafe Collections.FuelNozzleIterator* FuelNozzleIteratorAdvance(Collections.FuelNozzleIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FuelNozzleIteratorsEqual(Collections.FuelNozzleCursor* left, Collections.FuelNozzleCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdPayModeToken* PayModeTokenIteratorCurrent(Collections.PayModeTokenIterator* iterator) {
        return *(GasKit.GkTypes.CIdPayModeToken**)iterator;
    }
    internal static unsafe Collections.PayModeTokenIterator* PayModeTokenIteratorAdvance(Collections.PayModeTokenIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PayModeTokenIteratorsEqual(Collections.PayModeTokenCursor* left, Collections.PayModeTokenCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdPaymentSource* PaymentSourceIteratorCurrent(Collections.PaymentSourceIterator* iterator) {
        return *(GasKit.GkTypes.CIdPaymentSource**)iterator;
    }
    internal static unsafe Collections.PaymentSourceIterator* PaymentSourceIteratorAdvance(Collections.PaymentSourceIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PaymentSourceIteratorsEqual(Collections.PaymentSourceCursor* left, Collections.PaymentSourceCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdLmChannel* LmChannelIteratorCurrent(Collections.LmChannelIterator* iterator) {
        return *(GasKit.GkTypes.CIdLmChannel**)iterator;
    }
    internal static unsafe Collections.LmChannelIterator* LmChannelIteratorAdvance(Collections.LmChannelIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LmChannelIteratorsEqual(Collections.LmChannelCursor* left, Collections.LmChannelCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdDepartmentObj* DepartmentObjIteratorCurrent(Collections.DepartmentObjIterator* iterator) {
        return *(GasKit.GkTypes.CIdDepartmentObj**)iterator;
    }
    internal static unsafe Collections.DepartmentObjIterator* DepartmentObjIteratorAdvance(Collections.DepartmentObjIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DepartmentObjIteratorsEqual(Collections.DepartmentObjCursor* left, Collections.DepartmentObjCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdScanner* ScannerIteratorCurrent(Collections.ScannerIterator* iterator) {
        return *(GasKit.GkTypes.CIdScanner**)iterator;
    }
    internal static unsafe Collections.ScannerIterator* ScannerIteratorAdvance(Collections.ScannerIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ScannerIteratorsEqual(Collections.ScannerCursor* left, Collections.ScannerCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdPumpChannel* PumpChannelIteratorCurrent(Collections.PumpChannelIterator* iterator) {
        return *(GasKit.GkTypes.CIdPumpChannel**)iterator;
    }
    internal static unsafe Collections.PumpChannelIterator* PumpChannelIteratorAdvance(Collections.PumpChannelIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PumpChannelIteratorsEqual(Collections.PumpChannelCursor* left, Collections.PumpChannelCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdDiscount* DiscountIteratorCurrent(Collections.DiscountIterator* iterator) {
        return *(GasKit.GkTypes.CIdDiscount**)iterator;
    }
    internal static unsafe Collections.DiscountIterator* DiscountIteratorAdvance(Collections.DiscountIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DiscountIteratorsEqual(Collections.DiscountCursor* left, Collections.DiscountCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdComputer* ComputerIteratorCurrent(Collections.ComputerIterator* iterator) {
        return *(GasKit.GkTypes.CIdComputer**)iterator;
    }
    internal static unsafe Collections.ComputerIterator* ComputerIteratorAdvance(Collections.ComputerIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ComputerIteratorsEqual(Collections.ComputerCursor* left, Collections.ComputerCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdAccessRole* AccessRoleIteratorCurrent(Collections.AccessRoleIterator* iterator) {
        return *(GasKit.GkTypes.CIdAccessRole**)iterator;
    }
    internal static unsafe Collections.AccessRoleIterator* AccessRoleIteratorAdvance(Collections.AccessRoleIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AccessRoleIteratorsEqual(Collections.AccessRoleCursor* left, Collections.AccessRoleCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdTradeDisplay* TradeDisplayIteratorCurrent(Collections.TradeDisplayIterator* iterator) {
        return *(GasKit.GkTypes.CIdTradeDisplay**)iterator;
    }
    internal static unsafe Collections.TradeDisplayIterator* TradeDisplayIteratorAdvance(Collections.TradeDisplayIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TradeDisplayIteratorsEqual(Collections.TradeDisplayCursor* left, Collections.TradeDisplayCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdGkTerminal* GkTerminalIteratorCurrent(Collections.GkTerminalIterator* iterator) {
        return *(GasKit.GkTypes.CIdGkTerminal**)iterator;
    }
    internal static unsafe Collections.GkTerminalIterator* GkTerminalIteratorAdvance(Collections.GkTerminalIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GkTerminalIteratorsEqual(Collections.GkTerminalCursor* left, Collections.GkTerminalCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdUnitController* UnitControllerIteratorCurrent(Collections.UnitControllerIterator* iterator) {
        return *(GasKit.GkTypes.CIdUnitController**)iterator;
    }
    internal static unsafe Collections.UnitControllerIterator* UnitControllerIteratorAdvance(Collections.UnitControllerIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UnitControllerIteratorsEqual(Collections.UnitControllerCursor* left, Collections.UnitControllerCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdBarcodeCollector* BarcodeCollectorIteratorCurrent(Collections.BarcodeCollectorIterator* iterator) {
        return *(GasKit.GkTypes.CIdBarcodeCollector**)iterator;
    }
    internal static unsafe Collections.BarcodeCollectorIterator* BarcodeCollectorIteratorAdvance(Collections.BarcodeCollectorIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BarcodeCollectorIteratorsEqual(Collections.BarcodeCollectorCursor* left, Collections.BarcodeCollectorCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdBillAcceptor* BillAcceptorIteratorCurrent(Collections.BillAcceptorIterator* iterator) {
        return *(GasKit.GkTypes.CIdBillAcceptor**)iterator;
    }
    internal static unsafe Collections.BillAcceptorIterator* BillAcceptorIteratorAdvance(Collections.BillAcceptorIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BillAcceptorIteratorsEqual(Collections.BillAcceptorCursor* left, Collections.BillAcceptorCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdReport* ReportIteratorCurrent(Collections.ReportIterator* iterator) {
        return *(GasKit.GkTypes.CIdReport**)iterator;
    }
    internal static unsafe Collections.ReportIterator* ReportIteratorAdvance(Collections.ReportIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReportIteratorsEqual(Collections.ReportCursor* left, Collections.ReportCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdReportForm* ReportFormIteratorCurrent(Collections.ReportFormIterator* iterator) {
        return *(GasKit.GkTypes.CIdReportForm**)iterator;
    }
    internal static unsafe Collections.ReportFormIterator* ReportFormIteratorAdvance(Collections.ReportFormIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReportFormIteratorsEqual(Collections.ReportFormCursor* left, Collections.ReportFormCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdPinPad* PinPadIteratorCurrent(Collections.PinPadIterator* iterator) {
        return *(GasKit.GkTypes.CIdPinPad**)iterator;
    }
    internal static unsafe Collections.PinPadIterator* PinPadIteratorAdvance(Collections.PinPadIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PinPadIteratorsEqual(Collections.PinPadCursor* left, Collections.PinPadCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    internal static unsafe GasKit.GkTypes.CIdTsTerminal* TsTerminalIteratorCurrent(Collections.TsTerminalIterator* iterator) {
        return *(GasKit.GkTypes.CIdTsTerminal**)iterator;
    }
}
