/*
 * Measure-unit row of the description document; it relies on the base class and is filtered by
 * name and code only.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.MeasureUnits
{
    public class MeasureUnitsDescriptionDocumentItemData
        : DescriptionDocumentItemData<COfficeMeasureUnit, IMeasureUnit>
    {
        public MeasureUnitsDescriptionDocumentItemData(IMeasureUnit MeasureUnit, 
            IMeasureUnitDescriptionDocument DescriptionDocument) 
            : base(MeasureUnit, DescriptionDocument)
        {
        }
    }
}
