using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries
{
    public interface ICountry : IDescriptionDocumentItem<COfficeCountry>
    {
    }
}
