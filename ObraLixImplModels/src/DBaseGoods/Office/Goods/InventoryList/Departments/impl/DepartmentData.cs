/*
 * Presents one department of the inventory list as a set of value holders filled from the
 * department list source. The constructor passes the id and source to the base model and calls
 * Update at once. UpdateImpl looks the department up by id and hands each holder to the matching
 * getter on the source item. The public properties expose those same readonly holders, so a
 * consumer keeps one reference per value across refreshes.
 */
#region Using Directives

using System.Windows.Media;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLixImpl.Models.Common.impl;

#endregion Using Directives

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Departments.impl
{
  public class DepartmentData : UpdatableModel<CDepartment, IGkDepartmentList>, IDepartmentData
  {
    #region Values to represent

    /// <summary>
    /// Each holder is created once and never reassigned, so a refresh writes into it rather than
    /// replacing it.
    /// </summary>
    private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();
    private readonly ValidatableValue<bool?> m_IsServiceTag = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsForcedMarked = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsWeightGoods = new ValidatableValue<bool?>();
    private readonly ValidatableValue<Color?> m_Color = new ValidatableValue<Color?>();
    private readonly ValidatableValue<Num<CFnsTaxSystem>> m_TaxSystem = new ValidatableValue<Num<CFnsTaxSystem>>();
    private readonly ValidatableValue<Num<CFnsItemType>> m_SellItemType = new ValidatableValue<Num<CFnsItemType>>();
    /// <summary>
    /// The minimal price uses the Price type instead of a plain validatable value and is exposed as
    /// IPrice.
    /// </summary>
    private readonly Price m_UnifiedMinimalPrice = new Price();

    #endregion Values to represent

    #region Appearance Interface

    public IValue<string> Name => m_Name;

    public IValue<bool?> IsServiceTag => m_IsServiceTag;

    public IValue<bool?> IsForcedMarked => m_IsForcedMarked;

    public IValue<bool?> IsWeightGoods => m_IsWeightGoods;

    public IValue<Color?> Color => m_Color;

    public IValue<Num<CFnsTaxSystem>> TaxSystem => m_TaxSystem;

    public IValue<Num<CFnsItemType>> SellItemType => m_SellItemType;

    public IPrice UnifiedMinimalPrice => m_UnifiedMinimalPrice;

    #endregion Appearance Interface

    #region Constructor

    public DepartmentData(Id<CDepartment> Id, IGkDepartmentList ItemSource, ILog Log) : base(Id, ItemSource)
    {
      // Update is called only after the base constructor has taken the id and source, because the
      // lookup in UpdateImpl uses Id.
      Update();
    }

    #endregion Constructor

    #region Overriden methods

    protected override void UpdateImpl(IGkDepartmentList ItemSource)
    {
      // If the id yields no item, or an item that is not IGkDepartmentData, nothing is written and
      // every holder keeps its previous content.
      if (!(ItemSource.GetListItemById(Id) is IGkDepartmentData departmentData)) return;
      departmentData.GetName(m_Name);
      departmentData.IsServiceTag(m_IsServiceTag);
      departmentData.IsForcedMarked(m_IsForcedMarked);
      departmentData.IsWeightGoods(m_IsWeightGoods);
      departmentData.GetColor(m_Color);
      departmentData.GetFnsTaxSystem(m_TaxSystem);
      departmentData.GetFnsItemType(m_SellItemType);
      departmentData.GetUnifiedMinimalPrice(m_UnifiedMinimalPrice);
    }

    #endregion Overriden methods
  }
}
