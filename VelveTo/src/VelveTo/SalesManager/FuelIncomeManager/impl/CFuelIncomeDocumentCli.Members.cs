// Members of CFuelIncomeDocumentCli that read the native object of the GasKit core service (not run here).
using System;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using LibCoreCli;
using VelveTo.Common;
using VelveTo.SalesManager.FuelManager;
using VelveTo.SalesManager.FuelIncomeManager;
using VelveTo.SalesManager.FuelDecomeManager;
using VelveTo.SalesManager.FuelPriceManager;
using VelveTo.SalesManager.FuelCounterManager;
using VelveTo.SalesManager.RemainingFuelManager;

namespace VelveTo.SalesManager.FuelIncomeManager.impl
{
	partial class CFuelIncomeDocumentCli
	{
		public virtual unsafe void GetTankId(IUpdatableValue<Id<CFuelTank>> Value)
		{
			var document = GetNative();
			UpdateHelper.SetFuelTankId(Value, new Id<CFuelTank>(Module1.FuelIncomeDocumentGetTankId(document)));
		}

		public virtual unsafe void IsTankLockedWhileIncoming(IUpdatableValue<bool?> Value)
		{
			var document = GetNative();
			UpdateHelper.SetOptionalBool(Value, Module1.FuelIncomeDocumentIsTankLockedWhileIncoming(document));
		}

		public virtual unsafe void GetBeforeDateTime(IUpdatableValue<DateTime?> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetBeforeDateTime(document);
			if (p != null) UpdateHelper.Update(Value, p);
		}

		public virtual unsafe void GetBeforeLevel(IUpdatableValue<MeasureData<ILevel>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetBeforeLevel(document);
			if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
		}

		public virtual unsafe void GetBeforeVolume(IUpdatableValue<MeasureData<IVolume>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetBeforeVolume(document);
			if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
		}

		public virtual unsafe void GetBeforeDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetBeforeDensity(document);
			if (p != null) UpdatableValueHelper.UpdateFromDensity(p, Value);
		}

		public virtual unsafe void GetBeforeTemperature(IUpdatableValue<MeasureData<ITemperature>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetBeforeTemperature(document);
			if (p != null) UpdatableValueHelper.UpdateFromTemperature(p, Value);
		}

		public virtual unsafe void GetBeforeMassa(IUpdatableValue<MeasureData<IMass>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetBeforeMassa(document);
			if (p != null) UpdatableValueHelper.UpdateFromMass(p, Value);
		}

		public virtual unsafe void GetAfterDateTime(IUpdatableValue<DateTime?> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetAfterDateTime(document);
			if (p != null) UpdateHelper.Update(Value, p);
		}

		public virtual unsafe void GetAfterLevel(IUpdatableValue<MeasureData<ILevel>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetAfterLevel(document);
			if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
		}

		public virtual unsafe void GetAfterVolume(IUpdatableValue<MeasureData<IVolume>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetAfterVolume(document);
			if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
		}

