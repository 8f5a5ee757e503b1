using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits
{
    public interface IMeasureUnitDescriptionDocumentScreen : IDescriptionDocumentScreen<COfficeMeasureUnit, IMeasureUnitDescriptionDocument, IMeasureUnit>
    {
    }
}
