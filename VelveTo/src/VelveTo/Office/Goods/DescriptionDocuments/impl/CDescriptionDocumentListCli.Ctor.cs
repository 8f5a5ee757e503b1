namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    partial class CDescriptionDocumentListCli<TCatalog, TItem, TId>
    {
        protected CDescriptionDocumentListCli(CoreCli.Log.IGkLog Log)
            : base(Log)
        {
        }
    }
}
