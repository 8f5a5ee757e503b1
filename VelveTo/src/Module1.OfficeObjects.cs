// Native side of the back-office goods part (catalogs, goods documents, dictionaries, goods import, gng
// sessions) and of the documents managers: the native objects live in the native module of this part
// (QuateVelCli.dll) and reach the core service; they are not rebuilt here.
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Selsavio.DBaseAgentGoods
{
    // a node record of a nodes catalog document (Module1.GoodsDictionaries.cs)
    unsafe internal partial struct CDocNodesDef
    {
        unsafe internal partial struct CNodesDocumentStruct
        {
            //  NativeCppClass
            unsafe internal partial struct CNodeData
            {
            }
        }
    }

    // a goods document under edit and its records (Module1.GoodsDictionaries.cs)
    //  NativeCppClass
    unsafe internal partial struct CDBaseDocumentEditGoods
    {
        //  NativeCppClass
        unsafe internal partial struct CDocRecord
        {
        }
    }

    // the dictionary's members that its managed wrapper calls
    unsafe internal partial struct CDBaseAgentGoodsDictBarcodes
    {
        public uint GetListItemsCount()
        {
            fixed (CDBaseAgentGoodsDictBarcodes* Self = &this)
                return Module1.DictBarcodesGetListItemsCount(Self);
        }

        public void DetachOwner()
        {
            fixed (CDBaseAgentGoodsDictBarcodes* Self = &this)
                Module1.DictBarcodesDetachOwner(Self);
        }
    }

    // the dictionary's members that its managed wrapper calls
    unsafe internal partial struct CDBaseAgentGoodsDictGoodsList
    {
        public uint GetListItemsCount()
        {
            fixed (CDBaseAgentGoodsDictGoodsList* Self = &this)
                return Module1.DictGoodsListGetListItemsCount(Self);
        }

        public void DetachOwner()
        {
            fixed (CDBaseAgentGoodsDictGoodsList* Self = &this)
                Module1.DictGoodsListDetachOwner(Self);
        }
    }

    // the dictionary's members that its managed wrapper calls
    unsafe internal partial struct CDBaseAgentGoodsDictUnits
    {
        public uint GetListItemsCount()
        {
            fixed (CDBaseAgentGoodsDictUnits* Self = &this)
                return Module1.DictUnitsGetListItemsCount(Self);
        }

        public void DetachOwner()
        {
            fixed (CDBaseAgentGoodsDictUnits* Self = &this)
                Module1.DictUnitsDetachOwner(Self);
        }
    }

    // the dictionary's members that its managed wrapper calls
    unsafe internal partial struct CDBaseAgentGoodsDictNodes
    {
        public uint GetListItemsCount()
        {
            fixed (CDBaseAgentGoodsDictNodes* Self = &this)
                return Module1.DictNodesGetListItemsCount(Self);
        }

        public void DetachOwner()
        {
            fixed (CDBaseAgentGoodsDictNodes* Self = &this)
                Module1.DictNodesDetachOwner(Self);
        }
    }
}

