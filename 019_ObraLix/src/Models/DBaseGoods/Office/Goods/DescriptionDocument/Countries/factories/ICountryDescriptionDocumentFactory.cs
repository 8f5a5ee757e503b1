using System;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using System.Diagnostics.CodeAnalysis;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries.factories
{
    public interface ICountryDescriptionDocumentFactory : IListManagerItemFactory<ICountryDescriptionDocument, IGkCountryDescriptionDocument, CDocument, IGkCountryDescriptionList>, IItemFactory<ICountryDescriptionDocument, CDocument, IGkCountryDescriptionList>
    {
    }
}
