internal partial class Module1
{


    /// <summary>
    /// Frees the block that _Ptr points to through delete. The list slot a and the count argument
    /// are accepted but not read, so the whole block goes back in one call whatever count is
    /// passed.
    /// </summary>
    internal static unsafe void ReleaseMarkedGoodsBuffer(std.NativeSlot12* a, Selsavio.Cfg.Configurator.Validated.TMarkedGoodsPricePolicy* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }
    /// <summary>
    /// Fixed width of 8 returned to callers that size slots; it does not read the process's actual
    /// pointer size.
    /// </summary>
    internal static uint GetPointerWidth() => 8;
    /// <summary>
    /// Body is empty, so calling it changes neither the elements between _First and _Last nor the
    /// allocator slot.
    /// </summary>
    internal static unsafe void DestroyOrderSumRange(Selsavio.Cfg.Configurator.Validated.TOrderSumMode* _First, Selsavio.Cfg.Configurator.Validated.TOrderSumMode* _Last, std.NativeSlot10* _Al) { }
    /// <summary>
    /// Same empty range teardown as DestroyOrderSumRange, for fuel tank policy elements; nothing is
    /// touched.
    /// </summary>
    internal static unsafe void DestroyFuelTankRange(Selsavio.Cfg.Configurator.Validated.TFuelTankControlPolicy* _First, Selsavio.Cfg.Configurator.Validated.TFuelTankControlPolicy* _Last, std.NativeSlot11* _Al) { }
    /// <summary>
    /// Same empty range teardown for marked goods price policy elements; freeing the storage itself
    /// is left to ReleaseMarkedGoodsBuffer.
    /// </summary>
    internal static unsafe void DestroyMarkedGoodsRange(Selsavio.Cfg.Configurator.Validated.TMarkedGoodsPricePolicy* _First, Selsavio.Cfg.Configurator.Validated.TMarkedGoodsPricePolicy* _Last, std.NativeSlot12* _Al) { }
    /// <summary>
    /// Ignores both pointers and returns a default tag whose type matches the extra parameter of
    /// the four-argument DestroyOrderSumRange, so a caller can pick that overload by passing the
    /// result.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag GetOrderSumIteratorTag(Selsavio.Cfg.Configurator.Validated.TOrderSumMode* a, Selsavio.Cfg.Configurator.Validated.TOrderSumMode* b)
    {
        std._Scalar_ptr_iterator_tag h = default;
        return h;
    }
    /// <summary>
    /// Tagged overload of the order sum range teardown; its body is empty too, so both overloads
    /// behave the same.
    /// </summary>
    internal static unsafe void DestroyOrderSumRange(Selsavio.Cfg.Configurator.Validated.TOrderSumMode* _First, Selsavio.Cfg.Configurator.Validated.TOrderSumMode* _Last, std.NativeSlot10* _Al, std._Scalar_ptr_iterator_tag __unnamed003) { }
    /// <summary>
    /// Returns a default tag for the four-argument DestroyFuelTankRange; neither pointer is read.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag GetFuelTankIteratorTag(Selsavio.Cfg.Configurator.Validated.TFuelTankControlPolicy* a, Selsavio.Cfg.Configurator.Validated.TFuelTankControlPolicy* b)
    {
        std._Scalar_ptr_iterator_tag h = default;
        return h;
    }
    internal static unsafe void DestroyFuelTankRange(Selsavio.Cfg.Configurator.Validated.TFuelTankControlPolicy* _First, Selsavio.Cfg.Configurator.Validated.TFuelTankControlPolicy* _Last, std.NativeSlot11* _Al, std._Scalar_ptr_iterator_tag __unnamed003) { }
    /// <summary>
    /// Returns a default tag for the four-argument DestroyMarkedGoodsRange; neither pointer is
    /// read.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag GetMarkedGoodsIteratorTag(Selsavio.Cfg.Configurator.Validated.TMarkedGoodsPricePolicy* a, Selsavio.Cfg.Configurator.Validated.TMarkedGoodsPricePolicy* b)
    {
        std._Scalar_ptr_iterator_tag h = default;
        return h;
    }
    internal static unsafe void DestroyMarkedGoodsRange(Selsavio.Cfg.Configurator.Validated.TMarkedGoodsPricePolicy* _First, Selsavio.Cfg.Configurator.Validated.TMarkedGoodsPricePolicy* _Last, std.NativeSlot12* _Al, std._Scalar_ptr_iterator_tag __unnamed003) { }

