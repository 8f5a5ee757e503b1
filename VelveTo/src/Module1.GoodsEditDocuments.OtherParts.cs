// Helpers of Module1.GoodsEditDocuments.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).
using VelveTo.Office.Goods.CompletedGoodsDocuments.impl;
using VelveTo.Office.Goods.DescriptionDocuments.impl;
using VelveTo.Office.Goods.GngSession.impl;
using VelveTo.Office.Goods.GoodsImport;
using VelveTo.Office.Goods.impl;
using VelveTo.Office.Goods.InventoryList.impl;
using VelveTo.Office.Goods.InventoryMovementDocuments.impl;
using VelveTo.Office.Goods.Logs;
using static Selsavio.AgentCommon;
using Selsavio.DBaseAgentGoods;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.TResultStuff;
using std;
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static Selsavio.DBaseAgent.CTypesDef;
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome;
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsInvent;
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice;
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn;
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer;
using static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity;

unsafe internal partial class Module1
{
    internal static void DisposeDecomeDocument(ref CDecomeDocumentCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeIncomeDocumentItem(ref CIncomeDocumentItemCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeIncomeDocument(ref CIncomeDocumentCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeInventDocumentItem(ref CInventDocumentItemCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeInventDocument(ref CInventDocumentCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeDecomeDocumentManager(ref CDecomeDocumentManagerCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeIncomeDocumentManager(ref CIncomeDocumentManagerCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeInventDocumentManager(ref CInventDocumentManagerCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeRepriceDocumentManager(ref CRepriceDocumentManagerCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeReturnDocumentManager(ref CReturnDocumentManagerCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeTransferDocumentManager(ref CTransferDocumentManagerCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeRepriceDocumentItem(ref CRepriceDocumentItemCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeRepriceDocument(ref CRepriceDocumentCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeReturnDocumentItem(ref CReturnDocumentItemCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeReturnDocument(ref CReturnDocumentCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeTransferDocumentItem(ref CTransferDocumentItemCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeTransferDocument(ref CTransferDocumentCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeDescriptionDocumentManager(ref CDescriptionDocumentManagerCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeInventoryMovementDocumentManager(ref CInventoryMovementDocumentManagerCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeInventoryListManager(ref CInventoryListManagerCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeGoodsImport(ref CGoodsImportCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeCompletedGoodsDocumentManager(ref CCompletedGoodsDocumentManagerCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

    internal static void DisposeGngSessionManager(ref CGngSessionManagerCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

}
