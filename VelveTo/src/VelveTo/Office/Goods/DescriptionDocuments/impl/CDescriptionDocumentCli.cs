using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using LibCoreCli;
using VelveTo.Common;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    /// <summary>
    /// Base of the catalogs (goods, countries, departments, measure units, stores, suppliers, warehouses):
    /// a document whose items are the catalog's records.
    /// </summary>
    internal abstract unsafe class CDescriptionDocumentCli<TItem, TId> : VelveTo.Common.impl.CDocumentBaseCli, IGkDescriptionDocument<TItem, TId>
        where TItem : class, IGkDescriptionDocumentItem<TId>
        where TId : struct
    {
        protected CDescriptionDocumentCli(Selsavio.Documents.IDocuments* Docs, IGkLog Log)
            : base(Docs, Log)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            base.Dispose(Disposing);
        }

        public abstract Result SetCode(Id<CDocument> DocumentId, Id<CMisc> Id, Num<TId> Value);

        public abstract Result SetName(Id<CDocument> DocumentId, Id<CMisc> Id, string Value);

        public abstract IGkIdentifiable<CMisc> GetCatalogItemByIndex(uint Index);

        public abstract IGkIdentifiable<CMisc> GetCatalogItemById(Id<CMisc> Id);

        public abstract uint GetCatalogItemsCount();

        public abstract void GetIsCurrentProject(IUpdatableValue<bool?> Value);
    }
}
