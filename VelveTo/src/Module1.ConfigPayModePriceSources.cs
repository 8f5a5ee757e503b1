internal partial class Module1
{
    
    

    /// <summary>
    /// True when bit 3 (mask 8) is set in the byte at offset 28 or in the byte at offset 96 of
    /// config. Offset 28 is tested first, and a set bit there returns at once without reading
    /// offset 96.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsAnyLocalCardsPayModeFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedLocalCardsPayModeParamsConfig* config)
    {
        // Shifting right by 3 and masking with 1 isolates bit 3. For example, a byte of 12 shifts
        // to 1 and gives 1, while a byte of 4 shifts to 0 and gives 0.
        if (((((*((byte*)config + 28) >> 3) & 1)) != 0))
        {
            return true;
        }

        int result;

        // Reached only when bit 3 at offset 28 is clear, so from here the result depends on offset
        // 96 alone.
        if (((((*((byte*)config + 96) >> 3) & 1)) == 0))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }
    
    /// <summary>
    /// Same two tests and same result as IsAnyLocalCardsPayModeFlagSet, written with a single exit.
    /// HasAnyPayModeFlagSet calls this one on the block that starts at offset 2980 of the whole
    /// pay-mode config.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasAnyLocalCardsPayModeFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedLocalCardsPayModeParamsConfig* Val)
    {
        byte result;

        if (((((*((byte*)Val + 28) >> 3) & 1)) != 0))
        {
            result = 1;
        }
        else
        {
            byte secondFlag;

            // Evaluated only when the first flag was clear, so the byte at offset 96 is read only
            // in that case.
            if (((((*((byte*)Val + 96) >> 3) & 1)) == 0))
            {
                secondFlag = 0;
            }
            else
            {
                secondFlag = 1;
            }

            result = secondFlag;
        }

        return result != 0;
    }

    /// <summary>
    /// True when bit 3 of the byte at offset 4 is set. The branch turns any set bit into exactly 1,
    /// so the bool is marshalled as a single byte holding 0 or 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLitreFundTerminalPayModeFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedLitreFundTerminalPayModeParamsConfig* config)
    {
        int result;

        if (((((*((byte*)config + 4) >> 3) & 1)) == 0))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }

    /// <summary>
    /// Gives the same result as IsLitreFundTerminalPayModeFlagSet. The extra copy into result does
    /// not change the value.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasLitreFundTerminalPayModeFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedLitreFundTerminalPayModeParamsConfig* Val)
    {
        byte flag;

        if (((((*((byte*)Val + 4) >> 3) & 1)) == 0))
        {
            flag = 0;
        }
        else
        {
            flag = 1;
        }

        byte result = flag;
        return result != 0;
    }

    /// <summary>
    /// Tests bit 3 of the byte at offset 4, the same position read for the litre-fund and Petrol
    /// Plus configs.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFuelBusinessSberbankPayModeFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedFuelBusinessSberbankPayModeParamsConfig* config)
    {
        int result;

        if (((((*((byte*)config + 4) >> 3) & 1)) == 0))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }

    /// <summary>
    /// Gives the same result as IsFuelBusinessSberbankPayModeFlagSet, through an intermediate byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFuelBusinessSberbankPayModeFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedFuelBusinessSberbankPayModeParamsConfig* Val)
    {
        byte flag;

        if (((((*((byte*)Val + 4) >> 3) & 1)) == 0))
        {
            flag = 0;
        }
        else
        {
            flag = 1;
        }

        byte result = flag;
        return result != 0;
    }
    
    /// <summary>
    /// Returns 8, the mask of bit 3. That is the bit IsDjpFlagsBit3Set and IsDjpRecordBit3Set
    /// extract by shifting right 3 and masking with 1.
    /// </summary>
    internal static uint GetDjpFlagMask()
    {
        return 8;
    }
    
    /// <summary>
    /// Reads the first byte that flags points at, so flags must address the flag byte itself and
    /// not the enclosing record.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDjpFlagsBit3Set(Selsavio.GkTypes.DjpRecord.CFlags* flags)
    {
        return ((((*((byte*)flags) >> 3) & 1)) != 0);
    }

    /// <summary>
    /// Tests the same bit as IsDjpFlagsBit3Set, but takes the byte at offset 4 of the record.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDjpRecordBit3Set(Selsavio.GkTypes.DjpRecord* record)
    {
        return ((((*((byte*)record + 4) >> 3) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 3 of the byte at offset 4 of the pay-mode reference. Only that byte is read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPayModeRefBit3Set(Selsavio.Cfg.Configurator.Validated.PayModeRef* Val)
    {
        return ((((*((byte*)Val + 4) >> 3) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 3 of the byte at offset 4, the same test the other single-block pay-mode checks
    /// use.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPetrolPlusPayModeFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPayModeParamsConfig* config)
    {
        int result;

        if (((((*((byte*)config + 4) >> 3) & 1)) == 0))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }

    /// <summary>
    /// Gives the same result as IsPetrolPlusPayModeFlagSet.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasPetrolPlusPayModeFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPayModeParamsConfig* Val)
    {
        byte flag;

        if (((((*((byte*)Val + 4) >> 3) & 1)) == 0))
        {
            flag = 0;
        }
        else
        {
            flag = 1;
        }

        byte result = flag;
        return result != 0;
    }

    /// <summary>
    /// A plain OR over bit 3 of bytes at fixed offsets, plus two nested block checks. It returns
    /// true at the first set bit found, so the blocks after a hit are never read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasAnyPayModeFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedPayModeConfig* config)
    {
        // Each test reads one byte at a fixed offset from the start of config and keeps only bit
        // 3. For example, a byte of 8 at offset 60 returns true here without any further reads.
        if (((((*((byte*)config + 60) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 128) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 172) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 216) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 316) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 368) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 420) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 464) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 508) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 564) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 620) >> 3) & 1)) != 0))
        {
            return true;
        }

        // The offsets are not visited in ascending order: 848 comes before 688, and 732, 260 and
        // 980 come last. Every test only reads, so the order decides which test ends the scan, not
        // the result.
        if (((((*((byte*)config + 848) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 688) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 892) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 936) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 1024) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 1076) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 1120) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 1164) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 1208) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 1252) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 1372) >> 3) & 1)) != 0))
        {
            return true;
        }

        // For the block at offset 1412, the decision is delegated to
        // HasAnySolroZoCardsPayModeFlagSet instead of testing a single byte.
        if (HasAnySolroZoCardsPayModeFlagSet(((Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeParamsConfig*)(((byte*)config + 1412)))))
        {
            return true;
        }

        if (((((*((byte*)config + 2940) >> 3) & 1)) != 0))
        {
            return true;
        }

        // Delegates to HasAnyLocalCardsPayModeFlagSet for the block at offset 2980. In effect this
        // tests bytes 3008 and 3076 of config (2980 plus that method's own 28 and 96).
        if (HasAnyLocalCardsPayModeFlagSet(((Selsavio.Cfg.Configurator.Validated.CValidatedLocalCardsPayModeParamsConfig*)(((byte*)config + 2980)))))
        {
            return true;
        }

        if (((((*((byte*)config + 3120) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 3164) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 3208) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 732) >> 3) & 1)) != 0))
        {
            return true;
        }

        if (((((*((byte*)config + 260) >> 3) & 1)) != 0))
        {
            return true;
        }

        int result;

        // The final check. The method returns false only when every earlier test was clear and bit
        // 3 at offset 980 is clear as well.
        if (((((*((byte*)config + 980) >> 3) & 1)) == 0))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }

    /// <summary>
    /// Stores Obj in the handle's first pointer-sized field and returns the same handle so calls
    /// can be chained. Obj is not checked and may be null.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.PayModeHandle* InitPayModeHandle(Selsavio.Cfg.Configurator.Validated.PayModeHandle* handle, Selsavio.Cfg.Configurator.Validated.PayModeRef* Obj)
    {
        *((Selsavio.Cfg.Configurator.Validated.PayModeRef**)handle) = Obj;
        return handle;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBankCardEditorOriginalMissing(Selsavio.Cfg.Configurator.Validated.CValidatedBankCardPayModeParamsConfigEditor* editor)
    {
        // True when the pointer at offset 4 of the editor is null. No other part of the editor is
        // read.
        return *((Selsavio.Cfg.Configurator.Validated.PayModeRef**)((byte*)editor + 4)) == null;
    }

    /// <summary>
    /// A request of zero does nothing and ReserveVectorElements is not called. Any positive Rsrv is passed to ReserveVectorElements
    /// unchanged.
    /// </summary>
    internal static unsafe void ReserveVector(std.ReservableVector* _Vec, uint Rsrv)
    {
        if ((Rsrv > 0))
        {
            ReserveVectorElements(_Vec, Rsrv);
        }
    }

    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFuelBusinessSberbankEditorOriginalMissing(Selsavio.Cfg.Configurator.Validated.CValidatedFuelBusinessSberbankPayModeParamsConfigEditor* editor)
    {
        // Same test as IsBankCardEditorOriginalMissing: true only when the pointer at offset 4 of
        // the editor is null.
        return *((Selsavio.Cfg.Configurator.Validated.PayModeRef**)((byte*)editor + 4)) == null;
    }

    /// <summary>
    /// Nulls the three pointers: first element at offset 0, end of used elements at 4, end of
    /// storage at 8. In this state GetPriceSourceCount and GetPriceSourceCapacity both report 0.
    /// </summary>
    internal static unsafe std.dnm* InitPriceSourceVector(std.dnm* vector)
    {
        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)vector) = null;
        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)((byte*)vector + 4)) = null;
        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)((byte*)vector + 8)) = null;
        return vector;
    }

    /// <summary>
    /// Frees the buffer only when the first-element pointer is non-null. It then nulls all three
    /// pointers whether or not anything was freed, so a second call finds null and just rewrites
    /// the nulls.
    /// </summary>
    internal static unsafe void ClearPriceSourceVector(std.dnm* vector)
    {
        if ((*((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)vector) != null))
        {
            // Called while the vector still holds the old buffer pointer. The buffer is deleted
            // only after this call returns.
            OrphanConfigIterators(((std._Container_base0*)(vector)));
            delete(*((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)vector));
        }

        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)vector) = null;
        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)((byte*)vector + 4)) = null;
        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)((byte*)vector + 8)) = null;
    }

    /// <summary>
    /// The element address is first + _Pos * 4; for example, _Pos 3 gives first plus 12 bytes.
    /// Nothing checks the range, so the caller must keep _Pos below GetPriceSourceCount.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* GetPriceSourceAt(std.dnm* vector, uint _Pos)
    {
        return ((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource*)((byte*)*((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)vector) + (_Pos * 4)));
    }

    /// <summary>
    /// Puts a cheque-kind vector into the same all-null empty state that InitPriceSourceVector
    /// uses.
    /// </summary>
    internal static unsafe std.dnn* InitChequeKindVector(std.dnn* vector)
    {
        *((Selsavio.Cfg.Configurator.Validated.TChequeKind**)vector) = null;
        *((Selsavio.Cfg.Configurator.Validated.TChequeKind**)((byte*)vector + 4)) = null;
        *((Selsavio.Cfg.Configurator.Validated.TChequeKind**)((byte*)vector + 8)) = null;
        return vector;
    }

    /// <summary>
    /// Same steps as ClearPriceSourceVector: call OrphanConfigIterators and delete the buffer when it exists, then
    /// null all three pointers.
    /// </summary>
    internal static unsafe void ClearChequeKindVector(std.dnn* vector)
    {
        if ((*((Selsavio.Cfg.Configurator.Validated.TChequeKind**)vector) != null))
        {
            OrphanConfigIterators(((std._Container_base0*)(vector)));
            delete(*((Selsavio.Cfg.Configurator.Validated.TChequeKind**)vector));
        }

        *((Selsavio.Cfg.Configurator.Validated.TChequeKind**)vector) = null;
        *((Selsavio.Cfg.Configurator.Validated.TChequeKind**)((byte*)vector + 4)) = null;
        *((Selsavio.Cfg.Configurator.Validated.TChequeKind**)((byte*)vector + 8)) = null;
    }

    /// <summary>
    /// Uses a 4-byte stride from the first-element pointer, with no bounds check. _Pos must be
    /// below the used element count.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.TChequeKind* GetChequeKindAt(std.dnn* vector, uint _Pos)
    {
        return ((Selsavio.Cfg.Configurator.Validated.TChequeKind*)((byte*)*((Selsavio.Cfg.Configurator.Validated.TChequeKind**)vector) + (_Pos * 4)));
    }

    /// <summary>
    /// Puts a cancellation-kind vector into the all-null empty state.
    /// </summary>
    internal static unsafe std.dno* InitStornoKindVector(std.dno* vector)
    {
        *((Selsavio.Cfg.Configurator.Validated.TStornoKind**)vector) = null;
        *((Selsavio.Cfg.Configurator.Validated.TStornoKind**)((byte*)vector + 4)) = null;
        *((Selsavio.Cfg.Configurator.Validated.TStornoKind**)((byte*)vector + 8)) = null;
        return vector;
    }

    /// <summary>
    /// Same free-then-null sequence as the other Clear methods. An already empty vector only has
    /// its nulls rewritten.
    /// </summary>
    internal static unsafe void ClearStornoKindVector(std.dno* vector)
    {
        if ((*((Selsavio.Cfg.Configurator.Validated.TStornoKind**)vector) != null))
        {
            OrphanConfigIterators(((std._Container_base0*)(vector)));
            delete(*((Selsavio.Cfg.Configurator.Validated.TStornoKind**)vector));
        }

        *((Selsavio.Cfg.Configurator.Validated.TStornoKind**)vector) = null;
        *((Selsavio.Cfg.Configurator.Validated.TStornoKind**)((byte*)vector + 4)) = null;
        *((Selsavio.Cfg.Configurator.Validated.TStornoKind**)((byte*)vector + 8)) = null;
    }

    /// <summary>
    /// Uses a 4-byte stride, so _Pos 2 lands 8 bytes past the first element. There is no bounds
    /// check.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.TStornoKind* GetStornoKindAt(std.dno* vector, uint _Pos)
    {
        return ((Selsavio.Cfg.Configurator.Validated.TStornoKind*)((byte*)*((Selsavio.Cfg.Configurator.Validated.TStornoKind**)vector) + (_Pos * 4)));
    }

    /// <summary>
    /// Fuel-kind entries are 12 bytes apart, so _Pos 2 lands 24 bytes past the first element. There
    /// is no range check.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdFuelKind* GetFuelKindAt(std.PayModeVector* vector, uint _Pos)
    {
        return ((Selsavio.GkTypes.CIdFuelKind*)((byte*)*((Selsavio.GkTypes.CIdFuelKind**)vector) + (_Pos * 12)));
    }

    /// <summary>
    /// Computes the address as the first pointer-sized value of vector plus _Pos times 12, with no
    /// range check.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdDepartmentObj* GetDepartmentAt(std.iu* vector, uint _Pos)
    {
        return ((Selsavio.GkTypes.CIdDepartmentObj*)((byte*)*((Selsavio.GkTypes.CIdDepartmentObj**)vector) + (_Pos * 12)));
    }

    /// <summary>
    /// Tests bit 0 (mask 1) of the byte at offset 4 of the record. No shift is needed for bit 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDlsRecordBit0Set(Selsavio.GkTypes.DlsRecord* record)
    {
        return ((((*((byte*)record + 4)) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 1 (mask 2) of the same byte at offset 4.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDlsRecordBit1Set(Selsavio.GkTypes.DlsRecord* record)
    {
        return ((((*((byte*)record + 4) >> 1) & 1)) != 0);
    }

    /// <summary>
    /// Bmw records keep these bits in the byte at offset 12, not offset 4. This reads bit 0 there.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBmwRecordBit0Set(Selsavio.GkTypes.BmwRecord* record)
    {
        return ((((*((byte*)record + 12)) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 1 of the byte at offset 12 of the Bmw record.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBmwRecordBit1Set(Selsavio.GkTypes.BmwRecord* record)
    {
        return ((((*((byte*)record + 12) >> 1) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 0 of the byte at offset 4, the same position used for Dls records.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDlkRecordBit0Set(Selsavio.GkTypes.DlkRecord* record)
    {
        return ((((*((byte*)record + 4)) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 1 of the byte at offset 4 of the Dlk record.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDlkRecordBit1Set(Selsavio.GkTypes.DlkRecord* record)
    {
        return ((((*((byte*)record + 4) >> 1) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 0 of the byte at offset 4 of the Dlg record.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDlgRecordBit0Set(Selsavio.GkTypes.DlgRecord* record)
    {
        return ((((*((byte*)record + 4)) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 1 of the byte at offset 4 of the Dlg record.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDlgRecordBit1Set(Selsavio.GkTypes.DlgRecord* record)
    {
        return ((((*((byte*)record + 4) >> 1) & 1)) != 0);
    }

    /// <summary>
    /// Like Bmw records, Bgi records are read at offset 12. This tests bit 0 there.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBgiRecordBit0Set(Selsavio.GkTypes.BgiRecord* record)
    {
        return ((((*((byte*)record + 12)) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 1 of the byte at offset 12 of the Bgi record.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBgiRecordBit1Set(Selsavio.GkTypes.BgiRecord* record)
    {
        return ((((*((byte*)record + 12) >> 1) & 1)) != 0);
    }

    /// <summary>
    /// True when the holder's first pointer-sized field is non-null. No flag bit is read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDniFlagHolderSet(Selsavio.Cfg.Configurator.Validated.DniFlagHolder* holder)
    {
        int result;

        if ((*((Selsavio.Cfg.Configurator.Validated.PayModeRef**)holder) == null))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }

    /// <summary>
    /// Same non-null test on the first pointer-sized field of the holder.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDnjFlagHolderSet(Selsavio.Cfg.Configurator.Validated.DnjFlagHolder* holder)
    {
        int result;

        if ((*((Selsavio.Cfg.Configurator.Validated.PayModeRef**)holder) == null))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }

    /// <summary>
    /// Same non-null test on the first pointer-sized field of the holder.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDnkFlagHolderSet(Selsavio.Cfg.Configurator.Validated.DnkFlagHolder* holder)
    {
        int result;

        if ((*((Selsavio.Cfg.Configurator.Validated.PayModeRef**)holder) == null))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }

    /// <summary>
    /// Same non-null test on the first pointer-sized field of the holder.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDnlFlagHolderSet(Selsavio.Cfg.Configurator.Validated.DnlFlagHolder* holder)
    {
        int result;

        if ((*((Selsavio.Cfg.Configurator.Validated.PayModeRef**)holder) == null))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }

    /// <summary>
    /// Performs exactly the same steps as ClearPriceSourceVector and leaves the vector in the same
    /// all-null state.
    /// </summary>
    internal static unsafe void ReleasePriceSourceVector(std.dnm* vector)
    {
        if ((*((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)vector) != null))
        {
            OrphanConfigIterators(((std._Container_base0*)(vector)));
            delete(*((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)vector));
        }

        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)vector) = null;
        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)((byte*)vector + 4)) = null;
        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)((byte*)vector + 8)) = null;
    }

    /// <summary>
    /// Nulls the three pointers of the storage and returns it. _Al is not read.
    /// </summary>
    internal static unsafe std.dnw* InitPriceSourceStorage(std.dnw* storage, std.NativeOrderHelper5* _Al)
    {
        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)storage) = null;
        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)((byte*)storage + 4)) = null;
        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)((byte*)storage + 8)) = null;
        return storage;
    }

    /// <summary>
    /// Does nothing. The storage pointers are neither cleared nor freed here;
    /// ClearPriceSourceVector and ReleasePriceSourceVector free the buffer.
    /// </summary>
    internal static unsafe void DestroyPriceSourceStorage(std.dnw* storage)
    {
    }

    /// <summary>
    /// Returns helper unchanged and writes no state.
    /// </summary>
    internal static unsafe std.NativeOrderHelper5* InitNativeOrderHelper5(std.NativeOrderHelper5* helper)
    {
        return helper;
    }
    
    /// <summary>
    /// Copy-style overload: other is ignored and helper is returned unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe std.NativeOrderHelper5* InitNativeOrderHelper5(std.NativeOrderHelper5* helper, std.NativeOrderHelper5* other)
    {
        return helper;
    }

    /// <summary>
    /// Same free-then-null sequence as ClearChequeKindVector.
    /// </summary>
    internal static unsafe void ReleaseChequeKindVector(std.dnn* vector)
    {
        if ((*((Selsavio.Cfg.Configurator.Validated.TChequeKind**)vector) != null))
        {
            OrphanConfigIterators(((std._Container_base0*)(vector)));
            delete(*((Selsavio.Cfg.Configurator.Validated.TChequeKind**)vector));
        }

        *((Selsavio.Cfg.Configurator.Validated.TChequeKind**)vector) = null;
        *((Selsavio.Cfg.Configurator.Validated.TChequeKind**)((byte*)vector + 4)) = null;
        *((Selsavio.Cfg.Configurator.Validated.TChequeKind**)((byte*)vector + 8)) = null;
    }

    /// <summary>
    /// Nulls the three pointers of the storage. _Al is not read.
    /// </summary>
    internal static unsafe std.dnx* InitChequeKindStorage(std.dnx* storage, std.NativeOrderHelper6* _Al)
    {
        *((Selsavio.Cfg.Configurator.Validated.TChequeKind**)storage) = null;
        *((Selsavio.Cfg.Configurator.Validated.TChequeKind**)((byte*)storage + 4)) = null;
        *((Selsavio.Cfg.Configurator.Validated.TChequeKind**)((byte*)storage + 8)) = null;
        return storage;
    }

    /// <summary>
    /// Does nothing to the storage.
    /// </summary>
    internal static unsafe void DestroyChequeKindStorage(std.dnx* storage)
    {
    }

    /// <summary>
    /// Returns helper unchanged and writes no state.
    /// </summary>
    internal static unsafe std.NativeOrderHelper6* InitNativeOrderHelper6(std.NativeOrderHelper6* helper)
    {
        return helper;
    }
    
    /// <summary>
    /// Copy-style overload: other is ignored and helper is returned unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe std.NativeOrderHelper6* InitNativeOrderHelper6(std.NativeOrderHelper6* helper, std.NativeOrderHelper6* other)
    {
        return helper;
    }

    /// <summary>
    /// Same free-then-null sequence as ClearStornoKindVector.
    /// </summary>
    internal static unsafe void ReleaseStornoKindVector(std.dno* vector)
    {
        if ((*((Selsavio.Cfg.Configurator.Validated.TStornoKind**)vector) != null))
        {
            OrphanConfigIterators(((std._Container_base0*)(vector)));
            delete(*((Selsavio.Cfg.Configurator.Validated.TStornoKind**)vector));
        }

        *((Selsavio.Cfg.Configurator.Validated.TStornoKind**)vector) = null;
        *((Selsavio.Cfg.Configurator.Validated.TStornoKind**)((byte*)vector + 4)) = null;
        *((Selsavio.Cfg.Configurator.Validated.TStornoKind**)((byte*)vector + 8)) = null;
    }

    /// <summary>
    /// Nulls the three pointers of the storage. _Al is not read.
    /// </summary>
    internal static unsafe std.dny* InitStornoKindStorage(std.dny* storage, std.NativeOrderHelper7* _Al)
    {
        *((Selsavio.Cfg.Configurator.Validated.TStornoKind**)storage) = null;
        *((Selsavio.Cfg.Configurator.Validated.TStornoKind**)((byte*)storage + 4)) = null;
        *((Selsavio.Cfg.Configurator.Validated.TStornoKind**)((byte*)storage + 8)) = null;
        return storage;
    }

    /// <summary>
    /// Does nothing to the storage.
    /// </summary>
    internal static unsafe void DestroyStornoKindStorage(std.dny* storage)
    {
    }

    /// <summary>
    /// Returns helper unchanged and writes no state.
    /// </summary>
    internal static unsafe std.NativeOrderHelper7* InitNativeOrderHelper7(std.NativeOrderHelper7* helper)
    {
        return helper;
    }
    
    /// <summary>
    /// Copy-style overload: other is ignored and helper is returned unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe std.NativeOrderHelper7* InitNativeOrderHelper7(std.NativeOrderHelper7* helper, std.NativeOrderHelper7* other)
    {
        return helper;
    }

    /// <summary>
    /// True when the holder's first pointer-sized field is non-null, like the other holder checks.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDnpFlagHolderSet(Selsavio.Cfg.Configurator.Validated.DnpFlagHolder* holder)
    {
        int result;

        if ((*((Selsavio.Cfg.Configurator.Validated.PayModeRef**)holder) == null))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }

    /// <summary>
    /// Tests bit 0 of the flag byte that flags points at. IsDlsRecordBit0Set reads the same bit at
    /// offset 4 of the record.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDlsFlagsBit0Set(Selsavio.GkTypes.DlsRecord.CFlags* flags)
    {
        return ((((*((byte*)flags)) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 1 of the flag byte that flags points at.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDlsFlagsBit1Set(Selsavio.GkTypes.DlsRecord.CFlags* flags)
    {
        return ((((*((byte*)flags) >> 1) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 1 of the flag byte. IsBmwRecordBit1Set reads the same bit at offset 12 of the
    /// record.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBmwFlagsBit1Set(Selsavio.GkTypes.BmwRecord.CFlags* flags)
    {
        return ((((*((byte*)flags) >> 1) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 0 of the flag byte that flags points at.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDlkFlagsBit0Set(Selsavio.GkTypes.DlkRecord.CFlags* flags)
    {
        return ((((*((byte*)flags)) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 1 of the flag byte that flags points at.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDlkFlagsBit1Set(Selsavio.GkTypes.DlkRecord.CFlags* flags)
    {
        return ((((*((byte*)flags) >> 1) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 0 of the flag byte that flags points at.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDlgFlagsBit0Set(Selsavio.GkTypes.DlgRecord.CFlags* flags)
    {
        return ((((*((byte*)flags)) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 1 of the flag byte that flags points at.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDlgFlagsBit1Set(Selsavio.GkTypes.DlgRecord.CFlags* flags)
    {
        return ((((*((byte*)flags) >> 1) & 1)) != 0);
    }

    /// <summary>
    /// Tests bit 1 of the flag byte. IsBgiRecordBit1Set reads the same bit at offset 12 of the
    /// record.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBgiFlagsBit1Set(Selsavio.GkTypes.BgiRecord.CFlags* flags)
    {
        return ((((*((byte*)flags) >> 1) & 1)) != 0);
    }
    
    /// <summary>
    /// Returns 2, the mask of bit 1, which the Bit1 readers extract with a shift of 1 and a mask of
    /// 1.
    /// </summary>
    internal static uint GetFlagMask2A()
    {
        return 2;
    }
    
    internal static uint GetFlagMask2B()
    {
        return 2;
    }
    
    /// <summary>
    /// Returns 1, the mask of bit 0, which the Bit0 readers test with no shift.
    /// </summary>
    internal static uint GetFlagMask1A()
    {
        return 1;
    }
    
    internal static uint GetFlagMask2C()
    {
        return 2;
    }
    
    internal static uint GetFlagMask1B()
    {
        return 1;
    }
    
    internal static uint GetFlagMask2D()
    {
        return 2;
    }
    
    internal static uint GetFlagMask2E()
    {
        return 2;
    }
    
    internal static uint GetFlagMask1C()
    {
        return 1;
    }
    
    /// <summary>
    /// Returns 8, the mask of bit 3 tested by IsBgiFlagsBit3Set and IsBgiRecordBit3Set.
    /// </summary>
    internal static uint GetBgiFlagMask()
    {
        return 8;
    }

    /// <summary>
    /// Tests bit 3 of the flag byte that flags points at.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBgiFlagsBit3Set(Selsavio.GkTypes.BgiRecord.CFlags* flags)
    {
        return ((((*((byte*)flags) >> 3) & 1)) != 0);
    }

    /// <summary>
    /// Tests the same bit 3, taken from the byte at offset 12 of the Bgi record.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBgiRecordBit3Set(Selsavio.GkTypes.BgiRecord* record)
    {
        return ((((*((byte*)record + 12) >> 3) & 1)) != 0);
    }

    /// <summary>
    /// Writes Config at offset 0 and Original at offset 4, then returns editor. Neither pointer is
    /// checked, so a null Original leaves offset 4 null.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfigEditor* InitSolroZoCardsCardParamsEditor(Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfigEditor* editor, Selsavio.Cfg.Configurator.Validated.CValidatedConfig* Config, Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfig* Original)
    {
        *((Selsavio.Cfg.Configurator.Validated.CValidatedConfig**)editor) = Config;
        *((Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfig**)((byte*)editor + 4)) = Original;
        return editor;
    }

    /// <summary>
    /// Does nothing and accepts any two arguments.
    /// </summary>
    internal static unsafe void CheckIteratorsCompatible(std.jy* left, std.jy* right)
    {
    }

    /// <summary>
    /// Compares only the first pointer-sized value stored in each argument. Two arguments holding
    /// the same element address are therefore equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorsEqual(std.jy* iterator, std.jy* _Right)
    {
        return *((Selsavio.GkTypes.CPricePartObj**)iterator) == *((Selsavio.GkTypes.CPricePartObj**)_Right);
    }

    /// <summary>
    /// Always the exact negation of IteratorsEqual for the same arguments.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorsNotEqual(std.jy* iterator, std.jy* _Right)
    {
        return *((Selsavio.GkTypes.CPricePartObj**)iterator) != *((Selsavio.GkTypes.CPricePartObj**)_Right);
    }

    /// <summary>
    /// The tag argument is not read, so this overload behaves the same as the tagless one.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* CopyPriceSources(Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _First, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Last, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        // Rounds the span down to whole 4-byte elements. For example, a 12-byte span copies 12
        // bytes (3 elements), and an empty span copies nothing.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        // memmove keeps the copy correct even when the destination overlaps the source range.
        memmove(_Dest, _First, byteCount);
        // Returns one past the last written element, for example _Dest plus 12 bytes after three
        // elements. With an empty range it returns _Dest itself.
        return (((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource*)((int)(byteCount) + (byte*)_Dest)));
    }

    /// <summary>
    /// Same byte copy and same return value as the tag overload above.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* CopyPriceSources(Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _First, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Last, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Dest)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        memmove(_Dest, _First, byteCount);
        return (((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource*)((int)(byteCount) + (byte*)_Dest)));
    }

    /// <summary>
    /// Writes the vector's end-of-used pointer (offset 4) into the iterator and returns the
    /// iterator.
    /// </summary>
    internal static unsafe std.dnz* GetPriceSourceEnd(std.dnm* vector, std.dnz* iterator)
    {
        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)iterator) = *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)((byte*)vector + 4));
        return iterator;
    }

    /// <summary>
    /// Stores _Parg as the iterator's only written field. _Pvector is not read.
    /// </summary>
    internal static unsafe std.jy* InitPriceIterator(std.jy* iterator, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Parg, std._Container_base0* _Pvector)
    {
        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)iterator) = _Parg;
        return iterator;
    }

    /// <summary>
    /// Stores _Parg in the iterator. _Pvector is not read.
    /// </summary>
    internal static unsafe std.dnz* InitPriceSourceIterator(std.dnz* iterator, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Parg, std._Container_base0* _Pvector)
    {
        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)iterator) = _Parg;
        return iterator;
    }

    /// <summary>
    /// Writes the vector's first-element pointer (offset 0) into the iterator, so for an empty
    /// vector begin and end hold the same value.
    /// </summary>
    internal static unsafe std.dnz* GetPriceSourceBegin(std.dnm* vector, std.dnz* iterator)
    {
        *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)iterator) = *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)vector);
        return iterator;
    }

    /// <summary>
    /// True only when first &lt;= _Ptr &lt; end of used elements. In an empty vector, where first
    /// equals end, no pointer qualifies, and spare capacity past the end pointer also counts as
    /// outside.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsInsidePriceSourceVector(std.dnm* vector, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Ptr)
    {
        int result;

        // "Not (_Ptr >= end)" means _Ptr lies strictly below the end of the used elements.
        if (((_Ptr >= *((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)((byte*)vector + 4))) == false) 
                    && (*((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)vector) <= _Ptr))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result != 0;
    }

    /// <summary>
    /// Returns _Val unchanged.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* UnwrapPriceSource(Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Passes _Count and 0 to AllocatePayModePriceSourceStorage and returns whatever it returns. The allocator argument is not
    /// read.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* AllocatePriceSources(std.NativeOrderHelper5* allocator, uint _Count)
    {
        return AllocatePayModePriceSourceStorage(_Count, 0);
    }

    /// <summary>
    /// Does the same 4-byte-rounded memmove as CopyPriceSources. The allocator, valueTag and tag
    /// are not read.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* MovePriceSourcesUninitialized(Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _First, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Last, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Dest, std.NativeOrderHelper5* allocator, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* valueTag, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        // memmove returns _Dest, so the result is _Dest plus the copied byte count: one past the
        // last moved element.
        return ((((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource*)((byte*)memmove(_Dest, _First, byteCount) + (int)(byteCount)))));
    }

    /// <summary>
    /// Always returns null, whatever source is.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* GetNullPriceSource(Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* source)
    {
        return null;
    }

    /// <summary>
    /// Same copy and result as MovePriceSourcesUninitialized. _Al is not read.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* CopyPriceSourcesUninitialized(Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _First, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Last, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Dest, std.NativeOrderHelper5* _Al)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        return ((((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource*)((byte*)memmove(_Dest, _First, byteCount) + (int)(byteCount)))));
    }

    /// <summary>
    /// Copies [_First, _Last) to _Ptr and returns the end of the written range. The vector argument
    /// is not read or updated.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* MovePriceSourcesInto(std.dnm* vector, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _First, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Last, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Ptr)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        return ((((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource*)((byte*)memmove(_Ptr, _First, byteCount) + (int)(byteCount)))));
    }

    /// <summary>
    /// The count is the bytes between first and end-of-used, divided by 4 through &gt;&gt; 2. For
    /// example, 20 bytes gives 5, and a freshly initialised vector gives 0.
    /// </summary>
    internal static unsafe uint GetPriceSourceCount(std.dnm* vector)
    {
        return ((uint)(((byte*)*((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)((byte*)vector + 4)) 
                    - (byte*)*((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)vector)) >> 2));
    }

    /// <summary>
    /// Does nothing; no per-element teardown runs for price sources.
    /// </summary>
    internal static unsafe void DestroyPriceSources(Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _First, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Last, std.NativeOrderHelper5* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Returns a default tag. Both pointers are ignored, and the tag only selects the tag-taking
    /// overloads.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag GetPriceSourceIteratorCategory(Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* first, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* last)
    {
        return new std._Scalar_ptr_iterator_tag();
    }

    /// <summary>
    /// Does nothing; the range and _Al are not read.
    /// </summary>
    internal static unsafe void DestroyPriceSources(Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _First, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Last, std.NativeOrderHelper5* _Al)
    {
    }

    /// <summary>
    /// Does nothing; the vector and range are not changed.
    /// </summary>
    internal static unsafe void DestroyPriceSourcesInVector(std.dnm* vector, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _First, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Last)
    {
    }

    /// <summary>
    /// Hands the whole block to delete. The count and the allocator are not read.
    /// </summary>
    internal static unsafe void DeallocatePriceSources(std.NativeOrderHelper5* allocator, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The capacity is the bytes from first to end of storage (offset 8), divided by 4. It is not
    /// below the count while the three pointers stay in order.
    /// </summary>
    internal static unsafe uint GetPriceSourceCapacity(std.dnm* vector)
    {
        return ((uint)(((byte*)*((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)((byte*)vector + 8)) 
                    - (byte*)*((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)vector)) >> 2));
    }

    /// <summary>
    /// Returns the same limit as GetPriceSourceMaxSize, the bound that CalculatePriceSourceGrowth
    /// tests before growing.
    /// </summary>
    internal static unsafe uint GetNativeOrderHelper5MaxSize(std.NativeOrderHelper5* allocator)
    {
        return 1073741823;
    }

    /// <summary>
    /// Returns a fixed limit; the vector is not read.
    /// </summary>
    internal static unsafe uint GetPriceSourceMaxSize(std.dnm* vector)
    {
        return 1073741823;
    }

    /// <summary>
    /// Proposes a new capacity of 1.5 times the current one, never less than _Count. For example,
    /// capacity 10 with _Count 12 gives 15, capacity 10 with _Count 20 gives 20, and an empty
    /// vector with _Count 1 gives 1.
    /// </summary>
    internal static unsafe uint CalculatePriceSourceGrowth(std.dnm* vector, uint _Count)
    {
        uint grown;

        uint newCapacity;

        // Reads the capacity the same way GetPriceSourceCapacity does.
        uint capacity = ((uint)(((byte*)*((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)((byte*)vector + 8)) 
                        - (byte*)*((Selsavio.Cfg.Configurator.Validated.TPayModePriceSource**)vector)) >> 2));

        // Halving rounds down, so capacity 7 gives a half of 3 and growth to 10.
        uint half = capacity >> 1;

        // If adding half would pass the limit, grown becomes 0 and the result falls back to
        // _Count. For example, capacity 1,000,000,000 has half 500,000,000; the limit minus half
        // is 573,741,823, which is below capacity, so _Count is returned.
        if (((1073741823 - half) < capacity))
        {
            grown = 0;
        }
        else
        {
            grown = half + capacity;
        }

        uint candidate = grown;

        // Taking the larger value means the result always covers _Count elements, even when 1.5
        // times growth is too small or was set to zero.
        if ((candidate < _Count))
        {
            newCapacity = _Count;
        }
        else
        {
            newCapacity = candidate;
        }

        return newCapacity;
    }

    /// <summary>
    /// Does nothing; the vector and range are not read.
    /// </summary>
    internal static unsafe void OrphanPriceSourceRange(std.dnm* vector, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* first, Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* last)
    {
    }
}
