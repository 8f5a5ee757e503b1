/*
 * A store entry of a description document, which pushes its full name, address and details into
 * caller-supplied updatable values.
 */
using CoreCs.BaseTypes;
using LibCoreCli;

namespace VelveTo.Office.Goods.DescriptionDocuments
{
    public interface IGkStore : IGkDescriptionDocumentItem<COfficeStore>
    {
        void GetFullName(IUpdatableValue<string> Value);
        void GetAddress(IUpdatableValue<string> Value);
        void GetDetailes(IUpdatableValue<string> Value);
    }
}
