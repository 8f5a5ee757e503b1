internal partial class Module1
{
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    internal static extern unsafe void delete(void* block);

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe GasKit.GkTypes.KeyDescriptor* CopyKeyDescriptor(GasKit.GkTypes.KeyDescriptor* target, GasKit.GkTypes.KeyDescriptor* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe GasKit.GkTypes.FuelPumpCore* SetMeasureFlagsKinds(GasKit.GkTypes.FuelPumpCore* target, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    internal static unsafe GasKit.GkTypes.FuelPumpCore* ClearMeasureFlagsBits(GasKit.GkTypes.FuelPumpCore* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    internal static unsafe GasKit.GkTypes.FuelPumpCore* SetMeasureFlagsCode(GasKit.GkTypes.FuelPumpCore* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    internal static unsafe GasKit.GkTypes.DfhValue* SetDisplayFormatKinds(GasKit.GkTypes.DfhValue* target, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    internal static unsafe GasKit.GkTypes.DfhValue* ClearDisplayFormatBits(GasKit.GkTypes.DfhValue* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    internal static unsafe GasKit.GkTypes.DfhValue* SetDisplayFormatCode(GasKit.GkTypes.DfhValue* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    internal static unsafe GasKit.GkTypes.ColumnDescriptor* SetColumnDescriptorKinds(GasKit.GkTypes.ColumnDescriptor* target, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    internal static unsafe GasKit.GkTypes.ColumnDescriptor* ClearColumnDescriptorBits(GasKit.GkTypes.ColumnDescriptor* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    internal static unsafe GasKit.GkTypes.ColumnDescriptor* SetColumnDescriptorCode(GasKit.GkTypes.ColumnDescriptor* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    internal static unsafe GasKit.GkTypes.BankCardTerminalCore* SetCollectionOptionsKinds(GasKit.GkTypes.BankCardTerminalCore* target, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    internal static unsafe GasKit.GkTypes.BankCardTerminalCore* ClearCollectionOptionsBits(GasKit.GkTypes.BankCardTerminalCore* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    internal static unsafe GasKit.GkTypes.BankCardTerminalCore* SetCollectionOptionsCode(GasKit.GkTypes.BankCardTerminalCore* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe GasKit.GkTypes.TokenRef* CopyTokenRef(GasKit.GkTypes.TokenRef* target, GasKit.GkTypes.TokenRef* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe GasKit.GkTypes.AccountInfo* SetAccountInfoKinds(GasKit.GkTypes.AccountInfo* target, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    internal static unsafe GasKit.GkTypes.AccountInfo* ClearAccountInfoBits(GasKit.GkTypes.AccountInfo* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    internal static unsafe GasKit.GkTypes.AccountInfo* SetAccountInfoCode(GasKit.GkTypes.AccountInfo* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    internal static unsafe GasKit.GkTypes.AccountAddress* SetAccountAddressKinds(GasKit.GkTypes.AccountAddress* target, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    internal static unsafe GasKit.GkTypes.AccountAddress* ClearAccountAddressBits(GasKit.GkTypes.AccountAddress* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    internal static unsafe GasKit.GkTypes.AccountAddress* SetAccountAddressCode(GasKit.GkTypes.AccountAddress* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    internal static unsafe GasKit.GkTypes.DdoValue* SetDocumentOptionsKinds(GasKit.GkTypes.DdoValue* target, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    internal static unsafe GasKit.GkTypes.DdoValue* ClearDocumentOptionsBits(GasKit.GkTypes.DdoValue* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    internal static unsafe GasKit.GkTypes.DdoValue* SetDocumentOptionsCode(GasKit.GkTypes.DdoValue* target, uint Val)
    {
        int current;

        if (Val <= 0x7FFF
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    internal static unsafe GasKit.GkTypes.ArrayEntry* SetArrayEntryKinds(GasKit.GkTypes.ArrayEntry* target, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    internal static unsafe GasKit.GkTypes.ArrayEntry* ClearArrayEntryBits(GasKit.GkTypes.ArrayEntry* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    internal static unsafe GasKit.GkTypes.ArrayEntry* SetArrayEntryCode(GasKit.GkTypes.ArrayEntry* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    internal static unsafe GasKit.GkTypes.BarcodeCollectorCore* SetByteBufferKinds(GasKit.GkTypes.BarcodeCollectorCore* target, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    internal static unsafe GasKit.GkTypes.BarcodeCollectorCore* ClearByteBufferBits(GasKit.GkTypes.BarcodeCollectorCore* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    internal static unsafe GasKit.GkTypes.BarcodeCollectorCore* SetByteBufferCode(GasKit.GkTypes.BarcodeCollectorCore* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe GasKit.GkTypes.BufferRecord* CopyRecordRef(GasKit.GkTypes.BufferRecord* target, GasKit.GkTypes.BufferRecord* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe GasKit.GkTypes.BillCore* SetGroupFilterKinds(GasKit.GkTypes.BillCore* target, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    internal static unsafe GasKit.GkTypes.BillCore* ClearGroupFilterBits(GasKit.GkTypes.BillCore* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    internal static unsafe GasKit.GkTypes.BillCore* SetGroupFilterCode(GasKit.GkTypes.BillCore* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe GasKit.GkTypes.PackedKindsJms* CopySessionRef(GasKit.GkTypes.PackedKindsJms* target, GasKit.GkTypes.PackedKindsJms* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe GasKit.GkTypes.GkTerminalCore* SetGroupEntryKinds(GasKit.GkTypes.GkTerminalCore* target, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    internal static unsafe GasKit.GkTypes.GkTerminalCore* ClearGroupEntryBits(GasKit.GkTypes.GkTerminalCore* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    internal static unsafe GasKit.GkTypes.GkTerminalCore* SetGroupEntryCode(GasKit.GkTypes.GkTerminalCore* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    internal static unsafe GasKit.GkTypes.NativeTsTerminalNumId* SetZoneWindowKinds(GasKit.GkTypes.NativeTsTerminalNumId* target, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    internal static unsafe GasKit.GkTypes.NativeTsTerminalNumId* ClearZoneWindowBits(GasKit.GkTypes.NativeTsTerminalNumId* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    internal static unsafe GasKit.GkTypes.NativeTsTerminalNumId* SetZoneWindowCode(GasKit.GkTypes.NativeTsTerminalNumId* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    internal static unsafe Collections.ByteVectorBase* PassThroughIteratorJy(Collections.ByteVectorBase* _Arg)
    {
        return _Arg;
    }

    internal static unsafe GasKit.GkTypes.CIdWorkPlace* ComputeWorkPlaceOffset(Collections.ByteVectorBase* vector, GasKit.GkTypes.CIdWorkPlace* _First, GasKit.GkTypes.CIdWorkPlace* _Last, GasKit.GkTypes.CIdWorkPlace* _Ptr)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);

        return Module1.ahgu(_First, _Last, _Ptr, (Collections.NativeSwapHelperZeta*)((byte*)vector + 12), 0, tag);
    }

    internal static unsafe GasKit.GkTypes.CIdWorkPlace* PassThroughWorkPlace(GasKit.GkTypes.CIdWorkPlace* _Val)
    {
        return _Val;
    }

    internal static unsafe void MoveConstructWorkPlace(Collections.NativeSwapHelperZeta* _Alval, GasKit.GkTypes.CIdWorkPlace* _Pdest, GasKit.GkTypes.CIdWorkPlace* _Src)
    {
        GasKit.GkTypes.CIdWorkPlace* sourceTail;
        bool done = false;
        GasKit.GkTypes.CIdWorkPlace* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (GasKit.GkTypes.CIdWorkPlace*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
                Module1.delete(destination, _Pdest);
        }
    }

    internal static unsafe Collections.IteratorJg* PassThroughIteratorJg(Collections.IteratorJg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe GasKit.GkTypes.CIdLocalCardGroup* ComputeCardGroupOffset(Collections.IteratorJg* vector, GasKit.GkTypes.CIdLocalCardGroup* _First, GasKit.GkTypes.CIdLocalCardGroup* _Last, GasKit.GkTypes.CIdLocalCardGroup* _Ptr)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);

        return Module1.ahgw(_First, _Last, _Ptr, (Collections.NativeRecord*)((byte*)vector + 12), 0, tag);
    }

    internal static unsafe GasKit.GkTypes.CIdLocalCardGroup* PassThroughCardGroup(GasKit.GkTypes.CIdLocalCardGroup* _Val)
    {
        return _Val;
    }

    internal static unsafe void MoveConstructCardGroup(Collections.NativeRecord* _Alval, GasKit.GkTypes.CIdLocalCardGroup* _Pdest, GasKit.GkTypes.CIdLocalCardGroup* _Src)
    {
        GasKit.GkTypes.CIdLocalCardGroup* sourceTail;
        bool done = false;
        GasKit.GkTypes.CIdLocalCardGroup* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (GasKit.GkTypes.CIdLocalCardGroup*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
                Module1.delete(destination, _Pdest);
        }
    }

    internal static unsafe void MoveAssignCardGroup(Collections.NativeRecord* _Alval, GasKit.GkTypes.CIdLocalCardGroup* _Pdest, GasKit.GkTypes.CIdLocalCardGroup* _Src)
    {
        GasKit.GkTypes.CIdLocalCardGroup* sourceTail;
        void* block;
        bool done = false;
        GasKit.GkTypes.CIdLocalCardGroup* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (GasKit.GkTypes.CIdLocalCardGroup*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
            {
                block = (void*)_Pdest;
                Module1.delete(destination, block);
            }
        }
    }

    internal static unsafe void MoveAssignPriceUnit(Collections.NativeValueA* _Alval, GasKit.GkTypes.CPriceUnit* _Pdest, GasKit.GkTypes.CPriceUnit* _Src)
    {
        GasKit.GkTypes.CPriceUnit* sourceTail;
        void* block;
        bool done = false;
        GasKit.GkTypes.CPriceUnit* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(double*)_Pdest = *(double*)_Src;
                sourceTail = (GasKit.GkTypes.CPriceUnit*)((byte*)_Src + 8);
                *(int*)((byte*)_Pdest + 8) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
            {
                block = (void*)_Pdest;
                Module1.delete(destination, block);
            }
        }
    }

    internal static unsafe Collections.IteratorKh* PassThroughIteratorKh(Collections.IteratorKh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe GasKit.GkTypes.CIdPayMode* ComputePayModeOffset(Collections.IteratorKh* vector, GasKit.GkTypes.CIdPayMode* _First, GasKit.GkTypes.CIdPayMode* _Last, GasKit.GkTypes.CIdPayMode* _Ptr)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);

        return Module1.ahgy(_First, _Last, _Ptr, (Collections.NativeAssignHelperQ*)((byte*)vector + 12), 0, tag);
    }

    internal static unsafe GasKit.GkTypes.CIdPayMode* PassThroughPayMode(GasKit.GkTypes.CIdPayMode* _Val)
    {
        return _Val;
    }

    internal static unsafe void MoveConstructPayMode(Collections.NativeAssignHelperQ* _Alval, GasKit.GkTypes.CIdPayMode* _Pdest, GasKit.GkTypes.CIdPayMode* _Src)
    {
        GasKit.GkTypes.CIdPayMode* sourceTail;
        bool done = false;
        GasKit.GkTypes.CIdPayMode* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (GasKit.GkTypes.CIdPayMode*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
                Module1.delete(destination, _Pdest);
        }
    }

    internal static unsafe void MoveAssignPayMode(Collections.NativeAssignHelperQ* _Alval, GasKit.GkTypes.CIdPayMode* _Pdest, GasKit.GkTypes.CIdPayMode* _Src)
    {
        GasKit.GkTypes.CIdPayMode* sourceTail;
        void* block;
        bool done = false;
        GasKit.GkTypes.CIdPayMode* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (GasKit.GkTypes.CIdPayMode*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
            {
                block = (void*)_Pdest;
                Module1.delete(destination, block);
            }
        }
    }

    internal static unsafe Collections.IteratorKo* PassThroughIteratorKo(Collections.IteratorKo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe GasKit.GkTypes.CIdPurchase* ComputePurchaseOffset(Collections.IteratorKo* vector, GasKit.GkTypes.CIdPurchase* _First, GasKit.GkTypes.CIdPurchase* _Last, GasKit.GkTypes.CIdPurchase* _Ptr)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);

        return Module1.ahha(_First, _Last, _Ptr, (Collections.NativeAssignHelperF*)((byte*)vector + 12), 0, tag);
    }

    internal static unsafe GasKit.GkTypes.CIdPurchase* PassThroughPurchase(GasKit.GkTypes.CIdPurchase* _Val)
    {
        return _Val;
    }

    internal static unsafe void MoveConstructPurchase(Collections.NativeAssignHelperF* _Alval, GasKit.GkTypes.CIdPurchase* _Pdest, GasKit.GkTypes.CIdPurchase* _Src)
    {
        GasKit.GkTypes.CIdPurchase* sourceTail;
        bool done = false;
        GasKit.GkTypes.CIdPurchase* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (GasKit.GkTypes.CIdPurchase*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
                Module1.delete(destination, _Pdest);
        }
    }

    internal static unsafe void MoveAssignPurchase(Collections.NativeAssignHelperF* _Alval, GasKit.GkTypes.CIdPurchase* _Pdest, GasKit.GkTypes.CIdPurchase* _Src)
    {
        GasKit.GkTypes.CIdPurchase* sourceTail;
        void* block;
        bool done = false;
        GasKit.GkTypes.CIdPurchase* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (GasKit.GkTypes.CIdPurchase*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
            {
                block = (void*)_Pdest;
                Module1.delete(destination, block);
            }
        }
    }

    internal static unsafe Collections.IteratorKf* PassThroughIteratorKf(Collections.IteratorKf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe GasKit.GkTypes.CIdActivePayment* ComputeActivePaymentOffset(Collections.IteratorKf* vector, GasKit.GkTypes.CIdActivePayment* _First, GasKit.GkTypes.CIdActivePayment* _Last, GasKit.GkTypes.CIdActivePayment* _Ptr)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);

        return Module1.ahhc(_First, _Last, _Ptr, (Collections.NativeValueC*)((byte*)vector + 12), 0, tag);
    }

    internal static unsafe GasKit.GkTypes.CIdActivePayment* PassThroughActivePayment(GasKit.GkTypes.CIdActivePayment* _Val)
    {
        return _Val;
    }

    internal static unsafe void MoveConstructActivePayment(Collections.NativeValueC* _Alval, GasKit.GkTypes.CIdActivePayment* _Pdest, GasKit.GkTypes.CIdActivePayment* _Src)
    {
        GasKit.GkTypes.CIdActivePayment* sourceTail;
        bool done = false;
        GasKit.GkTypes.CIdActivePayment* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (GasKit.GkTypes.CIdActivePayment*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
                Module1.delete(destination, _Pdest);
        }
    }

    internal static unsafe void MoveAssignActivePayment(Collections.NativeValueC* _Alval, GasKit.GkTypes.CIdActivePayment* _Pdest, GasKit.GkTypes.CIdActivePayment* _Src)
    {
        GasKit.GkTypes.CIdActivePayment* sourceTail;
        void* block;
        bool done = false;
        GasKit.GkTypes.CIdActivePayment* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (GasKit.GkTypes.CIdActivePayment*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
            {
                block = (void*)_Pdest;
                Module1.delete(destination, block);
            }
        }
    }

    internal static unsafe Collections.IteratorJp* PassThroughIteratorJp(Collections.IteratorJp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe GasKit.GkTypes.CIdBankCardTerminal* ComputeBankCardTerminalOffset(Collections.IteratorJp* vector, GasKit.GkTypes.CIdBankCardTerminal* _First, GasKit.GkTypes.CIdBankCardTerminal* _Last, GasKit.GkTypes.CIdBankCardTerminal* _Ptr)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);

        return Module1.ahhe(_First, _Last, _Ptr, (Collections.NativeValueB*)((byte*)vector + 12), 0, tag);
    }

    internal static unsafe GasKit.GkTypes.CIdBankCardTerminal* PassThroughBankCardTerminal(GasKit.GkTypes.CIdBankCardTerminal* _Val)
    {
        return _Val;
    }

    internal static unsafe void MoveConstructBankCardTerminal(Collections.NativeValueB* _Alval, GasKit.GkTypes.CIdBankCardTerminal* _Pdest, GasKit.GkTypes.CIdBankCardTerminal* _Src)
    {
        GasKit.GkTypes.CIdBankCardTerminal* sourceTail;
        bool done = false;
        GasKit.GkTypes.CIdBankCardTerminal* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (GasKit.GkTypes.CIdBankCardTerminal*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
                Module1.delete(destination, _Pdest);
        }
    }

    internal static unsafe void MoveAssignBankCardTerminal(Collections.NativeValueB* _Alval, GasKit.GkTypes.CIdBankCardTerminal* _Pdest, GasKit.GkTypes.CIdBankCardTerminal* _Src)
    {
        GasKit.GkTypes.CIdBankCardTerminal* sourceTail;
        void* block;
        bool done = false;
        GasKit.GkTypes.CIdBankCardTerminal* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (GasKit.GkTypes.CIdBankCardTerminal*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
            {
                block = (void*)_Pdest;
                Module1.delete(destination, block);
            }
        }
    }

    internal static unsafe Collections.DepartmentVector* PassThroughIteratorKa(Collections.DepartmentVector* _Arg)
    {
        return _Arg;
    }

    internal static unsafe GasKit.GkTypes.CIdDepartment* ComputeDepartmentOffset(Collections.DepartmentVector* vector, GasKit.GkTypes.CIdDepartment* _First, GasKit.GkTypes.CIdDepartment* _Last, GasKit.GkTypes.CIdDepartment* _Ptr)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);

        return Module1.ahhg(_First, _Last, _Ptr, (Collections.NativeStdBinaryOpD*)((byte*)vector + 12), 0, tag);
    }

    internal static unsafe GasKit.GkTypes.CIdDepartment* PassThroughDepartment(GasKit.GkTypes.CIdDepartment* _Val)
    {
        return _Val;
    }

    internal static unsafe void MoveConstructDepartment(Collections.NativeStdBinaryOpD* _Alval, GasKit.GkTypes.CIdDepartment* _Pdest, GasKit.GkTypes.CIdDepartment* _Src)
    {
        GasKit.GkTypes.CIdDepartment* sourceTail;
        bool done = false;
        GasKit.GkTypes.CIdDepartment* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (GasKit.GkTypes.CIdDepartment*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
                Module1.delete(destination, _Pdest);
        }
    }

    internal static unsafe void MoveAssignDepartment(Collections.NativeStdBinaryOpD* _Alval, GasKit.GkTypes.CIdDepartment* _Pdest, GasKit.GkTypes.CIdDepartment* _Src)
    {
        GasKit.GkTypes.CIdDepartment* sourceTail;
        void* block;
        bool done = false;
        GasKit.GkTypes.CIdDepartment* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (GasKit.GkTypes.CIdDepartment*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
            {
                block = (void*)_Pdest;
                Module1.delete(destination, block);
            }
        }
    }

    internal static unsafe Collections.FuelKindContainer* PassThroughIteratorKl(Collections.FuelKindContainer* _Arg)
    {
        return _Arg;
    }
}
