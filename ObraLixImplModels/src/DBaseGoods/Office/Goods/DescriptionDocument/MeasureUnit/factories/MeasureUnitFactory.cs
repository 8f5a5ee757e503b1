/*
 * Turns a catalog id, a unit id and the source catalog into a MeasureUnit model object.
 * MeasureUnitCatalogFactory creates one of these and hands it out from GetAdditionalParams.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnit.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnit.factories
{
    [ExcludeFromCodeCoverage]
    public class MeasureUnitFactory : IMeasureUnitFactory
    {
        #region IMeasureUnitFactory Members

        /// <summary>
        /// Создает экземпляр типа
        /// </summary>
        /// <param name="DocumentId">id каталога</param>
        /// <param name="Id">id единицы измерения</param>
        /// <param name="ItemSource">Каталог единиц измерения</param>
        /// <returns></returns>
        public IMeasureUnit Create(Id<CDocument> DocumentId, Id<CMisc> Id, IGkMeasureUnitDescriptionDocument ItemSource)
        {
            // Each call returns a new MeasureUnit with the three arguments passed through
            // unchanged and in the same order. Nothing is cached or reused, and the MeasureUnit
            // constructor already calls Update before this returns.
            return new impl.MeasureUnit(DocumentId, Id, ItemSource);
        }

        #endregion
    }
}
