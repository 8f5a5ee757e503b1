// Helpers of Module1.GoodsListDocument.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).

unsafe internal partial class Module1
{
    internal static void DisposeGoodDescriptionDocument(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CGoodDescriptionDocumentCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }

        Obj = null;
    }

}
