/*
 * Binds the generic list-manager base to documents: an abstract manager for TDocument models built
 * over a GazKit document manager, adding nothing beyond the constraints on its three type
 * parameters and the IDocumentManager contract.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.Common.factories;

namespace ObraLixImpl.Models.Common.impl
{
    /// <summary>
    ///     DocumentManager implementation
    /// </summary>
    /// <typeparam name="TDocument">Document type.</typeparam>
    /// <typeparam name="TGkDocument">GazKit document interface type.</typeparam>
    /// <typeparam name="TGkItemSource">GazKit document manager interface type.</typeparam>
    public abstract class DocumentManager<TDocument, TGkDocument, TGkItemSource>
        : ListManagerBase<TDocument, TGkDocument, TGkItemSource, CDocument>, IDocumentManager<TDocument>
        where TDocument : class, IDocument
        where TGkDocument : class, VelveTo.Common.IGkDocument
        where TGkItemSource : class, IGkDocumentManager<TGkDocument>

    {
        #region Constructors

        /// <summary>
        /// Passes the item source, the factory that builds TDocument items, the dispatcher and the
        /// log straight to ListManagerBase, so a derived class must supply all four.
        /// </summary>
        protected DocumentManager(TGkItemSource GkDocumentManager,
                                  IListManagerItemFactory<TDocument, TGkDocument, CDocument, TGkItemSource>
                                      ItemFactory,
                                  IDispatcherService DispatcherService,
                                  ILog Log)
            : base(GkDocumentManager, ItemFactory, DispatcherService, Log)
        {
        }

        #endregion
    }
}
