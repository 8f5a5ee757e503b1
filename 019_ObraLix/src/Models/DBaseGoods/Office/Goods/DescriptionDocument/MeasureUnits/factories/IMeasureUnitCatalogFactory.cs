using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits.factories
{
    public interface IMeasureUnitCatalogFactory : IListManagerItemFactory<IMeasureUnitDescriptionDocument, IGkMeasureUnitDescriptionDocument, CDocument, IGkMeasureUnitDescriptionList>
    {
    }
}
