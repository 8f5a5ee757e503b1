using System;

partial class Module1
{
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe extern static void delete(void* p0);

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.hkf* AssignTankFuelState(Collections.hkf* target, Collections.hkf* source)
	{
		*(int*)target = *(int*)source;
		aihm((GasKit.FTankAgent.CFTankStateDef.CFTankFuelInfoDataStruct*)((nint)target + 8), (GasKit.FTankAgent.CFTankStateDef.CFTankFuelInfoDataStruct*)((nint)source + 8));
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.mdd* AssignLocalGroupFuelSpec(Collections.mdd* target, Collections.mdd* source)
	{
		*(int*)target = *(int*)source;
		GasKit.Cfg.CConfigSalesAdditionalImportedData.CLocalGroup.CFuel_SpecCopy* fuelSpec;
		GasKit.GkTypes.CJustValue* justValue;
		GasKit.GkTypes.CJustValue* justValueTail;
		GasKit.Cfg.CConfigSalesAdditionalImportedData.CLocalGroup.CFuel_SpecCopy* fuelSpecTail;
		Collections.mdd* header = (Collections.mdd*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		fuelSpec = (GasKit.Cfg.CConfigSalesAdditionalImportedData.CLocalGroup.CFuel_SpecCopy*)((nint)source + 16);
		*(double*)((nint)target + 16) = *(double*)fuelSpec;
		fuelSpecTail = (GasKit.Cfg.CConfigSalesAdditionalImportedData.CLocalGroup.CFuel_SpecCopy*)((nint)fuelSpec + 8);
		*(int*)((nint)target + 16 + 8) = *(int*)fuelSpecTail;
		justValue = (GasKit.GkTypes.CJustValue*)((nint)fuelSpec + 24);
		*(double*)((nint)target + 16 + 24) = *(double*)justValue;
		justValueTail = (GasKit.GkTypes.CJustValue*)((nint)justValue + 8);
		*(int*)((nint)target + 16 + 24 + 8) = *(int*)justValueTail;
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.mde* AssignLocalCardFuelSpec(Collections.mde* target, Collections.mde* source)
	{
		*(int*)target = *(int*)source;
		GasKit.Cfg.CConfigSalesAdditionalImportedData.CLocalCard.CFuel_SpecCopy* fuelSpec;
		Collections.mde* header = (Collections.mde*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		fuelSpec = (GasKit.Cfg.CConfigSalesAdditionalImportedData.CLocalCard.CFuel_SpecCopy*)((nint)source + 16);
		*(double*)((nint)target + 16) = *(double*)fuelSpec;
		GasKit.Cfg.CConfigSalesAdditionalImportedData.CLocalCard.CFuel_SpecCopy* fuelSpecTail;
		fuelSpecTail = (GasKit.Cfg.CConfigSalesAdditionalImportedData.CLocalCard.CFuel_SpecCopy*)((nint)fuelSpec + 8);
		*(int*)((nint)target + 16 + 8) = *(int*)fuelSpecTail;
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.guk* AssignSalesNiRecord(Collections.guk* target, Collections.guk* source)
	{
		*(int*)target = *(int*)source;
		Collections.guk* header = (Collections.guk*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		aiga((GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)target + 16), (GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)source + 16));
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.gut* AssignSalesNiRecordAlt(Collections.gut* target, Collections.gut* source)
	{
		*(int*)target = *(int*)source;
		Collections.gut* header = (Collections.gut*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		aiga((GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)target + 16), (GasKit.SalesManagerAgent.CTypesDef.GoodsAmountRecord*)((nint)source + 16));
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.StdContainerB* AssignSalesNoRecord(Collections.StdContainerB* target, Collections.StdContainerB* source)
	{
		*(int*)target = *(int*)source;
		Collections.StdContainerB* header = (Collections.StdContainerB*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		aigb((GasKit.SalesManagerAgent.CTypesDef.CTypesDefRecordG*)((nint)target + 16), (GasKit.SalesManagerAgent.CTypesDef.CTypesDefRecordG*)((nint)source + 16));
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.gbq* AssignPriceValueRecord(Collections.gbq* target, Collections.gbq* source)
	{
		*(int*)target = *(int*)source;
		GasKit.SalesManagerAgent.CPayModeDef.CFuelPrices.CPriceValue_SpecCopy* priceValue;
		GasKit.GkTypes.CPriceUnit* priceUnit;
		GasKit.GkTypes.CPriceUnit* priceUnitTail;
		GasKit.SalesManagerAgent.CPayModeDef.CFuelPrices.CPriceValue_SpecCopy* priceValueTail;
		Collections.gbq* header = (Collections.gbq*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		priceValue = (GasKit.SalesManagerAgent.CPayModeDef.CFuelPrices.CPriceValue_SpecCopy*)((nint)source + 16);
		*(double*)((nint)target + 16) = *(double*)priceValue;
		priceValueTail = (GasKit.SalesManagerAgent.CPayModeDef.CFuelPrices.CPriceValue_SpecCopy*)((nint)priceValue + 8);
		*(int*)((nint)target + 16 + 8) = *(int*)priceValueTail;
		priceUnit = (GasKit.GkTypes.CPriceUnit*)((nint)priceValue + 24);
		*(double*)((nint)target + 16 + 24) = *(double*)priceUnit;
		priceUnitTail = (GasKit.GkTypes.CPriceUnit*)((nint)priceUnit + 8);
		*(int*)((nint)target + 16 + 24 + 8) = *(int*)priceUnitTail;
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.gbx* AssignGbxRecord(Collections.gbx* target, Collections.gbx* source)
	{
		*(int*)target = *(int*)source;
		Collections.gbx* header = (Collections.gbx*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		*(int*)((nint)target + 12) = *(int*)((nint)source + 12);
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.gce* AssignGceRecord(Collections.gce* target, Collections.gce* source)
	{
		*(int*)target = *(int*)source;
		Collections.gce* header = (Collections.gce*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		*(int*)((nint)target + 12) = *(int*)((nint)source + 12);
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.mcz* AssignPumpDriveParams(Collections.mcz* target, Collections.mcz* source)
	{
		*(int*)target = *(int*)source;
		Collections.mcz* header = (Collections.mcz*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		ajff((GasKit.Cfg.CConfigPumpDrvParams*)((nint)target + 16), (GasKit.Cfg.CConfigPumpDrvParams*)((nint)source + 16));
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.mvi* AssignLevelMeterDriveParams(Collections.mvi* target, Collections.mvi* source)
	{
		*(int*)target = *(int*)source;
		Collections.mvi* header = (Collections.mvi*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		ajfj((GasKit.Cfg.CConfigLevelMeterDrvParams*)((nint)target + 12), (GasKit.Cfg.CConfigLevelMeterDrvParams*)((nint)source + 12));
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.mvj* AssignMdoRecord(Collections.mvj* target, Collections.mvj* source)
	{
		*(int*)target = *(int*)source;
		GasKit.GkMisc.MiscBlock* block = (GasKit.GkMisc.MiscBlock*)((nint)target + 8);
		ajys((Collections.mff*)block, (Collections.mff*)((nint)source + 8));
		return target;
	}

	internal unsafe static void ConstructNumFuelTank(Collections.NativeTraits88* traits, GasKit.GkTypes.CNumFuelTank* ptr, GasKit.GkTypes.CNumFuelTank* value)
	{
		GasKit.GkTypes.CNumFuelTank* tank = default;
		void* rawPtr = (void*)ptr;
		tank = ptr;
		var completed = false;
		try
		{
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
				delete((void*)tank, rawPtr);
			}
		}
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.RawBufferHolder* AssignNvrRecord(Collections.RawBufferHolder* target, Collections.RawBufferHolder* source)
	{
		*(int*)target = *(int*)source;
		Collections.RawBufferHolder* header = (Collections.RawBufferHolder*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		albp((Collections.RawBufferNvi*)((nint)target + 12), (Collections.RawBufferNvi*)((nint)source + 12));
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.hkl* AssignLevelMeterDataStruct(Collections.hkl* target, Collections.hkl* source)
	{
		*(int*)target = *(int*)source;
		GasKit.FTankAgent.CFTankStateDef.CFTankDataStruct.CFTankLevelMeterDataStruct_SpecCopy* levelMeter;
		Collections.hkl* header = (Collections.hkl*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		levelMeter = (GasKit.FTankAgent.CFTankStateDef.CFTankDataStruct.CFTankLevelMeterDataStruct_SpecCopy*)((nint)target + 12);
		ajhl((GasKit.FTankAgent.CFTankStateDef.CFTankLevelMeterDataStruct*)levelMeter, (GasKit.FTankAgent.CFTankStateDef.CFTankLevelMeterDataStruct*)((nint)source + 12));
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.mvp* AssignNozzleCounterData(Collections.mvp* target, Collections.mvp* source)
	{
		*(int*)target = *(int*)source;
		GasKit.Cfg.CConfigPumpAdditionalImportedData.CPumpData.CNozzleData* nozzleData;
		GasKit.GkTypes.CCounter* counter;
		GasKit.GkTypes.CCounter* counterTail;
		GasKit.Cfg.CConfigPumpAdditionalImportedData.CPumpData.CNozzleData* nozzleDataTail;
		nozzleData = (GasKit.Cfg.CConfigPumpAdditionalImportedData.CPumpData.CNozzleData*)((nint)source + 8);
		*(double*)((nint)target + 8) = *(double*)nozzleData;
		nozzleDataTail = (GasKit.Cfg.CConfigPumpAdditionalImportedData.CPumpData.CNozzleData*)((nint)nozzleData + 8);
		*(int*)((nint)target + 8 + 8) = *(int*)nozzleDataTail;
		counter = (GasKit.GkTypes.CCounter*)((nint)nozzleData + 24);
		*(double*)((nint)target + 8 + 24) = *(double*)counter;
		counterTail = (GasKit.GkTypes.CCounter*)((nint)counter + 8);
		*(int*)((nint)target + 8 + 24 + 8) = *(int*)counterTail;
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.mvy* AssignMvyRecord(Collections.mvy* target, Collections.mvy* source)
	{
		*(int*)target = *(int*)source;
		Collections.mvy* header = (Collections.mvy*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		*(int*)((nint)target + 12) = *(int*)((nint)source + 12);
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.mwu* AssignUserRecord(Collections.mwu* target, Collections.mwu* source)
	{
		*(int*)target = *(int*)source;
		Collections.mwu* header = (Collections.mwu*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		ajgr((GasKit.DBaseAgent.CCommonDef.CDBaseCommonDicts.CUser*)((nint)target + 12), (GasKit.DBaseAgent.CCommonDef.CDBaseCommonDicts.CUser*)((nint)source + 12));
		return target;
	}

	internal unsafe static void InitializeSelectorCondition(Collections.NativeTraits89* traits, GasKit.Cfg.SelectorStuff.CSelectorCondition* ptr)
	{
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.VoidHolder* AssignFuelPriceData(Collections.VoidHolder* target, Collections.VoidHolder* source)
	{
		*(int*)target = *(int*)source;
		GasKit.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy* priceData;
		GasKit.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy* priceDataTail;
		Collections.VoidHolder* header = (Collections.VoidHolder*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		priceData = (GasKit.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy*)((nint)source + 16);
		*(double*)((nint)target + 16) = *(double*)priceData;
		priceDataTail = (GasKit.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData_SpecCopy*)((nint)priceData + 8);
		*(int*)((nint)target + 16 + 8) = *(int*)priceDataTail;
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.fmx* AssignFuelNozzleData(Collections.fmx* target, Collections.fmx* source)
	{
		*(int*)target = *(int*)source;
		alcg((GasKit.SalesManagerAgent.CFuelCounterDef.CSalesFuelCounterDocumentStruct.CNozzleData*)((nint)target + 8), (GasKit.SalesManagerAgent.CFuelCounterDef.CSalesFuelCounterDocumentStruct.CNozzleData*)((nint)source + 8));
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.fnm* AssignFuelCounterData(Collections.fnm* target, Collections.fnm* source)
	{
		*(int*)target = *(int*)source;
		GasKit.SalesManagerAgent.CFuelCounterDef.CSalesFuelCounterDocumentStruct.CCounterData* counterData;
		counterData = (GasKit.SalesManagerAgent.CFuelCounterDef.CSalesFuelCounterDocumentStruct.CCounterData*)((nint)target + 8);
		alcn((GasKit.SalesManagerAgent.CTypesDef.CounterRecord*)counterData, (GasKit.SalesManagerAgent.CTypesDef.CounterRecord*)((nint)source + 8));
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct* AssignShiftSalesData(GasKit.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct* target, GasKit.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct* source)
	{
		*(int*)target = *(int*)source;
		GasKit.GkTypes.CCounter* counter;
		GasKit.GkTypes.CFuelVolumeUnit* volume;
		GasKit.GkTypes.CIdFuelPump* pumpId;
		GasKit.GkTypes.CIdFuelTank* tankId;
		GasKit.GkTypes.CCounter* counterTail;
		GasKit.GkTypes.CFuelVolumeUnit* volumeTail;
		GasKit.GkTypes.CIdFuelPump* pumpIdTail;
		GasKit.GkTypes.CIdFuelTank* tankIdTail;
		GasKit.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct* header = (GasKit.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		tankId = (GasKit.GkTypes.CIdFuelTank*)((nint)source + 12);
		*(int*)((nint)target + 12) = *(int*)tankId;
		tankIdTail = (GasKit.GkTypes.CIdFuelTank*)((nint)tankId + 4);
		*(int*)((nint)target + 12 + 4) = *(int*)tankIdTail;
		pumpId = (GasKit.GkTypes.CIdFuelPump*)((nint)source + 24);
		*(int*)((nint)target + 24) = *(int*)pumpId;
		pumpIdTail = (GasKit.GkTypes.CIdFuelPump*)((nint)pumpId + 4);
		*(int*)((nint)target + 24 + 4) = *(int*)pumpIdTail;
		*(int*)((nint)target + 36) = *(int*)((nint)source + 36);
		volume = (GasKit.GkTypes.CFuelVolumeUnit*)((nint)source + 48);
		*(double*)((nint)target + 48) = *(double*)volume;
		volumeTail = (GasKit.GkTypes.CFuelVolumeUnit*)((nint)volume + 8);
		*(int*)((nint)target + 48 + 8) = *(int*)volumeTail;
		counter = (GasKit.GkTypes.CCounter*)((nint)source + 72);
		*(double*)((nint)target + 72) = *(double*)counter;
		counterTail = (GasKit.GkTypes.CCounter*)((nint)counter + 8);
		*(int*)((nint)target + 72 + 8) = *(int*)counterTail;
		*(int*)((nint)target + 96) = *(int*)((nint)source + 96);
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.SalesManagerAgent.CFuelDef.CSalesFuelShiftIncomesDecomesDataStruct* AssignShiftIncomesData(GasKit.SalesManagerAgent.CFuelDef.CSalesFuelShiftIncomesDecomesDataStruct* target, GasKit.SalesManagerAgent.CFuelDef.CSalesFuelShiftIncomesDecomesDataStruct* source)
	{
		*(double*)target = *(double*)source;
		GasKit.GkTypes.CFuelVolumeUnit* volume;
		GasKit.GkTypes.CFuelVolumeUnit* volumeTail;
		GasKit.SalesManagerAgent.CFuelDef.CSalesFuelShiftIncomesDecomesDataStruct* header = (GasKit.SalesManagerAgent.CFuelDef.CSalesFuelShiftIncomesDecomesDataStruct*)((nint)source + 8);
		*(int*)((nint)target + 8) = *(int*)header;
		volume = (GasKit.GkTypes.CFuelVolumeUnit*)((nint)source + 24);
		*(double*)((nint)target + 24) = *(double*)volume;
		volumeTail = (GasKit.GkTypes.CFuelVolumeUnit*)((nint)volume + 8);
		*(int*)((nint)target + 24 + 8) = *(int*)volumeTail;
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.SalesManagerAgent.CBankCardTerminalDef.CBankCardTerminalStates.CBankCardTerminal* AssignBankCardTerminalState(GasKit.SalesManagerAgent.CBankCardTerminalDef.CBankCardTerminalStates.CBankCardTerminal* target, GasKit.SalesManagerAgent.CBankCardTerminalDef.CBankCardTerminalStates.CBankCardTerminal* source)
	{
		ancb((GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct*)target, (GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct*)source);
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalJobDataStruct.CProperties* AssignJobProperties(GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalJobDataStruct.CProperties* target, GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalJobDataStruct.CProperties* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.SalesManagerAgent.CCommonDef.CSalesProblemsStruct.CProblem.CFlags* AssignProblemFlags(GasKit.SalesManagerAgent.CCommonDef.CSalesProblemsStruct.CProblem.CFlags* target, GasKit.SalesManagerAgent.CCommonDef.CSalesProblemsStruct.CProblem.CFlags* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.CFTankState* AssignCFTankState(GasKit.CFTankState* target, GasKit.CFTankState* source)
	{
		ancl((GasKit.mgg*)((nint)target + 4), (GasKit.mgg*)((nint)source + 4));
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.SalesManagerAgent.CFuelDef.CSalesFuelTankStateStruct.CProperties* AssignTankStateProperties(GasKit.SalesManagerAgent.CFuelDef.CSalesFuelTankStateStruct.CProperties* target, GasKit.SalesManagerAgent.CFuelDef.CSalesFuelTankStateStruct.CProperties* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.CFPumpState* AssignCFPumpState(GasKit.CFPumpState* target, GasKit.CFPumpState* source)
	{
		ancn((GasKit.mgj*)((nint)target + 4), (GasKit.mgj*)((nint)source + 4));
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct.CFlags* AssignShiftSalesFlags(GasKit.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct.CFlags* target, GasKit.SalesManagerAgent.CFuelDef.CSalesFuelShiftSalesDataStruct.CFlags* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams* AssignOpenTransactionParams(GasKit.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams* target, GasKit.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams* source)
	{
		*(int*)target = *(int*)source;
		GasKit.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams* header = (GasKit.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)header;
		*(int*)((nint)target + 12) = *(int*)((nint)source + 12);
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalAuthorizeExtraData* AssignAuthorizeExtraData(GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalAuthorizeExtraData* target, GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalAuthorizeExtraData* source)
	{
		*(int*)target = *(int*)source;
		Collections.RawBuffer* buffer = (Collections.RawBuffer*)((nint)source + 4);
		InitBjzVector((Collections.RawBuffer*)((nint)target + 4), buffer);
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.BankCardTerminal.CBankCardTerminalTransactionDefs.CBankCardTerminalTransIdStruct* AssignTransIdStruct(GasKit.BankCardTerminal.CBankCardTerminalTransactionDefs.CBankCardTerminalTransIdStruct* target, GasKit.BankCardTerminal.CBankCardTerminalTransactionDefs.CBankCardTerminalTransIdStruct* source)
	{
		Collections.RawBuffer* buffer = (Collections.RawBuffer*)((nint)source + 0);
		InitBjzVector((Collections.RawBuffer*)target, buffer);
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalTransactionChequeData* AssignTransactionCheque(GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalTransactionChequeData* target, GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalTransactionChequeData* source)
	{
		ancs((Collections.BankCardReportVector*)target, (Collections.BankCardReportVector*)source);
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct.CProperties* AssignTerminalStateProperties(GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct.CProperties* target, GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct.CProperties* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStatus* AssignTerminalStatus(GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStatus* target, GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStatus* source)
	{
		*(int*)target = *(int*)source;
		GasKit.GkMisc.drb* details = (GasKit.GkMisc.drb*)((nint)target + 4);
		ancy((Collections.dra*)details, (Collections.dra*)((nint)source + 4));
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams.CParams* AssignOpenTransactionParamsItem(GasKit.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams.CParams* target, GasKit.BankCardTerminalAgent.CCommonDef.COpenTransactionAuthorizeParams.CParams* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalAuthorizeExtraData.CFlags* AssignAuthorizeExtraDataFlags(GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalAuthorizeExtraData.CFlags* target, GasKit.BankCardTerminalAgent.CCommonDef.CBankCardTerminalAuthorizeExtraData.CFlags* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.GkMisc.fyk* AssignFykRecord(GasKit.GkMisc.fyk* target, GasKit.GkMisc.fyk* source)
	{
		ancv((Collections.fyj*)target, (Collections.fyj*)source);
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.GkMisc.drb* AssignDrbRecord(GasKit.GkMisc.drb* target, GasKit.GkMisc.drb* source)
	{
		ancy((Collections.dra*)target, (Collections.dra*)source);
		return target;
	}

	internal unsafe static Collections.DiscountCursor* CopyJuFirstField(Collections.DiscountVector2* source, Collections.DiscountCursor* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	internal unsafe static Collections.DiscountCursor* CopyJuSecondField(Collections.DiscountVector2* source, Collections.DiscountCursor* target)
	{
		*(int*)target = *(int*)((nint)source + 4);
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static GasKit.GkMisc.nyo* AssignNyoRecord(GasKit.GkMisc.nyo* target, GasKit.GkMisc.nyo* source)
	{
		andb((Collections.nys*)target, (Collections.nys*)source);
		return target;
	}

	internal unsafe static Collections.sy* CopyFyoFirstField(Collections.fyo* source, Collections.sy* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	internal unsafe static Collections.sy* CopyFyoSecondField(Collections.fyo* source, Collections.sy* target)
	{
		*(int*)target = *(int*)((nint)source + 4);
		return target;
	}

	internal unsafe static Collections.tg* CopyJhdFirstField(Collections.BankCardReportVector* source, Collections.tg* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	internal unsafe static Collections.tg* CopyJhdSecondField(Collections.BankCardReportVector* source, Collections.tg* target)
	{
		*(int*)target = *(int*)((nint)source + 4);
		return target;
	}

	internal unsafe static Collections.uw* CopyHvbFirstField(Collections.OperatorVector* source, Collections.uw* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	internal unsafe static Collections.uw* CopyHvbSecondField(Collections.OperatorVector* source, Collections.uw* target)
	{
		*(int*)target = *(int*)((nint)source + 4);
		return target;
	}

	internal unsafe static Collections.xg* CopyFyjFirstField(Collections.fyj* source, Collections.xg* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	internal unsafe static Collections.xg* CopyFyjSecondField(Collections.fyj* source, Collections.xg* target)
	{
		*(int*)target = *(int*)((nint)source + 4);
		return target;
	}

	internal unsafe static Collections.xl* CopyDraFirstField(Collections.dra* source, Collections.xl* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	internal unsafe static Collections.xl* CopyDraSecondField(Collections.dra* source, Collections.xl* target)
	{
		*(int*)target = *(int*)((nint)source + 4);
		return target;
	}

	internal unsafe static Collections.RawWordSlot* CopyNysFirstField(Collections.nys* source, Collections.RawWordSlot* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	internal unsafe static Collections.RawWordSlot* CopyNysSecondField(Collections.nys* source, Collections.RawWordSlot* target)
	{
		*(int*)target = *(int*)((nint)source + 4);
		return target;
	}

	internal unsafe static Collections.nzo* ZeroNzoFields(Collections.nzo* target, Collections.NativeTraits89* allocator)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) = 0;
		*(int*)((nint)target + 8) = 0;
		return target;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Collections.NativeTraits89* ReturnNytFirst(Collections.NativeTraits89* target, Collections.NativeTraits89* source)
	{
		return target;
	}

	internal unsafe static GasKit.GkTypes.CNumFuelNozzle* PassThroughNumFuelNozzle(GasKit.GkTypes.CNumFuelNozzle* argument)
	{
		return argument;
	}

	internal unsafe static GasKit.GkTypes.CNumFuelTank* PassThroughNumFuelTank(GasKit.GkTypes.CNumFuelTank* argument)
	{
		return argument;
	}

	internal unsafe static Collections.hvy* AssignUserActualId(Collections.hvy* target, GasKit.GkTypes.CIdUserActual* userId, uint* extra)
	{
		*(int*)target = *(int*)userId;
		GasKit.GkTypes.CIdUserActual* userIdTail = (GasKit.GkTypes.CIdUserActual*)((nint)userId + 4);
		*(int*)((nint)target + 4) = *(int*)userIdTail;
		*(int*)((nint)target + 12) = *(int*)extra;
		return target;
	}

	internal unsafe static Collections.PurchaseCount* AssignPurchaseId(Collections.PurchaseCount* target, GasKit.GkTypes.CIdPurchase* purchaseId, uint* extra)
	{
		*(int*)target = *(int*)purchaseId;
		GasKit.GkTypes.CIdPurchase* purchaseIdTail = (GasKit.GkTypes.CIdPurchase*)((nint)purchaseId + 4);
		*(int*)((nint)target + 4) = *(int*)purchaseIdTail;
		*(int*)((nint)target + 12) = *(int*)extra;
		return target;
	}

	internal unsafe static Collections.mku* AssignNumPayModeId(Collections.mku* target, GasKit.GkTypes.CNumPayMode* payMode, uint* extra)
	{
		*(int*)target = *(int*)payMode;
		*(int*)((nint)target + 8) = *(int*)extra;
		return target;
	}

	internal unsafe static GasKit.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePurchase_SpecCopy* PassThroughChequePurchase(GasKit.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePurchase_SpecCopy* argument)
	{
		return argument;
	}

	internal unsafe static GasKit.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePayment_SpecCopy* PassThroughChequePayment(GasKit.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePayment_SpecCopy* argument)
	{
		return argument;
	}

	internal unsafe static Collections.MapTag* AssignPaymentSourceId(Collections.MapTag* target, GasKit.GkTypes.CIdPaymentSource* sourceId, uint* extra)
	{
		*(int*)target = *(int*)sourceId;
		GasKit.GkTypes.CIdPaymentSource* sourceIdTail = (GasKit.GkTypes.CIdPaymentSource*)((nint)sourceId + 4);
		*(int*)((nint)target + 4) = *(int*)sourceIdTail;
		*(int*)((nint)target + 12) = *(int*)extra;
		return target;
	}

	internal unsafe static Collections.ElemJrb* PassThroughJrb(Collections.ElemJrb* argument)
	{
		return argument;
	}

	internal unsafe static Collections._Nonscalar_ptr_iterator_tag MakeSalesDisableReasonIterator(Collections.sc* range, GasKit.SalesManagerAgent.CTypesDef.CSalesDisableReason** element)
	{
		Collections._Nonscalar_ptr_iterator_tag tag = default;
		return tag;
	}

	internal unsafe static Collections._Nonscalar_ptr_iterator_tag MakePayModeIterator(Collections.PayModeCursor* range, GasKit.GkTypes.CIdPayMode** element)
	{
		Collections._Nonscalar_ptr_iterator_tag tag = default;
		return tag;
	}

	internal unsafe static Collections._Nonscalar_ptr_iterator_tag MakePurchaseIterator(Collections.PurchaseCursor* range, GasKit.GkTypes.CIdPurchase** element)
	{
		Collections._Nonscalar_ptr_iterator_tag tag = default;
		return tag;
	}
}
