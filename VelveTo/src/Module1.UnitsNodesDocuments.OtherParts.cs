// Helpers of Module1.UnitsNodesDocuments.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).
using System.Runtime.InteropServices;
using GoodsListHolder = Selsavio.SharedPtr._SharedPtr_Impl.GoodsListHolder;
using UnitsHolder = Selsavio.SharedPtr._SharedPtr_Impl.UnitsHolder;
using NodesHolder = Selsavio.SharedPtr._SharedPtr_Impl.NodesHolder;

unsafe internal partial class Module1
{
    internal static void DisposeMeasureUnit(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CMeasureUnitCli Obj)
	{
		if (Obj != null)
		{
			Obj.Dispose();
		}
		Obj = null;
	} //~DisposeMeasureUnit

    internal static void DisposeMeasureUnitDescription(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CMeasureUnitDescriptionDocumentCli Obj)
	{
		if (Obj != null)
		{
			Obj.Dispose();
		}
		Obj = null;
	} //~DisposeMeasureUnitDescription

    internal static void DisposeStoreCli(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CStoreCli Obj)
	{
		if (Obj != null)
		{
			Obj.Dispose();
		}
		Obj = null;
	} //~DisposeStoreCli

    internal static void DisposeStoreDescriptionDocument(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CStoreDescriptionDocumentCli Obj)
	{
		if (Obj != null)
		{
			Obj.Dispose();
		}
		Obj = null;
	} //~DisposeStoreDescriptionDocument

}
