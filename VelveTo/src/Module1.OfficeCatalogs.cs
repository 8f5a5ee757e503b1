// Native side of the back-office catalogs and inventory dictionaries: the "current project" status of a
// catalog document and the item at an index of a dictionary. The native objects live in the native
// module of this part (QuateVelCli.dll) and reach the core service; they are not rebuilt here.
using System.Runtime.InteropServices;
using System.Security;

unsafe internal partial class Module1
{
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentCountriesGetIsCurrentProject", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentCountriesGetIsCurrentProject(Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentDepartmentsGetIsCurrentProject", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentDepartmentsGetIsCurrentProject(Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentGoodsListGetIsCurrentProject", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentGoodsListGetIsCurrentProject(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesAzsGetIsCurrentProject", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentNodesAzsGetIsCurrentProject(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesSupplierGetIsCurrentProject", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentNodesSupplierGetIsCurrentProject(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentNodesWarehouseGetIsCurrentProject", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentNodesWarehouseGetIsCurrentProject(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* Obj, uint Id);
    [DllImport("QuateVelCli.dll", EntryPoint = "DocumentUnitsGetIsCurrentProject", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentUnitsGetIsCurrentProject(Selsavio.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* Obj, uint Id);

    [DllImport("QuateVelCli.dll", EntryPoint = "DictCountriesGetListItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DictCountriesGetListItemIdByIndex(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictCountries* Obj, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictDepartmentsGetListItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DictDepartmentsGetListItemIdByIndex(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* Obj, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictGoodsListGetListItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DictGoodsListGetListItemIdByIndex(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* Obj, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictUnitsGetListItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DictUnitsGetListItemIdByIndex(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictUnits* Obj, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "DictNodesGetListItemIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DictNodesGetListItemIdByIndex(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictNodes* Obj, uint Index);
}
