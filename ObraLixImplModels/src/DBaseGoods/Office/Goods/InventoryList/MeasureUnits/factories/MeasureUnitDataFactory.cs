/*
 * Creates measure unit models for the item factory base, which is given MeasureUnitData as the
 * concrete type to build. GetItemId turns a list position into an id by reading the source entry
 * at that position.
 */
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.factories;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.impl;
using System.Diagnostics.CodeAnalysis;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.factories
{
  [ExcludeFromCodeCoverage]
  public class MeasureUnitDataFactory : ItemFactory<IMeasureUnitData, COfficeMeasureUnit, IGkMeasureUnitList>, IMeasureUnitDataFactory
  {
    public MeasureUnitDataFactory () : base (typeof(MeasureUnitData))
    {
    }

    protected override Id<COfficeMeasureUnit> GetItemId (uint Index, IGkMeasureUnitList ItemDataSource, out CoreCli.Result Res)
    {
      // The result is reported as success before the lookup, so this method never signals a
      // failure.
      Res = CoreCli.ResCode.Success;
      return ItemDataSource.GetListItemByIndex (Index).GetId ();
    }
  }
}
