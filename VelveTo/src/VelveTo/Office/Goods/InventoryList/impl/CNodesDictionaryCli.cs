/*
 * Adapts a native dictionary of goods nodes to the IGkNodeList interface through a single reusable
 * node item. BeginUpdate loads the node dictionary from the goods database pointer supplied at
 * construction; the class keeps that pointer without owning it. GetListItemByIndex turns a
 * position into an id using the native dictionary, then defers to GetListItemById, which rejects
 * an empty id with null and otherwise retargets m_Node. Callers therefore share one node object
 * whose id reflects the latest lookup. Disposal frees the node item and then the native
 * dictionary.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using VelveTo;
using VelveTo.Common;
using Selsavio.DBaseAgentGoods;
using CoreCli;
using CoreCli.Log;
using CoreCs;
using CoreCs.BaseTypes;


namespace VelveTo.Office.Goods.InventoryList.impl
{
  internal unsafe class CNodesDictionaryCli : IGkNodeList, IDisposable
  {
    #region IGkNodeList Members

    #region events

    public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged
    {
      // Locking on the instance keeps concurrent subscribe and unsubscribe calls from overwriting
      // each other's delegate chain.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        m_ItemsChanged += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        m_ItemsChanged -= value;
      }
    }
    private EventHandler<ItemsChangedEventArgs> m_ItemsChanged;
    protected virtual void raise_ItemsChanged(object value0, ItemsChangedEventArgs value1)
    {
      EventHandler<ItemsChangedEventArgs> handler = m_ItemsChanged;
      if (handler != null)
      {
        handler(value0, value1);
      }
    }

    public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        m_ItemsListChanged += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        m_ItemsListChanged -= value;
      }
    }
    private EventHandler<ItemsListChangedEventArgs> m_ItemsListChanged;
    protected virtual void raise_ItemsListChanged(object value0, ItemsListChangedEventArgs value1)
    {
      // Reading the field once into a local means the invocation uses a consistent chain even if
      // another thread unsubscribes meanwhile.
      EventHandler<ItemsListChangedEventArgs> handler = m_ItemsListChanged;
      if (handler != null)
      {
        handler(value0, value1);
      }
    }

    #endregion


    /// <summary>
    /// Only BeginUpdate touches the database; EndUpdate resets the flag without reloading or
    /// clearing the native node list.
    /// </summary>
    public virtual void BeginUpdate() { m_InUpdateMode = true; Module1.DBaseGoodsGetDictNodes(m_Goods, m_Dictionary); }
    public virtual void EndUpdate() { m_InUpdateMode = false; }

    public virtual IGkIdentifiable<COfficeGoodsNode> GetListItemByIndex(uint Index)
    {
      // The position is first translated to a node id by the native dictionary; an id that tests
      // false gives null from the call below.
      return GetListItemById(new Id<COfficeGoodsNode>(Module1.DictNodesGetListItemIdByIndex(m_Dictionary, Index)));
    }

    public virtual IGkIdentifiable<COfficeGoodsNode> GetListItemById(Id<COfficeGoodsNode> Id)
    {
      if (!Id)
        return null;

      // m_Node is reused for every lookup, so a reference held from a previous call now describes
      // this id as well.
      m_Node.SetId(Id);
      return m_Node;
    }

    public virtual uint GetListItemsCount() { return m_Dictionary->GetListItemsCount(); }

    public virtual Result CreateNewListItem(out Id<COfficeGoodsNode> NewItemId)
    {
      NewItemId = default(Id<COfficeGoodsNode>);
      return (Result)ResCode.NOT_IMPLEMENTED;
    }

    public virtual Result RemoveListItem(Id<COfficeGoodsNode> Id)
    {
      return (Result)ResCode.NOT_IMPLEMENTED;
    }

    #endregion


    public CNodesDictionaryCli(IDBaseGoods* DBaseGoods, IGkLog Log)
    {
      m_Log = Log.Duplicate("CNodesDictionaryCli");
      m_Goods = DBaseGoods;

      // The node item is created with a reference to this list and the original logger, before the
      // native dictionary is allocated.
      m_Node = new CNodeDataCli(this, Log);
      m_Dictionary = Module1.NewDictNodes();
    }

    void dtor()
    {
      if (m_Node != null)
        m_Node.Dispose();
      m_Node = null;
      if (m_Dictionary != null)
      {
        m_Dictionary->DetachOwner();
        Module1.delete(m_Dictionary);
        m_Dictionary = null;
      }
    }

    void fin()
    {
      if (m_Node != null)
        m_Node.Dispose();
      m_Node = null;
      if (m_Dictionary != null)
      {
        // Detach first, then delete; nulling m_Dictionary stops a second Dispose from deleting the
        // same native object again.
        m_Dictionary->DetachOwner();
        Module1.delete(m_Dictionary);
        m_Dictionary = null;
      }
    }

    public void ItemsListUpdated(ItemsListChangedEventArgs Args)
    {
      raise_ItemsListChanged(this, Args);
    }

    public CDBaseAgentGoodsDictNodes* GetNativeData() { return m_Dictionary; }

    public IDBaseGoods* GetDBaseGoodsManager() { return m_Goods; }

    private bool IsInUpdateMode() { return m_InUpdateMode; }
    private void SetUpdateModeFlag(bool NewUpdateState) { m_InUpdateMode = NewUpdateState; }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // Either path performs identical cleanup of the item and the native dictionary, while the
      // borrowed m_Goods pointer is left untouched.
      if (disposing)
        this.fin();
      else
        this.dtor();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    bool m_InUpdateMode;
    IGkLog m_Log;

    IDBaseGoods* m_Goods;
    CDBaseAgentGoodsDictNodes* m_Dictionary;
    CNodeDataCli m_Node;
  }
}
