internal partial class Module1
{
    // Each identifier record occupies three 32-bit words:
    // [0] the identifier value, [1] kind bits and the valid flag, [2] untouched by assignment.
    private const int RecordWords = 3;
    /// <summary>
    /// Bit 0 of word [1]. Assignment sets it in the target only when the source has it and also has
    /// a nonzero kind.
    /// </summary>
    private const int ValidFlag = 0x1;
    /// <summary>
    /// Bits 1 to 13 of word [1]. Two records are the same kind only if these bits match, and a
    /// record whose bits here are all zero never comes out valid from an assignment.
    /// </summary>
    private const int KindMask = 0x3FFE;
    /// <summary>
    /// Bits 14 to 26 of word [1], compared alongside KindMask. Bits 27 to 31 take no part in the
    /// comparison and keep whatever value the target already had.
    /// </summary>
    private const int SubKindMask = 0x7FFC000;

    /// <summary>
    /// Assigns the records in [first, last) to the records starting at dest and
    /// returns the position after the last written record. A value is taken over
    /// only when source and target are of the same kind; otherwise the target is
    /// marked invalid.
    /// </summary>
    private static unsafe int* CopyIdRecords(int* first, int* last, int* dest)
    {
        // The range from first to last must be a whole number of records, a multiple of three
        // ints. Otherwise source steps past last and the loop does not stop there.
        int* source = first;
        while (source != last)
        {
            // When source and dest are the same address, the record is left entirely as it is, so
            // its valid flag is not recomputed.
            if (source != dest)
            {
                int sourceFlags = source[1];
                // XOR leaves a 1 wherever the two flag words differ. For example, source 0x5 and
                // target 0x4 give 0x1, which clears under both masks, so the records count as the
                // same kind and only the valid bit differs.
                int difference = sourceFlags ^ dest[1];
                bool sameKind = (difference & KindMask) == 0 && (difference & SubKindMask) == 0;

                if (!sameKind)
                {
                    // On a kind mismatch, the target's value word and all its other flag bits stay
                    // as they were; only validity is dropped.
                    dest[1] &= ~ValidFlag;
                }
                else
                {
                    dest[0] = source[0];
                    // Source flags 0x1 (valid bit set, kind bits zero) meeting target flags 0x0
                    // count as the same kind, so the value is copied. This test still fails,
                    // though, and the target stays invalid.
                    bool sourceValid = (sourceFlags & ValidFlag) != 0 && (sourceFlags & KindMask) != 0;
                    // Only bit 0 is rewritten. The target keeps its own kind, sub-kind and high
                    // bits, and the check above has already shown its kind bits equal the
                    // source's.
                    dest[1] = (dest[1] & ~ValidFlag) | (sourceValid ? ValidFlag : 0);
                }
            }

            // Both pointers advance by one record whether or not anything was written, which keeps
            // source and dest paired record for record.
            dest += RecordWords;
            source += RecordWords;
        }
        // Returns dest advanced by as many records as the range held. For an empty range, where
        // first equals last, this is dest unchanged.
        return dest;
    }

