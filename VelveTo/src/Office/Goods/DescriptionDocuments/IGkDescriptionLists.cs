using CoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.DescriptionDocuments
{
    // Списки справочников (как IGkGoodDescriptionList).
    public interface IGkCountryDescriptionList
        : IGkDescriptionDocumentList<IGkCountryDescriptionDocument, IGkCountry, COfficeCountry>
    {
    }

    public interface IGkMeasureUnitDescriptionList
        : IGkDescriptionDocumentList<IGkMeasureUnitDescriptionDocument, IGkMeasureUnit, COfficeMeasureUnit>
    {
    }

    public interface IGkDepartmentDescriptionList
        : IGkDescriptionDocumentList<IGkDepartmentDescriptionDocument, IGkDepartment, COfficeDepartment>
    {
    }

    public interface IGkStoreDescriptionList
        : IGkDescriptionDocumentList<IGkStoreDescriptionDocument, IGkStore, COfficeStore>
    {
    }

    public interface IGkSupplierDescriptionList
        : IGkDescriptionDocumentList<IGkSupplierDescriptionDocument, IGkSupplier, COfficeSupplier>
    {
    }

    public interface IGkWarehouseDescriptionList
        : IGkDescriptionDocumentList<IGkWarehouseDescriptionDocument, IGkWarehouse, COfficeWarehouse>
    {
    }
}
