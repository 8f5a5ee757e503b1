/*
 * Describes a fuel-decome document for one tank and the manager that edits it. The document
 * records tank readings before and after (time, level, volume, density, temperature, mass), the
 * decome and filled volumes, invoice figures and tanker details. Each value is delivered by
 * filling a caller-supplied IUpdatableValue. Every edit goes through the manager as a Set call
 * keyed by the document id, each returning a Result, and the manager exposes a StateChanged event.
 */
using System;
using System.Runtime.InteropServices;

using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.Common;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.FuelDecomeManager
{
  /// <summary>
  /// Undefined is 0, so it is the enum's default value; GetPlanka delivers a nullable value, so an
  /// unset reading (null) stays distinct from Undefined.
  /// </summary>
  public enum FuelDecomePlanka
  {
    Undefined = 0,
    Exactly = 1, // В точку    
    Above = 2, // Выше    
    Below = 3, // Ниже    
  };

  public interface IGkFuelDecomeDocument : IGkDocument
  {
    void GetTankId(IUpdatableValue<Id<CFuelTank>> Value);
    void IsTankLockedWhileIncoming(IUpdatableValue<bool?> Value);

    void GetBeforeDateTime(IUpdatableValue<DateTime?> Value);
    void GetBeforeLevel(IUpdatableValue<MeasureData<ILevel>> Value);
    void GetBeforeVolume(IUpdatableValue<MeasureData<IVolume>> Value);
    void GetBeforeDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value);
    void GetBeforeTemperature(IUpdatableValue<MeasureData<ITemperature>> Value);
    /// <summary>
    /// Before, after and decome masses are read-only through this interface pair: the manager has a
    /// mass setter for the invoice mass only.
    /// </summary>
    void GetBeforeMassa(IUpdatableValue<MeasureData<IMass>> Value);

    void GetAfterDateTime(IUpdatableValue<DateTime?> Value);
    void GetAfterLevel(IUpdatableValue<MeasureData<ILevel>> Value);
    void GetAfterVolume(IUpdatableValue<MeasureData<IVolume>> Value);
    void GetAfterDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value);
    void GetAfterTemperature(IUpdatableValue<MeasureData<ITemperature>> Value);
    void GetAfterMassa(IUpdatableValue<MeasureData<IMass>> Value);

    void GetVolumeDecome(IUpdatableValue<MeasureData<IVolume>> Value);
    /// <summary>
    /// Filled volume has a getter but no setter in the manager, while the decome volume can be
    /// written with SetDecomeValueVolumeDecome.
    /// </summary>
    void GetVolumeFilled(IUpdatableValue<MeasureData<IVolume>> Value);

    void GetFuelDecomeDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value);
    void GetFuelDecomeTemperature(IUpdatableValue<MeasureData<ITemperature>> Value);
    void GetFuelDecomeMassa(IUpdatableValue<MeasureData<IMass>> Value);

    void GetInvoiceFuelKindId(IUpdatableValue<Id<CFuelKind>> Value);
    void GetInvoiceNumber(IUpdatableValue<string> Value);
    void GetInvoiceDateTime(IUpdatableValue<DateTime?> Value);
    void GetInvoiceMassa(IUpdatableValue<MeasureData<IMass>> Value);
    void GetInvoiceVolume(IUpdatableValue<MeasureData<IVolume>> Value);
    void GetInvoiceDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value);
    void GetInvoiceTemperature(IUpdatableValue<MeasureData<ITemperature>> Value);
    void GetTankerDriver(IUpdatableValue<string> Value);
    void GetTankerNumber(IUpdatableValue<string> Value);
    void GetPlanka(IUpdatableValue<FuelDecomePlanka?> Value);
    /// <summary>
    /// GetDocumentComment is the only getter in this interface that returns a Result; every other
    /// getter returns void.
    /// </summary>
    Result GetDocumentComment(IUpdatableValue<string> Value);
  }

  public interface IGkSalesFuelDecomeManager : IGkDocumentManager<IGkFuelDecomeDocument>
  {
    event EventHandler<EventArgs> StateChanged;

    /// <summary>
    /// Takes an Id&lt;CFuelTank&gt;, the same type GetTankId delivers, so a value read from the
    /// document can be written back as is.
    /// </summary>
    Result SetTankId(Id<CDocument> DocumentId, Id<CFuelTank> FuelTank);
    Result SetLockTank(Id<CDocument> DocumentId, [MarshalAs(UnmanagedType.U1)] bool LockTank);
    /// <summary>
    /// Date-time setters take a double? while the getters deliver DateTime?, so a caller writing
    /// back a value it read must convert it; the setter type also accepts null.
    /// </summary>
    Result SetDecomeValueBeforeDateTime(Id<CDocument> DocumentId, double? Value);
    Result SetDecomeValueBeforeLevel(Id<CDocument> DocumentId, MeasureData<ILevel> Value);
    Result SetDecomeValueBeforeVolume(Id<CDocument> DocumentId, MeasureData<IVolume> Value);
    Result SetDecomeValueBeforeDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value);
    Result SetDecomeValueBeforeTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value);
    Result SetDecomeValueAfterDateTime(Id<CDocument> DocumentId, double? Value);
    Result SetDecomeValueAfterLevel(Id<CDocument> DocumentId, MeasureData<ILevel> Value);
    Result SetDecomeValueAfterVolume(Id<CDocument> DocumentId, MeasureData<IVolume> Value);
    Result SetDecomeValueAfterDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value);
    Result SetDecomeValueAfterTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value);
    Result SetDecomeValueVolumeDecome(Id<CDocument> DocumentId, MeasureData<IVolume> Value);
    Result SetFuelDecomeDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value);
    Result SetFuelDecomeTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value);
    Result SetDecomeValueInvoiceFuelId(Id<CDocument> DocumentId, Id<CFuelKind> Value);
    Result SetDecomeValueInvoiceNumber(Id<CDocument> DocumentId, string Value);
    Result SetDecomeValueInvoiceDateTime(Id<CDocument> DocumentId, double? Value);
    Result SetDecomeValueInvoiceMassa(Id<CDocument> DocumentId, MeasureData<IMass> Value);
    Result SetDecomeValueInvoiceVolume(Id<CDocument> DocumentId, MeasureData<IVolume> Value);
    Result SetDecomeValueInvoiceDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value);
    Result SetDecomeValueInvoiceTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value);
    Result SetDecomeValueTankerDriver(Id<CDocument> DocumentId, string Value);
    Result SetDecomeValueTankerNumber(Id<CDocument> DocumentId, string Value);
    /// <summary>
    /// Unlike GetPlanka, this setter takes a non-nullable FuelDecomePlanka, so null cannot be
    /// passed here.
    /// </summary>
    Result SetPlankaValue(Id<CDocument> DocumentId, FuelDecomePlanka Value);
    /// <summary>
    /// Unlike the other Set calls it takes no value, only the document id.
    /// </summary>
    Result FindFuelDecomeParamsByLevelMeters(Id<CDocument> DocumentId);
    Result SetDocumentFuelDecomeComment(Id<CDocument> DocumentId, string Comment);
  }

}
