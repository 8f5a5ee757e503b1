/*
 * Pointer helpers for native vector records and their iterators, for many entity-id element types.
 * Addresses are 32-bit words, and every iterator step is 12 bytes. For three vector types, begin
 * and end positions are copied from the words at offsets 0 and 4. A grown capacity is computed
 * from the byte span between offsets 0 and 8, capped by a fixed maximum count. For each element
 * type there are helpers to read the element address held in an iterator, move it forward by one
 * element, and compare two positions. A loop can take begin and end from a vector and then call
 * compare, current and advance in turn. Nothing here allocates, frees or checks bounds, so every
 * position passed in has to point into a live buffer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1 {
    /// <summary>
    /// Copies the 32-bit word at offset 0 of the vector, which is the start of its storage, into
    /// the caller's iterator buffer. It returns that same buffer so the result can be used directly
    /// in an expression.
    /// </summary>
    internal static unsafe std.GoodsUnitIterator* GoodsUnitVectorBegin(std.GoodsUnitContainerProxy* vector, std.GoodsUnitIterator* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    /// <summary>
    /// Copies the word at offset 4, the position where the stored elements end, into the caller's
    /// buffer and returns it. Together with GoodsUnitVectorBegin this gives the half-open range
    /// that the iterator helpers below walk.
    /// </summary>
    internal static unsafe std.GoodsUnitIterator* GoodsUnitVectorEnd(std.GoodsUnitContainerProxy* vector, std.GoodsUnitIterator* result) {
        *(int*)result = *(int*)((byte*)vector + 4);
        return result;
    }
    /// <summary>
    /// Reads nothing from the vector and writes nothing into result. Whatever the caller placed in
    /// result is handed back unchanged.
    /// </summary>
    internal static unsafe std.NativeRecord62* GoodsUnitAllocatorOf(std.GoodsUnitContainerProxy* vector, std.NativeRecord62* result) {
        return result;
    }
    /// <summary>
    /// Computes the capacity to grow to when _Count elements are needed. It grows the current
    /// capacity by half, but never returns less than _Count.
    /// </summary>
    internal static unsafe uint GoodsUnitVectorGrowth(std.GoodsUnitContainerProxy* vector, uint _Count) {
        // Capacity in elements is the byte distance from the storage start (offset 0) to the
        // storage limit (offset 8), divided by the 12-byte element size. For example, a 120-byte
        // span gives 10.
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        // Subtracting half from the bound before adding keeps half + capacity from passing
        // 357913941, the count GoodsUnitMaxSize reports. If the sum would pass it, grown is 0 and
        // the next line falls back to _Count. Example: capacity 10 gives half 5, and 357913936 is
        // not below 10, so grown is 15.
        uint grown = 357913941u - half < capacity ? 0u : half + capacity;
        // Takes the larger of the grown value and the request. Capacity 10 with _Count 20 returns
        // 20. Capacity 300000000 gives half 150000000, which trips the bound, so grown is 0 and
        // _Count is returned as it is.
        return grown < _Count ? _Count : grown;
    }
    /// <summary>
    /// Returns a fixed count whatever allocator is passed. 357913941 × 12 = 4294967292, so that
    /// many 12-byte elements still fits in a 32-bit byte size.
    /// </summary>
    internal static unsafe uint GoodsUnitMaxSize(std.NativeRecord62* allocator) {
        return 357913941u;
    }
    /// <summary>
    /// Same as GoodsUnitVectorBegin, for a GoodsNodeContainerProxy: the word at offset 0 is copied
    /// into result.
    /// </summary>
    internal static unsafe std.GoodsNodeIterator* GoodsNodeVectorBegin(std.GoodsNodeContainerProxy* vector, std.GoodsNodeIterator* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    /// <summary>
    /// Copies the end position at offset 4 of the GoodsNodeContainerProxy into result.
    /// </summary>
    internal static unsafe std.GoodsNodeIterator* GoodsNodeVectorEnd(std.GoodsNodeContainerProxy* vector, std.GoodsNodeIterator* result) {
        *(int*)result = *(int*)((byte*)vector + 4);
        return result;
    }
    /// <summary>
    /// Returns result untouched; the vector is not read.
    /// </summary>
    internal static unsafe std.NativeRecord63* GoodsNodeAllocatorOf(std.GoodsNodeContainerProxy* vector, std.NativeRecord63* result) {
        return result;
    }
    /// <summary>
    /// Same 1.5× growth rule and the same upper bound as GoodsUnitVectorGrowth, with capacity again
    /// taken from offsets 0 and 8 and a 12-byte element size.
    /// </summary>
    internal static unsafe uint GoodsNodeVectorGrowth(std.GoodsNodeContainerProxy* vector, uint _Count) {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        // When the cap is exceeded, grown is 0 and the caller's _Count is returned instead.
        uint grown = 357913941u - half < capacity ? 0u : half + capacity;
        return grown < _Count ? _Count : grown;
    }
    /// <summary>
    /// Reports the same fixed maximum count used by the growth check above.
    /// </summary>
    internal static unsafe uint GoodsNodeMaxSize(std.NativeRecord63* allocator) {
        return 357913941u;
    }
    /// <summary>
    /// Copies the storage start at offset 0 of the ArchiveVector into result and returns it.
    /// </summary>
    internal static unsafe std.ArchiveIterator* ArchiveVectorBegin(std.ArchiveVector* vector, std.ArchiveIterator* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    /// <summary>
    /// Copies the end position at offset 4 of the ArchiveVector into result.
    /// </summary>
    internal static unsafe std.ArchiveIterator* ArchiveVectorEnd(std.ArchiveVector* vector, std.ArchiveIterator* result) {
        *(int*)result = *(int*)((byte*)vector + 4);
        return result;
    }
    /// <summary>
    /// Returns the caller's buffer without writing to it.
    /// </summary>
    internal static unsafe std.NativeRecord64* ArchiveAllocatorOf(std.ArchiveVector* vector, std.NativeRecord64* result) {
        return result;
    }
    /// <summary>
    /// Growth for ArchiveVector follows the same steps as the two functions above. Example:
    /// capacity 4 gives half 2 and grown 6, so a request of 5 returns 6 and a request of 9 returns
    /// 9.
    /// </summary>
    internal static unsafe uint ArchiveVectorGrowth(std.ArchiveVector* vector, uint _Count) {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        uint grown = 357913941u - half < capacity ? 0u : half + capacity;
        return grown < _Count ? _Count : grown;
    }
    /// <summary>
    /// Same fixed maximum element count as the other two vector types.
    /// </summary>
    internal static unsafe uint ArchiveMaxSize(std.NativeRecord64* allocator) {
        return 357913941u;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WorkPlaceIteratorsEqual(std.CopySpecCursor* left, std.CopySpecCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the address stored in the iterator, not a copy of the element. It points at a live
    /// element only while the iterator lies before the end position.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdWorkPlace* WorkPlaceIteratorCurrent(std.WorkPlaceAllocator* iterator) {
        return *(Selsavio.GkTypes.CIdWorkPlace**)iterator;
    }
    /// <summary>
    /// Moves the stored address forward by one 12-byte element in place and returns the same
    /// iterator, so calls chain like a prefix increment. For example, an address of 1000 becomes
    /// 1012.
    /// </summary>
    internal static unsafe std.WorkPlaceAllocator* WorkPlaceIteratorAdvance(std.WorkPlaceAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    /// <summary>
    /// Applies the same 12-byte in-place step to a ConstVectorIterator.
    /// </summary>
    internal static unsafe std.ConstVectorIterator* WorkPlaceSecondIteratorAdvance(std.ConstVectorIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PayModeIteratorsEqual(std.PayModeIteratorHandle* left, std.PayModeIteratorHandle* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Reads the element address held in the iterator and returns it as a CIdPayMode pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPayMode* PayModeIteratorCurrent(std.PayModeAllocator* iterator) {
        return *(Selsavio.GkTypes.CIdPayMode**)iterator;
    }
    /// <summary>
    /// Advances by 12 bytes in place. Going past the end position is not detected here.
    /// </summary>
    internal static unsafe std.PayModeAllocator* PayModeIteratorAdvance(std.PayModeAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PurchaseIteratorsEqual(std.PayModeCursor* left, std.PayModeCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Yields the CIdPurchase address stored at the start of the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPurchase* PurchaseIteratorCurrent(std.PurchaseAllocator* iterator) {
        return *(Selsavio.GkTypes.CIdPurchase**)iterator;
    }
    /// <summary>
    /// Same 12-byte in-place step, returning the iterator it was given.
    /// </summary>
    internal static unsafe std.PurchaseAllocator* PurchaseIteratorAdvance(std.PurchaseAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ActivePaymentIteratorsEqual(std.PurchaseCursor* left, std.PurchaseCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored address as a CIdActivePayment pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdActivePayment* ActivePaymentIteratorCurrent(std.ActivePaymentAllocator* iterator) {
        return *(Selsavio.GkTypes.CIdActivePayment**)iterator;
    }
    /// <summary>
    /// Moves one 12-byte element forward and returns the same iterator.
    /// </summary>
    internal static unsafe std.ActivePaymentAllocator* ActivePaymentIteratorAdvance(std.ActivePaymentAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BankCardTerminalIteratorsEqual(std.ActivePaymentCursor* left, std.ActivePaymentCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdBankCardTerminal address held in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdBankCardTerminal* BankCardTerminalIteratorCurrent(std.BankCardTerminalAllocator* iterator) {
        return *(Selsavio.GkTypes.CIdBankCardTerminal**)iterator;
    }
    /// <summary>
    /// In-place 12-byte step; the iterator itself is mutated, not a copy.
    /// </summary>
    internal static unsafe std.BankCardTerminalAllocator* BankCardTerminalIteratorAdvance(std.BankCardTerminalAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DepartmentIteratorsEqual(std.BankCardTerminalCursor* left, std.BankCardTerminalCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdDepartment address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdDepartment* DepartmentIteratorCurrent(std.DepartmentAllocator* iterator) {
        return *(Selsavio.GkTypes.CIdDepartment**)iterator;
    }
    /// <summary>
    /// Steps to the next 12-byte slot.
    /// </summary>
    internal static unsafe std.DepartmentAllocator* DepartmentIteratorAdvance(std.DepartmentAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FuelKindIteratorsEqual(std.DepartmentCursor* left, std.DepartmentCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdFuelKind address the iterator currently holds.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdFuelKind* FuelKindIteratorCurrent(std.FuelKindAllocator* iterator) {
        return *(Selsavio.GkTypes.CIdFuelKind**)iterator;
    }
    /// <summary>
    /// Advances by one element of 12 bytes.
    /// </summary>
    internal static unsafe std.FuelKindAllocator* FuelKindIteratorAdvance(std.FuelKindAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    /// <summary>
    /// Returns the CIdFuelLevelMeter address stored in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdFuelLevelMeter* FuelLevelMeterIteratorCurrent(std.FuelLevelMeterIterator* iterator) {
        return *(Selsavio.GkTypes.CIdFuelLevelMeter**)iterator;
    }
    /// <summary>
    /// In-place 12-byte step that returns the same pointer for chaining.
    /// </summary>
    internal static unsafe std.FuelLevelMeterIterator* FuelLevelMeterIteratorAdvance(std.FuelLevelMeterIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FuelLevelMeterIteratorsEqual(std.FuelLevelMeterCursor* left, std.FuelLevelMeterCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdFuelTank address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdFuelTank* FuelTankIteratorCurrent(std.FuelTankIterator* iterator) {
        return *(Selsavio.GkTypes.CIdFuelTank**)iterator;
    }
    /// <summary>
    /// Moves forward by one 12-byte element.
    /// </summary>
    internal static unsafe std.FuelTankIterator* FuelTankIteratorAdvance(std.FuelTankIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FuelTankIteratorsEqual(std.FuelTankCursor* left, std.FuelTankCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdFiscalReg address held at the start of the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdFiscalReg* FiscalRegIteratorCurrent(std.FiscalRegIterator* iterator) {
        return *(Selsavio.GkTypes.CIdFiscalReg**)iterator;
    }
    /// <summary>
    /// Same 12-byte in-place advance.
    /// </summary>
    internal static unsafe std.FiscalRegIterator* FiscalRegIteratorAdvance(std.FiscalRegIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FiscalRegIteratorsEqual(std.FiscalRegCursor* left, std.FiscalRegCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdGkDocument address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdGkDocument* GkDocumentIteratorCurrent(std.GkDocumentIterator* iterator) {
        return *(Selsavio.GkTypes.CIdGkDocument**)iterator;
    }
    /// <summary>
    /// Advances by 12 bytes, so from 2000 it moves to 2012.
    /// </summary>
    internal static unsafe std.GkDocumentIterator* GkDocumentIteratorAdvance(std.GkDocumentIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GkDocumentIteratorsEqual(std.GkDocumentCursor* left, std.GkDocumentCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdFuelPump address held in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdFuelPump* FuelPumpIteratorCurrent(std.FuelPumpIterator* iterator) {
        return *(Selsavio.GkTypes.CIdFuelPump**)iterator;
    }
    /// <summary>
    /// Moves the iterator forward by one 12-byte element.
    /// </summary>
    internal static unsafe std.FuelPumpIterator* FuelPumpIteratorAdvance(std.FuelPumpIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FuelPumpIteratorsEqual(std.FuelPumpCursor* left, std.FuelPumpCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdLocalCard address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdLocalCard* LocalCardIteratorCurrent(std.LocalCardIterator* iterator) {
        return *(Selsavio.GkTypes.CIdLocalCard**)iterator;
    }
    /// <summary>
    /// In-place 12-byte step.
    /// </summary>
    internal static unsafe std.LocalCardIterator* LocalCardIteratorAdvance(std.LocalCardIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LocalCardIteratorsEqual(std.LocalCardCursor* left, std.LocalCardCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdSalesManager address held in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdSalesManager* SalesManagerIteratorCurrent(std.SalesManagerAllocator* iterator) {
        return *(Selsavio.GkTypes.CIdSalesManager**)iterator;
    }
    /// <summary>
    /// Advances one element and returns the same iterator.
    /// </summary>
    internal static unsafe std.SalesManagerAllocator* SalesManagerIteratorAdvance(std.SalesManagerAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SalesManagerIteratorsEqual(std.SalesManagerCursor* left, std.SalesManagerCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdAccessManager address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdAccessManager* AccessManagerIteratorCurrent(std.AccessManagerAllocator* iterator) {
        return *(Selsavio.GkTypes.CIdAccessManager**)iterator;
    }
    /// <summary>
    /// Moves forward by 12 bytes in place.
    /// </summary>
    internal static unsafe std.AccessManagerAllocator* AccessManagerIteratorAdvance(std.AccessManagerAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AccessManagerIteratorsEqual(std.AccessManagerCursor* left, std.AccessManagerCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdModule address held in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdModule* ModuleIteratorCurrent(std.ModuleAllocator* iterator) {
        return *(Selsavio.GkTypes.CIdModule**)iterator;
    }
    /// <summary>
    /// Same 12-byte advance as the other element types.
    /// </summary>
    internal static unsafe std.ModuleAllocator* ModuleIteratorAdvance(std.ModuleAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ModuleIteratorsEqual(std.ModuleCursor* left, std.ModuleCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdUserActual address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdUserActual* UserActualIteratorCurrent(std.UserActualAllocator* iterator) {
        return *(Selsavio.GkTypes.CIdUserActual**)iterator;
    }
    /// <summary>
    /// In-place 12-byte step.
    /// </summary>
    internal static unsafe std.UserActualAllocator* UserActualIteratorAdvance(std.UserActualAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UserActualIteratorsEqual(std.UserActualCursor* left, std.UserActualCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdUserToken address held in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdUserToken* UserTokenIteratorCurrent(std.UserTokenAllocator* iterator) {
        return *(Selsavio.GkTypes.CIdUserToken**)iterator;
    }
    /// <summary>
    /// Advances by one 12-byte element.
    /// </summary>
    internal static unsafe std.UserTokenAllocator* UserTokenIteratorAdvance(std.UserTokenAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UserTokenIteratorsEqual(std.UserTokenCursor* left, std.UserTokenCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdCheque address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdCheque* ChequeIteratorCurrent(std.ChequeAllocator* iterator) {
        return *(Selsavio.GkTypes.CIdCheque**)iterator;
    }
    /// <summary>
    /// Moves forward 12 bytes and returns the iterator.
    /// </summary>
    internal static unsafe std.ChequeAllocator* ChequeIteratorAdvance(std.ChequeAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ChequeIteratorsEqual(std.ChequeCursor* left, std.ChequeCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdGoods address held in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdGoods* GoodsIteratorCurrent(std.GoodsAllocator* iterator) {
        return *(Selsavio.GkTypes.CIdGoods**)iterator;
    }
    /// <summary>
    /// In-place 12-byte step.
    /// </summary>
    internal static unsafe std.GoodsAllocator* GoodsIteratorAdvance(std.GoodsAllocator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GoodsIteratorsEqual(std.GoodsCursor* left, std.GoodsCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdFuelNozzle address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdFuelNozzle* FuelNozzleIteratorCurrent(std.FuelNozzleIterator* iterator) {
        return *(Selsavio.GkTypes.CIdFuelNozzle**)iterator;
    }
    /// <summary>
    /// Advances by one element.
    /// </summary>
    internal static unsafe std.FuelNozzleIterator* FuelNozzleIteratorAdvance(std.FuelNozzleIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FuelNozzleIteratorsEqual(std.FuelNozzleCursor* left, std.FuelNozzleCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdPayModeToken address held in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPayModeToken* PayModeTokenIteratorCurrent(std.PayModeTokenIterator* iterator) {
        return *(Selsavio.GkTypes.CIdPayModeToken**)iterator;
    }
    /// <summary>
    /// 12-byte in-place advance.
    /// </summary>
    internal static unsafe std.PayModeTokenIterator* PayModeTokenIteratorAdvance(std.PayModeTokenIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PayModeTokenIteratorsEqual(std.PayModeTokenCursor* left, std.PayModeTokenCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdPaymentSource address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPaymentSource* PaymentSourceIteratorCurrent(std.PaymentSourceIterator* iterator) {
        return *(Selsavio.GkTypes.CIdPaymentSource**)iterator;
    }
    /// <summary>
    /// Moves forward one 12-byte slot.
    /// </summary>
    internal static unsafe std.PaymentSourceIterator* PaymentSourceIteratorAdvance(std.PaymentSourceIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PaymentSourceIteratorsEqual(std.PaymentSourceCursor* left, std.PaymentSourceCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdLmChannel address held in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdLmChannel* LmChannelIteratorCurrent(std.LmChannelIterator* iterator) {
        return *(Selsavio.GkTypes.CIdLmChannel**)iterator;
    }
    /// <summary>
    /// In-place advance by 12 bytes.
    /// </summary>
    internal static unsafe std.LmChannelIterator* LmChannelIteratorAdvance(std.LmChannelIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LmChannelIteratorsEqual(std.LmChannelCursor* left, std.LmChannelCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdDepartmentObj address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdDepartmentObj* DepartmentObjIteratorCurrent(std.DepartmentObjIterator* iterator) {
        return *(Selsavio.GkTypes.CIdDepartmentObj**)iterator;
    }
    /// <summary>
    /// Steps one element forward.
    /// </summary>
    internal static unsafe std.DepartmentObjIterator* DepartmentObjIteratorAdvance(std.DepartmentObjIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DepartmentObjIteratorsEqual(std.DepartmentObjCursor* left, std.DepartmentObjCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdScanner address held in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdScanner* ScannerIteratorCurrent(std.ScannerIterator* iterator) {
        return *(Selsavio.GkTypes.CIdScanner**)iterator;
    }
    /// <summary>
    /// 12-byte in-place step.
    /// </summary>
    internal static unsafe std.ScannerIterator* ScannerIteratorAdvance(std.ScannerIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ScannerIteratorsEqual(std.ScannerCursor* left, std.ScannerCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdPumpChannel address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPumpChannel* PumpChannelIteratorCurrent(std.PumpChannelIterator* iterator) {
        return *(Selsavio.GkTypes.CIdPumpChannel**)iterator;
    }
    /// <summary>
    /// Advances by one element.
    /// </summary>
    internal static unsafe std.PumpChannelIterator* PumpChannelIteratorAdvance(std.PumpChannelIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PumpChannelIteratorsEqual(std.PumpChannelCursor* left, std.PumpChannelCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdDiscount address held in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdDiscount* DiscountIteratorCurrent(std.DiscountIterator* iterator) {
        return *(Selsavio.GkTypes.CIdDiscount**)iterator;
    }
    /// <summary>
    /// Moves forward 12 bytes.
    /// </summary>
    internal static unsafe std.DiscountIterator* DiscountIteratorAdvance(std.DiscountIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DiscountIteratorsEqual(std.DiscountCursor* left, std.DiscountCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdComputer address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdComputer* ComputerIteratorCurrent(std.ComputerIterator* iterator) {
        return *(Selsavio.GkTypes.CIdComputer**)iterator;
    }
    /// <summary>
    /// In-place 12-byte step.
    /// </summary>
    internal static unsafe std.ComputerIterator* ComputerIteratorAdvance(std.ComputerIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ComputerIteratorsEqual(std.ComputerCursor* left, std.ComputerCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdAccessRole address held in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdAccessRole* AccessRoleIteratorCurrent(std.AccessRoleIterator* iterator) {
        return *(Selsavio.GkTypes.CIdAccessRole**)iterator;
    }
    /// <summary>
    /// Advances one element.
    /// </summary>
    internal static unsafe std.AccessRoleIterator* AccessRoleIteratorAdvance(std.AccessRoleIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AccessRoleIteratorsEqual(std.AccessRoleCursor* left, std.AccessRoleCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdTradeDisplay address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdTradeDisplay* TradeDisplayIteratorCurrent(std.TradeDisplayIterator* iterator) {
        return *(Selsavio.GkTypes.CIdTradeDisplay**)iterator;
    }
    /// <summary>
    /// 12-byte advance in place.
    /// </summary>
    internal static unsafe std.TradeDisplayIterator* TradeDisplayIteratorAdvance(std.TradeDisplayIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TradeDisplayIteratorsEqual(std.TradeDisplayCursor* left, std.TradeDisplayCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdGkTerminal address held in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdGkTerminal* GkTerminalIteratorCurrent(std.GkTerminalIterator* iterator) {
        return *(Selsavio.GkTypes.CIdGkTerminal**)iterator;
    }
    /// <summary>
    /// Moves one element forward.
    /// </summary>
    internal static unsafe std.GkTerminalIterator* GkTerminalIteratorAdvance(std.GkTerminalIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GkTerminalIteratorsEqual(std.GkTerminalCursor* left, std.GkTerminalCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdUnitController address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdUnitController* UnitControllerIteratorCurrent(std.UnitControllerIterator* iterator) {
        return *(Selsavio.GkTypes.CIdUnitController**)iterator;
    }
    /// <summary>
    /// 12-byte step.
    /// </summary>
    internal static unsafe std.UnitControllerIterator* UnitControllerIteratorAdvance(std.UnitControllerIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UnitControllerIteratorsEqual(std.UnitControllerCursor* left, std.UnitControllerCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdBarcodeCollector address held in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdBarcodeCollector* BarcodeCollectorIteratorCurrent(std.BarcodeCollectorIterator* iterator) {
        return *(Selsavio.GkTypes.CIdBarcodeCollector**)iterator;
    }
    /// <summary>
    /// Advances in place by 12 bytes.
    /// </summary>
    internal static unsafe std.BarcodeCollectorIterator* BarcodeCollectorIteratorAdvance(std.BarcodeCollectorIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BarcodeCollectorIteratorsEqual(std.BarcodeCollectorCursor* left, std.BarcodeCollectorCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdBillAcceptor address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdBillAcceptor* BillAcceptorIteratorCurrent(std.BillAcceptorIterator* iterator) {
        return *(Selsavio.GkTypes.CIdBillAcceptor**)iterator;
    }
    /// <summary>
    /// One-element advance.
    /// </summary>
    internal static unsafe std.BillAcceptorIterator* BillAcceptorIteratorAdvance(std.BillAcceptorIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BillAcceptorIteratorsEqual(std.BillAcceptorCursor* left, std.BillAcceptorCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdReport address held in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdReport* ReportIteratorCurrent(std.ReportIterator* iterator) {
        return *(Selsavio.GkTypes.CIdReport**)iterator;
    }
    /// <summary>
    /// 12-byte in-place step.
    /// </summary>
    internal static unsafe std.ReportIterator* ReportIteratorAdvance(std.ReportIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReportIteratorsEqual(std.ReportCursor* left, std.ReportCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the stored CIdReportForm address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdReportForm* ReportFormIteratorCurrent(std.ReportFormIterator* iterator) {
        return *(Selsavio.GkTypes.CIdReportForm**)iterator;
    }
    /// <summary>
    /// Advances by one element.
    /// </summary>
    internal static unsafe std.ReportFormIterator* ReportFormIteratorAdvance(std.ReportFormIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReportFormIteratorsEqual(std.ReportFormCursor* left, std.ReportFormCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdPinPad address held in the iterator.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPinPad* PinPadIteratorCurrent(std.PinPadIterator* iterator) {
        return *(Selsavio.GkTypes.CIdPinPad**)iterator;
    }
    /// <summary>
    /// 12-byte advance that returns the same iterator.
    /// </summary>
    internal static unsafe std.PinPadIterator* PinPadIteratorAdvance(std.PinPadIterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PinPadIteratorsEqual(std.PinPadCursor* left, std.PinPadCursor* _Right) {
        return *(int*)left != *(int*)_Right;
    }
    /// <summary>
    /// Returns the CIdTsTerminal address stored at the start of the iterator, without copying the
    /// element.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdTsTerminal* TsTerminalIteratorCurrent(std.TsTerminalIterator* iterator) {
        return *(Selsavio.GkTypes.CIdTsTerminal**)iterator;
    }
}
