using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.SalesManager;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Common
{
    public interface IDocumentManager<TDocument> : IListManager<TDocument, CDocument>
        where TDocument : class, IDocument
    {
    }
}