    /// <summary>
    /// Each typed entry point reinterprets its pointers as int pointers and hands them to
    /// CopyIdRecords. It therefore relies on the element type being laid out as the three-word
    /// record, value first and flags second, and it casts the returned end position back to the
    /// element type.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdDepartmentObj* CopyDepartmentRecords(Selsavio.GkTypes.CIdDepartmentObj* first, Selsavio.GkTypes.CIdDepartmentObj* last, Selsavio.GkTypes.CIdDepartmentObj* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdDepartmentObj*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdWorkPlace* CopyWorkPlaceRecords(Selsavio.GkTypes.CIdWorkPlace* first, Selsavio.GkTypes.CIdWorkPlace* last, Selsavio.GkTypes.CIdWorkPlace* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdWorkPlace*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdFiscalReg* CopyFiscalRegisterRecords(Selsavio.GkTypes.CIdFiscalReg* first, Selsavio.GkTypes.CIdFiscalReg* last, Selsavio.GkTypes.CIdFiscalReg* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdFiscalReg*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdScanner* CopyScannerRecords(Selsavio.GkTypes.CIdScanner* first, Selsavio.GkTypes.CIdScanner* last, Selsavio.GkTypes.CIdScanner* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdScanner*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdPumpChannel* CopyPumpChannelRecords(Selsavio.GkTypes.CIdPumpChannel* first, Selsavio.GkTypes.CIdPumpChannel* last, Selsavio.GkTypes.CIdPumpChannel* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdPumpChannel*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdDiscount* CopyDiscountRecords(Selsavio.GkTypes.CIdDiscount* first, Selsavio.GkTypes.CIdDiscount* last, Selsavio.GkTypes.CIdDiscount* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdDiscount*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdComputer* CopyComputerRecords(Selsavio.GkTypes.CIdComputer* first, Selsavio.GkTypes.CIdComputer* last, Selsavio.GkTypes.CIdComputer* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdComputer*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdAccessRole* CopyAccessRoleRecords(Selsavio.GkTypes.CIdAccessRole* first, Selsavio.GkTypes.CIdAccessRole* last, Selsavio.GkTypes.CIdAccessRole* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdAccessRole*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdTradeDisplay* CopyTradeDisplayRecords(Selsavio.GkTypes.CIdTradeDisplay* first, Selsavio.GkTypes.CIdTradeDisplay* last, Selsavio.GkTypes.CIdTradeDisplay* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdTradeDisplay*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdGkDocument* CopyGkDocumentRecords(Selsavio.GkTypes.CIdGkDocument* first, Selsavio.GkTypes.CIdGkDocument* last, Selsavio.GkTypes.CIdGkDocument* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdGkDocument*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdBankCardTerminal* CopyBankCardTerminalRecords(Selsavio.GkTypes.CIdBankCardTerminal* first, Selsavio.GkTypes.CIdBankCardTerminal* last, Selsavio.GkTypes.CIdBankCardTerminal* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdBankCardTerminal*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdGkTerminal* CopyGkTerminalRecords(Selsavio.GkTypes.CIdGkTerminal* first, Selsavio.GkTypes.CIdGkTerminal* last, Selsavio.GkTypes.CIdGkTerminal* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdGkTerminal*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdUnitController* CopyUnitControllerRecords(Selsavio.GkTypes.CIdUnitController* first, Selsavio.GkTypes.CIdUnitController* last, Selsavio.GkTypes.CIdUnitController* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdUnitController*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdBarcodeCollector* CopyBarcodeCollectorRecords(Selsavio.GkTypes.CIdBarcodeCollector* first, Selsavio.GkTypes.CIdBarcodeCollector* last, Selsavio.GkTypes.CIdBarcodeCollector* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdBarcodeCollector*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdBillAcceptor* CopyBillAcceptorRecords(Selsavio.GkTypes.CIdBillAcceptor* first, Selsavio.GkTypes.CIdBillAcceptor* last, Selsavio.GkTypes.CIdBillAcceptor* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdBillAcceptor*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    /// <summary>
    /// No check is made between element types. Whether a value is taken over depends only on the
    /// kind and sub-kind bits stored inside each record.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdMisc* CopyMiscRecords(Selsavio.GkTypes.CIdMisc* first, Selsavio.GkTypes.CIdMisc* last, Selsavio.GkTypes.CIdMisc* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdMisc*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }

    internal static unsafe Selsavio.GkTypes.CIdReport* CopyReportRecords(Selsavio.GkTypes.CIdReport* first, Selsavio.GkTypes.CIdReport* last, Selsavio.GkTypes.CIdReport* dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (Selsavio.GkTypes.CIdReport*)CopyIdRecords((int*)first, (int*)last, (int*)dest);
    }
}
