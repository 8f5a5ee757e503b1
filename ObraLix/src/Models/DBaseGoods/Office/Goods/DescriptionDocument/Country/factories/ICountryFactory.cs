using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Country.factories
{
    public interface ICountryFactory
        : ICatalogItemFactory<COfficeCountry, ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries.ICountry, IGkCountry, IGkCountryDescriptionDocument>
    {
    }
}
