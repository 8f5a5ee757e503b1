using System;

internal partial class Module1
{
	internal unsafe static GasKit.GkTypes.FlagRecordLambda* SetMeasureOneValue(GasKit.GkTypes.FlagRecordLambda* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.FlagRecordXi* CopyMeasureTwo(GasKit.GkTypes.FlagRecordXi* b, GasKit.GkTypes.FlagRecordXi* a)
	{
		if (a != b) {
			if (MeasureKindsMatchH((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsSetXi(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.FlagRecordNu* InitMeasureThree(GasKit.GkTypes.FlagRecordNu* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.FlagRecordNu* ResetMeasureThree(GasKit.GkTypes.FlagRecordNu* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.FlagRecordNu* SetMeasureThreeValue(GasKit.GkTypes.FlagRecordNu* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.BarcodeCollectorBase* CopyMeasureFour(GasKit.GkTypes.BarcodeCollectorBase* b, GasKit.GkTypes.BarcodeCollectorBase* a)
	{
		if (a != b) {
			if (MeasureKindsMatchI((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsPreciseValueSet(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.MeasureFive* AssignMeasureFive(GasKit.GkTypes.MeasureFive* b, GasKit.GkTypes.MeasureFive* a)
	{
		* (int*)(b) = * (int*)(a);
		* (int*)((nint) (b) + 4) = * (int*)((nint) (a) + 4);
		return b;
	}

	internal unsafe static GasKit.GkTypes.BillAcceptorBase* CopyMeasureSix(GasKit.GkTypes.BillAcceptorBase* b, GasKit.GkTypes.BillAcceptorBase* a)
	{
		if (a != b) {
			if (MeasureKindsMatchJ((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsSetPi(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.BillAcceptorSettings* InitMeasureSeven(GasKit.GkTypes.BillAcceptorSettings* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.BillAcceptorSettings* ResetMeasureSeven(GasKit.GkTypes.BillAcceptorSettings* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.BillAcceptorSettings* SetMeasureSevenValue(GasKit.GkTypes.BillAcceptorSettings* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.DabValue* CopyMeasureEight(GasKit.GkTypes.DabValue* b, GasKit.GkTypes.DabValue* a)
	{
		if (a != b) {
			if (MeasureKindsMatchK((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsSetSigma(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.DacValue* InitMeasureNine(GasKit.GkTypes.DacValue* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.DacValue* ResetMeasureNine(GasKit.GkTypes.DacValue* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.DacValue* SetMeasureNineValue(GasKit.GkTypes.DacValue* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.FlagRecordUpsilon* AssignMeasureTen(GasKit.GkTypes.FlagRecordUpsilon* b, GasKit.GkTypes.FlagRecordUpsilon* a)
	{
		* (int*)(b) = * (int*)(a);
		* (int*)((nint) (b) + 4) = * (int*)((nint) (a) + 4);
		return b;
	}

	internal unsafe static GasKit.GkTypes.FlagRecordUpsilon* CopyMeasureTen(GasKit.GkTypes.FlagRecordUpsilon* b, GasKit.GkTypes.FlagRecordUpsilon* a)
	{
		if (a != b) {
			if (MeasureKindsMatchL((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsSetUpsilon(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.FlagRecordTau* InitMeasureEleven(GasKit.GkTypes.FlagRecordTau* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.FlagRecordTau* ResetMeasureEleven(GasKit.GkTypes.FlagRecordTau* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.FlagRecordTau* SetMeasureElevenValue(GasKit.GkTypes.FlagRecordTau* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.MeasureTwelve* AssignMeasureTwelve(GasKit.GkTypes.MeasureTwelve* b, GasKit.GkTypes.MeasureTwelve* a)
	{
		* (int*)(b) = * (int*)(a);
		* (int*)((nint) (b) + 4) = * (int*)((nint) (a) + 4);
		return b;
	}

	internal unsafe static GasKit.GkTypes.FlagRecordChi* CopyMeasureThirteen(GasKit.GkTypes.FlagRecordChi* b, GasKit.GkTypes.FlagRecordChi* a)
	{
		if (a != b) {
			if (MeasureKindsMatchM((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsSetChi(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.FlagRecordPhi* InitMeasureFourteen(GasKit.GkTypes.FlagRecordPhi* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.FlagRecordPhi* ResetMeasureFourteen(GasKit.GkTypes.FlagRecordPhi* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.FlagRecordPhi* SetMeasureFourteenValue(GasKit.GkTypes.FlagRecordPhi* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.FlagRecordPsi* CopyMeasureFifteen(GasKit.GkTypes.FlagRecordPsi* b, GasKit.GkTypes.FlagRecordPsi* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds01((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsOptionalValueAUnset(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.FirstSlot* CopyMeasureSixteen(GasKit.GkTypes.FirstSlot* b, GasKit.GkTypes.FirstSlot* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds02((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsFirstSlotValid(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.DiscountBase* AssignMeasureSeventeen(GasKit.GkTypes.DiscountBase* b, GasKit.GkTypes.DiscountBase* a)
	{
		* (int*)(b) = * (int*)(a);
		* (int*)((nint) (b) + 4) = * (int*)((nint) (a) + 4);
		return b;
	}

	internal unsafe static GasKit.GkTypes.DiscountBase* CopyMeasureSeventeen(GasKit.GkTypes.DiscountBase* b, GasKit.GkTypes.DiscountBase* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds03((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsSetBet(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.DiscountSettings* InitMeasureEighteen(GasKit.GkTypes.DiscountSettings* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.DiscountSettings* ResetMeasureEighteen(GasKit.GkTypes.DiscountSettings* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.DiscountSettings* SetMeasureEighteenValue(GasKit.GkTypes.DiscountSettings* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.DepartmentObjBase* AssignMeasureNineteen(GasKit.GkTypes.DepartmentObjBase* b, GasKit.GkTypes.DepartmentObjBase* a)
	{
		* (int*)(b) = * (int*)(a);
		* (int*)((nint) (b) + 4) = * (int*)((nint) (a) + 4);
		return b;
	}

	internal unsafe static GasKit.GkTypes.DepartmentObjBase* CopyMeasureNineteen(GasKit.GkTypes.DepartmentObjBase* b, GasKit.GkTypes.DepartmentObjBase* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds04((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsSetDalet(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.DepartmentObjSettings* InitMeasureTwenty(GasKit.GkTypes.DepartmentObjSettings* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.DepartmentObjSettings* ResetMeasureTwenty(GasKit.GkTypes.DepartmentObjSettings* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.DepartmentObjSettings* SetMeasureTwentyValue(GasKit.GkTypes.DepartmentObjSettings* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.GkMiscState* AssignMeasureTwentyOne(GasKit.GkTypes.GkMiscState* b, GasKit.GkTypes.GkMiscState* a)
	{
		* (int*)(b) = * (int*)(a);
		* (int*)((nint) (b) + 4) = * (int*)((nint) (a) + 4);
		return b;
	}

	internal unsafe static GasKit.GkTypes.BlockHeader* CopyMeasureTwentyTwo(GasKit.GkTypes.BlockHeader* b, GasKit.GkTypes.BlockHeader* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds05((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsMeasureValueAUnset(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.MeasureKinds* CopyMeasureTwentyThree(GasKit.GkTypes.MeasureKinds* b, GasKit.GkTypes.MeasureKinds* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds06((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsRawSet(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.ActivePaymentBase* CopyMeasureTwentyFour(GasKit.GkTypes.ActivePaymentBase* b, GasKit.GkTypes.ActivePaymentBase* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds07((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsThirdSlotValid(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.ChequeBase* CopyMeasureTwentyFive(GasKit.GkTypes.ChequeBase* b, GasKit.GkTypes.ChequeBase* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds08((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsMeasureValueDUnset(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.EraValue* CopyMeasureTwentySix(GasKit.GkTypes.EraValue* b, GasKit.GkTypes.EraValue* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds09((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsEraValid(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.CodeRecord* AssignMeasureTwentySeven(GasKit.GkTypes.CodeRecord* b, GasKit.GkTypes.CodeRecord* a)
	{
		* (int*)(b) = * (int*)(a);
		* (int*)((nint) (b) + 4) = * (int*)((nint) (a) + 4);
		return b;
	}

	internal unsafe static GasKit.GkTypes.CodeRecord* CopyMeasureTwentySeven(GasKit.GkTypes.CodeRecord* b, GasKit.GkTypes.CodeRecord* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds10((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsCursorInUse(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	internal unsafe static GasKit.GkTypes.LeaseState* InitMeasureTwentyEight(GasKit.GkTypes.LeaseState* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.LeaseState* ResetMeasureTwentyEight(GasKit.GkTypes.LeaseState* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.LeaseState* SetMeasureTwentyEightValue(GasKit.GkTypes.LeaseState* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	internal unsafe static GasKit.GkTypes.BitFlagsF* CopyMeasureTwentyNine(GasKit.GkTypes.BitFlagsF* b, GasKit.GkTypes.BitFlagsF* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds11((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (HasNoValueF(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}
}