    /// <summary>
    /// Fixed element counts of 2 and 1 for each list kind; every pair returns the same two
    /// constants and reads no state.
    /// </summary>
    internal static uint GetOrderSumCapacityTwo() => 2;
    internal static uint GetOrderSumCapacityOne() => 1;
    internal static uint GetFuelTankCapacityTwo() => 2;
    internal static uint GetFuelTankCapacityOne() => 1;
    internal static uint GetMarkedGoodsCapacityTwo() => 2;
    internal static uint GetMarkedGoodsCapacityOne() => 1;
    internal static uint GetSpareCapacityTwo() => 2;
    internal static uint GetSpareCapacityOne() => 1;

    /// <summary>
    /// Stores the address of Obj, cut to its low 32 bits, into the first 4 bytes of the handle and
    /// returns the same handle so calls can be chained. The other three Assign*Handle methods below
    /// work the same way for their own entry types.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ElbHandle* AssignElbHandle(Selsavio.Cfg.Configurator.Validated.ElbHandle* a, Selsavio.Cfg.Configurator.Validated.ValidatedPriceEntry* Obj)
    {
        *(int*)a = (int)Obj;
        return a;
    }
    internal static unsafe Selsavio.Cfg.Configurator.Validated.EleHandle* AssignEleHandle(Selsavio.Cfg.Configurator.Validated.EleHandle* a, Selsavio.Cfg.Configurator.Validated.ValidatedTerminalEntry* Obj)
    {
        *(int*)a = (int)Obj;
        return a;
    }
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ElhHandle* AssignElhHandle(Selsavio.Cfg.Configurator.Validated.ElhHandle* a, Selsavio.Cfg.Configurator.Validated.ValidatedTerminalFlag* Obj)
    {
        *(int*)a = (int)Obj;
        return a;
    }
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ElkHandle* AssignElkHandle(Selsavio.Cfg.Configurator.Validated.ElkHandle* a, Selsavio.Cfg.Configurator.Validated.ValidatedTerminalValue* Obj)
    {
        *(int*)a = (int)Obj;
        return a;
    }
    /// <summary>
    /// Passes the validated price entry to the collector and returns the same aggregator pointer,
    /// so several Add*Error calls can be chained on one collector. Every Add*Error method in this
    /// class follows this forward-then-return pattern.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedPriceError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.ValidatedPriceEntry* v)
    {
        CollectValidatedPriceError(a, v);
        return a;
    }
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedTerminalError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.ValidatedTerminalEntry* v)
    {
        CollectValidatedTerminalError(a, v);
        return a;
    }
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedTerminalFlagError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.ValidatedTerminalFlag* v)
    {
        CollectValidatedTerminalFlagError(a, v);
        return a;
    }
    /// <summary>
    /// Reserves room for Rsrv elements only when Rsrv is above zero; a zero request never reaches
    /// ReserveStorage.
    /// </summary>
    internal static unsafe void ReserveVectorFirst(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
            {
            ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Reserves the larger of the two requests. For example Rsrv 3 and RsrvEx 5 reserve 5, Rsrv 7
    /// and RsrvEx 2 reserve 7, and both zero make no call at all.
    /// </summary>
    internal static unsafe void ReserveVectorFirst(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        // Raising Rsrv to RsrvEx here means the extra amount acts as a lower bound on the
        // reservation.
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
            {
            ReserveStorage(_Vec, Rsrv);
        }
    }

    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedTerminalValueError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.ValidatedTerminalValue* v)
    {
        CollectValidatedTerminalValueError(a, v);
        return a;
    }
    /// <summary>
    /// Fixed slot width of 8 for the status A group that follows; it reads no state.
    /// </summary>
    internal static uint GetSlotSize3() => 8;
    /// <summary>
    /// Tests bit 3 of the first 4-byte word of the flags. With a word of 0x0C, masking with 8 gives
    /// 8, shifting right by 3 gives 1, so the result is true; a word of 0x04 gives false.
    /// </summary>
    internal static unsafe bool HasDeviceStatusAFlag(Selsavio.GkTypes.DeviceStatusA.CFlags* a) => (((*(int*)(a)) & (1 << 3)) >> 3) != 0;
    /// <summary>
    /// Same bit 3 test, applied to the flags word found 4 bytes into the status A record.
    /// </summary>
    internal static unsafe bool HasDeviceStatusAFlagAt(Selsavio.GkTypes.DeviceStatusA* a) => (((*(int*)((byte*)a + 4)) & (1 << 3)) >> 3) != 0;
    /// <summary>
    /// Reads the validated terminal value at the same 4-byte offset as the status A record and
    /// tests the same bit 3.
    /// </summary>
    internal static unsafe bool HasValidatedTerminalFlag(Selsavio.Cfg.Configurator.Validated.ValidatedTerminalValue* Val) => (((*(int*)((byte*)Val + 4)) & (1 << 3)) >> 3) != 0;
    /// <summary>
    /// Fixed slot width of 8 for the status B group; it reads no state.
    /// </summary>
    internal static uint GetSlotSizeB() => 8;
    /// <summary>
    /// Bit 3 of the status B flags word; the two lines after it test the same bit 4 bytes into the
    /// status record and into the validated terminal entry.
    /// </summary>
    internal static unsafe bool HasDeviceStatusBFlag(Selsavio.GkTypes.DeviceStatusB.CFlags* a) => (((*(int*)(a)) & (1 << 3)) >> 3) != 0;
    internal static unsafe bool HasDeviceStatusBFlagAt(Selsavio.GkTypes.DeviceStatusB* a) => (((*(int*)((byte*)a + 4)) & (1 << 3)) >> 3) != 0;
    internal static unsafe bool HasValidatedTerminalEntryFlag(Selsavio.Cfg.Configurator.Validated.ValidatedTerminalEntry* Val) => (((*(int*)((byte*)Val + 4)) & (1 << 3)) >> 3) != 0;
    /// <summary>
    /// Fixed slot width of 8 for the status C group; in this group the flags word sits 8 bytes into
    /// the record.
    /// </summary>
    internal static uint GetSlotSizeC() => 8;
    /// <summary>
    /// Bit 3 of the status C flags word; the next two lines test it 8 bytes into the status record
    /// and into the validated price entry.
    /// </summary>
    internal static unsafe bool HasDeviceStatusCFlag(Selsavio.GkTypes.DeviceStatusC.CFlags* a) => (((*(int*)(a)) & (1 << 3)) >> 3) != 0;
    internal static unsafe bool HasDeviceStatusCFlagAt(Selsavio.GkTypes.DeviceStatusC* a) => (((*(int*)((byte*)a + 8)) & (1 << 3)) >> 3) != 0;
    internal static unsafe bool HasValidatedPriceFlag(Selsavio.Cfg.Configurator.Validated.ValidatedPriceEntry* Val) => (((*(int*)((byte*)Val + 8)) & (1 << 3)) >> 3) != 0;

    /// <summary>
    /// Checks bit 3 of the 4-byte words at 28 fixed offsets in the validated saler config, in
    /// rising order from 4 to 1696, and returns true at the first set bit. Later words are only
    /// read when every earlier one is clear, and false comes back only when all 28 bits are clear.
    /// </summary>
    internal static unsafe bool HasAnyValidatedSalerAlarm(Selsavio.Cfg.Configurator.Validated.CValidatedSalerConfig* a)
    {
        // Each test below uses the same mask-and-shift form as HasDeviceStatusAFlag; only the byte
        // offset changes.
        if ((((*(int*)((byte*)a + 4)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 72)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 376)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 420)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 464)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 508)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 552)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 596)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 640)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 692)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 736)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 780)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 824)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 872)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 924)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 968)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 1012)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 1056)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 1124)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 1192)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 1260)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 1328)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 1384)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 1428)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 1540)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 1584)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 1652)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        // The last offset, 1696, decides the result directly once all the earlier words have
        // tested clear.
        return (((*(int*)((byte*)a + 1696)) & (1 << 3)) >> 3) != 0;
    }

    /// <summary>
    /// Empty body, so the id is left exactly as it was; the same holds for ResetIdValueB and
    /// ResetAnyDeviceId.
    /// </summary>
    internal static unsafe void ResetIdValueA(Selsavio.GkTypes.IdValueA* a)
    {
    }
    internal static unsafe void ResetIdValueB(Selsavio.GkTypes.IdValueB* a)
    {
    }
    internal static unsafe void ResetAnyDeviceId(Selsavio.GkTypes.CIdAnyDevice* a)
    {
    }

    /// <summary>
    /// Reads the word 4 bytes into the id. It returns false only when bit 0 is set and the 13-bit
    /// field in bits 1 to 13 (mask 16382) is non-zero; any other word gives true. For example 0x03
    /// gives false, while 0x01 or 0x02 give true.
    /// </summary>
    internal static unsafe bool IsIdValueAValid(Selsavio.GkTypes.IdValueA* a)
    {
        int h = *(int*)((byte*)a + 4);
        return !((h & 1) != 0 && (h & 16382) != 0);
    }

    /// <summary>
    /// Opposite of IsIdValueAValid on the same word: true only when bit 0 is set and bits 1 to 13
    /// are not all zero. For example 0x05 gives true and 0x04 gives false.
    /// </summary>
    internal static unsafe bool IsIdValueBValid(Selsavio.GkTypes.IdValueB* a)
    {
        int h = *(int*)((byte*)a + 4);
        return (h & 1) != 0 && (h & 16382) != 0;
    }

    /// <summary>
    /// Both accessors return the first 4 bytes of the id as they are, without checking the status
    /// word.
    /// </summary>
    internal static unsafe uint GetIdValueAValue(Selsavio.GkTypes.IdValueA* a) => *((uint*)(a));
    internal static unsafe uint GetIdValueAValueCopy(Selsavio.GkTypes.IdValueA* a) => *((uint*)(a));
    /// <summary>
    /// Returns the first 4 bytes only when IsIdValueBValid passes; otherwise it returns 0, so a
    /// caller cannot tell an invalid id from a stored 0.
    /// </summary>
    internal static unsafe uint GetIdValueBValue(Selsavio.GkTypes.IdValueB* a)
    {
        uint result = default;
        return IsIdValueBValid(a) ? (result = (*((uint*)(a)))) : result;
    }

    /// <summary>
    /// Builds the pay-mode id by first zeroing its value and status word. The and-or with
    /// 0xFFFFCA29 and 2600 then writes bits 1 to 13, because the two constants together cover
    /// exactly mask 16382, leaving 2600 &gt;&gt; 1 = 1300 in that field. After that, the mask
    /// 0xF8003FFF clears bits 14 to 26 and bit 0 is cleared, so the id starts out marked as holding
    /// no value.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPayMode* InitializePayModeId(Selsavio.GkTypes.CIdPayMode* a, Selsavio.GkTypes.CIdAnyDevice* Id)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & unchecked((int)0xFFFFCA29) | 2600;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & unchecked((int)0xF8003FFF);
        *(int*)a = 0;
        *(int*)((byte*)a + 4) &= unchecked((int)0xFFFFFFFE);
        // Reads the status word of the source id at the same 4-byte offset that the pay-mode id
        // uses.
        int h = *(int*)((byte*)Id + 4);
        // Copies only when the source has bit 0 set, a non-zero field in bits 1 to 13, and bits 14
        // to 26 (mask 134201344) equal to 21299200. That constant is 1300 shifted left by 14, the
        // same number just written into the pay-mode id's own bits 1 to 13.
        if (((h & 1) != 0 && (h & 16382) != 0)
            && (h & 134201344) == 21299200)
        {
            // Repeats the validity test through IsIdValueBValid; it has already passed at this
            // point, so the source's first 4 bytes are taken.
            uint s = IsIdValueBValid(((Selsavio.GkTypes.IdValueB*)Id)) ? ((*((uint*)(Id)))) : (0);
            // SetIdValueChecked stores the value into the new pay-mode id; when the condition
            // fails, the id keeps value 0 with bit 0 clear.
            SetIdValueChecked(((Selsavio.GkTypes.IdValue*)a), s);
        }
        // Returns the same pointer so the call can initialise and hand on the id in one
        // expression.
        return a;
    }
    /// <summary>
    /// Copies a 12-byte measured value from a to b: the 8-byte double first, then the 4-byte word
    /// that follows it. CopyDoubleValueB, CopyDoubleValueC and CopyDoubleValueD below do the same
    /// for their own types.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.DoubleValue* CopyDoubleValueA(Selsavio.GkTypes.DoubleValue* b, Selsavio.GkTypes.DoubleValue* a)
    {
        *(double*)(b) = *(double*)(a);
        // The pointer h is only used to read the 4-byte word at offset 8; its type has no effect
        // on what is copied.
        Selsavio.GkTypes.DoubleValue* h = (Selsavio.GkTypes.DoubleValue*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)h;
        return b;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.DoubleValueB* CopyDoubleValueB(Selsavio.GkTypes.DoubleValueB* b, Selsavio.GkTypes.DoubleValueB* a)
    {
        *(double*)(b) = *(double*)(a);
        Selsavio.GkTypes.DoubleValueB* h = (Selsavio.GkTypes.DoubleValueB*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)h;
        return b;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.AmountInfo* CopyDoubleValueC(Selsavio.GkTypes.AmountInfo* b, Selsavio.GkTypes.AmountInfo* a)
    {
        *(double*)(b) = *(double*)(a);
        Selsavio.GkTypes.AmountInfo* h = (Selsavio.GkTypes.AmountInfo*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)h;
        return b;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CJustValue* CopyDoubleValueD(Selsavio.GkTypes.CJustValue* b, Selsavio.GkTypes.CJustValue* a)
    {
        *(double*)(b) = *(double*)(a);
        Selsavio.GkTypes.CJustValue* h = (Selsavio.GkTypes.CJustValue*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)h;
        return b;
    }

    /// <summary>
    /// Same reservation rule as ReserveVectorFirst: a zero request never calls ReserveStorage.
    /// </summary>
    internal static unsafe void ReserveVectorSecond(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
            {
            ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Reserves the larger of Rsrv and RsrvEx, and makes no call when both are zero.
    /// </summary>
    internal static unsafe void ReserveVectorSecond(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
            {
            ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Fixed slot width of 1; it reads no state.
    /// </summary>
    internal static uint GetSlotSizeD() => 1;
    /// <summary>
    /// Tests bit 0 of the record's flags word, not bit 1.
    /// </summary>
    internal static unsafe bool HasFlagBitOne(Selsavio.GkTypes.EmiRecord.CFlags* a) => (((*(int*)(a)) & (1 << 0)) >> 0) != 0;
    /// <summary>
    /// Compares two handles by their status words at offset 4. The result is true when both the
    /// field in bits 1 to 13 (mask 16382) and the field in bits 14 to 26 (mask 134201344) are
    /// equal; bit 0 and the stored value are ignored. For example 0x00004003 and 0x00004002 compare
    /// equal.
    /// </summary>
    internal static unsafe bool AreValueHandlesEqual(Selsavio.GkTypes.BasicDefinitions.MeasureHeader* b, Selsavio.GkTypes.ValueHandle* a) => (((((((*(int*)((byte*)b + 4)) ^ (*(int*)((byte*)a + 4)))) & 16382) == 0) ? 1 : 0) & ((((((*(int*)((byte*)b + 4)) ^ (*(int*)((byte*)a + 4)))) & 134201344) == 0) ? 1 : 0)) != 0;
    /// <summary>
    /// Clears only bit 0 of the status word, so the handle counts as holding no value while both
    /// fields stay as they were.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ValueHandle* ClearValueHandleFlag(Selsavio.GkTypes.ValueHandle* a)
    {
        *(int*)((byte*)a + 4) &= unchecked((int)0xFFFFFFFE);
        return a;
    }
    /// <summary>
    /// Returns the first 4 bytes of the handle without checking its status word.
    /// </summary>
    internal static unsafe uint GetValueHandleRaw(Selsavio.GkTypes.ValueHandle* a) => *((uint*)(a));
    /// <summary>
    /// True when bit 0 is clear or the field in bits 1 to 13 is zero; this is the same test as
    /// IsIdValueAValid.
    /// </summary>
    internal static unsafe bool IsValueHandleEmpty(Selsavio.GkTypes.ValueHandle* a)
    {
        int h = *(int*)((byte*)a + 4);
        return !((h & 1) != 0 && (h & 16382) != 0);
    }

    /// <summary>
    /// Assigns a handle in place and returns b. Assigning a handle to itself does nothing.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ValueHandle* AssignValueHandle(Selsavio.GkTypes.ValueHandle* b, Selsavio.GkTypes.ValueHandle* a)
    {
        if ((int)a != (int)b)
        {
            // If the two fields differ, nothing is copied and b is only marked as holding no value
            // by clearing its bit 0.
            if (!AreValueHandlesEqual(((Selsavio.GkTypes.BasicDefinitions.MeasureHeader*)b), a))
            {
                *(int*)((byte*)b + 4) &= unchecked((int)0xFFFFFFFE);
            }
            else
            {
                *(int*)b = *(int*)a;
                // Sets h to 1 when the source holds a value and 0 otherwise.
                int h = !IsValueHandleEmpty(a) ? 1 : 0;
                *(int*)((byte*)b + 4) = *(int*)((byte*)b + 4) ^ (((*(int*)((byte*)b + 4)) ^ h) & 1);
            }
        }
        return b;
    }
    /// <summary>
    /// Treats both records as value handles and uses AssignValueHandle's copy rules, returning the
    /// target record.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CzkRecord* AssignValueHandleRef(Selsavio.GkTypes.CzkRecord* b, Selsavio.GkTypes.CzkRecord* a)
    {
        AssignValueHandle(((Selsavio.GkTypes.ValueHandle*)b), ((Selsavio.GkTypes.ValueHandle*)a));
        return b;
    }

    /// <summary>
    /// Terminal ids are assigned through the same handle rules, so a terminal id with different
    /// fields is cleared rather than overwritten.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdTsTerminal* AssignTsTerminalId(Selsavio.GkTypes.CIdTsTerminal* b, Selsavio.GkTypes.CIdTsTerminal* a)
    {
        AssignValueHandle(((Selsavio.GkTypes.ValueHandle*)b), ((Selsavio.GkTypes.ValueHandle*)a));
        return b;
    }

    /// <summary>
    /// Forwards the terminal parameters config to its collector and returns the aggregator for
    /// chaining.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddTs002ParamsError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.CValidatedTs002TsTerminalParamsConfig* v)
    {
        CollectTs002ParamsError(a, v);
        return a;
    }
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedSalerError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.ValidatedSalerEntry* v)
    {
        CollectValidatedSalerError(a, v);
        return a;
    }
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddDemoParamsError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.CValidatedDemoTsTerminalParamsConfig* v)
    {
        CollectDemoParamsError(a, v);
        return a;
    }
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedDemoError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.ValidatedDemoEntry* v)
    {
        CollectValidatedDemoError(a, v);
        return a;
    }
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedSubError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.ValidatedObjectB* v)
    {
        CollectValidatedSubError(a, v);
        return a;
    }
    /// <summary>
    /// Same zero-skipping reservation as the other ReserveVector helpers.
    /// </summary>
    internal static unsafe void ReserveVectorThird(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
            {
            ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Same max-of-two reservation; for example Rsrv 0 and RsrvEx 4 reserve 4.
    /// </summary>
    internal static unsafe void ReserveVectorThird(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
            {
            ReserveStorage(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Forwards the entry to CollectValidatedNaError and returns the same aggregator.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedNaError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.EnaRecord* v)
    {
        CollectValidatedNaError(a, v);
        return a;
    }
    /// <summary>
    /// Fixed slot width of 8 for the status D group, whose flags word sits 8 bytes into the record.
    /// </summary>
    internal static uint GetSlotSizeE() => 8;
    /// <summary>
    /// Bit 3 of the status D flags; the next two lines test the same bit 8 bytes into the record
    /// and into the validated sub-object.
    /// </summary>
    internal static unsafe bool HasDeviceStatusDFlag(Selsavio.GkTypes.DeviceStatusD.CFlags* a) => (((*(int*)(a)) & (1 << 3)) >> 3) != 0;
    internal static unsafe bool HasDeviceStatusDFlagAt(Selsavio.GkTypes.DeviceStatusD* a) => (((*(int*)((byte*)a + 8)) & (1 << 3)) >> 3) != 0;
    internal static unsafe bool HasValidatedSubFlag(Selsavio.Cfg.Configurator.Validated.ValidatedObjectB* Val) => (((*(int*)((byte*)Val + 8)) & (1 << 3)) >> 3) != 0;
    internal static uint GetSlotSizeF() => 8;
    /// <summary>
    /// Bit 3 of the status E flags; the next two lines test the same bit 4 bytes into the record
    /// and into the validated demo entry.
    /// </summary>
    internal static unsafe bool HasDeviceStatusEFlag(Selsavio.GkTypes.DeviceStatusE.CFlags* a) => (((*(int*)(a)) & (1 << 3)) >> 3) != 0;
    internal static unsafe bool HasDeviceStatusEFlagAt(Selsavio.GkTypes.DeviceStatusE* a) => (((*(int*)((byte*)a + 4)) & (1 << 3)) >> 3) != 0;
    internal static unsafe bool HasValidatedDemoFlag(Selsavio.Cfg.Configurator.Validated.ValidatedDemoEntry* Val) => (((*(int*)((byte*)Val + 4)) & (1 << 3)) >> 3) != 0;
    internal static uint GetSlotSizeG() => 8;
    /// <summary>
    /// Bit 3 of the status F flags; the next two lines test the same bit 16 bytes into the record
    /// and into the validated saler entry.
    /// </summary>
    internal static unsafe bool HasDeviceStatusFFlag(Selsavio.GkTypes.DeviceStatusF.CFlags* a) => (((*(int*)(a)) & (1 << 3)) >> 3) != 0;
    internal static unsafe bool HasDeviceStatusFFlagAt(Selsavio.GkTypes.DeviceStatusF* a) => (((*(int*)((byte*)a + 16)) & (1 << 3)) >> 3) != 0;
    internal static unsafe bool HasValidatedSalerFlag(Selsavio.Cfg.Configurator.Validated.ValidatedSalerEntry* Val) => (((*(int*)((byte*)Val + 16)) & (1 << 3)) >> 3) != 0;

    /// <summary>
    /// True when bit 3 is set in the word at offset 28 or at offset 84; the word at 84 is read only
    /// when the first bit is clear.
    /// </summary>
    internal static unsafe bool HasDemoParamsAlarm(Selsavio.Cfg.Configurator.Validated.CValidatedDemoTsTerminalParamsConfig* a)
    {
        if ((((*(int*)((byte*)a + 28)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        return (((*(int*)((byte*)a + 84)) & (1 << 3)) >> 3) != 0;
    }
    /// <summary>
    /// Gives the same result as HasDemoParamsAlarm, written as a single condition.
    /// </summary>
    internal static unsafe bool HasDemoParamsAlarmValue(Selsavio.Cfg.Configurator.Validated.CValidatedDemoTsTerminalParamsConfig* Val)
    {
        if (((((*(int*)((byte*)Val + 28)) & (1 << 3)) >> 3) != 0) || ((((*(int*)((byte*)Val + 84)) & (1 << 3)) >> 3) != 0))
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Checks bit 3 in nine words spaced 44 bytes apart, from offset 4 to 356, and stops at the
    /// first one that is set.
    /// </summary>
    internal static unsafe bool HasTs002ParamsAlarm(Selsavio.Cfg.Configurator.Validated.CValidatedTs002TsTerminalParamsConfig* a)
    {
        if ((((*(int*)((byte*)a + 4)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 48)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 92)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 136)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 180)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 224)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 268)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 312)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        return (((*(int*)((byte*)a + 356)) & (1 << 3)) >> 3) != 0;
    }
    /// <summary>
    /// Simply returns HasTs002ParamsAlarm's result.
    /// </summary>
    internal static unsafe bool HasTs002ParamsAlarmValue(Selsavio.Cfg.Configurator.Validated.CValidatedTs002TsTerminalParamsConfig* Val) => HasTs002ParamsAlarm(Val);
    /// <summary>
    /// Checks its own four alarm words first, at offsets 60, 104, 156 and 224. It then checks the
    /// nested demo parameters and the nested terminal parameters, which sit inside this config.
    /// </summary>
    internal static unsafe bool HasTsTerminalAlarm(Selsavio.Cfg.Configurator.Validated.CValidatedTsTerminalConfig* a)
    {
        if ((((*(int*)((byte*)a + 60)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 104)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 156)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        if ((((*(int*)((byte*)a + 224)) & (1 << 3)) >> 3) != 0)
        {
            return true;
        }
        // The demo parameters start 264 bytes into the terminal config, so their words 28 and 84
        // sit at 292 and 348 from its start.
        if (HasDemoParamsAlarmValue(((Selsavio.Cfg.Configurator.Validated.CValidatedDemoTsTerminalParamsConfig*)((byte*)a + 264))))
        {
            return true;
        }
        // The terminal parameters block at offset 388 decides the result when nothing earlier is
        // set.
        return (HasTs002ParamsAlarm(((Selsavio.Cfg.Configurator.Validated.CValidatedTs002TsTerminalParamsConfig*)((byte*)a + 388))) ? 1 : 0) != 0;
    }
    /// <summary>
    /// Counts the editor as empty when the 4-byte word at offset 4 is zero.
    /// </summary>
    internal static unsafe bool IsTs002ParamsEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedTs002TsTerminalParamsConfigEditor* a) => (((*(int*)((byte*)a + 4)) == 0) ? 1 : 0) != 0;
    /// <summary>
    /// Counts the entry as empty when the 4-byte word at offset 8 is zero.
    /// </summary>
    internal static unsafe bool IsValidatedTypeEntryEmpty(Selsavio.Cfg.Configurator.Validated.ValidatedTypeEntry* a) => (((*(int*)((byte*)a + 8)) == 0) ? 1 : 0) != 0;
    /// <summary>
    /// Zeroes the three words of the list header. ClearErrorList and GetErrorListCount read the
    /// first as the buffer start and the second as the end, so a fresh list reports a count of 0.
    /// </summary>
    internal static unsafe std.VectorStorage4* InitializeErrorList(std.VectorStorage4* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return a;
    }
    /// <summary>
    /// Releases the buffer only when a start address is set, then zeroes the three header words.
    /// Clearing an already empty list therefore just rewrites the zeros.
    /// </summary>
    internal static unsafe void ClearErrorList(std.VectorStorage4* a)
    {
        if (*(int*)(a) != 0)
        {
            // OrphanConfigIterators runs on the header before delete, while the start address is still stored in
            // it.
            OrphanConfigIterators(((std._Container_base0*)a));
            delete((void*)((*(int*)(a))));
        }
        *(int*)((byte*)a) = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
    }
    /// <summary>
    /// Count is the byte distance from the start to the end, shifted right by 2 for 4-byte items.
    /// For example a start of 1000 and an end of 1012 give 12 &gt;&gt; 2 = 3.
    /// </summary>
    internal static unsafe uint GetErrorListCount(std.VectorStorage4* a) => ((uint)(*(int*)((byte*)a + 4) - *(int*)((byte*)a)) >> 2);
    /// <summary>
    /// Returns the address of item _Pos, which is the start plus 4 times _Pos. There is no range
    /// check, so callers must keep _Pos below GetErrorListCount.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.TTsTerminalProtocols* GetErrorListItem(std.VectorStorage4* a, uint _Pos) => ((Selsavio.Cfg.Configurator.Validated.TTsTerminalProtocols*)((byte*)((*(int*)((byte*)a))) + _Pos * 4u));
    /// <summary>
    /// Bits 0 and 1 of the status D word at offset 8, the same word whose bit 3
    /// HasDeviceStatusDFlagAt reads.
    /// </summary>
    internal static unsafe bool HasDeviceStatusDBitZero(Selsavio.GkTypes.DeviceStatusD* a) => (((*(int*)((byte*)a + 8)) & (1 << 0)) >> 0) != 0;
    internal static unsafe bool HasDeviceStatusDBitOne(Selsavio.GkTypes.DeviceStatusD* a) => (((*(int*)((byte*)a + 8)) & (1 << 1)) >> 1) != 0;
    /// <summary>
    /// Bits 0 and 1 of the status E word at offset 4, the same word whose bit 3
    /// HasDeviceStatusEFlagAt reads.
    /// </summary>
    internal static unsafe bool HasDeviceStatusEBitZero(Selsavio.GkTypes.DeviceStatusE* a) => (((*(int*)((byte*)a + 4)) & (1 << 0)) >> 0) != 0;
    internal static unsafe bool HasDeviceStatusEBitOne(Selsavio.GkTypes.DeviceStatusE* a) => (((*(int*)((byte*)a + 4)) & (1 << 1)) >> 1) != 0;
}
