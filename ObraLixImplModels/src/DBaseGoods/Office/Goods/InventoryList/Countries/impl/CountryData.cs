/*
 * Country model holding a name and a number loaded by id from the lower-level country list. The
 * constructor calls Update at once, so the values are filled on creation. UpdateImpl looks the
 * entry up by id and lets it write directly into the two value holders.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Countries.impl
{
    using ObraLixImpl.Models.Common.impl;
    using VelveTo.Office.Goods.InventoryList;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
    using ObraLix.Models.Pos.Common;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using LibCoreCli;

    public class CountryData : UpdatableModel<COfficeCountry, IGkCountryList>, ICountryData
    {
        private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();
        private readonly UpdatableValue<Num<COfficeCountry>> m_Num = new UpdatableValue<Num<COfficeCountry>>();

        public CountryData(Id<COfficeCountry> Id, IGkCountryList ItemSource, ILog Log) : base(Id, ItemSource)
        {
            Update();
        }

        public IValue<string> Name { get { return m_Name; } }
        public IValue<Num<COfficeCountry>> Num { get { return m_Num; } }

        protected override void UpdateImpl(IGkCountryList ItemSource)
        {
            var data = ItemSource.GetListItemById(Id) as IGkCountryData;
            // If the id is not found, or the entry is not a country entry, both values keep
            // whatever they held before.
            if (data == null)
                return;
            data.GetName(m_Name);
            data.GetNum(m_Num);
        }
    }
}
