/*
 * Describes a document whose entries are warehouses. Each setter writes organisation, address or
 * comment text into the entry picked by document id and item id, and returns a Result.
 */
using CoreCs.BaseTypes;
using CoreCli;

namespace VelveTo.Office.Goods.DescriptionDocuments
{
    public interface IGkWarehouseDescriptionDocument : IGkDescriptionDocument<IGkWarehouse, COfficeWarehouse>
    {
        Result SetOrganisations(Id<CDocument> DocumentId, Id<CMisc> Id, string Value);
        Result SetAddress(Id<CDocument> DocumentId, Id<CMisc> Id, string Value);
        Result SetComment(Id<CDocument> DocumentId, Id<CMisc> Id, string Value);
    }
}
