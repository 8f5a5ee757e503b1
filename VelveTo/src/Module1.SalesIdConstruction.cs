/*
 * Low-level helpers for native records addressed through raw pointers, where every pointer field
 * is stored and read as a 32-bit int, so each offset here assumes 4-byte addresses. The helpers
 * fall into a few kinds. One kind copies the two 4-byte words of an 8-byte id record. Another
 * reads the first word of a record, either whole or as a 15-bit field. Others return null or hand
 * back their pointer argument unchanged. The rest take an allocator-style record and a destination
 * and either leave the destination as it is or reset or release the storage inside it. The
 * allocator record is never read by any of them. No state is shared between calls; each method
 * works only on the memory passed to it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;
using Selsavio;
using Selsavio.GkTypes;

internal partial class Module1
{



    /// <summary>
    /// Copies an 8-byte unit controller id from _Val into _Ptr as two 4-byte words, at offsets 0
    /// and 4. A null _Ptr makes the call return without reading _Val. Otherwise _Val must point to
    /// at least 8 readable bytes.
    /// </summary>
    internal static unsafe void CopyUnitControllerId(CIdUnitController* _Ptr, CIdUnitController* _Val)
    {
        // The destination is kept as an untyped pointer so the finally block can hand it to delete
        // if the copy does not finish.
        void* place = _Ptr;
        bool done = false;
        try
        {
            // A null destination skips both word copies, but done is still set. The finally block
            // therefore releases nothing in that case.
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }
            // done becomes true only after both words are written or skipped. Any exception raised
            // before this point leaves it false.
            done = true;
        }
        finally
        {
            // On the normal path done is true, so this block does nothing. If an exception escaped
            // the copy, the destination is passed to delete before the exception continues to the
            // caller.
            if (!done)
            {
                delete(place, place);
            }
        }
    }

    /// <summary>
    /// Same two-word copy and release-on-exception pattern as the unit controller copy, applied to
    /// an 8-byte barcode collector id.
    /// </summary>
    internal static unsafe void CopyBarcodeCollectorId(CIdBarcodeCollector* _Ptr, CIdBarcodeCollector* _Val)
    {
        void* place = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(place, place);
            }
        }
    }

    /// <summary>
    /// Copies the two 4-byte words of a bill acceptor id. A null _Ptr leaves _Val unread, and an
    /// interrupted copy hands _Ptr to delete.
    /// </summary>
    internal static unsafe void CopyBillAcceptorId(CIdBillAcceptor* _Ptr, CIdBillAcceptor* _Val)
    {
        void* place = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(place, place);
            }
        }
    }


    /// <summary>
    /// Two-word copy for a report form id, with the same null-destination skip and finally-block
    /// release as the other id copies.
    /// </summary>
    internal static unsafe void CopyReportFormId(CIdReportForm* _Ptr, CIdReportForm* _Val)
    {
        void* place = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(place, place);
            }
        }
    }

    /// <summary>
    /// Two-word copy for a pin pad id. The behaviour on null, normal and interrupted calls matches
    /// the unit controller copy.
    /// </summary>
    internal static unsafe void CopyPinPadId(CIdPinPad* _Ptr, CIdPinPad* _Val)
    {
        void* place = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(place, place);
            }
        }
    }

    /// <summary>
    /// Two-word copy for a terminal id, using the same done flag and finally block as the other
    /// copies.
    /// </summary>
    internal static unsafe void CopyTsTerminalId(CIdTsTerminal* _Ptr, CIdTsTerminal* _Val)
    {
        void* place = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete(place, place);
            }
        }
    }





    /// <summary>
    /// Reads the first 4 bytes of the record as a signed int and returns that bit pattern as a
    /// uint. A stored -1, for example, comes back as 4294967295. The ReadLeading helpers that
    /// follow all do this on different record types.
    /// </summary>
    internal static unsafe uint ReadLeadingUInt(FlagRecordGamma* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingHandle(FlagRecordEpsilon* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingStatus(FlagRecordEta* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingFlags(FlagRecordIota* a)
    {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// Like the other ReadLeading helpers, this returns the record's first word and ignores the
    /// rest of the record.
    /// </summary>
    internal static unsafe uint ReadLeadingCount(CountRecord* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingOffset(FlagRecordXi* a)
    {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// Reads the leading word of a bill acceptor base record. Nothing past the first 4 bytes is
    /// touched.
    /// </summary>
    internal static unsafe uint ReadLeadingSize(BillAcceptorBase* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingMarker(DabValue* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingTag(FlagRecordUpsilon* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingToken(FlagRecordChi* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingIndex(DiscountBase* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingLength(DepartmentObjBase* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingCode(CodeRecord* a)
    {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// Returns the first word of an archive base record, reinterpreted as unsigned in the same way
    /// as the other ReadLeading helpers.
    /// </summary>
    internal static unsafe uint ReadLeadingSlot(GkArchiveBase* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingRef(AccessManagerBase* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingBits(BitsRecord* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingSeal(ComputerBase* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingKey(ChunkHeader* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingLink(FrameHeader* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingNode(BufferHeader* a)
    {
        return (uint)(*(int*)a);
    }

    internal static unsafe uint ReadLeadingSerial(AkbRef* a)
    {
        // Last of the whole-word readers. The pointer must reference at least 4 readable bytes.
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// Extracts bits 1 through 15 of the first word, giving a value from 0 to 32767; bit 0 and bits
    /// 16 and up are dropped. For example, a word of 10 shifts to 5 and stays 5 after the mask. A
    /// word of 0x0001FFFF shifts to 0xFFFF and is masked down to 32767.
    /// </summary>
    internal static unsafe uint ReadMaskedBlockSize(BlockRecord* a)
    {
        return (*(uint*)a >> 1) & 32767;
    }

    /// <summary>
    /// Same 15-bit extraction as the block size reader. Bit 0 never affects the result, so the
    /// words 10 and 11 both yield 5.
    /// </summary>
    internal static unsafe uint ReadMaskedRecordLength(IndexWord* a)
    {
        return (*(uint*)a >> 1) & 32767;
    }

    internal static unsafe uint ReadMaskedFieldWidth(FieldRecord* a)
    {
        return (*(uint*)a >> 1) & 32767;
    }

    internal static unsafe uint ReadMaskedChunkCount(ChunkRecord* a)
    {
        return (*(uint*)a >> 1) & 32767;
    }

    /// <summary>
    /// Returns bits 1 to 15 of the record's first word. The shift runs on the unsigned value, so no
    /// sign bits enter the result.
    /// </summary>
    internal static unsafe uint ReadMaskedPageSize(GkDadRecord* a)
    {
        return (*(uint*)a >> 1) & 32767;
    }

    internal static unsafe uint ReadMaskedBufferLength(BufferRecord* a)
    {
        return (*(uint*)a >> 1) & 32767;
    }

    internal static unsafe uint ReadMaskedSegmentSize(PackedKindsJms* a)
    {
        return (*(uint*)a >> 1) & 32767;
    }

    /// <summary>
    /// Last of the masked readers, with the same shift-by-one and 15-bit mask.
    /// </summary>
    internal static unsafe uint ReadMaskedFrameLength(FrameRecord* a)
    {
        return (*(uint*)a >> 1) & 32767;
    }

    /// <summary>
    /// Treats the cursor's first 4 bytes as a stored address and returns it as a pointer to a goods
    /// data copy. The record it points at is not read here.
    /// </summary>
    internal static unsafe Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.CGoodsData_SpecCopy* ReadStoredPointer(CopySpecCursor* a)
    {
        return (Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.CGoodsData_SpecCopy*)(*(int*)a);
    }

    /// <summary>
    /// Ignores its argument and always returns a null pointer of the matching id type. Each GetNull
    /// helper below behaves the same way for its own type.
    /// </summary>
    internal static unsafe CIdWorkPlace* GetNullWorkPlace(CIdWorkPlace* a)
    {
        return null;
    }

    internal static unsafe CIdLocalCardGroup* GetNullLocalCardGroup(CIdLocalCardGroup* a)
    {
        return null;
    }

    internal static unsafe CIdPayMode* GetNullPayMode(CIdPayMode* a)
    {
        return null;
    }

    internal static unsafe CIdPurchase* GetNullPurchase(CIdPurchase* a)
    {
        return null;
    }

    internal static unsafe CIdActivePayment* GetNullActivePayment(CIdActivePayment* a)
    {
        return null;
    }

    internal static unsafe CIdBankCardTerminal* GetNullBankCardTerminal(CIdBankCardTerminal* a)
    {
        return null;
    }

    internal static unsafe CIdDepartment* GetNullDepartment(CIdDepartment* a)
    {
        return null;
    }

    internal static unsafe CIdFuelKind* GetNullFuelKind(CIdFuelKind* a)
    {
        return null;
    }

    internal static unsafe CIdFuelLevelMeter* GetNullFuelLevelMeter(CIdFuelLevelMeter* a)
    {
        return null;
    }

    internal static unsafe CIdFuelTank* GetNullFuelTank(CIdFuelTank* a)
    {
        return null;
    }

    /// <summary>
    /// Returns null for the fiscal register id type without looking at the argument.
    /// </summary>
    internal static unsafe CIdFiscalReg* GetNullFiscalReg(CIdFiscalReg* a)
    {
        return null;
    }

    internal static unsafe CIdGkDocument* GetNullGkDocument(CIdGkDocument* a)
    {
        return null;
    }

    internal static unsafe CIdMisc* GetNullMisc(CIdMisc* a)
    {
        return null;
    }

    internal static unsafe CIdFuelPump* GetNullFuelPump(CIdFuelPump* a)
    {
        return null;
    }

    internal static unsafe CIdLocalCard* GetNullLocalCard(CIdLocalCard* a)
    {
        return null;
    }

    internal static unsafe CIdSalesManager* GetNullSalesManager(CIdSalesManager* a)
    {
        return null;
    }

    internal static unsafe CIdAccessManager* GetNullAccessManager(CIdAccessManager* a)
    {
        return null;
    }

    internal static unsafe CIdModule* GetNullModule(CIdModule* a)
    {
        return null;
    }

    internal static unsafe CIdUserActual* GetNullUserActual(CIdUserActual* a)
    {
        return null;
    }

    internal static unsafe CIdUserToken* GetNullUserToken(CIdUserToken* a)
    {
        return null;
    }

    internal static unsafe CIdCheque* GetNullCheque(CIdCheque* a)
    {
        return null;
    }

    internal static unsafe CIdGoods* GetNullGoods(CIdGoods* a)
    {
        return null;
    }

    internal static unsafe CIdFuelNozzle* GetNullFuelNozzle(CIdFuelNozzle* a)
    {
        return null;
    }

    internal static unsafe CIdPayModeToken* GetNullPayModeToken(CIdPayModeToken* a)
    {
        return null;
    }

    internal static unsafe CIdPaymentSource* GetNullPaymentSource(CIdPaymentSource* a)
    {
        return null;
    }

    internal static unsafe CIdLmChannel* GetNullLmChannel(CIdLmChannel* a)
    {
        return null;
    }

    internal static unsafe CIdDepartmentObj* GetNullDepartmentObj(CIdDepartmentObj* a)
    {
        return null;
    }

    internal static unsafe CIdScanner* GetNullScanner(CIdScanner* a)
    {
        return null;
    }

    internal static unsafe CIdPumpChannel* GetNullPumpChannel(CIdPumpChannel* a)
    {
        return null;
    }

    internal static unsafe CIdDiscount* GetNullDiscount(CIdDiscount* a)
    {
        return null;
    }

    /// <summary>
    /// Returns null regardless of the computer id passed in.
    /// </summary>
    internal static unsafe CIdComputer* GetNullComputer(CIdComputer* a)
    {
        return null;
    }

    internal static unsafe CIdAccessRole* GetNullAccessRole(CIdAccessRole* a)
    {
        return null;
    }

    internal static unsafe CIdTradeDisplay* GetNullTradeDisplay(CIdTradeDisplay* a)
    {
        return null;
    }

    internal static unsafe CIdGkTerminal* GetNullGkTerminal(CIdGkTerminal* a)
    {
        return null;
    }

    internal static unsafe CIdUnitController* GetNullUnitController(CIdUnitController* a)
    {
        return null;
    }

    internal static unsafe CIdBarcodeCollector* GetNullBarcodeCollector(CIdBarcodeCollector* a)
    {
        return null;
    }

    internal static unsafe CIdBillAcceptor* GetNullBillAcceptor(CIdBillAcceptor* a)
    {
        return null;
    }

    internal static unsafe CIdReport* GetNullReport(CIdReport* a)
    {
        return null;
    }

    internal static unsafe CIdReportForm* GetNullReportForm(CIdReportForm* a)
    {
        return null;
    }

    internal static unsafe CIdPinPad* GetNullPinPad(CIdPinPad* a)
    {
        return null;
    }

    internal static unsafe CIdTsTerminal* GetNullTsTerminal(CIdTsTerminal* a)
    {
        return null;
    }

    internal static unsafe CIdGoodsCountry* GetNullGoodsCountry(CIdGoodsCountry* a)
    {
        return null;
    }

    internal static unsafe CIdGoodsUnit* GetNullGoodsUnit(CIdGoodsUnit* a)
    {
        return null;
    }

    internal static unsafe CIdGoodsNode* GetNullGoodsNode(CIdGoodsNode* a)
    {
        return null;
    }

    internal static unsafe CIdGkArchive* GetNullGkArchive(CIdGkArchive* a)
    {
        // Last of the null-returning helpers. The argument may itself be null, since it is never
        // dereferenced.
        return null;
    }

    /// <summary>
    /// Takes an allocator-style record and a destination, reads neither, and leaves the destination
    /// memory exactly as it was. The Construct helpers with empty bodies below behave the same way.
    /// </summary>
    internal static unsafe void ConstructFuelLevelMeterAt(NativeRecord20* _Alval, CIdFuelLevelMeter* _Pdest)
    {
    }

    internal static unsafe void ConstructFiscalRegAt(NativeRecord21* _Alval, CIdFiscalReg* _Pdest)
    {
    }

    internal static unsafe void ConstructGkDocumentAt(CppSwapHelper28* _Alval, CIdGkDocument* _Pdest)
    {
    }

    internal static unsafe void ConstructFuelPumpAt(NativeRecord24* _Alval, CIdFuelPump* _Pdest)
    {
    }

    internal static unsafe void ConstructLocalCardAt(NativeRecord25* _Alval, CIdLocalCard* _Pdest)
    {
    }

    internal static unsafe void ConstructStatNozzleDataAt(NativeRecord26* _Alval, Selsavio.DBaseAgent.CCommonDef.CDbStatNozzleData* _Pdest)
    {
    }

    internal static unsafe void ConstructGoodsSaleAt(NativeRecord29* _Alval, Selsavio.DBaseAgent.CRegisterDef.CDbRegGoodsSaleData.CContent.CGoodsSale_SpecCopy* _Pdest)
    {
    }

    /// <summary>
    /// Resets the string member at byte 64 of the transaction data to an empty string. If it owns a
    /// heap buffer, that buffer is released first.
    /// </summary>
    internal static unsafe void ResetTransDataAt(NativeRecord34* _Alval, Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CChequeData.CBankCardData.CTrans_SpecCopy* _Pdest)
    {
        // In this string record, the first 4 bytes hold either the characters inline or a heap
        // pointer, the int at byte 16 holds the length, and the int at byte 20 holds the capacity.
        CStr* text = (CStr*)((byte*)_Pdest + 64);
        int* capacity = (int*)((byte*)text + 20);
        // A capacity of 8 or more means the first word is a heap pointer, so it is freed. A
        // capacity of 15, for example, frees the buffer, while 7 skips the delete. The unsigned
        // compare also routes a negative stored capacity to the delete.
        if (8u <= (uint)(*capacity))
        {
            // The delete must come before the capacity and first word are overwritten, because
            // after that the heap pointer is lost.
            delete((void*)(*(int*)text));
        }
        *capacity = 7;
        *(int*)((byte*)text + 16) = 0;
        *(short*)text = 0;
    }

    /// <summary>
    /// Applies the same string reset to the member at byte 8 of a payment record: free a heap
    /// buffer when the capacity is at least 8, then set the capacity to 7, the length to 0 and the
    /// first character to 0.
    /// </summary>
    internal static unsafe void ResetPaymentAt(NativeRecord35* _Alval, Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CChequeData.CPayment_SpecCopy* _Pdest)
    {
        // Only the string at byte 8 is changed; the payment record's other bytes are left as they
        // were.
        CStr* text = (CStr*)((byte*)_Pdest + 8);
        int* capacity = (int*)((byte*)text + 20);
        if (8u <= (uint)(*capacity))
        {
            delete((void*)(*(int*)text));
        }
        *capacity = 7;
        *(int*)((byte*)text + 16) = 0;
        *(short*)text = 0;
    }

    /// <summary>
    /// Reinterprets the goods data copy as a goods data record and passes it to acbr. The allocator
    /// argument is not used.
    /// </summary>
    internal static unsafe void DestroyGoodsDataAt(NativeRecord36* _Alval, Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.CGoodsData_SpecCopy* _Pdest)
    {
        acbr((Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CGoodsData*)_Pdest);
    }

    /// <summary>
    /// Leaves the sales manager id destination unchanged.
    /// </summary>
    internal static unsafe void ConstructSalesManagerAt(NativeRecord37* _Alval, CIdSalesManager* _Pdest)
    {
    }

    internal static unsafe void ConstructAccessManagerAt(NativeRecord38* _Alval, CIdAccessManager* _Pdest)
    {
    }

    internal static unsafe void ConstructModuleAt(NativeRecord39* _Alval, CIdModule* _Pdest)
    {
    }

    internal static unsafe void ConstructUserActualAt(NativeRecord40* _Alval, CIdUserActual* _Pdest)
    {
    }

    internal static unsafe void ConstructUserTokenAt(NativeRecord41* _Alval, CIdUserToken* _Pdest)
    {
    }

    internal static unsafe void ConstructChequeAt(NativeRecord42* _Alval, CIdCheque* _Pdest)
    {
    }

    internal static unsafe void ConstructFuelNozzleAt(NativeRecord43* _Alval, CIdFuelNozzle* _Pdest)
    {
    }

    internal static unsafe void ConstructPayModeTokenAt(NativeRecord44* _Alval, CIdPayModeToken* _Pdest)
    {
    }

    internal static unsafe void ConstructPaymentSourceAt(NativeRecord45* _Alval, CIdPaymentSource* _Pdest)
    {
    }

    internal static unsafe void ConstructLmChannelAt(NativeRecord46* _Alval, CIdLmChannel* _Pdest)
    {
    }

    internal static unsafe void ConstructDepartmentObjAt(NativeRecord47* _Alval, CIdDepartmentObj* _Pdest)
    {
    }

    internal static unsafe void ConstructScannerAt(NativeRecord48* _Alval, CIdScanner* _Pdest)
    {
    }

    internal static unsafe void ConstructPumpChannelAt(NativeRecord49* _Alval, CIdPumpChannel* _Pdest)
    {
    }

    internal static unsafe void ConstructDiscountAt(NativeRecord50* _Alval, CIdDiscount* _Pdest)
    {
    }

    internal static unsafe void ConstructComputerAt(NativeRecord51* _Alval, CIdComputer* _Pdest)
    {
    }

    internal static unsafe void ConstructAccessRoleAt(NativeRecord52* _Alval, CIdAccessRole* _Pdest)
    {
    }

    internal static unsafe void ConstructTradeDisplayAt(NativeRecord53* _Alval, CIdTradeDisplay* _Pdest)
    {
    }

    internal static unsafe void ConstructGkTerminalAt(NativeRecord54* _Alval, CIdGkTerminal* _Pdest)
    {
    }

    internal static unsafe void ConstructUnitControllerAt(NativeRecord55* _Alval, CIdUnitController* _Pdest)
    {
    }

    internal static unsafe void ConstructBarcodeCollectorAt(CppSwapHelper15* _Alval, CIdBarcodeCollector* _Pdest)
    {
    }

    internal static unsafe void ConstructBillAcceptorAt(NativeRecord56* _Alval, CIdBillAcceptor* _Pdest)
    {
    }

    internal static unsafe void ConstructReportAt(NativeRecord57* _Alval, CIdReport* _Pdest)
    {
    }

    internal static unsafe void ConstructReportFormAt(NativeRecord58* _Alval, CIdReportForm* _Pdest)
    {
    }

    internal static unsafe void ConstructPinPadAt(NativeRecord59* _Alval, CIdPinPad* _Pdest)
    {
    }

    internal static unsafe void ConstructTsTerminalAt(NativeRecord60* _Alval, CIdTsTerminal* _Pdest)
    {
    }

    internal static unsafe void ConstructGoodsCountryAt(NativeRecord61* _Alval, CIdGoodsCountry* _Pdest)
    {
    }

    internal static unsafe void ConstructGoodsUnitAt(NativeRecord62* _Alval, CIdGoodsUnit* _Pdest)
    {
    }

    internal static unsafe void ConstructGoodsNodeAt(NativeRecord63* _Alval, CIdGoodsNode* _Pdest)
    {
    }

    internal static unsafe void ConstructGkArchiveAt(NativeRecord64* _Alval, CIdGkArchive* _Pdest)
    {
    }

    internal static unsafe void ConstructDbEventAt(NativeRecord66* _Alval, CDbEvent* _Pdest)
    {
    }

    /// <summary>
    /// Leaves the queue entry destination unchanged and does not read the allocator record.
    /// </summary>
    internal static unsafe void ConstructQueueEntry(NativeRecord67* _Alval, ElemJrb* _Pdest)
    {
    }

    /// <summary>
    /// Returns its argument unchanged, null included. The Forward helpers below do the same for
    /// their own id types.
    /// </summary>
    internal static unsafe CIdFuelTank* ForwardFuelTank2(CIdFuelTank* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructPendingEntry(NativeRecord72* _Alval, ElemJrs* _Pdest)
    {
    }

    internal static unsafe void ConstructPendingRecord(NativeRecord73* _Alval, ElemJru* _Pdest)
    {
    }

    internal static unsafe void ConstructFuelTaxInfo(NativeRecord22* _Alval, Selsavio.BankCardTerminalAgent.CCommonDef.CFuelBusinessSberbankKkmInfoData.CTax* _Pdest)
    {
    }

    /// <summary>
    /// Empties a container whose first three words are the start, end and capacity-end addresses,
    /// with the elements being strings. Afterwards all three words are zero, whether or not storage
    /// was held before.
    /// </summary>
    internal static unsafe void ClearBankCardReportData(NativeRecord23* _Alval, Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalReportData* _Pdest)
    {
        // A zero start address means no storage was allocated. The release steps are skipped, and
        // only the zeroing below runs.
        if (*(int*)_Pdest != 0)
        {
            // Iterators are orphaned before any element is destroyed, so no iterator is left
            // referring to freed elements.
            OrphanAllIterators((_Container_base0*)_Pdest);
            // Destroys each string from the start address up to, but not including, the end
            // address, using the record at byte 12 for the destruction. This runs before the
            // delete because the range must still be valid memory.
            DestroyStringRange((CStr*)(*(int*)_Pdest), (CStr*)(*(int*)((byte*)_Pdest + 4)), (NativeBagMap*)((byte*)_Pdest + 12));
            // Frees the element buffer itself once every element in it has been destroyed.
            delete((void*)(*(int*)_Pdest));
        }
        *(int*)_Pdest = 0;
        *(int*)((byte*)_Pdest + 4) = 0;
        *(int*)((byte*)_Pdest + 8) = 0;
    }

    /// <summary>
    /// Leaves the ring slot destination unchanged. Only the slot types differ among these empty
    /// Construct helpers.
    /// </summary>
    internal static unsafe void ConstructRingSlot(NativeRecord75* _Alval, ElementAllocatorOne* _Pdest)
    {
    }

    internal static unsafe void ConstructStackSlot(NativeRecord76* _Alval, ElementAllocatorTwo* _Pdest)
    {
    }

    internal static unsafe void ConstructTimerSlot(NativeRecord77* _Alval, ElementAllocatorThree* _Pdest)
    {
    }

    /// <summary>
    /// Takes an element allocator record instead of a native record, but likewise reads neither
    /// argument and writes nothing.
    /// </summary>
    internal static unsafe void ConstructQueueSlot(ElementAllocatorI* _Alval, ElementAllocatorFour* _Pdest)
    {
    }

    internal static unsafe void ConstructUIntValue(NativeRecord33* _Alval, UIntValue* _Pdest)
    {
    }

    internal static unsafe void ConstructLinkSlot(NativeTraits03* _Alval, ElementAllocatorFive* _Pdest)
    {
    }


    internal static unsafe CIdLocalCardGroup* ForwardLocalCardGroup2(CIdLocalCardGroup* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdPayMode* ForwardPayMode2(CIdPayMode* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdDepartment* ForwardDepartment(CIdDepartment* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdFuelLevelMeter* ForwardFuelLevelMeter2(CIdFuelLevelMeter* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the configuration parameters embedded at byte 16 of the destination to ahuz. The
    /// first 16 bytes and the allocator record are not touched.
    /// </summary>
    internal static unsafe void ConstructPumpDrvParams(NativeRecord68* _Alval, ElemJty* _Pdest)
    {
        ahuz((Selsavio.Cfg.CConfigPumpDrvParams*)((byte*)_Pdest + 16));
    }

    /// <summary>
    /// Passes the nozzle info copy embedded at byte 8 of the destination to ClearNozzleInfoCopy.
    /// Bytes before that offset are left as they were.
    /// </summary>
    internal static unsafe void ConstructNozzleInfo(NativeRecord71* _Alval, FieldCursor* _Pdest)
    {
        ClearNozzleInfoCopy((Selsavio.FPumpAgent.CFPumpStateDef.CFPumpStateDataStruct.CNozzleInfoDataStruct_SpecCopy*)((byte*)_Pdest + 8));
    }

    /// <summary>
    /// Returns the fiscal register id pointer it is given, without reading through it.
    /// </summary>
    internal static unsafe CIdFiscalReg* ForwardFiscalReg2(CIdFiscalReg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdGkDocument* ForwardGkDocument2(CIdGkDocument* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdMisc* ForwardMisc(CIdMisc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdLocalCard* ForwardLocalCard2(CIdLocalCard* _Arg)
    {
        return _Arg;
    }


    internal static unsafe CIdAccessManager* ForwardAccessManager(CIdAccessManager* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdModule* ForwardModule(CIdModule* _Arg)
    {
        return _Arg;
    }


    internal static unsafe CIdUserToken* ForwardUserToken(CIdUserToken* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdCheque* ForwardCheque(CIdCheque* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdGoods* ForwardGoods(CIdGoods* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdFuelNozzle* ForwardFuelNozzle(CIdFuelNozzle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdPayModeToken* ForwardPayModeToken(CIdPayModeToken* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdPaymentSource* ForwardPaymentSource(CIdPaymentSource* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdLmChannel* ForwardLmChannel(CIdLmChannel* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdDepartmentObj* ForwardDepartmentObj(CIdDepartmentObj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdScanner* ForwardScanner(CIdScanner* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CIdPumpChannel* ForwardPumpChannel(CIdPumpChannel* _Arg)
    {
        // Returns the pump channel id pointer unchanged. A null argument comes back as null.
        return _Arg;
    }
}
