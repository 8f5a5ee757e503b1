using System;
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnit.impl
{
    /// <summary>
    /// Реализация для хранимой структуры данных каталога единиц измерения
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [SuppressMessage("Microsoft.Maintainability", "CA1700:DoNotNameEnumValuesReserved")]
    [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal class MeasureUnitDescriptionDocument : DescriptionDocument<COfficeMeasureUnit, IMeasureUnit, IGkMeasureUnit, IGkMeasureUnitDescriptionDocument, IGkMeasureUnitDescriptionList>, 
                                            IMeasureUnitDescriptionDocument
    {
        #region Constructors (1) 

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="Id">id каталога единиц измерения</param>
        /// <param name="ItemSource">Список каталогов единиц измерения</param>
        /// <param name="Log">Файл протокола</param>
        /// <param name="ItemFactory">Фабрика подугровневых данных</param>
        public MeasureUnitDescriptionDocument(Id<CDocument> Id, IGkMeasureUnitDescriptionList ItemSource, ILog Log,
                                       ICatalogItemFactory<COfficeMeasureUnit, IMeasureUnit, IGkMeasureUnit, IGkMeasureUnitDescriptionDocument> ItemFactory)
            : base(Id, ItemSource, Log, ItemFactory)
        {
        }

        #endregion Constructors 
    }
}
