using CoreCs.BaseTypes;

namespace ObraLix.Models.Common
{
    public interface IDocumentManager<TDocument> : IListManager<TDocument, CDocument>
        where TDocument : class, IDocument
    {
    }
}
