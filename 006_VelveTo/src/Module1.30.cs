internal partial class Module1
{
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool AlwaysTrue3()
	{
		return true;
	}

	internal static int GetTwo()
	{
		return 2;
	}

	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetZeroMeasureKind()
	{
		return GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind.eUndefined;
	}

	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetLargeMeasureKind()
	{
		return GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind.eArea;
	}

	internal static unsafe GasKit.GkTypes.DecimalValue* ClearDecimalValue(GasKit.GkTypes.DecimalValue* self)
	{
		*(double*)self = 0.0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -11 | 20;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -258817 | 3296;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2147221505;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2;
		return self;
	}

	internal static unsafe GasKit.GkTypes.CLevel* ClearMeasureLevel(GasKit.GkTypes.CLevel* self)
	{
		*(double*)self = 0.0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -11 | 20;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -258817 | 3296;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2147221505;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2;
		return self;
	}

	internal static unsafe GasKit.GkTypes.GkDbwRecord* InitMeasureKindPair(GasKit.GkTypes.GkDbwRecord* self, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 16382;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 134201344;
		return self;
	}

	internal static unsafe GasKit.GkTypes.GkDbxRecord* InitMeasureKinds(GasKit.GkTypes.GkDbxRecord* self, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 16382;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 134201344;
		*(int*)self = 0;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
		return self;
	}

	internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetIdMeasureKind()
	{
		return GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind.eLitre;
	}

	internal static unsafe void AssignRawValue(GasKit.GkTypes.GkDbwRecord* self, uint* Val)
	{
		*(int*)self = *(int*)Val;
	}

	internal static unsafe void SetFlagBit(GasKit.GkTypes.GkDbwRecord* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
	{
		int bit = (fState ? 1 : 0);
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ (*(int*)((nint)self + 4) ^ bit) & 1;
	}

	internal static unsafe GasKit.GkTypes.GkDbxRecord* ResetMeasureValue(GasKit.GkTypes.GkDbxRecord* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
		return self;
	}

	internal static unsafe GasKit.GkTypes.GkDbxRecord* SetValueChecked(GasKit.GkTypes.GkDbxRecord* self, uint Val)
	{
		if (Val != 0 && *(int*)((nint)self + 4) << 18 >> 19 is not (0 or 1001))
		{
			*(int*)self = (int)Val;
			*(int*)((nint)self + 4) = *(int*)((nint)self + 4) | 1;
			return self;
		}
		*(int*)self = 0;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
		return self;
	}

	internal static unsafe void SetFuelTankValue(GasKit.GkTypes.CIdFuelTank* self, uint Val)
	{
		SetValueChecked((GasKit.GkTypes.GkDbxRecord*)self, Val);
	}

	internal static unsafe GasKit.GkTypes.CIdFuelTank* InitFuelTank(GasKit.GkTypes.CIdFuelTank* self, uint Val)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -14181 | 2202;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -134201345;
		*(int*)self = 0;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
		SetValueChecked((GasKit.GkTypes.GkDbxRecord*)self, Val);
		return self;
	}

	internal static unsafe GasKit.ISalesFuelDecomeManager.CDocumentFuelDecome* CopyFuelDecomeDocument(GasKit.ISalesFuelDecomeManager.CDocumentFuelDecome* target, GasKit.ISalesFuelDecomeManager.CDocumentFuelDecome* source)
	{
		if ((nint)source != (nint)target)
		{
			GasKit.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)source;
			GasKit.SharedPtr._SharedPtr_Impl.fqb* targetHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					aohl((int*)sourceHolder);
					*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
				}
				else
				{
					*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = null;
				}
				ReleaseHolder(targetHolder);
			}
		}
		AssignAlvKey((GasKit.GkTypes.DepartmentsPartA*)((nint)target + 4), (GasKit.GkTypes.DepartmentsPartA*)((nint)source + 4));
		AssignKey((GasKit.GkTypes.DepartmentsPartB*)((nint)target + 16), (GasKit.GkTypes.DepartmentsPartB*)((nint)source + 16));
		return target;
	}

	internal static unsafe GasKit.fqk* AssignFqkPtr(GasKit.fqk* target, GasKit.fqk* source)
	{
		if ((nint)source != (nint)target)
		{
			GasKit.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)source;
			GasKit.SharedPtr._SharedPtr_Impl.fqb* targetHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					aohl((int*)sourceHolder);
					*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
				}
				else
				{
					*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = null;
				}
				ReleaseHolder(targetHolder);
			}
		}
		return target;
	}

	internal static unsafe GasKit.fpp* AssignFppPtr(GasKit.fpp* target, GasKit.fpp* source)
	{
		if ((nint)source != (nint)target)
		{
			GasKit.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)source;
			GasKit.SharedPtr._SharedPtr_Impl.fqb* targetHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					aohl((int*)sourceHolder);
					*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
				}
				else
				{
					*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = null;
				}
				ReleaseHolder(targetHolder);
			}
		}
		return target;
	}

	internal static unsafe GasKit.fql* AssignFqlPtr(GasKit.fql* target, GasKit.fql* source)
	{
		if ((nint)source != (nint)target)
		{
			GasKit.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)source;
			GasKit.SharedPtr._SharedPtr_Impl.fqb* targetHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					aohl((int*)sourceHolder);
					*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
				}
				else
				{
					*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = null;
				}
				ReleaseHolder(targetHolder);
			}
		}
		return target;
	}

	internal static unsafe GasKit.SharedPtr.fqm* AssignFqmPtr(GasKit.SharedPtr.fqm* target, GasKit.SharedPtr.fqm* source)
	{
		if ((nint)source != (nint)target)
		{
			GasKit.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)source;
			GasKit.SharedPtr._SharedPtr_Impl.fqb* targetHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					aohl((int*)sourceHolder);
					*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
				}
				else
				{
					*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = null;
				}
				ReleaseHolder(targetHolder);
			}
		}
		return target;
	}

	internal static unsafe GasKit.SharedPtr._SharedPtr_Impl.fqa* AssignFqaPtr(GasKit.SharedPtr._SharedPtr_Impl.fqa* target, GasKit.SharedPtr._SharedPtr_Impl.fqa* source)
	{
		if ((nint)source != (nint)target)
		{
			GasKit.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)source;
			GasKit.SharedPtr._SharedPtr_Impl.fqb* targetHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					aohl((int*)sourceHolder);
					*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
				}
				else
				{
					*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = null;
				}
				ReleaseHolder(targetHolder);
			}
		}
		return target;
	}

	internal static void DisposeFuelDecomeDocument(ref VelveTo.SalesManager.FuelDecomeManager.impl.CFuelDecomeDocumentCli Obj)
	{
		VelveTo.SalesManager.FuelDecomeManager.impl.CFuelDecomeDocumentCli cFuelDecomeDocumentCli = Obj;
		if (cFuelDecomeDocumentCli != null)
		{
			((System.IDisposable)(object)cFuelDecomeDocumentCli).Dispose();
		}
		Obj = null;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe GasKit.fql* MoveAssignFqlPtr(GasKit.fql* target, GasKit.fql* source)
	{
		*(int*)target = 0;
		GasKit.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)source;
		if (sourceHolder != null)
		{
			aohl((int*)sourceHolder);
			*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
			ReleaseHolder(null);
		}
		return target;
	}

	internal static unsafe void ReleaseFql(GasKit.fql* pointer)
	{
		GasKit.SharedPtr._SharedPtr_Impl.fqb* holder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)pointer;
		*(int*)pointer = 0;
		ReleaseHolder(holder);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe GasKit.SharedPtr.fqm* MoveAssignFqmPtr(GasKit.SharedPtr.fqm* target, GasKit.SharedPtr.fqm* source)
	{
		*(int*)target = 0;
		GasKit.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)source;
		if (sourceHolder != null)
		{
			aohl((int*)sourceHolder);
			*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
			ReleaseHolder(null);
		}
		return target;
	}

	internal static unsafe void ReleaseFqm(GasKit.SharedPtr.fqm* pointer)
	{
		GasKit.SharedPtr._SharedPtr_Impl.fqb* holder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)pointer;
		*(int*)pointer = 0;
		ReleaseHolder(holder);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe GasKit.SharedPtr._SharedPtr_Impl.fqa* MoveAssignFqaPtr(GasKit.SharedPtr._SharedPtr_Impl.fqa* target, GasKit.SharedPtr._SharedPtr_Impl.fqa* source)
	{
		*(int*)target = 0;
		GasKit.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)source;
		if (sourceHolder != null)
		{
			aohl((int*)sourceHolder);
			*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
			ReleaseHolder(null);
		}
		return target;
	}

	internal static unsafe void ReleaseFqa(GasKit.SharedPtr._SharedPtr_Impl.fqa* pointer)
	{
		GasKit.SharedPtr._SharedPtr_Impl.fqb* holder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)pointer;
		*(int*)pointer = 0;
		ReleaseHolder(holder);
	}

	internal static unsafe void CopyAssignFqaPtr(GasKit.SharedPtr._SharedPtr_Impl.fqa* target, GasKit.SharedPtr._SharedPtr_Impl.fqa* source)
	{
		GasKit.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)source;
		GasKit.SharedPtr._SharedPtr_Impl.fqb* targetHolder = *(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target;
		if ((nint)sourceHolder != (nint)targetHolder)
		{
			if (sourceHolder != null)
			{
				aohl((int*)sourceHolder);
				*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
			}
			else
			{
				*(GasKit.SharedPtr._SharedPtr_Impl.fqb**)target = null;
			}
			ReleaseHolder(targetHolder);
		}
	}

	internal static unsafe void AddRefHolder(GasKit.SharedPtr._SharedPtr_Impl.fqb* holder)
	{
		aohl((int*)holder);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ReleaseHolder(GasKit.SharedPtr._SharedPtr_Impl.fqb* pHolder)
	{
		if (pHolder == null)
		{
			return false;
		}
		if (aohk((int*)pHolder) == 0)
		{
			GasKit.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct* payload = (GasKit.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct*)((nint)pHolder + 8);
			if (payload != null)
			{
				rxx(payload);
				DeallocateSized(pHolder, 208u);
				return true;
			}
		}
		return false;
	}

	internal static unsafe void ClearDecomeDocumentStruct(GasKit.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct* _P)
	{
	}

	internal static unsafe GasKit.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct* GetHolderPayload(GasKit.SharedPtr._SharedPtr_Impl.fqb* holder)
	{
		nint result = ((aohk((int*)holder) == 0) ? ((nint)holder + 8) : ((nint)0));
		return (GasKit.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct*)result;
	}

	internal static unsafe void DestroyHolder(GasKit.SharedPtr._SharedPtr_Impl.fqb* pMy)
	{
		if (pMy != null)
		{
			rxx((GasKit.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct*)((nint)pMy + 8));
		}
		DeallocateSized(pMy, 208u);
	}

	internal static unsafe void* DeleteHolderWithFlags(GasKit.SharedPtr._SharedPtr_Impl.fqb* holder, uint flags)
	{
		rxx((GasKit.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct*)((nint)holder + 8));
		if ((flags & 1) != 0)
		{
			delete(holder);
		}
		return holder;
	}

	internal static unsafe void ResetHolderPayload(GasKit.SharedPtr._SharedPtr_Impl.fqb* holder)
	{
		rxx((GasKit.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct*)((nint)holder + 8));
	}

	internal static uint GetDocumentStructSize3()
	{
		return 208u;
	}

	internal static unsafe int GetRefCount(int* Addend)
	{
		return aohk(Addend);
	}

	internal static unsafe int AddRefCount(int* Addend)
	{
		return aohl(Addend);
	}

	internal static unsafe GasKit.GkTypes.DoubleValue* InitDoubleValue(GasKit.GkTypes.DoubleValue* self, double Value, int ValuePrecision)
	{
		*(double*)self = 0.0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -13 | 18;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -258785 | 3328;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2147221505;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2;
		xev((GasKit.GkTypes.FrequencyValue*)self, Value, ValuePrecision);
		return self;
	}

	internal static unsafe GasKit.GkTypes.CTemperature* InitTemperature(GasKit.GkTypes.CTemperature* self, double Value, int ValuePrecision)
	{
		*(double*)self = 0.0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -13 | 18;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -258785 | 3328;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2147221505;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2;
		xev((GasKit.GkTypes.FrequencyValue*)self, Value, ValuePrecision);
		return self;
	}

	internal static unsafe GasKit.GkTypes.DecimalValue* InitDecimalValue(GasKit.GkTypes.DecimalValue* self, double Value, int ValuePrecision)
	{
		*(double*)self = 0.0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -11 | 20;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -258817 | 3296;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2147221505;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2;
		xew((GasKit.GkTypes.GkDbdRecord*)self, Value, ValuePrecision);
		return self;
	}

	internal static unsafe GasKit.GkTypes.CLevel* InitMeasureLevel(GasKit.GkTypes.CLevel* self, double Value, int ValuePrecision)
	{
		*(double*)self = 0.0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -11 | 20;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -258817 | 3296;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2147221505;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2;
		xew((GasKit.GkTypes.GkDbdRecord*)self, Value, ValuePrecision);
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsFuelIncomeDataValid(GasKit.ISalesFuelIncomeManager.CDocumentFuelIncome.CFuelIncomeData* data)
	{
		return !apwu(data);
	}

	internal static unsafe void ClearFrnState(GasKit.SalesManagerAgent.CTypesDef.frn* state)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool HasFlagBit0(GasKit.GkTypes.ValueFlags* flags)
	{
		return (*(int*)((nint)flags + 4) & 1) != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool HasFlagBit1(GasKit.GkTypes.ValueFlags* flags)
	{
		return (int)((uint)*(int*)((nint)flags + 4) >> 1 & 1) != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool HasFlagBit3(GasKit.GkTypes.ValueFlags* flags)
	{
		return (int)((uint)*(int*)((nint)flags + 4) >> 3 & 1) != 0;
	}

	internal static unsafe void ClearFrpState(GasKit.AgentCommon.frp* state)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool HasFlagsBit0(GasKit.GkTypes.ValueFlags.CFlags* flags)
	{
		return (*(int*)flags & 1) != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool HasFlagsBit1(GasKit.GkTypes.ValueFlags.CFlags* flags)
	{
		return (int)((uint)*(int*)flags >> 1 & 1) != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool HasFlagsBit3(GasKit.GkTypes.ValueFlags.CFlags* flags)
	{
		return (int)((uint)*(int*)flags >> 3 & 1) != 0;
	}

	internal static uint GetFlagValue1()
	{
		return 1u;
	}

	internal static uint GetFlagValue2()
	{
		return 2u;
	}

	internal static uint GetFlagValue82()
	{
		return 8u;
	}

	internal static unsafe void* DeleteFuelIncomeDocument(GasKit.ISalesFuelIncomeManager.CDocumentFuelIncome* document, uint flags)
	{
		apvn(document);
		if ((flags & 1) != 0)
		{
			delete(document);
		}
		return document;
	}

	internal static unsafe GasKit.ISalesFuelIncomeManager.CDocumentFuelIncome* CopyFuelIncomeDocument(GasKit.ISalesFuelIncomeManager.CDocumentFuelIncome* target, GasKit.ISalesFuelIncomeManager.CDocumentFuelIncome* source)
	{
		if ((nint)source != (nint)target)
		{
			GasKit.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)source;
			GasKit.SharedPtr._SharedPtr_Impl.frs* targetHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					aohl((int*)sourceHolder);
					*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
				}
				else
				{
					*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = null;
				}
				ReleaseFrsHolder(targetHolder);
			}
		}
		AssignAlvKey((GasKit.GkTypes.DepartmentsPartA*)((nint)target + 4), (GasKit.GkTypes.DepartmentsPartA*)((nint)source + 4));
		AssignKey((GasKit.GkTypes.DepartmentsPartB*)((nint)target + 16), (GasKit.GkTypes.DepartmentsPartB*)((nint)source + 16));
		return target;
	}

	internal static unsafe GasKit.fsb* AssignFsbPtr(GasKit.fsb* target, GasKit.fsb* source)
	{
		if ((nint)source != (nint)target)
		{
			GasKit.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)source;
			GasKit.SharedPtr._SharedPtr_Impl.frs* targetHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					aohl((int*)sourceHolder);
					*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
				}
				else
				{
					*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = null;
				}
				ReleaseFrsHolder(targetHolder);
			}
		}
		return target;
	}

	internal static unsafe GasKit.fro* AssignFroPtr(GasKit.fro* target, GasKit.fro* source)
	{
		if ((nint)source != (nint)target)
		{
			GasKit.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)source;
			GasKit.SharedPtr._SharedPtr_Impl.frs* targetHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					aohl((int*)sourceHolder);
					*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
				}
				else
				{
					*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = null;
				}
				ReleaseFrsHolder(targetHolder);
			}
		}
		return target;
	}

	internal static unsafe GasKit.fsc* AssignFscPtr(GasKit.fsc* target, GasKit.fsc* source)
	{
		if ((nint)source != (nint)target)
		{
			GasKit.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)source;
			GasKit.SharedPtr._SharedPtr_Impl.frs* targetHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					aohl((int*)sourceHolder);
					*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
				}
				else
				{
					*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = null;
				}
				ReleaseFrsHolder(targetHolder);
			}
		}
		return target;
	}

	internal static unsafe GasKit.SharedPtr.fsd* AssignFsdPtr(GasKit.SharedPtr.fsd* target, GasKit.SharedPtr.fsd* source)
	{
		if ((nint)source != (nint)target)
		{
			GasKit.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)source;
			GasKit.SharedPtr._SharedPtr_Impl.frs* targetHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					aohl((int*)sourceHolder);
					*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
				}
				else
				{
					*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = null;
				}
				ReleaseFrsHolder(targetHolder);
			}
		}
		return target;
	}

	internal static unsafe GasKit.SharedPtr._SharedPtr_Impl.frr* AssignFrrPtr(GasKit.SharedPtr._SharedPtr_Impl.frr* target, GasKit.SharedPtr._SharedPtr_Impl.frr* source)
	{
		if ((nint)source != (nint)target)
		{
			GasKit.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)source;
			GasKit.SharedPtr._SharedPtr_Impl.frs* targetHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					aohl((int*)sourceHolder);
					*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
				}
				else
				{
					*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = null;
				}
				ReleaseFrsHolder(targetHolder);
			}
		}
		return target;
	}

	internal static void DisposeFuelIncomeDocument(ref VelveTo.SalesManager.FuelIncomeManager.impl.CFuelIncomeDocumentCli Obj)
	{
		VelveTo.SalesManager.FuelIncomeManager.impl.CFuelIncomeDocumentCli cFuelIncomeDocumentCli = Obj;
		if (cFuelIncomeDocumentCli != null)
		{
			((System.IDisposable)(object)cFuelIncomeDocumentCli).Dispose();
		}
		Obj = null;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe GasKit.fsc* MoveAssignFscPtr(GasKit.fsc* target, GasKit.fsc* source)
	{
		*(int*)target = 0;
		GasKit.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)source;
		if (sourceHolder != null)
		{
			aohl((int*)sourceHolder);
			*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
			ReleaseFrsHolder(null);
		}
		return target;
	}

	internal static unsafe void ReleaseFsc(GasKit.fsc* pointer)
	{
		GasKit.SharedPtr._SharedPtr_Impl.frs* holder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)pointer;
		*(int*)pointer = 0;
		ReleaseFrsHolder(holder);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe GasKit.SharedPtr.fsd* MoveAssignFsdPtr(GasKit.SharedPtr.fsd* target, GasKit.SharedPtr.fsd* source)
	{
		*(int*)target = 0;
		GasKit.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)source;
		if (sourceHolder != null)
		{
			aohl((int*)sourceHolder);
			*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
			ReleaseFrsHolder(null);
		}
		return target;
	}

	internal static unsafe void ReleaseFsd(GasKit.SharedPtr.fsd* pointer)
	{
		GasKit.SharedPtr._SharedPtr_Impl.frs* holder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)pointer;
		*(int*)pointer = 0;
		ReleaseFrsHolder(holder);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe GasKit.SharedPtr._SharedPtr_Impl.frr* MoveAssignFrrPtr(GasKit.SharedPtr._SharedPtr_Impl.frr* target, GasKit.SharedPtr._SharedPtr_Impl.frr* source)
	{
		*(int*)target = 0;
		GasKit.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)source;
		if (sourceHolder != null)
		{
			aohl((int*)sourceHolder);
			*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
			ReleaseFrsHolder(null);
		}
		return target;
	}

	internal static unsafe void ReleaseFrr(GasKit.SharedPtr._SharedPtr_Impl.frr* pointer)
	{
		GasKit.SharedPtr._SharedPtr_Impl.frs* holder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)pointer;
		*(int*)pointer = 0;
		ReleaseFrsHolder(holder);
	}

	internal static unsafe void CopyAssignFrrPtr(GasKit.SharedPtr._SharedPtr_Impl.frr* target, GasKit.SharedPtr._SharedPtr_Impl.frr* source)
	{
		GasKit.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)source;
		GasKit.SharedPtr._SharedPtr_Impl.frs* targetHolder = *(GasKit.SharedPtr._SharedPtr_Impl.frs**)target;
		if ((nint)sourceHolder != (nint)targetHolder)
		{
			if (sourceHolder != null)
			{
				aohl((int*)sourceHolder);
				*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
			}
			else
			{
				*(GasKit.SharedPtr._SharedPtr_Impl.frs**)target = null;
			}
			ReleaseFrsHolder(targetHolder);
		}
	}

	internal static unsafe void AddRefFrsHolder(GasKit.SharedPtr._SharedPtr_Impl.frs* holder)
	{
		aohl((int*)holder);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ReleaseFrsHolder(GasKit.SharedPtr._SharedPtr_Impl.frs* pHolder)
	{
		if (pHolder == null)
		{
			return false;
		}
		if (aohk((int*)pHolder) == 0)
		{
			GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct* payload = (GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct*)((nint)pHolder + 8);
			if (payload != null)
			{
				xhs(payload);
				DeallocateSized(pHolder, 208u);
				return true;
			}
		}
		return false;
	}

	internal static unsafe void ClearIncomeDocumentStruct(GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct* _P)
	{
	}

	internal static unsafe GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct* GetIncomeHolderPayload(GasKit.SharedPtr._SharedPtr_Impl.frs* holder)
	{
		nint result = ((aohk((int*)holder) == 0) ? ((nint)holder + 8) : ((nint)0));
		return (GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct*)result;
	}

	internal static unsafe void DestroyIncomeHolder(GasKit.SharedPtr._SharedPtr_Impl.frs* pMy)
	{
		if (pMy != null)
		{
			xhs((GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct*)((nint)pMy + 8));
		}
		DeallocateSized(pMy, 208u);
	}

	internal static unsafe void* DeleteIncomeHolderWithFlags(GasKit.SharedPtr._SharedPtr_Impl.frs* holder, uint flags)
	{
		xhs((GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct*)((nint)holder + 8));
		if ((flags & 1) != 0)
		{
			delete(holder);
		}
		return holder;
	}

	internal static unsafe void ResetIncomeHolderPayload(GasKit.SharedPtr._SharedPtr_Impl.frs* holder)
	{
		xhs((GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct*)((nint)holder + 8));
	}

	internal static uint GetIncomeDocumentStructSize()
	{
		return 208u;
	}

	internal static unsafe void ClearFseState(Collections.fse* state)
	{
	}

	internal static unsafe void ClearIncomeDataFlags(GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct.CFlags* flags)
	{
	}

	internal static unsafe void ClearFrqFlags(GasKit.GkTypes.ValueFlags.CFlags* flags)
	{
	}

	internal static unsafe void ClearFrqBuffer(GasKit.GkTypes.ValueFlags* self)
	{
		ClearVector((Collections.ByteBufferKv*)((nint)self + 8));
	}

	internal static unsafe void ClearFsfBuffer(GasKit.AgentCommon.fsf* self)
	{
		ClearVector((Collections.ByteBufferKv*)((nint)self + 8));
	}

	internal static unsafe void ClearMzBuffer(GasKit.SalesManagerAgent.CTypesDef.mz* self)
	{
		ClearVector((Collections.ByteBufferKv*)((nint)self + 8));
	}

	internal static unsafe void ClearFsgData(Collections.fsg* data)
	{
		xhe((GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((nint)data + 16));
	}

	internal static unsafe void ClearFshData(Collections.FuelIncomeHeader* header)
	{
		xhe((GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((nint)header + 16));
	}

	internal static unsafe void* DeleteFshData(Collections.FuelIncomeHeader* header, uint flags)
	{
		xhe((GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((nint)header + 16));
		if ((flags & 1) != 0)
		{
			delete(header);
		}
		return header;
	}

	internal static unsafe void ReleaseFshData(Collections.FuelIncomeHeader* _Ptr)
	{
		xhe((GasKit.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((nint)_Ptr + 16));
	}
}
