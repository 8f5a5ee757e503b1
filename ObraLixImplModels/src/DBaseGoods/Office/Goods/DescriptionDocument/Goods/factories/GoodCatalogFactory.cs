/*
 * Builds good description documents by giving the generic list-item factory the concrete document
 * type, plus one extra constructor argument: the factory for the goods inside each document.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.factories;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.impl;


namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.factories
{
    [ExcludeFromCodeCoverage]
    public class GoodCatalogFactory : ListManagerItemFactory<CDocument, IGoodDescriptionDocument, IGkGoodDescriptionDocument,
        IGkGoodDescriptionList>,
    IGoodCatalogFactory
    {
        #region Fields

        private readonly ICatalogItemFactory<COfficeGood, IGood, IGkGood, IGkGoodDescriptionDocument> m_ItemFactory;

        #endregion

        #region Constructors

        /// <summary>
        /// The base factory is told which concrete document type to instantiate.
        /// </summary>
        public GoodCatalogFactory() : base(typeof(impl.GoodDescriptionDocument))
        {
            // Created once, so every document built by this factory receives the same GoodFactory
            // instance.
            m_ItemFactory = new GoodFactory();
        }
        #endregion

        /// <summary>
        /// These objects are passed after the base's own arguments, so their order and types must
        /// fit GoodDescriptionDocument's constructor.
        /// </summary>
        protected override object[] GetAdditionalParams()
        {
            // Параметры должны соответствовать конструктору элемента
            return new object[]
                {
                    m_ItemFactory
                };
        }
    }
}
