/*
 * Represents one country entry of a country catalog, tied to its document id and item id. It loads
 * its state on construction, then refreshes only the fields named by each change notification from
 * the catalog.
 */
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using CoreCs.Values.common.Value;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Country.impl
{
    internal class Country
        : DescriptionDocumentItem<COfficeCountry, IGkCountry, IGkCountryDescriptionDocument>
        , ICountry
    {
        #region Конструкторы
        /// <summary>
        /// Конструктор "новый документ"
        /// </summary>
        /// <param name="GkCountryDescriptionDocument">Каталог всех элементов описания страны</param>
        public Country(Id<CDocument> DocumentId, Id<CMisc> Id, IGkCountryDescriptionDocument GkCountryDescriptionDocument) :
            base(DocumentId, Id, GkCountryDescriptionDocument)
        {
            // Called last, after the base constructor has received the ids and the catalog.
            Update();
        }

        #endregion
        #region UpdatableModelBase Members
        protected override void UpdateData(IGkCountryDescriptionDocument ItemSource, VelveTo.ItemsListChangedData UpdateData)
        {
            var currItem = ItemSource.GetCatalogItemById(Id) as IGkCountry;
            // A number change refreshes both the code and the removal flag, a name change
            // refreshes only the name, and any other kind of change is ignored.
            switch (UpdateData.DeviceListKind)
            {
                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_NUM:
                    currItem.GetNum(m_Code);
                    currItem.GetCanRemove(m_CanRemove);
                    break;
                case VelveTo.DeviceListUpdateKind.CATALOG_DESCRIPTION_DOCUMENT_ITEM_NAME:
                    currItem.GetName(m_Name);
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
