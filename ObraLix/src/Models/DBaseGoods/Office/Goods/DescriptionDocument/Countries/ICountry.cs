using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries
{
    public interface ICountry : IDescriptionDocumentItem<COfficeCountry>
    {
    }
}
