/*
 * Declares a local cards group with its fuel price rules and department sale parameters held as
 * observable collections. It also exposes the group's id, name, fund, overdraft and a nullable
 * deny flag, where null is a third, unset state.
 */
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.LocalProcessing.CardGroups
{
    public interface ICardsGroup : IUpdatableModel<CLocalCardsGroup>
    {
        ObservableCollection<ICardFuelPrice> CardFuelPrices { get; }
        ObservableCollection<IGoodsSaleParam> DepartmentSaleParams { get; }

        IValue<Id<CLocalCardsGroup>> GroupId { get; }
        IValue<string> GroupName { get; }
        ISum Fund { get; }
        ISum Overdraft { get; }
        IValue<bool?> IsGroupDenied { get; }
    }
}
