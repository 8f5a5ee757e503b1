using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{


    internal static unsafe void InsertAccessRole(std.AccessRoleVector* a, Selsavio.GkTypes.CIdAccessRole* _Val)
    { // insert _Val into *a
        int* _Vec = (int*)a;
        uint _Capacity = (uint)_Vec[1];
        int* _Src = (int*)_Val;
        int* _Tmp;
        bool _Constructed;

        if ((uint)_Val < _Capacity && (uint)_Vec[0] <= (uint)_Val)
        { // _Val designates element of *a, locate it again after making room
            int _Pos = ((int)_Val - _Vec[0]) / 12;

            if ((int)_Capacity == _Vec[2])
                SetIdValue((gev*)(a), 1u);	// make room
            _Src = (int*)(_Pos * 12 + _Vec[0]);

            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                SetIdValue((gev*)(a), 1u);	// make room
            }
            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe std.TradeDisplayVector* CreateTradeDisplayVector(std.TradeDisplayVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe std.TradeDisplayVector* CopyTradeDisplayVector(std.TradeDisplayVector* a, std.TradeDisplayVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        CopyId((global::Selsavio.GkTypes.gkw*)(a), (global::Selsavio.GkTypes.gkw*)(_Right));
        return (a);
    }

    internal static unsafe void ReleaseTradeDisplayVector(std.TradeDisplayVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            OrphanAllIterators((std._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertTradeDisplay(std.TradeDisplayVector* a, Selsavio.GkTypes.CIdTradeDisplay* _Val)
    { // insert _Val into *a
        int* _Vec = (int*)a;
        uint _Capacity = (uint)_Vec[1];
        int* _Src = (int*)_Val;
        int* _Tmp;
        bool _Constructed;

        if ((uint)_Val < _Capacity && (uint)_Vec[0] <= (uint)_Val)
        { // _Val designates element of *a, locate it again after making room
            int _Pos = ((int)_Val - _Vec[0]) / 12;

            if ((int)_Capacity == _Vec[2])
                adit((global::Selsavio.GkTypes.gky*)(a), 1u);	// make room
            _Src = (int*)(_Pos * 12 + _Vec[0]);

            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                adit((global::Selsavio.GkTypes.gky*)(a), 1u);	// make room
            }
            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe std.GkTerminalVector* CreateGkTerminalVector(std.GkTerminalVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe std.GkTerminalVector* CopyGkTerminalVector(std.GkTerminalVector* a, std.GkTerminalVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adjc(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseGkTerminalVector(std.GkTerminalVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            OrphanAllIterators((std._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertGkTerminal(std.GkTerminalVector* a, Selsavio.GkTypes.CIdGkTerminal* _Val)
    { // insert _Val into *a
        int* _Vec = (int*)a;
        uint _Capacity = (uint)_Vec[1];
        int* _Src = (int*)_Val;
        int* _Tmp;
        bool _Constructed;

        if ((uint)_Val < _Capacity && (uint)_Vec[0] <= (uint)_Val)
        { // _Val designates element of *a, locate it again after making room
            int _Pos = ((int)_Val - _Vec[0]) / 12;

            if ((int)_Capacity == _Vec[2])
                adji(a, 1u);	// make room
            _Src = (int*)(_Pos * 12 + _Vec[0]);

            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                adji(a, 1u);	// make room
            }
            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe std.UnitControllerVector* CreateUnitControllerVector(std.UnitControllerVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe std.UnitControllerVector* CopyUnitControllerVector(std.UnitControllerVector* a, std.UnitControllerVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        CopyId((global::Selsavio.GkTypes.glh*)(a), (global::Selsavio.GkTypes.glh*)(_Right));
        return (a);
    }

    internal static unsafe void ReleaseUnitControllerVector(std.UnitControllerVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            OrphanAllIterators((std._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertUnitController(std.UnitControllerVector* a, Selsavio.GkTypes.CIdUnitController* _Val)
    { // insert _Val into *a
        int* _Vec = (int*)a;
        uint _Capacity = (uint)_Vec[1];
        int* _Src = (int*)_Val;
        int* _Tmp;
        bool _Constructed;

        if ((uint)_Val < _Capacity && (uint)_Vec[0] <= (uint)_Val)
        { // _Val designates element of *a, locate it again after making room
            int _Pos = ((int)_Val - _Vec[0]) / 12;

            if ((int)_Capacity == _Vec[2])
                SetNumValueChecked((gfo*)(a), 1u);	// make room
            _Src = (int*)(_Pos * 12 + _Vec[0]);

            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                SetNumValueChecked((gfo*)(a), 1u);	// make room
            }
            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe std.BarcodeCollectorVector* CreateBarcodeCollectorVector(std.BarcodeCollectorVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe std.BarcodeCollectorVector* CopyBarcodeCollectorVector(std.BarcodeCollectorVector* a, std.BarcodeCollectorVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adkg(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseBarcodeCollectorVector(std.BarcodeCollectorVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            OrphanAllIterators((std._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertBarcodeCollector(std.BarcodeCollectorVector* a, Selsavio.GkTypes.CIdBarcodeCollector* _Val)
    { // insert _Val into *a
        int* _Vec = (int*)a;
        uint _Capacity = (uint)_Vec[1];
        int* _Src = (int*)_Val;
        int* _Tmp;
        bool _Constructed;

        if ((uint)_Val < _Capacity && (uint)_Vec[0] <= (uint)_Val)
        { // _Val designates element of *a, locate it again after making room
            int _Pos = ((int)_Val - _Vec[0]) / 12;

            if ((int)_Capacity == _Vec[2])
                GrowBarcodeCollectorVector(a, 1u);	// make room
            _Src = (int*)(_Pos * 12 + _Vec[0]);

            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                GrowBarcodeCollectorVector(a, 1u);	// make room
            }
            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe std.BillAcceptorVector* CreateBillAcceptorVector(std.BillAcceptorVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe std.BillAcceptorVector* CopyBillAcceptorVector(std.BillAcceptorVector* a, std.BillAcceptorVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adkv(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseBillAcceptorVector(std.BillAcceptorVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            OrphanAllIterators((std._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertBillAcceptor(std.BillAcceptorVector* a, Selsavio.GkTypes.CIdBillAcceptor* _Val)
    { // insert _Val into *a
        int* _Vec = (int*)a;
        uint _Capacity = (uint)_Vec[1];
        int* _Src = (int*)_Val;
        int* _Tmp;
        bool _Constructed;

        if ((uint)_Val < _Capacity && (uint)_Vec[0] <= (uint)_Val)
        { // _Val designates element of *a, locate it again after making room
            int _Pos = ((int)_Val - _Vec[0]) / 12;

            if ((int)_Capacity == _Vec[2])
                GrowBillAcceptorVector(a, 1u);	// make room
            _Src = (int*)(_Pos * 12 + _Vec[0]);

            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                GrowBillAcceptorVector(a, 1u);	// make room
            }
            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe std.ReportVector* CreateReportVector(std.ReportVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe std.ReportVector* CopyReportVector(std.ReportVector* a, std.ReportVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adlk(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseReportVector(std.ReportVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            OrphanAllIterators((std._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertReport(std.ReportVector* a, Selsavio.GkTypes.CIdReport* _Val)
    { // insert _Val into *a
        int* _Vec = (int*)a;
        uint _Capacity = (uint)_Vec[1];
        int* _Src = (int*)_Val;
        int* _Tmp;
        bool _Constructed;

        if ((uint)_Val < _Capacity && (uint)_Vec[0] <= (uint)_Val)
        { // _Val designates element of *a, locate it again after making room
            int _Pos = ((int)_Val - _Vec[0]) / 12;

            if ((int)_Capacity == _Vec[2])
                GrowReportVector(a, 1u);	// make room
            _Src = (int*)(_Pos * 12 + _Vec[0]);

            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                GrowReportVector(a, 1u);	// make room
            }
            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe std.ReportFormVector* CreateReportFormVector(std.ReportFormVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe std.ReportFormVector* CopyReportFormVector(std.ReportFormVector* a, std.ReportFormVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adlz(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseReportFormVector(std.ReportFormVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            OrphanAllIterators((std._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertReportForm(std.ReportFormVector* a, Selsavio.GkTypes.CIdReportForm* _Val)
    { // insert _Val into *a
        int* _Vec = (int*)a;
        uint _Capacity = (uint)_Vec[1];
        int* _Src = (int*)_Val;
        int* _Tmp;
        bool _Constructed;

        if ((uint)_Val < _Capacity && (uint)_Vec[0] <= (uint)_Val)
        { // _Val designates element of *a, locate it again after making room
            int _Pos = ((int)_Val - _Vec[0]) / 12;

            if ((int)_Capacity == _Vec[2])
                GrowReportFormVector(a, 1u);	// make room
            _Src = (int*)(_Pos * 12 + _Vec[0]);

            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                GrowReportFormVector(a, 1u);	// make room
            }
            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe std.PinPadVector* CreatePinPadVector(std.PinPadVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe std.PinPadVector* CopyPinPadVector(std.PinPadVector* a, std.PinPadVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        admo(a, _Right);
        return (a);
    }

    internal static unsafe void ReleasePinPadVector(std.PinPadVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            OrphanAllIterators((std._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertPinPad(std.PinPadVector* a, Selsavio.GkTypes.CIdPinPad* _Val)
    { // insert _Val into *a
        int* _Vec = (int*)a;
        uint _Capacity = (uint)_Vec[1];
        int* _Src = (int*)_Val;
        int* _Tmp;
        bool _Constructed;

        if ((uint)_Val < _Capacity && (uint)_Vec[0] <= (uint)_Val)
        { // _Val designates element of *a, locate it again after making room
            int _Pos = ((int)_Val - _Vec[0]) / 12;

            if ((int)_Capacity == _Vec[2])
                GrowPinPadVector(a, 1u);	// make room
            _Src = (int*)(_Pos * 12 + _Vec[0]);

            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                GrowPinPadVector(a, 1u);	// make room
            }
            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe std.TsTerminalVector* CreateTsTerminalVector(std.TsTerminalVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe std.TsTerminalVector* CopyTsTerminalVector(std.TsTerminalVector* a, std.TsTerminalVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adnd(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseTsTerminalVector(std.TsTerminalVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            OrphanAllIterators((std._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertTsTerminal(std.TsTerminalVector* a, Selsavio.GkTypes.CIdTsTerminal* _Val)
    { // insert _Val into *a
        int* _Vec = (int*)a;
        uint _Capacity = (uint)_Vec[1];
        int* _Src = (int*)_Val;
        int* _Tmp;
        bool _Constructed;

        if ((uint)_Val < _Capacity && (uint)_Vec[0] <= (uint)_Val)
        { // _Val designates element of *a, locate it again after making room
            int _Pos = ((int)_Val - _Vec[0]) / 12;

            if ((int)_Capacity == _Vec[2])
                GrowTsTerminalVector(a, 1u);	// make room
            _Src = (int*)(_Pos * 12 + _Vec[0]);

            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                GrowTsTerminalVector(a, 1u);	// make room
            }
            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe std.GoodsCountryVector* CreateGoodsCountryVector(std.GoodsCountryVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe std.GoodsCountryVector* CopyGoodsCountryVector(std.GoodsCountryVector* a, std.GoodsCountryVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adns(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseGoodsCountryVector(std.GoodsCountryVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            OrphanAllIterators((std._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertGoodsCountry(std.GoodsCountryVector* a, Selsavio.GkTypes.CIdGoodsCountry* _Val)
    { // insert _Val into *a
        int* _Vec = (int*)a;
        uint _Capacity = (uint)_Vec[1];
        int* _Src = (int*)_Val;
        int* _Tmp;
        bool _Constructed;

        if ((uint)_Val < _Capacity && (uint)_Vec[0] <= (uint)_Val)
        { // _Val designates element of *a, locate it again after making room
            int _Pos = ((int)_Val - _Vec[0]) / 12;

            if ((int)_Capacity == _Vec[2])
                GrowGoodsCountryVector(a, 1u);	// make room
            _Src = (int*)(_Pos * 12 + _Vec[0]);

            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                GrowGoodsCountryVector(a, 1u);	// make room
            }
            _Tmp = (int*)_Vec[1];
            _Constructed = false;
            try
            { // construct at the end
                if (_Tmp != null)
                {
                    _Tmp[0] = _Src[0];
                    _Tmp[1] = _Src[1];
                }
                _Constructed = true;
            }
            finally
            { // discard the new slot if construction failed
                if (!_Constructed)
                    delete(_Tmp, _Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }
}
