using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits
{
    public interface IMeasureUnit : IDescriptionDocumentItem<COfficeMeasureUnit>
    {
    }
}
