using CoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.DescriptionDocuments
{
    // Элемент: справочник единиц измерения.
    public interface IGkMeasureUnit : IGkDescriptionDocumentItem<COfficeMeasureUnit>
    {
    }

    // Справочник единиц измерения.
    public interface IGkMeasureUnitDescriptionDocument : IGkDescriptionDocument<IGkMeasureUnit, COfficeMeasureUnit>
    {
    }
}
