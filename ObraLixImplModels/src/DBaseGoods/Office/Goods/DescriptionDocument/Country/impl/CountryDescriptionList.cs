/*
 * Binds the generic description list to country documents, so callers can get the country document
 * of the current project; everything else comes from the base.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.Common.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Country.impl
{
    internal class CountryDescriptionList
        : DescriptionList<ICountryDescriptionDocument, IGkCountryDescriptionDocument, IGkCountry, ICountry, IGkCountryDescriptionList, COfficeCountry>
        , ICountryDescriptionList
    {
        /// <summary>
        /// Takes the country catalog manager and a factory for country documents, such as
        /// CountryDescriptionDocumentFactory, and passes them on unchanged.
        /// </summary>
        public CountryDescriptionList(IGkCountryDescriptionList GkDocumentManager, IListManagerItemFactory<ICountryDescriptionDocument, IGkCountryDescriptionDocument, CDocument, IGkCountryDescriptionList> ItemFactory, IDispatcherService DispatcherService, ILog Log)
            : base(GkDocumentManager, ItemFactory, DispatcherService, Log)
        {
        }
    }
}