		public virtual unsafe void GetAfterDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetAfterDensity(document);
			if (p != null) UpdatableValueHelper.UpdateFromDensity(p, Value);
		}

		public virtual unsafe void GetAfterTemperature(IUpdatableValue<MeasureData<ITemperature>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetAfterTemperature(document);
			if (p != null) UpdatableValueHelper.UpdateFromTemperature(p, Value);
		}

		public virtual unsafe void GetAfterMassa(IUpdatableValue<MeasureData<IMass>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetAfterMassa(document);
			if (p != null) UpdatableValueHelper.UpdateFromMass(p, Value);
		}

		public virtual unsafe void GetVolumeIncome(IUpdatableValue<MeasureData<IVolume>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetVolumeIncome(document);
			if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
		}

		public virtual unsafe void GetVolumeFilled(IUpdatableValue<MeasureData<IVolume>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetVolumeFilled(document);
			if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
		}

		public virtual unsafe void GetFuelIncomeDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetFuelIncomeDensity(document);
			if (p != null) UpdatableValueHelper.UpdateFromDensity(p, Value);
		}

		public virtual unsafe void GetFuelIncomeTemperature(IUpdatableValue<MeasureData<ITemperature>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetFuelIncomeTemperature(document);
			if (p != null) UpdatableValueHelper.UpdateFromTemperature(p, Value);
		}

		public virtual unsafe void GetFuelIncomeMassa(IUpdatableValue<MeasureData<IMass>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetFuelIncomeMassa(document);
			if (p != null) UpdatableValueHelper.UpdateFromMass(p, Value);
		}

		public virtual unsafe void GetInvoiceFuelKindId(IUpdatableValue<Id<CFuelKind>> Value)
		{
			var document = GetNative();
			UpdateHelper.SetFuelKindId(Value, new Id<CFuelKind>(Module1.FuelIncomeDocumentGetInvoiceFuelKindId(document)));
		}

		public virtual unsafe void GetInvoiceNumber(IUpdatableValue<string> Value)
		{
			var document = GetNative();
			UpdateHelper.SetNativeString(Value, Module1.FuelIncomeDocumentGetInvoiceNumber(document));
		}

		public virtual unsafe void GetInvoiceDateTime(IUpdatableValue<DateTime?> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetInvoiceDateTime(document);
			if (p != null) UpdateHelper.Update(Value, p);
		}

		public virtual unsafe void GetInvoiceMassa(IUpdatableValue<MeasureData<IMass>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetInvoiceMassa(document);
			if (p != null) UpdatableValueHelper.UpdateFromMass(p, Value);
		}

		public virtual unsafe void GetInvoiceVolume(IUpdatableValue<MeasureData<IVolume>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetInvoiceVolume(document);
			if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
		}

		public virtual unsafe void GetInvoiceDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetInvoiceDensity(document);
			if (p != null) UpdatableValueHelper.UpdateFromDensity(p, Value);
		}

		public virtual unsafe void GetInvoiceTemperature(IUpdatableValue<MeasureData<ITemperature>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelIncomeDocumentGetInvoiceTemperature(document);
			if (p != null) UpdatableValueHelper.UpdateFromTemperature(p, Value);
		}

		public virtual unsafe void GetTankerDriver(IUpdatableValue<string> Value)
		{
			var document = GetNative();
			UpdateHelper.SetNativeString(Value, Module1.FuelIncomeDocumentGetTankerDriver(document));
		}

		public virtual unsafe void GetTankerNumber(IUpdatableValue<string> Value)
		{
			var document = GetNative();
			UpdateHelper.SetNativeString(Value, Module1.FuelIncomeDocumentGetTankerNumber(document));
		}

		public virtual unsafe void GetPlanka(IUpdatableValue<FuelIncomePlanka?> Value)
		{
			var document = GetNative();
			UpdateHelper.SetValue(Value, (FuelIncomePlanka?)(FuelIncomePlanka)Module1.FuelIncomeDocumentGetPlanka(document));
		}

		public virtual unsafe Result GetDocumentComment(IUpdatableValue<string> Value)
		{
			var document = GetNative();
			return UpdateHelper.SetNativeString(Value, Module1.FuelIncomeDocumentGetDocumentComment(document));
		}

		public unsafe CFuelIncomeDocumentCli(Selsavio.Documents.IDocuments* Docs, CSalesFuelIncomeManagerCli Manager, CoreCli.Log.IGkLog Log)
			: base(Docs, Log.Duplicate("CFuelIncomeDocumentCli"))
		{
			m_FuelIncomeDocument = Module1.CreateDocumentFuelIncome();
			m_SalesFuelIncomeManager = Manager;
			m_Errors = new System.Collections.Generic.List<Result>();
		}

		private unsafe void _dtor()
		{
			if (m_FuelIncomeDocument != null)
				Module1.DeleteFuelIncomeDocument(m_FuelIncomeDocument, 1u);
			m_FuelIncomeDocument = null;
		}
	}
}
