/*
 * Describes a document whose entries are suppliers. Its setters write full name, address or
 * comment text into the entry picked by document id plus item id, and the file also declares an
 * interval enum.
 */
using CoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.DescriptionDocuments
{
    public interface IGkSupplierDescriptionDocument : IGkDescriptionDocument<IGkSupplier, COfficeSupplier>
    {
        Result SetFullName(Id<CDocument> DocumentId, Id<CMisc> Id, string Value);
        Result SetAddress(Id<CDocument> DocumentId, Id<CMisc> Id, string Value);
        Result SetComment(Id<CDocument> DocumentId, Id<CMisc> Id, string Value);
    }

    /// <summary>
    /// Values fall as the interval grows longer, from 5 for one month down to 1 for a year, with 0
    /// meaning undefined.
    /// </summary>
    public enum TUnusedGoodsInterval
    {
        UGIOneMonth = 5,
        UGITwoMonths = 4,
        UGIThreeMonths = 3,
        UGIHalfYear = 2,
        UGIYear = 1,
        UGIUndefined = 0,
        // Names the ObraLix callers use.
    }
}
