// Members of CFuelDecomeDocumentCli that read the native object of the GasKit core service (not run here).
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

namespace VelveTo.SalesManager.FuelDecomeManager.impl
{
	partial class CFuelDecomeDocumentCli
	{
		public virtual unsafe void GetTankId(IUpdatableValue<Id<CFuelTank>> Value)
		{
			var document = GetNative();
			UpdateHelper.SetFuelTankId(Value, new Id<CFuelTank>(Module1.FuelDecomeDocumentGetTankId(document)));
		}

		public virtual unsafe void IsTankLockedWhileIncoming(IUpdatableValue<bool?> Value)
		{
			var document = GetNative();
			UpdateHelper.SetOptionalBool(Value, Module1.FuelDecomeDocumentIsTankLockedWhileIncoming(document));
		}

		public virtual unsafe void GetBeforeDateTime(IUpdatableValue<DateTime?> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetBeforeDateTime(document);
			if (p != null) UpdateHelper.Update(Value, p);
		}

		public virtual unsafe void GetBeforeLevel(IUpdatableValue<MeasureData<ILevel>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetBeforeLevel(document);
			if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
		}

		public virtual unsafe void GetBeforeVolume(IUpdatableValue<MeasureData<IVolume>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetBeforeVolume(document);
			if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
		}

		public virtual unsafe void GetBeforeDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetBeforeDensity(document);
			if (p != null) UpdatableValueHelper.UpdateFromDensity(p, Value);
		}

		public virtual unsafe void GetBeforeTemperature(IUpdatableValue<MeasureData<ITemperature>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetBeforeTemperature(document);
			if (p != null) UpdatableValueHelper.UpdateFromTemperature(p, Value);
		}

		public virtual unsafe void GetBeforeMassa(IUpdatableValue<MeasureData<IMass>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetBeforeMassa(document);
			if (p != null) UpdatableValueHelper.UpdateFromMass(p, Value);
		}

		public virtual unsafe void GetAfterDateTime(IUpdatableValue<DateTime?> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetAfterDateTime(document);
			if (p != null) UpdateHelper.Update(Value, p);
		}

		public virtual unsafe void GetAfterLevel(IUpdatableValue<MeasureData<ILevel>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetAfterLevel(document);
			if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
		}

		public virtual unsafe void GetAfterVolume(IUpdatableValue<MeasureData<IVolume>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetAfterVolume(document);
			if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
		}

		public virtual unsafe void GetAfterDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetAfterDensity(document);
			if (p != null) UpdatableValueHelper.UpdateFromDensity(p, Value);
		}

		public virtual unsafe void GetAfterTemperature(IUpdatableValue<MeasureData<ITemperature>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetAfterTemperature(document);
			if (p != null) UpdatableValueHelper.UpdateFromTemperature(p, Value);
		}

		public virtual unsafe void GetAfterMassa(IUpdatableValue<MeasureData<IMass>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetAfterMassa(document);
			if (p != null) UpdatableValueHelper.UpdateFromMass(p, Value);
		}

		public virtual unsafe void GetVolumeDecome(IUpdatableValue<MeasureData<IVolume>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetVolumeDecome(document);
			if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
		}

		public virtual unsafe void GetVolumeFilled(IUpdatableValue<MeasureData<IVolume>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetVolumeFilled(document);
			if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
		}

		public virtual unsafe void GetFuelDecomeDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetFuelDecomeDensity(document);
			if (p != null) UpdatableValueHelper.UpdateFromDensity(p, Value);
		}

		public virtual unsafe void GetFuelDecomeTemperature(IUpdatableValue<MeasureData<ITemperature>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetFuelDecomeTemperature(document);
			if (p != null) UpdatableValueHelper.UpdateFromTemperature(p, Value);
		}

		public virtual unsafe void GetFuelDecomeMassa(IUpdatableValue<MeasureData<IMass>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetFuelDecomeMassa(document);
			if (p != null) UpdatableValueHelper.UpdateFromMass(p, Value);
		}

		public virtual unsafe void GetInvoiceFuelKindId(IUpdatableValue<Id<CFuelKind>> Value)
		{
			var document = GetNative();
			UpdateHelper.SetFuelKindId(Value, new Id<CFuelKind>(Module1.FuelDecomeDocumentGetInvoiceFuelKindId(document)));
		}

		public virtual unsafe void GetInvoiceNumber(IUpdatableValue<string> Value)
		{
			var document = GetNative();
			UpdateHelper.SetNativeString(Value, Module1.FuelDecomeDocumentGetInvoiceNumber(document));
		}

		public virtual unsafe void GetInvoiceDateTime(IUpdatableValue<DateTime?> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetInvoiceDateTime(document);
			if (p != null) UpdateHelper.Update(Value, p);
		}

		public virtual unsafe void GetInvoiceMassa(IUpdatableValue<MeasureData<IMass>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetInvoiceMassa(document);
			if (p != null) UpdatableValueHelper.UpdateFromMass(p, Value);
		}

		public virtual unsafe void GetInvoiceVolume(IUpdatableValue<MeasureData<IVolume>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetInvoiceVolume(document);
			if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
		}

		public virtual unsafe void GetInvoiceDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetInvoiceDensity(document);
			if (p != null) UpdatableValueHelper.UpdateFromDensity(p, Value);
		}

		public virtual unsafe void GetInvoiceTemperature(IUpdatableValue<MeasureData<ITemperature>> Value)
		{
			var document = GetNative();
			var p = Module1.FuelDecomeDocumentGetInvoiceTemperature(document);
			if (p != null) UpdatableValueHelper.UpdateFromTemperature(p, Value);
		}

		public virtual unsafe void GetTankerDriver(IUpdatableValue<string> Value)
		{
			var document = GetNative();
			UpdateHelper.SetNativeString(Value, Module1.FuelDecomeDocumentGetTankerDriver(document));
		}

		public virtual unsafe void GetTankerNumber(IUpdatableValue<string> Value)
		{
			var document = GetNative();
			UpdateHelper.SetNativeString(Value, Module1.FuelDecomeDocumentGetTankerNumber(document));
		}

		public virtual unsafe void GetPlanka(IUpdatableValue<FuelDecomePlanka?> Value)
		{
			var document = GetNative();
			UpdateHelper.SetValue(Value, (FuelDecomePlanka?)(FuelDecomePlanka)Module1.FuelDecomeDocumentGetPlanka(document));
		}

		public virtual unsafe Result GetDocumentComment(IUpdatableValue<string> Value)
		{
			var document = GetNative();
			return UpdateHelper.SetNativeString(Value, Module1.FuelDecomeDocumentGetDocumentComment(document));
		}

		public unsafe CFuelDecomeDocumentCli(Selsavio.Documents.IDocuments* Docs, CSalesFuelDecomeManagerCli Manager, CoreCli.Log.IGkLog Log)
			: base(Docs, Log.Duplicate("CFuelDecomeDocumentCli"))
		{
			m_FuelDecomeDocument = Module1.CreateDocumentFuelDecome();
			m_SalesFuelDecomeManager = Manager;
			m_Errors = new System.Collections.Generic.List<Result>();
		}

		private unsafe void _dtor()
		{
			if (m_FuelDecomeDocument != null)
				Module1.DeleteFuelDecomeDocument(m_FuelDecomeDocument, 1u);
			m_FuelDecomeDocument = null;
		}
	}
}
