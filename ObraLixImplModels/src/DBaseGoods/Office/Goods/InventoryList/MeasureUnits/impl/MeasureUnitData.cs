/*
 * Models one measure unit as a name and a number, read from the measure unit list source by the
 * unit's id. The constructor calls the base Update once. UpdateImpl copies the source entry's
 * values into two value objects, and the Name and Num properties expose those objects.
 */
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office;
using ObraLixImpl.Models.Common.impl;
using ObraLixImpl.Models.Pos.Common.impl;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using LibCoreCli;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.impl
{
  public class MeasureUnitData : UpdatableModel<COfficeMeasureUnit, IGkMeasureUnitList>, IMeasureUnitData
  {
    #region Constructors

    public MeasureUnitData (
      Id<COfficeMeasureUnit> Id, IGkMeasureUnitList ItemSource, ILog Log
    )
      : base (Id, ItemSource)
    {  
      this.Update();
    }

    #endregion

    #region Properties
    /// <summary>
    /// The value objects are readonly and are filled in place, so references taken from Name and
    /// Num stay valid across updates.
    /// </summary>
    private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();
    private readonly ValidatableValue<Num<COfficeMeasureUnit>> m_Num = new ValidatableValue<Num<COfficeMeasureUnit>>();
    #endregion

    #region Methods
    
    #endregion
    protected override void UpdateImpl (IGkMeasureUnitList ItemSource)
    {
      IGkMeasureUnitData ItemData;
      
      ItemData = ItemSource.GetListItemById (this.Id) as IGkMeasureUnitData;
      // If the entry is missing or is not a measure unit entry, the method returns early and the
      // previous values stay unchanged.
      if (ItemData == null)
      {
        return;  //Model is created but not yet fully initialized
      }
   
      ItemData.GetName (m_Name);
      ItemData.GetNum (m_Num);
     
    }

    public IValue<Num<COfficeMeasureUnit>> Num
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
  }
}
