/*
 * Null object for a country, exposed as the Instance built in its static constructor; Name returns
 * an inherited value, and Num returns an EditableValue created with the object.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;


namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries
{
    public class NullCountryData : NullPosModelBase<COfficeCountry>, ICountryData
    {
        public static NullCountryData Instance { get; private set; }

        static NullCountryData()
        {
            Instance = new NullCountryData();
        }

        public IValue<string> Name { get { return m_ValueStringEmpty; } }
        public IValue<Num<COfficeCountry>> Num { get { return m_Num; } }

        private readonly IValue<Num<COfficeCountry>> m_Num = new EditableValue<Num<COfficeCountry>>();
    }
}
