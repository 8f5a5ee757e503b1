using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using VelveTo.Office.Goods.DescriptionDocuments;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries.factories
{
    public interface ICountryDescriptionDocumentFactory : IListManagerItemFactory<ICountryDescriptionDocument, IGkCountryDescriptionDocument, CDocument, IGkCountryDescriptionList>, IItemFactory<ICountryDescriptionDocument, CDocument, IGkCountryDescriptionList>
    {
    }
}
