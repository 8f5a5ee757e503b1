/*
 * Builds measure unit catalog documents through the generic list manager factory. It names
 * MeasureUnitDescriptionDocument as the concrete type to create and supplies one
 * MeasureUnitFactory as extra construction data.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits.factories;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnit.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnit.factories
{
    [ExcludeFromCodeCoverage]
    public class MeasureUnitCatalogFactory : ListManagerItemFactory<CDocument, IMeasureUnitDescriptionDocument, IGkMeasureUnitDescriptionDocument, IGkMeasureUnitDescriptionList>, 
                                             IMeasureUnitCatalogFactory
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so every array that
        /// GetAdditionalParams returns holds this same instance.
        /// </summary>
        private readonly ICatalogItemFactory<COfficeMeasureUnit, IMeasureUnit, IGkMeasureUnit, IGkMeasureUnitDescriptionDocument> m_ItemFactory;

        public MeasureUnitCatalogFactory()
            : base(typeof(MeasureUnitDescriptionDocument))
        {
            m_ItemFactory = new MeasureUnitFactory();
        }

        /// <summary>
        /// The single element matches the fourth parameter of the MeasureUnitDescriptionDocument
        /// constructor, which takes the item factory after the id, source and log. A new array is
        /// built on each call, but its content is always the same factory.
        /// </summary>
        protected override object[] GetAdditionalParams()
        {
            return new object[] {m_ItemFactory};
        }
    }
}
