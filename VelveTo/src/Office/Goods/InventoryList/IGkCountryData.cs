/*
 * A country entry with its name and number, identified through IGkIdentifiable over
 * COfficeCountry.
 */
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCli;
using VelveTo.Common;

namespace VelveTo.Office.Goods.InventoryList
{
    public interface IGkCountryData : IGkIdentifiable<COfficeCountry>
    {
        Result GetName(IUpdatableValue<string> Value);
        Result GetNum(IUpdatableValue<Num<COfficeCountry>> Value);
    }
}
