/*
 * Keeps a local copy of one fuel income document that lives in a sales fuel income manager, and
 * writes changes back through that manager. Reads and writes take separate paths. To read,
 * UpdateData looks up the document by Id and has it fill each readonly value holder, either all at
 * once or one holder per change code. To write, the Set methods leave the holders untouched and
 * forward the document Id and the new value to the manager. A value set here therefore shows in
 * the properties only after the next refresh reads it back. Setters that take a nullable argument
 * reject null locally with WrongParamResult.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using CoreCli;
using CoreCli.Log;
using VelveTo;
using VelveTo.SalesManager.FuelIncomeManager;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.FuelIncomeDocument.impl
{
	/// <summary>
	/// Holds one value holder per document field, exposes each through a read-only interface
	/// property, and pairs most fields with a setter that forwards to the manager by document Id.
	/// </summary>
	internal class FuelIncomeDocument : 
		DocumentBase<IGkFuelIncomeDocument, IGkSalesFuelIncomeManager>, 
		IFuelIncomeDocument
	{
		/// <summary>
		/// Returned without calling the manager when SetLockTank, a date setter or SetPlankaValue
		/// is given null, so the caller gets an error Result instead of an exception.
		/// </summary>
		private static readonly Result WrongParamResult = (Result)unchecked((ResCode)(-469630900));

		/// <summary>
		/// Kept alongside the copy handed to the base class so the setters can call the manager's
		/// fuel-income-specific methods; the constructor rejects a null value.
		/// </summary>
		private readonly IGkSalesFuelIncomeManager m_GkSalesFuelIncomeManager;

		/// <summary>
		/// Holders are created once and are readonly, so each property always returns the same
		/// instance; refreshes pass that instance to the document's getter instead of replacing it.
		/// </summary>
		private readonly ValidatableValue<Id<CFuelTank>> m_TankId = new ValidatableValue<Id<CFuelTank>>();

		/// <summary>
		/// Filled from the document's invoice fuel kind and written through
		/// SetIncomeValueInvoiceFuelId, so this is the fuel kind on the invoice, not a separate
		/// field.
		/// </summary>
		private readonly ValidatableValue<Id<CFuelKind>> m_FuelId = new ValidatableValue<Id<CFuelKind>>();

		/// <summary>
		/// Nullable so an unset lock state can be told apart from false; SetLockTank still refuses
		/// null.
		/// </summary>
		private readonly ValidatableValue<bool?> m_IsTankLockedWhileIncoming = new ValidatableValue<bool?>();

		private readonly ValidatableValue<DateTime?> m_DateTimeBeforeIncome = new ValidatableValue<DateTime?>();

		/// <summary>
		/// Tank readings taken before the delivery; each is filled by its own Before getter on the
		/// document.
		/// </summary>
		private readonly Level m_LevelBeforeIncome = new Level();

		private readonly Volume m_VolumeBeforeIncome = new Volume();

		private readonly DensityUnit m_DensityBeforeIncome = new DensityUnit();

		private readonly Temperature m_TemperatureBeforeIncome = new Temperature();

		private readonly Mass m_MassaBeforeIncome = new Mass();

		/// <summary>
		/// Tank readings taken after the delivery, filled by the matching After getters.
		/// </summary>
		private readonly ValidatableValue<DateTime?> m_DateTimeAfterIncome = new ValidatableValue<DateTime?>();

		private readonly Level m_LevelAfterIncome = new Level();

		private readonly Volume m_VolumeAfterIncome = new Volume();

		private readonly DensityUnit m_DensityAfterIncome = new DensityUnit();

		private readonly Temperature m_TemperatureAfterIncome = new Temperature();

		private readonly Mass m_MassaAfterIncome = new Mass();

		/// <summary>
		/// Figures for the delivered fuel itself. VolumeFilled and FuelIncomeMassa, like both Massa
		/// readings, are only read from the document and have no setter in this class.
		/// </summary>
		private readonly Volume m_VolumeIncome = new Volume();

		private readonly Volume m_VolumeFilled = new Volume();

		private readonly DensityUnit m_FuelIncomeDensity = new DensityUnit();

		private readonly Temperature m_FuelIncomeTemperature = new Temperature();

		private readonly Mass m_FuelIncomeMassa = new Mass();

		/// <summary>
		/// Data copied from the supplier's invoice; the invoice date is sent to the manager as an
		/// OLE Automation date.
		/// </summary>
		private readonly ValidatableValue<string> m_InvoiceNumber = new ValidatableValue<string>();

		private readonly ValidatableValue<DateTime?> m_InvoiceDateTime = new ValidatableValue<DateTime?>();

		private readonly Mass m_InvoiceMassa = new Mass();

		private readonly Volume m_InvoiceVolume = new Volume();

		private readonly DensityUnit m_InvoiceDensity = new DensityUnit();

		private readonly Temperature m_InvoiceTemperature = new Temperature();

		private readonly ValidatableValue<string> m_TankerDriver = new ValidatableValue<string>();

		private readonly ValidatableValue<string> m_TankerNumber = new ValidatableValue<string>();

		/// <summary>
		/// Nullable so an unset planka can be shown; SetPlankaValue refuses null.
		/// </summary>
		private readonly ValidatableValue<FuelIncomePlanka?> m_Planka = new ValidatableValue<FuelIncomePlanka?>();

		private readonly ValidatableValue<string> m_Comment = new ValidatableValue<string>();

		/// <summary>
		/// Each property hands out the live holder behind an interface, so consumers can read
		/// values that a later UpdateData fills without asking again.
		/// </summary>
		public IValidatableValue<Id<CFuelTank>> TankId
		{
			get { return m_TankId; }
		}

		public IValidatableValue<Id<CFuelKind>> FuelId
		{
			get { return m_FuelId; }
		}

		public IValidatableValue<bool?> IsTankLockedWhileIncoming
		{
			get { return m_IsTankLockedWhileIncoming; }
		}

		public IValidatableValue<DateTime?> DateTimeBeforeIncome
		{
			get { return m_DateTimeBeforeIncome; }
		}

		public ILevel LevelBeforeIncome
		{
			get { return m_LevelBeforeIncome; }
		}

		public IVolume VolumeBeforeIncome
		{
			get { return m_VolumeBeforeIncome; }
		}

		public IDensityUnit DensityBeforeIncome
		{
			get { return m_DensityBeforeIncome; }
		}

		public ITemperature TemperatureBeforeIncome
		{
			get { return m_TemperatureBeforeIncome; }
		}

		public IMass MassaBeforeIncome
		{
			get { return m_MassaBeforeIncome; }
		}

		public IValidatableValue<DateTime?> DateTimeAfterIncome
		{
			get { return m_DateTimeAfterIncome; }
		}

		public ILevel LevelAfterIncome
		{
			get { return m_LevelAfterIncome; }
		}

		public IVolume VolumeAfterIncome
		{
			get { return m_VolumeAfterIncome; }
		}

		public IDensityUnit DensityAfterIncome
		{
			get { return m_DensityAfterIncome; }
		}

		public ITemperature TemperatureAfterIncome
		{
			get { return m_TemperatureAfterIncome; }
		}

		public IMass MassaAfterIncome
		{
			get { return m_MassaAfterIncome; }
		}

		public IVolume VolumeIncome
		{
			get { return m_VolumeIncome; }
		}

		public IVolume VolumeFilled
		{
			get { return m_VolumeFilled; }
		}

		public IDensityUnit FuelIncomeDensity
		{
			get { return m_FuelIncomeDensity; }
		}

		public ITemperature FuelIncomeTemperature
		{
			get { return m_FuelIncomeTemperature; }
		}

		public IMass FuelIncomeMassa
		{
			get { return m_FuelIncomeMassa; }
		}

		public IValidatableValue<string> InvoiceNumber
		{
			get { return m_InvoiceNumber; }
		}

		public IValidatableValue<DateTime?> InvoiceDateTime
		{
			get { return m_InvoiceDateTime; }
		}

		public IMass InvoiceMassa
		{
			get { return m_InvoiceMassa; }
		}

		public IVolume InvoiceVolume
		{
			get { return m_InvoiceVolume; }
		}

		public IDensityUnit InvoiceDensity
		{
			get { return m_InvoiceDensity; }
		}

		public ITemperature InvoiceTemperature
		{
			get { return m_InvoiceTemperature; }
		}

		public IValidatableValue<string> TankerDriver
		{
			get { return m_TankerDriver; }
		}

		public IValidatableValue<string> TankerNumber
		{
			get { return m_TankerNumber; }
		}

		public IValidatableValue<FuelIncomePlanka?> Planka
		{
			get { return m_Planka; }
		}

		public IValidatableValue<string> Comment
		{
			get { return m_Comment; }
		}

        /// <summary>
        /// Id names the document inside the manager; every lookup and every setter call passes it.
        /// </summary>
        public FuelIncomeDocument(Id<CDocument> Id, IGkSalesFuelIncomeManager GkSalesFuelIncomeManager, ILog Log) : 
			base(Id, GkSalesFuelIncomeManager, Log)
		{
			// Throws at once on a null manager, so the setters never have to check the field.
			Catel.Argument.IsNotNull("GkSalesFuelIncomeManager", GkSalesFuelIncomeManager);
			m_GkSalesFuelIncomeManager = GkSalesFuelIncomeManager;
			// Calls the inherited Update at the end of construction, after the manager reference
			// and every holder field are set.
			Update();
		}

		/// <summary>
		/// Full refresh: reads every field of the document into its holder.
		/// </summary>
		protected override void UpdateData(IGkSalesFuelIncomeManager ItemSource)
		{
			// The as-cast yields null both when the Id is unknown to the manager and when the item
			// found is another document type.
			IGkFuelIncomeDocument gkFuelIncomeDocument = ItemSource.GetListItemById(Id) as IGkFuelIncomeDocument;
			// If the lookup fails, nothing is touched and every holder keeps its previous value.
			if (gkFuelIncomeDocument != null)
			{
				UpdateLockTank(gkFuelIncomeDocument);
				UpdateLevelBeforeIncome(gkFuelIncomeDocument);
				UpdateVolumeBeforeIncome(gkFuelIncomeDocument);
				UpdateDensityBeforeIncome(gkFuelIncomeDocument);
				UpdateTemperatureBeforeIncome(gkFuelIncomeDocument);
				UpdateMassaBeforeIncome(gkFuelIncomeDocument);
				UpdateLevelAfterIncome(gkFuelIncomeDocument);
				UpdateVolumeAfterIncome(gkFuelIncomeDocument);
				UpdateDensityAfterIncome(gkFuelIncomeDocument);
				UpdateTemperatureAfterIncome(gkFuelIncomeDocument);
				UpdateMassaAfterIncome(gkFuelIncomeDocument);
				UpdateVolumeIncome(gkFuelIncomeDocument);
				UpdateVolumeFilled(gkFuelIncomeDocument);
				UpdateFuelIncomeDensity(gkFuelIncomeDocument);
				UpdateFuelIncomeTemperature(gkFuelIncomeDocument);
				UpdateFuelIncomeMassa(gkFuelIncomeDocument);
				UpdateInvoiceNumber(gkFuelIncomeDocument);
				UpdateInvoiceMassa(gkFuelIncomeDocument);
				UpdateInvoiceVolume(gkFuelIncomeDocument);
				UpdateInvoiceDensity(gkFuelIncomeDocument);
				UpdateInvoiceTemperature(gkFuelIncomeDocument);
				UpdateTankerDriver(gkFuelIncomeDocument);
				UpdateTankerNumber(gkFuelIncomeDocument);
				UpdatePlanka(gkFuelIncomeDocument);
				// Each call writes only its own holder, so the order of these calls does not
				// affect the result.
				UpdateDateTimeBeforeIncome(gkFuelIncomeDocument);
				UpdateDateTimeAfterIncome(gkFuelIncomeDocument);
				UpdateInvoiceDateTime(gkFuelIncomeDocument);
				UpdateTankId(gkFuelIncomeDocument);
				UpdateFuelId(gkFuelIncomeDocument);
				UpdateComment(gkFuelIncomeDocument);
			}
		}

		/// <summary>
		/// Partial refresh: reads back only the one field named by the change notification, so a
		/// single edited field does not cause a full reread.
		/// </summary>
		protected override void UpdateData(IGkSalesFuelIncomeManager ItemSource, ItemsListChangedData UpdateData)
		{
			IGkFuelIncomeDocument gkFuelIncomeDocument = ItemSource.GetListItemById(Id) as IGkFuelIncomeDocument;
			if (gkFuelIncomeDocument != null)
			{
				// Each listed code refreshes exactly one holder. For example, a notification with
				// DeviceListKind 4215 rereads only LevelBeforeIncome. A code with no case here
				// leaves every holder unchanged.
				switch (UpdateData.DeviceListKind)
				{
				// Codes run from 4211 to 4241, with 4212 not handled; a new field needs both a
				// case here and a call in the full refresh above.
				case 4211:
					UpdateTankId(gkFuelIncomeDocument);
					break;
				case 4213:
					UpdateLockTank(gkFuelIncomeDocument);
					break;
				case 4214:
					UpdateDateTimeBeforeIncome(gkFuelIncomeDocument);
					break;
				case 4215:
					UpdateLevelBeforeIncome(gkFuelIncomeDocument);
					break;
				case 4216:
					UpdateVolumeBeforeIncome(gkFuelIncomeDocument);
					break;
				case 4217:
					UpdateDensityBeforeIncome(gkFuelIncomeDocument);
					break;
				case 4218:
					UpdateTemperatureBeforeIncome(gkFuelIncomeDocument);
					break;
				case 4219:
					UpdateMassaBeforeIncome(gkFuelIncomeDocument);
					break;
				case 4220:
					UpdateDateTimeAfterIncome(gkFuelIncomeDocument);
					break;
				case 4221:
					UpdateLevelAfterIncome(gkFuelIncomeDocument);
					break;
				case 4222:
					UpdateVolumeAfterIncome(gkFuelIncomeDocument);
					break;
				case 4223:
					UpdateDensityAfterIncome(gkFuelIncomeDocument);
					break;
				case 4224:
					UpdateTemperatureAfterIncome(gkFuelIncomeDocument);
					break;
				case 4225:
					UpdateMassaAfterIncome(gkFuelIncomeDocument);
					break;
				case 4226:
					UpdateVolumeIncome(gkFuelIncomeDocument);
					break;
				case 4227:
					UpdateVolumeFilled(gkFuelIncomeDocument);
					break;
				case 4228:
					UpdateFuelIncomeDensity(gkFuelIncomeDocument);
					break;
				case 4229:
					UpdateFuelIncomeTemperature(gkFuelIncomeDocument);
					break;
				case 4230:
					UpdateFuelIncomeMassa(gkFuelIncomeDocument);
					break;
				case 4231:
					UpdateInvoiceNumber(gkFuelIncomeDocument);
					break;
				case 4232:
					UpdateInvoiceDateTime(gkFuelIncomeDocument);
					break;
				case 4233:
					UpdateFuelId(gkFuelIncomeDocument);
					break;
				case 4234:
					UpdateInvoiceMassa(gkFuelIncomeDocument);
					break;
				case 4235:
					UpdateInvoiceVolume(gkFuelIncomeDocument);
					break;
				case 4236:
					UpdateInvoiceDensity(gkFuelIncomeDocument);
					break;
				case 4237:
					UpdateInvoiceTemperature(gkFuelIncomeDocument);
					break;
				case 4238:
					UpdateTankerDriver(gkFuelIncomeDocument);
					break;
				case 4239:
					UpdateTankerNumber(gkFuelIncomeDocument);
					break;
				case 4240:
					UpdatePlanka(gkFuelIncomeDocument);
					break;
				case 4241:
					UpdateComment(gkFuelIncomeDocument);
					break;
				}
			}
		}

		/// <summary>
		/// Each Update helper passes its holder to the matching document getter, which writes the
		/// current value into it.
		/// </summary>
		private void UpdateTankId(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetTankId(m_TankId);
		}

		private void UpdateLockTank(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.IsTankLockedWhileIncoming(m_IsTankLockedWhileIncoming);
		}

		/// <summary>
		/// Reads the invoice fuel kind; the setter for this field writes the same invoice value.
		/// </summary>
		private void UpdateFuelId(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetInvoiceFuelKindId(m_FuelId);
		}

		private void UpdateDateTimeBeforeIncome(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetBeforeDateTime(m_DateTimeBeforeIncome);
		}

		private void UpdateLevelBeforeIncome(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetBeforeLevel(m_LevelBeforeIncome);
		}

		private void UpdateVolumeBeforeIncome(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetBeforeVolume(m_VolumeBeforeIncome);
		}

		private void UpdateDensityBeforeIncome(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetBeforeDensity(m_DensityBeforeIncome);
		}

		private void UpdateTemperatureBeforeIncome(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetBeforeTemperature(m_TemperatureBeforeIncome);
		}

		private void UpdateMassaBeforeIncome(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetBeforeMassa(m_MassaBeforeIncome);
		}

		private void UpdateDateTimeAfterIncome(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetAfterDateTime(m_DateTimeAfterIncome);
		}

		private void UpdateLevelAfterIncome(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetAfterLevel(m_LevelAfterIncome);
		}

		private void UpdateVolumeAfterIncome(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetAfterVolume(m_VolumeAfterIncome);
		}

		private void UpdateDensityAfterIncome(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetAfterDensity(m_DensityAfterIncome);
		}

		private void UpdateTemperatureAfterIncome(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetAfterTemperature(m_TemperatureAfterIncome);
		}

		private void UpdateMassaAfterIncome(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetAfterMassa(m_MassaAfterIncome);
		}

		private void UpdateVolumeIncome(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetVolumeIncome(m_VolumeIncome);
		}

		private void UpdateVolumeFilled(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetVolumeFilled(m_VolumeFilled);
		}

		private void UpdateFuelIncomeDensity(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetFuelIncomeDensity(m_FuelIncomeDensity);
		}

		private void UpdateFuelIncomeTemperature(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetFuelIncomeTemperature(m_FuelIncomeTemperature);
		}

		private void UpdateFuelIncomeMassa(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetFuelIncomeMassa(m_FuelIncomeMassa);
		}

		private void UpdateInvoiceNumber(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetInvoiceNumber(m_InvoiceNumber);
		}

		private void UpdateInvoiceDateTime(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetInvoiceDateTime(m_InvoiceDateTime);
		}

		private void UpdateInvoiceMassa(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetInvoiceMassa(m_InvoiceMassa);
		}

		private void UpdateInvoiceVolume(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetInvoiceVolume(m_InvoiceVolume);
		}

		private void UpdateInvoiceDensity(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetInvoiceDensity(m_InvoiceDensity);
		}

		private void UpdateInvoiceTemperature(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetInvoiceTemperature(m_InvoiceTemperature);
		}

		private void UpdateTankerDriver(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetTankerDriver(m_TankerDriver);
		}

		private void UpdateTankerNumber(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetTankerNumber(m_TankerNumber);
		}

		private void UpdatePlanka(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetPlanka(m_Planka);
		}

		private void UpdateComment(IGkFuelIncomeDocument GkFuelIncomeDocument)
		{
			GkFuelIncomeDocument.GetDocumentComment(m_Comment);
		}

		/// <summary>
		/// Forwards straight to the manager and returns its Result; the local TankId changes only
		/// after a later refresh.
		/// </summary>
		public Result SetTankId(Id<CFuelTank> FuelTank)
		{
			return m_GkSalesFuelIncomeManager.SetTankId(Id, FuelTank);
		}

		/// <summary>
		/// A null argument is refused here; otherwise the unwrapped bool goes to the manager.
		/// </summary>
		public Result SetLockTank(bool? LockTank)
		{
			if (!LockTank.HasValue)
			{
				return WrongParamResult;
			}
			return m_GkSalesFuelIncomeManager.SetLockTank(Id, LockTank.Value);
		}

		public Result SetFuelId(Id<CFuelKind> FuelKind)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueInvoiceFuelId(Id, FuelKind);
		}

		/// <summary>
		/// Null is refused. Otherwise the wall-clock value is converted without time zone handling:
		/// noon on 31 December 1899 becomes 1.5 (one day plus half a day after the OLE base date).
		/// DateTime.MinValue becomes 0.0, and dates before year 100 make ToOADate throw
		/// OverflowException instead of returning a Result.
		/// </summary>
		public Result SetIncomeValueBeforeDateTime(DateTime? DateTimeValue)
		{
			if (!DateTimeValue.HasValue)
			{
				return WrongParamResult;
			}
			// The manager takes dates as OLE Automation doubles, so the conversion is needed
			// before the call.
			double value = DateTimeValue.Value.ToOADate();
			return m_GkSalesFuelIncomeManager.SetIncomeValueBeforeDateTime(Id, value);
		}

		/// <summary>
		/// The measure setters pass MeasureData through unchanged; checking units and values is
		/// left to the manager's Result.
		/// </summary>
		public Result SetIncomeValueBeforeLevel(MeasureData<ILevel> Level)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueBeforeLevel(Id, Level);
		}

		public Result SetIncomeValueBeforeVolume(MeasureData<IVolume> Volume)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueBeforeVolume(Id, Volume);
		}

		public Result SetIncomeValueBeforeDensity(MeasureData<IDensityUnit> Density)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueBeforeDensity(Id, Density);
		}

		public Result SetIncomeValueBeforeTemperature(MeasureData<ITemperature> Temperature)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueBeforeTemperature(Id, Temperature);
		}

		/// <summary>
		/// Same null check and OLE date conversion as the before-income date setter.
		/// </summary>
		public Result SetIncomeValueAfterDateTime(DateTime? DateTimeValue)
		{
			if (!DateTimeValue.HasValue)
			{
				return WrongParamResult;
			}
			double value = DateTimeValue.Value.ToOADate();
			return m_GkSalesFuelIncomeManager.SetIncomeValueAfterDateTime(Id, value);
		}

		public Result SetIncomeValueAfterLevel(MeasureData<ILevel> Level)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueAfterLevel(Id, Level);
		}

		public Result SetIncomeValueAfterVolume(MeasureData<IVolume> Volume)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueAfterVolume(Id, Volume);
		}

		public Result SetIncomeValueAfterDensity(MeasureData<IDensityUnit> Density)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueAfterDensity(Id, Density);
		}

		public Result SetIncomeValueAfterTemperature(MeasureData<ITemperature> Temperature)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueAfterTemperature(Id, Temperature);
		}

		/// <summary>
		/// There is no setter for VolumeFilled; only the income volume is written.
		/// </summary>
		public Result SetIncomeValueVolumeIncome(MeasureData<IVolume> Volume)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueVolumeIncome(Id, Volume);
		}

		public Result SetFuelIncomeDensity(MeasureData<IDensityUnit> Density)
		{
			return m_GkSalesFuelIncomeManager.SetFuelIncomeDensity(Id, Density);
		}

		public Result SetFuelIncomeTemperature(MeasureData<ITemperature> Temperature)
		{
			return m_GkSalesFuelIncomeManager.SetFuelIncomeTemperature(Id, Temperature);
		}

		/// <summary>
		/// Strings go to the manager as given, with no null or empty check; the same holds for the
		/// tanker driver and number.
		/// </summary>
		public Result SetIncomeValueInvoiceNumber(string InvoiceNumber)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueInvoiceNumber(Id, InvoiceNumber);
		}

		/// <summary>
		/// Same null check and OLE date conversion as the other date setters.
		/// </summary>
		public Result SetIncomeValueInvoiceDateTime(DateTime? DateTimeValue)
		{
			if (!DateTimeValue.HasValue)
			{
				return WrongParamResult;
			}
			double value = DateTimeValue.Value.ToOADate();
			return m_GkSalesFuelIncomeManager.SetIncomeValueInvoiceDateTime(Id, value);
		}

		public Result SetIncomeValueInvoiceMassa(MeasureData<IMass> Mass)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueInvoiceMassa(Id, Mass);
		}

		public Result SetIncomeValueInvoiceVolume(MeasureData<IVolume> Volume)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueInvoiceVolume(Id, Volume);
		}

		public Result SetIncomeValueInvoiceDensity(MeasureData<IDensityUnit> Density)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueInvoiceDensity(Id, Density);
		}

		public Result SetIncomeValueInvoiceTemperature(MeasureData<ITemperature> Temperature)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueInvoiceTemperature(Id, Temperature);
		}

		public Result SetIncomeValueTankerDriver(string TankerDriver)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueTankerDriver(Id, TankerDriver);
		}

		public Result SetIncomeValueTankerNumber(string TankerNumber)
		{
			return m_GkSalesFuelIncomeManager.SetIncomeValueTankerNumber(Id, TankerNumber);
		}

		/// <summary>
		/// Null is refused here; otherwise the enum value is unwrapped and forwarded.
		/// </summary>
		public Result SetPlankaValue(FuelIncomePlanka? FuelIncomePlanka)
		{
			if (!FuelIncomePlanka.HasValue)
			{
				return WrongParamResult;
			}
			return m_GkSalesFuelIncomeManager.SetPlankaValue(Id, FuelIncomePlanka.Value);
		}

		/// <summary>
		/// Sends only the document Id; the manager works out the income parameters. The holders
		/// show the new values only after UpdateData rereads them.
		/// </summary>
		public Result FindFuelIncomeParamsByLevelMeters()
		{
			return m_GkSalesFuelIncomeManager.FindFuelIncomeParamsByLevelMeters(Id);
		}

		/// <summary>
		/// Written with SetDocumentFuelIncomeComment but read with GetDocumentComment, so changes
		/// to either side must keep both calls on the same field.
		/// </summary>
		public Result SetComment(string Comment)
		{
			return m_GkSalesFuelIncomeManager.SetDocumentFuelIncomeComment(Id, Comment);
		}
	}
}
