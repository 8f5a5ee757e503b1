/*
 * Defines the read side of a fuel-income document for one tank: readings before and after (time,
 * level, volume, density, temperature, mass), income and filled volumes, invoice figures and
 * tanker details. Every getter fills a caller-supplied IUpdatableValue instead of returning the
 * value, and only GetDocumentComment returns a Result. Its members match the fuel-decome document
 * one for one, with Income in place of Decome.
 */
using System;

using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.Common;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.FuelIncomeManager
{
  /// <summary>
  /// Undefined is 0, so it is the enum's default value; GetPlanka wraps the enum in a nullable, so
  /// a null reading stays distinct from Undefined.
  /// </summary>
  public enum FuelIncomePlanka
  {
    Undefined = 0,
    Exactly = 1, // В точку    
    Above = 2, // Выше    
    Below = 3, // Ниже    
  };

  public interface IGkFuelIncomeDocument : IGkDocument
  {
    void GetTankId(IUpdatableValue<Id<CFuelTank>> Value);
    /// <summary>
    /// The locked flag is a bool?, so a null reading means no value rather than false.
    /// </summary>
    void IsTankLockedWhileIncoming(IUpdatableValue<bool? > Value);

    void GetBeforeDateTime(IUpdatableValue<DateTime?> Value);
    void GetBeforeLevel(IUpdatableValue<MeasureData<ILevel>> Value);
    void GetBeforeVolume(IUpdatableValue<MeasureData<IVolume>> Value);
    void GetBeforeDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value);
    void GetBeforeTemperature(IUpdatableValue<MeasureData<ITemperature>> Value);
    void GetBeforeMassa(IUpdatableValue<MeasureData<IMass>> Value);

    void GetAfterDateTime(IUpdatableValue<DateTime?> Value);
    void GetAfterLevel(IUpdatableValue<MeasureData<ILevel>> Value);
    void GetAfterVolume(IUpdatableValue<MeasureData<IVolume>> Value);
    void GetAfterDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value);
    void GetAfterTemperature(IUpdatableValue<MeasureData<ITemperature>> Value);
    void GetAfterMassa(IUpdatableValue<MeasureData<IMass>> Value);

    void GetVolumeIncome(IUpdatableValue<MeasureData<IVolume>> Value);
    void GetVolumeFilled(IUpdatableValue<MeasureData<IVolume>> Value);

    void GetFuelIncomeDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value);
    void GetFuelIncomeTemperature(IUpdatableValue<MeasureData<ITemperature>> Value);
    void GetFuelIncomeMassa(IUpdatableValue<MeasureData<IMass>> Value);

    void GetInvoiceFuelKindId(IUpdatableValue<Id<CFuelKind>> Value); 
    void GetInvoiceNumber(IUpdatableValue<string> Value);
    void GetInvoiceDateTime(IUpdatableValue<DateTime?> Value);
    void GetInvoiceMassa(IUpdatableValue<MeasureData<IMass>> Value);
    void GetInvoiceVolume(IUpdatableValue<MeasureData<IVolume>> Value);
    void GetInvoiceDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value);
    void GetInvoiceTemperature(IUpdatableValue<MeasureData<ITemperature>> Value);
    void GetTankerDriver(IUpdatableValue<string> Value); 
    void GetTankerNumber(IUpdatableValue<string> Value);
    void GetPlanka(IUpdatableValue<FuelIncomePlanka?> Value);
    Result GetDocumentComment(IUpdatableValue<string> Value);
  }
}
