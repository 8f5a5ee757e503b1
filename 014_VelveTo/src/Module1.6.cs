using Selsavio.GkTypes;

internal partial class Module1
{
	internal static unsafe void CopyUserToken(CIdUserToken* _Ptr, CIdUserToken* _Val)
	{	// copy a CIdUserToken
	CIdUserToken* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyPurchase(CIdPurchase* _Ptr, CIdPurchase* _Val)
	{	// copy a CIdPurchase
	CIdPurchase* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyCheque(CIdCheque* _Ptr, CIdCheque* _Val)
	{	// copy a CIdCheque
	CIdCheque* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyBasket(CIdBasket* _Ptr, CIdBasket* _Val)
	{	// copy a CIdBasket
	CIdBasket* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyFuelKind(CIdFuelKind* _Ptr, CIdFuelKind* _Val)
	{	// copy a CIdFuelKind
	CIdFuelKind* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyGoods(CIdGoods* _Ptr, CIdGoods* _Val)
	{	// copy a CIdGoods
	CIdGoods* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyFuelPump(CIdFuelPump* _Ptr, CIdFuelPump* _Val)
	{	// copy a CIdFuelPump
	CIdFuelPump* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyFuelNozzle(CIdFuelNozzle* _Ptr, CIdFuelNozzle* _Val)
	{	// copy a CIdFuelNozzle
	CIdFuelNozzle* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyPayMode(CIdPayMode* _Ptr, CIdPayMode* _Val)
	{	// copy a CIdPayMode
	CIdPayMode* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyPayModeToken(CIdPayModeToken* _Ptr, CIdPayModeToken* _Val)
	{	// copy a CIdPayModeToken
	CIdPayModeToken* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyActivePayment(CIdActivePayment* _Ptr, CIdActivePayment* _Val)
	{	// copy a CIdActivePayment
	CIdActivePayment* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyPaymentSource(CIdPaymentSource* _Ptr, CIdPaymentSource* _Val)
	{	// copy a CIdPaymentSource
	CIdPaymentSource* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyFuelTank(CIdFuelTank* _Ptr, CIdFuelTank* _Val)
	{	// copy a CIdFuelTank
	CIdFuelTank* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyFuelLevelMeter(CIdFuelLevelMeter* _Ptr, CIdFuelLevelMeter* _Val)
	{	// copy a CIdFuelLevelMeter
	CIdFuelLevelMeter* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyLmChannel(CIdLmChannel* _Ptr, CIdLmChannel* _Val)
	{	// copy a CIdLmChannel
	CIdLmChannel* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyDepartmentObj(CIdDepartmentObj* _Ptr, CIdDepartmentObj* _Val)
	{	// copy a CIdDepartmentObj
	CIdDepartmentObj* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyWorkPlace(CIdWorkPlace* _Ptr, CIdWorkPlace* _Val)
	{	// copy a CIdWorkPlace
	CIdWorkPlace* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyFiscalReg(CIdFiscalReg* _Ptr, CIdFiscalReg* _Val)
	{	// copy a CIdFiscalReg
	CIdFiscalReg* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyScanner(CIdScanner* _Ptr, CIdScanner* _Val)
	{	// copy a CIdScanner
	CIdScanner* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyPumpChannel(CIdPumpChannel* _Ptr, CIdPumpChannel* _Val)
	{	// copy a CIdPumpChannel
	CIdPumpChannel* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyDiscount(CIdDiscount* _Ptr, CIdDiscount* _Val)
	{	// copy a CIdDiscount
	CIdDiscount* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyComputer(CIdComputer* _Ptr, CIdComputer* _Val)
	{	// copy a CIdComputer
	CIdComputer* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyAccessRole(CIdAccessRole* _Ptr, CIdAccessRole* _Val)
	{	// copy a CIdAccessRole
	CIdAccessRole* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyTradeDisplay(CIdTradeDisplay* _Ptr, CIdTradeDisplay* _Val)
	{	// copy a CIdTradeDisplay
	CIdTradeDisplay* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyGkDocument(CIdGkDocument* _Ptr, CIdGkDocument* _Val)
	{	// copy a CIdGkDocument
	CIdGkDocument* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyBankCardTerminal(CIdBankCardTerminal* _Ptr, CIdBankCardTerminal* _Val)
	{	// copy a CIdBankCardTerminal
	CIdBankCardTerminal* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyGkTerminal(CIdGkTerminal* _Ptr, CIdGkTerminal* _Val)
	{	// copy a CIdGkTerminal
	CIdGkTerminal* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyUnitController(CIdUnitController* _Ptr, CIdUnitController* _Val)
	{	// copy a CIdUnitController
	CIdUnitController* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyBarcodeCollector(CIdBarcodeCollector* _Ptr, CIdBarcodeCollector* _Val)
	{	// copy a CIdBarcodeCollector
	CIdBarcodeCollector* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyBillAcceptor(CIdBillAcceptor* _Ptr, CIdBillAcceptor* _Val)
	{	// copy a CIdBillAcceptor
	CIdBillAcceptor* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyMisc(CIdMisc* _Ptr, CIdMisc* _Val)
	{	// copy a CIdMisc
	CIdMisc* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyReport(CIdReport* _Ptr, CIdReport* _Val)
	{	// copy a CIdReport
	CIdReport* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyLocalCard(CIdLocalCard* _Ptr, CIdLocalCard* _Val)
	{	// copy a CIdLocalCard
	CIdLocalCard* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyLocalCardGroup(CIdLocalCardGroup* _Ptr, CIdLocalCardGroup* _Val)
	{	// copy a CIdLocalCardGroup
	CIdLocalCardGroup* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyPinPad(CIdPinPad* _Ptr, CIdPinPad* _Val)
	{	// copy a CIdPinPad
	CIdPinPad* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyTsTerminal(CIdTsTerminal* _Ptr, CIdTsTerminal* _Val)
	{	// copy a CIdTsTerminal
	CIdTsTerminal* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyGoodsCountry(CIdGoodsCountry* _Ptr, CIdGoodsCountry* _Val)
	{	// copy a CIdGoodsCountry
	CIdGoodsCountry* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyGoodsUnit(CIdGoodsUnit* _Ptr, CIdGoodsUnit* _Val)
	{	// copy a CIdGoodsUnit
	CIdGoodsUnit* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyGoodsNode(CIdGoodsNode* _Ptr, CIdGoodsNode* _Val)
	{	// copy a CIdGoodsNode
	CIdGoodsNode* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyGkArchive(CIdGkArchive* _Ptr, CIdGkArchive* _Val)
	{	// copy a CIdGkArchive
	CIdGkArchive* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

    internal static unsafe uint ReadFirstUInt(WordRecord01* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord02* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord03* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord04* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord05* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord06* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord07* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord08* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord09* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord10* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord11* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord12* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord13* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord14* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord15* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord16* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord17* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord18* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord19* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord20* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(PairValueC* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord22* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord23* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord24* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord25* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord26* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord27* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord28* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord29* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord30* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord31* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord32* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(PairValueA* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord34* a) {
		return (uint)(*((int*)a));
	}

}
