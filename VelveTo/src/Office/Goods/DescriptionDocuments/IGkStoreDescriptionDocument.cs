/*
 * Describes a document whose entries are stores. Each setter writes organisation, address or
 * comment text into the one entry picked by document id and item id, and returns a Result.
 */
using CoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.DescriptionDocuments
{
    public interface IGkStoreDescriptionDocument : IGkDescriptionDocument<IGkStore, COfficeStore>
    {
        Result SetOrganisations(Id<CDocument> DocumentId, Id<CMisc> Id, string Value);
        Result SetAddress(Id<CDocument> DocumentId, Id<CMisc> Id, string Value);
        Result SetComment(Id<CDocument> DocumentId, Id<CMisc> Id, string Value);
    }
}
