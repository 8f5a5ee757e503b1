using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLix.Models.Common.factories;
using VelveTo.Office.Goods.DescriptionDocuments;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits.factories
{
    public interface IMeasureUnitCatalogFactory : IListManagerItemFactory<IMeasureUnitDescriptionDocument, IGkMeasureUnitDescriptionDocument, CDocument, IGkMeasureUnitDescriptionList>
    {
    }
}
