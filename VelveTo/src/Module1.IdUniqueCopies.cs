internal partial class Module1
{
    /// <summary>
    /// Bits 1 through 13 of a record's second int. A record can only be marked valid when these
    /// bits are nonzero.
    /// </summary>
    private const int IdKindMask = 0x3FFE;
    /// <summary>
    /// Bits 14 through 26 of the second int. Together with the kind bits, they decide whether a
    /// source record may overwrite its destination.
    /// </summary>
    private const int IdGroupMask = 0x7FFC000;
    /// <summary>
    /// Each record spans three ints, and every pointer step moves by this amount. The third int of
    /// a record is never read or written here.
    /// </summary>
    private const int IdRecordInts = 3;

    /// <summary>
    /// Walks the source and destination records in step and returns dest advanced by as many
    /// records as lie between first and last. That distance must be a whole number of records,
    /// because the loop stops only when source lands exactly on last.
    /// </summary>
    private static unsafe int* CopyIdRange(int* first, int* last, int* dest)
    {
        for (int* source = first; source != last; source += IdRecordInts, dest += IdRecordInts)
        {
            // A record that is its own destination is left untouched, including its bit 0.
            if (source == dest)
                continue;

            // The XOR shows which bits differ. For example, source 0x4003 against dest 0x8002
            // gives 0xC001, and masking with the group bits leaves 0xC000, so the mismatch branch
            // runs. Bit 0 and bits 27 to 31 of the difference are ignored.
            int diff = source[1] ^ dest[1];
            if ((diff & IdKindMask) != 0 || (diff & IdGroupMask) != 0)
            {
                // On a mismatch, the destination keeps its first int and all other bits, and only
                // its bit 0 is cleared.
                dest[1] &= ~1;
            }
            else
            {
                // Kind and group match here, so only the first int is taken from the source.
                dest[0] = source[0];
                // The result is 1 only when the source has bit 0 set and nonzero kind bits. For
                // example, 0x4003 gives 1, while 0x4001 gives 0 because its kind bits are zero.
                int valid = (source[1] & 1) != 0 && (source[1] & IdKindMask) != 0 ? 1 : 0;
                // Only bit 0 of dest changes, so its other bits, including those above bit 26,
                // stay as they were. For example, dest 0x4002 with source 0x4003 becomes 0x4003.
                dest[1] = (dest[1] & ~1) | valid;
            }
        }
        // For an empty range, where first equals last, dest comes back unchanged.
        return dest;
    }

    /// <summary>
    /// Each typed wrapper reinterprets its element pointers as int pointers and delegates to
    /// CopyIdRange. The element type must therefore be exactly three ints wide for the records to
    /// line up, and the returned pointer is cast back to the element type.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdActivePayment* CopyUniqueActivePayment(Selsavio.GkTypes.CIdActivePayment* first, Selsavio.GkTypes.CIdActivePayment* last, Selsavio.GkTypes.CIdActivePayment* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdActivePayment*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdPaymentSource* CopyUniquePaymentSource(Selsavio.GkTypes.CIdPaymentSource* first, Selsavio.GkTypes.CIdPaymentSource* last, Selsavio.GkTypes.CIdPaymentSource* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdPaymentSource*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdFuelTank* CopyUniqueFuelTank(Selsavio.GkTypes.CIdFuelTank* first, Selsavio.GkTypes.CIdFuelTank* last, Selsavio.GkTypes.CIdFuelTank* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdFuelTank*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdFuelLevelMeter* CopyUniqueFuelLevelMeter(Selsavio.GkTypes.CIdFuelLevelMeter* first, Selsavio.GkTypes.CIdFuelLevelMeter* last, Selsavio.GkTypes.CIdFuelLevelMeter* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdFuelLevelMeter*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdLmChannel* CopyUniqueLmChannel(Selsavio.GkTypes.CIdLmChannel* first, Selsavio.GkTypes.CIdLmChannel* last, Selsavio.GkTypes.CIdLmChannel* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdLmChannel*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdDepartment* CopyUniqueDepartment(Selsavio.GkTypes.CIdDepartment* first, Selsavio.GkTypes.CIdDepartment* last, Selsavio.GkTypes.CIdDepartment* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdDepartment*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    /// <summary>
    /// The same delegation applies here, so department object records follow the same kind and
    /// group matching rules as every other type in this file.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdDepartmentObj* CopyUniqueDepartmentObj(Selsavio.GkTypes.CIdDepartmentObj* first, Selsavio.GkTypes.CIdDepartmentObj* last, Selsavio.GkTypes.CIdDepartmentObj* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdDepartmentObj*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdWorkPlace* CopyUniqueWorkPlace(Selsavio.GkTypes.CIdWorkPlace* first, Selsavio.GkTypes.CIdWorkPlace* last, Selsavio.GkTypes.CIdWorkPlace* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdWorkPlace*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdFiscalReg* CopyUniqueFiscalReg(Selsavio.GkTypes.CIdFiscalReg* first, Selsavio.GkTypes.CIdFiscalReg* last, Selsavio.GkTypes.CIdFiscalReg* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdFiscalReg*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdScanner* CopyUniqueScanner(Selsavio.GkTypes.CIdScanner* first, Selsavio.GkTypes.CIdScanner* last, Selsavio.GkTypes.CIdScanner* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdScanner*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdPumpChannel* CopyUniquePumpChannel(Selsavio.GkTypes.CIdPumpChannel* first, Selsavio.GkTypes.CIdPumpChannel* last, Selsavio.GkTypes.CIdPumpChannel* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdPumpChannel*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdDiscount* CopyUniqueDiscount(Selsavio.GkTypes.CIdDiscount* first, Selsavio.GkTypes.CIdDiscount* last, Selsavio.GkTypes.CIdDiscount* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdDiscount*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdComputer* CopyUniqueComputer(Selsavio.GkTypes.CIdComputer* first, Selsavio.GkTypes.CIdComputer* last, Selsavio.GkTypes.CIdComputer* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdComputer*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdAccessRole* CopyUniqueAccessRole(Selsavio.GkTypes.CIdAccessRole* first, Selsavio.GkTypes.CIdAccessRole* last, Selsavio.GkTypes.CIdAccessRole* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdAccessRole*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdTradeDisplay* CopyUniqueTradeDisplay(Selsavio.GkTypes.CIdTradeDisplay* first, Selsavio.GkTypes.CIdTradeDisplay* last, Selsavio.GkTypes.CIdTradeDisplay* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdTradeDisplay*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdGkDocument* CopyUniqueGkDocument(Selsavio.GkTypes.CIdGkDocument* first, Selsavio.GkTypes.CIdGkDocument* last, Selsavio.GkTypes.CIdGkDocument* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdGkDocument*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }

    /// <summary>
    /// Like the other wrappers, this returns a pointer one record past the last destination record
    /// that was visited, whether that record was copied, cleared or skipped.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdBankCardTerminal* CopyUniqueBankCardTerminal(Selsavio.GkTypes.CIdBankCardTerminal* first, Selsavio.GkTypes.CIdBankCardTerminal* last, Selsavio.GkTypes.CIdBankCardTerminal* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdBankCardTerminal*)CopyIdRange((int*)first, (int*)last, (int*)dest);
    }
}
