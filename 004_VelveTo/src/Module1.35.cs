using System;

static internal partial class Module1
{
    static internal unsafe void CopyWorkPlace(AppDomain.GkTypes.CIdWorkPlace* _Ptr, AppDomain.GkTypes.CIdWorkPlace* _Val)
    {
        AppDomain.GkTypes.CIdWorkPlace* _Ptr2;
        AppDomain.GkTypes.CIdWorkPlace* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdWorkPlace*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyFiscalReg(AppDomain.GkTypes.CIdFiscalReg* _Ptr, AppDomain.GkTypes.CIdFiscalReg* _Val)
    {
        AppDomain.GkTypes.CIdFiscalReg* _Ptr2;
        AppDomain.GkTypes.CIdFiscalReg* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdFiscalReg*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyScanner(AppDomain.GkTypes.CIdScanner* _Ptr, AppDomain.GkTypes.CIdScanner* _Val)
    {
        AppDomain.GkTypes.CIdScanner* _Ptr2;
        AppDomain.GkTypes.CIdScanner* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdScanner*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyPumpChannel(AppDomain.GkTypes.CIdPumpChannel* _Ptr, AppDomain.GkTypes.CIdPumpChannel* _Val)
    {
        AppDomain.GkTypes.CIdPumpChannel* _Ptr2;
        AppDomain.GkTypes.CIdPumpChannel* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdPumpChannel*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyDiscount(AppDomain.GkTypes.CIdDiscount* _Ptr, AppDomain.GkTypes.CIdDiscount* _Val)
    {
        AppDomain.GkTypes.CIdDiscount* _Ptr2;
        AppDomain.GkTypes.CIdDiscount* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdDiscount*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyComputer(AppDomain.GkTypes.CIdComputer* _Ptr, AppDomain.GkTypes.CIdComputer* _Val)
    {
        AppDomain.GkTypes.CIdComputer* _Ptr2;
        AppDomain.GkTypes.CIdComputer* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdComputer*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyAccessRole(AppDomain.GkTypes.CIdAccessRole* _Ptr, AppDomain.GkTypes.CIdAccessRole* _Val)
    {
        AppDomain.GkTypes.CIdAccessRole* _Ptr2;
        AppDomain.GkTypes.CIdAccessRole* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdAccessRole*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyTradeDisplay(AppDomain.GkTypes.CIdTradeDisplay* _Ptr, AppDomain.GkTypes.CIdTradeDisplay* _Val)
    {
        AppDomain.GkTypes.CIdTradeDisplay* _Ptr2;
        AppDomain.GkTypes.CIdTradeDisplay* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdTradeDisplay*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyGkDocument(AppDomain.GkTypes.CIdGkDocument* _Ptr, AppDomain.GkTypes.CIdGkDocument* _Val)
    {
        AppDomain.GkTypes.CIdGkDocument* _Ptr2;
        AppDomain.GkTypes.CIdGkDocument* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdGkDocument*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyBankCardTerminal(AppDomain.GkTypes.CIdBankCardTerminal* _Ptr, AppDomain.GkTypes.CIdBankCardTerminal* _Val)
    {
        AppDomain.GkTypes.CIdBankCardTerminal* _Ptr2;
        AppDomain.GkTypes.CIdBankCardTerminal* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdBankCardTerminal*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyGkTerminal(AppDomain.GkTypes.CIdGkTerminal* _Ptr, AppDomain.GkTypes.CIdGkTerminal* _Val)
    {
        AppDomain.GkTypes.CIdGkTerminal* _Ptr2;
        AppDomain.GkTypes.CIdGkTerminal* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdGkTerminal*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyUnitController(AppDomain.GkTypes.CIdUnitController* _Ptr, AppDomain.GkTypes.CIdUnitController* _Val)
    {
        AppDomain.GkTypes.CIdUnitController* _Ptr2;
        AppDomain.GkTypes.CIdUnitController* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdUnitController*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyBarcodeCollector(AppDomain.GkTypes.CIdBarcodeCollector* _Ptr, AppDomain.GkTypes.CIdBarcodeCollector* _Val)
    {
        AppDomain.GkTypes.CIdBarcodeCollector* _Ptr2;
        AppDomain.GkTypes.CIdBarcodeCollector* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdBarcodeCollector*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyBillAcceptor(AppDomain.GkTypes.CIdBillAcceptor* _Ptr, AppDomain.GkTypes.CIdBillAcceptor* _Val)
    {
        AppDomain.GkTypes.CIdBillAcceptor* _Ptr2;
        AppDomain.GkTypes.CIdBillAcceptor* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdBillAcceptor*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyMisc(AppDomain.GkTypes.CIdMisc* _Ptr, AppDomain.GkTypes.CIdMisc* _Val)
    {
        AppDomain.GkTypes.CIdMisc* _Ptr2;
        AppDomain.GkTypes.CIdMisc* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdMisc*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyReport(AppDomain.GkTypes.CIdReport* _Ptr, AppDomain.GkTypes.CIdReport* _Val)
    {
        AppDomain.GkTypes.CIdReport* _Ptr2;
        AppDomain.GkTypes.CIdReport* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdReport*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyLocalCard(AppDomain.GkTypes.CIdLocalCard* _Ptr, AppDomain.GkTypes.CIdLocalCard* _Val)
    {
        AppDomain.GkTypes.CIdLocalCard* _Ptr2;
        AppDomain.GkTypes.CIdLocalCard* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdLocalCard*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyLocalCardGroup(AppDomain.GkTypes.CIdLocalCardGroup* _Ptr, AppDomain.GkTypes.CIdLocalCardGroup* _Val)
    {
        AppDomain.GkTypes.CIdLocalCardGroup* _Ptr2;
        AppDomain.GkTypes.CIdLocalCardGroup* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdLocalCardGroup*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyPinPad(AppDomain.GkTypes.CIdPinPad* _Ptr, AppDomain.GkTypes.CIdPinPad* _Val)
    {
        AppDomain.GkTypes.CIdPinPad* _Ptr2;
        AppDomain.GkTypes.CIdPinPad* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdPinPad*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyTsTerminal(AppDomain.GkTypes.CIdTsTerminal* _Ptr, AppDomain.GkTypes.CIdTsTerminal* _Val)
    {
        AppDomain.GkTypes.CIdTsTerminal* _Ptr2;
        AppDomain.GkTypes.CIdTsTerminal* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdTsTerminal*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyGoodsCountry(AppDomain.GkTypes.CIdGoodsCountry* _Ptr, AppDomain.GkTypes.CIdGoodsCountry* _Val)
    {
        AppDomain.GkTypes.CIdGoodsCountry* _Ptr2;
        AppDomain.GkTypes.CIdGoodsCountry* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdGoodsCountry*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyGoodsUnit(AppDomain.GkTypes.CIdGoodsUnit* _Ptr, AppDomain.GkTypes.CIdGoodsUnit* _Val)
    {
        AppDomain.GkTypes.CIdGoodsUnit* _Ptr2;
        AppDomain.GkTypes.CIdGoodsUnit* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdGoodsUnit*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyGoodsNode(AppDomain.GkTypes.CIdGoodsNode* _Ptr, AppDomain.GkTypes.CIdGoodsNode* _Val)
    {
        AppDomain.GkTypes.CIdGoodsNode* _Ptr2;
        AppDomain.GkTypes.CIdGoodsNode* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdGoodsNode*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe void CopyGkArchive(AppDomain.GkTypes.CIdGkArchive* _Ptr, AppDomain.GkTypes.CIdGkArchive* _Val)
    {
        AppDomain.GkTypes.CIdGkArchive* _Ptr2;
        AppDomain.GkTypes.CIdGkArchive* _Ptr0;
        void* _Ptr1;
        _Ptr1 = (void*)_Ptr;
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
            _Ptr2 = (AppDomain.GkTypes.CIdGkArchive*)((long)_Val + 4);
            *(int*)((long)_Ptr + 4) = *(int*)_Ptr2;
            _Success = true;
        }
        finally
        {
            if (!_Success)
                delete((void*)_Ptr0, _Ptr1);
        }
    }
    static internal unsafe uint ReadIdRecord01(AppDomain.GkTypes.IdPairG* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord02(AppDomain.GkTypes.FlaggedRecord* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord03(AppDomain.GkTypes.FlaggedBlock* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord04(AppDomain.GkTypes.FlaggedHandle* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord05(AppDomain.GkTypes.FlaggedLink* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord06(AppDomain.GkTypes.FlaggedCursor* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord07(AppDomain.GkTypes.FuelNozzleBase* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord08(AppDomain.GkTypes.Cell* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord09(AppDomain.GkTypes.IdRecord09* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord10(AppDomain.GkTypes.BarcodeCollectorBase* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord11(AppDomain.GkTypes.BankCardTerminalBase* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord12(AppDomain.GkTypes.BillAcceptorBase* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord13(AppDomain.GkTypes.IdRecord13* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord14(AppDomain.GkTypes.IdRecord14* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord15(AppDomain.GkTypes.IdRecord15* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord16(AppDomain.GkTypes.Anchor* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord17(AppDomain.GkTypes.DiscountBase* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord18(AppDomain.GkTypes.ConnectorInfo* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord19(AppDomain.GkTypes.DepartmentObjBase* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord20(AppDomain.GkTypes.IdPairE* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord21(AppDomain.GkTypes.BasketIdSnapshot* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord22(AppDomain.GkTypes.Fiber* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord23(AppDomain.GkTypes.Beam* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord24(AppDomain.GkTypes.ActivePaymentIdSnapshot* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord25(AppDomain.GkTypes.IdPairC* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord26(AppDomain.GkTypes.FlaggedCellE* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord27(AppDomain.GkTypes.IdPairA* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord28(AppDomain.GkTypes.FlaggedCellI* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord29(AppDomain.GkTypes.FlaggedCellK* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord30(AppDomain.GkTypes.IdPairI* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord31(AppDomain.GkTypes.FlaggedCellO* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord32(AppDomain.GkTypes.FlaggedCellQ* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord33(AppDomain.GkTypes.FlaggedCellS* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord34(AppDomain.GkTypes.AccessManagerIdSnapshot* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord35(AppDomain.GkTypes.FlaggedCellX* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord36(AppDomain.GkTypes.FlaggedCellZ* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord37(AppDomain.GkTypes.FlaggedCellAB* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint ReadIdRecord38(AppDomain.GkTypes.FlaggedCellAD* _Ptr)
    {
        return ((uint)(*(int*)_Ptr));
    }
    static internal unsafe uint MaxFieldMask()
    {
        return (32767);
    }
    static internal unsafe uint ReadFieldBits01(AppDomain.GkTypes.ConnSlot* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits02(AppDomain.GkTypes.FieldBlock02* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits03(AppDomain.GkTypes.FieldBlock03* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits04(AppDomain.GkTypes.FieldBlock04* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits05(AppDomain.GkTypes.FieldBlock05* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits06(AppDomain.GkTypes.FieldBlock06* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits07(AppDomain.GkTypes.FieldBlock07* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits08(AppDomain.GkTypes.AtcValue* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits09(AppDomain.GkTypes.FieldBlock09* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits10(AppDomain.GkTypes.FieldBlock10* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits11(AppDomain.GkTypes.FieldBlock11* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits12(AppDomain.GkTypes.FieldBlock12* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits13(AppDomain.GkTypes.FieldBlock13* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits14(AppDomain.GkTypes.FieldBlock14* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits15(AppDomain.GkTypes.FieldBlock15* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits16(AppDomain.GkTypes.IntRecordC* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits17(AppDomain.GkTypes.IntRecordA* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe uint ReadFieldBits18(AppDomain.GkTypes.FieldBlock18* _Ptr)
    {
        return (((uint)(*(int*)_Ptr)) >> 1 & 32767);
    }
    static internal unsafe AppDomain.GkTypes.CIdSalesManager* NullPtrSalesManager(AppDomain.GkTypes.CIdSalesManager* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdAccessManager* NullPtrAccessManager(AppDomain.GkTypes.CIdAccessManager* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdUserActual* NullPtrUserActual(AppDomain.GkTypes.CIdUserActual* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdShift* NullPtrShift(AppDomain.GkTypes.CIdShift* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdUserToken* NullPtrUserToken(AppDomain.GkTypes.CIdUserToken* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdPurchase* NullPtrPurchase(AppDomain.GkTypes.CIdPurchase* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdCheque* NullPtrCheque(AppDomain.GkTypes.CIdCheque* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdBasket* NullPtrBasket(AppDomain.GkTypes.CIdBasket* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdFuelKind* NullPtrFuelKind(AppDomain.GkTypes.CIdFuelKind* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdGoods* NullPtrGoods(AppDomain.GkTypes.CIdGoods* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdFuelPump* NullPtrFuelPump(AppDomain.GkTypes.CIdFuelPump* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdFuelNozzle* NullPtrFuelNozzle(AppDomain.GkTypes.CIdFuelNozzle* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdPayMode* NullPtrPayMode(AppDomain.GkTypes.CIdPayMode* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdPayModeToken* NullPtrPayModeToken(AppDomain.GkTypes.CIdPayModeToken* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdActivePayment* NullPtrActivePayment(AppDomain.GkTypes.CIdActivePayment* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdPaymentSource* NullPtrPaymentSource(AppDomain.GkTypes.CIdPaymentSource* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdFuelTank* NullPtrFuelTank(AppDomain.GkTypes.CIdFuelTank* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdFuelLevelMeter* NullPtrFuelLevelMeter(AppDomain.GkTypes.CIdFuelLevelMeter* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdLmChannel* NullPtrLmChannel(AppDomain.GkTypes.CIdLmChannel* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdDepartment* NullPtrDepartment(AppDomain.GkTypes.CIdDepartment* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdDepartmentObj* NullPtrDepartmentObj(AppDomain.GkTypes.CIdDepartmentObj* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdWorkPlace* NullPtrWorkPlace(AppDomain.GkTypes.CIdWorkPlace* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdFiscalReg* NullPtrFiscalReg(AppDomain.GkTypes.CIdFiscalReg* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdScanner* NullPtrScanner(AppDomain.GkTypes.CIdScanner* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdPumpChannel* NullPtrPumpChannel(AppDomain.GkTypes.CIdPumpChannel* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdDiscount* NullPtrDiscount(AppDomain.GkTypes.CIdDiscount* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdComputer* NullPtrComputer(AppDomain.GkTypes.CIdComputer* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdAccessRole* NullPtrAccessRole(AppDomain.GkTypes.CIdAccessRole* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdTradeDisplay* NullPtrTradeDisplay(AppDomain.GkTypes.CIdTradeDisplay* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdGkDocument* NullPtrGkDocument(AppDomain.GkTypes.CIdGkDocument* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdBankCardTerminal* NullPtrBankCardTerminal(AppDomain.GkTypes.CIdBankCardTerminal* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdGkTerminal* NullPtrGkTerminal(AppDomain.GkTypes.CIdGkTerminal* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdUnitController* NullPtrUnitController(AppDomain.GkTypes.CIdUnitController* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdBarcodeCollector* NullPtrBarcodeCollector(AppDomain.GkTypes.CIdBarcodeCollector* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdBillAcceptor* NullPtrBillAcceptor(AppDomain.GkTypes.CIdBillAcceptor* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdMisc* NullPtrMisc(AppDomain.GkTypes.CIdMisc* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdReport* NullPtrReport(AppDomain.GkTypes.CIdReport* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdReportForm* NullPtrReportForm(AppDomain.GkTypes.CIdReportForm* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdLocalCard* NullPtrLocalCard(AppDomain.GkTypes.CIdLocalCard* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdLocalCardGroup* NullPtrLocalCardGroup(AppDomain.GkTypes.CIdLocalCardGroup* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdPinPad* NullPtrPinPad(AppDomain.GkTypes.CIdPinPad* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdTsTerminal* NullPtrTsTerminal(AppDomain.GkTypes.CIdTsTerminal* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdGoodsCountry* NullPtrGoodsCountry(AppDomain.GkTypes.CIdGoodsCountry* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdGoodsUnit* NullPtrGoodsUnit(AppDomain.GkTypes.CIdGoodsUnit* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdGoodsNode* NullPtrGoodsNode(AppDomain.GkTypes.CIdGoodsNode* ptr)
    {
        return (null);
    }
    static internal unsafe AppDomain.GkTypes.CIdGkArchive* NullPtrGkArchive(AppDomain.GkTypes.CIdGkArchive* ptr)
    {
        return (null);
    }
    static internal unsafe void ConstructSalesManager(std.NativeRecord30* _Alval, AppDomain.GkTypes.CIdSalesManager* _Pdest)
    {
    }
    static internal unsafe void ConstructAccessManager(std.NativeRecord31* _Alval, AppDomain.GkTypes.CIdAccessManager* _Pdest)
    {
    }
    static internal unsafe void ConstructUserActual(std.NativeRecord32* _Alval, AppDomain.GkTypes.CIdUserActual* _Pdest)
    {
    }
    static internal unsafe void ConstructShift(std.NativeRecord33* _Alval, AppDomain.GkTypes.CIdShift* _Pdest)
    {
    }
    static internal unsafe void ConstructUserToken(std.NativeRecord34* _Alval, AppDomain.GkTypes.CIdUserToken* _Pdest)
    {
    }
    static internal unsafe void ConstructPurchase(std.NativeRecord35* _Alval, AppDomain.GkTypes.CIdPurchase* _Pdest)
    {
    }
    static internal unsafe void ConstructCheque(std.NativeRecord36* _Alval, AppDomain.GkTypes.CIdCheque* _Pdest)
    {
    }
    static internal unsafe void ConstructBasket(std.NativeRecord37* _Alval, AppDomain.GkTypes.CIdBasket* _Pdest)
    {
    }
};
