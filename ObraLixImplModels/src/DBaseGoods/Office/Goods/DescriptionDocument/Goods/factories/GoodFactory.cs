/*
 * Creates a Good item for a given document, item Id and catalog source.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.impl;


namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.factories
{
    [ExcludeFromCodeCoverage]
    public class GoodFactory : IGoodFactory

    {
        #region ICatalogItemFactory Members

        /// <summary>
        /// The three arguments go straight to the Good constructor, with no lookup or caching here.
        /// </summary>
        public  ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.IGood Create(Id<CDocument> DocumentId, Id<CMisc> Id, IGkGoodDescriptionDocument ItemSource)
        {
            return new Good(DocumentId, Id, ItemSource);
        }

        #endregion
    }
}
