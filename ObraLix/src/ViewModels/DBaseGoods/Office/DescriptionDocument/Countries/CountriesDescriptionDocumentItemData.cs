/*
 * Country row of the description document; it adds nothing to the base class, so it is filtered by
 * name and code only.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Countries
{
    public class CountriesDescriptionDocumentItemData
        : DescriptionDocumentItemData<COfficeCountry, ICountry>
    {
        public CountriesDescriptionDocumentItemData(ICountry Country,
            ICountryDescriptionDocument DescriptionDocument)
            : base(Country, DescriptionDocument)
        {
        }       
    }
}
