namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    partial class CGoodDocumentCli<TItem>
    {
        protected unsafe CGoodDocumentCli(Selsavio.Documents.IDocuments* Docs, CoreCli.Log.IGkLog Log)
            : base(Docs, Log)
        {
        }
    }
}
