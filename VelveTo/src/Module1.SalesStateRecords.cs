/*
 * Copies fixed-layout native records used by the sales, fuel tank, pump and bank-card code,
 * working only through raw pointers and byte offsets. Most Assign* methods copy the int at offset
 * 0, and often the one at offset 4, by hand. They then either copy further int and double slots at
 * fixed offsets or pass an embedded sub-record at +4, +8, +12 or +16 to a helper, and finally
 * return the target pointer. The Copy*FirstField/SecondField pairs read one int out of a two-int
 * source, and the Assign*Id methods pack an id pair plus an extra uint into a record. The rest
 * zero a record, pass a pointer through unchanged, or return a default iterator tag. Only
 * ConstructNumFuelTank checks a pointer for null, so callers must supply valid pointers to records
 * of the expected layout.
 */
using System;

partial class Module1
{

	/// <summary>
	/// Copies the int at offset 0 directly, then has aihm copy from offset 8 onward by handing it
	/// both sides as CFTankFuelInfoDataStruct pointers. Returns target itself, not a copy.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.hkf* AssignTankFuelState(std.hkf* target, std.hkf* source)
	{
		*(int*)target = *(int*)source;
		aihm((Selsavio.FTankAgent.CFTankStateDef.CFTankFuelInfoDataStruct*)((nint)target + 8), (Selsavio.FTankAgent.CFTankStateDef.CFTankFuelInfoDataStruct*)((nint)source + 8));
		return target;
	}

	/// <summary>
	/// Copies the ints at 0 and 4, then two double-plus-int pairs. The first pair sits at 16 and
	/// 24. The second starts 24 bytes after the first, at 40 and 48. Target offsets are written as
	/// sums, for example 16 + 24 + 8 = 48, so that they mirror the pointer steps taken on the
	/// source side.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.mdd* AssignLocalGroupFuelSpec(std.mdd* target, std.mdd* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalGroup.CFuel_SpecCopy* fuelSpec;
		Selsavio.GkTypes.CJustValue* justValue;
		Selsavio.GkTypes.CJustValue* justValueTail;
		Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalGroup.CFuel_SpecCopy* fuelSpecTail;
		std.mdd* header = (std.mdd*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		fuelSpec = (Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalGroup.CFuel_SpecCopy*)((nint)source + 16);
		*(double*)((nint)target + 16) = *(double*)fuelSpec;
		// fuelSpec + 8 = source + 24, the int that follows the first double.
		fuelSpecTail = (Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalGroup.CFuel_SpecCopy*)((nint)fuelSpec + 8);
		*(int*)((nint)target + 16 + 8) = *(int*)fuelSpecTail;
		// fuelSpec + 24 = source + 40, which lines up with target + 16 + 24 = target + 40 below.
		justValue = (Selsavio.GkTypes.CJustValue*)((nint)fuelSpec + 24);
		*(double*)((nint)target + 16 + 24) = *(double*)justValue;
		justValueTail = (Selsavio.GkTypes.CJustValue*)((nint)justValue + 8);
		*(int*)((nint)target + 16 + 24 + 8) = *(int*)justValueTail;
		return target;
	}

	/// <summary>
	/// Follows the same path as AssignLocalGroupFuelSpec but stops after a single double-plus-int
	/// pair: ints at 0 and 4, double at 16, int at 24. Nothing past offset 28 is written.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.mde* AssignLocalCardFuelSpec(std.mde* target, std.mde* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalCard.CFuel_SpecCopy* fuelSpec;
		std.mde* header = (std.mde*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		fuelSpec = (Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalCard.CFuel_SpecCopy*)((nint)source + 16);
		*(double*)((nint)target + 16) = *(double*)fuelSpec;
		Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalCard.CFuel_SpecCopy* fuelSpecTail;
		fuelSpecTail = (Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalCard.CFuel_SpecCopy*)((nint)fuelSpec + 8);
		*(int*)((nint)target + 16 + 8) = *(int*)fuelSpecTail;
		return target;
	}