unsafe internal partial class Module1
{
    [DllImport("QuateVelCli.dll", EntryPoint = "CDBaseAgentGoodsDictCountries_Construct", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictCountries* CDBaseAgentGoodsDictCountries_Construct(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictCountries* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CDBaseAgentGoodsDictCountries_Destruct", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void CDBaseAgentGoodsDictCountries_Destruct(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictCountries* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CDBaseAgentGoodsDictCountries_GetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint CDBaseAgentGoodsDictCountries_GetCount(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictCountries* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CDBaseAgentGoodsDictDepartments_Construct", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* CDBaseAgentGoodsDictDepartments_Construct(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CDBaseAgentGoodsDictDepartments_Destruct", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void CDBaseAgentGoodsDictDepartments_Destruct(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CDBaseAgentGoodsDictDepartments_GetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint CDBaseAgentGoodsDictDepartments_GetCount(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CDBaseGoodsDictsImportResultStructAssignment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void CDBaseGoodsDictsImportResultStructAssignment(global::Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* p0, global::Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* p1);
    [DllImport("QuateVelCli.dll", EntryPoint = "CDBaseGoodsDictsImportResultStructImplement", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* CDBaseGoodsDictsImportResultStructImplement(global::Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CDocumentEditGoodsDecomeGetNumItems", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint CDocumentEditGoodsDecomeGetNumItems(global::Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CDocumentEditGoodsDecomeImplement", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* CDocumentEditGoodsDecomeImplement(global::Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CompletedGoodsDocumentGetActualDocDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool CompletedGoodsDocumentGetActualDocDate(Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "CompletedGoodsDocumentGetDocDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool CompletedGoodsDocumentGetDocDate(Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "CompletedGoodsDocumentGetDocKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CompletedGoodsDocumentGetDocKind(Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "CompletedGoodsDocumentGetDocNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* CompletedGoodsDocumentGetDocNumber(Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "CompletedGoodsDocumentGetDocRegTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool CompletedGoodsDocumentGetDocRegTime(Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "CompletedGoodsDocumentGetIsDocCreatedByGK", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool CompletedGoodsDocumentGetIsDocCreatedByGK(Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "CompletedGoodsDocumentGetIsDocGngSrvActivated", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool CompletedGoodsDocumentGetIsDocGngSrvActivated(Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "CompletedGoodsDocumentGetNodeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint CompletedGoodsDocumentGetNodeId(Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "CompletedGoodsDocumentGetSumB", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* CompletedGoodsDocumentGetSumB(Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "CompletedGoodsDocumentGetSumP", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* CompletedGoodsDocumentGetSumP(Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "CompletedGoodsDocumentsGetCompletedDocIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint CompletedGoodsDocumentsGetCompletedDocIdByIndex(Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* Obj, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "ConstructCompletedGoodsDocumentsList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* ConstructCompletedGoodsDocumentsList(global::Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "ConstructDocumentEditGoodsIncome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::CDocumentEditGoodsIncome* ConstructDocumentEditGoodsIncome(global::CDocumentEditGoodsIncome* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "ConstructDocumentEditGoodsInvent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::CDocumentEditGoodsInvent* ConstructDocumentEditGoodsInvent(global::CDocumentEditGoodsInvent* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "ConstructDocumentEditGoodsReprice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::CDocumentEditGoodsReprice* ConstructDocumentEditGoodsReprice(global::CDocumentEditGoodsReprice* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "ConstructDocumentEditGoodsReturn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::CDocumentEditGoodsReturn* ConstructDocumentEditGoodsReturn(global::CDocumentEditGoodsReturn* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "ConstructDocumentEditGoodsTransfer", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::CDocumentEditGoodsTransfer* ConstructDocumentEditGoodsTransfer(global::CDocumentEditGoodsTransfer* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "ConstructGngSession", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* ConstructGngSession(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "ConstructGoodsDictsImportDataHelper", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.DBaseAgentGoods.CGoodsDictsImportDataHelper* ConstructGoodsDictsImportDataHelper(global::Selsavio.DBaseAgentGoods.CGoodsDictsImportDataHelper* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CreateCountriesDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* CreateCountriesDocument(global::Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CreateDepartmentsDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* CreateDepartmentsDocument(global::Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CreateGoodsDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* CreateGoodsDocument(global::Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CreateStoreNodesDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* CreateStoreNodesDocument(global::Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CreateSupplierNodesDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* CreateSupplierNodesDocument(global::Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CreateUnitsDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* CreateUnitsDocument(global::Selsavio.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "CreateWarehouseNodesDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* CreateWarehouseNodesDocument(global::Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocCountriesCreateNewCatalogItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocCountriesCreateNewCatalogItem(Selsavio.DBaseAgentGoods.IDBaseDocCountries* Obj, uint DocumentId, uint* NewItemId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocCountriesRemoveCatalogItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocCountriesRemoveCatalogItem(Selsavio.DBaseAgentGoods.IDBaseDocCountries* Obj, uint DocumentId, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocCountriesSetCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocCountriesSetCode(Selsavio.DBaseAgentGoods.IDBaseDocCountries* Obj, uint DocumentId, uint Id, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocCountriesSetName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocCountriesSetName(Selsavio.DBaseAgentGoods.IDBaseDocCountries* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocDepartmentsCreateNewCatalogItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocDepartmentsCreateNewCatalogItem(Selsavio.DBaseAgentGoods.IDBaseDocDepartments* Obj, uint DocumentId, uint* NewItemId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocDepartmentsRemoveCatalogItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocDepartmentsRemoveCatalogItem(Selsavio.DBaseAgentGoods.IDBaseDocDepartments* Obj, uint DocumentId, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocDepartmentsSetCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocDepartmentsSetCode(Selsavio.DBaseAgentGoods.IDBaseDocDepartments* Obj, uint DocumentId, uint Id, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocDepartmentsSetColor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocDepartmentsSetColor(Selsavio.DBaseAgentGoods.IDBaseDocDepartments* Obj, uint DocumentId, uint Id, uint Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocDepartmentsSetForcedMarked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocDepartmentsSetForcedMarked(Selsavio.DBaseAgentGoods.IDBaseDocDepartments* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocDepartmentsSetName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocDepartmentsSetName(Selsavio.DBaseAgentGoods.IDBaseDocDepartments* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocDepartmentsSetSellItemType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocDepartmentsSetSellItemType(Selsavio.DBaseAgentGoods.IDBaseDocDepartments* Obj, uint DocumentId, uint Id, int SellItemType);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocDepartmentsSetServiceTag", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocDepartmentsSetServiceTag(Selsavio.DBaseAgentGoods.IDBaseDocDepartments* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocDepartmentsSetTaxSystem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocDepartmentsSetTaxSystem(Selsavio.DBaseAgentGoods.IDBaseDocDepartments* Obj, uint DocumentId, uint Id, int TaxSystem);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocDepartmentsSetUnifiedMinimalPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocDepartmentsSetUnifiedMinimalPrice(Selsavio.DBaseAgentGoods.IDBaseDocDepartments* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasUnifiedMinimalPrice, double UnifiedMinimalPrice);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocDepartmentsSetWeightGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocDepartmentsSetWeightGoods(Selsavio.DBaseAgentGoods.IDBaseDocDepartments* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsDecomeAddGoodsByDepartment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsDecomeAddGoodsByDepartment(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* Obj, uint DocumentId, uint DepartmentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsDecomeCreateNewDocumentItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsDecomeCreateNewDocumentItem(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* Obj, uint DocumentId, uint* NewItemId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsDecomeGetAddedItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DBaseDocEditGoodsDecomeGetAddedItemId(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* Obj, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsDecomeGetAddedItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DBaseDocEditGoodsDecomeGetAddedItemsCount(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsDecomeRemoveDocumentItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsDecomeRemoveDocumentItem(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* Obj, uint DocumentId, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsDecomeSetAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsDecomeSetAmount(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsDecomeSetDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsDecomeSetDate(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* Obj, uint DocumentId, double Date);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsDecomeSetGoodArticle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsDecomeSetGoodArticle(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* Obj, uint DocumentId, uint Id, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsDecomeSetGoodDocumentComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsDecomeSetGoodDocumentComment(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* Obj, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsDecomeSetGoodDocumentNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsDecomeSetGoodDocumentNumber(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* Obj, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsDecomeSetNode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsDecomeSetNode(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* Obj, uint DocumentId, int GoodsNode);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsIncomeAddGoodsByDepartment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsIncomeAddGoodsByDepartment(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* Obj, uint DocumentId, uint DepartmentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsIncomeCreateNewDocumentItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsIncomeCreateNewDocumentItem(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* Obj, uint DocumentId, uint* NewItemId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsIncomeGetAddedItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DBaseDocEditGoodsIncomeGetAddedItemId(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* Obj, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsIncomeGetAddedItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DBaseDocEditGoodsIncomeGetAddedItemsCount(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsIncomeRemoveDocumentItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsIncomeRemoveDocumentItem(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* Obj, uint DocumentId, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsIncomeSetAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsIncomeSetAmount(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsIncomeSetDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsIncomeSetDate(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* Obj, uint DocumentId, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsIncomeSetGoodArticle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsIncomeSetGoodArticle(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* Obj, uint DocumentId, uint Id, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsIncomeSetGoodDocumentComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsIncomeSetGoodDocumentComment(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* Obj, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsIncomeSetGoodDocumentNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsIncomeSetGoodDocumentNumber(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* Obj, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsIncomeSetNode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsIncomeSetNode(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* Obj, uint DocumentId, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsIncomeSetRetailPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsIncomeSetRetailPrice(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsIncomeSetSupplyPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsIncomeSetSupplyPrice(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsIncomeSetSupplySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsIncomeSetSupplySum(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsInventAddGoodsByDepartment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsInventAddGoodsByDepartment(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsInvent* Obj, uint DocumentId, uint DepartmentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsInventCreateNewDocumentItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsInventCreateNewDocumentItem(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsInvent* Obj, uint DocumentId, uint* NewItemId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsInventGetAddedItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DBaseDocEditGoodsInventGetAddedItemId(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsInvent* Obj, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsInventGetAddedItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DBaseDocEditGoodsInventGetAddedItemsCount(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsInvent* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsInventRemoveDocumentItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsInventRemoveDocumentItem(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsInvent* Obj, uint DocumentId, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsInventSetAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsInventSetAmount(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsInvent* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsInventSetGoodArticle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsInventSetGoodArticle(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsInvent* Obj, uint DocumentId, uint Id, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsInventSetGoodDocumentComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsInventSetGoodDocumentComment(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsInvent* Obj, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsInventSetGoodDocumentNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsInventSetGoodDocumentNumber(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsInvent* Obj, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsRepriceAddGoodsByDepartment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsRepriceAddGoodsByDepartment(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice* Obj, uint DocumentId, uint DepartmentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsRepriceCreateNewDocumentItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsRepriceCreateNewDocumentItem(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice* Obj, uint DocumentId, uint* NewItemId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsRepriceGetAddedItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DBaseDocEditGoodsRepriceGetAddedItemId(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice* Obj, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsRepriceGetAddedItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DBaseDocEditGoodsRepriceGetAddedItemsCount(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsRepriceRemoveDocumentItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsRepriceRemoveDocumentItem(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice* Obj, uint DocumentId, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsRepriceSetDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsRepriceSetDate(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice* Obj, uint DocumentId, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsRepriceSetGoodArticle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsRepriceSetGoodArticle(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice* Obj, uint DocumentId, uint Id, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsRepriceSetGoodDocumentComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsRepriceSetGoodDocumentComment(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice* Obj, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsRepriceSetGoodDocumentNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsRepriceSetGoodDocumentNumber(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice* Obj, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsRepriceSetRetailPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsRepriceSetRetailPrice(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsReturnAddGoodsByDepartment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsReturnAddGoodsByDepartment(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn* Obj, uint DocumentId, uint DepartmentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsReturnCreateNewDocumentItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsReturnCreateNewDocumentItem(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn* Obj, uint DocumentId, uint* NewItemId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsReturnGetAddedItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DBaseDocEditGoodsReturnGetAddedItemId(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn* Obj, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsReturnGetAddedItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DBaseDocEditGoodsReturnGetAddedItemsCount(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsReturnRemoveDocumentItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsReturnRemoveDocumentItem(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn* Obj, uint DocumentId, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsReturnSetAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsReturnSetAmount(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsReturnSetDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsReturnSetDate(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn* Obj, uint DocumentId, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsReturnSetGoodArticle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsReturnSetGoodArticle(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn* Obj, uint DocumentId, uint Id, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsReturnSetGoodDocumentComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsReturnSetGoodDocumentComment(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn* Obj, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsReturnSetGoodDocumentNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsReturnSetGoodDocumentNumber(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn* Obj, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsReturnSetNode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsReturnSetNode(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn* Obj, uint DocumentId, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsTransferAddGoodsByDepartment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsTransferAddGoodsByDepartment(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer* Obj, uint DocumentId, uint DepartmentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsTransferCreateNewDocumentItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsTransferCreateNewDocumentItem(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer* Obj, uint DocumentId, uint* NewItemId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsTransferGetAddedItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DBaseDocEditGoodsTransferGetAddedItemId(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer* Obj, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsTransferGetAddedItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DBaseDocEditGoodsTransferGetAddedItemsCount(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsTransferRemoveDocumentItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsTransferRemoveDocumentItem(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer* Obj, uint DocumentId, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsTransferSetAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsTransferSetAmount(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsTransferSetGoodArticle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsTransferSetGoodArticle(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer* Obj, uint DocumentId, uint Id, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsTransferSetGoodDocumentComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsTransferSetGoodDocumentComment(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer* Obj, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsTransferSetGoodDocumentNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsTransferSetGoodDocumentNumber(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer* Obj, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsTransferSetNode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsTransferSetNode(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer* Obj, uint DocumentId, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsTransferSetRetailPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocEditGoodsTransferSetRetailPrice(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListAddBarCode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListAddBarCode(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, string BarCode);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListCreateNewCatalogItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListCreateNewCatalogItem(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint* NewItemId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListCreateNewGoodsListDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListCreateNewGoodsListDocument(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DepartmentId, uint* DocumentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListRemoveBarCode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListRemoveBarCode(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, string BarCode);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListRemoveCatalogItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListRemoveCatalogItem(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListRemoveUnusedGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListRemoveUnusedGoods(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, int Interval);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListRestoreRemovedGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListRestoreRemovedGoods(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetBarCodesList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetBarCodesList(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] BarCodes, uint Count);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetCode(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetCountry", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetCountry(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint ItemId, uint Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetDepartment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetDepartment(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint ItemId, uint Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetForcedMarked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetForcedMarked(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetIkpuCode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetIkpuCode(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetKazakhGtin", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetKazakhGtin(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetKazakhNtin", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetKazakhNtin(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetLockStatus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetLockStatus(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetMeasureUnit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetMeasureUnit(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint ItemId, uint Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetName(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetOwnerCode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetOwnerCode(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetPackCode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetPackCode(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetSellItemType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetSellItemType(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, int SellItemType);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetTaxSystem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetTaxSystem(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, int TaxSystem);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetUnifiedMinimalPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetUnifiedMinimalPrice(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasUnifiedMinimalPrice, double UnifiedMinimalPrice);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListSetWeightGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocGoodsListSetWeightGoods(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Obj, uint DocumentId, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesAzsCreateNewCatalogItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesAzsCreateNewCatalogItem(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs* Obj, uint DocumentId, uint* NewItemId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesAzsRemoveCatalogItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesAzsRemoveCatalogItem(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs* Obj, uint DocumentId, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesAzsSetAddress", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesAzsSetAddress(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesAzsSetCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesAzsSetCode(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs* Obj, uint DocumentId, uint Id, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesAzsSetComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesAzsSetComment(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesAzsSetName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesAzsSetName(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesAzsSetOrganisations", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesAzsSetOrganisations(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesSupplierCreateNewCatalogItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesSupplierCreateNewCatalogItem(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier* Obj, uint DocumentId, uint* NewItemId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesSupplierRemoveCatalogItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesSupplierRemoveCatalogItem(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier* Obj, uint DocumentId, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesSupplierSetAddress", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesSupplierSetAddress(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesSupplierSetCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesSupplierSetCode(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier* Obj, uint DocumentId, uint Id, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesSupplierSetComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesSupplierSetComment(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesSupplierSetFullName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesSupplierSetFullName(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesSupplierSetName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesSupplierSetName(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesWarehouseCreateNewCatalogItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesWarehouseCreateNewCatalogItem(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse* Obj, uint DocumentId, uint* NewItemId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesWarehouseRemoveCatalogItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesWarehouseRemoveCatalogItem(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse* Obj, uint DocumentId, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesWarehouseSetAddress", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesWarehouseSetAddress(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesWarehouseSetCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesWarehouseSetCode(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse* Obj, uint DocumentId, uint Id, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesWarehouseSetComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesWarehouseSetComment(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesWarehouseSetName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesWarehouseSetName(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesWarehouseSetOrganisations", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocNodesWarehouseSetOrganisations(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocUnitsCreateNewCatalogItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocUnitsCreateNewCatalogItem(Selsavio.DBaseAgentGoods.IDBaseDocUnits* Obj, uint DocumentId, uint* NewItemId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocUnitsRemoveCatalogItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocUnitsRemoveCatalogItem(Selsavio.DBaseAgentGoods.IDBaseDocUnits* Obj, uint DocumentId, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocUnitsSetCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocUnitsSetCode(Selsavio.DBaseAgentGoods.IDBaseDocUnits* Obj, uint DocumentId, uint Id, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocUnitsSetName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseDocUnitsSetName(Selsavio.DBaseAgentGoods.IDBaseDocUnits* Obj, uint DocumentId, uint Id, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsCompletedDocumentsViewCompletedGoodsDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseGoodsCompletedDocumentsViewCompletedGoodsDocument(Selsavio.DBaseAgentGoods.IDBaseGoods* Obj, uint DocumentId);
    // copy the manager's current state into the container its getters read (BeginUpdate)
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetCompletedGoodsDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseGoodsGetCompletedGoodsDocuments(Selsavio.DBaseAgentGoods.IDBaseGoods* Obj, Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* List);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetGngSession", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseGoodsGetGngSession(Selsavio.DBaseAgentGoods.IDBaseGoods* Obj, Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Session);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDictCountries", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseGoodsGetDictCountries(Selsavio.DBaseAgentGoods.IDBaseGoods* Obj, Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictCountries* Dictionary);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDictDepartments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseGoodsGetDictDepartments(Selsavio.DBaseAgentGoods.IDBaseGoods* Obj, Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* Dictionary);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDictGoodsList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseGoodsGetDictGoodsList(Selsavio.DBaseAgentGoods.IDBaseGoods* Obj, Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Dictionary);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDictUnits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseGoodsGetDictUnits(Selsavio.DBaseAgentGoods.IDBaseGoods* Obj, Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictUnits* Dictionary);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDictNodes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseGoodsGetDictNodes(Selsavio.DBaseAgentGoods.IDBaseGoods* Obj, Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictNodes* Dictionary);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDictBarcodes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseGoodsGetDictBarcodes(Selsavio.DBaseAgentGoods.IDBaseGoods* Obj, Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictBarcodes* Dictionary);
    // the inventory dictionaries: each allocated and constructed natively (released as before, then delete)
    [DllImport("QuateVelCli.dll", EntryPoint = "NewDictCountries", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictCountries* NewDictCountries();
    [DllImport("QuateVelCli.dll", EntryPoint = "NewDictDepartments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* NewDictDepartments();
    [DllImport("QuateVelCli.dll", EntryPoint = "NewDictGoodsList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* NewDictGoodsList();
    [DllImport("QuateVelCli.dll", EntryPoint = "NewDictUnits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictUnits* NewDictUnits();
    [DllImport("QuateVelCli.dll", EntryPoint = "NewDictNodes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictNodes* NewDictNodes();
    [DllImport("QuateVelCli.dll", EntryPoint = "NewDictBarcodes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictBarcodes* NewDictBarcodes();
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDocCountries", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.IDBaseDocCountries* DBaseGoodsGetDocCountries(Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDocDepartments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.IDBaseDocDepartments* DBaseGoodsGetDocDepartments(Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDocEditGoodsDecome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* DBaseGoodsGetDocEditGoodsDecome(Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDocEditGoodsIncome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* DBaseGoodsGetDocEditGoodsIncome(Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDocEditGoodsInvent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsInvent* DBaseGoodsGetDocEditGoodsInvent(Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDocEditGoodsReprice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice* DBaseGoodsGetDocEditGoodsReprice(Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDocEditGoodsReturn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn* DBaseGoodsGetDocEditGoodsReturn(Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDocEditGoodsTransfer", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer* DBaseGoodsGetDocEditGoodsTransfer(Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDocGoodsList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* DBaseGoodsGetDocGoodsList(Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDocNodesAzs", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs* DBaseGoodsGetDocNodesAzs(Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDocNodesSupplier", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier* DBaseGoodsGetDocNodesSupplier(Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDocNodesWarehouse", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse* DBaseGoodsGetDocNodesWarehouse(Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGetDocUnits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.IDBaseDocUnits* DBaseGoodsGetDocUnits(Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseGoodsGngStartGngSession", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBaseGoodsGngStartGngSession(Selsavio.DBaseAgentGoods.IDBaseGoods* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "DeleteCountriesDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteCountriesDocument(global::Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "DeleteDepartmentsDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteDepartmentsDocument(global::Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestroyCompletedGoodsDocumentsList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyCompletedGoodsDocumentsList(Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* List);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestroyDocumentEditGoodsIncome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyDocumentEditGoodsIncome(global::CDocumentEditGoodsIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestroyDocumentEditGoodsInvent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyDocumentEditGoodsInvent(global::CDocumentEditGoodsInvent* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestroyDocumentEditGoodsReprice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyDocumentEditGoodsReprice(global::CDocumentEditGoodsReprice* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestroyDocumentEditGoodsReturn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyDocumentEditGoodsReturn(global::CDocumentEditGoodsReturn* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestroyDocumentEditGoodsTransfer", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyDocumentEditGoodsTransfer(global::CDocumentEditGoodsTransfer* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestroyNodeData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyNodeData(global::Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestructBarcodesDict", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructBarcodesDict(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictBarcodes* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestructCountriesDict", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructCountriesDict(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictCountries* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestructDepartmentsDict", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructDepartmentsDict(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestructDocumentEditGoodsDecome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructDocumentEditGoodsDecome(global::Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestructDocumentNodesSupplier", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructDocumentNodesSupplier(global::Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestructDocumentNodesWarehouse", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructDocumentNodesWarehouse(global::Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestructGngSession", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructGngSession(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestructGoodsImportDataHelper", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructGoodsImportDataHelper(global::Selsavio.DBaseAgentGoods.CGoodsDictsImportDataHelper* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestructGoodsListDict", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructGoodsListDict(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestructNodesDict", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructNodesDict(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictNodes* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestructUnitsDict", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructUnitsDict(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictUnits* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictBarcodesDetachOwner", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DictBarcodesDetachOwner(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictBarcodes* Dict);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictBarcodesGetBarcodeByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DictBarcodesGetBarcodeByIndex(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictBarcodes* Obj, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictBarcodesGetListItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DictBarcodesGetListItemsCount(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictBarcodes* Dict);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictBarcodesItemGetGoodsArticle", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern uint DictBarcodesItemGetGoodsArticle(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictBarcodes* Obj, string Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictCountriesItemGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DictCountriesItemGetName(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictCountries* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictCountriesItemGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DictCountriesItemGetNum(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictCountries* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictDepartmentsItemGetColor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DictDepartmentsItemGetColor(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictDepartmentsItemGetFnsItemType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DictDepartmentsItemGetFnsItemType(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictDepartmentsItemGetFnsTaxSystem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DictDepartmentsItemGetFnsTaxSystem(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictDepartmentsItemGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DictDepartmentsItemGetName(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictDepartmentsItemGetUnifiedMinimalPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* DictDepartmentsItemGetUnifiedMinimalPrice(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictDepartmentsItemIsForcedMarked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DictDepartmentsItemIsForcedMarked(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictDepartmentsItemIsServiceTag", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DictDepartmentsItemIsServiceTag(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictDepartmentsItemIsWeightGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DictDepartmentsItemIsWeightGoods(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListDetachOwner", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DictGoodsListDetachOwner(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Dict);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListGetListItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DictGoodsListGetListItemsCount(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Dict);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetAvailAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CGoodsAmountUnit* DictGoodsListItemGetAvailAmount(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetBasePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* DictGoodsListItemGetBasePrice(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetCountry", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DictGoodsListItemGetCountry(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetDepartment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DictGoodsListItemGetDepartment(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetFnsItemType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DictGoodsListItemGetFnsItemType(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetFnsTaxSystem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DictGoodsListItemGetFnsTaxSystem(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetForcedMarked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DictGoodsListItemGetForcedMarked(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetIkpuCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DictGoodsListItemGetIkpuCode(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetKazakhGtin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DictGoodsListItemGetKazakhGtin(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetKazakhNtin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DictGoodsListItemGetKazakhNtin(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetLockStatus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DictGoodsListItemGetLockStatus(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetMeasureUnit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DictGoodsListItemGetMeasureUnit(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DictGoodsListItemGetName(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetOwnerCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DictGoodsListItemGetOwnerCode(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetPackCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DictGoodsListItemGetPackCode(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetUnifiedMinimalPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* DictGoodsListItemGetUnifiedMinimalPrice(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListItemGetWeightGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DictGoodsListItemGetWeightGoods(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictNodesDetachOwner", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DictNodesDetachOwner(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictNodes* Dict);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictNodesGetListItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DictNodesGetListItemsCount(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictNodes* Dict);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictNodesItemGetAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DictNodesItemGetAddress(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictNodes* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictNodesItemGetDetail", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DictNodesItemGetDetail(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictNodes* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictNodesItemGetFullName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DictNodesItemGetFullName(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictNodes* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictNodesItemGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DictNodesItemGetName(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictNodes* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictNodesItemGetNodeNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DictNodesItemGetNodeNum(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictNodes* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictNodesItemGetNodeType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DictNodesItemGetNodeType(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictNodes* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictUnitsDetachOwner", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DictUnitsDetachOwner(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictUnits* Dict);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictUnitsGetListItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DictUnitsGetListItemsCount(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictUnits* Dict);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictUnitsItemGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DictUnitsItemGetName(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictUnits* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictUnitsItemGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DictUnitsItemGetNum(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictUnits* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentCountriesGetCatalogItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentCountriesGetCatalogItemIdByIndex(Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentCountriesItemGetCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentCountriesItemGetCanRemove(Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentCountriesItemGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentCountriesItemGetName(Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentCountriesItemGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentCountriesItemGetNum(Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentDepartmentsGetCatalogItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentDepartmentsGetCatalogItemIdByIndex(Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentDepartmentsItemGetCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentDepartmentsItemGetCanRemove(Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentDepartmentsItemGetColor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentDepartmentsItemGetColor(Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentDepartmentsItemGetFnsItemType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentDepartmentsItemGetFnsItemType(Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentDepartmentsItemGetFnsTaxSystem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentDepartmentsItemGetFnsTaxSystem(Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentDepartmentsItemGetForcedMarked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentDepartmentsItemGetForcedMarked(Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentDepartmentsItemGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentDepartmentsItemGetName(Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentDepartmentsItemGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentDepartmentsItemGetNum(Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentDepartmentsItemGetServiceTag", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentDepartmentsItemGetServiceTag(Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentDepartmentsItemGetUnifiedMinimalPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* DocumentDepartmentsItemGetUnifiedMinimalPrice(Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentDepartmentsItemGetWeightGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentDepartmentsItemGetWeightGoods(Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeGetActualDocDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsDecomeGetActualDocDate(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeGetDocDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsDecomeGetDocDate(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeGetDocRegTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsDecomeGetDocRegTime(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeGetDocumentItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentEditGoodsDecomeGetDocumentItemIdByIndex(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeGetGoodDocComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentEditGoodsDecomeGetGoodDocComment(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeGetNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentEditGoodsDecomeGetNumber(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeGetTotalSumB", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsDecomeGetTotalSumB(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeGetTotalSumP", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsDecomeGetTotalSumP(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeIsDocActivated", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsDecomeIsDocActivated(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeIsDocCreatedByGK", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsDecomeIsDocCreatedByGK(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeIsDocNeedActivate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsDecomeIsDocNeedActivate(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeItemGetAlarm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsDecomeItemGetAlarm(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeItemGetAlarmsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentEditGoodsDecomeItemGetAlarmsCount(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeItemGetAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CGoodsAmountUnit* DocumentEditGoodsDecomeItemGetAmount(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeItemGetGoodsArticle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsDecomeItemGetGoodsArticle(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeItemGetIncPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsDecomeItemGetIncPercent(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeItemGetSumB", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsDecomeItemGetSumB(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsDecomeItemGetSumP", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsDecomeItemGetSumP(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeGetActualDocDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsIncomeGetActualDocDate(global::CDocumentEditGoodsIncome* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeGetDocDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsIncomeGetDocDate(global::CDocumentEditGoodsIncome* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeGetDocRegTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsIncomeGetDocRegTime(global::CDocumentEditGoodsIncome* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeGetDocumentItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentEditGoodsIncomeGetDocumentItemIdByIndex(global::CDocumentEditGoodsIncome* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeGetGoodDocComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentEditGoodsIncomeGetGoodDocComment(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeGetIncomeDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsIncomeGetIncomeDate(global::CDocumentEditGoodsIncome* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeGetIncomeNode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsIncomeGetIncomeNode(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeGetNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentEditGoodsIncomeGetNumber(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeGetTotalSumB", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsIncomeGetTotalSumB(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeGetTotalSumP", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsIncomeGetTotalSumP(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeIsDocActivated", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsIncomeIsDocActivated(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeIsDocCreatedByGK", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsIncomeIsDocCreatedByGK(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeIsDocNeedActivate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsIncomeIsDocNeedActivate(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeIsTsdAmountExist", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsIncomeIsTsdAmountExist(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeIsTsdDocNumberExist", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsIncomeIsTsdDocNumberExist(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeItemGetAlarm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsIncomeItemGetAlarm(global::CDocumentEditGoodsIncome* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeItemGetAlarmsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentEditGoodsIncomeItemGetAlarmsCount(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeItemGetAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CGoodsAmountUnit* DocumentEditGoodsIncomeItemGetAmount(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeItemGetBPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* DocumentEditGoodsIncomeItemGetBPrice(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeItemGetGoodsArticle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsIncomeItemGetGoodsArticle(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeItemGetIncPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsIncomeItemGetIncPercent(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeItemGetIncomePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* DocumentEditGoodsIncomeItemGetIncomePrice(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeItemGetSumB", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsIncomeItemGetSumB(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeItemGetSumP", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsIncomeItemGetSumP(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsIncomeItemGetTsdAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CGoodsAmountUnit* DocumentEditGoodsIncomeItemGetTsdAmount(global::CDocumentEditGoodsIncome* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventGetActualDocDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsInventGetActualDocDate(global::CDocumentEditGoodsInvent* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventGetDocDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsInventGetDocDate(global::CDocumentEditGoodsInvent* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventGetDocRegTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsInventGetDocRegTime(global::CDocumentEditGoodsInvent* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventGetDocumentItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentEditGoodsInventGetDocumentItemIdByIndex(global::CDocumentEditGoodsInvent* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventGetGoodDocComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentEditGoodsInventGetGoodDocComment(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventGetNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentEditGoodsInventGetNumber(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventGetSumMinus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsInventGetSumMinus(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventGetSumPlus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsInventGetSumPlus(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventGetTotalSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsInventGetTotalSum(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventIsDocActivated", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsInventIsDocActivated(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventIsDocCreatedByGK", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsInventIsDocCreatedByGK(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventIsDocNeedActivate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsInventIsDocNeedActivate(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventIsTsdAmountExist", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsInventIsTsdAmountExist(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventIsTsdDocNumberExist", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsInventIsTsdDocNumberExist(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventItemGetAlarm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsInventItemGetAlarm(global::CDocumentEditGoodsInvent* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventItemGetAlarmsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentEditGoodsInventItemGetAlarmsCount(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventItemGetBPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* DocumentEditGoodsInventItemGetBPrice(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventItemGetGoodsArticle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsInventItemGetGoodsArticle(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventItemGetIncPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsInventItemGetIncPercent(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventItemGetIncomePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* DocumentEditGoodsInventItemGetIncomePrice(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventItemGetNewAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CGoodsAmountUnit* DocumentEditGoodsInventItemGetNewAmount(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventItemGetOldAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CGoodsAmountUnit* DocumentEditGoodsInventItemGetOldAmount(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsInventItemGetSumB", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsInventItemGetSumB(global::CDocumentEditGoodsInvent* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceGetActualDocDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsRepriceGetActualDocDate(global::CDocumentEditGoodsReprice* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceGetDocDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsRepriceGetDocDate(global::CDocumentEditGoodsReprice* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceGetDocRegTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsRepriceGetDocRegTime(global::CDocumentEditGoodsReprice* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceGetDocumentItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentEditGoodsRepriceGetDocumentItemIdByIndex(global::CDocumentEditGoodsReprice* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceGetGoodDocComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentEditGoodsRepriceGetGoodDocComment(global::CDocumentEditGoodsReprice* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceGetNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentEditGoodsRepriceGetNumber(global::CDocumentEditGoodsReprice* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceGetOrderDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsRepriceGetOrderDate(global::CDocumentEditGoodsReprice* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceGetTotalRepriceSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsRepriceGetTotalRepriceSum(global::CDocumentEditGoodsReprice* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceIsDocActivated", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsRepriceIsDocActivated(global::CDocumentEditGoodsReprice* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceIsDocCreatedByGK", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsRepriceIsDocCreatedByGK(global::CDocumentEditGoodsReprice* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceIsDocNeedActivate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsRepriceIsDocNeedActivate(global::CDocumentEditGoodsReprice* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceItemGetAlarm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsRepriceItemGetAlarm(global::CDocumentEditGoodsReprice* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceItemGetAlarmsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentEditGoodsRepriceItemGetAlarmsCount(global::CDocumentEditGoodsReprice* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceItemGetAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CGoodsAmountUnit* DocumentEditGoodsRepriceItemGetAmount(global::CDocumentEditGoodsReprice* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceItemGetGoodsArticle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsRepriceItemGetGoodsArticle(global::CDocumentEditGoodsReprice* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceItemGetIncPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsRepriceItemGetIncPercent(global::CDocumentEditGoodsReprice* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceItemGetIncomePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* DocumentEditGoodsRepriceItemGetIncomePrice(global::CDocumentEditGoodsReprice* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceItemGetNewBPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* DocumentEditGoodsRepriceItemGetNewBPrice(global::CDocumentEditGoodsReprice* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceItemGetOldBPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* DocumentEditGoodsRepriceItemGetOldBPrice(global::CDocumentEditGoodsReprice* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsRepriceItemGetRepriceSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsRepriceItemGetRepriceSum(global::CDocumentEditGoodsReprice* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnGetActualDocDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsReturnGetActualDocDate(global::CDocumentEditGoodsReturn* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnGetDocDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsReturnGetDocDate(global::CDocumentEditGoodsReturn* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnGetDocRegTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsReturnGetDocRegTime(global::CDocumentEditGoodsReturn* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnGetDocumentItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentEditGoodsReturnGetDocumentItemIdByIndex(global::CDocumentEditGoodsReturn* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnGetGoodDocComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentEditGoodsReturnGetGoodDocComment(global::CDocumentEditGoodsReturn* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnGetNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentEditGoodsReturnGetNumber(global::CDocumentEditGoodsReturn* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnGetReturnDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsReturnGetReturnDate(global::CDocumentEditGoodsReturn* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnGetReturnNode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsReturnGetReturnNode(global::CDocumentEditGoodsReturn* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnGetTotalSumP", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsReturnGetTotalSumP(global::CDocumentEditGoodsReturn* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnIsDocActivated", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsReturnIsDocActivated(global::CDocumentEditGoodsReturn* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnIsDocCreatedByGK", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsReturnIsDocCreatedByGK(global::CDocumentEditGoodsReturn* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnIsDocNeedActivate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsReturnIsDocNeedActivate(global::CDocumentEditGoodsReturn* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnItemGetAlarm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsReturnItemGetAlarm(global::CDocumentEditGoodsReturn* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnItemGetAlarmsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentEditGoodsReturnItemGetAlarmsCount(global::CDocumentEditGoodsReturn* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnItemGetAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CGoodsAmountUnit* DocumentEditGoodsReturnItemGetAmount(global::CDocumentEditGoodsReturn* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnItemGetGoodsArticle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsReturnItemGetGoodsArticle(global::CDocumentEditGoodsReturn* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnItemGetIncPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsReturnItemGetIncPercent(global::CDocumentEditGoodsReturn* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnItemGetSumB", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsReturnItemGetSumB(global::CDocumentEditGoodsReturn* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsReturnItemGetSumP", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsReturnItemGetSumP(global::CDocumentEditGoodsReturn* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferGetActualDocDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsTransferGetActualDocDate(global::CDocumentEditGoodsTransfer* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferGetDocDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsTransferGetDocDate(global::CDocumentEditGoodsTransfer* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferGetDocRegTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsTransferGetDocRegTime(global::CDocumentEditGoodsTransfer* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferGetDocumentItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentEditGoodsTransferGetDocumentItemIdByIndex(global::CDocumentEditGoodsTransfer* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferGetGoodDocComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentEditGoodsTransferGetGoodDocComment(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferGetNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentEditGoodsTransferGetNumber(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferGetTotalSumB", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsTransferGetTotalSumB(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferGetTotalSumP", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsTransferGetTotalSumP(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferGetTransferNode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsTransferGetTransferNode(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferIsDocActivated", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsTransferIsDocActivated(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferIsDocCreatedByGK", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsTransferIsDocCreatedByGK(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferIsDocNeedActivate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentEditGoodsTransferIsDocNeedActivate(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferItemGetAlarm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsTransferItemGetAlarm(global::CDocumentEditGoodsTransfer* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferItemGetAlarmsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentEditGoodsTransferItemGetAlarmsCount(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferItemGetAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CGoodsAmountUnit* DocumentEditGoodsTransferItemGetAmount(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferItemGetBPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* DocumentEditGoodsTransferItemGetBPrice(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferItemGetGoodsArticle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsTransferItemGetGoodsArticle(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferItemGetIncPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentEditGoodsTransferItemGetIncPercent(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferItemGetIncomePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* DocumentEditGoodsTransferItemGetIncomePrice(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferItemGetSumB", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsTransferItemGetSumB(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentEditGoodsTransferItemGetSumP", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* DocumentEditGoodsTransferItemGetSumP(global::CDocumentEditGoodsTransfer* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListGetCatalogItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentGoodsListGetCatalogItemIdByIndex(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListGetItemWithErrorIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentGoodsListGetItemWithErrorIdByIndex(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListGetItemsWithErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentGoodsListGetItemsWithErrorsCount(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetBarCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentGoodsListItemGetBarCode(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetBarCodesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentGoodsListItemGetBarCodesCount(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentGoodsListItemGetCanRemove(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetCountry", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentGoodsListItemGetCountry(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetDepartment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentGoodsListItemGetDepartment(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetFnsItemType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentGoodsListItemGetFnsItemType(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetFnsTaxSystem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentGoodsListItemGetFnsTaxSystem(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetForcedMarked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentGoodsListItemGetForcedMarked(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetIkpuCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentGoodsListItemGetIkpuCode(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetIsGoodsRemoved", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentGoodsListItemGetIsGoodsRemoved(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetKazakhGtin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentGoodsListItemGetKazakhGtin(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetKazakhNtin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentGoodsListItemGetKazakhNtin(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetLockStatus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentGoodsListItemGetLockStatus(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentGoodsListItemGetName(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentGoodsListItemGetNum(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetOwnerCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentGoodsListItemGetOwnerCode(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetPackCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentGoodsListItemGetPackCode(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetRestAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CGoodsAmountUnit* DocumentGoodsListItemGetRestAmount(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetUnifiedMinimalPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* DocumentGoodsListItemGetUnifiedMinimalPrice(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetUnit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentGoodsListItemGetUnit(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListItemGetWeightGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentGoodsListItemGetWeightGoods(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderGetActivatedTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderGetActivatedTime(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderGetCreatingTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderGetCreatingTime(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderGetDelayActivateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderGetDelayActivateTime(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderGetEditBeginTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderGetEditBeginTime(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderGetUserId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentHeaderGetUserId(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderGetWorkPlaceId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentHeaderGetWorkPlaceId(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsDelayActivationFailed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsDelayActivationFailed(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsStatusActivated", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsStatusActivated(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsStatusAnyDataModifyed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsStatusAnyDataModifyed(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsStatusCanEditBegin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsStatusCanEditBegin(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsStatusCanEditEnd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsStatusCanEditEnd(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsStatusCanReHold", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsStatusCanReHold(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsStatusCanView", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsStatusCanView(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsStatusDataOK", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsStatusDataOK(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsStatusEditing", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsStatusEditing(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsStatusExternCreator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsStatusExternCreator(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsStatusFatalError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsStatusFatalError(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsStatusNeedDelayActivate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsStatusNeedDelayActivate(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsStatusNeedShiftEndActivate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsStatusNeedShiftEndActivate(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsStatusReEditAvailable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsStatusReEditAvailable(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsStatusViewReadonlyMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsStatusViewReadonlyMode(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsStatusWasApply", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsStatusWasApply(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentHeaderIsWaitingDelayActivation", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentHeaderIsWaitingDelayActivation(Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* Header);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesAzsGetCatalogItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentNodesAzsGetCatalogItemIdByIndex(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesAzsItemGetAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentNodesAzsItemGetAddress(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesAzsItemGetCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentNodesAzsItemGetCanRemove(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesAzsItemGetDetailes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentNodesAzsItemGetDetailes(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesAzsItemGetFullName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentNodesAzsItemGetFullName(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesAzsItemGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentNodesAzsItemGetName(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesAzsItemGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentNodesAzsItemGetNum(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesSupplierGetCatalogItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentNodesSupplierGetCatalogItemIdByIndex(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesSupplierItemGetAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentNodesSupplierItemGetAddress(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesSupplierItemGetCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentNodesSupplierItemGetCanRemove(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesSupplierItemGetDetailes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentNodesSupplierItemGetDetailes(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesSupplierItemGetFullName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentNodesSupplierItemGetFullName(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesSupplierItemGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentNodesSupplierItemGetName(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesSupplierItemGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentNodesSupplierItemGetNum(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesWarehouseGetCatalogItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentNodesWarehouseGetCatalogItemIdByIndex(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesWarehouseItemGetAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentNodesWarehouseItemGetAddress(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesWarehouseItemGetCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentNodesWarehouseItemGetCanRemove(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesWarehouseItemGetDetailes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentNodesWarehouseItemGetDetailes(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesWarehouseItemGetFullName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentNodesWarehouseItemGetFullName(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesWarehouseItemGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentNodesWarehouseItemGetName(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesWarehouseItemGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentNodesWarehouseItemGetNum(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentUnitsGetCatalogItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentUnitsGetCatalogItemIdByIndex(Selsavio.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentUnitsItemGetCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentUnitsItemGetCanRemove(Selsavio.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentUnitsItemGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentUnitsItemGetName(Selsavio.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentUnitsItemGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentUnitsItemGetNum(Selsavio.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentsApplyDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentsApplyDocument(Selsavio.Documents.IDocuments* Docs, uint DocumentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentsChangeDocumentOwner", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentsChangeDocumentOwner(Selsavio.Documents.IDocuments* Docs, uint DocumentId, uint NewOwner);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentsCreateDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentsCreateDocument(Selsavio.Documents.IDocuments* Docs, uint* NewId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentsDiscardDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentsDiscardDocument(Selsavio.Documents.IDocuments* Docs, uint DocumentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentsGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentsGetCount(Selsavio.Documents.IDocuments* Docs);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentsGetDocumentHeader", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* DocumentsGetDocumentHeader(Selsavio.Documents.IDocuments* Docs, uint DocumentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentsGetIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentsGetIdByIndex(Selsavio.Documents.IDocuments* Docs, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentsIsDocumentMine", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentsIsDocumentMine(Selsavio.Documents.IDocuments* Docs, uint DocumentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentsRemoveDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentsRemoveDocument(Selsavio.Documents.IDocuments* Docs, uint DocumentId);
    // the documents interface of the native manager: the list, headers and commands CDocumentManagerCli works on
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsDecomeGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* DBaseDocEditGoodsDecomeGetDocuments(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsIncomeGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* DBaseDocEditGoodsIncomeGetDocuments(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsInventGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* DBaseDocEditGoodsInventGetDocuments(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsInvent* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsRepriceGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* DBaseDocEditGoodsRepriceGetDocuments(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsReturnGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* DBaseDocEditGoodsReturnGetDocuments(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocEditGoodsTransferGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* DBaseDocEditGoodsTransferGetDocuments(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocGoodsListGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* DBaseDocGoodsListGetDocuments(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocUnitsGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* DBaseDocUnitsGetDocuments(Selsavio.DBaseAgentGoods.IDBaseDocUnits* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesAzsGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* DBaseDocNodesAzsGetDocuments(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesWarehouseGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* DBaseDocNodesWarehouseGetDocuments(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocNodesSupplierGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* DBaseDocNodesSupplierGetDocuments(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocCountriesGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* DBaseDocCountriesGetDocuments(Selsavio.DBaseAgentGoods.IDBaseDocCountries* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "DBaseDocDepartmentsGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* DBaseDocDepartmentsGetDocuments(Selsavio.DBaseAgentGoods.IDBaseDocDepartments* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "GetCompletedGoodsDocumentsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GetCompletedGoodsDocumentsCount(global::Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GetCountriesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GetCountriesCount(global::Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GetDepartmentsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GetDepartmentsCount(global::Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GetGoodsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GetGoodsCount(global::Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GetNodesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GetNodesCount(global::Selsavio.DBaseAgentGoods.CDocumentNodes* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GetUnitsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GetUnitsCount(global::Selsavio.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetCountriesAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetCountriesAdded(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetCountriesChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetCountriesChanged(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetCountriesRemoved", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetCountriesRemoved(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetDepartmentsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetDepartmentsAdded(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetDepartmentsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetDepartmentsChanged(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetDepartmentsRemoved", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetDepartmentsRemoved(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetDocActivationActivated", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetDocActivationActivated(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetErrMessage", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GkDBaseAgentGoodsGngSessionGetErrMessage(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetErrResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GkDBaseAgentGoodsGngSessionGetErrResult(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetGngDocsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetGngDocsAdded(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetGngDocsRemoved", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetGngDocsRemoved(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetGoodsListAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetGoodsListAdded(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetGoodsListChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetGoodsListChanged(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetGoodsListRemoved", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetGoodsListRemoved(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetLastCompleteTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GkDBaseAgentGoodsGngSessionGetLastCompleteTime(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetLastStartTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GkDBaseAgentGoodsGngSessionGetLastStartTime(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetNodesAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetNodesAdded(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetNodesChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetNodesChanged(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetNodesRemoved", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetNodesRemoved(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetSalesListLastSale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GkDBaseAgentGoodsGngSessionGetSalesListLastSale(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetUnitsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetUnitsAdded(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetUnitsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetUnitsChanged(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionGetUnitsRemoved", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionGetUnitsRemoved(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionIsCanStartSession", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GkDBaseAgentGoodsGngSessionIsCanStartSession(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionIsDataValid", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GkDBaseAgentGoodsGngSessionIsDataValid(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionIsExchangeComplete", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GkDBaseAgentGoodsGngSessionIsExchangeComplete(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionIsExchangeInProgress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GkDBaseAgentGoodsGngSessionIsExchangeInProgress(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionStatusGetErrItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionStatusGetErrItem(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj, uint Id, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionStatusGetErrItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GkDBaseAgentGoodsGngSessionStatusGetErrItemsCount(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionStatusGetErrMessage", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GkDBaseAgentGoodsGngSessionStatusGetErrMessage(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionStatusGetErrResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GkDBaseAgentGoodsGngSessionStatusGetErrResult(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionStatusGetGngExchangeState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GkDBaseAgentGoodsGngSessionStatusGetGngExchangeState(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionStatusGetLastCompleteTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GkDBaseAgentGoodsGngSessionStatusGetLastCompleteTime(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionStatusGetLastStartTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GkDBaseAgentGoodsGngSessionStatusGetLastStartTime(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj, uint Id, double* Time);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionStatusIsDataValid", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GkDBaseAgentGoodsGngSessionStatusIsDataValid(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionStatusIsExchangeComplete", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GkDBaseAgentGoodsGngSessionStatusIsExchangeComplete(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsGngSessionStatusIsExchangeInProgress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GkDBaseAgentGoodsGngSessionStatusIsExchangeInProgress(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "GkDBaseAgentGoodsIsGngSession", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GkDBaseAgentGoodsIsGngSession(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportDataAddCountry", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GoodsDictsImportDataAddCountry(Selsavio.DBaseAgentGoods.CGoodsDictsImportDataHelper* Obj, int CountryId, string Name);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportDataAddDepartment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GoodsDictsImportDataAddDepartment(Selsavio.DBaseAgentGoods.CGoodsDictsImportDataHelper* Obj, uint DepartmentId, string Name, string Tax, [MarshalAs(UnmanagedType.U1)] bool HasColor, uint Color, [MarshalAs(UnmanagedType.U1)] bool fServiceTag, [MarshalAs(UnmanagedType.U1)] bool fForcedMarked, [MarshalAs(UnmanagedType.U1)] bool fWeightGoods, int FnsTaxSystem, int FnsItemType, [MarshalAs(UnmanagedType.U1)] bool HasUnifiedMinimalPrice, double UnifiedMinimalPrice);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportDataAddGoods", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GoodsDictsImportDataAddGoods(Selsavio.DBaseAgentGoods.CGoodsDictsImportDataHelper* Obj, int GoodsId, string Name, uint DepartmentId, int UnitId, int CountryId, [MarshalAs(UnmanagedType.U1)] bool fLocked, [MarshalAs(UnmanagedType.U1)] bool fForcedMarked, [MarshalAs(UnmanagedType.U1)] bool fWeightGoods, [MarshalAs(UnmanagedType.U1)] bool HasBasePrice, double BasePrice, [MarshalAs(UnmanagedType.U1)] bool HasAvailAmount, double AvailAmount, int FnsTaxSystem, int FnsItemType, [MarshalAs(UnmanagedType.U1)] bool HasUnifiedMinimalPrice, double UnifiedMinimalPrice, string UzbekIkpuCode, string UzbekPackCode, string UzbekOwnerCode, string KazakhGtin, string KazakhNtin);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportDataAddGoodsBarcode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GoodsDictsImportDataAddGoodsBarcode(Selsavio.DBaseAgentGoods.CGoodsDictsImportDataHelper* Obj, int GoodsId, string Barcode);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportDataAddNodeAzs", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GoodsDictsImportDataAddNodeAzs(Selsavio.DBaseAgentGoods.CGoodsDictsImportDataHelper* Obj, int StoreId, string Name, string FullName, string Address, string Detail);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportDataAddNodeSupplier", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GoodsDictsImportDataAddNodeSupplier(Selsavio.DBaseAgentGoods.CGoodsDictsImportDataHelper* Obj, int StoreId, string Name, string FullName, string Address, string Detail);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportDataAddNodeWarehouse", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GoodsDictsImportDataAddNodeWarehouse(Selsavio.DBaseAgentGoods.CGoodsDictsImportDataHelper* Obj, int WarehouseId, string Name, string FullName, string Address, string Detail);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportDataAddUnit", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GoodsDictsImportDataAddUnit(Selsavio.DBaseAgentGoods.CGoodsDictsImportDataHelper* Obj, int UnitId, string Name);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportDataImport", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* GoodsDictsImportDataImport(Selsavio.DBaseAgentGoods.CGoodsDictsImportDataHelper* Obj, Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods, int* Result);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetCountriesAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsDictsImportResultGetCountriesAdded(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetCountriesChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsDictsImportResultGetCountriesChanged(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetCountriesRemoved", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsDictsImportResultGetCountriesRemoved(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetDepartmentsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsDictsImportResultGetDepartmentsAdded(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetDepartmentsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsDictsImportResultGetDepartmentsChanged(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetDepartmentsRemoved", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsDictsImportResultGetDepartmentsRemoved(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetErrResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GoodsDictsImportResultGetErrResult(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetGoodsListAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsDictsImportResultGetGoodsListAdded(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetGoodsListChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsDictsImportResultGetGoodsListChanged(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetGoodsListRemoved", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsDictsImportResultGetGoodsListRemoved(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetNodesAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsDictsImportResultGetNodesAdded(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetNodesChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsDictsImportResultGetNodesChanged(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetNodesRemoved", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsDictsImportResultGetNodesRemoved(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetUnitsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsDictsImportResultGetUnitsAdded(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetUnitsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsDictsImportResultGetUnitsChanged(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "GoodsDictsImportResultGetUnitsRemoved", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsDictsImportResultGetUnitsRemoved(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* Obj);
    [DllImport("QuateVelCli.dll", EntryPoint = "IsDocRecordActive", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsDocRecordActive(global::Selsavio.DBaseAgentGoods.CDBaseDocumentEditGoods.CDocRecord* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "IsDocumentEditActive", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsDocumentEditActive(global::Selsavio.DBaseAgentGoods.CDBaseDocumentEditGoods* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "IsGngSessionActive", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsGngSessionActive(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* p0);
    [DllImport("QuateVelCli.dll", EntryPoint = "IsGngStatusActive", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsGngStatusActive(global::Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession.CStatus* p0);

    // item counts of the goods documents under edit, one native module class a document kind
    internal static class WDocumentEditGoodsIncome
    {
        [DllImport("QuateVelCli.dll", EntryPoint = "WDocumentEditGoodsIncomeGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        internal static extern uint GetItemsCount(global::CDocumentEditGoodsIncome* Document);
    }

    internal static class WDocumentEditGoodsInvent
    {
        [DllImport("QuateVelCli.dll", EntryPoint = "WDocumentEditGoodsInventGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        internal static extern uint GetItemsCount(global::CDocumentEditGoodsInvent* Document);
    }

    internal static class WDocumentEditGoodsReprice
    {
        [DllImport("QuateVelCli.dll", EntryPoint = "WDocumentEditGoodsRepriceGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        internal static extern uint GetItemsCount(global::CDocumentEditGoodsReprice* Document);
    }

    internal static class WDocumentEditGoodsReturn
    {
        [DllImport("QuateVelCli.dll", EntryPoint = "WDocumentEditGoodsReturnGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        internal static extern uint GetItemsCount(global::CDocumentEditGoodsReturn* Document);
    }

    internal static class WDocumentEditGoodsTransfer
    {
        [DllImport("QuateVelCli.dll", EntryPoint = "WDocumentEditGoodsTransferGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        internal static extern uint GetItemsCount(global::CDocumentEditGoodsTransfer* Document);
    }
}
