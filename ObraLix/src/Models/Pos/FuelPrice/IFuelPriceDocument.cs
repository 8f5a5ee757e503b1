/*
 * Declares a fuel price document: its pay mode bindings, order number and date, comment, and when
 * the prices take effect, either immediately, at shift change or on an apply date. Each field is
 * read through a value property and changed through its Set method, which returns a
 * CoreCli.Result. The apply flags are nullable, so each can also be unset.
 */
using System;
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.FuelPrice
{
    public interface IFuelPriceDocument : IDocument
    {
        ObservableCollection<IPayModeBinding> PayModesBinding { get; }
        IValidatableValue<string> OrderNumber { get; }
        IValidatableValue<DateTime?> OrderDate { get; }
        IValidatableValue<string> Comment { get; }
        IValue<bool?> IsApplyImmediately { get; }
        IValue<bool?> IsApplyInShiftChange { get; }
        IValue<DateTime?> ApplyDate { get; }
        CoreCli.Result SetOrderNumber(string OrderNumber);
        CoreCli.Result SetOrderDate(DateTime? OrderDate);
        CoreCli.Result SetComment(string Comment);
        CoreCli.Result SetIsApplyImmediately(bool? IsApplyImmediately);
        CoreCli.Result SetIsApplyInShiftChange(bool? IsApplyInShiftChange);
        CoreCli.Result SetApplyDate(DateTime? ApplyDate);
    }
}