	/// <summary>
	/// Copies the ints at 0 and 4, then hands the GoodsAmountRecord at +16 to
	/// AssignGoodsAmountRecord. AssignSalesNiRecordAlt has the same body apart from its pointer
	/// type, so a layout change to either record means editing both.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.guk* AssignSalesNiRecord(std.guk* target, std.guk* source)
	{
		*(int*)target = *(int*)source;
		std.guk* header = (std.guk*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		AssignGoodsAmountRecord((Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)target + 16), (Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)source + 16));
		return target;
	}

	/// <summary>
	/// Same steps as AssignSalesNiRecord, applied to std.gut: ints at 0 and 4, then
	/// AssignGoodsAmountRecord at +16.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.gut* AssignSalesNiRecordAlt(std.gut* target, std.gut* source)
	{
		*(int*)target = *(int*)source;
		std.gut* header = (std.gut*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		AssignGoodsAmountRecord((Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)target + 16), (Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)source + 16));
		return target;
	}

	/// <summary>
	/// Copies the ints at 0 and 4, then passes the CTypesDefRecordG sub-records at +16 on both
	/// sides to aigb.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.StdContainerB* AssignSalesNoRecord(std.StdContainerB* target, std.StdContainerB* source)
	{
		*(int*)target = *(int*)source;
		std.StdContainerB* header = (std.StdContainerB*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		aigb((Selsavio.SalesManagerAgent.CTypesDef.CTypesDefRecordG*)((nint)target + 16), (Selsavio.SalesManagerAgent.CTypesDef.CTypesDefRecordG*)((nint)source + 16));
		return target;
	}

	/// <summary>
	/// Uses the same offsets as AssignLocalGroupFuelSpec: ints at 0 and 4, double at 16, int at 24,
	/// double at 40, int at 48. priceUnit is priceValue + 24 = source + 40.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.gbq* AssignPriceValueRecord(std.gbq* target, std.gbq* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.SalesManagerAgent.CPayModeDef.CFuelPrices.CPriceValue_SpecCopy* priceValue;
		Selsavio.GkTypes.CPriceUnit* priceUnit;
		Selsavio.GkTypes.CPriceUnit* priceUnitTail;
		Selsavio.SalesManagerAgent.CPayModeDef.CFuelPrices.CPriceValue_SpecCopy* priceValueTail;
		std.gbq* header = (std.gbq*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		priceValue = (Selsavio.SalesManagerAgent.CPayModeDef.CFuelPrices.CPriceValue_SpecCopy*)((nint)source + 16);
		*(double*)((nint)target + 16) = *(double*)priceValue;
		priceValueTail = (Selsavio.SalesManagerAgent.CPayModeDef.CFuelPrices.CPriceValue_SpecCopy*)((nint)priceValue + 8);
		*(int*)((nint)target + 16 + 8) = *(int*)priceValueTail;
		priceUnit = (Selsavio.GkTypes.CPriceUnit*)((nint)priceValue + 24);
		*(double*)((nint)target + 16 + 24) = *(double*)priceUnit;
		priceUnitTail = (Selsavio.GkTypes.CPriceUnit*)((nint)priceUnit + 8);
		*(int*)((nint)target + 16 + 24 + 8) = *(int*)priceUnitTail;
		return target;
	}

	/// <summary>
	/// Copies three ints, at offsets 0, 4 and 12. AssignGceRecord, AssignMvyRecord and
	/// AssignOpenTransactionParams follow the same three-offset pattern.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.gbx* AssignGbxRecord(std.gbx* target, std.gbx* source)
	{
		*(int*)target = *(int*)source;
		std.gbx* header = (std.gbx*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		*(int*)((nint)target + 12) = *(int*)((nint)source + 12);
		return target;
	}

	/// <summary>
	/// Copies the ints at 0, 4 and 12, like AssignGbxRecord.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.gce* AssignGceRecord(std.gce* target, std.gce* source)
	{
		*(int*)target = *(int*)source;
		std.gce* header = (std.gce*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		*(int*)((nint)target + 12) = *(int*)((nint)source + 12);
		return target;
	}

	/// <summary>
	/// Copies the ints at 0 and 4, then hands the CConfigPumpDrvParams at +16 to ajff.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.mcz* AssignPumpDriveParams(std.mcz* target, std.mcz* source)
	{
		*(int*)target = *(int*)source;
		std.mcz* header = (std.mcz*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		ajff((Selsavio.Cfg.CConfigPumpDrvParams*)((nint)target + 16), (Selsavio.Cfg.CConfigPumpDrvParams*)((nint)source + 16));
		return target;
	}

	/// <summary>
	/// Unlike the pump variant, the embedded CConfigLevelMeterDrvParams starts at +12, not +16.
	/// Keep this offset in step with the record layout when editing.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.mvi* AssignLevelMeterDriveParams(std.mvi* target, std.mvi* source)
	{
		*(int*)target = *(int*)source;
		std.mvi* header = (std.mvi*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		ajfj((Selsavio.Cfg.CConfigLevelMeterDrvParams*)((nint)target + 12), (Selsavio.Cfg.CConfigLevelMeterDrvParams*)((nint)source + 12));
		return target;
	}

	/// <summary>
	/// Copies the int at 0 and leaves everything from +8 onward to ajys. The target address is
	/// first typed as MiscBlock and then recast to std.mff for the call.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.mvj* AssignMdoRecord(std.mvj* target, std.mvj* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.GkMisc.MiscBlock* block = (Selsavio.GkMisc.MiscBlock*)((nint)target + 8);
		ajys((std.mff*)block, (std.mff*)((nint)source + 8));
		return target;
	}

	/// <summary>
	/// Copies the single int from value into ptr when ptr is not null. If that copy throws, it
	/// calls delete(tank, rawPtr) before the exception propagates.
	/// </summary>
	internal unsafe static void ConstructNumFuelTank(std.NativeTraits88* traits, Selsavio.GkTypes.CNumFuelTank* ptr, Selsavio.GkTypes.CNumFuelTank* value)
	{
		Selsavio.GkTypes.CNumFuelTank* tank = default;
		void* rawPtr = ptr;
		tank = ptr;
		// completed turns true only after the copy returns. The finally block therefore calls
		// delete only when the copy itself faults, for example when value is null while ptr is
		// not.
		var completed = false;
		try
		{
			// A null ptr skips the copy but still sets completed, so the method returns without
			// calling delete.
			if (ptr != null)
			{
				*(int*)ptr = *(int*)value;
			}
			completed = true;
		}
		finally
		{
			if (!completed)
			{
				delete(tank, rawPtr);
			}
		}
	}

	/// <summary>
	/// Copies the ints at 0 and 4, then passes the RawBufferNvi sub-records at +12 to albp.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.RawBufferHolder* AssignNvrRecord(std.RawBufferHolder* target, std.RawBufferHolder* source)
	{
		*(int*)target = *(int*)source;
		std.RawBufferHolder* header = (std.RawBufferHolder*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		albp((std.RawBufferNvi*)((nint)target + 12), (std.RawBufferNvi*)((nint)source + 12));
		return target;
	}

	/// <summary>
	/// Copies the ints at 0 and 4, then has ajhl copy the level-meter sub-record at +12. The target
	/// address is typed through the _SpecCopy variant before being cast to
	/// CFTankLevelMeterDataStruct for the call.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.hkl* AssignLevelMeterDataStruct(std.hkl* target, std.hkl* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.FTankAgent.CFTankStateDef.CFTankDataStruct.CFTankLevelMeterDataStruct_SpecCopy* levelMeter;
		std.hkl* header = (std.hkl*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		levelMeter = (Selsavio.FTankAgent.CFTankStateDef.CFTankDataStruct.CFTankLevelMeterDataStruct_SpecCopy*)((nint)target + 12);
		ajhl((Selsavio.FTankAgent.CFTankStateDef.CFTankLevelMeterDataStruct*)levelMeter, (Selsavio.FTankAgent.CFTankStateDef.CFTankLevelMeterDataStruct*)((nint)source + 12));
		return target;
	}

	/// <summary>
	/// Copies the int at 0, then two double-plus-int pairs: double at 8 and int at 16, then double
	/// at 32 and int at 40. The second pair is nozzleData + 24 = source + 32.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.mvp* AssignNozzleCounterData(std.mvp* target, std.mvp* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.Cfg.CConfigPumpAdditionalImportedData.CPumpData.CNozzleData* nozzleData;
		Selsavio.GkTypes.CCounter* counter;
		Selsavio.GkTypes.CCounter* counterTail;
		Selsavio.Cfg.CConfigPumpAdditionalImportedData.CPumpData.CNozzleData* nozzleDataTail;
		nozzleData = (Selsavio.Cfg.CConfigPumpAdditionalImportedData.CPumpData.CNozzleData*)((nint)source + 8);
		*(double*)((nint)target + 8) = *(double*)nozzleData;
		nozzleDataTail = (Selsavio.Cfg.CConfigPumpAdditionalImportedData.CPumpData.CNozzleData*)((nint)nozzleData + 8);
		*(int*)((nint)target + 8 + 8) = *(int*)nozzleDataTail;
		counter = (Selsavio.GkTypes.CCounter*)((nint)nozzleData + 24);
		*(double*)((nint)target + 8 + 24) = *(double*)counter;
		counterTail = (Selsavio.GkTypes.CCounter*)((nint)counter + 8);
		*(int*)((nint)target + 8 + 24 + 8) = *(int*)counterTail;
		return target;
	}

	/// <summary>
	/// Copies the ints at 0, 4 and 12, like AssignGbxRecord.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.mvy* AssignMvyRecord(std.mvy* target, std.mvy* source)
	{
		*(int*)target = *(int*)source;
		std.mvy* header = (std.mvy*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		*(int*)((nint)target + 12) = *(int*)((nint)source + 12);
		return target;
	}

	/// <summary>
	/// Copies the ints at 0 and 4, then has ajgr copy the CUser sub-record at +12.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.mwu* AssignUserRecord(std.mwu* target, std.mwu* source)
	{
		*(int*)target = *(int*)source;
		std.mwu* header = (std.mwu*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		ajgr((Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDicts.CUser*)((nint)target + 12), (Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDicts.CUser*)((nint)source + 12));
		return target;
	}

	/// <summary>
	/// Takes an allocator-traits pointer and the element to initialise. The body does nothing with
	/// either argument.
	/// </summary>
	internal unsafe static void InitializeSelectorCondition(std.NativeTraits89* traits, Selsavio.Cfg.SelectorStuff.CSelectorCondition* ptr)
	{
	}

	/// <summary>
	/// Copies the ints at 0 and 4, then a single double-plus-int pair, at 16 and 24.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.VoidHolder* AssignFuelPriceData(std.VoidHolder* target, std.VoidHolder* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy* priceData;
		Selsavio.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy* priceDataTail;
		std.VoidHolder* header = (std.VoidHolder*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		priceData = (Selsavio.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy*)((nint)source + 16);
		*(double*)((nint)target + 16) = *(double*)priceData;
		priceDataTail = (Selsavio.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy*)((nint)priceData + 8);
		*(int*)((nint)target + 16 + 8) = *(int*)priceDataTail;
		return target;
	}

	/// <summary>
	/// Copies the int at 0, then has alcg copy the CNozzleData sub-record starting at +8.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.fmx* AssignFuelNozzleData(std.fmx* target, std.fmx* source)
	{
		*(int*)target = *(int*)source;
		alcg((Selsavio.SalesManagerAgent.CFuelCounterDef.CSalesFuelCounterDocumentStruct.CNozzleData*)((nint)target + 8), (Selsavio.SalesManagerAgent.CFuelCounterDef.CSalesFuelCounterDocumentStruct.CNozzleData*)((nint)source + 8));
		return target;
	}

	/// <summary>
	/// Copies the int at 0, then hands the data at +8 to alcn. The target side is typed as
	/// CCounterData and recast to CounterRecord to match alcn's parameters.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.fnm* AssignFuelCounterData(std.fnm* target, std.fnm* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.SalesManagerAgent.CFuelCounterDef.CSalesFuelCounterDocumentStruct.CCounterData* counterData;
		counterData = (Selsavio.SalesManagerAgent.CFuelCounterDef.CSalesFuelCounterDocumentStruct.CCounterData*)((nint)target + 8);
		alcn((Selsavio.SalesManagerAgent.CTypesDef.CounterRecord*)counterData, (Selsavio.SalesManagerAgent.CTypesDef.CounterRecord*)((nint)source + 8));
		return target;
	}

	/// <summary>
	/// Copies each slot at the same offset on both sides: int 0, int 4, the tank id ints at 12 and
	/// 16, the pump id ints at 24 and 28, an int at 36, the volume double at 48 with its int at 56,
	/// the counter double at 72 with its int at 80, and a last int at 96.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct* AssignShiftSalesData(Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct* target, Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.GkTypes.CCounter* counter;
		Selsavio.GkTypes.CFuelVolumeUnit* volume;
		Selsavio.GkTypes.CIdFuelPump* pumpId;
		Selsavio.GkTypes.CIdFuelTank* tankId;
		Selsavio.GkTypes.CCounter* counterTail;
		Selsavio.GkTypes.CFuelVolumeUnit* volumeTail;
		Selsavio.GkTypes.CIdFuelPump* pumpIdTail;
		Selsavio.GkTypes.CIdFuelTank* tankIdTail;
		Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct* header = (Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		tankId = (Selsavio.GkTypes.CIdFuelTank*)((nint)source + 12);
		*(int*)((nint)target + 12) = *(int*)tankId;
		// tankIdTail is tankId + 4 = source + 16, the second int of the tank id.
		tankIdTail = (Selsavio.GkTypes.CIdFuelTank*)((nint)tankId + 4);
		*(int*)((nint)target + 12 + 4) = *(int*)tankIdTail;
		pumpId = (Selsavio.GkTypes.CIdFuelPump*)((nint)source + 24);
		*(int*)((nint)target + 24) = *(int*)pumpId;
		pumpIdTail = (Selsavio.GkTypes.CIdFuelPump*)((nint)pumpId + 4);
		*(int*)((nint)target + 24 + 4) = *(int*)pumpIdTail;
		*(int*)((nint)target + 36) = *(int*)((nint)source + 36);
		volume = (Selsavio.GkTypes.CFuelVolumeUnit*)((nint)source + 48);
		*(double*)((nint)target + 48) = *(double*)volume;
		volumeTail = (Selsavio.GkTypes.CFuelVolumeUnit*)((nint)volume + 8);
		*(int*)((nint)target + 48 + 8) = *(int*)volumeTail;
		// The counter pair begins at 72, so its int tail is read from 72 + 8 = 80.
		counter = (Selsavio.GkTypes.CCounter*)((nint)source + 72);
		*(double*)((nint)target + 72) = *(double*)counter;
		counterTail = (Selsavio.GkTypes.CCounter*)((nint)counter + 8);
		*(int*)((nint)target + 72 + 8) = *(int*)counterTail;
		*(int*)((nint)target + 96) = *(int*)((nint)source + 96);
		return target;
	}

	/// <summary>
	/// Unlike its neighbours, this record opens with an 8-byte double at offset 0. Because of that,
	/// the next int is at +8 rather than +4, and the volume double-plus-int pair follows at 24 and
	/// 32.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelShiftIncomesDecomesDataStruct* AssignShiftIncomesData(Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelShiftIncomesDecomesDataStruct* target, Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelShiftIncomesDecomesDataStruct* source)
	{
		*(double*)target = *(double*)source;
		Selsavio.GkTypes.CFuelVolumeUnit* volume;
		Selsavio.GkTypes.CFuelVolumeUnit* volumeTail;
		Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelShiftIncomesDecomesDataStruct* header = (Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelShiftIncomesDecomesDataStruct*)((nint)source + 8);
		*(int*)((nint)target + 8) = *(int*)header;
		volume = (Selsavio.GkTypes.CFuelVolumeUnit*)((nint)source + 24);
		*(double*)((nint)target + 24) = *(double*)volume;
		volumeTail = (Selsavio.GkTypes.CFuelVolumeUnit*)((nint)volume + 8);
		*(int*)((nint)target + 24 + 8) = *(int*)volumeTail;
		return target;
	}

	/// <summary>
	/// Copies no field itself. Both whole objects are reinterpreted as
	/// CBankCardTerminalStateDataStruct and passed to ancb.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.SalesManagerAgent.CBankCardTerminalDef.CBankCardTerminalStates.CBankCardTerminal* AssignBankCardTerminalState(Selsavio.SalesManagerAgent.CBankCardTerminalDef.CBankCardTerminalStates.CBankCardTerminal* target, Selsavio.SalesManagerAgent.CBankCardTerminalDef.CBankCardTerminalStates.CBankCardTerminal* source)
	{
		ancb((Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct*)target, (Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct*)source);
		return target;
	}

	/// <summary>
	/// Treats the properties record as one 32-bit value: only the int at offset 0 is copied.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalJobDataStruct.CProperties* AssignJobProperties(Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalJobDataStruct.CProperties* target, Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalJobDataStruct.CProperties* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Copies only the first int of the flags record, the same way AssignJobProperties does.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.SalesManagerAgent.CCommonDef.CSalesProblemsStruct.CProblem.CFlags* AssignProblemFlags(Selsavio.SalesManagerAgent.CCommonDef.CSalesProblemsStruct.CProblem.CFlags* target, Selsavio.SalesManagerAgent.CCommonDef.CSalesProblemsStruct.CProblem.CFlags* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Only the part from +4 onward is copied, by ancl working on the mgg sub-records. The int at
	/// offset 0 is not written here.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.CFTankState* AssignCFTankState(Selsavio.CFTankState* target, Selsavio.CFTankState* source)
	{
		ancl((Selsavio.mgg*)((nint)target + 4), (Selsavio.mgg*)((nint)source + 4));
		return target;
	}

	/// <summary>
	/// Copies only the int at offset 0.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelTankStateStruct.CProperties* AssignTankStateProperties(Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelTankStateStruct.CProperties* target, Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelTankStateStruct.CProperties* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Mirrors AssignCFTankState: the mgj sub-records from +4 onward go to ancn, and offset 0 is
	/// not written.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.CFPumpState* AssignCFPumpState(Selsavio.CFPumpState* target, Selsavio.CFPumpState* source)
	{
		ancn((Selsavio.mgj*)((nint)target + 4), (Selsavio.mgj*)((nint)source + 4));
		return target;
	}

	/// <summary>
	/// Copies only the int at offset 0 of the shift-sales flags.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct.CFlags* AssignShiftSalesFlags(Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct.CFlags* target, Selsavio.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct.CFlags* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Copies the ints at 0, 4 and 12, like AssignGbxRecord.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams* AssignOpenTransactionParams(Selsavio.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams* target, Selsavio.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams* header = (Selsavio.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		*(int*)((nint)target + 12) = *(int*)((nint)source + 12);
		return target;
	}

	/// <summary>
	/// Copies the int at 0, then has InitBjzVector build the RawBuffer at target + 4 from the one
	/// at source + 4.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalAuthorizeExtraData* AssignAuthorizeExtraData(Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalAuthorizeExtraData* target, Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalAuthorizeExtraData* source)
	{
		*(int*)target = *(int*)source;
		std.RawBuffer* buffer = (std.RawBuffer*)((nint)source + 4);
		InitBjzVector((std.RawBuffer*)((nint)target + 4), buffer);
		return target;
	}

	/// <summary>
	/// The RawBuffer starts at offset 0, so the whole object is handed to InitBjzVector and no
	/// field is copied by hand.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.BankCardTerminal.CBankCardTerminalTransactionDefs.CBankCardTerminalTransIdStruct* AssignTransIdStruct(Selsavio.BankCardTerminal.CBankCardTerminalTransactionDefs.CBankCardTerminalTransIdStruct* target, Selsavio.BankCardTerminal.CBankCardTerminalTransactionDefs.CBankCardTerminalTransIdStruct* source)
	{
		std.RawBuffer* buffer = (std.RawBuffer*)((nint)source + 0);
		InitBjzVector((std.RawBuffer*)target, buffer);
		return target;
	}

	/// <summary>
	/// Copies nothing by hand. Both whole objects are reinterpreted as BankCardReportVector and
	/// passed to ancs.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalTransactionChequeData* AssignTransactionCheque(Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalTransactionChequeData* target, Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalTransactionChequeData* source)
	{
		ancs((std.BankCardReportVector*)target, (std.BankCardReportVector*)source);
		return target;
	}

	/// <summary>
	/// Copies only the int at offset 0.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct.CProperties* AssignTerminalStateProperties(Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct.CProperties* target, Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct.CProperties* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Copies the int at 0, then has ancy copy the drb block at +4. AssignDrbRecord calls the same
	/// helper for a drb that stands alone at offset 0.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStatus* AssignTerminalStatus(Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStatus* target, Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStatus* source)
	{
		*(int*)target = *(int*)source;
		Selsavio.GkMisc.drb* details = (Selsavio.GkMisc.drb*)((nint)target + 4);
		ancy((std.dra*)details, (std.dra*)((nint)source + 4));
		return target;
	}

	/// <summary>
	/// Copies only the int at offset 0.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams.CParams* AssignOpenTransactionParamsItem(Selsavio.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams.CParams* target, Selsavio.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams.CParams* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Copies only the int at offset 0 of the flags record.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalAuthorizeExtraData.CFlags* AssignAuthorizeExtraDataFlags(Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalAuthorizeExtraData.CFlags* target, Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalAuthorizeExtraData.CFlags* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Reinterprets both objects as std.fyj and lets ancv do the whole copy.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.GkMisc.fyk* AssignFykRecord(Selsavio.GkMisc.fyk* target, Selsavio.GkMisc.fyk* source)
	{
		ancv((std.fyj*)target, (std.fyj*)source);
		return target;
	}

	/// <summary>
	/// Has ancy copy the whole drb, viewed as std.dra. AssignTerminalStatus reuses this helper for
	/// the drb embedded at +4.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.GkMisc.drb* AssignDrbRecord(Selsavio.GkMisc.drb* target, Selsavio.GkMisc.drb* source)
	{
		ancy((std.dra*)target, (std.dra*)source);
		return target;
	}

	/// <summary>
	/// The argument order here is source first, target second, the reverse of the Assign methods.
	/// Reads the int at offset 0 of the two-int source into target.
	/// </summary>
	internal unsafe static std.DiscountCursor* CopyJuFirstField(std.DiscountVector2* source, std.DiscountCursor* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// The partner of CopyJuFirstField: reads the int at offset 4 of source instead.
	/// </summary>
	internal unsafe static std.DiscountCursor* CopyJuSecondField(std.DiscountVector2* source, std.DiscountCursor* target)
	{
		*(int*)target = *(int*)((nint)source + 4);
		return target;
	}

	/// <summary>
	/// Reinterprets both objects as std.nys and lets andb do the whole copy.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Selsavio.GkMisc.nyo* AssignNyoRecord(Selsavio.GkMisc.nyo* target, Selsavio.GkMisc.nyo* source)
	{
		andb((std.nys*)target, (std.nys*)source);
		return target;
	}

	/// <summary>
	/// Uses the same source-then-target pair pattern for std.fyo. The First variant reads offset 0.
	/// </summary>
	internal unsafe static std.sy* CopyFyoFirstField(std.fyo* source, std.sy* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// The Second variant reads the int at offset 4 of std.fyo.
	/// </summary>
	internal unsafe static std.sy* CopyFyoSecondField(std.fyo* source, std.sy* target)
	{
		*(int*)target = *(int*)((nint)source + 4);
		return target;
	}

	/// <summary>
	/// Pair pattern for BankCardReportVector: reads offset 0 into target.
	/// </summary>
	internal unsafe static std.tg* CopyJhdFirstField(std.BankCardReportVector* source, std.tg* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Reads the int at offset 4 of BankCardReportVector into target.
	/// </summary>
	internal unsafe static std.tg* CopyJhdSecondField(std.BankCardReportVector* source, std.tg* target)
	{
		*(int*)target = *(int*)((nint)source + 4);
		return target;
	}

	/// <summary>
	/// Pair pattern for OperatorVector: reads offset 0 into target.
	/// </summary>
	internal unsafe static std.uw* CopyHvbFirstField(std.OperatorVector* source, std.uw* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Reads the int at offset 4 of OperatorVector into target.
	/// </summary>
	internal unsafe static std.uw* CopyHvbSecondField(std.OperatorVector* source, std.uw* target)
	{
		*(int*)target = *(int*)((nint)source + 4);
		return target;
	}

	/// <summary>
	/// Pair pattern for std.fyj: reads offset 0 into target.
	/// </summary>
	internal unsafe static std.xg* CopyFyjFirstField(std.fyj* source, std.xg* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Reads the int at offset 4 of std.fyj into target.
	/// </summary>
	internal unsafe static std.xg* CopyFyjSecondField(std.fyj* source, std.xg* target)
	{
		*(int*)target = *(int*)((nint)source + 4);
		return target;
	}

	/// <summary>
	/// Pair pattern for std.dra: reads offset 0 into target.
	/// </summary>
	internal unsafe static std.xl* CopyDraFirstField(std.dra* source, std.xl* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Reads the int at offset 4 of std.dra into target.
	/// </summary>
	internal unsafe static std.xl* CopyDraSecondField(std.dra* source, std.xl* target)
	{
		*(int*)target = *(int*)((nint)source + 4);
		return target;
	}

	/// <summary>
	/// Pair pattern for std.nys: reads offset 0 into target.
	/// </summary>
	internal unsafe static std.RawWordSlot* CopyNysFirstField(std.nys* source, std.RawWordSlot* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Reads the int at offset 4 of std.nys into target.
	/// </summary>
	internal unsafe static std.RawWordSlot* CopyNysSecondField(std.nys* source, std.RawWordSlot* target)
	{
		*(int*)target = *(int*)((nint)source + 4);
		return target;
	}

	/// <summary>
	/// Writes zero to the three ints at offsets 0, 4 and 8, clearing 12 bytes. The allocator
	/// argument is never read.
	/// </summary>
	internal unsafe static std.nzo* ZeroNzoFields(std.nzo* target, std.NativeTraits89* allocator)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) = 0;
		*(int*)((nint)target + 8) = 0;
		return target;
	}

	/// <summary>
	/// Copies nothing and returns target exactly as it was passed in.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.NativeTraits89* ReturnNytFirst(std.NativeTraits89* target, std.NativeTraits89* source)
	{
		return target;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CNumFuelNozzle* PassThroughNumFuelNozzle(Selsavio.GkTypes.CNumFuelNozzle* argument)
	{
		return argument;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CNumFuelTank* PassThroughNumFuelTank(Selsavio.GkTypes.CNumFuelTank* argument)
	{
		return argument;
	}

	/// <summary>
	/// Packs the two ints of the user id into target offsets 0 and 4, and the uint from extra into
	/// offset 12. For example, id ints 5 and 9 with extra 2 give target ints 5, 9 and 2 at offsets
	/// 0, 4 and 12.
	/// </summary>
	internal unsafe static std.hvy* AssignUserActualId(std.hvy* target, Selsavio.GkTypes.CIdUserActual* userId, uint* extra)
	{
		*(int*)target = *(int*)userId;
		Selsavio.GkTypes.CIdUserActual* userIdTail = (Selsavio.GkTypes.CIdUserActual*)((nint)userId + 4);
		*(int*)((nint)target + 4) = *(int*)userIdTail;
		*(int*)((nint)target + 12) = *(int*)extra;
		return target;
	}

	/// <summary>
	/// Uses the same packing as AssignUserActualId: the purchase id ints go to offsets 0 and 4, and
	/// extra goes to offset 12.
	/// </summary>
	internal unsafe static std.PurchaseCount* AssignPurchaseId(std.PurchaseCount* target, Selsavio.GkTypes.CIdPurchase* purchaseId, uint* extra)
	{
		*(int*)target = *(int*)purchaseId;
		Selsavio.GkTypes.CIdPurchase* purchaseIdTail = (Selsavio.GkTypes.CIdPurchase*)((nint)purchaseId + 4);
		*(int*)((nint)target + 4) = *(int*)purchaseIdTail;
		*(int*)((nint)target + 12) = *(int*)extra;
		return target;
	}

	/// <summary>
	/// The pay-mode number is a single int, so only offset 0 takes it, and extra goes to offset 8
	/// rather than 12.
	/// </summary>
	internal unsafe static std.mku* AssignNumPayModeId(std.mku* target, Selsavio.GkTypes.CNumPayMode* payMode, uint* extra)
	{
		*(int*)target = *(int*)payMode;
		*(int*)((nint)target + 8) = *(int*)extra;
		return target;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal unsafe static Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePurchase_SpecCopy* PassThroughChequePurchase(Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePurchase_SpecCopy* argument)
	{
		return argument;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal unsafe static Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePayment_SpecCopy* PassThroughChequePayment(Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePayment_SpecCopy* argument)
	{
		return argument;
	}

	/// <summary>
	/// Uses the same packing as AssignUserActualId: the payment source id ints go to offsets 0 and
	/// 4, and extra goes to offset 12.
	/// </summary>
	internal unsafe static std.MapTag* AssignPaymentSourceId(std.MapTag* target, Selsavio.GkTypes.CIdPaymentSource* sourceId, uint* extra)
	{
		*(int*)target = *(int*)sourceId;
		Selsavio.GkTypes.CIdPaymentSource* sourceIdTail = (Selsavio.GkTypes.CIdPaymentSource*)((nint)sourceId + 4);
		*(int*)((nint)target + 4) = *(int*)sourceIdTail;
		*(int*)((nint)target + 12) = *(int*)extra;
		return target;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal unsafe static std.ElemJrb* PassThroughJrb(std.ElemJrb* argument)
	{
		return argument;
	}

	/// <summary>
	/// Always returns a default-initialised tag. Neither range nor element is read.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag MakeSalesDisableReasonIterator(std.sc* range, Selsavio.SalesManagerAgent.CTypesDef.CSalesDisableReason** element)
	{
		std._Nonscalar_ptr_iterator_tag tag = default;
		return tag;
	}

	/// <summary>
	/// Always returns a default tag. Neither the pay-mode range nor the element pointer is read.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag MakePayModeIterator(std.PayModeCursor* range, Selsavio.GkTypes.CIdPayMode** element)
	{
		std._Nonscalar_ptr_iterator_tag tag = default;
		return tag;
	}

	/// <summary>
	/// Always returns a default tag. Neither the purchase range nor the element pointer is read.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag MakePurchaseIterator(std.PurchaseCursor* range, Selsavio.GkTypes.CIdPurchase** element)
	{
		std._Nonscalar_ptr_iterator_tag tag = default;
		return tag;
	}
}
