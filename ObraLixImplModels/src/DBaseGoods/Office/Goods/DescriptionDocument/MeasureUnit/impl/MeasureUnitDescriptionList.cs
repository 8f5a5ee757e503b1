using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnit.impl
{
    /// <summary>
    /// Реализация каталожной подсистемы
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal class MeasureUnitDescriptionList : DescriptionList<IMeasureUnitDescriptionDocument, IGkMeasureUnitDescriptionDocument, IGkMeasureUnit, IMeasureUnit, IGkMeasureUnitDescriptionList, COfficeMeasureUnit>,
                                        IMeasureUnitDescriptionList
    {
        #region Constructors (1) 

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="GkDocumentManager">Список каталогов единиц измерения</param>
        /// <param name="ItemFactory">Фабрика подугровневых данных</param>
        /// <param name="DispatcherService">Cервис доступа к диспетчеру для отправки обновлений в GUI</param>
        /// <param name="Log">Файл протокола</param>
        public MeasureUnitDescriptionList(IGkMeasureUnitDescriptionList GkDocumentManager,
                               IListManagerItemFactory<IMeasureUnitDescriptionDocument, IGkMeasureUnitDescriptionDocument,
                               CDocument, IGkMeasureUnitDescriptionList> ItemFactory,
                               IDispatcherService DispatcherService, ILog Log)
            : base(GkDocumentManager, ItemFactory, DispatcherService, Log)
        {
        }

        #endregion Constructors 
    }
}
