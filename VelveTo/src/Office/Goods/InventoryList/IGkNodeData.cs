/*
 * A goods node entry with its name, full name, address, detail, node type and node number, each
 * read through an updatable value.
 */
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCli;
using VelveTo.Common;

namespace VelveTo.Office.Goods.InventoryList
{
	public interface IGkNodeData : IGkIdentifiable<COfficeGoodsNode>
	{
	    Result GetName(IUpdatableValue<string> Value);
        Result GetFullName(IUpdatableValue<string> Value);
        Result GetAddress(IUpdatableValue<string> Value);
        Result GetDetail(IUpdatableValue<string> Value);
        Result GetNodeType(IUpdatableValue<TNodeTypes?> Value);
        Result GetNodeNum(IUpdatableValue<Num<COfficeGoodsNode>> Value);
	}

    /// <summary>
    /// Values 0 to 7 run from Undefined up to Warehouse. The names after the existing comment start
    /// at 1000, which keeps the two ranges apart.
    /// </summary>
    public enum TNodeTypes
    {
        Warehouse = 7,
        Supplier = 6,
        Inventory = 5,
        Reprice = 4,
        Debt = 3,
        Sale = 2,
        AZS = 1,
        Undefined = 0,
        // Names the ObraLix callers use.
        Department = 1000,
        MainStock = 1001,
        NT_SHOP = 1002,
        Nt1C = 1003,
        NtDepartment = 1004,
        NtDepartments = 1005,
        NtGroup = 1006,
        NtProviders = 1007,
        Suppliers = 1008,
        Warehouses = 1009,
    }
}
