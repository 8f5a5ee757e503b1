/*
 * Describes event journal filters in three forms. IEventInfoFilter is the live filter, whose
 * observable collections and IValue fields can be edited and watched. Update refreshes it from an
 * IGkEventInfoFilter, and ToData snapshots it into IEventInfoFilterData, a plain form with lists
 * and non-nullable flags. IEventInfoFilterDataConfigurable adds Set methods that each return the
 * same interface, so a snapshot can be built in one chained expression.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Models.Pos.EventsJournal
{
    /// <summary>
    /// The filter is compared with other filters through IEquatable and is IDisposable, so whoever
    /// creates one should dispose it when done.
    /// </summary>
    public interface IEventInfoFilter : IEquatable<IEventInfoFilter>, IDisposable
    {
        IValue<string> Name { get; }

        IValue<string> Text { get; }

        ObservableCollection<EventType> EventTypes { get; }

        ObservableCollection<Id<CUser>> Operators { get; }

        ObservableCollection<Id<CGoods>> Goods { get; }

        ObservableCollection<Num<CFiscalReg>> FiscalRegs { get; }

        ObservableCollection<Num<CPayMode>> PayModes { get; }

        ObservableCollection<Id<CWorkPlace>> WorkPlaces { get; }

        ObservableCollection<Num<CFuelKind>> FuelKinds { get; }

        ObservableCollection<Num<CFuelTank>> FuelTanks { get; }

        ObservableCollection<Num<CPump>> FuelPumps { get; }

        /// <summary>
        /// Here the flags are nullable IValue fields, but the data snapshot exposes plain bools, so
        /// ToData has to give an unset flag some definite value.
        /// </summary>
        IValue<bool?> IsDetails { get; }

        IValue<bool?> IsAlarms { get; }

        IValue<bool?> IsGrouping { get; }

        IValue<bool?> IsDefaultFilter { get; }

        /// <summary>
        /// Refreshes this filter from the external form. IEventInfoFilterData extends
        /// IGkEventInfoFilter, so a snapshot from ToData can also be passed back in here.
        /// </summary>
        void Update(IGkEventInfoFilter GkEventInfoFilter);

        IEventInfoFilterData ToData();
    }

    /// <summary>
    /// Plain snapshot that uses List fields instead of observable collections. Because it is also
    /// an IGkEventInfoFilter, it fits anywhere that form is accepted.
    /// </summary>
    public interface IEventInfoFilterData : IGkEventInfoFilter
    {
        string Name { get; }

        string Text { get; }

        bool IsDetails { get; }

        bool IsAlarms { get; }

        bool IsGrouping { get; }

        List<EventType> EventTypes { get; }

        List<Id<CUser>> Operators { get; }

        List<Id<CGoods>> Goods { get; }

        List<Num<CFiscalReg>> FiscalRegs { get; }

        List<Num<CPayMode>> PayModes { get; }

        List<Id<CWorkPlace>> WorkPlaces { get; }

        List<Num<CFuelKind>> FuelKinds { get; }

        List<Num<CFuelTank>> FuelTanks { get; }

        List<Num<CPump>> FuelPumps { get; }
    }

    /// <summary>
    /// Each Set method returns this interface, so calls chain, for example
    /// GetEmptyConfigurableFilterData().SetName(n).SetIsAlarms(true).
    /// </summary>
    public interface IEventInfoFilterDataConfigurable : IEventInfoFilterData
    {
        IEventInfoFilterDataConfigurable SetName(string NewName);

        IEventInfoFilterDataConfigurable SetText(string NewText);

        IEventInfoFilterDataConfigurable SetIsDetails(bool NewIsDetails);

        IEventInfoFilterDataConfigurable SetIsAlarms(bool NewIsAlarms);

        IEventInfoFilterDataConfigurable SetIsGrouping(bool NewIsGrouping);

        IEventInfoFilterDataConfigurable SetEventTypes(IEnumerable<EventType> NewEventTypes);

        IEventInfoFilterDataConfigurable SetOperators(IEnumerable<Id<CUser>> NewOperators);

        IEventInfoFilterDataConfigurable SetGoods(IEnumerable<Id<CGoods>> NewGoods);

        IEventInfoFilterDataConfigurable SetFiscalRegs(IEnumerable<Num<CFiscalReg>> NewFiscalRegs);

        IEventInfoFilterDataConfigurable SetPayModes(IEnumerable<Num<CPayMode>> NewPayModes);

        IEventInfoFilterDataConfigurable SetWorkPlaces(IEnumerable<Id<CWorkPlace>> NewWorkPlaces);

        IEventInfoFilterDataConfigurable SetFuelKinds(IEnumerable<Num<CFuelKind>> NewFuelKinds);

        IEventInfoFilterDataConfigurable SetFuelTanks(IEnumerable<Num<CFuelTank>> NewFuelTanks);

        IEventInfoFilterDataConfigurable SetFuelPumps(IEnumerable<Num<CPump>> NewFuelPumps);
    }
}
