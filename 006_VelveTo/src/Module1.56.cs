using System.Runtime.InteropServices;
using System.Security;


internal unsafe partial class Module1
{
    [DllImport("std_std.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern void aogi(Collections._Container_base0* p0);

    [DllImport("std_std.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern void @delete(void* p0);

    internal static GasKit.GkTypes.CIdFuelLevelMeter* RelocateFuelLevelMeters(GasKit.GkTypes.CIdFuelLevelMeter* _First, GasKit.GkTypes.CIdFuelLevelMeter* _Last, GasKit.GkTypes.CIdFuelLevelMeter* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdFuelLevelMeter*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    internal static Collections._Nonscalar_ptr_iterator_tag GetPumpConfigSlotIteratorTag(Collections.ElemJty* _1, Collections.ElemJty* _2)
    {
        return new Collections._Nonscalar_ptr_iterator_tag();
    }

    internal static void ClearPumpConfigRange(Collections.ElemJty* _First, Collections.ElemJty* _Last, Collections.NativeRecord68* _Al_1, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            do
            {
                DestroyPumpDrvParams((GasKit.Cfg.CConfigPumpDrvParams*)((byte*)_First + 16));
                _First = (Collections.ElemJty*)((byte*)_First + 304);
            } while (_First != _Last);
        }
    }

    internal static Collections._Nonscalar_ptr_iterator_tag GetNozzleInfoSlotIteratorTag(Collections.FieldCursor* _1, Collections.FieldCursor* _2)
    {
        return new Collections._Nonscalar_ptr_iterator_tag();
    }

    internal static void ReleaseNozzleInfoRange(Collections.FieldCursor* _First, Collections.FieldCursor* _Last, Collections.NativeRecord71* _Al_1, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            do
            {
                GasKit.FPumpAgent.CFPumpStateDef.CFPumpStateDataStruct.CNozzleInfoDataStruct_SpecCopy* p = (GasKit.FPumpAgent.CFPumpStateDef.CFPumpStateDataStruct.CNozzleInfoDataStruct_SpecCopy*)((byte*)_First + 8);
                int* slots = (int*)p;
                if (slots[0] != 0)
                {
                    aogi((Collections._Container_base0*)p);
                    @delete((void*)slots[0]);
                }
                slots[0] = 0;
                slots[1] = 0;
                slots[2] = 0;
                _First = (Collections.FieldCursor*)((byte*)_First + 112);
            } while (_First != _Last);
        }
    }

    internal static GasKit.GkTypes.CIdFiscalReg* RelocateFiscalRegs(GasKit.GkTypes.CIdFiscalReg* _First, GasKit.GkTypes.CIdFiscalReg* _Last, GasKit.GkTypes.CIdFiscalReg* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdFiscalReg*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    internal static GasKit.GkTypes.CIdGkDocument* RelocateGkDocuments(GasKit.GkTypes.CIdGkDocument* _First, GasKit.GkTypes.CIdGkDocument* _Last, GasKit.GkTypes.CIdGkDocument* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdGkDocument*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    internal static GasKit.GkTypes.CIdMisc* RelocateMiscIds(GasKit.GkTypes.CIdMisc* _First, GasKit.GkTypes.CIdMisc* _Last, GasKit.GkTypes.CIdMisc* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdMisc*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    internal static GasKit.GkTypes.CIdFuelPump* RelocateFuelPumps(GasKit.GkTypes.CIdFuelPump* _First, GasKit.GkTypes.CIdFuelPump* _Last, GasKit.GkTypes.CIdFuelPump* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdFuelPump*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    internal static GasKit.GkTypes.CIdLocalCard* RelocateLocalCards(GasKit.GkTypes.CIdLocalCard* _First, GasKit.GkTypes.CIdLocalCard* _Last, GasKit.GkTypes.CIdLocalCard* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdLocalCard*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    internal static GasKit.GkTypes.CIdSalesManager* RelocateSalesManagers(GasKit.GkTypes.CIdSalesManager* _First, GasKit.GkTypes.CIdSalesManager* _Last, GasKit.GkTypes.CIdSalesManager* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdSalesManager*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    internal static GasKit.GkTypes.CIdAccessManager* RelocateAccessManagers(GasKit.GkTypes.CIdAccessManager* _First, GasKit.GkTypes.CIdAccessManager* _Last, GasKit.GkTypes.CIdAccessManager* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdAccessManager*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    internal static GasKit.GkTypes.CIdModule* RelocateIdModules(GasKit.GkTypes.CIdModule* _First, GasKit.GkTypes.CIdModule* _Last, GasKit.GkTypes.CIdModule* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdModule*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    internal static GasKit.GkTypes.CIdUserActual* RelocateUserActuals(GasKit.GkTypes.CIdUserActual* _First, GasKit.GkTypes.CIdUserActual* _Last, GasKit.GkTypes.CIdUserActual* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdUserActual*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    internal static GasKit.GkTypes.CIdUserToken* RelocateUserTokens(GasKit.GkTypes.CIdUserToken* _First, GasKit.GkTypes.CIdUserToken* _Last, GasKit.GkTypes.CIdUserToken* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdUserToken*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    internal static GasKit.GkTypes.CIdCheque* RelocateCheques(GasKit.GkTypes.CIdCheque* _First, GasKit.GkTypes.CIdCheque* _Last, GasKit.GkTypes.CIdCheque* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdCheque*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    internal static GasKit.GkTypes.CIdBasket* RelocateBaskets(GasKit.GkTypes.CIdBasket* _First, GasKit.GkTypes.CIdBasket* _Last, GasKit.GkTypes.CIdBasket* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdBasket*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    internal static GasKit.GkTypes.CIdGoods* RelocateGoods(GasKit.GkTypes.CIdGoods* _First, GasKit.GkTypes.CIdGoods* _Last, GasKit.GkTypes.CIdGoods* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdGoods*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    internal static GasKit.GkTypes.CIdFuelNozzle* RelocateFuelNozzles(GasKit.GkTypes.CIdFuelNozzle* _First, GasKit.GkTypes.CIdFuelNozzle* _Last, GasKit.GkTypes.CIdFuelNozzle* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdFuelNozzle*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    internal static GasKit.GkTypes.CIdPayModeToken* RelocatePayModeTokens(GasKit.GkTypes.CIdPayModeToken* _First, GasKit.GkTypes.CIdPayModeToken* _Last, GasKit.GkTypes.CIdPayModeToken* _Dest, Collections._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (GasKit.GkTypes.CIdPayModeToken*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }
}
