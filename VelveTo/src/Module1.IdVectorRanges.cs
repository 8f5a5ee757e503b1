/*
 * Supplies per-type range helpers for vectors of CId record types. For the first six types the
 * helpers do no work: iterator-tag getters return a default _Nonscalar_ptr_iterator_tag, allocator
 * comparisons report equality without reading either pointer, and release functions return at
 * once, so none of them touches memory. Each move function for the remaining types ignores its tag
 * and casts its pointers to bytes for MoveIdRecordRange. That helper walks the source in 12-byte
 * steps and updates the matching destination records in place. No state is kept between calls, and
 * every move wrapper depends on that one helper's record layout and stride.
 */
using System.Runtime.InteropServices;
using Selsavio.GkTypes;

internal partial class Module1 {

    //----------------------------------------------------------------------
    // CIdPinPad VECTOR OPERATIONS
    //----------------------------------------------------------------------

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetPinPadIteratorTag(CIdPinPad* first, CIdPinPad* last) {
        // The range bounds are not read, so the result is the same default tag for any pointers,
        // including null ones or an empty range.
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Returns without reading the range or the allocator, so calling it with first equal to last,
    /// or with null pointers, has no effect.
    /// </summary>
    internal static unsafe void ReleasePinPadRange(CIdPinPad* first, CIdPinPad* last, std.PinPadAllocator* al, std._Nonscalar_ptr_iterator_tag tag) {
    }

    //----------------------------------------------------------------------
    // CIdTsTerminal VECTOR OPERATIONS
    //----------------------------------------------------------------------

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreTsTerminalAllocatorsEqual(std.TsTerminalAllocator* left, std.TsTerminalAllocator* right) {
        // Neither pointer is dereferenced, so equality holds for any two allocators, null
        // included, and a caller branching on this result always takes the equal-allocator path.
        return true;
    }


    /// <summary>
    /// No element in [first, last) is destroyed and the allocator is not called.
    /// </summary>
    internal static unsafe void ReleaseTsTerminalRange(CIdTsTerminal* first, CIdTsTerminal* last, std.TsTerminalAllocator* al, std._Nonscalar_ptr_iterator_tag tag) {
    }

    //----------------------------------------------------------------------
    // CIdGoodsCountry VECTOR OPERATIONS
    //----------------------------------------------------------------------

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreGoodsCountryAllocatorsEqual(std.GoodsCountryAllocator* left, std.GoodsCountryAllocator* right) {
        // True regardless of the arguments, like the other allocator comparisons here.
        return true;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetGoodsCountryIteratorTag(CIdGoodsCountry* first, CIdGoodsCountry* last) {
        // The tag does not depend on first or last.
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Empty body: the range and allocator are left untouched.
    /// </summary>
    internal static unsafe void ReleaseGoodsCountryRange(CIdGoodsCountry* first, CIdGoodsCountry* last, std.GoodsCountryAllocator* al, std._Nonscalar_ptr_iterator_tag tag) {
    }

    //----------------------------------------------------------------------
    // CIdGoodsUnit VECTOR OPERATIONS
    //----------------------------------------------------------------------

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreGoodsUnitAllocatorsEqual(std.GoodsUnitAllocator* left, std.GoodsUnitAllocator* right) {
        // Returns true without looking at either allocator.
        return true;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetGoodsUnitIteratorTag(CIdGoodsUnit* first, CIdGoodsUnit* last) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Returns immediately, so a caller that relies on this to destroy elements gets no per-element
    /// work.
    /// </summary>
    internal static unsafe void ReleaseGoodsUnitRange(CIdGoodsUnit* first, CIdGoodsUnit* last, std.GoodsUnitAllocator* al, std._Nonscalar_ptr_iterator_tag tag) {
    }

    //----------------------------------------------------------------------
    // CIdGoodsNode VECTOR OPERATIONS
    //----------------------------------------------------------------------

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreGoodsNodeAllocatorsEqual(std.GoodsNodeAllocator* left, std.GoodsNodeAllocator* right) {
        return true;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetGoodsNodeIteratorTag(CIdGoodsNode* first, CIdGoodsNode* last) {
        // Same default tag as the other getters, whatever range is passed.
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Empty body, so passing an empty or null range is harmless.
    /// </summary>
    internal static unsafe void ReleaseGoodsNodeRange(CIdGoodsNode* first, CIdGoodsNode* last, std.GoodsNodeAllocator* al, std._Nonscalar_ptr_iterator_tag tag) {
    }

    //----------------------------------------------------------------------
    // CIdGkArchive VECTOR OPERATIONS
    //----------------------------------------------------------------------

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreGkArchiveAllocatorsEqual(std.GkArchiveAllocator* left, std.GkArchiveAllocator* right) {
        return true;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetGkArchiveIteratorTag(CIdGkArchive* first, CIdGkArchive* last) {
        // The pointers are not read.
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Returns without touching the GkArchive range or its allocator.
    /// </summary>
    internal static unsafe void ReleaseGkArchiveRange(CIdGkArchive* first, CIdGkArchive* last, std.GkArchiveAllocator* al, std._Nonscalar_ptr_iterator_tag tag) {
    }

    //----------------------------------------------------------------------
    // Shared move copy of 12-byte id records (id at offset 0, flags at offset 4)
    //----------------------------------------------------------------------

    private static unsafe byte* MoveIdRecordRange(byte* first, byte* last, byte* dest) {
        // An empty range returns dest unchanged without touching memory. Otherwise the loop stops
        // only when source equals last, so last - first must be a multiple of 12 bytes.
        if (first != last) {
            byte* source = first;
            do {
                // A record that is its own destination is left as it is, but dest still advances
                // below.
                if (source != dest) {
                    // Flags are the second four-byte word of each record; the first word is the
                    // id.
                    int sourceFlags = *(int*)(source + 4);
                    int destFlags = *(int*)(dest + 4);
                    // XOR marks every flag bit where source and destination differ. The two masks
                    // below cover bits 1-13 and bits 14-26, so the id is copied only when these
                    // differences fall in bit 0 or bits 27-31.
                    int difference = sourceFlags ^ destFlags;
                    // For example, source flags 0x3 and destination flags 0x2 differ only in bit 0
                    // (difference 1), so the id is copied. Destination flags 0xA differ in bit 3
                    // as well (difference 0x9), so only bit 0 of the destination is cleared.
                    if ((difference & 16382) == 0 && (difference & 134201344) == 0) {
                        *(int*)dest = *(int*)source;
                        // Bit 0 of the destination ends up set only when the source has bit 0 set
                        // and at least one of bits 1-13 set. Source flags 0x3 give 1, turning
                        // destination flags 0x2 into 0x3; source flags 0x1 give 0 because bits
                        // 1-13 are clear. Destination bits 1-31 are kept in both branches.
                        int valid = ((sourceFlags & 1) != 0 && (sourceFlags & 16382) != 0) ? 1 : 0;
                        *(int*)(dest + 4) = (destFlags & -2) | valid;
                    } else {
                        *(int*)(dest + 4) = destFlags & -2;
                    }
                }
                // Both pointers step by 12, so bytes 8-11 of each record are never read or
                // written. Records are handled front to back, so if dest lies inside (first, last)
                // a source record can be overwritten before it is read.
                dest += 12;
                source += 12;
            } while (source != last);
        }
        // Points just past the last destination record handled, that is dest advanced by last -
        // first.
        return dest;
    }

    //----------------------------------------------------------------------
    // CIdSalesManager (move copy)
    //----------------------------------------------------------------------

    internal static unsafe CIdSalesManager* MoveSalesManagerRange(
        CIdSalesManager* _First,
        CIdSalesManager* _Last,
        CIdSalesManager* _Dest,
        std._Nonscalar_ptr_iterator_tag tag
    ) {
        // The tag is not read. The typed pointers are reinterpreted as bytes, so the result is a
        // valid CIdSalesManager pointer only when that type's records use the 12-byte stride the
        // helper walks.
        return (CIdSalesManager*)MoveIdRecordRange((byte*)_First, (byte*)_Last, (byte*)_Dest);
    }

    //----------------------------------------------------------------------
    // CIdAccessManager (move copy)
    //----------------------------------------------------------------------

    internal static unsafe CIdAccessManager* MoveAccessManagerRange(
        CIdAccessManager* _First,
        CIdAccessManager* _Last,
        CIdAccessManager* _Dest,
        std._Nonscalar_ptr_iterator_tag tag
    ) {
        // Same delegation as the other move wrappers; an empty range returns _Dest unchanged.
        return (CIdAccessManager*)MoveIdRecordRange((byte*)_First, (byte*)_Last, (byte*)_Dest);
    }

    //----------------------------------------------------------------------
    // CIdModule (move copy)
    //----------------------------------------------------------------------

    internal static unsafe CIdModule* MoveModuleRange(
        CIdModule* _First,
        CIdModule* _Last,
        CIdModule* _Dest,
        std._Nonscalar_ptr_iterator_tag tag
    ) {
        return (CIdModule*)MoveIdRecordRange((byte*)_First, (byte*)_Last, (byte*)_Dest);
    }

    //----------------------------------------------------------------------
    // CIdUserActual (move copy)
    //----------------------------------------------------------------------

    internal static unsafe CIdUserActual* MoveUserActualRange(
        CIdUserActual* _First,
        CIdUserActual* _Last,
        CIdUserActual* _Dest,
        std._Nonscalar_ptr_iterator_tag tag
    ) {
        // Ids are copied only between records whose flag bits 1-26 already agree; other
        // destination records just lose bit 0.
        return (CIdUserActual*)MoveIdRecordRange((byte*)_First, (byte*)_Last, (byte*)_Dest);
    }

    //----------------------------------------------------------------------
    // CIdShift (move copy)
    //----------------------------------------------------------------------

    internal static unsafe CIdShift* MoveShiftRange(
        CIdShift* _First,
        CIdShift* _Last,
        CIdShift* _Dest,
        std._Nonscalar_ptr_iterator_tag tag
    ) {
        return (CIdShift*)MoveIdRecordRange((byte*)_First, (byte*)_Last, (byte*)_Dest);
    }

    //----------------------------------------------------------------------
    // CIdUserToken (move copy)
    //----------------------------------------------------------------------

    internal static unsafe CIdUserToken* MoveUserTokenRange(
        CIdUserToken* _First,
        CIdUserToken* _Last,
        CIdUserToken* _Dest,
        std._Nonscalar_ptr_iterator_tag tag
    ) {
        // Passing the same pointer as _First and _Dest leaves every record unchanged and returns
        // _Last.
        return (CIdUserToken*)MoveIdRecordRange((byte*)_First, (byte*)_Last, (byte*)_Dest);
    }

    //----------------------------------------------------------------------
    // CIdPurchase (move copy)
    //----------------------------------------------------------------------

    internal static unsafe CIdPurchase* MovePurchaseRange(
        CIdPurchase* _First,
        CIdPurchase* _Last,
        CIdPurchase* _Dest,
        std._Nonscalar_ptr_iterator_tag tag
    ) {
        return (CIdPurchase*)MoveIdRecordRange((byte*)_First, (byte*)_Last, (byte*)_Dest);
    }

    //----------------------------------------------------------------------
    // CIdCheque (move copy)
    //----------------------------------------------------------------------

    internal static unsafe CIdCheque* MoveChequeRange(
        CIdCheque* _First,
        CIdCheque* _Last,
        CIdCheque* _Dest,
        std._Nonscalar_ptr_iterator_tag tag
    ) {
        // The returned pointer is where the next record written after this range would go.
        return (CIdCheque*)MoveIdRecordRange((byte*)_First, (byte*)_Last, (byte*)_Dest);
    }

    //----------------------------------------------------------------------
    // CIdBasket (move copy)
    //----------------------------------------------------------------------

    internal static unsafe CIdBasket* MoveBasketRange(
        CIdBasket* _First,
        CIdBasket* _Last,
        CIdBasket* _Dest,
        std._Nonscalar_ptr_iterator_tag tag
    ) {
        return (CIdBasket*)MoveIdRecordRange((byte*)_First, (byte*)_Last, (byte*)_Dest);
    }

    //----------------------------------------------------------------------
    // CIdFuelKind (move copy)
    //----------------------------------------------------------------------

    internal static unsafe CIdFuelKind* MoveFuelKindRange(
        CIdFuelKind* _First,
        CIdFuelKind* _Last,
        CIdFuelKind* _Dest,
        std._Nonscalar_ptr_iterator_tag tag
    ) {
        // The tag argument has no effect on the result.
        return (CIdFuelKind*)MoveIdRecordRange((byte*)_First, (byte*)_Last, (byte*)_Dest);
    }

    //----------------------------------------------------------------------
    // CIdGoods (move copy)
    //----------------------------------------------------------------------

    internal static unsafe CIdGoods* MoveGoodsRange(
        CIdGoods* _First,
        CIdGoods* _Last,
        CIdGoods* _Dest,
        std._Nonscalar_ptr_iterator_tag tag
    ) {
        return (CIdGoods*)MoveIdRecordRange((byte*)_First, (byte*)_Last, (byte*)_Dest);
    }

    //----------------------------------------------------------------------
    // CIdFuelPump (move copy)
    //----------------------------------------------------------------------

    internal static unsafe CIdFuelPump* MoveFuelPumpRange(
        CIdFuelPump* _First,
        CIdFuelPump* _Last,
        CIdFuelPump* _Dest,
        std._Nonscalar_ptr_iterator_tag tag
    ) {
        // Bytes 8-11 of each destination record keep their old contents after the call.
        return (CIdFuelPump*)MoveIdRecordRange((byte*)_First, (byte*)_Last, (byte*)_Dest);
    }

    //----------------------------------------------------------------------
    // CIdFuelNozzle (move copy)
    //----------------------------------------------------------------------

    internal static unsafe CIdFuelNozzle* MoveFuelNozzleRange(
        CIdFuelNozzle* _First,
        CIdFuelNozzle* _Last,
        CIdFuelNozzle* _Dest,
        std._Nonscalar_ptr_iterator_tag tag
    ) {
        return (CIdFuelNozzle*)MoveIdRecordRange((byte*)_First, (byte*)_Last, (byte*)_Dest);
    }

    //----------------------------------------------------------------------
    // CIdPayMode (move copy)
    //----------------------------------------------------------------------

    internal static unsafe CIdPayMode* MovePayModeRange(
        CIdPayMode* _First,
        CIdPayMode* _Last,
        CIdPayMode* _Dest,
        std._Nonscalar_ptr_iterator_tag tag
    ) {
        // Relies on _Last - _First being a whole number of 12-byte records, or the helper's loop
        // never reaches _Last.
        return (CIdPayMode*)MoveIdRecordRange((byte*)_First, (byte*)_Last, (byte*)_Dest);
    }

    //----------------------------------------------------------------------
    // CIdPayModeToken (move copy)
    //----------------------------------------------------------------------

    internal static unsafe CIdPayModeToken* MovePayModeTokenRange(
        CIdPayModeToken* _First,
        CIdPayModeToken* _Last,
        CIdPayModeToken* _Dest,
        std._Nonscalar_ptr_iterator_tag tag
    ) {
        // Like every wrapper here, it adds no checks of its own before handing the range to the
        // shared helper.
        return (CIdPayModeToken*)MoveIdRecordRange((byte*)_First, (byte*)_Last, (byte*)_Dest);
    }

} // end of Module1
