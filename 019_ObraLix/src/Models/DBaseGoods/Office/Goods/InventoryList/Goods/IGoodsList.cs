using System;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods.factories;
using VelveTo.Office.Goods.InventoryList;
using CoreCs.BaseTypes;
using CoreCs.Services;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCs.Collections.impl;
using VelveTo;
using VelveTo.SalesManager;
using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;
using Catel;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods
{
    public interface IGoodsList : IInventoryList<IGoodData, CGoods>
    {
    }
}
