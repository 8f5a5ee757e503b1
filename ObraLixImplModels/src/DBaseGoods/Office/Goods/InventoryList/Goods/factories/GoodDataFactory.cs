/*
 * Builds goods models on top of the generic item factory, with GoodData given as the concrete
 * type, and adds the step that turns a list index into a goods id.
 */
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods.factories;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Goods.impl;

#endregion Using Directives

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Goods.factories
{
  [ExcludeFromCodeCoverage]
  public class GoodDataFactory : ItemFactory<IGoodData, CGoods, IGkGoodList>, IGoodDataFactory
  {
    #region Constructor

    public GoodDataFactory() : base(typeof(GoodData)) { }

    #endregion Constructor

    #region Overriden methods

    protected override Id<CGoods> GetItemId(uint Index, IGkGoodList ItemDataSource, out Result Res)
    {
      Res = ResCode.STS_SUCCESS;
      // Res is set to success before the lookup and stays that way; the index is resolved by
      // taking the list item at that position and reading its id.
      return ItemDataSource.GetListItemByIndex(Index).GetId();
    }

    #endregion Overriden methods
  }
}
