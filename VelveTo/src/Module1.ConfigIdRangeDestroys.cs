/*
 * Provides small helpers over raw unmanaged pointers for many id record types and a few library
 * containers. Four routines copy an 8-byte record, as two 4-byte integers, from one address into
 * another, and seven return their pointer argument unchanged. Three routines forward a source
 * range and a destination to afif, afih or afij, adding a zero argument and a non-scalar iterator
 * tag. Most remaining types get a routine that returns an iterator tag and a range routine with an
 * empty body; the tag returned picks between the scalar and non-scalar forms. Every comparison
 * routine returns true, and adzz is the one range routine here that walks its elements, in 56-byte
 * steps.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Writes the 8-byte value at _Val into the storage at _Ptr as two 4-byte reads and writes, at
    /// offsets 0 and 4, so the target gets exactly the first eight bytes of the source. The copy
    /// depends only on _Ptr and _Val, and a is never read. A null _Ptr leaves both addresses
    /// untouched and _Val is not dereferenced. A non-null _Ptr requires _Val to point at eight
    /// readable bytes.
    /// </summary>
    internal unsafe static void aewm(std.gju* a, Selsavio.GkTypes.CIdGoodsCountry* _Ptr, Selsavio.GkTypes.CIdGoodsCountry* _Val)
    {
        // ptr2 keeps the target address so the finally block can still pass it to delete if the
        // copy throws.
        Selsavio.GkTypes.CIdGoodsCountry* ptr2 = _Ptr;
        // flag becomes true on both normal paths, so it is false only when an exception escapes
        // the try block before either assignment is reached.
        bool flag = false;
        try
        {
            // With nowhere to write, this is treated as a normal finish: flag is set and nothing
            // is freed.
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_Val;
                // offset addresses the second 4-byte field of the source. For _Val at 0x1000 it is
                // 0x1004, and the int read there is stored at _Ptr plus 4.
                Selsavio.GkTypes.CIdGoodsCountry* offset = (Selsavio.GkTypes.CIdGoodsCountry*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)offset;
                flag = true;
            }
        }
        finally
        {
            // This runs on both the normal and the exceptional path. Because each normal exit sets
            // flag, delete is reached only when reading _Val or writing _Ptr throws, and the
            // exception then continues to the caller.
            if (!flag)
            {
                delete(ptr2);
            }
        }
    }
    /// <summary>
    /// Returns _Arg as given, with no null check and no dereference, so a null argument gives a
    /// null result.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.CIdGoodsCountry* aewn(Selsavio.GkTypes.CIdGoodsCountry* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Passes the source range [_First, _Last), the destination and the allocator to afif, together
    /// with a literal 0 and a non-scalar iterator tag. It returns whatever pointer afif returns and
    /// reads no element itself.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.CIdGoodsUnit* aewo(Selsavio.GkTypes.CIdGoodsUnit* _First, Selsavio.GkTypes.CIdGoodsUnit* _Last, Selsavio.GkTypes.CIdGoodsUnit* _Dest, std.gjw* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0, _Nonscalar_ptr_iterator_tag1;
        // The tag value is copied into the argument handed to afif. This routine reads nothing
        // from the tag; it only supplies a value of the non-scalar tag type.
        _Nonscalar_ptr_iterator_tag0 = _Nonscalar_ptr_iterator_tag1;
        return Module1.afif(_First, _Last, _Dest, _Al, 0, _Nonscalar_ptr_iterator_tag0);
    }
    /// <summary>
    /// Returns _Arg unchanged for CIdGoodsUnit pointers; null in gives null out.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.CIdGoodsUnit* aewp(Selsavio.GkTypes.CIdGoodsUnit* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Performs the same two-int copy as aewm, for CIdGoodsUnit records. Offsets 0 and 4 are copied
    /// from _Val to _Ptr, and a null _Ptr makes it return with nothing read or written.
    /// </summary>
    internal unsafe static void aewq(std.gjw* a, Selsavio.GkTypes.CIdGoodsUnit* _Ptr, Selsavio.GkTypes.CIdGoodsUnit* _Val)
    {
        Selsavio.GkTypes.CIdGoodsUnit* ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_Val;
                // This is the second 4-byte field of the source; the first field was already
                // stored at offset 0 of the target.
                Selsavio.GkTypes.CIdGoodsUnit* offset = (Selsavio.GkTypes.CIdGoodsUnit*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)offset;
                flag = true;
            }
        }
        finally
        {
            // delete runs only when the copy throws, because flag is false only on that path.
            if (!flag)
            {
                delete(ptr2);
            }
        }
    }
    /// <summary>
    /// Returns _Arg as passed, with no check on the pointer.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.CIdGoodsUnit* aewr(Selsavio.GkTypes.CIdGoodsUnit* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Forwards the CIdGoodsNode range, the destination and the allocator to afih, with a 0 and a
    /// non-scalar tag, and returns the pointer afih gives back.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.CIdGoodsNode* aews(Selsavio.GkTypes.CIdGoodsNode* _First, Selsavio.GkTypes.CIdGoodsNode* _Last, Selsavio.GkTypes.CIdGoodsNode* _Dest, std.gjy* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0, _Nonscalar_ptr_iterator_tag1;
        _Nonscalar_ptr_iterator_tag0 = _Nonscalar_ptr_iterator_tag1;
        return Module1.afih(_First, _Last, _Dest, _Al, 0, _Nonscalar_ptr_iterator_tag0);
    }
    /// <summary>
    /// Returns _Arg unchanged for CIdGoodsNode pointers.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.CIdGoodsNode* aewt(Selsavio.GkTypes.CIdGoodsNode* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copies two 4-byte ints from _Val into _Ptr for CIdGoodsNode records. It follows the same
    /// null and exception rules as aewm.
    /// </summary>
    internal unsafe static void aewu(std.gjy* a, Selsavio.GkTypes.CIdGoodsNode* _Ptr, Selsavio.GkTypes.CIdGoodsNode* _Val)
    {
        Selsavio.GkTypes.CIdGoodsNode* ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_Val;
                // The second field sits 4 bytes past the start of the source record.
                Selsavio.GkTypes.CIdGoodsNode* offset = (Selsavio.GkTypes.CIdGoodsNode*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)offset;
                flag = true;
            }
        }
        finally
        {
            // The partly written target is released only on the exceptional path, when flag was
            // never set.
            if (!flag)
            {
                delete(ptr2);
            }
        }
    }
    /// <summary>
    /// Returns the pointer it was given, so callers get back the exact same address.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.CIdGoodsNode* aewv(Selsavio.GkTypes.CIdGoodsNode* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Hands the CIdGkArchive source range and destination to afij, along with a 0 and a non-scalar
    /// tag, and returns afij's result unchanged.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.CIdGkArchive* aeww(Selsavio.GkTypes.CIdGkArchive* _First, Selsavio.GkTypes.CIdGkArchive* _Last, Selsavio.GkTypes.CIdGkArchive* _Dest, std.gka* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0, _Nonscalar_ptr_iterator_tag1;
        _Nonscalar_ptr_iterator_tag0 = _Nonscalar_ptr_iterator_tag1;
        return Module1.afij(_First, _Last, _Dest, _Al, 0, _Nonscalar_ptr_iterator_tag0);
    }
    /// <summary>
    /// Returns _Arg unchanged for CIdGkArchive pointers.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.CIdGkArchive* aewx(Selsavio.GkTypes.CIdGkArchive* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Performs the two-field copy for CIdGkArchive records: eight bytes in two int-sized steps,
    /// skipped entirely when _Ptr is null.
    /// </summary>
    internal unsafe static void aewy(std.gka* a, Selsavio.GkTypes.CIdGkArchive* _Ptr, Selsavio.GkTypes.CIdGkArchive* _Val)
    {
        Selsavio.GkTypes.CIdGkArchive* ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_Val;
                // The second int of the source is at byte offset 4, matching the offset written in
                // the target.
                Selsavio.GkTypes.CIdGkArchive* offset = (Selsavio.GkTypes.CIdGkArchive*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)offset;
                flag = true;
            }
        }
        finally
        {
            // On a normal finish flag is true, so delete is skipped and the target keeps the
            // copied value.
            if (!flag)
            {
                delete(ptr2);
            }
        }
    }
    /// <summary>
    /// Identity on CIdGkArchive pointers, with no dereference.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.CIdGkArchive* aewz(Selsavio.GkTypes.CIdGkArchive* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Takes a CNetIp range, an allocator and a tag, and returns without touching any element. This
    /// holds whether the range is empty or not.
    /// </summary>
    internal unsafe static void adte(Selsavio.GkNetwork.CNetIp* _First, Selsavio.GkNetwork.CNetIp* _Last, std.ghc* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    /// <summary>
    /// Reports any two allocator pointers of this type as equal. It returns true for every pair,
    /// including null or distinct addresses, and reads neither argument.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aexa(std.ghm* a, std.ghm* b)
    {
        return true;
    }
    /// <summary>
    /// Returns a non-scalar iterator tag for CIdLocalCardGroup pointers. Neither pointer is read,
    /// so the result is the same for any pair.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aexb(Selsavio.GkTypes.CIdLocalCardGroup* a, Selsavio.GkTypes.CIdLocalCardGroup* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    /// <summary>
    /// Has an empty body, so the CIdLocalCardGroup elements between _First and _Last are left as
    /// they are.
    /// </summary>
    internal unsafe static void adth(Selsavio.GkTypes.CIdLocalCardGroup* _First, Selsavio.GkTypes.CIdLocalCardGroup* _Last, std.ghm* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    /// <summary>
    /// Returns true for any pair of these allocator pointers, whatever their addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aexc(std.ghs* a, std.ghs* b)
    {
        return true;
    }
    /// <summary>
    /// Gives the non-scalar tag for CIdMisc pointers without reading either argument.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aexd(Selsavio.GkTypes.CIdMisc* a, Selsavio.GkTypes.CIdMisc* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    /// <summary>
    /// Does nothing over the CIdMisc range.
    /// </summary>
    internal unsafe static void adtl(Selsavio.GkTypes.CIdMisc* _First, Selsavio.GkTypes.CIdMisc* _Last, std.ghs* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    /// <summary>
    /// Treats the two pointers as equal regardless of their values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aexe(std.egf* a, std.egf* b)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aexf(std.egc* a, std.egc* b)
    {
        return true;
    }
    /// <summary>
    /// Returns true for every input, so these pointers always compare equal here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aexg(std.ghu* a, std.ghu* b)
    {
        return true;
    }
    /// <summary>
    /// Gives the non-scalar tag for CIdDepartment pointers; the addresses are not inspected.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aexh(Selsavio.GkTypes.CIdDepartment* a, Selsavio.GkTypes.CIdDepartment* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    /// <summary>
    /// Takes a CIdDepartment range and has no effect on it.
    /// </summary>
    internal unsafe static void adtv(Selsavio.GkTypes.CIdDepartment* _First, Selsavio.GkTypes.CIdDepartment* _Last, std.ghu* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aexi(std.ghw* a, std.ghw* b)
    {
        return true;
    }
    /// <summary>
    /// Supplies the non-scalar tag for CIdReportForm pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aexj(Selsavio.GkTypes.CIdReportForm* a, Selsavio.GkTypes.CIdReportForm* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    /// <summary>
    /// Leaves the CIdReportForm range untouched.
    /// </summary>
    internal unsafe static void adtz(Selsavio.GkTypes.CIdReportForm* _First, Selsavio.GkTypes.CIdReportForm* _Last, std.ghw* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aexk(std.cgb* a, std.cgb* b)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aexl(std.gic* a, std.gic* b)
    {
        return true;
    }
    /// <summary>
    /// Gives the non-scalar tag for CIdSalesManager pointers; the arguments only select this
    /// overload by their type.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aexm(Selsavio.GkTypes.CIdSalesManager* a, Selsavio.GkTypes.CIdSalesManager* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    /// <summary>
    /// Has an empty body for CIdSalesManager ranges, including empty ones.
    /// </summary>
    internal unsafe static void adug(Selsavio.GkTypes.CIdSalesManager* _First, Selsavio.GkTypes.CIdSalesManager* _Last, std.gic* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aexn(std.gie* a, std.gie* b)
    {
        return true;
    }
    internal unsafe static std._Nonscalar_ptr_iterator_tag aexo(Selsavio.GkTypes.CIdAccessManager* a, Selsavio.GkTypes.CIdAccessManager* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    /// <summary>
    /// Takes a CIdAccessManager range and returns at once.
    /// </summary>
    internal unsafe static void aduk(Selsavio.GkTypes.CIdAccessManager* _First, Selsavio.GkTypes.CIdAccessManager* _Last, std.gie* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aexp(std.aku* a, std.aku* b)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aexq(std.gig* a, std.gig* b)
    {
        return true;
    }
    /// <summary>
    /// Gives the non-scalar tag for CIdUserActual pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aexr(Selsavio.GkTypes.CIdUserActual* a, Selsavio.GkTypes.CIdUserActual* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adur(Selsavio.GkTypes.CIdUserActual* _First, Selsavio.GkTypes.CIdUserActual* _Last, std.gig* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aexs(std.gii* a, std.gii* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdShift pointers, independent of the pointer values.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aext(Selsavio.GkTypes.CIdShift* a, Selsavio.GkTypes.CIdShift* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void aduv(Selsavio.GkTypes.CIdShift* _First, Selsavio.GkTypes.CIdShift* _Last, std.gii* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aexu(std.gik* a, std.gik* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdUserToken pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aexv(Selsavio.GkTypes.CIdUserToken* a, Selsavio.GkTypes.CIdUserToken* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void aduz(Selsavio.GkTypes.CIdUserToken* _First, Selsavio.GkTypes.CIdUserToken* _Last, std.gik* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aexw(std.gim* a, std.gim* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdPurchase pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aexx(Selsavio.GkTypes.CIdPurchase* a, Selsavio.GkTypes.CIdPurchase* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void advd(Selsavio.GkTypes.CIdPurchase* _First, Selsavio.GkTypes.CIdPurchase* _Last, std.gim* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aexy(std.gio* a, std.gio* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdCheque pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aexz(Selsavio.GkTypes.CIdCheque* a, Selsavio.GkTypes.CIdCheque* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void advh(Selsavio.GkTypes.CIdCheque* _First, Selsavio.GkTypes.CIdCheque* _Last, std.gio* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeya(std.giq* a, std.giq* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdBasket pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aeyb(Selsavio.GkTypes.CIdBasket* a, Selsavio.GkTypes.CIdBasket* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void advl(Selsavio.GkTypes.CIdBasket* _First, Selsavio.GkTypes.CIdBasket* _Last, std.giq* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeyc(std.don* a, std.don* b)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeyd(std.gis* a, std.gis* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdGoods pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aeye(Selsavio.GkTypes.CIdGoods* a, Selsavio.GkTypes.CIdGoods* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void advs(Selsavio.GkTypes.CIdGoods* _First, Selsavio.GkTypes.CIdGoods* _Last, std.gis* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeyf(std.giu* a, std.giu* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdFuelNozzle pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aeyg(Selsavio.GkTypes.CIdFuelNozzle* a, Selsavio.GkTypes.CIdFuelNozzle* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void advw(Selsavio.GkTypes.CIdFuelNozzle* _First, Selsavio.GkTypes.CIdFuelNozzle* _Last, std.giu* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeyh(std.dsx* a, std.dsx* b)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeyi(std.giw* a, std.giw* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdPayModeToken pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aeyj(Selsavio.GkTypes.CIdPayModeToken* a, Selsavio.GkTypes.CIdPayModeToken* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adwd(Selsavio.GkTypes.CIdPayModeToken* _First, Selsavio.GkTypes.CIdPayModeToken* _Last, std.giw* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeyk(std.giy* a, std.giy* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdActivePayment pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aeyl(Selsavio.GkTypes.CIdActivePayment* a, Selsavio.GkTypes.CIdActivePayment* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adwh(Selsavio.GkTypes.CIdActivePayment* _First, Selsavio.GkTypes.CIdActivePayment* _Last, std.giy* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeym(std.gja* a, std.gja* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdPaymentSource pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aeyn(Selsavio.GkTypes.CIdPaymentSource* a, Selsavio.GkTypes.CIdPaymentSource* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adwl(Selsavio.GkTypes.CIdPaymentSource* _First, Selsavio.GkTypes.CIdPaymentSource* _Last, std.gja* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeyo(std.gjc* a, std.gjc* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdFuelLevelMeter pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aeyp(Selsavio.GkTypes.CIdFuelLevelMeter* a, Selsavio.GkTypes.CIdFuelLevelMeter* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adwp(Selsavio.GkTypes.CIdFuelLevelMeter* _First, Selsavio.GkTypes.CIdFuelLevelMeter* _Last, std.gjc* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeyq(std.cwz* a, std.cwz* b)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeyr(std.dof* a, std.dof* b)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeys(std.etj* a, std.etj* b)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeyt(std.egl* a, std.egl* b)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeyu(std.ckk* a, std.ckk* b)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeyv(std.gje* a, std.gje* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdDiscount pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aeyw(Selsavio.GkTypes.CIdDiscount* a, Selsavio.GkTypes.CIdDiscount* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adxi(Selsavio.GkTypes.CIdDiscount* _First, Selsavio.GkTypes.CIdDiscount* _Last, std.gje* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeyx(std.gjg* a, std.gjg* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdComputer pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aeyy(Selsavio.GkTypes.CIdComputer* a, Selsavio.GkTypes.CIdComputer* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adxm(Selsavio.GkTypes.CIdComputer* _First, Selsavio.GkTypes.CIdComputer* _Last, std.gjg* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeyz(std.ets* a, std.ets* b)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeza(std.ese* a, std.ese* b)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aezb(std.gji* a, std.gji* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdGkDocument pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aezc(Selsavio.GkTypes.CIdGkDocument* a, Selsavio.GkTypes.CIdGkDocument* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adxw(Selsavio.GkTypes.CIdGkDocument* _First, Selsavio.GkTypes.CIdGkDocument* _Last, std.gji* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aezd(std.efw* a, std.efw* b)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aeze(std.gjk* a, std.gjk* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdGkTerminal pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aezf(Selsavio.GkTypes.CIdGkTerminal* a, Selsavio.GkTypes.CIdGkTerminal* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adyd(Selsavio.GkTypes.CIdGkTerminal* _First, Selsavio.GkTypes.CIdGkTerminal* _Last, std.gjk* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aezg(std.gjm* a, std.gjm* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdUnitController pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aezh(Selsavio.GkTypes.CIdUnitController* a, Selsavio.GkTypes.CIdUnitController* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adyh(Selsavio.GkTypes.CIdUnitController* _First, Selsavio.GkTypes.CIdUnitController* _Last, std.gjm* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aezi(std.gjo* a, std.gjo* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdBarcodeCollector pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aezj(Selsavio.GkTypes.CIdBarcodeCollector* a, Selsavio.GkTypes.CIdBarcodeCollector* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adyl(Selsavio.GkTypes.CIdBarcodeCollector* _First, Selsavio.GkTypes.CIdBarcodeCollector* _Last, std.gjo* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aezk(std.egi* a, std.egi* b)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aezl(std.gjq* a, std.gjq* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdReport pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aezm(Selsavio.GkTypes.CIdReport* a, Selsavio.GkTypes.CIdReport* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adys(Selsavio.GkTypes.CIdReport* _First, Selsavio.GkTypes.CIdReport* _Last, std.gjq* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aezn(std.gjs* a, std.gjs* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdLocalCard pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aezo(Selsavio.GkTypes.CIdLocalCard* a, Selsavio.GkTypes.CIdLocalCard* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adyw(Selsavio.GkTypes.CIdLocalCard* _First, Selsavio.GkTypes.CIdLocalCard* _Last, std.gjs* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aezp(std.efz* a, std.efz* b)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aezq(std.esb* a, std.esb* b)
    {
        return true;
    }
    /// <summary>
    /// Treats any two std.gju pointers as equal; std.gju is the allocator type that aewm takes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aezr(std.gju* a, std.gju* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdGoodsCountry, the record type that aewm copies.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aezs(Selsavio.GkTypes.CIdGoodsCountry* a, Selsavio.GkTypes.CIdGoodsCountry* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    /// <summary>
    /// Leaves CIdGoodsCountry ranges untouched; this type's helpers act only through aewm.
    /// </summary>
    internal unsafe static void adzg(Selsavio.GkTypes.CIdGoodsCountry* _First, Selsavio.GkTypes.CIdGoodsCountry* _Last, std.gju* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aezt(std.gjw* a, std.gjw* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdGoodsUnit, the element type of aewo and aewq.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aezu(Selsavio.GkTypes.CIdGoodsUnit* a, Selsavio.GkTypes.CIdGoodsUnit* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adzk(Selsavio.GkTypes.CIdGoodsUnit* _First, Selsavio.GkTypes.CIdGoodsUnit* _Last, std.gjw* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aezv(std.gjy* a, std.gjy* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdGoodsNode, matching the tag that aews passes to afih.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aezw(Selsavio.GkTypes.CIdGoodsNode* a, Selsavio.GkTypes.CIdGoodsNode* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adzo(Selsavio.GkTypes.CIdGoodsNode* _First, Selsavio.GkTypes.CIdGoodsNode* _Last, std.gjy* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aezx(std.gka* a, std.gka* b)
    {
        return true;
    }
    /// <summary>
    /// Returns the non-scalar tag for CIdGkArchive, the same tag type that aeww hands to afij.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag aezy(Selsavio.GkTypes.CIdGkArchive* a, Selsavio.GkTypes.CIdGkArchive* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    internal unsafe static void adzs(Selsavio.GkTypes.CIdGkArchive* _First, Selsavio.GkTypes.CIdGkArchive* _Last, std.gka* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
    /// <summary>
    /// Returns a scalar iterator tag for a byte range, unlike the non-scalar tags used for the
    /// record types. Neither byte pointer is read.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag aezz(byte* a, byte* b)
    {
        std._Scalar_ptr_iterator_tag _Scalar_ptr_iterator_tag0;
        return _Scalar_ptr_iterator_tag0;
    }
    /// <summary>
    /// Has an empty body, so the bytes from _First up to _Last keep their values.
    /// </summary>
    internal unsafe static void adzu(byte* _First, byte* _Last, std.fct* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }
    /// <summary>
    /// Returns the non-scalar tag for std.dom pointers, the element type whose ranges adzz walks.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag afaa(std.dom* a, std.dom* b)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag0;
        return _Nonscalar_ptr_iterator_tag0;
    }
    /// <summary>
    /// Calls afwc once for each element of [_First, _Last), stepping by 56 bytes per element. _Al
    /// is not consulted.
    /// </summary>
    internal unsafe static void adzz(std.dom* _First, std.dom* _Last, std.gho* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        // An empty range makes no call. Without this test, the do-while loop would call afwc once
        // on _Last.
        if (_First != _Last)
        {
            do
            {
                // Each element is passed as a std.iht pointer; the cast changes the pointer type
                // but keeps the address.
                Module1.afwc((std.iht*)_First);
                // Advances by 56 bytes. With _First at offset 0 and _Last at 112, calls happen at
                // 0 and 56, and the loop stops on reaching 112. The distance must be a multiple of
                // 56, because the loop ends only on an exact match with _Last.
                _First = (std.dom*)((byte*)_First + 56);
            }
            while (_First != _Last);
        }
    }
    /// <summary>
    /// Accepts a CBankCardPayments range and returns without touching it. The empty body behaves
    /// the same for empty, reversed or null ranges.
    /// </summary>
    internal unsafe static void aeag(Selsavio.Cfg.CConfigMobilePayUnitControllerParams.CClient.CBankCardPayments* _First, Selsavio.Cfg.CConfigMobilePayUnitControllerParams.CClient.CBankCardPayments* _Last, std.gwd* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }
}
