/*
 * Models one goods node as value objects read from the node list source by the node's id: name,
 * full name, address, detail, node type and number. The constructor calls the base Update once.
 * UpdateImpl looks up the entry and copies each field into its value object. The six read-only
 * properties hand out those same objects.
 */
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLixImpl.Models.Common.impl;
using ObraLixImpl.Models.Pos.Common.impl;
using LibCoreCli;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.impl
{
  public class NodeData : UpdatableModel<COfficeGoodsNode, IGkNodeList>, INodeData
  {
    #region Constructors
    
    public NodeData (
      Id<COfficeGoodsNode> Id, IGkNodeList ItemSource, ILog Log
    )
      : base (Id, ItemSource)
    { 
      this.Update();
    }

    #endregion

    #region Properties
    private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();
    private readonly ValidatableValue<string> m_FullName = new ValidatableValue<string>();
    private readonly ValidatableValue<string> m_Address = new ValidatableValue<string>();
    private readonly ValidatableValue<string> m_Detail = new ValidatableValue<string>();

    /// <summary>
    /// The node type is nullable, so it may hold no value.
    /// </summary>
    private readonly ValidatableValue<TNodeTypes?> m_NodeType = new ValidatableValue<TNodeTypes?>();

    private readonly ValidatableValue<Num<COfficeGoodsNode>> m_Num = new ValidatableValue<Num<COfficeGoodsNode>>();
    #endregion

    #region Methods

    protected override void UpdateImpl (IGkNodeList ItemSource)
    {
      IGkNodeData ItemData;
      
      ItemData = ItemSource.GetListItemById (this.Id) as IGkNodeData;
      // If the id is not found or the entry is not a node entry, the method returns before
      // touching any field, so the earlier values remain.
      if (ItemData == null)
      {
        return;  //Model is created but not yet fully initialized
      }
   
      // Each getter receives the value object itself and fills it in place; the properties below
      // never replace the instance.
      ItemData.GetName (m_Name);
      ItemData.GetFullName (m_FullName);
      ItemData.GetAddress (m_Address);
      ItemData.GetDetail (m_Detail);
      
      ItemData.GetNodeType (m_NodeType);
      ItemData.GetNodeNum (m_Num);
    }

    public IValue<Num<COfficeGoodsNode>> Num
    {
      get
      {
        return m_Num;
      }
    }

    public IValue<string> Name
    {
      get
      {
        return m_Name;
      }
    }

    public IValue<string> FullName
    {
      get
      {
        return m_FullName;
      }
    }

    public IValue<string> Address
    {
      get
      {
        return m_Address;
      }
    }

    public IValue<string> Detail
    {
      get
      {
        return m_Detail;
      }
    }

    public IValue<TNodeTypes?> NodeType
    {
      get
      {
        return m_NodeType;
      }
    }

    #endregion
  }
}
