/*
 * Exposes fuel counter documents as a nested read structure plus a manager that writes them. A
 * document holds pump bindings, found by index or by pump id. Each binding holds nozzle documents,
 * found by index or by nozzle number. Each nozzle document delivers its readings by filling a
 * caller-supplied IUpdatableValue rather than returning them. Writes go through the manager, keyed
 * by document id, and the manager exposes a StateChanged event.
 */
using System;

using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.Common;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.FuelCounterManager
{
  public interface IGkFuelNozzleDocument
  {
    Num<CNozzle> GetNozzleNum();
    /// <summary>
    /// Unlike the counter getters below, the pump number, tank number and fuel kind name getters
    /// return a Result, so a caller can check whether the value was produced.
    /// </summary>
    Result GetFuelPumpNum(IUpdatableValue<Num<CPump>> Value);
    Result GetFuelTankNum(IUpdatableValue<Num<CFuelTank>> Value);
    Result GetFuelKindName(IUpdatableValue<string> Value);
    void GetNozzleCounterPump(IUpdatableValue<MeasureData<ICounter>> Value);
    void GetNozzleCounterDelta(IUpdatableValue<MeasureData<ICounter>> Value);
    void GetFuelCounter(IUpdatableValue<MeasureData<ICounter>> Value);
    void GetOldNozzleCounterPump(IUpdatableValue<MeasureData<ICounter>> Value);
    void GetOldNozzleCounterDelta(IUpdatableValue<MeasureData<ICounter>> Value);
    void GetOldNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value);
    void GetShiftBeginNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value);
    void GetSalesNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value);
    void GetCorrectionNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value);
    void GetNozzleShiftChange(IUpdatableValue<MeasureData<ICounter>> Value);
    void GetNozzleShiftDifference(IUpdatableValue<MeasureData<ICounter>> Value);
  }

  public interface IGkFuelPumpBinding
  {
    Id<CPump> GetFuelPumpId();
    uint GetNozzlesCount();
    Num<CNozzle> GetFuelNozzleNum(uint Index);
    /// <summary>
    /// The index overloads pair with GetNozzlesCount for enumeration, while
    /// GetFuelNozzleDocumentById looks a nozzle document up by its nozzle number instead.
    /// </summary>
    IGkFuelNozzleDocument GetFuelNozzleDocumentByIndex(uint Index);
    IGkFuelNozzleDocument GetFuelNozzleDocumentById(Num<CNozzle> FuelNozzleNum);
  }

  public interface IGkFuelCounterDocument : IGkDocument
  {
    uint GetFuelPumpBindingCount();
    IGkFuelPumpBinding GetFuelPumpBindingByIndex(uint Index);
    IGkFuelPumpBinding GetFuelPumpBindingById(Id<CPump> FuelPumpId);
    Result IsCanAdjustBySales(IUpdatableValue<bool?> Value);
    Result GetDocumentComment(IUpdatableValue<string> Value);
  }

  public interface IGkSalesFuelCounterManager : IGkDocumentManager<IGkFuelCounterDocument>
  {
    event EventHandler<EventArgs> StateChanged;
    /// <summary>
    /// A counter is addressed along the same path the read side uses: document id, then pump id for
    /// the binding, then nozzle number.
    /// </summary>
    Result SetCounterValue(Id<CDocument> DocumentId, Id<CPump> FuelPumpId, Num<CNozzle> FuelNozzleNum , MeasureData<ICounter> CounterValue);
    Result SetDocumentFuelCounterAdjustBySales(Id<CDocument> DocumentId);
    Result SetDocumentFuelCounterComment(Id<CDocument> DocumentId , string Comment);
  }

}
