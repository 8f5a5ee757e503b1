/*
 * Creates country description documents. The base factory is given the CountryDescriptionDocument
 * type, and the extra parameter list supplies one CountryFactory for building country items.
 */
using System;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries.factories;
using System.Diagnostics.CodeAnalysis;
using ObraLixImpl.Models.Common.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Country.factories
{
    [ExcludeFromCodeCoverage]
    public class CountryDescriptionDocumentFactory
        : ListManagerItemFactory
            < CDocument
            , ICountryDescriptionDocument
            , IGkCountryDescriptionDocument
            , IGkCountryDescriptionList
            >
        , ICountryDescriptionDocumentFactory
        , IListManagerItemFactory<ICountryDescriptionDocument, IGkCountryDescriptionDocument, CDocument, IGkCountryDescriptionList>
        , IItemFactory<ICountryDescriptionDocument, CDocument, IGkCountryDescriptionList>
    {
        /// <summary>
        /// Set once in the constructor; the same instance is returned on every GetAdditionalParams
        /// call.
        /// </summary>
        private readonly ICatalogItemFactory<COfficeCountry, ICountry, IGkCountry, IGkCountryDescriptionDocument> m_ItemFactory;
        public

                CountryDescriptionDocumentFactory()
            : base(typeof(ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Country.impl.CountryDescriptionDocument))
        {
            m_ItemFactory = new CountryFactory();
        }
        /// <summary>
        /// The single element matches the last parameter of the CountryDescriptionDocument
        /// constructor, which comes after the id, the catalog manager and the log.
        /// </summary>
        protected override Object[] GetAdditionalParams()
        {
            return new object[] { m_ItemFactory };
        }
    }
}
