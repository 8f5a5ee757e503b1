using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnit.factories
{
    public interface IMeasureUnitFactory
        : ICatalogItemFactory<COfficeMeasureUnit, ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits.IMeasureUnit, IGkMeasureUnit, IGkMeasureUnitDescriptionDocument>
    {
    }
}
