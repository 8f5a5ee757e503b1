namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    partial class CGoodDocumentManagerCli<TGoodDocument, TItem>
    {
        protected CGoodDocumentManagerCli(CoreCli.Log.IGkLog Log)
            : base(Log)
        {
        }
    }
}
