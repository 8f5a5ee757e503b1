using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Countries
{
    public interface ICountryDescriptionDocumentScreen : IDescriptionDocumentScreen<COfficeCountry, ICountryDescriptionDocument, ICountry>
    {
    }
}
