#pragma warning disable 1591

internal partial class Module1
{
	internal static unsafe void CopyGoodsUnitPair(global::std.NativeRecord69* _Alval, global::AppDomain.GkTypes.CIdGoodsUnit* _Pdest, global::AppDomain.GkTypes.CIdGoodsUnit* _Src)
	{
		global::AppDomain.GkTypes.CIdGoodsUnit* sourceTail;
		global::AppDomain.GkTypes.CIdGoodsUnit* destinationCopy = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				sourceTail = (global::AppDomain.GkTypes.CIdGoodsUnit*)((byte*)_Src + 4);
				*(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				global::Module1.delete(destinationCopy, _Pdest);
			}
		}
	}
	internal static unsafe global::AppDomain.GkTypes.CIdGoodsNode* AsGoodsNodePointer(global::AppDomain.GkTypes.CIdGoodsNode* _Val)
	{
		return _Val;
	}
	internal static unsafe void CopyGoodsNodePair(global::std.NativeRecord70* _Alval, global::AppDomain.GkTypes.CIdGoodsNode* _Pdest, global::AppDomain.GkTypes.CIdGoodsNode* _Src)
	{
		global::AppDomain.GkTypes.CIdGoodsNode* sourceTail;
		global::AppDomain.GkTypes.CIdGoodsNode* destinationCopy = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				sourceTail = (global::AppDomain.GkTypes.CIdGoodsNode*)((byte*)_Src + 4);
				*(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				global::Module1.delete(destinationCopy, _Pdest);
			}
		}
	}
	internal static unsafe global::AppDomain.GkTypes.CIdGkArchive* AsGkArchivePointer(global::AppDomain.GkTypes.CIdGkArchive* _Val)
	{
		return _Val;
	}
	internal static unsafe void CopyGkArchivePair(global::std.CppValueCopy18* _Alval, global::AppDomain.GkTypes.CIdGkArchive* _Pdest, global::AppDomain.GkTypes.CIdGkArchive* _Src)
	{
		global::AppDomain.GkTypes.CIdGkArchive* sourceTail;
		global::AppDomain.GkTypes.CIdGkArchive* destinationCopy = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				sourceTail = (global::AppDomain.GkTypes.CIdGkArchive*)((byte*)_Src + 4);
				*(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				global::Module1.delete(destinationCopy, _Pdest);
			}
		}
	}
	internal static unsafe global::AppDomain.GkTypes.CIdSalesManager* CopySalesManagers(global::AppDomain.GkTypes.CIdSalesManager* _First, global::AppDomain.GkTypes.CIdSalesManager* _Last, global::AppDomain.GkTypes.CIdSalesManager* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopySalesManagerRange(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdAccessManager* CopyAccessManagers(global::AppDomain.GkTypes.CIdAccessManager* _First, global::AppDomain.GkTypes.CIdAccessManager* _Last, global::AppDomain.GkTypes.CIdAccessManager* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyAccessManagerRange(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdUserActual* CopyUserActuals(global::AppDomain.GkTypes.CIdUserActual* _First, global::AppDomain.GkTypes.CIdUserActual* _Last, global::AppDomain.GkTypes.CIdUserActual* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyUserActualRange(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdShift* CopyShifts(global::AppDomain.GkTypes.CIdShift* _First, global::AppDomain.GkTypes.CIdShift* _Last, global::AppDomain.GkTypes.CIdShift* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveShiftEntries(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdUserToken* CopyUserTokens(global::AppDomain.GkTypes.CIdUserToken* _First, global::AppDomain.GkTypes.CIdUserToken* _Last, global::AppDomain.GkTypes.CIdUserToken* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveUserTokens(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdPurchase* CopyPurchases(global::AppDomain.GkTypes.CIdPurchase* _First, global::AppDomain.GkTypes.CIdPurchase* _Last, global::AppDomain.GkTypes.CIdPurchase* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MovePurchases(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdCheque* CopyCheques(global::AppDomain.GkTypes.CIdCheque* _First, global::AppDomain.GkTypes.CIdCheque* _Last, global::AppDomain.GkTypes.CIdCheque* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveCheques(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdBasket* CopyBaskets(global::AppDomain.GkTypes.CIdBasket* _First, global::AppDomain.GkTypes.CIdBasket* _Last, global::AppDomain.GkTypes.CIdBasket* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveBaskets(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdFuelKind* CopyFuelKinds(global::AppDomain.GkTypes.CIdFuelKind* _First, global::AppDomain.GkTypes.CIdFuelKind* _Last, global::AppDomain.GkTypes.CIdFuelKind* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveFuelKinds(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdGoods* CopyGoods(global::AppDomain.GkTypes.CIdGoods* _First, global::AppDomain.GkTypes.CIdGoods* _Last, global::AppDomain.GkTypes.CIdGoods* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveGoods(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdFuelPump* CopyFuelPumps(global::AppDomain.GkTypes.CIdFuelPump* _First, global::AppDomain.GkTypes.CIdFuelPump* _Last, global::AppDomain.GkTypes.CIdFuelPump* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveFuelPumps(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdFuelNozzle* CopyFuelNozzles(global::AppDomain.GkTypes.CIdFuelNozzle* _First, global::AppDomain.GkTypes.CIdFuelNozzle* _Last, global::AppDomain.GkTypes.CIdFuelNozzle* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveFuelNozzles(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdPayMode* CopyPayModes(global::AppDomain.GkTypes.CIdPayMode* _First, global::AppDomain.GkTypes.CIdPayMode* _Last, global::AppDomain.GkTypes.CIdPayMode* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MovePayModes(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdPayModeToken* CopyPayModeTokens(global::AppDomain.GkTypes.CIdPayModeToken* _First, global::AppDomain.GkTypes.CIdPayModeToken* _Last, global::AppDomain.GkTypes.CIdPayModeToken* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MovePayModeTokens(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdActivePayment* CopyActivePayments(global::AppDomain.GkTypes.CIdActivePayment* _First, global::AppDomain.GkTypes.CIdActivePayment* _Last, global::AppDomain.GkTypes.CIdActivePayment* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveActivePayments(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdPaymentSource* CopyPaymentSources(global::AppDomain.GkTypes.CIdPaymentSource* _First, global::AppDomain.GkTypes.CIdPaymentSource* _Last, global::AppDomain.GkTypes.CIdPaymentSource* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MovePaymentSources(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdFuelTank* CopyFuelTanks(global::AppDomain.GkTypes.CIdFuelTank* _First, global::AppDomain.GkTypes.CIdFuelTank* _Last, global::AppDomain.GkTypes.CIdFuelTank* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveFuelTanks(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdFuelLevelMeter* CopyFuelLevelMeters(global::AppDomain.GkTypes.CIdFuelLevelMeter* _First, global::AppDomain.GkTypes.CIdFuelLevelMeter* _Last, global::AppDomain.GkTypes.CIdFuelLevelMeter* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveFuelLevelMeters(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdLmChannel* CopyLmChannels(global::AppDomain.GkTypes.CIdLmChannel* _First, global::AppDomain.GkTypes.CIdLmChannel* _Last, global::AppDomain.GkTypes.CIdLmChannel* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveLmChannels(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdDepartment* CopyDepartments(global::AppDomain.GkTypes.CIdDepartment* _First, global::AppDomain.GkTypes.CIdDepartment* _Last, global::AppDomain.GkTypes.CIdDepartment* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveDepartments(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdDepartmentObj* CopyDepartmentObjs(global::AppDomain.GkTypes.CIdDepartmentObj* _First, global::AppDomain.GkTypes.CIdDepartmentObj* _Last, global::AppDomain.GkTypes.CIdDepartmentObj* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyDepartmentRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdWorkPlace* CopyWorkPlaces(global::AppDomain.GkTypes.CIdWorkPlace* _First, global::AppDomain.GkTypes.CIdWorkPlace* _Last, global::AppDomain.GkTypes.CIdWorkPlace* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyWorkPlaceRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdFiscalReg* CopyFiscalRegs(global::AppDomain.GkTypes.CIdFiscalReg* _First, global::AppDomain.GkTypes.CIdFiscalReg* _Last, global::AppDomain.GkTypes.CIdFiscalReg* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyFiscalRegisterRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdScanner* CopyScanners(global::AppDomain.GkTypes.CIdScanner* _First, global::AppDomain.GkTypes.CIdScanner* _Last, global::AppDomain.GkTypes.CIdScanner* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyScannerRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdPumpChannel* CopyPumpChannels(global::AppDomain.GkTypes.CIdPumpChannel* _First, global::AppDomain.GkTypes.CIdPumpChannel* _Last, global::AppDomain.GkTypes.CIdPumpChannel* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyPumpChannelRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdDiscount* CopyDiscounts(global::AppDomain.GkTypes.CIdDiscount* _First, global::AppDomain.GkTypes.CIdDiscount* _Last, global::AppDomain.GkTypes.CIdDiscount* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyDiscountRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdComputer* CopyComputers(global::AppDomain.GkTypes.CIdComputer* _First, global::AppDomain.GkTypes.CIdComputer* _Last, global::AppDomain.GkTypes.CIdComputer* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyComputerRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdAccessRole* CopyAccessRoles(global::AppDomain.GkTypes.CIdAccessRole* _First, global::AppDomain.GkTypes.CIdAccessRole* _Last, global::AppDomain.GkTypes.CIdAccessRole* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyAccessRoleRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdTradeDisplay* CopyTradeDisplays(global::AppDomain.GkTypes.CIdTradeDisplay* _First, global::AppDomain.GkTypes.CIdTradeDisplay* _Last, global::AppDomain.GkTypes.CIdTradeDisplay* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyTradeDisplayRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdGkDocument* CopyGkDocuments(global::AppDomain.GkTypes.CIdGkDocument* _First, global::AppDomain.GkTypes.CIdGkDocument* _Last, global::AppDomain.GkTypes.CIdGkDocument* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyGkDocumentRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdBankCardTerminal* CopyBankCardTerminals(global::AppDomain.GkTypes.CIdBankCardTerminal* _First, global::AppDomain.GkTypes.CIdBankCardTerminal* _Last, global::AppDomain.GkTypes.CIdBankCardTerminal* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyBankCardTerminalRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdGkTerminal* CopyGkTerminals(global::AppDomain.GkTypes.CIdGkTerminal* _First, global::AppDomain.GkTypes.CIdGkTerminal* _Last, global::AppDomain.GkTypes.CIdGkTerminal* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyGkTerminalRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdUnitController* CopyUnitControllers(global::AppDomain.GkTypes.CIdUnitController* _First, global::AppDomain.GkTypes.CIdUnitController* _Last, global::AppDomain.GkTypes.CIdUnitController* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyUnitControllerRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdBarcodeCollector* CopyBarcodeCollectors(global::AppDomain.GkTypes.CIdBarcodeCollector* _First, global::AppDomain.GkTypes.CIdBarcodeCollector* _Last, global::AppDomain.GkTypes.CIdBarcodeCollector* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyBarcodeCollectorRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdBillAcceptor* CopyBillAcceptors(global::AppDomain.GkTypes.CIdBillAcceptor* _First, global::AppDomain.GkTypes.CIdBillAcceptor* _Last, global::AppDomain.GkTypes.CIdBillAcceptor* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyBillAcceptorRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdMisc* CopyMiscItems(global::AppDomain.GkTypes.CIdMisc* _First, global::AppDomain.GkTypes.CIdMisc* _Last, global::AppDomain.GkTypes.CIdMisc* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyMiscRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdReport* CopyReports(global::AppDomain.GkTypes.CIdReport* _First, global::AppDomain.GkTypes.CIdReport* _Last, global::AppDomain.GkTypes.CIdReport* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyReportRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdReportForm* CopyReportForms(global::AppDomain.GkTypes.CIdReportForm* _First, global::AppDomain.GkTypes.CIdReportForm* _Last, global::AppDomain.GkTypes.CIdReportForm* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeReportForm(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdLocalCard* CopyLocalCards(global::AppDomain.GkTypes.CIdLocalCard* _First, global::AppDomain.GkTypes.CIdLocalCard* _Last, global::AppDomain.GkTypes.CIdLocalCard* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeLocalCard(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdLocalCardGroup* CopyLocalCardGroups(global::AppDomain.GkTypes.CIdLocalCardGroup* _First, global::AppDomain.GkTypes.CIdLocalCardGroup* _Last, global::AppDomain.GkTypes.CIdLocalCardGroup* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeLocalCardGroup(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdPinPad* CopyPinPads(global::AppDomain.GkTypes.CIdPinPad* _First, global::AppDomain.GkTypes.CIdPinPad* _Last, global::AppDomain.GkTypes.CIdPinPad* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangePinPad(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdTsTerminal* CopyTsTerminals(global::AppDomain.GkTypes.CIdTsTerminal* _First, global::AppDomain.GkTypes.CIdTsTerminal* _Last, global::AppDomain.GkTypes.CIdTsTerminal* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeTsTerminal(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdGoodsCountry* CopyGoodsCountries(global::AppDomain.GkTypes.CIdGoodsCountry* _First, global::AppDomain.GkTypes.CIdGoodsCountry* _Last, global::AppDomain.GkTypes.CIdGoodsCountry* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeGoodsCountry(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdGoodsUnit* CopyGoodsUnits(global::AppDomain.GkTypes.CIdGoodsUnit* _First, global::AppDomain.GkTypes.CIdGoodsUnit* _Last, global::AppDomain.GkTypes.CIdGoodsUnit* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeGoodsUnit(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdGoodsNode* CopyGoodsNodes(global::AppDomain.GkTypes.CIdGoodsNode* _First, global::AppDomain.GkTypes.CIdGoodsNode* _Last, global::AppDomain.GkTypes.CIdGoodsNode* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeGoodsNode(_First, _Last, _Dest, _Unchecked_type);
	}
	internal static unsafe global::AppDomain.GkTypes.CIdGkArchive* CopyGkArchives(global::AppDomain.GkTypes.CIdGkArchive* _First, global::AppDomain.GkTypes.CIdGkArchive* _Last, global::AppDomain.GkTypes.CIdGkArchive* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeGkArchive(_First, _Last, _Dest, _Unchecked_type);
	}
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsPresenceAbsent(global::AppDomain.GkTypes.IdPairH* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		return !unset;
	}
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsCellLive(global::AppDomain.GkTypes.IdPairG* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		return unset;
	}
	internal static unsafe global::AppDomain.GkTypes.IdPairG* ClearCellFlag(global::AppDomain.GkTypes.IdPairG* a)
	{
		*((int*)a + 1) &= -2;
		return a;
	}
	internal static unsafe global::System.UInt32 GetCellRaw(global::AppDomain.GkTypes.IdPairG* a)
	{
		return *(global::System.UInt32*)a;
	}
	internal static unsafe void SetCellRaw(global::AppDomain.GkTypes.IdPairG* a, global::System.UInt32* Val)
	{
		*(global::System.UInt32*)a = *Val;
	}
	internal static unsafe void SetCellFlag(global::AppDomain.GkTypes.IdPairG* a, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
	{
		int stateBit;
		if (!fState)
		{
			stateBit = 0;
		}
		else
		{
			stateBit = 1;
		}
		int* flags = (int*)a + 1;
		*flags ^= (*flags ^ stateBit) & 1;
	}
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsSlotEmpty(global::AppDomain.GkTypes.FlaggedSlot* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		return !unset;
	}
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRecordLive(global::AppDomain.GkTypes.FlaggedRecord* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		return unset;
	}
	internal static unsafe global::AppDomain.GkTypes.FlaggedRecord* ClearRecordFlag(global::AppDomain.GkTypes.FlaggedRecord* a)
	{
		*((int*)a + 1) &= -2;
		return a;
	}
	internal static unsafe global::System.UInt32 GetRecordRaw(global::AppDomain.GkTypes.FlaggedRecord* a)
	{
		return *(global::System.UInt32*)a;
	}
	internal static unsafe void SetRecordRaw(global::AppDomain.GkTypes.FlaggedRecord* a, global::System.UInt32* Val)
	{
		*(global::System.UInt32*)a = *Val;
	}
	internal static unsafe void SetRecordFlag(global::AppDomain.GkTypes.FlaggedRecord* a, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
	{
		int stateBit;
		if (!fState)
		{
			stateBit = 0;
		}
		else
		{
			stateBit = 1;
		}
		int* flags = (int*)a + 1;
		*flags ^= (*flags ^ stateBit) & 1;
	}
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsEntryEmpty(global::AppDomain.GkTypes.FlaggedEntry* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		return !unset;
	}
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsBlockLive(global::AppDomain.GkTypes.FlaggedBlock* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		return unset;
	}
	internal static unsafe global::AppDomain.GkTypes.FlaggedBlock* ClearBlockFlag(global::AppDomain.GkTypes.FlaggedBlock* a)
	{
		*((int*)a + 1) &= -2;
		return a;
	}
	internal static unsafe global::System.UInt32 GetBlockRaw(global::AppDomain.GkTypes.FlaggedBlock* a)
	{
		return *(global::System.UInt32*)a;
	}
	internal static unsafe void SetBlockRaw(global::AppDomain.GkTypes.FlaggedBlock* a, global::System.UInt32* Val)
	{
		*(global::System.UInt32*)a = *Val;
	}
	internal static unsafe void SetBlockFlag(global::AppDomain.GkTypes.FlaggedBlock* a, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
	{
		int stateBit;
		if (!fState)
		{
			stateBit = 0;
		}
		else
		{
			stateBit = 1;
		}
		int* flags = (int*)a + 1;
		*flags ^= (*flags ^ stateBit) & 1;
	}
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNodeEmpty(global::AppDomain.GkTypes.FlaggedNode* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		return !unset;
	}
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsHandleLive(global::AppDomain.GkTypes.FlaggedHandle* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		return unset;
	}
	internal static unsafe global::AppDomain.GkTypes.FlaggedHandle* ClearHandleFlag(global::AppDomain.GkTypes.FlaggedHandle* a)
	{
		*((int*)a + 1) &= -2;
		return a;
	}
	internal static unsafe global::System.UInt32 GetHandleRaw(global::AppDomain.GkTypes.FlaggedHandle* a)
	{
		return *(global::System.UInt32*)a;
	}
	internal static unsafe void SetHandleRaw(global::AppDomain.GkTypes.FlaggedHandle* a, global::System.UInt32* Val)
	{
		*(global::System.UInt32*)a = *Val;
	}
	internal static unsafe void SetHandleFlag(global::AppDomain.GkTypes.FlaggedHandle* a, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
	{
		int stateBit;
		if (!fState)
		{
			stateBit = 0;
		}
		else
		{
			stateBit = 1;
		}
		int* flags = (int*)a + 1;
		*flags ^= (*flags ^ stateBit) & 1;
	}
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsTagEmpty(global::AppDomain.GkTypes.FlaggedTag* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		return !unset;
	}
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsLinkLive(global::AppDomain.GkTypes.FlaggedLink* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		return unset;
	}
	internal static unsafe global::AppDomain.GkTypes.FlaggedLink* ClearLinkFlag(global::AppDomain.GkTypes.FlaggedLink* a)
	{
		*((int*)a + 1) &= -2;
		return a;
	}
	internal static unsafe global::System.UInt32 GetLinkRaw(global::AppDomain.GkTypes.FlaggedLink* a)
	{
		return *(global::System.UInt32*)a;
	}
	internal static unsafe void SetLinkRaw(global::AppDomain.GkTypes.FlaggedLink* a, global::System.UInt32* Val)
	{
		*(global::System.UInt32*)a = *Val;
	}
	internal static unsafe void SetLinkFlag(global::AppDomain.GkTypes.FlaggedLink* a, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
	{
		int stateBit;
		if (!fState)
		{
			stateBit = 0;
		}
		else
		{
			stateBit = 1;
		}
		int* flags = (int*)a + 1;
		*flags ^= (*flags ^ stateBit) & 1;
	}
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsMarkEmpty(global::AppDomain.GkTypes.FlaggedMark* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		return !unset;
	}
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsCursorLive(global::AppDomain.GkTypes.FlaggedCursor* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		return unset;
	}
	internal static unsafe global::AppDomain.GkTypes.FlaggedCursor* ClearCursorFlag(global::AppDomain.GkTypes.FlaggedCursor* a)
	{
		*((int*)a + 1) &= -2;
		return a;
	}
	internal static unsafe global::System.UInt32 GetCursorRaw(global::AppDomain.GkTypes.FlaggedCursor* a)
	{
		return *(global::System.UInt32*)a;
	}
	internal static unsafe void SetCursorRaw(global::AppDomain.GkTypes.FlaggedCursor* a, global::System.UInt32* Val)
	{
		*(global::System.UInt32*)a = *Val;
	}
	internal static unsafe void SetCursorFlag(global::AppDomain.GkTypes.FlaggedCursor* a, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
	{
		int stateBit;
		if (!fState)
		{
			stateBit = 0;
		}
		else
		{
			stateBit = 1;
		}
		int* flags = (int*)a + 1;
		*flags ^= (*flags ^ stateBit) & 1;
	}
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsTokenEmpty(global::AppDomain.GkTypes.FlaggedToken* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		return !unset;
	}
}
#pragma warning restore 1591
