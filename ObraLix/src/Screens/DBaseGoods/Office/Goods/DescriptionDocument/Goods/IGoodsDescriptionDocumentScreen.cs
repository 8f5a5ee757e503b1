using CoreCli;
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Goods
{
    public interface IGoodsDescriptionDocumentScreen : IDescriptionDocumentScreen<COfficeGood, IGoodDescriptionDocument, IGood>
    {
        IGoodsList GoodsList { get; }

        ICountryList CountryList { get; }

        IDepartmentList DepartmentList { get; }

        IMeasureUnitList MeasureUnitList { get; }

        Id<CDepartment> CreateNewGoodsDocumentTargetDepartmentId { get; set; }

        Result OpenGoodHistoryScreen(IGoodData Good);

        Result OpenGoodHistoryScreen(Id<COfficeGood> GoodId, IGoodsList List);
    }
}
