/*
 * Describes one country record that can be updated, carries both an Id and a Num, and has a name.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries
{
    public interface ICountryData : IUpdatableModel<COfficeCountry>,
        IIdentifiable<COfficeCountry>, INumable<COfficeCountry>
    {
        IValue<string> Name { get; }
    }
}
