/*
 * Copies, reads and produces raw records through unmanaged pointers for a family of GkTypes
 * structures. The Copy methods move eight bytes, as two 32-bit ints at byte offsets 0 and 4, from
 * a source record into a destination. They skip the work when the destination is null and call
 * delete on the destination if the copy throws. The ReadIdRecord methods return a record's first
 * 32-bit word as an unsigned value, and the ReadFieldBits methods take bits 1 to 15 of that word,
 * whose widest value MaxFieldMask returns. The NullPtr methods return a null pointer of the
 * requested type, and the Construct methods do no work at all. No state is shared between the
 * methods; each acts only on the pointers passed to it.
 */
using System;

static internal partial class Module1
{
    /// <summary>
    /// Copies the two leading 32-bit ints of *_Val into *_Ptr, first the one at byte offset 0 and
    /// then the one at byte offset 4, so eight bytes move whatever the declared size of the record.
    /// Only the destination is tested for null; _Val is read without a check, so the caller must
    /// pass a source readable for eight bytes.
    /// </summary>
    static internal unsafe void CopyWorkPlace(Selsavio.GkTypes.CIdWorkPlace* _Ptr, Selsavio.GkTypes.CIdWorkPlace* _Val)
    {
        // _Ptr2 will hold the source address advanced by four bytes, pointing at the second int.
        Selsavio.GkTypes.CIdWorkPlace* _Ptr2;
        // _Ptr0 and _Ptr1 keep the destination as a typed and an untyped pointer, so the finally
        // block can hand both to delete whichever way the try block exits.
        Selsavio.GkTypes.CIdWorkPlace* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        // _Success starts false and becomes true only on paths that finish without an exception;
        // the finally block reads it to tell a normal exit from a throw.
        bool _Success;
        _Success = false;
        try
        {
            {
                // A null destination means there is nothing to do. _Success is set first because
                // the finally block still runs on this return, and the true flag keeps it from
                // calling delete.
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            // The address is cast to long before adding 4, so the offset counts bytes rather than
            // whole records. With a source at base B, the second int is read from B + 4 and
            // written to the destination base + 4.
            _Ptr2 = (Selsavio.GkTypes.CIdWorkPlace*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            // Reached only after both writes succeed; if either read or write throws, this line is
            // skipped and _Success stays false.
            _Success = true;
        }
        finally
        {
            // Runs on every exit. delete receives the destination pointers only when the copy
            // threw, and the exception then carries on past this block.
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// Same two-int copy as CopyWorkPlace, applied to CIdFiscalReg. The ints at byte offsets 0 and
    /// 4 of *_Val go to the same offsets of *_Ptr, and a null _Ptr returns at once.
    /// </summary>
    static internal unsafe void CopyFiscalReg(Selsavio.GkTypes.CIdFiscalReg* _Ptr, Selsavio.GkTypes.CIdFiscalReg* _Val)
    {
        Selsavio.GkTypes.CIdFiscalReg* _Ptr2;
        Selsavio.GkTypes.CIdFiscalReg* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                // A null destination returns with _Success already true, so nothing is written and
                // delete is not called.
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdFiscalReg*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// Copies the first and second 32-bit words of a CIdScanner record; bytes past offset 8 in the
    /// destination are left untouched.
    /// </summary>
    static internal unsafe void CopyScanner(Selsavio.GkTypes.CIdScanner* _Ptr, Selsavio.GkTypes.CIdScanner* _Val)
    {
        Selsavio.GkTypes.CIdScanner* _Ptr2;
        Selsavio.GkTypes.CIdScanner* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdScanner*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            // delete is reached only if one of the two int transfers threw before _Success was
            // set.
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// Two-int copy for CIdPumpChannel. When the destination is not null, it must be writable for
    /// eight bytes and the source readable for eight bytes.
    /// </summary>
    static internal unsafe void CopyPumpChannel(Selsavio.GkTypes.CIdPumpChannel* _Ptr, Selsavio.GkTypes.CIdPumpChannel* _Val)
    {
        Selsavio.GkTypes.CIdPumpChannel* _Ptr2;
        Selsavio.GkTypes.CIdPumpChannel* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            // Byte offset 4 again: the long cast keeps the step at four bytes rather than
            // sizeof(CIdPumpChannel).
            _Ptr2 = (Selsavio.GkTypes.CIdPumpChannel*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// Copies the CIdDiscount words at offsets 0 and 4 in that order. If the second transfer
    /// throws, the first word has already been written to the destination before delete is called.
    /// </summary>
    static internal unsafe void CopyDiscount(Selsavio.GkTypes.CIdDiscount* _Ptr, Selsavio.GkTypes.CIdDiscount* _Val)
    {
        Selsavio.GkTypes.CIdDiscount* _Ptr2;
        Selsavio.GkTypes.CIdDiscount* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdDiscount*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// CIdComputer copy with the same guard and cleanup. A null destination does nothing, and an
    /// exception during either transfer leads to delete(_Ptr0, _Ptr1).
    /// </summary>
    static internal unsafe void CopyComputer(Selsavio.GkTypes.CIdComputer* _Ptr, Selsavio.GkTypes.CIdComputer* _Val)
    {
        Selsavio.GkTypes.CIdComputer* _Ptr2;
        Selsavio.GkTypes.CIdComputer* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdComputer*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// CIdAccessRole variant of the eight-byte copy. If _Ptr equals _Val, each word is read and
    /// written back to the same place, leaving the record unchanged.
    /// </summary>
    static internal unsafe void CopyAccessRole(Selsavio.GkTypes.CIdAccessRole* _Ptr, Selsavio.GkTypes.CIdAccessRole* _Val)
    {
        Selsavio.GkTypes.CIdAccessRole* _Ptr2;
        Selsavio.GkTypes.CIdAccessRole* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdAccessRole*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// Copies offsets 0 and 4 from a CIdTradeDisplay source into the destination; no value is
    /// checked or converted, and the bits move as they are.
    /// </summary>
    static internal unsafe void CopyTradeDisplay(Selsavio.GkTypes.CIdTradeDisplay* _Ptr, Selsavio.GkTypes.CIdTradeDisplay* _Val)
    {
        Selsavio.GkTypes.CIdTradeDisplay* _Ptr2;
        Selsavio.GkTypes.CIdTradeDisplay* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdTradeDisplay*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// CIdGkDocument copy. As in the other Copy methods, the return at the null check still passes
    /// through the finally block, where the true flag prevents delete.
    /// </summary>
    static internal unsafe void CopyGkDocument(Selsavio.GkTypes.CIdGkDocument* _Ptr, Selsavio.GkTypes.CIdGkDocument* _Val)
    {
        Selsavio.GkTypes.CIdGkDocument* _Ptr2;
        Selsavio.GkTypes.CIdGkDocument* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdGkDocument*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// Transfers the two leading ints of a CIdBankCardTerminal record, offset 0 first and then
    /// offset 4.
    /// </summary>
    static internal unsafe void CopyBankCardTerminal(Selsavio.GkTypes.CIdBankCardTerminal* _Ptr, Selsavio.GkTypes.CIdBankCardTerminal* _Val)
    {
        Selsavio.GkTypes.CIdBankCardTerminal* _Ptr2;
        Selsavio.GkTypes.CIdBankCardTerminal* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            // The source pointer is advanced through long arithmetic and recast to the record
            // type, but it is only ever read as an int.
            _Ptr2 = (Selsavio.GkTypes.CIdBankCardTerminal*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// CIdGkTerminal variant: the same eight-byte copy, skip on a null destination and delete on
    /// failure.
    /// </summary>
    static internal unsafe void CopyGkTerminal(Selsavio.GkTypes.CIdGkTerminal* _Ptr, Selsavio.GkTypes.CIdGkTerminal* _Val)
    {
        Selsavio.GkTypes.CIdGkTerminal* _Ptr2;
        Selsavio.GkTypes.CIdGkTerminal* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdGkTerminal*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// Copies the first two 32-bit words of a CIdUnitController. A value such as -1 in either word
    /// arrives as -1 because the bits are copied, not converted.
    /// </summary>
    static internal unsafe void CopyUnitController(Selsavio.GkTypes.CIdUnitController* _Ptr, Selsavio.GkTypes.CIdUnitController* _Val)
    {
        Selsavio.GkTypes.CIdUnitController* _Ptr2;
        Selsavio.GkTypes.CIdUnitController* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdUnitController*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// CIdBarcodeCollector variant of the two-word copy; _Ptr0 and _Ptr1 both equal the original
    /// destination for the whole call.
    /// </summary>
    static internal unsafe void CopyBarcodeCollector(Selsavio.GkTypes.CIdBarcodeCollector* _Ptr, Selsavio.GkTypes.CIdBarcodeCollector* _Val)
    {
        Selsavio.GkTypes.CIdBarcodeCollector* _Ptr2;
        Selsavio.GkTypes.CIdBarcodeCollector* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdBarcodeCollector*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// Copies offsets 0 and 4 of a CIdBillAcceptor record from _Val to _Ptr when _Ptr is not null.
    /// </summary>
    static internal unsafe void CopyBillAcceptor(Selsavio.GkTypes.CIdBillAcceptor* _Ptr, Selsavio.GkTypes.CIdBillAcceptor* _Val)
    {
        Selsavio.GkTypes.CIdBillAcceptor* _Ptr2;
        Selsavio.GkTypes.CIdBillAcceptor* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdBillAcceptor*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// CIdMisc copy, with the same steps as the others: guard, two int transfers, flag, then delete
    /// only on failure.
    /// </summary>
    static internal unsafe void CopyMisc(Selsavio.GkTypes.CIdMisc* _Ptr, Selsavio.GkTypes.CIdMisc* _Val)
    {
        Selsavio.GkTypes.CIdMisc* _Ptr2;
        Selsavio.GkTypes.CIdMisc* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdMisc*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// CIdReport variant of the eight-byte copy, with the same null skip and failure cleanup.
    /// </summary>
    static internal unsafe void CopyReport(Selsavio.GkTypes.CIdReport* _Ptr, Selsavio.GkTypes.CIdReport* _Val)
    {
        Selsavio.GkTypes.CIdReport* _Ptr2;
        Selsavio.GkTypes.CIdReport* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdReport*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// Copies the two leading ints of a CIdLocalCard; the destination's remaining bytes keep
    /// whatever they held before.
    /// </summary>
    static internal unsafe void CopyLocalCard(Selsavio.GkTypes.CIdLocalCard* _Ptr, Selsavio.GkTypes.CIdLocalCard* _Val)
    {
        Selsavio.GkTypes.CIdLocalCard* _Ptr2;
        Selsavio.GkTypes.CIdLocalCard* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdLocalCard*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// CIdLocalCardGroup copy; the source is read at B and B + 4, where B is _Val's address.
    /// </summary>
    static internal unsafe void CopyLocalCardGroup(Selsavio.GkTypes.CIdLocalCardGroup* _Ptr, Selsavio.GkTypes.CIdLocalCardGroup* _Val)
    {
        Selsavio.GkTypes.CIdLocalCardGroup* _Ptr2;
        Selsavio.GkTypes.CIdLocalCardGroup* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdLocalCardGroup*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// CIdPinPad variant. A null _Ptr ends the call before _Val is read at all, so a bad source is
    /// never touched in that case.
    /// </summary>
    static internal unsafe void CopyPinPad(Selsavio.GkTypes.CIdPinPad* _Ptr, Selsavio.GkTypes.CIdPinPad* _Val)
    {
        Selsavio.GkTypes.CIdPinPad* _Ptr2;
        Selsavio.GkTypes.CIdPinPad* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdPinPad*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// CIdTsTerminal variant of the two-word copy, with the same cleanup if a transfer throws.
    /// </summary>
    static internal unsafe void CopyTsTerminal(Selsavio.GkTypes.CIdTsTerminal* _Ptr, Selsavio.GkTypes.CIdTsTerminal* _Val)
    {
        Selsavio.GkTypes.CIdTsTerminal* _Ptr2;
        Selsavio.GkTypes.CIdTsTerminal* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdTsTerminal*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// Copies the words at offsets 0 and 4 of a CIdGoodsCountry record into the destination.
    /// </summary>
    static internal unsafe void CopyGoodsCountry(Selsavio.GkTypes.CIdGoodsCountry* _Ptr, Selsavio.GkTypes.CIdGoodsCountry* _Val)
    {
        Selsavio.GkTypes.CIdGoodsCountry* _Ptr2;
        Selsavio.GkTypes.CIdGoodsCountry* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdGoodsCountry*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// CIdGoodsUnit variant; the order is fixed, with offset 0 written before offset 4.
    /// </summary>
    static internal unsafe void CopyGoodsUnit(Selsavio.GkTypes.CIdGoodsUnit* _Ptr, Selsavio.GkTypes.CIdGoodsUnit* _Val)
    {
        Selsavio.GkTypes.CIdGoodsUnit* _Ptr2;
        Selsavio.GkTypes.CIdGoodsUnit* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdGoodsUnit*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// CIdGoodsNode variant of the two-int copy, returning early on a null destination.
    /// </summary>
    static internal unsafe void CopyGoodsNode(Selsavio.GkTypes.CIdGoodsNode* _Ptr, Selsavio.GkTypes.CIdGoodsNode* _Val)
    {
        Selsavio.GkTypes.CIdGoodsNode* _Ptr2;
        Selsavio.GkTypes.CIdGoodsNode* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdGoodsNode*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// CIdGkArchive copy, following the same guard, transfer and cleanup steps as the other Copy
    /// methods.
    /// </summary>
    static internal unsafe void CopyGkArchive(Selsavio.GkTypes.CIdGkArchive* _Ptr, Selsavio.GkTypes.CIdGkArchive* _Val)
    {
        Selsavio.GkTypes.CIdGkArchive* _Ptr2;
        Selsavio.GkTypes.CIdGkArchive* _Ptr0;
        void* _Ptr1;
        _Ptr1 = _Ptr;
        _Ptr0 = _Ptr;
        bool _Success;
        _Success = false;
        try
        {
            {
                if (_Ptr == null)
                {
                    _Success = true;
                    return;
                }
            }
            *(int*)_Ptr = *(int*)_Val;
            _Ptr2 = (Selsavio.GkTypes.CIdGkArchive*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Ptr0, _Ptr1);
        }
    }
    /// <summary>
    /// Returns the 32-bit word at the start of the record as an unsigned value. In the default
    /// unchecked context the int bits are kept as they are, so a stored -1 comes back as 4294967295
    /// and a stored 7 as 7. There is no null check, so _Ptr must point at readable memory.
    /// </summary>
    static internal unsafe uint ReadIdRecord01(Selsavio.GkTypes.IdPairG* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    /// <summary>
    /// Same first-word read for FlaggedRecord; only the leading four bytes are touched.
    /// </summary>
    static internal unsafe uint ReadIdRecord02(Selsavio.GkTypes.FlaggedRecord* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord03(Selsavio.GkTypes.FlaggedBlock* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord04(Selsavio.GkTypes.FlaggedHandle* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    /// <summary>
    /// FlaggedLink: the first int is reinterpreted as uint, so negative values map to the upper
    /// half of the uint range.
    /// </summary>
    static internal unsafe uint ReadIdRecord05(Selsavio.GkTypes.FlaggedLink* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord06(Selsavio.GkTypes.FlaggedCursor* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord07(Selsavio.GkTypes.FuelNozzleBase* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    /// <summary>
    /// Cell: leading word returned unsigned; the rest of the record is not read.
    /// </summary>
    static internal unsafe uint ReadIdRecord08(Selsavio.GkTypes.Cell* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord09(Selsavio.GkTypes.IdRecord09* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord10(Selsavio.GkTypes.BarcodeCollectorBase* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    /// <summary>
    /// BankCardTerminalBase: reads the first four bytes only, without checking the pointer.
    /// </summary>
    static internal unsafe uint ReadIdRecord11(Selsavio.GkTypes.BankCardTerminalBase* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord12(Selsavio.GkTypes.BillAcceptorBase* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord13(Selsavio.GkTypes.IdRecord13* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    /// <summary>
    /// IdRecord14: same reinterpreting read of the leading int.
    /// </summary>
    static internal unsafe uint ReadIdRecord14(Selsavio.GkTypes.IdRecord14* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord15(Selsavio.GkTypes.IdRecord15* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord16(Selsavio.GkTypes.Anchor* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    /// <summary>
    /// DiscountBase: the first word as uint; a stored 0 gives 0.
    /// </summary>
    static internal unsafe uint ReadIdRecord17(Selsavio.GkTypes.DiscountBase* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord18(Selsavio.GkTypes.ConnectorInfo* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord19(Selsavio.GkTypes.DepartmentObjBase* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    /// <summary>
    /// IdPairE: returns only the first member's bits; offset 4 is never read here.
    /// </summary>
    static internal unsafe uint ReadIdRecord20(Selsavio.GkTypes.IdPairE* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord21(Selsavio.GkTypes.BasketIdSnapshot* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord22(Selsavio.GkTypes.Fiber* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    /// <summary>
    /// Beam: leading int returned as uint, with bits kept unchanged.
    /// </summary>
    static internal unsafe uint ReadIdRecord23(Selsavio.GkTypes.Beam* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord24(Selsavio.GkTypes.ActivePaymentIdSnapshot* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord25(Selsavio.GkTypes.IdPairC* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    /// <summary>
    /// FlaggedCellE: the first word is returned whole; no flag bits are masked off here, unlike the
    /// ReadFieldBits methods.
    /// </summary>
    static internal unsafe uint ReadIdRecord26(Selsavio.GkTypes.FlaggedCellE* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord27(Selsavio.GkTypes.IdPairA* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord28(Selsavio.GkTypes.FlaggedCellI* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    /// <summary>
    /// FlaggedCellK: same first-word read.
    /// </summary>
    static internal unsafe uint ReadIdRecord29(Selsavio.GkTypes.FlaggedCellK* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord30(Selsavio.GkTypes.IdPairI* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord31(Selsavio.GkTypes.FlaggedCellO* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    /// <summary>
    /// FlaggedCellQ: leading four bytes as an unsigned value.
    /// </summary>
    static internal unsafe uint ReadIdRecord32(Selsavio.GkTypes.FlaggedCellQ* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord33(Selsavio.GkTypes.FlaggedCellS* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord34(Selsavio.GkTypes.AccessManagerIdSnapshot* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    /// <summary>
    /// FlaggedCellX: same reinterpreting read, no null check.
    /// </summary>
    static internal unsafe uint ReadIdRecord35(Selsavio.GkTypes.FlaggedCellX* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord36(Selsavio.GkTypes.FlaggedCellZ* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord37(Selsavio.GkTypes.FlaggedCellAB* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    /// <summary>
    /// FlaggedCellAD: the last of the first-word readers, identical in behaviour to the others.
    /// </summary>
    static internal unsafe uint ReadIdRecord38(Selsavio.GkTypes.FlaggedCellAD* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    /// <summary>
    /// Returns 32767, the value with the low 15 bits set. That is the mask the ReadFieldBits
    /// methods apply, and so the largest value any of them can return.
    /// </summary>
    static internal unsafe uint MaxFieldMask()
    {
        return (32767);
    }
    /// <summary>
    /// Reads the first int as uint, shifts right by one to drop bit 0, then masks with 32767 to
    /// keep 15 bits; &gt;&gt; binds tighter than &amp;, so the shift happens first. A stored 11
    /// gives 11 &gt;&gt; 1 = 5, and 5 &amp; 32767 = 5. A stored 65537 gives 32768, which masks to
    /// 0. Because the shift is on a uint, a stored -1 gives 0x7FFFFFFF before masking and 32767
    /// after.
    /// </summary>
    static internal unsafe uint ReadFieldBits01(Selsavio.GkTypes.ConnSlot* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    /// <summary>
    /// Same bits 1 to 15 extraction for FieldBlock02; the result is always in 0 to 32767.
    /// </summary>
    static internal unsafe uint ReadFieldBits02(Selsavio.GkTypes.FieldBlock02* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits03(Selsavio.GkTypes.FieldBlock03* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    /// <summary>
    /// FieldBlock04: bit 0 and bits 16 and up of the first word are discarded.
    /// </summary>
    static internal unsafe uint ReadFieldBits04(Selsavio.GkTypes.FieldBlock04* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits05(Selsavio.GkTypes.FieldBlock05* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    /// <summary>
    /// FieldBlock06: shift-then-mask read of the leading word.
    /// </summary>
    static internal unsafe uint ReadFieldBits06(Selsavio.GkTypes.FieldBlock06* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits07(Selsavio.GkTypes.FieldBlock07* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    /// <summary>
    /// AtcValue: same 15-bit field; a stored 2 gives 1.
    /// </summary>
    static internal unsafe uint ReadFieldBits08(Selsavio.GkTypes.AtcValue* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits09(Selsavio.GkTypes.FieldBlock09* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    /// <summary>
    /// FieldBlock10: bits 1 to 15 of the first int, returned unsigned.
    /// </summary>
    static internal unsafe uint ReadFieldBits10(Selsavio.GkTypes.FieldBlock10* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits11(Selsavio.GkTypes.FieldBlock11* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    /// <summary>
    /// FieldBlock12: same extraction, so the result never exceeds MaxFieldMask().
    /// </summary>
    static internal unsafe uint ReadFieldBits12(Selsavio.GkTypes.FieldBlock12* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits13(Selsavio.GkTypes.FieldBlock13* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    /// <summary>
    /// FieldBlock14: bits 1 to 15 of the leading word.
    /// </summary>
    static internal unsafe uint ReadFieldBits14(Selsavio.GkTypes.FieldBlock14* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits15(Selsavio.GkTypes.FieldBlock15* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    /// <summary>
    /// IntRecordC: the logical shift on the uint means no sign bit leaks into the result.
    /// </summary>
    static internal unsafe uint ReadFieldBits16(Selsavio.GkTypes.IntRecordC* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits17(Selsavio.GkTypes.IntRecordA* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    /// <summary>
    /// FieldBlock18: the last field reader, with the same shift by one and mask of 32767.
    /// </summary>
    static internal unsafe uint ReadFieldBits18(Selsavio.GkTypes.FieldBlock18* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    /// <summary>
    /// Always returns a null pointer of CIdSalesManager type. The argument is not read, so any
    /// value, including null, gives the same result.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.CIdSalesManager* NullPtrSalesManager(Selsavio.GkTypes.CIdSalesManager* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdAccessManager* NullPtrAccessManager(Selsavio.GkTypes.CIdAccessManager* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdUserActual* NullPtrUserActual(Selsavio.GkTypes.CIdUserActual* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdShift* NullPtrShift(Selsavio.GkTypes.CIdShift* ptr)
    {
        return (null);
    }
    /// <summary>
    /// Returns null for the CIdUserToken type whatever pointer is passed.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.CIdUserToken* NullPtrUserToken(Selsavio.GkTypes.CIdUserToken* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdPurchase* NullPtrPurchase(Selsavio.GkTypes.CIdPurchase* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdCheque* NullPtrCheque(Selsavio.GkTypes.CIdCheque* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdBasket* NullPtrBasket(Selsavio.GkTypes.CIdBasket* ptr)
    {
        return (null);
    }
    /// <summary>
    /// CIdFuelKind: the result is null whatever the argument holds.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.CIdFuelKind* NullPtrFuelKind(Selsavio.GkTypes.CIdFuelKind* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdGoods* NullPtrGoods(Selsavio.GkTypes.CIdGoods* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdFuelPump* NullPtrFuelPump(Selsavio.GkTypes.CIdFuelPump* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdFuelNozzle* NullPtrFuelNozzle(Selsavio.GkTypes.CIdFuelNozzle* ptr)
    {
        return (null);
    }
    /// <summary>
    /// CIdPayMode: returns null and ignores ptr.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.CIdPayMode* NullPtrPayMode(Selsavio.GkTypes.CIdPayMode* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdPayModeToken* NullPtrPayModeToken(Selsavio.GkTypes.CIdPayModeToken* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdActivePayment* NullPtrActivePayment(Selsavio.GkTypes.CIdActivePayment* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdPaymentSource* NullPtrPaymentSource(Selsavio.GkTypes.CIdPaymentSource* ptr)
    {
        return (null);
    }
    /// <summary>
    /// CIdFuelTank: null result, with no dereference of the argument.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.CIdFuelTank* NullPtrFuelTank(Selsavio.GkTypes.CIdFuelTank* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdFuelLevelMeter* NullPtrFuelLevelMeter(Selsavio.GkTypes.CIdFuelLevelMeter* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdLmChannel* NullPtrLmChannel(Selsavio.GkTypes.CIdLmChannel* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdDepartment* NullPtrDepartment(Selsavio.GkTypes.CIdDepartment* ptr)
    {
        return (null);
    }
    /// <summary>
    /// CIdDepartmentObj: always null.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.CIdDepartmentObj* NullPtrDepartmentObj(Selsavio.GkTypes.CIdDepartmentObj* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdWorkPlace* NullPtrWorkPlace(Selsavio.GkTypes.CIdWorkPlace* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdFiscalReg* NullPtrFiscalReg(Selsavio.GkTypes.CIdFiscalReg* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdScanner* NullPtrScanner(Selsavio.GkTypes.CIdScanner* ptr)
    {
        return (null);
    }
    /// <summary>
    /// CIdPumpChannel: returns null, the same as the other NullPtr methods.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.CIdPumpChannel* NullPtrPumpChannel(Selsavio.GkTypes.CIdPumpChannel* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdDiscount* NullPtrDiscount(Selsavio.GkTypes.CIdDiscount* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdComputer* NullPtrComputer(Selsavio.GkTypes.CIdComputer* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdAccessRole* NullPtrAccessRole(Selsavio.GkTypes.CIdAccessRole* ptr)
    {
        return (null);
    }
    /// <summary>
    /// CIdTradeDisplay: null result for any input.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.CIdTradeDisplay* NullPtrTradeDisplay(Selsavio.GkTypes.CIdTradeDisplay* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdGkDocument* NullPtrGkDocument(Selsavio.GkTypes.CIdGkDocument* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdBankCardTerminal* NullPtrBankCardTerminal(Selsavio.GkTypes.CIdBankCardTerminal* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdGkTerminal* NullPtrGkTerminal(Selsavio.GkTypes.CIdGkTerminal* ptr)
    {
        return (null);
    }
    /// <summary>
    /// CIdUnitController: null whatever ptr is.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.CIdUnitController* NullPtrUnitController(Selsavio.GkTypes.CIdUnitController* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdBarcodeCollector* NullPtrBarcodeCollector(Selsavio.GkTypes.CIdBarcodeCollector* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdBillAcceptor* NullPtrBillAcceptor(Selsavio.GkTypes.CIdBillAcceptor* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdMisc* NullPtrMisc(Selsavio.GkTypes.CIdMisc* ptr)
    {
        return (null);
    }
    /// <summary>
    /// CIdReport: returns null without reading the argument.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.CIdReport* NullPtrReport(Selsavio.GkTypes.CIdReport* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdReportForm* NullPtrReportForm(Selsavio.GkTypes.CIdReportForm* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdLocalCard* NullPtrLocalCard(Selsavio.GkTypes.CIdLocalCard* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdLocalCardGroup* NullPtrLocalCardGroup(Selsavio.GkTypes.CIdLocalCardGroup* ptr)
    {
        return (null);
    }
    /// <summary>
    /// CIdPinPad: always null.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.CIdPinPad* NullPtrPinPad(Selsavio.GkTypes.CIdPinPad* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdTsTerminal* NullPtrTsTerminal(Selsavio.GkTypes.CIdTsTerminal* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdGoodsCountry* NullPtrGoodsCountry(Selsavio.GkTypes.CIdGoodsCountry* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdGoodsUnit* NullPtrGoodsUnit(Selsavio.GkTypes.CIdGoodsUnit* ptr)
    {
        return (null);
    }
    static internal unsafe Selsavio.GkTypes.CIdGoodsNode* NullPtrGoodsNode(Selsavio.GkTypes.CIdGoodsNode* ptr)
    {
        return (null);
    }
    /// <summary>
    /// CIdGkArchive: the last NullPtr method, which returns null like the rest.
    /// </summary>
    static internal unsafe Selsavio.GkTypes.CIdGkArchive* NullPtrGkArchive(Selsavio.GkTypes.CIdGkArchive* ptr)
    {
        return (null);
    }
    /// <summary>
    /// The body is empty: neither _Alval nor _Pdest is dereferenced, so *_Pdest keeps whatever
    /// bytes it held, and null pointers pass without effect.
    /// </summary>
    static internal unsafe void ConstructSalesManager(std.NativeRecord30* _Alval, Selsavio.GkTypes.CIdSalesManager* _Pdest)
    {
    }
    /// <summary>
    /// Empty body; calling it leaves the CIdAccessManager destination unchanged.
    /// </summary>
    static internal unsafe void ConstructAccessManager(std.NativeRecord31* _Alval, Selsavio.GkTypes.CIdAccessManager* _Pdest)
    {
    }
    static internal unsafe void ConstructUserActual(std.NativeRecord32* _Alval, Selsavio.GkTypes.CIdUserActual* _Pdest)
    {
    }
    /// <summary>
    /// Empty body; nothing is written to the CIdShift destination.
    /// </summary>
    static internal unsafe void ConstructShift(std.NativeRecord33* _Alval, Selsavio.GkTypes.CIdShift* _Pdest)
    {
    }
    static internal unsafe void ConstructUserToken(std.NativeRecord34* _Alval, Selsavio.GkTypes.CIdUserToken* _Pdest)
    {
    }
    /// <summary>
    /// Empty body; neither argument for CIdPurchase is read.
    /// </summary>
    static internal unsafe void ConstructPurchase(std.NativeRecord35* _Alval, Selsavio.GkTypes.CIdPurchase* _Pdest)
    {
    }
    static internal unsafe void ConstructCheque(std.NativeRecord36* _Alval, Selsavio.GkTypes.CIdCheque* _Pdest)
    {
    }
    /// <summary>
    /// Empty body; the CIdBasket destination keeps its prior contents.
    /// </summary>
    static internal unsafe void ConstructBasket(std.NativeRecord37* _Alval, Selsavio.GkTypes.CIdBasket* _Pdest)
    {
    }
};
