using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    [DllImport("_dll_here", EntryPoint = "_js_Getal", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void aogi(Collections._Container_base0* _Container);

    [DllImport("_dll_here", EntryPoint = "_js_Pdel", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void delete(void* _Ptr);

    internal static unsafe void InsertAccessRole(Collections.AccessRoleVector* a, GasKit.GkTypes.CIdAccessRole* _Val)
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
                adie(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                adie(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe Collections.TradeDisplayVector* CreateTradeDisplayVector(Collections.TradeDisplayVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe Collections.TradeDisplayVector* CopyTradeDisplayVector(Collections.TradeDisplayVector* a, Collections.TradeDisplayVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adin(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseTradeDisplayVector(Collections.TradeDisplayVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            aogi((Collections._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertTradeDisplay(Collections.TradeDisplayVector* a, GasKit.GkTypes.CIdTradeDisplay* _Val)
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
                adit(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                adit(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe Collections.GkTerminalVector* CreateGkTerminalVector(Collections.GkTerminalVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe Collections.GkTerminalVector* CopyGkTerminalVector(Collections.GkTerminalVector* a, Collections.GkTerminalVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adjc(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseGkTerminalVector(Collections.GkTerminalVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            aogi((Collections._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertGkTerminal(Collections.GkTerminalVector* a, GasKit.GkTypes.CIdGkTerminal* _Val)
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
                    delete((void*)_Tmp, (void*)_Tmp);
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe Collections.UnitControllerVector* CreateUnitControllerVector(Collections.UnitControllerVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe Collections.UnitControllerVector* CopyUnitControllerVector(Collections.UnitControllerVector* a, Collections.UnitControllerVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adjr(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseUnitControllerVector(Collections.UnitControllerVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            aogi((Collections._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertUnitController(Collections.UnitControllerVector* a, GasKit.GkTypes.CIdUnitController* _Val)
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
                adjx(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                adjx(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe Collections.BarcodeCollectorVector* CreateBarcodeCollectorVector(Collections.BarcodeCollectorVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe Collections.BarcodeCollectorVector* CopyBarcodeCollectorVector(Collections.BarcodeCollectorVector* a, Collections.BarcodeCollectorVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adkg(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseBarcodeCollectorVector(Collections.BarcodeCollectorVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            aogi((Collections._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertBarcodeCollector(Collections.BarcodeCollectorVector* a, GasKit.GkTypes.CIdBarcodeCollector* _Val)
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
                adkm(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                adkm(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe Collections.BillAcceptorVector* CreateBillAcceptorVector(Collections.BillAcceptorVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe Collections.BillAcceptorVector* CopyBillAcceptorVector(Collections.BillAcceptorVector* a, Collections.BillAcceptorVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adkv(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseBillAcceptorVector(Collections.BillAcceptorVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            aogi((Collections._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertBillAcceptor(Collections.BillAcceptorVector* a, GasKit.GkTypes.CIdBillAcceptor* _Val)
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
                adlb(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                adlb(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe Collections.ReportVector* CreateReportVector(Collections.ReportVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe Collections.ReportVector* CopyReportVector(Collections.ReportVector* a, Collections.ReportVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adlk(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseReportVector(Collections.ReportVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            aogi((Collections._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertReport(Collections.ReportVector* a, GasKit.GkTypes.CIdReport* _Val)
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
                adlq(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                adlq(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe Collections.ReportFormVector* CreateReportFormVector(Collections.ReportFormVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe Collections.ReportFormVector* CopyReportFormVector(Collections.ReportFormVector* a, Collections.ReportFormVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adlz(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseReportFormVector(Collections.ReportFormVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            aogi((Collections._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertReportForm(Collections.ReportFormVector* a, GasKit.GkTypes.CIdReportForm* _Val)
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
                admf(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                admf(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe Collections.PinPadVector* CreatePinPadVector(Collections.PinPadVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe Collections.PinPadVector* CopyPinPadVector(Collections.PinPadVector* a, Collections.PinPadVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        admo(a, _Right);
        return (a);
    }

    internal static unsafe void ReleasePinPadVector(Collections.PinPadVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            aogi((Collections._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertPinPad(Collections.PinPadVector* a, GasKit.GkTypes.CIdPinPad* _Val)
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
                admu(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                admu(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe Collections.TsTerminalVector* CreateTsTerminalVector(Collections.TsTerminalVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe Collections.TsTerminalVector* CopyTsTerminalVector(Collections.TsTerminalVector* a, Collections.TsTerminalVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adnd(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseTsTerminalVector(Collections.TsTerminalVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            aogi((Collections._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertTsTerminal(Collections.TsTerminalVector* a, GasKit.GkTypes.CIdTsTerminal* _Val)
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
                adnj(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                adnj(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }

    internal static unsafe Collections.GoodsCountryVector* CreateGoodsCountryVector(Collections.GoodsCountryVector* a)
    { // construct empty vector
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        return (a);
    }

    internal static unsafe Collections.GoodsCountryVector* CopyGoodsCountryVector(Collections.GoodsCountryVector* a, Collections.GoodsCountryVector* _Right)
    { // construct by copying _Right
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)a)[2] = 0;
        adns(a, _Right);
        return (a);
    }

    internal static unsafe void ReleaseGoodsCountryVector(Collections.GoodsCountryVector* a)
    {	// destroy the object
        int* _Vec = (int*)a;
        if (_Vec[0] != 0)
        {
            aogi((Collections._Container_base0*)a);
            delete((void*)_Vec[0]);
        }
        _Vec[0] = 0;
        _Vec[1] = 0;
        _Vec[2] = 0;
    }

    internal static unsafe void InsertGoodsCountry(Collections.GoodsCountryVector* a, GasKit.GkTypes.CIdGoodsCountry* _Val)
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
                adny(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
        else
        { // _Val not an element of *a, just do it
            if ((int)_Capacity == _Vec[2])
            {
                adny(a, 1u);	// make room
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
                    delete((void*)_Tmp, (void*)_Tmp);
            }
            _Vec[1] += 12;	// bump size
        }
    }
}
