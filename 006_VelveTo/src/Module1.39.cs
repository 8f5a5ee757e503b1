using System.Runtime.CompilerServices;

internal partial class Module1
{
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetBarcodeCollectorKind()
	{
		return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1202;
	}
	internal static unsafe GasKit.GkTypes.CIdBarcodeCollector* AssignBarcodeCollectorBase(GasKit.GkTypes.CIdBarcodeCollector* dest, GasKit.GkTypes.CIdBarcodeCollector* src)
	{
		CopyMeasureFour((GasKit.GkTypes.BarcodeCollectorBase*)dest, (GasKit.GkTypes.BarcodeCollectorBase*)src);
		return dest;
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdCardReader* CopyCardReader(GasKit.GkTypes.CIdCardReader* dest, GasKit.GkTypes.CIdCardReader* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdCardReader* srcHigh = (GasKit.GkTypes.CIdCardReader*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseCardReader(GasKit.GkTypes.CIdCardReader* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdBillAcceptor* InitBillAcceptor(GasKit.GkTypes.CIdBillAcceptor* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13971 | 2412;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		SetMeasureSevenValue((GasKit.GkTypes.BillAcceptorSettings*)obj, Val);
		return obj;
	}
	internal static unsafe GasKit.GkTypes.CIdBillAcceptor* AssignBillAcceptorBase(GasKit.GkTypes.CIdBillAcceptor* dest, GasKit.GkTypes.CIdBillAcceptor* src)
	{
		CopyMeasureSix((GasKit.GkTypes.BillAcceptorBase*)dest, (GasKit.GkTypes.BillAcceptorBase*)src);
		return dest;
	}
	internal static unsafe void SetBillAcceptorValue(GasKit.GkTypes.CIdBillAcceptor* obj, uint Val)
	{
		SetMeasureSevenValue((GasKit.GkTypes.BillAcceptorSettings*)obj, Val);
	}
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetBillAcceptorKind()
	{
		return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1206;
	}
	internal static unsafe GasKit.GkTypes.CIdPinPad* InitPinPad(GasKit.GkTypes.CIdPinPad* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13969 | 2414;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		SetMeasureNineValue((GasKit.GkTypes.DacValue*)obj, Val);
		return obj;
	}
	internal static unsafe GasKit.GkTypes.CIdPinPad* AssignPinPadBase(GasKit.GkTypes.CIdPinPad* dest, GasKit.GkTypes.CIdPinPad* src)
	{
		CopyMeasureEight((GasKit.GkTypes.DabValue*)dest, (GasKit.GkTypes.DabValue*)src);
		return dest;
	}
	internal static unsafe void SetPinPadValue(GasKit.GkTypes.CIdPinPad* obj, uint Val)
	{
		SetMeasureNineValue((GasKit.GkTypes.DacValue*)obj, Val);
	}
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetPinPadKind()
	{
		return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1207;
	}
	internal static unsafe GasKit.GkTypes.CIdUnitController* InitUnitController(GasKit.GkTypes.CIdUnitController* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13967 | 2416;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		SetMeasureElevenValue((GasKit.GkTypes.FlagRecordTau*)obj, Val);
		return obj;
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdUnitController* CopyUnitController(GasKit.GkTypes.CIdUnitController* dest, GasKit.GkTypes.CIdUnitController* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdUnitController* srcHigh = (GasKit.GkTypes.CIdUnitController*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseUnitController(GasKit.GkTypes.CIdUnitController* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdUnitController* AssignUnitControllerBase(GasKit.GkTypes.CIdUnitController* dest, GasKit.GkTypes.CIdUnitController* src)
	{
		CopyMeasureTen((GasKit.GkTypes.FlagRecordUpsilon*)dest, (GasKit.GkTypes.FlagRecordUpsilon*)src);
		return dest;
	}
	internal static unsafe void SetUnitControllerValue(GasKit.GkTypes.CIdUnitController* obj, uint Val)
	{
		SetMeasureElevenValue((GasKit.GkTypes.FlagRecordTau*)obj, Val);
	}
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetUnitControllerKind()
	{
		return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1208;
	}
	internal static unsafe void FinishUnitController(GasKit.GkTypes.CIdUnitController* obj)
	{
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdMobilePayTransport* CopyMobilePayTransport(GasKit.GkTypes.CIdMobilePayTransport* dest, GasKit.GkTypes.CIdMobilePayTransport* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdMobilePayTransport* srcHigh = (GasKit.GkTypes.CIdMobilePayTransport*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseMobilePayTransport(GasKit.GkTypes.CIdMobilePayTransport* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdTsTerminal* InitTsTerminal(GasKit.GkTypes.CIdTsTerminal* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13963 | 2420;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		SetMeasureFourteenValue((GasKit.GkTypes.FlagRecordPhi*)obj, Val);
		return obj;
	}
	internal static unsafe GasKit.GkTypes.CIdTsTerminal* AssignTsTerminalBase(GasKit.GkTypes.CIdTsTerminal* dest, GasKit.GkTypes.CIdTsTerminal* src)
	{
		CopyMeasureThirteen((GasKit.GkTypes.FlagRecordChi*)dest, (GasKit.GkTypes.FlagRecordChi*)src);
		return dest;
	}
	internal static unsafe void SetTsTerminalValue(GasKit.GkTypes.CIdTsTerminal* obj, uint Val)
	{
		SetMeasureFourteenValue((GasKit.GkTypes.FlagRecordPhi*)obj, Val);
	}
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetTsTerminalKind()
	{
		return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1210;
	}
	internal static unsafe GasKit.GkTypes.CIdPayMode* AssignPayModeBase(GasKit.GkTypes.CIdPayMode* dest, GasKit.GkTypes.CIdPayMode* src)
	{
		CopyMeasureFifteen((GasKit.GkTypes.FlagRecordPsi*)dest, (GasKit.GkTypes.FlagRecordPsi*)src);
		return dest;
	}
	internal static unsafe GasKit.GkTypes.CIdPayModeToken* AssignPayModeTokenBase(GasKit.GkTypes.CIdPayModeToken* dest, GasKit.GkTypes.CIdPayModeToken* src)
	{
		CopyMeasureSixteen((GasKit.GkTypes.FirstSlot*)dest, (GasKit.GkTypes.FirstSlot*)src);
		return dest;
	}
	internal static unsafe GasKit.GkTypes.CIdDiscount* InitDiscount(GasKit.GkTypes.CIdDiscount* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13779 | 2604;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		SetMeasureEighteenValue((GasKit.GkTypes.DiscountSettings*)obj, Val);
		return obj;
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdDiscount* CopyDiscount(GasKit.GkTypes.CIdDiscount* dest, GasKit.GkTypes.CIdDiscount* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdDiscount* srcHigh = (GasKit.GkTypes.CIdDiscount*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseDiscount(GasKit.GkTypes.CIdDiscount* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdDiscount* AssignDiscountBase(GasKit.GkTypes.CIdDiscount* dest, GasKit.GkTypes.CIdDiscount* src)
	{
		CopyMeasureSeventeen((GasKit.GkTypes.DiscountBase*)dest, (GasKit.GkTypes.DiscountBase*)src);
		return dest;
	}
	internal static unsafe void SetDiscountValue(GasKit.GkTypes.CIdDiscount* obj, uint Val)
	{
		SetMeasureEighteenValue((GasKit.GkTypes.DiscountSettings*)obj, Val);
	}
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDiscountKind()
	{
		return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1302;
	}
	internal static unsafe void FinishDiscount(GasKit.GkTypes.CIdDiscount* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdDepartmentObj* InitDepartmentObj(GasKit.GkTypes.CIdDepartmentObj* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13775 | 2608;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		SetMeasureTwentyValue((GasKit.GkTypes.DepartmentObjSettings*)obj, Val);
		return obj;
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdDepartmentObj* CopyDepartmentObj(GasKit.GkTypes.CIdDepartmentObj* dest, GasKit.GkTypes.CIdDepartmentObj* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdDepartmentObj* srcHigh = (GasKit.GkTypes.CIdDepartmentObj*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseDepartmentObj(GasKit.GkTypes.CIdDepartmentObj* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdDepartmentObj* AssignDepartmentObjBase(GasKit.GkTypes.CIdDepartmentObj* dest, GasKit.GkTypes.CIdDepartmentObj* src)
	{
		CopyMeasureNineteen((GasKit.GkTypes.DepartmentObjBase*)dest, (GasKit.GkTypes.DepartmentObjBase*)src);
		return dest;
	}
	internal static unsafe void SetDepartmentObjValue(GasKit.GkTypes.CIdDepartmentObj* obj, uint Val)
	{
		SetMeasureTwentyValue((GasKit.GkTypes.DepartmentObjSettings*)obj, Val);
	}
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDepartmentObjKind()
	{
		return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1304;
	}
	internal static unsafe void FinishDepartmentObj(GasKit.GkTypes.CIdDepartmentObj* obj)
	{
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdFiscalDocNum* CopyFiscalDocNum(GasKit.GkTypes.CIdFiscalDocNum* dest, GasKit.GkTypes.CIdFiscalDocNum* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdFiscalDocNum* srcHigh = (GasKit.GkTypes.CIdFiscalDocNum*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseFiscalDocNum(GasKit.GkTypes.CIdFiscalDocNum* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdPurchase* AssignPurchaseBase(GasKit.GkTypes.CIdPurchase* dest, GasKit.GkTypes.CIdPurchase* src)
	{
		CopyMeasureTwentyTwo((GasKit.GkTypes.BlockHeader*)dest, (GasKit.GkTypes.BlockHeader*)src);
		return dest;
	}
	internal static unsafe GasKit.GkTypes.CIdPaymentSource* AssignPaymentSourceBase(GasKit.GkTypes.CIdPaymentSource* dest, GasKit.GkTypes.CIdPaymentSource* src)
	{
		CopyMeasureTwentyThree((GasKit.GkTypes.MeasureKinds*)dest, (GasKit.GkTypes.MeasureKinds*)src);
		return dest;
	}
	internal static unsafe GasKit.GkTypes.CIdActivePayment* AssignActivePaymentBase(GasKit.GkTypes.CIdActivePayment* dest, GasKit.GkTypes.CIdActivePayment* src)
	{
		CopyMeasureTwentyFour((GasKit.GkTypes.ActivePaymentBase*)dest, (GasKit.GkTypes.ActivePaymentBase*)src);
		return dest;
	}
	internal static unsafe GasKit.GkTypes.CIdCheque* AssignChequeBase(GasKit.GkTypes.CIdCheque* dest, GasKit.GkTypes.CIdCheque* src)
	{
		CopyMeasureTwentyFive((GasKit.GkTypes.ChequeBase*)dest, (GasKit.GkTypes.ChequeBase*)src);
		return dest;
	}
	internal static unsafe GasKit.GkTypes.CIdLocalCard* AssignLocalCardBase(GasKit.GkTypes.CIdLocalCard* dest, GasKit.GkTypes.CIdLocalCard* src)
	{
		CopyMeasureTwentySix((GasKit.GkTypes.EraValue*)dest, (GasKit.GkTypes.EraValue*)src);
		return dest;
	}
	internal static unsafe GasKit.GkTypes.CIdReport* InitReport(GasKit.GkTypes.CIdReport* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13753 | 2630;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		SetMeasureTwentyEightValue((GasKit.GkTypes.LeaseState*)obj, Val);
		return obj;
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdReport* CopyReport(GasKit.GkTypes.CIdReport* dest, GasKit.GkTypes.CIdReport* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdReport* srcHigh = (GasKit.GkTypes.CIdReport*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseReport(GasKit.GkTypes.CIdReport* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdReport* AssignReportBase(GasKit.GkTypes.CIdReport* dest, GasKit.GkTypes.CIdReport* src)
	{
		CopyMeasureTwentySeven((GasKit.GkTypes.CodeRecord*)dest, (GasKit.GkTypes.CodeRecord*)src);
		return dest;
	}
	internal static unsafe void SetReportValue(GasKit.GkTypes.CIdReport* obj, uint Val)
	{
		SetMeasureTwentyEightValue((GasKit.GkTypes.LeaseState*)obj, Val);
	}
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetReportKind()
	{
		return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1315;
	}
	internal static unsafe void FinishReport(GasKit.GkTypes.CIdReport* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdReportForm* InitReportForm(GasKit.GkTypes.CIdReportForm* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13751 | 2632;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		SetHsgValue((GasKit.GkTypes.BitFlagsG*)obj, Val);
		return obj;
	}
	internal static unsafe GasKit.GkTypes.CIdReportForm* AssignReportFormBase(GasKit.GkTypes.CIdReportForm* dest, GasKit.GkTypes.CIdReportForm* src)
	{
		CopyMeasureTwentyNine((GasKit.GkTypes.BitFlagsF*)dest, (GasKit.GkTypes.BitFlagsF*)src);
		return dest;
	}
	internal static unsafe void SetReportFormValue(GasKit.GkTypes.CIdReportForm* obj, uint Val)
	{
		SetHsgValue((GasKit.GkTypes.BitFlagsG*)obj, Val);
	}
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetReportFormKind()
	{
		return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1316;
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdLocalCardTrans* CopyLocalCardTrans(GasKit.GkTypes.CIdLocalCardTrans* dest, GasKit.GkTypes.CIdLocalCardTrans* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdLocalCardTrans* srcHigh = (GasKit.GkTypes.CIdLocalCardTrans*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseLocalCardTrans(GasKit.GkTypes.CIdLocalCardTrans* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdGoodsNode* AssignGoodsNodeBase(GasKit.GkTypes.CIdGoodsNode* dest, GasKit.GkTypes.CIdGoodsNode* src)
	{
		AssignCam((GasKit.GkTypes.CamHandle*)dest, (GasKit.GkTypes.CamHandle*)src);
		return dest;
	}
	internal static unsafe GasKit.GkTypes.CIdGkArchive* InitGkArchive(GasKit.GkTypes.CIdGkArchive* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13739 | 2644;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		SetJfqValue((GasKit.GkTypes.GkArchiveSettings*)obj, Val);
		return obj;
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdGkArchive* CopyGkArchive(GasKit.GkTypes.CIdGkArchive* dest, GasKit.GkTypes.CIdGkArchive* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdGkArchive* srcHigh = (GasKit.GkTypes.CIdGkArchive*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseGkArchive(GasKit.GkTypes.CIdGkArchive* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdGkArchive* AssignGkArchiveBase(GasKit.GkTypes.CIdGkArchive* dest, GasKit.GkTypes.CIdGkArchive* src)
	{
		AssignJme((GasKit.GkTypes.GkArchiveBase*)dest, (GasKit.GkTypes.GkArchiveBase*)src);
		return dest;
	}
	internal static unsafe void SetGkArchiveValue(GasKit.GkTypes.CIdGkArchive* obj, uint Val)
	{
		SetJfqValue((GasKit.GkTypes.GkArchiveSettings*)obj, Val);
	}
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetGkArchiveKind()
	{
		return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1322;
	}
	internal static unsafe void FinishGkArchive(GasKit.GkTypes.CIdGkArchive* obj)
	{
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdUserInterface* CopyUserInterface(GasKit.GkTypes.CIdUserInterface* dest, GasKit.GkTypes.CIdUserInterface* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdUserInterface* srcHigh = (GasKit.GkTypes.CIdUserInterface*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseUserInterface(GasKit.GkTypes.CIdUserInterface* obj)
	{
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdConfigurator* CopyConfigurator(GasKit.GkTypes.CIdConfigurator* dest, GasKit.GkTypes.CIdConfigurator* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdConfigurator* srcHigh = (GasKit.GkTypes.CIdConfigurator*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseConfigurator(GasKit.GkTypes.CIdConfigurator* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdAccessManager* InitAccessManager(GasKit.GkTypes.CIdAccessManager* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13579 | 2804;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		SetJftValue((GasKit.GkTypes.AccessManagerSettings*)obj, Val);
		return obj;
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdAccessManager* CopyAccessManager(GasKit.GkTypes.CIdAccessManager* dest, GasKit.GkTypes.CIdAccessManager* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdAccessManager* srcHigh = (GasKit.GkTypes.CIdAccessManager*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseAccessManager(GasKit.GkTypes.CIdAccessManager* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdAccessManager* AssignAccessManagerBase(GasKit.GkTypes.CIdAccessManager* dest, GasKit.GkTypes.CIdAccessManager* src)
	{
		AssignJmh((GasKit.GkTypes.AccessManagerBase*)dest, (GasKit.GkTypes.AccessManagerBase*)src);
		return dest;
	}
	internal static unsafe void SetAccessManagerValue(GasKit.GkTypes.CIdAccessManager* obj, uint Val)
	{
		SetJftValue((GasKit.GkTypes.AccessManagerSettings*)obj, Val);
	}
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetAccessManagerKind()
	{
		return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1402;
	}
	internal static unsafe void FinishAccessManager(GasKit.GkTypes.CIdAccessManager* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdSalesManager* InitSalesManager(GasKit.GkTypes.CIdSalesManager* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13577 | 2806;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		SetJfuValue((GasKit.GkTypes.JfuHandle*)obj, Val);
		return obj;
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdSalesManager* CopySalesManager(GasKit.GkTypes.CIdSalesManager* dest, GasKit.GkTypes.CIdSalesManager* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdSalesManager* srcHigh = (GasKit.GkTypes.CIdSalesManager*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseSalesManager(GasKit.GkTypes.CIdSalesManager* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdSalesManager* AssignSalesManagerBase(GasKit.GkTypes.CIdSalesManager* dest, GasKit.GkTypes.CIdSalesManager* src)
	{
		AssignJmi((GasKit.GkTypes.BitsRecord*)dest, (GasKit.GkTypes.BitsRecord*)src);
		return dest;
	}
	internal static unsafe void SetSalesManagerValue(GasKit.GkTypes.CIdSalesManager* obj, uint Val)
	{
		SetJfuValue((GasKit.GkTypes.JfuHandle*)obj, Val);
	}
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetSalesManagerKind()
	{
		return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1403;
	}
	internal static unsafe void FinishSalesManager(GasKit.GkTypes.CIdSalesManager* obj)
	{
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdDBase* CopyDBase(GasKit.GkTypes.CIdDBase* dest, GasKit.GkTypes.CIdDBase* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdDBase* srcHigh = (GasKit.GkTypes.CIdDBase*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseDBase(GasKit.GkTypes.CIdDBase* obj)
	{
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdGkGate* CopyGkGate(GasKit.GkTypes.CIdGkGate* dest, GasKit.GkTypes.CIdGkGate* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdGkGate* srcHigh = (GasKit.GkTypes.CIdGkGate*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseGkGate(GasKit.GkTypes.CIdGkGate* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdComputer* InitComputer(GasKit.GkTypes.CIdComputer* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13383 | 3000;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		SetJfxValue((GasKit.GkTypes.ComputerSettings*)obj, Val);
		return obj;
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdComputer* CopyComputer(GasKit.GkTypes.CIdComputer* dest, GasKit.GkTypes.CIdComputer* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdComputer* srcHigh = (GasKit.GkTypes.CIdComputer*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseComputer(GasKit.GkTypes.CIdComputer* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdComputer* AssignComputerBase(GasKit.GkTypes.CIdComputer* dest, GasKit.GkTypes.CIdComputer* src)
	{
		AssignJml((GasKit.GkTypes.ComputerBase*)dest, (GasKit.GkTypes.ComputerBase*)src);
		return dest;
	}
	internal static unsafe void SetComputerValue(GasKit.GkTypes.CIdComputer* obj, uint Val)
	{
		SetJfxValue((GasKit.GkTypes.ComputerSettings*)obj, Val);
	}
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetComputerKind()
	{
		return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1500;
	}
	internal static unsafe void FinishComputer(GasKit.GkTypes.CIdComputer* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdModule* InitModule(GasKit.GkTypes.CIdModule* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13381 | 3002;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		SetJfyValue((GasKit.GkTypes.JfyHandle*)obj, Val);
		return obj;
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdModule* CopyModule(GasKit.GkTypes.CIdModule* dest, GasKit.GkTypes.CIdModule* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdModule* srcHigh = (GasKit.GkTypes.CIdModule*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseModule(GasKit.GkTypes.CIdModule* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdModule* AssignModuleBase(GasKit.GkTypes.CIdModule* dest, GasKit.GkTypes.CIdModule* src)
	{
		AssignJmm((GasKit.GkTypes.ChunkHeader*)dest, (GasKit.GkTypes.ChunkHeader*)src);
		return dest;
	}
	internal static unsafe void SetModuleValue(GasKit.GkTypes.CIdModule* obj, uint Val)
	{
		SetJfyValue((GasKit.GkTypes.JfyHandle*)obj, Val);
	}
	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetModuleKind()
	{
		return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1501;
	}
	internal static unsafe void FinishModule(GasKit.GkTypes.CIdModule* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdGkTerminal* InitGkTerminal(GasKit.GkTypes.CIdGkTerminal* obj, uint Val)
	{
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -13377 | 3006;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -134201345;
		*(int*)obj = 0;
		*(int*)((sbyte*)obj + 4) = *(int*)((sbyte*)obj + 4) & -2;
		SetJfzValue((GasKit.GkTypes.GkTerminalSettings*)obj, Val);
		return obj;
	}
	[SpecialName]
	internal static unsafe GasKit.GkTypes.CIdGkTerminal* CopyGkTerminal(GasKit.GkTypes.CIdGkTerminal* dest, GasKit.GkTypes.CIdGkTerminal* src)
	{
		*(int*)dest = *(int*)src;
		GasKit.GkTypes.CIdGkTerminal* srcHigh = (GasKit.GkTypes.CIdGkTerminal*)((sbyte*)src + 4);
		*(int*)((sbyte*)dest + 4) = *(int*)srcHigh;
		return dest;
	}
	internal static unsafe void ReleaseGkTerminal(GasKit.GkTypes.CIdGkTerminal* obj)
	{
	}
	internal static unsafe GasKit.GkTypes.CIdGkTerminal* AssignGkTerminalBase(GasKit.GkTypes.CIdGkTerminal* dest, GasKit.GkTypes.CIdGkTerminal* src)
	{
		AssignJmn((GasKit.GkTypes.FrameHeader*)dest, (GasKit.GkTypes.FrameHeader*)src);
		return dest;
	}
}
