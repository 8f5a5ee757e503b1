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

    public enum TNodeTypes
    {
        Warehouse = 7,
        Supplier = 6,
        Inventory = 5,
        Reprice = 4,
        Debt = 3,
        Sale = 2,
        AZS = 1,
        Undefined = 0
    }
}
