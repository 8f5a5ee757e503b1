/*
 * Presents one goods item of the inventory list as value holders filled from the goods list
 * source: name, flags, department id, measure unit, country, prices, available quantity, tax data
 * and country-specific codes. The constructor stores the id and source in the base and calls
 * Update straight away. UpdateImpl looks the item up by id and passes every holder to its getter
 * on the source item. The properties return the same readonly holders, so references taken by
 * consumers stay valid across refreshes.
 */
#region Using Directives

using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLixImpl.Models.Common.impl;

#endregion Using Directives

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Goods.impl
{
  public class GoodData : UpdatableModel<CGoods, IGkGoodList>, IGoodData
  {
    #region Values to represent

    private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();
    private readonly ValidatableValue<bool?> m_LockStatus = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_ForcedMarked = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_WeightGoods = new ValidatableValue<bool?>();
    /// <summary>
    /// The base price and the unified minimal price use the Price type, and the stock level uses
    /// Quantity; each is exposed through its own interface rather than IValue.
    /// </summary>
    private readonly Price m_BasePrice = new Price();
    private readonly Quantity m_Quantity = new Quantity();
    /// <summary>
    /// Holds the department id, not a department model; the department list can resolve it through
    /// FetchItem by id.
    /// </summary>
    private readonly ValidatableValue<Id<CDepartment>> m_Department = new ValidatableValue<Id<CDepartment>>();
    private readonly ValidatableValue<Num<COfficeMeasureUnit>> m_MeasureUnit = new ValidatableValue<Num<COfficeMeasureUnit>>();
    private readonly ValidatableValue<Num<COfficeCountry>> m_Country = new ValidatableValue<Num<COfficeCountry>>();
    private readonly ValidatableValue<Num<CFnsTaxSystem>> m_TaxSystem = new ValidatableValue<Num<CFnsTaxSystem>>();
    private readonly ValidatableValue<Num<CFnsItemType>> m_SellItemType = new ValidatableValue<Num<CFnsItemType>>();
    private readonly Price m_UnifiedMinimalPrice = new Price();
    /// <summary>
    /// The Uzbek and Kazakh codes are plain strings, each filled by its own getter.
    /// </summary>
    private readonly ValidatableValue<string> m_IkpuCode = new ValidatableValue<string>();
    private readonly ValidatableValue<string> m_PackCode = new ValidatableValue<string>();
    private readonly ValidatableValue<string> m_OwnerCode = new ValidatableValue<string>();
    private readonly ValidatableValue<string> m_KazakhGtin = new ValidatableValue<string>();
    private readonly ValidatableValue<string> m_KazakhNtin = new ValidatableValue<string>();

    #endregion Values to represent

    #region Appearance Interface

    public IValue<string> Name => m_Name;

    /// <summary>
    /// Backed by the lock status holder that UpdateImpl fills through GetLockStatus.
    /// </summary>
    public IValue<bool?> IsLockStatus => m_LockStatus;

    public IValue<bool?> IsForcedMarked => m_ForcedMarked;

    public IValue<bool?> IsWeightGoods => m_WeightGoods;

    public IValue<Id<CDepartment>> Department => m_Department;

    public IValue<Num<COfficeMeasureUnit>> MeasureUnit => m_MeasureUnit;

    public IValue<Num<COfficeCountry>> Country => m_Country;

    public IPrice BasePrice => m_BasePrice;

    /// <summary>
    /// Named Amount, but filled from the source's available amount getter.
    /// </summary>
    public IQuantity Amount => m_Quantity;

    public IValue<Num<CFnsTaxSystem>> TaxSystem => m_TaxSystem;

    public IValue<Num<CFnsItemType>> SellItemType => m_SellItemType;

    public IPrice UnifiedMinimalPrice => m_UnifiedMinimalPrice;

    /// <summary>
    /// The property names carry the Uzbek prefix, while the fields and getters do not.
    /// </summary>
    public IValue<string> UzbekIkpuCode => m_IkpuCode;

    public IValue<string> UzbekPackCode => m_PackCode;

    public IValue<string> UzbekOwnerCode => m_OwnerCode;

    public IValue<string> KazakhGtin => m_KazakhGtin;

    public IValue<string> KazakhNtin => m_KazakhNtin;

    #endregion Appearance Interface

    #region Constructor

    public GoodData(Id<CGoods> Id, IGkGoodList ItemSource, ILog Log) : base(Id, ItemSource)
    {
      // Update is called only after the base constructor has taken the id and source, which the
      // lookup by Id in UpdateImpl needs.
      Update();
    }

    #endregion Constructor

    #region Overriden methods

    protected override void UpdateImpl(IGkGoodList ItemSource)
    {
      // If the lookup finds nothing, or an item that is not IGkGoodData, the method returns before
      // any getter runs and all holders keep what they had.
      if (!(ItemSource.GetListItemById(Id) is IGkGoodData goodData)) return;
      goodData.GetName(m_Name);
      goodData.GetLockStatus(m_LockStatus);
      goodData.GetForcedMarked(m_ForcedMarked);
      goodData.GetWeightGoods(m_WeightGoods);
      goodData.GetCountry(m_Country);
      goodData.GetDepartment(m_Department);
      goodData.GetMeasureUnit(m_MeasureUnit);
      goodData.GetAvailAmount(m_Quantity);
      goodData.GetBasePrice(m_BasePrice);
      goodData.GetFnsTaxSystem(m_TaxSystem);
      goodData.GetFnsItemType(m_SellItemType);
      goodData.GetUnifiedMinimalPrice(m_UnifiedMinimalPrice);
      goodData.GetIkpuCode(m_IkpuCode);
      goodData.GetPackCode(m_PackCode);
      goodData.GetOwnerCode(m_OwnerCode);
      goodData.GetKazakhGtin(m_KazakhGtin);
      goodData.GetKazakhNtin(m_KazakhNtin);
    }

    #endregion Overriden methods
  }
}
