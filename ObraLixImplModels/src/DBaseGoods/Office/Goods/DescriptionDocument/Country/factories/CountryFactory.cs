/*
 * Builds country items by passing the document id, the item id and the catalog straight to the
 * Country constructor, which loads its data at once.
 */
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries.factories;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Country.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Country.factories
{
    [ExcludeFromCodeCoverage]
    public class CountryFactory
    : ICountryFactory
    {
        #region ICountryFactory Members

        /// <summary>
        /// Makes a new Country on every call with no lookup or caching, so two calls with the same
        /// id yield separate objects.
        /// </summary>
        public ICountry Create(Id<CDocument> DocumentId, Id<CMisc> Id, IGkCountryDescriptionDocument ItemSource)
        {
            return new ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Country.impl.Country(DocumentId, Id, ItemSource);
        }
        #endregion
    }
}
