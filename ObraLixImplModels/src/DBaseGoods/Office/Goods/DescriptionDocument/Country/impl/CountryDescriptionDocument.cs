/*
 * Binds the generic description document to country types: COfficeCountry codes, ICountry items,
 * and the country catalog and list. All behaviour comes from the base.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using VelveTo.Office.Goods.DescriptionDocuments;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Country.impl
{
    [Serializable]
    internal class CountryDescriptionDocument
        : DescriptionDocument<COfficeCountry, ICountry, IGkCountry, IGkCountryDescriptionDocument, IGkCountryDescriptionList>
        , ICountryDescriptionDocument
    {
        /// <summary>
        /// Takes the item factory as its last argument, the value that
        /// CountryDescriptionDocumentFactory provides as its additional parameter.
        /// </summary>
        public CountryDescriptionDocument(Id<CDocument> Id, IGkCountryDescriptionList ItemSource, ILog Log, ICatalogItemFactory<COfficeCountry, ICountry, IGkCountry, IGkCountryDescriptionDocument> ItemFactory)
            : base(Id, ItemSource, Log, ItemFactory)
        {
        }
    }
}
