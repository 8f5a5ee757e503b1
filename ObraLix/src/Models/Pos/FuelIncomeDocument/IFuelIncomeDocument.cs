/*
 * Declares a fuel income document: tank readings before and after a delivery, the measured
 * delivery, the invoice figures and the tanker details. Callers read each field through a property
 * and change it through a Set method that returns a CoreCli.Result, which they should check.
 * FindFuelIncomeParamsByLevelMeters takes no arguments, so it can only work from state the
 * document already holds.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FuelIncomeManager;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.FuelIncomeDocument
{
    public interface IFuelIncomeDocument : IDocument
    {
        IValidatableValue<Id<CFuelTank>> TankId { get; }
        IValidatableValue<Id<CFuelKind>> FuelId { get; }
        /// <summary>
        /// Nullable bool, so null is a third, unset state next to true and false. It is written by
        /// SetLockTank, whose name does not match the property.
        /// </summary>
        IValidatableValue<bool?> IsTankLockedWhileIncoming { get; }
        IValidatableValue<DateTime?> DateTimeBeforeIncome { get; }
        /// <summary>
        /// Level, volume, density and temperature readings are set from a MeasureData of the
        /// matching unit interface. For example, SetIncomeValueBeforeLevel takes a
        /// MeasureData&lt;ILevel&gt; for LevelBeforeIncome.
        /// </summary>
        ILevel LevelBeforeIncome { get; }
        IVolume VolumeBeforeIncome { get; }
        IDensityUnit DensityBeforeIncome { get; }
        ITemperature TemperatureBeforeIncome { get; }
        /// <summary>
        /// No setter is declared for MassaBeforeIncome, MassaAfterIncome, VolumeFilled or
        /// FuelIncomeMassa, so through this interface they can only be read.
        /// </summary>
        IMass MassaBeforeIncome { get; }
        IValidatableValue<DateTime?> DateTimeAfterIncome { get; }
        ILevel LevelAfterIncome { get; }
        IVolume VolumeAfterIncome { get; }
        IDensityUnit DensityAfterIncome { get; }
        ITemperature TemperatureAfterIncome { get; }
        IMass MassaAfterIncome { get; }
        /// <summary>
        /// VolumeIncome is written by SetIncomeValueVolumeIncome, while VolumeFilled next to it has
        /// no setter.
        /// </summary>
        IVolume VolumeIncome { get; }
        IVolume VolumeFilled { get; }
        IDensityUnit FuelIncomeDensity { get; }
        ITemperature FuelIncomeTemperature { get; }
        IMass FuelIncomeMassa { get; }
        IValidatableValue<string> InvoiceNumber { get; }
        IValidatableValue<DateTime?> InvoiceDateTime { get; }
        /// <summary>
        /// Invoice mass, volume, density and temperature are held apart from the measured values
        /// above, each with its own SetIncomeValueInvoice setter.
        /// </summary>
        IMass InvoiceMassa { get; }
        IVolume InvoiceVolume { get; }
        IDensityUnit InvoiceDensity { get; }
        ITemperature InvoiceTemperature { get; }
        IValidatableValue<string> TankerDriver { get; }
        IValidatableValue<string> TankerNumber { get; }
        /// <summary>
        /// Planka is a nullable FuelIncomePlanka, and SetPlankaValue takes a nullable value as
        /// well.
        /// </summary>
        IValidatableValue<FuelIncomePlanka?> Planka { get; }
        IValidatableValue<string> Comment { get; }
        CoreCli.Result SetTankId(Id<CFuelTank> FuelTank);
        CoreCli.Result SetLockTank(bool? LockTank);
        CoreCli.Result SetFuelId(Id<CFuelKind> FuelKind);
        CoreCli.Result SetIncomeValueBeforeDateTime(DateTime? DateTime);
        CoreCli.Result SetIncomeValueBeforeLevel(MeasureData<ILevel> Level);
        CoreCli.Result SetIncomeValueBeforeVolume(MeasureData<IVolume> Volume);
        CoreCli.Result SetIncomeValueBeforeDensity(MeasureData<IDensityUnit> Density);
        CoreCli.Result SetIncomeValueBeforeTemperature(MeasureData<ITemperature> Temperature);
        CoreCli.Result SetIncomeValueAfterDateTime(DateTime? DateTime);
        CoreCli.Result SetIncomeValueAfterLevel(MeasureData<ILevel> Level);
        CoreCli.Result SetIncomeValueAfterVolume(MeasureData<IVolume> Volume);
        CoreCli.Result SetIncomeValueAfterDensity(MeasureData<IDensityUnit> Density);
        CoreCli.Result SetIncomeValueAfterTemperature(MeasureData<ITemperature> Temperature);
        CoreCli.Result SetIncomeValueVolumeIncome(MeasureData<IVolume> Volume);
        CoreCli.Result SetFuelIncomeDensity(MeasureData<IDensityUnit> Density);
        CoreCli.Result SetFuelIncomeTemperature(MeasureData<ITemperature> Temperature);
        CoreCli.Result SetIncomeValueInvoiceNumber(string InvoiceNumber);
        CoreCli.Result SetIncomeValueInvoiceDateTime(DateTime? DateTime);
        CoreCli.Result SetIncomeValueInvoiceMassa(MeasureData<IMass> Mass);
        CoreCli.Result SetIncomeValueInvoiceVolume(MeasureData<IVolume> Volume);
        CoreCli.Result SetIncomeValueInvoiceDensity(MeasureData<IDensityUnit> Density);
        CoreCli.Result SetIncomeValueInvoiceTemperature(MeasureData<ITemperature> Temperature);
        CoreCli.Result SetIncomeValueTankerDriver(string TankerDriver);
        CoreCli.Result SetIncomeValueTankerNumber(string TankerNumber);
        CoreCli.Result SetPlankaValue(FuelIncomePlanka? FuelIncomePlanka);
        CoreCli.Result FindFuelIncomeParamsByLevelMeters();
        CoreCli.Result SetComment(string Comment);
    }
}
