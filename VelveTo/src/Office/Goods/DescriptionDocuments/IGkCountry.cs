using CoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.DescriptionDocuments
{
    // Элемент: справочник стран.
    public interface IGkCountry : IGkDescriptionDocumentItem<COfficeCountry>
    {
    }

    // Справочник стран.
    public interface IGkCountryDescriptionDocument : IGkDescriptionDocument<IGkCountry, COfficeCountry>
    {
    }
}
