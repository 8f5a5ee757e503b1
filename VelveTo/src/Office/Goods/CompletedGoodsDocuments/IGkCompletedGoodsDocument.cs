namespace VelveTo.Office.Goods.CompletedGoodsDocuments
{
    using System;
    using CoreCs.BaseTypes;
    using LibCoreCli;
    using VelveTo.SalesManager;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;

    // Completed goods document.
    public interface IGkCompletedDoc
    {
        // Document identifier.
        Id<CDocument> GetDocumentId();
        CoreCli.Result GetDocKind( IUpdatableValue<TDocumentsKinds?> Value );
        CoreCli.Result GetDocNumber( IUpdatableValue<string> Value );
        CoreCli.Result GetDocDate( IUpdatableValue<DateTime?> Value );
        CoreCli.Result GetDocRegTime( IUpdatableValue<DateTime?> Value );
        CoreCli.Result GetNodeId( IUpdatableValue<Id<COfficeGoodsNode>> Value );
        CoreCli.Result GetSumB( IUpdatableValue<MeasureData<ISum>> Value );
        CoreCli.Result GetSumP( IUpdatableValue<MeasureData<ISum>> Value );
        // Whether the document was created by GK.
        CoreCli.Result GetIsDocCreatedByGK( IUpdatableValue<bool?> Value );
        // Whether the gng service was activated for the document.
        CoreCli.Result GetIsDocGngSrvActivated( IUpdatableValue<bool?> Value );
        // Actual document date.
        CoreCli.Result GetActualDocDate( IUpdatableValue<DateTime?> Value );
    }

    // Manager of completed goods documents.
    public interface IGkCompletedGoodsDocumentManager
        : IGkManager
    {
        // Number of completed documents.
        uint GetCompletedDocsCount();

        // Document by index.
        IGkCompletedDoc GetCompletedDocByIndex( uint Index );

        // Document by identifier.
        IGkCompletedDoc GetCompletedDocById( Id<CDocument> DocumentId );

        // View a completed goods document.
        CoreCli.Result ViewCompletedGoodsDocument( Id<CDocument> DocumentId );
    }

}
