/*
 * Represents one measure unit inside a description document and refreshes its code or name from
 * the matching source item when a list change is reported. The constructor passes the ids and the
 * source catalog to the base class, then calls Update. The UpdateData override picks which field
 * to refresh from the kind of change it is given.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnit.impl
{
    /// <summary>
    /// Реализация для хранимой структуры данных единицы измерения
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Devicecatalog")]
    internal class MeasureUnit : DescriptionDocumentItem<COfficeMeasureUnit, IGkMeasureUnit, IGkMeasureUnitDescriptionDocument>, 
                                 IMeasureUnit
    {
        #region Constructors (1) 

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DocumentId">id документа</param>
        /// <param name="Id">id единицы измерения</param>
        /// <param name="GkMeasureUnitCatalog">Каталог единиц измерения</param>
        public MeasureUnit(Id<CDocument> DocumentId, Id<CMisc> Id, IGkMeasureUnitDescriptionDocument GkMeasureUnitCatalog)
            : base(DocumentId, Id, GkMeasureUnitCatalog)
        {
            // Called last, after the base constructor has received the ids and the catalog, so any
            // refresh it starts works on a fully constructed object.
            Update();
        }

        #endregion Constructors 

        #region Methods (1) 

        // Protected Methods (1) 

        //Обновляет данные единицы измерения
        protected override void UpdateData(IGkMeasureUnitDescriptionDocument ItemSource, ItemsListChangedData UpdateData)
        {
            // The unit is looked up in the source catalog by its own Id on every update; no
            // reference to the source item is kept between calls.
            var item = ItemSource.GetCatalogItemById(Id) as IGkMeasureUnit;

            // Only two kinds of change are handled. A number change passes m_Code to GetNum and a
            // name change passes m_Name to GetName. Any other kind of change leaves both fields as
            // they are.
            switch (UpdateData.DeviceListKind)
            {
            case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_NUM:
                {
                    item.GetNum(m_Code);
                    break;
                }
            case VelveTo.DeviceListUpdateKind.CATALOG_DESCRIPTION_DOCUMENT_ITEM_NAME:
                {
                    item.GetName(m_Name);
                    break;
                }
            }
        }

        #endregion Methods 
    }
}
