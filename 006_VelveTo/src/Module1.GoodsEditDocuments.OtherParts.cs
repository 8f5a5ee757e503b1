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
    CDecomeDocumentCli decomeDocumentCli = Obj;
    if (decomeDocumentCli != null)
      ((IDisposable) decomeDocumentCli).Dispose();
    Obj = (CDecomeDocumentCli) null;
  }

    internal static void DisposeIncomeDocumentItem(ref CIncomeDocumentItemCli Obj)
  {
    CIncomeDocumentItemCli documentItemCli = Obj;
    if (documentItemCli != null)
      ((IDisposable) documentItemCli).Dispose();
    Obj = (CIncomeDocumentItemCli) null;
  }

    internal static void DisposeIncomeDocument(ref CIncomeDocumentCli Obj)
  {
    CIncomeDocumentCli documentCli = Obj;
    if (documentCli != null)
      ((IDisposable) documentCli).Dispose();
    Obj = (CIncomeDocumentCli) null;
  }

    internal static void DisposeInventDocumentItem(ref CInventDocumentItemCli Obj)
  {
    CInventDocumentItemCli documentItemCli = Obj;
    if (documentItemCli != null)
      ((IDisposable) documentItemCli).Dispose();
    Obj = (CInventDocumentItemCli) null;
  }

    internal static void DisposeInventDocument(ref CInventDocumentCli Obj)
  {
    CInventDocumentCli documentCli = Obj;
    if (documentCli != null)
      ((IDisposable) documentCli).Dispose();
    Obj = (CInventDocumentCli) null;
  }

    internal static void DisposeDecomeDocumentManager(ref CDecomeDocumentManagerCli Obj)
  {
    CDecomeDocumentManagerCli decomeDocumentManagerCli = Obj;
    if (decomeDocumentManagerCli != null)
      ((IDisposable) decomeDocumentManagerCli).Dispose();
    Obj = (CDecomeDocumentManagerCli) null;
  }

    internal static void DisposeIncomeDocumentManager(ref CIncomeDocumentManagerCli Obj)
  {
    CIncomeDocumentManagerCli documentManagerCli = Obj;
    if (documentManagerCli != null)
      ((IDisposable) documentManagerCli).Dispose();
    Obj = (CIncomeDocumentManagerCli) null;
  }

    internal static void DisposeInventDocumentManager(ref CInventDocumentManagerCli Obj)
  {
    CInventDocumentManagerCli documentManagerCli = Obj;
    if (documentManagerCli != null)
      ((IDisposable) documentManagerCli).Dispose();
    Obj = (CInventDocumentManagerCli) null;
  }

    internal static void DisposeRepriceDocumentManager(ref CRepriceDocumentManagerCli Obj)
  {
    CRepriceDocumentManagerCli documentManagerCli = Obj;
    if (documentManagerCli != null)
      ((IDisposable) documentManagerCli).Dispose();
    Obj = (CRepriceDocumentManagerCli) null;
  }

    internal static void DisposeReturnDocumentManager(ref CReturnDocumentManagerCli Obj)
  {
    CReturnDocumentManagerCli documentManagerCli = Obj;
    if (documentManagerCli != null)
      ((IDisposable) documentManagerCli).Dispose();
    Obj = (CReturnDocumentManagerCli) null;
  }

    internal static void DisposeTransferDocumentManager(ref CTransferDocumentManagerCli Obj)
  {
    CTransferDocumentManagerCli documentManagerCli = Obj;
    if (documentManagerCli != null)
      ((IDisposable) documentManagerCli).Dispose();
    Obj = (CTransferDocumentManagerCli) null;
  }

    internal static void DisposeRepriceDocumentItem(ref CRepriceDocumentItemCli Obj)
  {
    CRepriceDocumentItemCli documentItemCli = Obj;
    if (documentItemCli != null)
      ((IDisposable) documentItemCli).Dispose();
    Obj = (CRepriceDocumentItemCli) null;
  }

    internal static void DisposeRepriceDocument(ref CRepriceDocumentCli Obj)
  {
    CRepriceDocumentCli documentCli = Obj;
    if (documentCli != null)
      ((IDisposable) documentCli).Dispose();
    Obj = (CRepriceDocumentCli) null;
  }

    internal static void DisposeReturnDocumentItem(ref CReturnDocumentItemCli Obj)
  {
    CReturnDocumentItemCli documentItemCli = Obj;
    if (documentItemCli != null)
      ((IDisposable) documentItemCli).Dispose();
    Obj = (CReturnDocumentItemCli) null;
  }

    internal static void DisposeReturnDocument(ref CReturnDocumentCli Obj)
  {
    CReturnDocumentCli documentCli = Obj;
    if (documentCli != null)
      ((IDisposable) documentCli).Dispose();
    Obj = (CReturnDocumentCli) null;
  }

    internal static void DisposeTransferDocumentItem(ref CTransferDocumentItemCli Obj)
  {
    CTransferDocumentItemCli documentItemCli = Obj;
    if (documentItemCli != null)
      ((IDisposable) documentItemCli).Dispose();
    Obj = (CTransferDocumentItemCli) null;
  }

    internal static void DisposeTransferDocument(ref CTransferDocumentCli Obj)
  {
    CTransferDocumentCli documentCli = Obj;
    if (documentCli != null)
      ((IDisposable) documentCli).Dispose();
    Obj = (CTransferDocumentCli) null;
  }

    internal static void DisposeDescriptionDocumentManager(ref CDescriptionDocumentManagerCli Obj)
  {
    CDescriptionDocumentManagerCli documentManagerCli = Obj;
    if (documentManagerCli != null)
      ((IDisposable) documentManagerCli).Dispose();
    Obj = (CDescriptionDocumentManagerCli) null;
  }

    internal static void DisposeInventoryMovementDocumentManager(ref CInventoryMovementDocumentManagerCli Obj)
  {
    CInventoryMovementDocumentManagerCli documentManagerCli = Obj;
    if (documentManagerCli != null)
      ((IDisposable) documentManagerCli).Dispose();
    Obj = (CInventoryMovementDocumentManagerCli) null;
  }

    internal static void DisposeInventoryListManager(ref CInventoryListManagerCli Obj)
  {
    CInventoryListManagerCli inventoryListManagerCli = Obj;
    if (inventoryListManagerCli != null)
      ((IDisposable) inventoryListManagerCli).Dispose();
    Obj = (CInventoryListManagerCli) null;
  }

    internal static void DisposeGoodsImport(ref CGoodsImportCli Obj)
  {
    CGoodsImportCli cgoodsImportCli = Obj;
    if (cgoodsImportCli != null)
      ((IDisposable) cgoodsImportCli).Dispose();
    Obj = (CGoodsImportCli) null;
  }

    internal static void DisposeCompletedGoodsDocumentManager(ref CCompletedGoodsDocumentManagerCli Obj)
  {
    CCompletedGoodsDocumentManagerCli documentManagerCli = Obj;
    if (documentManagerCli != null)
      ((IDisposable) documentManagerCli).Dispose();
    Obj = (CCompletedGoodsDocumentManagerCli) null;
  }

    internal static void DisposeGngSessionManager(ref CGngSessionManagerCli Obj)
  {
    CGngSessionManagerCli sessionManagerCli = Obj;
    if (sessionManagerCli != null)
      ((IDisposable) sessionManagerCli).Dispose();
    Obj = (CGngSessionManagerCli) null;
  }

}
